/*
 * Wraps the portability mega-menu button so that an instance created in markup is finished by a
 * ControlBuilder, and its clicks are reported to OperationLogger. The constructor creates the
 * builder with Header as its title property. BeginInit does nothing, and EndInit runs
 * ConstructControl, so KeyName, Resource, StyleResource and the other markup values must be
 * assigned before initialization ends.
 */
using VELDEVAN.Controls.Helper;
using VELDEVAN.Foundation;
using System.ComponentModel;
using System.Windows;
using VELDEVAN.Controls.Helper.Reflection;

namespace VELDEVAN.Controls
{
    public class MegaMenuButton : VELDEVAN.Portability.Controls.MegaMenuButton, ISupportInitialize, IControl
    {
        public string KeyName { get; set; }

        internal ControlBuilder ControlBuilder { get; set; }
        public string StyleResource { get; set; }
        public string Resource { get; set; }
        public static readonly DependencyProperty LabelMarginProperty = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(MegaMenuButton), null);
        public Thickness LabelMargin { get { return (Thickness)GetValue(LabelMarginProperty); } set { SetValue(LabelMarginProperty, value); } }
        /// <summary>
        /// The IControl margin has no storage of its own: it reads and writes the inherited
        /// IconMargin.
        /// </summary>
        Thickness IControl.IconMargin { get { return base.IconMargin; } set { base.IconMargin = value; } }
        public string Icon { get; set; }
        public string ShortCutKey { get; set; }
        public string Accelarator { get; set; }
        public string ItemsKey { get; set; }

        public MegaMenuButton()
        {
            ControlBuilder = new ControlBuilder(this);
            ControlBuilder.TitlePropertyName = "Header";
        }
        public override void BeginInit()
        {
        }

        public override void EndInit()
        {
            ControlBuilder.ConstructControl();
        }

        protected override void OnClick()
        {
            OperationLogger.OnMegaMenuButtonClicked(this);
        }
    }
}
