/*
 * Declares a UserControl with four separate Visibility dependency properties, one each for a
 * normal, info, warning and error state, so a template or binding can show or hide the matching
 * parts. Setting one of them leaves the other three unchanged, so a caller must set each value it
 * wants.
 */
using static VELDEVAN.Controls.Theme;
using System.Windows;

namespace VELDEVAN.Controls
{
    public class Dialog : UserControl
    {
        /// <summary>
        /// This is registered with no metadata, so it starts at the Visibility default, Visible,
        /// until something sets it; the other three properties work the same way.
        /// </summary>
        public static readonly DependencyProperty IsVisibleNormalProperty = DependencyProperty.Register("IsVisibleNormal", typeof(Visibility), typeof(Dialog), null);
        public Visibility IsVisibleNormal
        {
            get
            {
                return (Visibility)GetValue(IsVisibleNormalProperty);
            }
            set { SetValue(IsVisibleNormalProperty, value); }
        }

        public static readonly DependencyProperty IsVisibleInfoProperty = DependencyProperty.Register("IsVisibleInfo", typeof(Visibility), typeof(Dialog), null);
        public Visibility IsVisibleInfo
        {
            get
            {
                return (Visibility)GetValue(IsVisibleInfoProperty);
            }
            set { SetValue(IsVisibleInfoProperty, value); }
        }

        public static readonly DependencyProperty IsVisibleWarningProperty = DependencyProperty.Register("IsVisibleWarning", typeof(Visibility), typeof(Dialog), null);
        public Visibility IsVisibleWarning
        {
            get
            {
                return (Visibility)GetValue(IsVisibleWarningProperty);
            }
            set { SetValue(IsVisibleWarningProperty, value); }
        }

        public static readonly DependencyProperty IsVisibleErrorProperty = DependencyProperty.Register("IsVisibleError", typeof(Visibility), typeof(Dialog), null);
        public Visibility IsVisibleError
        {
            get
            {
                return (Visibility)GetValue(IsVisibleErrorProperty);
            }
            set { SetValue(IsVisibleErrorProperty, value); }
        }
    }
}
