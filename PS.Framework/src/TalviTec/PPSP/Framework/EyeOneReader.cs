/*
 * Defines the settings and result codes for a colorimeter read (illumination, measurement mode,
 * display language and return value), plus the delegate signature for read events.
 */
namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// 照明条件
    /// </summary>
    public enum EyeOneIlluminationConditions
    {
        MZero = 0,
        /// <summary>
        /// No member has the value 1, so casting 1 to this type gives an unnamed value.
        /// </summary>
        MTwo = 2,
    }

    /// <summary>
    /// 測定モード
    /// </summary>
    public enum EyeOneMeasurementMode
    {
        User = 0,
        StripOnce = 1,
        StripTwice = 2,
        Pathes = 3,
    }

    /// <summary>
    /// 測色器読み取りイベントハンドラ
    /// </summary>
    /// <param name="sender">送信元</param>
    /// <param name="e">イベント引数</param>
    public delegate void EyeOneReaderEventHandler(object sender, EyeOneReaderEventArgs e);

    /// <summary>
    /// 測色器の表示言語
    /// </summary>
    public enum EyeOneReaderLanguage
    {
        Auto = 0,
        Jpn = 1041,
        EnUS = 1033,
        CHS = 2052,
        CHT = 1028,
        KOR = 1042,
    }

    /// <summary>
    /// 測色器読み取りの戻り値
    /// </summary>
    public enum EyeOneReaderReturnValue
    {
        Finished = 0,
        Interrupted = 1,
        BadCommandLine = 2,
        BadFileName = 3,
        BadAppPath = 4,
        UnSupported = 5,
        /// <summary>
        /// Codes 6 to 8 are unnamed, and casting any integer to this type still succeeds without a
        /// check.
        /// </summary>
        UnknownError = 9,
    }
}
