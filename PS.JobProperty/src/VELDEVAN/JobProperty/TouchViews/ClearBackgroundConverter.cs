/*
 * Binding converter that maps true to the light theme background and false to the dark one.
 * Converting back always returns null.
 */
using System;
using System.Windows.Data;

namespace VELDEVAN.JobProperty.TouchViews
{
    public class ClearBackgroundConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return (bool)value ? VELDEVAN.Controls.Theme.Background.Light : VELDEVAN.Controls.Theme.Background.Dark;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
