/*
 * Extends the portability list box item with the IControl metadata fields, a ParentControl link
 * and a ControlBuilder that builds its Content title. The builder is created in the constructor,
 * and EndInit runs ConstructControl after XAML has set the fields. CloneItemTitle asks the builder
 * for a copy of that title. Each new item is also aligned to the top.
 */
using System.Windows;
using System.ComponentModel;
using System.Windows.Controls;


namespace TalviTec.PPSP.Controls
{
    public class ListBoxItem : TalviTec.PPSP.Portability.Controls.ListBoxItem, ISupportInitialize, IControl, IItemControl
    {
        /// <summary>
        /// Null metadata leaves both margins at a zero Thickness by default.
        /// </summary>
        public static readonly DependencyProperty IconMarginProperty = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(ListBoxItem), (PropertyMetadata)null);

        public static readonly DependencyProperty LabelMarginProperty = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(ListBoxItem), (PropertyMetadata)null);

        #region IContrl interface handlerrs
        public string KeyName
        {
            get;
            set;
        }

        internal TalviTec.PPSP.Controls.Helper.ControlBuilder ControlBuilder
        {
            get;
            set;
        }

        public string StyleResource
        {
            get;
            set;
        }

        public string Resource
        {
            get;
            set;
        }

        public Thickness IconMargin
        {
            get { return (Thickness)GetValue(IconMarginProperty); }
            set { SetValue(IconMarginProperty, value); }
        }

        public Thickness LabelMargin
        {
            get { return (Thickness)GetValue(LabelMarginProperty); }
            set { SetValue(LabelMarginProperty, value); }
        }

        public string Value
        {
            get;
            set;
        }

        public string Icon
        {
            get;
            set;
        }

        public string ShortCutKey
        {
            get;
            set;
        }

        public string Accelarator
        {
            get;
            set;
        }

        public string ItemsKey
        {
            get;
            set;
        }
        /// <summary>
        /// Plain holder for the owning selector; nothing in this class reads it.
        /// </summary>
        public ISelector ParentControl
        {
            get;
            set;
        }
        #endregion

        public ListBoxItem()
        {
            this.ControlBuilder = new Helper.ControlBuilder(this)
            {
                TitlePropertyName = "Content",
            };
            // Set in the constructor, so XAML or a style can still override the top alignment
            // later.
            this.VerticalAlignment = System.Windows.VerticalAlignment.Top;
        }

        public override void BeginInit()
        {
        }

        public override void EndInit()
        {
            this.ControlBuilder.ConstructControl();
        }

        /// <summary>
        /// Only meaningful after EndInit has built the title through the builder.
        /// </summary>
        public UIElement CloneItemTitle()
        {
            return this.ControlBuilder.CloneItemTitle();
        }
    }
}
