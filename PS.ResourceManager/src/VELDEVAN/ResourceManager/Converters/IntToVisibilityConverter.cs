using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace VELDEVAN.ResourceManager.Converters
{
    /// <summary>
    /// Shows an element for a number other than 0 (a page number, a count) and collapses it for 0
    /// or no number.
    /// </summary>
    public class IntToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return Visibility.Collapsed;
            }
            try
            {
                return System.Convert.ToInt64(value, CultureInfo.InvariantCulture) != 0 ? Visibility.Visible : Visibility.Collapsed;
            }
            catch (FormatException)
            {
                return Visibility.Collapsed;
            }
            catch (InvalidCastException)
            {
                return Visibility.Collapsed;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
