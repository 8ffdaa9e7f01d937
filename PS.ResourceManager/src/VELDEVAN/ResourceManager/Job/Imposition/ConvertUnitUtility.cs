/*
 * Converts between the internal Cep length unit and the units shown in the UI (current UI unit,
 * dots, inches, millimetres, pixels), and formats Unix seconds as local time. Every length method
 * forwards to InternationalPreference.Current. Several methods pass values through strings: the
 * number is formatted with ToString or the preference's formatter, then parsed back. Formatting
 * and parsing both use the current culture.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using System;
namespace VELDEVAN.ResourceManager.Job.Imposition
{
    public class ConvertUnitUtility
    {
        /// <summary>
        /// Asks for 0 decimal digits, so the formatted string is a whole number that int.Parse can
        /// read.
        /// </summary>
        public static int CepToUi(int num)
        {
            return int.Parse(InternationalPreference.Current.ConvertCepToUi(num, 0));
        }

        /// <summary>
        /// The preference object formats the value with the "F" format and the given number of
        /// decimals, and the result is parsed back to a double. With the default of 2 decimals, the
        /// returned value is rounded to two places.
        /// </summary>
        public static double CepToUiDouble(int num, uint decimalDigits = 2)
        {
            return double.Parse(InternationalPreference.Current.ConvertCepToUi(num, "F", decimalDigits));
        }

        public static double CepToUiDouble(double num, uint decimalDigits = 2)
        {
            return double.Parse(InternationalPreference.Current.ConvertCepToUi(num, "F", decimalDigits));
        }
        /// <summary>
        /// Returns the same formatted text as CepToUiDouble, with the current unit label appended,
        /// for display.
        /// </summary>
        public static string CepToUiDoubleString(int num, uint decimalDigits = 2)
        {
            return InternationalPreference.Current.ConvertCepToUi(num, "F", decimalDigits) + InternationalPreference.Current.CurrentUnit;
        }

        public static int UiToCep(int num)
        {
            return InternationalPreference.Current.ConvertUiToCep(num.ToString());
        }

        public static int UiToCep(double num)
        {
            return InternationalPreference.Current.ConvertUiToCep(num.ToString());
        }

        /// <summary>
        /// Truncating form of UiToCep; the rounding rule is applied inside the preference object.
        /// </summary>
        public static int UiToCepTruncate(int num)
        {
            return InternationalPreference.Current.ConvertUiToCepTruncate(num.ToString());
        }

        public static int UiToCepTruncate(double num)
        {
            return InternationalPreference.Current.ConvertUiToCepTruncate(num.ToString());
        }

        public static int InchToCep(double num)
        {
            return InternationalPreference.Current.ConvertInchToCep(num.ToString());
        }
        /// <summary>
        /// Uses dots only when all three hold: the first device uses continuous sheets, it is not a
        /// colour device, and the imposition dot-unit setting is on. Every other case uses the
        /// regular UI unit. Both paths convert through Cep first.
        /// </summary>
        public static double InchToUIDouble(double num)
        {
            if (DeviceInfo.Items[0].IsContinuousSheet && !DeviceInfo.Items[0].IsColor && AppSettings.Current.CurrentIsImpotionDotUnit)
            {
                return CepToUiDot(InchToCep(num));
            }
            else
            {
                return CepToUiDouble(InchToCep(num));
            }
        }

        public static int MmToCep(double mm)
        {
            return InternationalPreference.Current.ConvertMmToCep(mm.ToString());
        }

        /// <summary>
        /// Seconds are counted from 1970-01-01 00:00 UTC. For example, 3600 gives 01:00 UTC, which
        /// is then shown in the machine's local zone using the current culture's default date
        /// format.
        /// </summary>
        public static string UtcToLocal(int seconds)
        {
            DateTime dt = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            DateTime dtResult = dt.AddSeconds(seconds);
            dtResult = TimeZoneInfo.ConvertTime(dtResult, TimeZoneInfo.Local);
            return dtResult.ToString();
        }

        public static int PixelToCep(uint size, float resolution)
        {
            // Dividing a uint by a float gives a float in inches. For example, 600 pixels at a
            // resolution of 300 gives 2 inches, which is then converted to Cep.
            float inch = size / resolution;
            return InternationalPreference.Current.ConvertInchToCep(inch.ToString());
        }

        /// <summary>
        /// Formats the value with the "N" format, then parses it back. The group separators that
        /// "N" may add must be accepted by double.Parse under the same culture.
        /// </summary>
        public static double CepToUiDot(int num, uint decimalDigits = 2)
        {
            return double.Parse(InternationalPreference.Current.ConvertCepToDot(num, decimalDigits, "N"));
        }

        public static int DotToCep(double num)
        {
            return InternationalPreference.Current.ConvertDotToCep(num.ToString());
        }
    }
}
