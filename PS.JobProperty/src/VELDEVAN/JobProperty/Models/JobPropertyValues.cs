using VELDEVAN.Services;

namespace VELDEVAN.JobProperty.Models
{
    // The values that the job property screens and models compare the job's settings against.
    // The sources name them but hold no definition: each type has the members its callers
    // use. A value that a caller, a mock or the TalviTec copy of the same code states is kept
    // (tray 25 for media selection, start type 1 for a given date and time, destination type 3
    // for the public account); a member that a caller sets apart from an unnamed "all"/"off"
    // setting starts at 1 (a specified page range at 3, after all, from-the-start and to-the-end);
    // the others are numbered in order.

    #region Trays and media

    /// <summary>
    /// The tray kinds a cover can come from: a medium chosen by name (COMM_TRAY.TRAY_MEDIA) or the
    /// interposer, which does not print (COMM_TRAY.TRAY_INTERPOSER).
    /// </summary>
    public enum TrayType { PAPER_TRAY = (int)CommonInfoEnum.COMM_TRAY.TRAY_MEDIA, COVER = (int)CommonInfoEnum.COMM_TRAY.TRAY_INTERPOSER }

    public static class TrayCollectionModel
    {
        /// <summary>Tray code of "select the medium by name" (COMM_TRAY.TRAY_MEDIA).</summary>
        public const int MEDIA_SELECTION_CODE = (int)CommonInfoEnum.COMM_TRAY.TRAY_MEDIA;
    }

    public enum UserInteractionEnum { USER_INTERACTION_MEDIA_SELECTION = TrayCollectionModel.MEDIA_SELECTION_CODE }

    /// <summary>
    /// Tray sources of the PCL tray lists that COMM_TRAY does not name. The driver's own tray takes
    /// the first value COMM_TRAY leaves free.
    /// </summary>
    public static class SyteRoEnum
    {
        public const CommonInfoEnum.COMM_TRAY PCL_SYTERO_DRIVER_TRAY = (CommonInfoEnum.COMM_TRAY)0x1C;
    }

    public enum ConnectionID { DeckOption }

    public enum COMM_MEDIA_SOURCE { COM_MEDIA_SRC_1ST_TRAY = 1, COM_MEDIA_SRC_1ST_TRAY_NO_STACK }

    public enum COMM_MEDIA_CHARACT { NotPreprint, Preprint }

    /// <summary>
    /// Kind of medium sent with a special page: the printer's medium for a medium chosen by name
    /// (tray 25), the job's media type for automatic and custom trays (0, 200), a tray's own
    /// medium otherwise; the values are the stock types the other version sends for those trays.
    /// </summary>
    public enum MediaType { COMM_MEDIATYPE_PRINTERMEDIA = 0, COMM_PPCMEDIA = 1, COMM_MEDIATYPE = 2 }

    public enum CommFdMainInfo : uint
    {
        E_TYPE_QUALITY, E_TYPE_NAME, E_TYPE_TYPE, E_TYPE_SIZE, E_TYPE_WEIGHT, E_TYPE_COLOR, E_TYPE_DRILL,
        E_TYPE_PREPRINTED, E_TYPE_TABBED, E_TYPE_FINE_GLOSS, E_TYPE_COATING, E_TYPE_GRAIN, E_TYPE_ASSIST,
        E_TYPE_TRAY, E_TYPE_LEADING_EDG_OFFSET, E_TYPE_SIDE_EDG_OFFSET, E_TYPE_CONV_MEDIA, E_TYPE_OUTPUTTYPE,
        E_TYPE_EXT_STAPLE_POSITION, E_TYPE_ZIGZAG_COPY_OFFSET, E_TYPE_LD_COLOR, E_TYPE_SP_TONER_COLORS,
        E_TYPE_CLUSTER, E_TYPE_FOLD, E_TYPE_JOB_TC_ALERT_NG, E_TYPE_ISMPURGE
    }

