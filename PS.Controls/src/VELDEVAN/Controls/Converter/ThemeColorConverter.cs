using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace VELDEVAN.Controls.Converter
{
    /// <summary>
    /// values: a ThemeColor and a Background (either may be null); parameter: the part, such as
    /// "TextBox_Focused_Background". Gives the application resource keyed by the part followed by
    /// the theme colour and the background ("TextBox_Focused_Background_Gold_Gray"), or, when the
    /// theme has none, the one keyed by the part alone.
    /// </summary>
    public class ThemeColorConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            string part = parameter as string;
            if (part == null || Application.Current == null)
            {
                return null;
            }
            string key = string.Join("_", new[] { part }.Concat(values.Where(v => v is Theme.ThemeColor || v is Theme.Background).Select(v => v.ToString())));
            return Application.Current.TryFindResource(key) ?? Application.Current.TryFindResource(part);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
