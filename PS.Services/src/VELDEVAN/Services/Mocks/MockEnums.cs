/*
 * Enums and int constants that the mock services write into, or switch on in, the dictionaries
 * they answer with. ResourceType numbers the job-resource kinds, and EnumJobRSTypeV1 repeats some
 * of them as int constants. Most of the remaining enums hold one or two members, several nested in
 * static classes that only group them.
 */
namespace VELDEVAN.Services.Mocks
{
    // Kinds and codes that the mocks write into the dictionaries they answer with. Only the members
    // the mocks use; the job-resource kinds keep the numbers that the recipe calls pass.

    /// <summary>Job-resource (recipe) kinds, as the recipe calls pass them: the numbers of
    /// SettingCommonModel.JOB_RESOURCE_ID (PS.ResourceManager).</summary>
    public enum ResourceType
    {
        /// <summary>
        /// The numbers are explicit and not contiguous: 1 and 10 to 13 have no member. Casting one
        /// of those ints gives an unnamed ResourceType value that no switch over named members will
        /// match.
        /// </summary>
        Imposition = 2,
        Normalizer = 3,
        Trapping = 4,
        UserRegistmark = 5,
        Watermark = 6,
        SpecialToner = 7,
        PDFPreflight = 8,
        Form = 9,
        PageNumber = 14,
        CustomNote = 15,
        Note = 16,
        ColorPatch = 17,
        Lcds = 18,
        AFPDS = 19,
        Ipds = 20,
        Pcl = 21,
        Inspection = 22,
        InspectionLevel = 23,
        CustomImposer = 24,
    }

    /// <summary>The same job-resource kinds as integer codes, for switches over an int.</summary>
    public static class EnumJobRSTypeV1
    {
        /// <summary>
        /// Each constant is the enum member cast to int, which is a compile-time constant, so it
        /// can serve as a case label and follows any renumbering of ResourceType. 13 of the 19
        /// kinds have one; UserRegistmark, AFPDS, Ipds, Pcl, Inspection and InspectionLevel do not,
        /// and COLOR_DIAGNOSTIC maps to ColorPatch.
        /// </summary>
        public const int JOBRST_LAYOUT_IMPOSITION = (int)ResourceType.Imposition;
        public const int JOBRST_LAYOUT_NORMALIZER = (int)ResourceType.Normalizer;
        public const int JOBRST_LAYOUT_TRAPPING = (int)ResourceType.Trapping;
        public const int JOBRST_LAYOUT_WATERMARK = (int)ResourceType.Watermark;
        public const int JOBRST_LAYOUT_SPECIAL_TONER = (int)ResourceType.SpecialToner;
        public const int JOBRST_OBJECT_PDFPREFLIGHT = (int)ResourceType.PDFPreflight;
        public const int JOBRST_OBJECT_FORM = (int)ResourceType.Form;
        public const int JOBRST_LAYOUT_PAGENUMBER = (int)ResourceType.PageNumber;
        public const int JOBRST_LAYOUT_CUSTOM_NOTE = (int)ResourceType.CustomNote;
        public const int JOBRST_LAYOUT_NOTE = (int)ResourceType.Note;
        public const int JOBRST_LAYOUT_COLOR_DIAGNOSTIC = (int)ResourceType.ColorPatch;
        public const int JOBRST_CUSTOM_IMPOSITION = (int)ResourceType.CustomImposer;
        public const int JOBRST_LAYOUT_LCDS = (int)ResourceType.Lcds;
    }

    /// <summary>
    /// Distinct from DataDefinitions.JobType below. In this namespace the bare name JobType means
    /// this enum, and the nested one needs its class prefix.
    /// </summary>
    public enum JobType { PDF, JointJob, FORM, WATERMARK, IMPOSITION_TEMPLATE }

    public enum DataType { JDF }

    public enum Protocol { PSPR }

    public enum JobFormat { PDF }

    public enum MediaType { PAPER_TYPE_COMB_SLEEVE, PAPER_TYPE_COMB_BIND }

    public enum MediaThickness { PAPER_THICK_COATED_14, PAPER_THICK_MATTE }

    public enum MediaColor { ChromeYellow, PaperBlue }

    public enum FoldType { FatherZDoubleParallel, FatherPoor }

    public enum PunchType { PAPER_PUNCH_SET_NONE, PAPER_PUNCH_SET_MAX }

    public enum PunchHoles { PAPER_PUNCH_HOLE_2_ISO_23_DEG, PAPER_PUNCH_HOLE_8_ISO_28_REV }

    public enum StapleType { PAPER_FINISH_STAPLE_2, PAPER_FINISH_STITCH }

    public enum PaperSizeType { PAPER_SIZE_USER }

    public enum PaperSizeTypeEnum { USER_DEFINED }

    public enum OrgPaperSizeForAppType { USER_DEFINITION }

    public enum PrintRecType { PAPERSIZE }

    public enum PreflightSpotColorStatus { Unregistered, Registered }

    public enum SystemPrintComponentStatus { eExecPm, ePausePm }

    public enum InspectionMode { Source, Audit }

    public static class CommonStructures
    {
        /// <summary>
        /// PrinterStatus and PrinterStatusHoux have the same members but are separate types, so a
        /// value of one needs an explicit cast to become the other.
        /// </summary>
        public enum PrinterStatus { PJ_RESERVE, PJ_PAUSE }
        public enum PrinterStatusHoux { PJ_RESERVE, PJ_PAUSE }
        public enum PrinterStatusMode { PRNSTS_NOT_SHOW, PRNSTS_SHOW }
    }

    public static class DataDefinitions
    {
        public enum JobType { PDF }
        public enum ImpositionPhysicalPageRangeMode { Ignore }
        public enum PageRangeIndex { SETTING }
        public enum PerPagePrintPageLayout { PAGE_ORDER_LEFT_TO_RIGHT }
    }

    public static class UPRTStructuresDFVEnum
    {
        /// <summary>
        /// Members take the uint values 0 to 7 in declaration order, so inserting one renumbers
        /// every member after it.
        /// </summary>
        public enum UPD_OUT_COL : uint { NORMAL, PERMIT, PUNCH, PREPUNC, STAPLE, PRESTAP, OFFSET, BINDER }
    }

    public static class UPRTStructuresLFII20Enum
    {
        public enum UPD_SIG_IIT_COL : uint { IIT_WHITE, IIT_CLEAR }
        public enum UPD_OPERATE_MATERIAL_IIT : uint { IIT_TONER_RECLAIM_C, IIT_TONER_RECLAIM_OB, IIT_OB_WHITE, IIT_OB_CLEAR, IIT_BOX_WHITE, IIT_BOX_CLEAR }
    }
}

namespace VELDEVAN.KMUX
{
    /// <summary>Result codes of the secure-delete status the printer mock reports.</summary>
    public static class DD_SecurityLib
    {
        /// <summary>
        /// NONE is the only member and equals 0, so default(UPD_SECURITY_HDS_RESULT) and a zeroed
        /// field both read as NONE.
        /// </summary>
        public enum UPD_SECURITY_HDS_RESULT : uint { NONE }
    }
}