    #endregion

    #region Inserts and exceptions

    public enum InsertsPositionEnum { NONE_INSERTS, FRONT_PAGE, LAST_PAGE }

    public enum CoverSideEnum { COVER_SHEET }

    public enum JobPropsExceptionPageRangeModeItems { All, OE, OO }

    #endregion

    #region Page ranges, start and pagination

    public enum LogicalPageRangeModeEnum { SPECIFIED = 3 }

    public enum PhysicalPageRangeModeEnum { SPECIFIED = 3 }

    public enum OutputSheetRangeModeEnum { SPECIFIED = 3 }

    public enum PhysicalPrintPageRangeType { FromBeginningToThePage = 1, FromThePageToTheEnd, SpecifyPageRange }

    public enum OutputSheetRangeType { AllSheet, FromBeginningToTheSheet, FromThePageToTheEnd, SpecifyPageRange }

    public enum JPUIDefaultRange { JP_TYPE_PART = 1 }

    public enum RecordDivItemsEnum { RECORD_DIV_NONE }

    public enum FinisherRecordDevideType { NoDevide, ZFold }

    public enum AutoJobStartTypeEnum { SPECIFY_DATETIME = 1, SPECIFY_DAYOFWEEK, ELAPSED_TIME }

    public enum JobAutoStartTypeEnum { DateTimeSpecify = AutoJobStartTypeEnum.SPECIFY_DATETIME }

    public enum JobAcctPropTypeEnum { AutoPowerOffMakePubJobAccount = 3 }

    public enum JobPropPaginationMode { UseTemplate = 1 }

    public enum PaginationType { ON = 1 }

    public enum FittedToPaper { COMM_DOC_COPY_REDUCTION = 1 }

    #endregion

    #region Colour and image

    public enum ColorModeEnum { COLOR = 1 }

    public abstract partial class JobPropsBaseModel
    {
        public enum ColorConversionType { COLOR_MODE_COLOR = ColorModeEnum.COLOR }
    }

    public enum TE_COLOR { TE_MONO }

    public enum CalibrationType { Calibration = 1 }

    public enum SpotColorCorrectionSettingEnum : uint { SPECIFY_SPOT_CC_PROFILE_NAME }

    public enum SpotColorCorrectionEnum { DoNotPerformSimulation, SimulateByProfile }

    public enum ProfileUseType { OverAll, SingleOneByOne }

    public enum ColorPreferenceModeEnum { RenderingProfile_ByColor = 1 }

    public enum PrinterStandardType { PrinterStandard }

    public enum COMM_RENDERING_PROFILE_TYPE { COMM_RENDERING_PROFILE_TYPE_RIP_CORRECT }

    public enum TE_CMYK_CORRECTION_PROFILE : uint { SAMPLE_LIST }

    public enum TE_PDF_XINTENT : uint { Input }

    public enum TE_SPECIAL_PRINT_SETTING : uint { TE_SPCL_OMIT = 1 }

    public enum OVERPRINT_WARNING { OW_OFF, OW_OFF_BELOW_100K, OW_ON }

    public enum GraphicsTreatmentType : uint { Normal, AntiAliasing, Detail }

    public enum GraphicsTreatmentEnum { DoNotSpecify, KeepFineRuleColor, EnhanceFineRuleColor }

    public enum COMM_GRAPH_MODE : uint { COMM_GRAPH_MODE_BEST_SELECT, COMM_GRAPH_MODE_USER_EMPHASIS }

    public enum UMS_STRUCTURES { UMS_SEPMODE_PECOLORSEP_NO_GRAPHICS_NO_TEXT }

    public enum SPOT_COLOR_USE_MODE : uint { BACKGROUND }

    public enum SpTonerUseModeItems : uint { Black, ShadedAreaGeneration, Emboss }

    public enum SpTonerOverlayModeItems : uint { Delete }

