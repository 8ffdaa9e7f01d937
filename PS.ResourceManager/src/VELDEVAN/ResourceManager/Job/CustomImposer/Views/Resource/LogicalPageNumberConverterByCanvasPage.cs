/*
 * Formats a canvas page's logical page number for display, blanking null or zero, and parses
 * edited text back into an int.
 */
using System;
using System.Windows.Data;

namespace VELDEVAN.ResourceManager.Job.CustomImposer.Views.Resource
{
    public class LogicalPageNumberConverterByCanvasPage : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return "";
            }
            else if (value.ToString() == "0")
            {
                return "";

            }
            return value.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            int number = 0;
            // Removes any "P." text before parsing, so "P.12" gives 12; text that still does not
            // parse gives 0.
            if (int.TryParse(value.ToString().Replace("P.", ""), out number))
            {
                return number;
            }
            return 0;
        }
    }
}
