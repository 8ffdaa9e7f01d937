using System;
using System.Globalization;
using System.Windows.Data;
using VELDEVAN.Foundation;

namespace VELDEVAN.ResourceManager.Converters
{
    /// <summary>
    /// The application-strings text of the key given as the parameter; a key that the string table
    /// does not hold shows as itself. The bound value (the language code) only has the text read
    /// again when the language changes.
    /// </summary>
    public class LanguageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string key = parameter as string;
            if (string.IsNullOrEmpty(key))
            {
                return string.Empty;
            }
            string text = MessageUtil.FormattedApplicationString(key);
            return string.IsNullOrEmpty(text) ? key : text;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