    public enum SpTonerObjectFront : uint { VdpObject, ColorObject, MonoObject }

    public enum SpTonerObjectBack : uint { VdpObject, ColorObject, MonoObject }

    public enum SpTonerFrontCalibrationTypeItems : uint { Calibration = 1 }

    public enum SpTonerBackCalibrationTypeItems : uint { Calibration = 1 }

    public enum SpTonerFrontPlateReplaceSpotItems : uint { AddReplace = 1 }

    public enum SpTonerBackPlateReplaceSpotItems : uint { AddReplace = 1 }

    public enum SpTonerPageRangeModeItems : uint { SpecifyPageRange = 1 }

    public enum SpTonerPlateReplaceSpot : uint { その他の色 }

    public enum SpTonerColorReplaceSpace : uint { CMYK, RGB }

    public enum SpTonerSpecifyColorRangeBack : uint { 全ページ, 枚数指定 }

    public enum SpTonerPinkForMagenta : uint { 実施 = 1 }

    public enum SpTonerDensityLevelsBack : uint { マイナス3, マイナス2, マイナス1, 標準, プラス1, プラス2, プラス3 }

    /// <summary>Bit masks of the special-toner overlay object flags.</summary>
    public static class PC_Slog_Constants
    {
        public const uint PC_BitMask_0x000000000 = 0x00000000;
        public const uint PC_BitMask_0x000000003 = 0x00000003;
        public const uint PC_BitMask_0x000000030 = 0x00000030;
        public const uint PC_BitMask_0xfffffffc = 0xfffffffc;
        public const uint PC_BitMask_0xffffffcf = 0xffffffcf;
    }

    #endregion

    #region RIP and print mode

    public enum FileRipType { FileRipPrint, FileRipNoPrint }

    public enum PrintRipMode { STANDARD_RIP, LIGHT_RIP }

    public enum RIP_MODE_AUTO_SELECT { RIP_OFF }

    public enum RIP_MODE { RIP_HIGH_SPEED = 1 }

    public enum PT_RIP_ARRANGE : uint { RA_JOB, RA_CARD }

    public enum PRINTJOB_MODE { PM_CALIBRATION = 1 }

    public enum PrintPurgeMode { MODE_NONE, MODE_PRIORITY }

    public enum PreIconTypes { Use_Common, Use_Optional }

    public enum InspectionSettingModeItems { Template = 1, Level }

    public enum InspectionSettingModeEnum : uint { INSPECTION_SETTING_MODE_NONE, INSPECTION_SETTING_MODE_ONLY_DECODE }

    #endregion

    #region Layout and imposition

    public enum ImpositionTypeEnum { None, Kind, Repeat, NUP, Booklet }

    public static class ImpositionTypeCollectionModel
    {
        public enum ImpositionTypeEnum { IMPOSITION_TEMPLATE = 1, IMPOSITION_BOOKLET }
    }

    public enum ImpositionModeEnum { ImpositionCustomMode, StackCollate, StaggerBin, ChapterCollate }

    public enum ImpositionCustomEnum { StackCollate, StaggerBin, ChapterCollate }

    public enum ServiceImpositionKind { CustomImp }

    public enum COMM_IMPOSITION_MODE { COMM_IMPOSITION_MODE_NONE, COMM_IMPOSITION_MODE_FIMP, COMM_IMPOSITION_MODE_KIND, COMM_IMPOSITION_MODE_CUSTOM }

    public enum COMM_IMPOSITION_CUSTOM_MODE { COMM_IMPOSITION_CUSTOM_MODE_REPEAT, COMM_IMPOSITION_CUSTOM_MODE_NUP, COMM_IMPOSITION_CUSTOM_MODE_BOOKLET }

    public enum FIMPUIItem { FIMPTEMPLATE, NUP, BOOKLET, FIMPCUSTOM }

