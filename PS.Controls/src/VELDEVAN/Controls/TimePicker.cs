/*
 * Adds nullable ThemeColor and OnBackground dependency properties, both null by default, to the
 * base time picker, with no logic of its own.
 */
using System.Windows;
using static VELDEVAN.Controls.Theme;

namespace VELDEVAN.Controls
{
    public class TimePicker : Portability.Controls.TimePicker
    {
        public ThemeColor? ThemeColor
        {
            get => (ThemeColor?)GetValue(ThemeColorProperty);
            set => SetValue(ThemeColorProperty, value);
        }

        /// <summary>
        /// Registered with nameof, so renaming the property also changes its registered name.
        /// </summary>
        public static readonly DependencyProperty ThemeColorProperty = DependencyProperty.Register(
            nameof(ThemeColor), typeof(ThemeColor?),
            typeof(TimePicker), new PropertyMetadata(null));

        public Background? OnBackground
        {
            get => (Background?)GetValue(OnBackgroundProperty);
            set => SetValue(OnBackgroundProperty, value);
        }

        public static readonly DependencyProperty OnBackgroundProperty = DependencyProperty.Register(
            nameof(OnBackground), typeof(Background?),
            typeof(TimePicker), new PropertyMetadata(null));
    }
}
