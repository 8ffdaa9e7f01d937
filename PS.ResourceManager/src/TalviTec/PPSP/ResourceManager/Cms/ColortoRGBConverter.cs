/*
 * Turns a color written as a parenthesized, comma-separated list into a WPF color string for data
 * binding. Convert strips the parentheses, splits on commas and picks the color model by how many
 * numbers remain: three go through ColorUtils.LabtoRGBForSRGB, four through ColorUtils.CMYKtoRGB,
 * and any other count is logged and yields null. ConvertBack maps a true flag to the binding
 * parameter's text.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class ColortoRGBConverter : IValueConverter
    {
        #region IValueConverter Members
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Example: "(50,20,-30)" becomes "50,20,-30" and splits into three parts for the Lab
            // branch, while "(1,2)" gives two parts and falls to the error branch. A null value
            // throws here.
            string[] strLab = value.ToString().Replace("(", "").Replace(")", "").Split(',');
            if (strLab.Length == 3)//Lab color
            {
                double r;
                double g;
                double b;
                double dblLValue=0.00;
                double dblAValue = 0.00;
                double dblBValue = 0.00;
                // A part that fails to parse is only logged; TryParse leaves its value at 0, so
                // the conversion still goes on with 0 for that component.
                if (!double.TryParse(strLab[0], out dblLValue))
                {
                    Logger.Error("ColortoRGBConverter: dblLValue={0}", dblLValue);
                }
                if (!double.TryParse(strLab[1], out dblAValue))
                {
                    Logger.Error("ColortoRGBConverter: dblAValue={0}", dblAValue);
                }
                if (!double.TryParse(strLab[2], out dblBValue))
                {
                    Logger.Error("ColortoRGBConverter: dblBValue={0}", dblBValue);
                }
                double.TryParse(strLab[0], out dblLValue);
                double.TryParse(strLab[1],out dblAValue);
                double.TryParse(strLab[2],out dblBValue);
                ColorUtils.LabtoRGBForSRGB(dblLValue, dblAValue, dblBValue, out r, out g, out b);
                // The channels are truncated to bytes with full opacity, and Color.ToString gives
                // the "#FFRRGGBB" form.
                return Color.FromArgb(255, (byte)r, (byte)g, (byte)b).ToString();
            }
            else if (strLab.Length == 4)//CMYK color
            {
                // CMYKtoRGB hands back integer channels, unlike the doubles of the Lab branch.
                int r;
                int g;
                int b;
                double dblCValue = 0;
                double dblMValue = 0;
                double dblYValue = 0;
                double dblKValue = 0;
                if (!double.TryParse(strLab[0], out dblCValue))
                {
                    Logger.Error("ColortoRGBConverter: dblCValue={0}", dblCValue);
                }
                if (!double.TryParse(strLab[1], out dblMValue))
                {
                    Logger.Error("ColortoRGBConverter: dblMValue={0}", dblMValue);
                }
                if (!double.TryParse(strLab[2], out dblYValue))
                {
                    Logger.Error("ColortoRGBConverter: dblYValue={0}", dblYValue);
                }
                if (!double.TryParse(strLab[3], out dblKValue))
                {
                    Logger.Error("ColortoRGBConverter: dblKValue={0}", dblKValue);
                }
                double.TryParse(strLab[0], out dblCValue);
                double.TryParse(strLab[1], out dblMValue);
                double.TryParse(strLab[2], out dblYValue);
                double.TryParse(strLab[3], out dblKValue);
                ColorUtils.CMYKtoRGB(dblCValue, dblMValue, dblYValue, dblKValue, out r, out g, out b);
                return Color.FromArgb(255, (byte)r, (byte)g, (byte)b).ToString();
            }
            else
            {
                Logger.Error("ColortoRGBConverter: strCMYK_Length={0}", strLab.Length);
                return null;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null) return null;
            // A non-null value must be a boxed bool or the cast throws; true returns the
            // parameter's text, so the parameter must then be non-null.
            if ((bool)value == false) return null;
            return parameter.ToString();
        }
        #endregion
    }
}
