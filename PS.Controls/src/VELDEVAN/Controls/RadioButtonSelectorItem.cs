using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Controls.Helper;
using VELDEVAN.Controls.Helper.Resources;

namespace VELDEVAN.Controls
{
    /// <summary>
    /// RadioButtonSelectorItem for Radio button items holder.
    /// </summary>
    public class RadioButtonSelectorItem : Portability.Controls.RadioButton, ISupportInitialize, IControl, ISelectorItem
    {
        #region Public Properties

        #region IControl Members

        /// <summary>Gets or sets Key Name</summary>
        public string KeyName { get; set; }

        internal ControlBuilder ControlBuilder { get; set; }

        /// <summary>Gets or sets Style.</summary>
        public string StyleResource { get; set; }

        /// <summary>Gets or sets Resource.</summary>
        public string Resource { get; set; }

        /// <summary>the IconMargin property</summary>
        static public readonly DependencyProperty IconMarginProperty = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(RadioButtonSelectorItem), null);

        /// <summary>the Label Margin property</summary>
        static public readonly DependencyProperty LabelMarginProperty = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(RadioButtonSelectorItem), null);

        /// <summary>the IconMargin property</summary>
        public Thickness IconMargin
        {
            get { return (Thickness)base.GetValue(IconMarginProperty); }
            set { base.SetValue(IconMarginProperty, value); }
        }

        /// <summary>the LabelMargin property</summary>
        public Thickness LabelMargin
        {
            get { return (Thickness)base.GetValue(LabelMarginProperty); }
            set { base.SetValue(LabelMarginProperty, value); }
        }
        /// <summary>Gets or sets Icon for Label.</summary>
        public string Icon { get; set; }

        /// <summary>Gets or sets ShortCutKey Key.</summary>
        public string ShortCutKey { get; set; }
        /// <summary>Gets or sets Accelaration Key.</summary>
        public string Accelarator { get; set; }

        /// <summary>Gets or sets Items Key.</summary>
        public string ItemsKey { get; set; }

        #endregion

        #region IRadioButtonSelectorItem

        /// <summary>
        /// Gets or sets IsSelected property.
        /// </summary>
        public bool IsSelected
        {
            set { IsChecked = value; }
            // An indeterminate (null) IsChecked counts as not selected.
            get { return (IsChecked == null || IsChecked == false) ? false : true; }
        }

        /// <summary>
        /// Gets or sets Value property.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Holds the last UIElement passed to AddItem.
        /// </summary>
        public object ViewContent { get; set; }

        public bool SelectWhenOpened { get; set; }

        #endregion

        #endregion

        #region Constructors
        public RadioButtonSelectorItem()
            : base()
        {
            this.ControlBuilder = new ControlBuilder(this) { TitlePropertyName = "Content" };
        }
        #endregion

        #region RuntimeMethods

        #region ISupportInitialize Members

        public override void BeginInit()
        {

        }

        /// <summary>
        /// The control is built first, so a simulated click acts on the finished control.
        /// </summary>
        public override void EndInit()
        {
            this.ControlBuilder.ConstructControl();
            // OnClick toggles the item to checked and raises Click, as a user click would. Checked
            // handlers already attached, such as the selector's, see it.
            if (SelectWhenOpened)
                this.OnClick();
        }

        #endregion

        #region Events

        /// <summary>
        /// To add child item to button item control
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public object AddItem(object item)
        {
            // Only UIElements are accepted. A second call replaces the earlier ViewContent. Other
            // input returns null and changes nothing.
            if (item is UIElement)
            {
                ViewContent = item;
                return true;
            }
            else
                return null;
        }

        #endregion
        #endregion
    }
}
