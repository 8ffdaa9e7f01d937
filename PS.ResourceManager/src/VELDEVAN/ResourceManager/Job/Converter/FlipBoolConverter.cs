/*
 * Two WPF binding converters that each turn a bool into a display value: one into a TimeSpan of
 * one second or zero, the other into a Telerik page-flip mode. Neither converts back.
 */
using System;
using System.Windows.Data;

namespace VELDEVAN.ResourceManager.Job.Converter
{
    [ValueConversion(typeof(bool), typeof(TimeSpan))]
    public class FlipBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // True gives a one-second span and false a zero span; the value is unboxed directly,
            // so a null or non-bool source throws.
            return new TimeSpan(0, 0, (bool)value ? 1 : 0);
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }

    [ValueConversion(typeof(bool), typeof(Telerik.Windows.Controls.PageFlipMode))]
    public class PageModeBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return (bool)value ? Telerik.Windows.Controls.PageFlipMode.SingleClick : Telerik.Windows.Controls.PageFlipMode.None;
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
