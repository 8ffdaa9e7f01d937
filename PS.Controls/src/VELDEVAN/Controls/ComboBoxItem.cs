using System.ComponentModel;
using System.Windows;
using VELDEVAN.Controls.Helper;

namespace VELDEVAN.Controls
{
    /// <summary>
    /// Item of a ComboBox, built from the items settings: its title (icon and resource text) is its content, and Value is the value it stands for.
    /// </summary>
    public class ComboBoxItem : System.Windows.Controls.ComboBoxItem, ISupportInitialize, IControl
    {
        public static readonly DependencyProperty IconMarginProperty = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(ComboBoxItem), null);
        public static readonly DependencyProperty LabelMarginProperty = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(ComboBoxItem), null);

        public ComboBoxItem()
        {
            ControlBuilder = new ControlBuilder(this) { TitlePropertyName = "Content" };
        }

        internal ControlBuilder ControlBuilder { get; set; }

        public string KeyName { get; set; }
        public string StyleResource { get; set; }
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

        public string Icon { get; set; }
        public string ShortCutKey { get; set; }
        public string Accelarator { get; set; }
        public string ItemsKey { get; set; }

        public string Value { get; set; }

        public override void BeginInit()
        {
        }

        /// <summary>The control is built once markup has set its properties.</summary>
        public override void EndInit()
        {
            ControlBuilder.ConstructControl();
        }
    }
}
