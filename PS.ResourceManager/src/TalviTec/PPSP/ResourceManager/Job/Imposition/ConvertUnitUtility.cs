/*
 * Converts between Cep units, UI units, inches, millimetres and pixels by delegating to
 * InternationalPreference.Current, and formats Unix seconds as local time. Numbers go to the
 * preference object as strings, and UI results come back as strings that the numeric variants
 * parse again.
 */
using System;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    /// <summary>
    /// 単位変換 ユーティリティ
    /// </summary>
    public class ConvertUnitUtility
    {
        public static int CepToUi(int num)
        {
            // Requests zero decimal digits because the text is then parsed as an int, and any
            // fractional part in it would make int.Parse throw.
            return int.Parse(InternationalPreference.Current.ConvertCepToUi(num, 0));
        }

        public static double CepToUiDouble(int num, uint decimalDigits = 2)
        {
            return double.Parse(InternationalPreference.Current.ConvertCepToUi(num, decimalDigits));
        }

        public static string CepToUiDoubleString(int num, uint decimalDigits = 2)
        {
            return InternationalPreference.Current.ConvertCepToUi(num, decimalDigits) + InternationalPreference.Current.CurrentUnit;
        }

        public static int UiToCep(int num)
        {
            return InternationalPreference.Current.ConvertUiToCep(num.ToString());
        }

        public static int UiToCep(double num)
        {
            return InternationalPreference.Current.ConvertUiToCep(num.ToString());
        }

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

        public static double InchToUIDouble(double num)
        {
            return CepToUiDouble(ConvertUnitUtility.InchToCep(num), 2);
        }

        public static int MmToCep(double mm)
        {
            return InternationalPreference.Current.ConvertMmToCep(mm.ToString());
        }

        public static string UtcToLocal(int seconds)
        {
            // Seconds are counted from the Unix epoch in UTC, so negative values give times before
            // 1970. The result uses the current culture's default date format.
            DateTime utc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            DateTime local = utc.AddSeconds(seconds);
            local = TimeZoneInfo.ConvertTime(local, TimeZoneInfo.Local);
            return local.ToString();
        }

        public static int PixelToCep(uint size, float resolution)
        {
            // For example, 300 pixels at a resolution of 150 gives 2 inches. A resolution of zero
            // yields float infinity, or NaN when size is also zero, and that text is what gets
            // passed on.
            float inch = ((float)size) / resolution;
            return InternationalPreference.Current.ConvertInchToCep(inch.ToString());
        }
    }
}
