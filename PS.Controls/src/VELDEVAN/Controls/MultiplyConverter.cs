/*
 * Multi-binding converter that returns, as a double, the product of every boxed double among the
 * bound values. It works one way only: ConvertBack throws NotSupportedException.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace VELDEVAN.Controls
{
    public class MultiplyConverter : IMultiValueConverter
    {
        #region IMultiValueConverter 멤버
        public object Convert(object[] value, Type targetType, object parameter, CultureInfo culture)
        {
            double result = 1;
            foreach (var val in value)
            {
                // Entries that are not boxed doubles, such as ints or unset values, are skipped.
                // So [2.0, 3, 4.0] gives 8, and a list with no doubles gives 1.
                if (val is double)
                {
                    result *= (double)val;
                }
            }

            return result;
        }

        public object[] ConvertBack(object value, Type[] targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
        #endregion

    }
}
