using System;
using System.Globalization;
using System.Windows.Data;

namespace VELDEVAN.ResourceManager.Converters
{
    /// <summary>
    /// The area registration's paper size type (an enum or a number) as the number that the combo
    /// items hold as their Value, and the selected item's Value back as the bound property's type
    /// (enum or number); no value stays none.
    /// </summary>
    public class QualityRegisterPaperSizeTypeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value == null ? null : System.Convert.ToInt32(value, CultureInfo.InvariantCulture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }
            Type type = Nullable.GetUnderlyingType(targetType) ?? targetType;
            return type.IsEnum ? Enum.ToObject(type, value) : System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// The area registration's layout (0 portrait, 1 landscape) to and from the Value of its combo
    /// items, as the paper size type.
    /// </summary>
    public class DecverterLayoutConverter : QualityRegisterPaperSizeTypeConverter
    {
    }
}
