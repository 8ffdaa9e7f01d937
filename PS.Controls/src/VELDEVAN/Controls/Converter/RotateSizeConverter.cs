using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace VELDEVAN.Controls.Converter
{
    /// <summary>
    /// values: an image's height, its width and its rotation angle in degrees. Gives the width of
    /// the box that holds the rotated image.
    /// </summary>
    public class RotateWidthConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return RotateSize.Bounds(values, false);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// values: an image's height, its width and its rotation angle in degrees. Gives the height of
    /// the box that holds the rotated image.
    /// </summary>
    public class RotateHeightConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return RotateSize.Bounds(values, true);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    internal static class RotateSize
    {
        /// <summary>A value that is not yet a number (an unset binding) leaves the size unset.</summary>
        public static object Bounds(object[] values, bool height)
        {
            if (values.Length < 3 || !(values[0] is IConvertible) || !(values[1] is IConvertible) || !(values[2] is IConvertible))
            {
                return DependencyProperty.UnsetValue;
            }
            double h = System.Convert.ToDouble(values[0], CultureInfo.InvariantCulture);
            double w = System.Convert.ToDouble(values[1], CultureInfo.InvariantCulture);
            double angle = System.Convert.ToDouble(values[2], CultureInfo.InvariantCulture) * Math.PI / 180;
            double cos = Math.Abs(Math.Round(Math.Cos(angle), 10));
            double sin = Math.Abs(Math.Round(Math.Sin(angle), 10));
            return height ? w * sin + h * cos : w * cos + h * sin;
        }
    }
}
