/*
 * Binds the book-binding method between the view model and the view in two forms. On the
 * touch-screen operator theme each control passes "0" (Custom) or "1" (Default) and gets a checked
 * flag; otherwise the method travels as its name string. Both directions hand the view model the
 * method as an int.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;


namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    public class BookBindSelectConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            BookBindingEnum.Method type = (BookBindingEnum.Method)value;

            if (SystemConfiguration.Current.Theme == ThemeType.PlatformPlusOperator 
                && SystemConfiguration.Current.PointingDevice == PointingDeviceType.TouchScreen
                && parameter != null)
            {
                // With parameter "0" and Custom this returns true; any other pairing, including an
                // unrecognised parameter, returns false.
                if (type == BookBindingEnum.Method.Custom && parameter.ToString() == "0")
                {
                    return true;
                }
                else if (type == BookBindingEnum.Method.Default && parameter.ToString() == "1")
                {
                    return true;
                }
                return false;
            }
            return type.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (SystemConfiguration.Current.Theme == ThemeType.PlatformPlusOperator 
                && SystemConfiguration.Current.PointingDevice == PointingDeviceType.TouchScreen)
            {
                // An unchecked control leaves the source unchanged, so only the control being
                // checked sets the method.
                if (value is bool && !(bool)value)
                {
                    return Binding.DoNothing;
                }
                BookBindingEnum.Method type = BookBindingEnum.Method.Custom;
                // Parameter "1" gives Default and any other number gives Custom; a null or
                // non-numeric parameter makes int.Parse throw.
                if (int.Parse(parameter as string) == 1)
                {
                    type = BookBindingEnum.Method.Default;
                }

                return (int)type;
            }

            return (int)ImpositionUtil.ToEnum<BookBindingEnum.Method>(value as string);
        }
    }
}
