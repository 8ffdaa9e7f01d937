/*
 * Turns a colour string such as "(L,a,b)" or "(C,M,Y,K)" into a WPF colour string for binding. It
 * strips the parentheses, splits the text on commas, and uses the number of parts to choose Lab
 * conversion (three) or CMYK conversion (four) through Framework.ColorUtils. Any other count is
 * logged and gives null. ConvertBack returns the converter parameter as text only when the bound
 * value is true.
 */
using VELDEVAN.Foundation;
using VELDEVAN.ResourceManager.Cms.Models;
using System;
using System.Windows.Data;
using System.Windows.Media;

namespace VELDEVAN.ResourceManager.Cms
{
    public class ColortoRGBConverter : IValueConverter
    {
        //convert string value to another value (like "(L,a,b)/(C,M,Y,K) to "#FFCCC").
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Stripping both parentheses and then splitting turns "(50,20,-10)" into three parts
            // and "(10,20,30,40)" into four. The value must not be null, because ToString is
            // called on it.
            string[] strCMYK = value.ToString().Replace("(", "").Replace(")", "").Split(','); //CMYK/LAB

            for (int i = 0; i < strCMYK.Length; i++)
            {
                // Each part goes through RecoveryFormat before parsing, so the parse below sees
                // the reformatted text, not the raw one.
                strCMYK[i] = CmsCommonUtils.RecoveryFormat(strCMYK[i]);
            }

            if (strCMYK.Length == 3)
            {
                double red, green, blue;
                double dblLValue = 0.0, dblAValue = 0.0, dblBValue = 0.0;

                // A failed parse is only logged. TryParse leaves that component at 0 and the
                // conversion still goes ahead.
                if (double.TryParse(strCMYK[0], out dblLValue) == false)
                    Logger.Error("ColortoRGBConverter: dblLValue={0}", dblLValue);

                if (double.TryParse(strCMYK[1], out dblAValue) == false)
                    Logger.Error("ColortoRGBConverter: dblAValue={0}", dblAValue);

                if (double.TryParse(strCMYK[2], out dblBValue) == false)
                    Logger.Error("ColortoRGBConverter: dblBValue={0}", dblBValue);


                double.TryParse(strCMYK[0], out dblLValue);
                double.TryParse(strCMYK[1], out dblAValue);
                double.TryParse(strCMYK[2], out dblBValue);

                Framework.ColorUtils.LabtoRGBForSRGB(dblLValue, dblAValue, dblBValue, out red, out green, out blue);
                // The casts drop fractional parts and alpha is fixed at 255, so an RGB of 255,
                // 204, 204 gives "#FFFFCCCC".
                return Color.FromArgb(255, (byte)red, (byte)green, (byte)blue).ToString();
            }
            else if (strCMYK.Length == 4)
            {
                int dblRValue, dblGValue, dblBValue;
                double dblCValue = 0.0, dblMValue = 0.0, dblYValue = 0.0, dblKValue = 0.0;

                if (double.TryParse(strCMYK[0], out dblCValue) == false)
                    Logger.Error("ColortoRGBConverter: dblCValue={0}", dblCValue);

                if (double.TryParse(strCMYK[1], out dblMValue) == false)
                    Logger.Error("ColortoRGBConverter: dblMValue={0}", dblMValue);

                if (double.TryParse(strCMYK[2], out dblYValue) == false)
                    Logger.Error("ColortoRGBConverter: dblYValue={0}", dblYValue);

                if (double.TryParse(strCMYK[3], out dblKValue) == false)
                    Logger.Error("ColortoRGBConverter: dblKValue={0}", dblKValue);


                double.TryParse(strCMYK[0], out dblCValue);
                double.TryParse(strCMYK[1], out dblMValue);
                double.TryParse(strCMYK[2], out dblYValue);
                double.TryParse(strCMYK[3], out dblKValue);

                Framework.ColorUtils.CMYKtoRGB(dblCValue, dblMValue, dblYValue, dblKValue, out dblRValue, out dblGValue, out dblBValue);
                return Color.FromArgb(255, (byte)dblRValue, (byte)dblGValue, (byte)dblBValue).ToString();
            }
            else
            {
                // Counts other than 3 or 4 land here, for example "(1,2)", or an empty string,
                // which splits into one part.
                Logger.Error("ColortoRGBConverter: strCMYK_Length={0}", strCMYK.Length);
                return null;
            }

        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Value must be null or a bool. Null and false both give null; true returns the
            // parameter as text, so the parameter must be non-null in that case.
            if (value == null)
                return null;
            if (!(bool)value)
                return null;

            return parameter.ToString();
        }
    }
}