    public enum IMPO_PREVIEW_UI { IMPO_NO_BIND, IMPO_NUP_BIND, IMPO_SADDLE }

    public enum AutoLayoutTemplateEnum { Off, Booklet }

    public enum PageOrderType { RowAlignment }

    public enum CP_MODE_UI : uint { CP_NEXT = 1 }

    #endregion

    #region Output and finishing

    public enum COMM_DUPLEX_MODE { COM_SIMPLEX }

    public enum COMM_STAPLE_TYPE { COM_STAPLE_ANGLE }

    public enum COMM_PUNCH_MODE { COM_PUNCH_MODE_NONE }

    public enum OutputStackType : uint { COMM_OUTPUT_STCK_FACEDOWN, COMM_OUTPUT_STCK_FACEUP }

    public enum OutputDeliveryUIType
    {
        COMM_OUTPUT_DELI_FACEDOWN_NORMAL, COMM_OUTPUT_DELI_FACEDOWN_REVERSE, COMM_OUTPUT_DELI_FACEUP_NORMAL,
        COMM_OUTPUT_DELI_FACEUP_REVERSE, COMM_OUTPUT_DELI_SET_MODEL_VALUE
    }

    public enum CopyMarkMode : uint { COMM_COPY_MARK_NUM = 1, COMM_COPY_MARK_SWITCH }

    public enum PRINTJOB_OUTPUTMARK_MODE : uint { OUTPUTMARK_NONE }

    public enum StapleTypes { None, SaddleStitch, SaddleStitch3Staple }

    public enum PunchTypes { PunchTypeBooklet = 1 }

    public enum FoldTypes { None, FoldHalf, FoldTri }

    public enum OffsetEnum { None }

    public enum STAPLE_MODE { STAPLE_PERFECT_BINDING = 1, STAPLE_SQUARE_BINDING, STAPLE_FOLD_AND_STITCHING }

    public enum FOLD { FOLD_TYPE1U = 1, FOLD_TYPE1Z, FOLD_TYPE1L, FOLD_TYPE2L }

    public enum FOLD_EXMODE_TABLE { HALF_OUTSICE, HALF_INSIDE, Z_FOLD }

    public enum CREASE_MODE : uint { OVERLAP_NO }

    public enum CREASE_TABLE : uint { BiFold, CTriFold, ZTriFold, ZFoldRight, ZFoldLeft, GateFold, TwoParallelFold, AccordionFold, Custom }

    public enum VW_CREASE_TABLE : uint { TenPageAccordionFold = CREASE_TABLE.Custom + 1, TwelvePageAccordionFold }

    public enum CREASE_DIRECTION_TABLE : uint { Inward, Outward }

    public enum FIN_TABLE { FINISHING_BOOKLETSADDLESTICH_PREF_NOTRIM, FINISHING_BOOKLETSADDLESTICH_PREF_STAPLE, FINISHING_BOOKLETSADDLESTICH_PREF_STAPLE_TRIM }

    public static class ResultCode
    {
        public static class CreaseMode
        {
            public enum VCreaseMode : uint { MaxCreaseMode = VW_CREASE_TABLE.TwelvePageAccordionFold + 1 }
        }

        public static class TrimInfo
        {
            public enum TrimMode : uint { FinishSize, BleedWidth }
        }
    }

    #endregion

    /// <summary>Decimal places of the values shown from CEP units.</summary>
    public static class CEP_Constants
    {
        public const uint CEP_DECIMAL_PLACE_1 = 1;
        public const uint CEP_DECIMAL_PLACE_2 = 2;
        public const uint CEP_DECIMAL_PLACE_3 = 3;
    }

    /// <summary>
    /// Kinds held in PaperSizeItemModel.nPaperSizeType: 0 a size of the device's list (the lists
    /// filter on 0 for the plain sizes), 1 a size the user defined.
    /// </summary>
    public enum PaperSizeType : uint { Basic = 0, UserDefined = 1 }
}
