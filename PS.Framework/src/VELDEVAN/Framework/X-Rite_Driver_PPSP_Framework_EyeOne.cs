namespace VELDEVAN.Framework
{
    /// <summary>
    /// EyeOneReader イベントハンドラ
    /// </summary>
    public delegate void EyeOneReaderEventHandler(object sender, EyeOneReaderEventArgs e);

    /// <summary>
    /// 計測時の照明条件
    /// </summary>
    public enum EyeOneIlluminationConditions
    {
        /// <summary>M0</summary>
        MZero = 0,

        /// <summary>M2</summary>
        MTwo = 2,
    }

    /// <summary>
    /// 計測モード
    /// </summary>
    public enum EyeOneMeasurementMode
    {
        /// <summary>ユーザー</summary>
        User = 0,

        /// <summary>ストリップ1回</summary>
        StripOnce = 1,

        /// <summary>ストリップ2回</summary>
        StripTwice = 2,

        /// <summary>パッチ</summary>
        Pathes = 3,
    }

    /// <summary>
    /// ツール上での言語指定
    /// </summary>
    public enum EyeOneReaderLanguage
    {
        /// <summary>OSに依存する</summary>
        Auto = 0x0000,

        /// <summary>日本語</summary>
        Jpn = 0x0411,

        /// <summary>米国英語</summary>
        EnUS = 0x0409,

        /// <summary>簡易中国語</summary>
        CHS = 0x0804,

        /// <summary>正式中国語</summary>
        CHT = 0x0404,

        /// <summary>韓国語</summary>
        KOR = 0x0412,
    }

    /// <summary>
    /// 返却値
    /// </summary>
    public enum EyeOneReaderReturnValue
    {
        /// <summary>測定終了</summary>
        Finished = 0,

        /// <summary>
        /// Implicit values follow UnknownError's numbering from Finished: Interrupted is 1,
        /// BadCommandLine 2, BadFileName 3, BadAppPath 4 and UnSupported 5.
        /// </summary>
        Interrupted,

        BadCommandLine,

        BadFileName,

        BadAppPath,

        /// <summary>
        /// Values 6 to 8 have no member, so a return code in that range casts to an unnamed value
        /// rather than to UnknownError.
        /// </summary>
        UnSupported,

        /// <summary>未知のエラー</summary>
        UnknownError = 9,
    }
}
