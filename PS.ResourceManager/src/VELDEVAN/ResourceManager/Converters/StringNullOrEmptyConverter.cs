using System;
using System.Globalization;
using System.Windows.Data;

namespace VELDEVAN.ResourceManager.Converters
{
    /// <summary>
    /// The text of a value for a label: an empty text for no value, so the label stays empty
    /// instead of showing a fallback.
    /// </summary>
    public class StringNullOrEmptyConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string text = value as string ?? (value != null ? System.Convert.ToString(value, culture) : null);
            return string.IsNullOrEmpty(text) ? string.Empty : text;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
