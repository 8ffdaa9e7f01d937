/*
 * Subclass of the framework's WrapPanel that adds the shared configurable properties and two
 * margin dependency properties; it has no builder and no initialization hooks, so nothing in this
 * class reads those values.
 */
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.Controls
{
    public class WrapPanel : System.Windows.Controls.WrapPanel, IControl
    {
        /// <summary>
        /// Registered without metadata, so both margins default to a zero Thickness.
        /// </summary>
        public static readonly DependencyProperty IconMarginProperty = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(WrapPanel), null);
        public static readonly DependencyProperty LabelMarginProperty = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(WrapPanel), null);
        public WrapPanel()
            : base()
        {
            
        }
        public string KeyName { get; set; }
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
    }
}
