/*
 * Shared enumerations, string-constant classes and an event delegate for message dialogs and for
 * color reading and calibration. Several enums set their numeric values explicitly, so code that
 * stores or compares them as integers depends on those exact numbers. The string classes hold text
 * that other code matches by value, so editing a string changes what matches.
 */
namespace TalviTec.PPSP.Framework
{
    #region Common

    /// <summary>
    /// Values are explicit and not in sequence (OKCancel is 3, YesNo is 12), so renumbering a
    /// member changes what callers passing raw integers get.
    /// </summary>
    public enum ASyncMessageButtons {
        OK = 1,
        OKCancel = 3,
        AbortRetryIgnore = 112,
        YesNoCancel = 14,
        YesNo = 12,
        RetryCancel = 18,
    }

    /// <summary>
    /// No values are set, so members count from 0 in declaration order: OK is 0, Retry is 4, Ignore
    /// is 6. Inserting a member shifts every later value.
    /// </summary>
    public enum AsyncMessageResult {
        OK,
        Cancel,
        Yes,
        No,
        Retry,
        Stop,
        Ignore,
    }

    public enum AsyncMessageType {
        Error,
        Info,
        Warn,
        Question,
        None,
    }

    public enum BrandingType {
        FX,
        XC,
        FF,
    }
    /// <summary>
    /// Only A is set, so T follows as 2 and No as 3.
    /// </summary>
    public enum ColorDensity {
        A = 1,
        T,
        No,
    }

    public enum ColorInfo {
        Yes = 1,
        No,
    }

    public enum ColorOutputType {
        M0 = 1,
        M1 = 2,
        M2 = 3,
    }

    public enum ColorStrip {
        Spot = 1,
        SingleStrip = 2,
    }

    public enum CEP_CALIB_MESCHART : uint {
        TYPE_105 = 1,

        TYPE_100 = 2,

        TYPE_252 = 3,

        TYPE_288 = 4,
    }

    public enum CEP_FSTREAM_EXCEPTION : uint {
        OK = 0,            // 正常
        ERROR,             // エラー
        UACCESSEXCEPTION,  // アクセス権限の不足
        EXCEPTION,         // 例外
        NOTEXIST,          // 存在しないファイル/ディレクトリ
    }

    /// <summary>
    /// The codes fall into ranges: 1 and 2 for endings, 11 to 13 for setting and device problems,
    /// 21 and 22 for failures, with UnknownError apart at 9.
    /// </summary>
    public enum ColorReaderReturnValue{
             Finished = 1,
             Interrupted = 2,
             BadUserSetting = 11,
             DeviceNotFound = 12,
             DeviceRemoved = 13,
             Failure = 21,
             RfileWritingF = 22,
             UnknownError = 9,
    }

    public delegate void ColorReaderEventHandler(object sender, ColorReaderEventArgs e);  

    #endregion

    #region Color


    public static class ColorReaderLanguage {
        public const string Jpn = "Japanese";
        public const string EnUS = "English";
        public const string CHS = "SimpleChinese";
        public const string CHT = "TraditionalChinese";
        public const string KOR = "Korean";
    }

    public static class ColorMeterType {
        public const string I1PRO = "i1Pro";
        public const string I1PROUV = "i1Pro(UV-Cut)";
        public const string I1PRO2 = "i1Pro2";
        public const string I1IO2I1PRO = "i1IO2(i1Pro)";
        public const string I1IO2I1PROUV = "i1IO2(i1Pro UV-Cut)";
        public const string I1IO2I1PRO2 = "i1IO2(i1Pro2)";
        public const string I1ISIS = "i1iSis";
        public const string I1ISIS2 = "i1iSis2";
    }

    /// <summary>
    /// Backed by uint like CEP_CALIB_MESCHART, but numbered 1 to 6 without gaps.
    /// </summary>
    public enum COLOR_CEP_CALIB_MESCHART : uint
    {
        I1PRO_TYPE_105 = 1,
        I1PRO_TYPE_100 = 2,

        I1PRO_TYPE_252 = 3,
        I1PRO_TYPE_288 = 4,

        I1IO2_TYPE_100 = 5,

        I1IO2_TYPE_288 = 6,

    }

    public enum COLOR_CEP_FSTREAM_EXCEPTION : uint
    {
        COLOROK = 0,            // 正常
        COLORERROR,             // エラー
        COLORUACCESSEXCEPTION,  // アクセス権限の不足
        COLOREXCEPTION,         // 例外
        COLORNOTEXIST,          // 存在しないファイル/ディレクトリ
    }

    /// <summary>
    /// Each value is a comma-separated chart name followed by three integers, such as "Calibration
    /// / 105 Chart, 21, 5, 1". Some names repeat with the two middle numbers swapped, as in the 100
    /// Chart variants with "9, 12" and "12, 9". Code that splits these strings must use every
    /// field, not the name alone, to tell them apart.
    /// </summary>
    public static class ColorCalibrationColorChart
    {
        public const string SINGLE = "Other, 1, 1, 1";

        public const string I1ProCPMP1584Chart = "CPMP Full 1584, 22, 18, 4";
        public const string I1IO2CPMP1584Chart = "CPMP Full 1584 (V2.0), 33, 24, 2";
        public const string I1iSisCPMP1584Chart = "CPMP Full 1584 (A3), 36, 44, 1";
        public const string I1iSis2CPMP1584Chart = "CPMP Full 1584 (A4), 24, 33, 2";
        public const string CPMP1188Chart = "CPMP Standard 1188, 22, 18, 3";

        public const string Calib252Chart = "Calibration / 252 Chart, 21, 12, 1";
        public const string Calib105Chart = "Calibration / 105 Chart, 21, 5, 1";

        public const string I1ProCalib100Chart = "Calibration / 100 Chart, 9, 12, 1";
        public const string I1ProCalib100ChartVer2 = "Calibration / 100 Chart Ver2, 9, 12, 1";
        public const string I1IO2Calib100Chart = "Calibration / 100 Chart, 12, 9, 1";
        public const string I1IO2Calib100ChartVer2 = "Calibration / 100 Chart Ver2, 12, 9, 1";

        public const string I1ProCalib288Chart = "Calibration / 288 Chart, 9, 12, 3";
        public const string I1ProCalib288ChartVer2 = "Calibration / 288 Chart Ver2, 9, 12, 3";
        public const string I1IO2Calib288Chart = "Calibration / 288 Chart, 12, 9, 3";
        public const string I1IO2Calib288ChartVer2 = "Calibration / 288 Chart Ver2, 12, 9, 3";

        public const string I1ProCPMP256Chart = "CPMP Draft 256, 16, 16, 1";
    }

    #endregion

}
