/*
 * One-way WPF value converters that turn ruler tick values, counted at 300 per inch, into points,
 * inches or millimetres for display. Each Convert unboxes the value as a double, and each
 * ConvertBack throws NotSupportedException.
 */
namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Views
{
    using System;
    using System.Globalization;
    using System.Windows.Data;

    /// <summary>
    /// Converts ruler ticks to points.
    /// </summary>
    public class CustomizedRullerTicksPT : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // 14400 / 60000 is 0.24 points per tick. For example, 300 ticks gives 72 points, which
            // is one inch.
            return (double)value * 14400d / 60000d;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // ConvertBack throws, so bindings that write the value back to the source are not
            // supported.
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Converts ruler ticks to inches.
    /// </summary>
    public class CustomizedRullerTicksInch : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // For example, 300 ticks gives 1.0 inch, and 150 ticks gives 0.5.
            return (double)value / 300d;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Converts ruler ticks to millimetres.
    /// </summary>
    public class CustomizedRullerTicksMM : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // This is the inch value times 25.4. For example, 300 ticks gives 25.4 mm, and 600
            // ticks gives 50.8 mm.
            return (double)value * 25.4 / 300d;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
