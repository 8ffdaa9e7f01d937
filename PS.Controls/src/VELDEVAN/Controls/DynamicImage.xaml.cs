/*
 * Shows one image out of a set of DynamicImageItem entries, chosen by matching the string
 * SelectedValue against each item's Value. Items arrive through the Contents collection or through
 * AddItem, which also links each item's ControlBuilder to this control as its logical parent.
 * ChangeSelectValue empties the grid's Children and puts back only the chosen item's Image. It
 * runs whenever SelectedValue changes, and once more in EndInit after
 * ControlBuilder.ConstructControl.
 */
using VELDEVAN.Controls.Helper;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using Controls = VELDEVAN.Controls;
using portable = VELDEVAN.Portability.Controls;

namespace VELDEVAN.Controls
{
    [ContentProperty("Contents")]
    public class DynamicImage : VELDEVAN.Portability.Controls.Grid, System.ComponentModel.ISupportInitialize, IControl
    {
        #region IControl 메소드
        public string KeyName { get; set; }
        public string StyleResource { get; set; }
        public string Resource { get; set; }

        public static readonly DependencyProperty IconMarginProperty = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(DynamicImage), null);

        public Thickness IconMargin
        {
            get { return (Thickness)GetValue(IconMarginProperty); }
            set { SetValue(IconMarginProperty, value); }
        }

        public static readonly DependencyProperty LabelMarginProperty = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(DynamicImage), null);

        public Thickness LabelMargin
        {
            get { return (Thickness)GetValue(LabelMarginProperty); }
            set { SetValue(LabelMarginProperty, value); }
        }

        public string Icon { get; set; }
        public string ShortCutKey { get; set; }
        public string Accelarator { get; set; }
        public string ItemsKey { get; set; }

        internal ControlBuilder ControlBuilder { get; set; }

        #endregion

        #region Field
        public static readonly DependencyProperty SelectedValueProperty = DependencyProperty.Register("SelectedValue", typeof(string), typeof(DynamicImage),
            new PropertyMetadata(new PropertyChangedCallback(OnSelectedValuePropertyChanged)));
        public string SelectedValue
        {
            get { return (string)GetValue(SelectedValueProperty); }
            set { SetValue(SelectedValueProperty, value); }
        }
        /// <summary>
        /// Runs only when the stored value actually changes, and reads the new value back from the
        /// object rather than from the event arguments.
        /// </summary>
        static void OnSelectedValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as DynamicImage).ChangeSelectValue((string)d.GetValue(SelectedValueProperty));
        }
        /// <summary>
        /// Picks the first item whose Value equals value. If none matches, it falls back to the
        /// last item whose Value is null, and otherwise leaves the grid empty. Example: with Values
        /// "A", null, "B", the value "C" shows the null item and "B" shows B. A null value matches
        /// the first null-Value item directly.
        /// </summary>
        public virtual void ChangeSelectValue(string value)
        {
            Image nullValueImage = null;
            // Clearing first keeps at most one image as a child, and removes the previous
            // selection even when nothing matches.
            this.Children.Clear();
            foreach (DynamicImageItem image in Contents)
            {
                if (image.Value == null)
                {
                    nullValueImage = image.Content;
                }
                if (image.Value == value)
                {
                    this.Children.Add(image.Content);
                    return;
                }
            }
            if (nullValueImage != null)
            {
                this.Children.Add(nullValueImage);
            }
        }

        #endregion
        
        public System.Collections.ObjectModel.Collection<DynamicImageItem> Contents
        {
            get;
            set;
        }

        public DynamicImage()
        {
            this.Contents = new System.Collections.ObjectModel.Collection<DynamicImageItem>();
            this.ControlBuilder = new ControlBuilder(this);
        }

        public override void BeginInit()
        {
        }

        /// <summary>
        /// Re-applies SelectedValue after construction. If it was assigned while Contents was still
        /// empty, the change callback found no item, so this pass selects from the complete list. A
        /// null SelectedValue is skipped, so no fallback image is shown by default.
        /// </summary>
        public override void EndInit()
        {
            ControlBuilder.ConstructControl();
            if (this.SelectedValue != null)
            {
                ChangeSelectValue(this.SelectedValue);
            }
        }
      
        /// <summary>
        /// Accepts only DynamicImageItem instances. It returns true, boxed as object, for those and
        /// null for anything else, so callers can tell whether the item was taken.
        /// </summary>
        public object AddItem(object item)
        {
            if (item is DynamicImageItem)
            {
                this.Contents.Add(item as DynamicImageItem);

                // ControlBuilder is internal on the item, so it is read by name through
                // reflection. Any result that is not a ControlBuilder leaves holder null and skips
                // the parent link.
                ControlBuilder holder = Helper.Reflection.ObjectExproler.GetProperty(item, "ControlBuilder") as ControlBuilder;
                if (holder != null)
                    holder.LogicalParent = this;

                return true;
            }
            return null;
        }
    }
}
