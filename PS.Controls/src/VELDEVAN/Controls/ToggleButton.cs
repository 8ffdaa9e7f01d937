/*
 * Extends the portability toggle button with two nullable dependency properties, a ThemeColor and
 * a Background value, both null until set; nothing in this class reads them.
 */
using System.Windows;
using static VELDEVAN.Controls.Theme;

namespace VELDEVAN.Controls
{
    /// <summary>
    /// Toggle button that takes the theme colour and background of the user control it stands in.
    /// </summary>
    public class ToggleButton : VELDEVAN.Portability.Controls.ToggleButton
    {
        public ThemeColor? ThemeColor
        {
            get { return (ThemeColor?)GetValue(ThemeColorProperty); }
            set { SetValue(ThemeColorProperty, value); }
        }

        /// <summary>
        /// Registered with the nullable type so that null, the default, can stand for no colour
        /// given, apart from every ThemeColor value.
        /// </summary>
        public static readonly DependencyProperty ThemeColorProperty =
            DependencyProperty.Register("ThemeColor", typeof(ThemeColor?), typeof(ToggleButton), new PropertyMetadata(null));

        public Background? OnBackground
        {
            get { return (Background?)GetValue(OnBackgroundProperty); }
            set { SetValue(OnBackgroundProperty, value); }
        }

        public static readonly DependencyProperty OnBackgroundProperty =
            DependencyProperty.Register("OnBackground", typeof(Background?), typeof(ToggleButton), new PropertyMetadata(null));
    }
}
