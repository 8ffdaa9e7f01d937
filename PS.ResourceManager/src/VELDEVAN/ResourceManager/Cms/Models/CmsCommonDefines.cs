namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Define of constant, enum value.
    /// </summary>
    public class CmsCommonDefines
    {
        /// <summary>
        /// maximum value of paper height
        /// </summary>
        public const int SIZE_PAPER_HEIGHT_MAX = 276662;

        /// <summary>
        /// filename size define.
        /// </summary>
        public const uint COMM_FILE_NAME_SIZE = 256;

        /// <summary>
        /// resource name size define.
        /// </summary>
        public const uint COMM_RSC_NAME_SIZE = 192;

        /// <summary>
        /// filename size define including termination code.
        /// </summary>
        public const uint COMM_FILE_NAME_SIZE_INCL = 257;

        /// <summary>
        /// resournce name size define including termination code.
        /// </summary>
        public const uint COMM_RSC_NAME_SIZE_INCL = 193;

        /// <summary>
        /// MF link information define.
        /// </summary>
        public const int MF_ANCH_MAX = 32;

        /// <summary>
        /// Inkusages count for CHM2 define.
        /// </summary>
        public const int INKUSAGES_COUNT_CHM2 = 6;

        /// <summary>
        /// Resource identifiers
        /// </summary>
        public enum COLOR_RESOURCE_ID : int
        {
            /// <summary>
            /// AutoCreate profiles function path
            /// </summary>
            USERTRC = 1,

            /// <summary>
            /// Density Balance function path
            /// </summary>
            DENSITYADJUST = 2,

            /// <summary>
            /// Spot Color function path
            /// </summary>
            SPOT = 3,

            /// <summary>
            /// WorkFlow Calibration function path
            /// </summary>
            CALIBRATION = 4,

            /// <summary>
            /// Target function path
            /// </summary>
            TARGET = 5,

            /// <summary>
            /// Scanner Adjust function path
            /// </summary>
            SCANNERADJUST = 6,

            /// <summary>
            /// Color Replace function path
            /// </summary>
            COLORREPLACE = 7,

            /// <summary>
            /// Scan function path
            /// </summary>
            Scan = 8,
            
            /// <summary>
            /// CMS function path
            /// </summary>
            CMS = 9,
        }

        /// <summary>
        /// System resource kinds named in the message when a job's RIP data needs a resource that
        /// is missing; 0 means none.
        /// </summary>
        public enum RSC_SYS_TYPE : uint
        {
            IMPOSITION_TEMPLATE = 1,
            WATERMARK,
            SP_TONER_PATTERN,
            PRINTMARK,
            FORM,
            PAGENO,
            CUSTOM_MEMO,
            OPTION_MEMO,
            COLOR_PATCH,
            MEDIA,
        }

        /// <summary>
        /// Colour resource kinds of the same message; 0 means none.
        /// </summary>
        public enum RSC_COLOR_TYPE : uint
        {
            COLOR_SUBST = 1,
            TRAPPING,
            CMYK_DLP,
            CMYK_TARGET_ICC,
            CMYK_TARGET_MES,
            RGB_TARGET_ICC,
            RGB_TARGET_MES,
            PRINTER_ICC,
            PRINTER_MES,
        }

        /// <summary>
        /// Other resource kinds of the same message; 0 means none.
        /// </summary>
        public enum RSC_EXT_TYPE : uint
        {
            SYSTEM_SETTING = 1,
        }
    }
}
