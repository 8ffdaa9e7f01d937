/*
 * Groups string constants in static classes instead of enums: device type names, calibration chart
 * descriptors and reader language names. Because each value is const, the compiler copies it into
 * every assembly that references it, so changing one means rebuilding those assemblies. Each chart
 * descriptor follows one pattern: a chart name, then three comma-separated integers.
 */
namespace VELDEVAN.Framework
{
    /// <summary>
    /// I1PRO's text is a prefix of I1PROUV and I1PRO2 and also appears inside the I1IO2 values, so
    /// a prefix or substring test would match several types and only whole-string equality picks
    /// one.
    /// </summary>
    public static class ColorMeterType
    {
        public const string I1PRO = "i1Pro";

        public const string I1PROUV = "i1Pro(UV-Cut)";

        public const string I1PRO2 = "i1Pro2";

        public const string I1IO2I1PRO = "i1IO2(i1Pro)";

        public const string I1IO2I1PROUV = "i1IO2(i1Pro UV-Cut)";

        public const string I1IO2I1PRO2 = "i1IO2(i1Pro2)";

        public const string I1ISIS = "i1iSis";

        public const string I1ISIS2 = "i1iSis2";
    }

    public static class ColorCalibrationColorChart
    {
        /// <summary>
        /// Every descriptor has exactly three commas, so splitting on ',' gives four parts: the
        /// chart name, then three numbers that each begin with a space.
        /// </summary>
        public const string SINGLE = "Other, 1, 1, 1";

        public const string I1ProCPMP1584Chart = "CPMP Full 1584, 22, 18, 4";

        public const string I1IO2CPMP1584Chart = "CPMP Full 1584 (V3.0), 24, 22, 3";

        public const string I1iSisCPMP1584Chart = "CPMP Full 1584 (A3), 36, 44, 1";

        public const string I1iSis2CPMP1584Chart = "CPMP Full 1584 (A4), 24, 33, 2";

        public const string CPMP1188Chart = "CPMP Standard 1188, 22, 18, 3";

        public const string Calib252Chart = "Calibration / 252 Chart, 21, 12, 1";

        /// <summary>
        /// Each Ver2 or Ver3 descriptor has the same three numbers as its base chart, so only the
        /// name text tells them apart.
        /// </summary>
        public const string Calib252ChartVer2 = "Calibration / 252 Chart Ver2, 21, 12, 1";

        public const string Calib105Chart = "Calibration / 105 Chart, 21, 5, 1";

        public const string Calib105ChartVer2 = "Calibration / 105 Chart Ver2, 21, 5, 1";

        /// <summary>
        /// I1ProCalib100Chart and I1IO2Calib100Chart share the name part, and only their first two
        /// numbers are swapped (9, 12 against 12, 9); the 288, 24 and scanner 1288 pairs do the
        /// same, so matching on the name alone confuses them.
        /// </summary>
        public const string I1ProCalib100Chart = "Calibration / 100 Chart, 9, 12, 1";

        public const string I1ProCalib100ChartVer2 = "Calibration / 100 Chart Ver2, 9, 12, 1";

        public const string I1IO2Calib100Chart = "Calibration / 100 Chart, 12, 9, 1";

        public const string I1IO2Calib100ChartVer2 = "Calibration / 100 Chart Ver2, 12, 9, 1";

        public const string I1ProCalib288Chart = "Calibration / 288 Chart, 9, 12, 3";

        public const string I1ProCalib288ChartVer2 = "Calibration / 288 Chart Ver2, 9, 12, 3";

        public const string I1ProCalib288ChartVer3 = "Calibration / 288 Chart Ver3, 9, 12, 3";

        public const string I1IO2Calib288Chart = "Calibration / 288 Chart, 12, 9, 3";

        public const string I1IO2Calib288ChartVer2 = "Calibration / 288 Chart Ver2, 12, 9, 3";

        public const string I1IO2Calib288ChartVer3 = "Calibration / 288 Chart Ver3, 12, 9, 3";

        public const string Calib21Chart = "Calibration / 21 Chart, 21, 1, 1";

        public const string Calib21ChartVer2 = "Calibration / 21 Chart Ver2, 21, 1, 1";

        public const string I1ProCPMP256Chart = "CPMP Draft 256, 16, 16, 1";

        public const string I1ProScannerProfile1296Chart = "Scanner Profile 1296 Chart, 18, 24, 3";

        public const string I1IOScannerProfile1288Chart = "Scanner Profile 1288 Chart, 28, 23, 2";

        public const string I1iSisScannerProfile1288Chart = "Scanner Profile 1288 Chart, 23, 28, 2";

        public const string ILS24WhiteChart = "Calibration / 24 Chart White, 8, 3, 1";

        public const string I1Calib24Chart = "Calibration / 24 Chart, 9, 3, 1";

        public const string IOCalib24Chart = "Calibration / 24 Chart, 3, 9, 1";

        public const string CalibG7P2P51 = "Calibration / G7 P2P51 Chart, 25, 12, 1";
    }

    /// <summary>
    /// These are plain strings, and string equality is ordinal and case-sensitive, so "japanese"
    /// would not equal Jpn.
    /// </summary>
    public static class ColorReaderLanguage
    {
        public const string Jpn = "Japanese";

        public const string EnUS = "English";

        public const string CHS = "SimpleChinese";

        public const string CHT = "TraditionalChinese";

        public const string KOR = "Korean";

        public const string GER = "German";

        public const string ITA = "Italian";

        public const string SPA = "Spanish";

        public const string FRA = "French";
    }
}
