/*
 * Holds the framework's shared option types: log encoding, market region, pointing device, printer
 * kind, product category, rated speed, resource kind, theme, BOM handling and validation result.
 * Each is a plain value set rather than a flag set, and the zero member is what an unset field of
 * that type holds.
 */
namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// ログの文字コード
    /// </summary>
    public enum LogCharCode : uint
    {
        /// <summary>
        /// Backed by uint, so casts from this type give unsigned values; Local is 0 and is the
        /// default.
        /// </summary>
        Local = 0,
        UTF8_wo_BOM = 1,
        UTF8_w_BOM = 2,
    }

    /// <summary>
    /// 販売地域
    /// </summary>
    public enum MarketRegionType
    {
        JP = 0,
        AP = 1,
        US = 2,
        EU = 3,
        OTHER = 4,
    }

    /// <summary>
    /// ポインティングデバイスの種類
    /// </summary>
    public enum PointingDeviceType
    {
        Mouse = 0,
        Touch = 1,
    }

    /// <summary>
    /// プリンタ機種の種類
    /// </summary>
    public enum PrinterModelType
    {
        Other = 0,
        Printer = 1,
        MF = 2,
    }

    /// <summary>
    /// 製品カテゴリ
    /// </summary>
    public enum ProductCategoryType
    {
        GA = 0,
        EPC = 1,
        TR = 2,
    }

    /// <summary>
    /// 定格速度
    /// </summary>
    public enum RatedSpeedType
    {
        /// <summary>
        /// Each value equals the speed number in its name, so (int)RSpped125 is 125; there is no
        /// zero member, so an unset field holds an unnamed value.
        /// </summary>
        RSpped100 = 100,
        RSpped110 = 110,
        RSpped125 = 125,
        RSpped136 = 136,
    }

    /// <summary>
    /// リソースの種類
    /// </summary>
    public enum ResourceType
    {
        Platform = 0,
        Device = 1,
        Feeder = 2,
        Stacker = 3,
        Finisher = 4,
        StandardFont = 5,
        OptionFont = 6,
        PaperSize = 7,
        TemplatejobProps = 8,
        DefaultMySettings = 9,
        ContextHelpAvailable = 10,
        Imposition = 11,
        Form = 12,
        Pagination = 13,
        Watermark = 14,
        ColorPatch = 15,
        Note = 16,
        CustomNote = 17,
        Trapping = 18,
        SpecialToner = 19,
        Stock = 20,
        UserTrc = 21,
        DensityAdjust = 22,
        DeviceLink = 23,
        CMYKInput = 24,
        RGBInput = 25,
        Output = 26,
        Spot = 27,
        Calib = 28,
        ColorSubst = 29,
        Tags = 30,
        Folder = 31,
        /// <summary>
        /// Custom jumps from the contiguous range 0 to 31 to 255.
        /// </summary>
        Custom = 255,
    }

    /// <summary>
    /// テーマの種類
    /// </summary>
    public enum ThemeType
    {
        Old = 0,
        Black = 1,
        White = 2,
        Ninth = 3,
        FFOEM = 4,
    }

    /// <summary>
    /// UTF BOM の扱い
    /// </summary>
    public enum UtfBomOption : uint
    {
        WithBOM = 0,
        WithoutBOM = 1,
        /// <summary>
        /// ALL is its own value 2, not WithBOM combined with WithoutBOM.
        /// </summary>
        ALL = 2,
    }

    /// <summary>
    /// 入力チェック結果
    /// </summary>
    public enum ValidationResult
    {
        /// <summary>
        /// OK is 0, so an unset result reads as OK.
        /// </summary>
        OK = 0,
        Error = 1,
    }
}
