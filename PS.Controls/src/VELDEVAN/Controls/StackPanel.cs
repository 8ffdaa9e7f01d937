/*
 * Stack panel that carries the same configuration properties as the other controls. It adds no
 * behavior of its own.
 */
using System.Windows;

namespace VELDEVAN.Controls {
    public class StackPanel : VELDEVAN.Portability.Controls.StackPanel, IControl {

        public string KeyName { get; set; }
        public string StyleResource { get; set; }
        public string Resource { get; set; }

        public System.Windows.Thickness IconMargin {
            get {
                return (System.Windows.Thickness)GetValue(IconMarginProperty);
            }
            set {
                SetValue(IconMarginProperty, value);
            }
        }

        public System.Windows.Thickness LabelMargin {
            get {
                return (System.Windows.Thickness)GetValue(LabelMarginProperty);
            }
            set {
                SetValue(LabelMarginProperty, value);
            }
        }

        /// <summary>
        /// Both properties are registered with no metadata, so they default to a zero Thickness and
        /// run no change callback.
        /// </summary>
        public static readonly System.Windows.DependencyProperty IconMarginProperty = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(StackPanel), null);
        public static readonly System.Windows.DependencyProperty LabelMarginProperty = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(StackPanel), null);

        public string Icon { get; set; }
        public string ShortCutKey { get; set; }
        public string Accelarator { get; set; }
        public string ItemsKey { get; set; }
    }
}
