/*
 * Wizard page on top of the Portability wizard item with the same configurable string and margin
 * properties as WizardControl. Its ControlBuilder is told that "Header" is the title property, and
 * EndInit calls ConstructControl once initialization ends; BeginInit does nothing.
 */
using VELDEVAN.Controls.Helper;
using System.ComponentModel;
using System.Windows;

namespace VELDEVAN.Controls
{
    public class WizardItem : Portability.Controls.WizardItem, ISupportInitialize, IControl
    {
        /// <summary>
        /// Registered without metadata, so both margins default to a zero Thickness.
        /// </summary>
        public static readonly DependencyProperty IconMarginProperty = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(WizardItem), null);
        public static readonly DependencyProperty LabelMarginProperty = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(WizardItem), null);
        public string KeyName { get; set; }
        internal ControlBuilder ControlBuilder { get; set; }
        public string StyleResource { get; set; }
        public string Resource { get; set; }
        public Thickness IconMargin
        {
            get
            {
                return (Thickness)GetValue(IconMarginProperty);
            }
            set
            {
                SetValue(IconMarginProperty, value);
            }
        }
        public Thickness LabelMargin
        {
            get
            {
                return (Thickness)GetValue(LabelMarginProperty);
            }
            set
            {
                SetValue(LabelMarginProperty, value);
            }
        }
        public string Icon { get; set; }
        public string ShortCutKey { get; set; }
        public string Accelarator { get; set; }
        public string ItemsKey { get; set; }
        public WizardItem()
        {
            // TitlePropertyName is set during construction, before EndInit can call
            // ConstructControl.
            ControlBuilder = new ControlBuilder(this) { TitlePropertyName = "Header" };
        }


        /// <summary>
        /// Empty override that does not call the base BeginInit.
        /// </summary>
        public override void BeginInit()
        {

        }

        /// <summary>
        /// fulfill properties after loaded set in the config file.
        /// </summary>
        public override void EndInit()
        {
            // Construction is left until the end of initialization so values set during it are
            // available.
            ControlBuilder.ConstructControl();
        }
    }
}
