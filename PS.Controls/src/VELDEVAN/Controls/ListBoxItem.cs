using VELDEVAN.Controls.Helper;
using System.ComponentModel;
using System.Windows;

namespace VELDEVAN.Controls
{
    /// <summary>
    /// 公共ListBoxItem控件
    /// </summary>
    public class ListBoxItem : Portability.Controls.ListBoxItem, ISupportInitialize, IControl, IItemControl
    {
        /// <summary>
        /// Both margins default to a zero Thickness because no metadata is given.
        /// </summary>
        public static readonly DependencyProperty IconMarginProperty = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(ListBoxItem), null);
        public static readonly DependencyProperty LabelMarginProperty = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(ListBoxItem), null);

        /// <summary>
        /// Gets or sets the name of the key.
        /// </summary>
        /// <value>The name of the key.</value>
        public string KeyName { get; set; }

        /// <summary>
        /// Construct Control
        /// </summary>
        internal ControlBuilder ControlBuilder { get; set; }

        /// <summary>
        /// Gets or sets the style key.
        /// </summary>
        /// <value>The style key.</value>
        public string StyleResource { get; set; }

        /// <summary>
        /// Gets or sets the resource.
        /// </summary>
        /// <value>The resource.</value>
        public string Resource { get; set; }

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

        #region IApplicationShortcutKey Members

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public string Value { get; set; }

        /// <summary>
        /// Gets or sets the icon.
        /// </summary>
        /// <value>The icon.</value>
        public string Icon { get; set; }

        /// <summary>
        /// Gets or sets the short cut key.
        /// </summary>
        /// <value>The short cut key.</value>
        public string ShortCutKey { get; set; }

        /// <summary>
        /// Gets or sets the accelarator.
        /// </summary>
        /// <value>The accelarator.</value>
        public string Accelarator { get; set; }

        /// <summary>
        /// Item List Key
        /// </summary>
        public string ItemsKey { get; set; }
        #endregion

        #region ISelectorItem

        /// <summary>
        /// ParentControl is assigned from outside. Nothing in this class reads it.
        /// </summary>
        public ISelector ParentControl { get; set; }
       
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ListBoxItem"/> class.
        /// </summary>
        public ListBoxItem()
        {
            // The builder is created before EndInit so it is ready when XAML finishes
            // initialization. Content is the title property.
            ControlBuilder = new ControlBuilder(this) { TitlePropertyName = "Content" };
            // This is set as a local value, so it takes precedence over any VerticalAlignment
            // setter in a style. Only an explicit assignment changes it.
            VerticalAlignment = VerticalAlignment.Top;
        }

        /// <summary>
        /// Signals the object that initialization is starting.
        /// </summary>
        public override void BeginInit()
        {
        }

        /// <summary>
        /// Signals the object that initialization is complete.
        /// </summary>
        public override void EndInit()
        {
            // This runs after markup has set all key properties.
            ControlBuilder.ConstructControl();
        }

        public UIElement CloneItemTitle()
        {
            return ControlBuilder.CloneItemTitle();
        }
    }
}
