/*
 * Wizard control on top of the Portability wizard that adds configurable string properties (key
 * name, resources, icon, shortcut, accelerator, items key) and two margin dependency properties. A
 * ControlBuilder is created for each instance in the constructor, and EndInit calls its
 * ConstructControl once initialization ends; BeginInit does nothing.
 */
using VELDEVAN.Controls.Helper;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.Controls
{
    public class WizardControl : Portability.Controls.WizardControl, ISupportInitialize, IControl
    {
        /// <summary>
        /// Registered without metadata, so both margins default to a zero Thickness on every side.
        /// </summary>
        public static readonly DependencyProperty IconMarginProperty = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(WizardControl), null);
        public static readonly DependencyProperty LabelMarginProperty = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(WizardControl), null);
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
        public WizardControl()
        {
            // Created here so it exists before any initialization callback runs.
            ControlBuilder = new ControlBuilder(this);
        }

        /// <summary>
        /// Overrides the base BeginInit without calling it, so the base class gets no begin
        /// notification.
        /// </summary>
        public override void BeginInit()
        {

        }

        /// <summary>
        /// fulfill properties after loaded set in the config file.
        /// </summary>
        public override void EndInit()
        {
            // Runs when initialization ends, after values set during initialization are in place,
            // so the builder sees them.
            ControlBuilder.ConstructControl();
        }
    }
}
