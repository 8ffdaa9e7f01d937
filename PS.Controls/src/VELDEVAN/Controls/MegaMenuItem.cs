/*
 * Wraps the portability mega-menu item so that it is finished by a ControlBuilder after markup
 * initialization. The constructor creates the builder with Header as its title property. BeginInit
 * does nothing and EndInit calls ConstructControl, so the values set in markup are in place before
 * the builder reads them.
 */
using VELDEVAN.Controls.Helper;
using System.ComponentModel;
using System.Windows;
using VELDEVAN.Controls.Helper.Reflection;

namespace VELDEVAN.Controls
{
    public class MegaMenuItem : VELDEVAN.Portability.Controls.MegaMenuItem, ISupportInitialize, IControl
    {
        public string KeyName { get; set; }

        internal ControlBuilder ControlBuilder { get; set; }
        public string StyleResource { get; set; }
        public string Resource { get; set; }
        /// <summary>
        /// IconMargin and LabelMargin are registered with no metadata, so each starts as an
        /// all-zero Thickness until a style or markup sets it.
        /// </summary>
        public static readonly DependencyProperty IconMarginProperty = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(MegaMenuItem), null);
        public Thickness IconMargin { get { return (Thickness)GetValue(IconMarginProperty); } set { SetValue(IconMarginProperty, value); } }
        public static readonly DependencyProperty LabelMarginProperty = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(MegaMenuItem), null);
        public Thickness LabelMargin { get { return (Thickness)GetValue(LabelMarginProperty); } set { SetValue(LabelMarginProperty, value); } }
        public string Icon { get; set; }
        public string ShortCutKey { get; set; }
        public string Accelarator { get; set; }
        public string ItemsKey { get; set; }

        public MegaMenuItem()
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
    }
}
