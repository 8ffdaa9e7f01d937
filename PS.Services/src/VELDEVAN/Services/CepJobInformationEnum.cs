namespace VELDEVAN.Services
{
    public class CepJobInformationEnum
    {
        /* HELD REASON */
        public enum JOB_INFO_HELD_REASON : uint
        {
            /// <summary>
            /// Each reason has a fixed value, and the list is not in numeric order (ERROR 0x03 sits
            /// among larger codes). Keep every value as it is when reordering or adding members.
            /// </summary>
            RECEIVE = 0x00,                     // Held
            PROC_END_WAITING = 0x08,            // Proc end waiting state
            PROC_CANCEL_WAITING = 0x0c,         // Proc cancel waiting state
            ERROR = 0x03,                       // Error held
            PROC_END_PAUSED = 0x09,             // Proc end held
            PROC_CANCEL_PAUSED = 0x0d,          // Proc cancel held
            PRINT_COMP_AUTO_COMP = 0x11,        // Done (auto completion)
            PRINT_COMP_AUTO_HELD = 0x31,        // Done (auto held)
            PRINT_CANCEL = 0x15,                // Print cancel
            OPERATION = 0x21,                   // Operator held
            REGIST_RESOURCE = 0x41,             // Resource registration
            COPY = 0x81,                        // copy held
        }

        /* JOB PROCESS */
        public enum JOB_INFO_PROCESS : uint
        {
            /// <summary>
            /// Each step is a distinct bit, so steps can be ORed, e.g. RECEIVE | RIP = 0x05. The
            /// enum has no [Flags], so ToString on such a combination gives the number rather than
            /// names.
            /// </summary>
            NONE = 0x00,                        // NONE
            RECEIVE = 0x01,                     // Receive
            IFS = 0x02,                         // IFS
            RIP = 0x04,                         // RIP
            RAS = 0x08,                         // Raster
            PRINT = 0x10,                       // Print
        }

        /* PROCESSING RESULT */
        public enum JOB_INFO_PROCESSING_RESULT : uint
        {
            /// <summary>
            /// Results run without gaps from 0x00 to 0x17, then jump to 0x65 and 0x66 (101 and 102)
            /// for PROC_DELETE and RECEIVE_CANCEL.
            /// </summary>
            NONE = 0x00,                        // NONE
            SUCCESS = 0x01,                     // Success
            CANCEL = 0x02,                      // Cancel
            ERROR = 0x03,                       // Error
            RIP = 0x04,                         // RIP
            BEP = 0x05,                         // BEP
            PS_PF = 0x06,                       // PS/PF
            PS_PF_PRINT = 0x07,                 // PS/PF print
            DELETE = 0x08,                      // Delete
            AUTO_DELETE = 0x09,                 // Auto delete
            PDF_EXPORT = 0x0a,                  // PDF export
            RSC_REGIST = 0x0b,                  // Resource registration
            RASTER = 0x0c,                      // Raster
            CONNECTION_FAILED = 0x0d,           // Connection failed
            NO_JOB_LOG = 0x0e,                  // No job log
            PROOF_PRINT = 0x0f,                 // PROOF PRINT
            RUSH_PRINT = 0x10,                  // RUSH PRINT
            RUSH_CANCEL = 0x11,                 // RUSH CANCEL
            PROOF_PRINT_RUSH_PRINT = 0x12,      // PROOF PRINT -> RUSH PRINT
            PROOF_PRINT_RUSH_CANCEL = 0x13,     // PROOF PRINT -> RUSH CANCEL
            PRINT_WARNING = 0x14,               // PRINT WARNING
            RUSH_PRINT_WARNING = 0x15,          // RUSH RPINT WARNING
            PERF_ESTIMATION = 0x16,             // PERFOMANCE ESTIMATION
            ESTIMATE_COVERAGE = 0x17,           // ESTIMATE COV
            PROC_DELETE = 0x65,                 // Proc delete
            RECEIVE_CANCEL = 0x66,              // Receive cancel
        }

        /* JOB LIST TYPE */
        public enum JOB_INFO_LIST_TYPE : uint
        {
            HELD_WAITING = 0,       // Held (waiting)
            HELD_PAUSED = 1,        // Held (paused)
            COMPLETED = 2,          // Completed
            ERROR = 3,              // Error
            PROCESSING = 4,         // Processing
        }

        /* ERROR CATEGORY */
        public enum JOB_INFO_ERR_CAT : uint
        {
            CEP = 0,
            RIP = 1,
            BEP = 2,
        }

        /* RECOVERY MODE */
        public enum JOB_INFO_RECOVERY_MODE : uint
        {
            MANUAL = 0,             // Manual
            AUTO = 1,               // Auto
        }

        /* PROC MODE */
        public enum JOB_INFO_PROC_MODE : uint
        {
            SPOOL = 0,
            STREAM = 1,
        };

        /* JOB TYPE */
        public enum JOB_INFO_JOB_TYPE : uint
        {
            NORMAL = 0,
            JOINT = 1,
            BLANK = 2,
            PROOF = 3,
            TEST_JOB = 4,
            CUSTOM   = 5,
            JOB_TYPE_SUB = 6,
            JOB_INFO_JOB_TYPE_PRINT = 7,
            FLOWPRINT = 8,
            CEP_JOB_INFO_SPLIT = 9,
            JOB_INFO_ACCOUNT_TYPE_GENERAL = 10,
            APPLY_IMAGE = 11,
            JOB_INFO_JOB_TYPE_PAGE = 12,
            JOB_INFO_JOB_TYPE_SCAN_JOB = 13,
            JOB_INFO_JOB_TYPE_COPY = 14,
            BUILD,
            BUILD_JOB,
            CHECK_PROOF,
            JOB_INFO_JOB_TYPE_JOIN,
            JOB_TYPE_COMBINEDJOB,
            _FS_GET_ATTR_I_JOB_TYPE_PACE
        };

        /* SPOOL RESULT */
        public enum JOB_INFO_SPOOL_RESULT : uint
        {
            NONE = 0,
            UNCOMPLETED = 1,
            COMPLETED = 2,
            DELETING = 3
        };

        /* Export spool */
        public enum JOB_INFO_EXP_SPOOL : uint
        {
            UNUSED = 0,
            USED = 1
        };

        /* In spool status */
        public enum JOB_INFO_IN_SPOOL_STATUS : uint
        {
            /// <summary>
            /// Implicit numbering gives NOT_EXIST 1, EXIST 2, ERROR 3, so inserting a member
            /// renumbers every one after it.
            /// </summary>
            NONE = 0,
            NOT_EXIST,
            EXIST,
            ERROR,
        };

        /* Page property status */
        public enum JOB_INFO_PAGE_PROPERTY_STATUS : uint
        {
            NONE = 0,
            PROCESSING,
            SUCCESS,
            FAILURE,
            DELETING,
        };

        /* PDF export status */
        public enum JOB_INFO_CONVERTER_STATUS : uint
        {
            /// <summary>
            /// Implicit numbering gives PROCESSING 1, FILTER_START 2, SUCCESS 3, FAILURE 4,
            /// DELETING 5.
            /// </summary>
            NONE = 0,       // No process
            PROCESSING,     // Processing
            FILTER_START,   // Filter startup
            SUCCESS,        // Successful end
            FAILURE,        // Error end
            DELETING        // Deleting
        };

        /* # TIFF receiving state */
        public enum JOB_INFO_TIFF_RECEIVING_STATUS : uint
        {
            NON_TARGET = 0,     // # Default non-TIFF jobs
            /// <summary>
            /// Implicit numbering gives WAITING 1, PROCESSING 2, END 3, while 0 stays for non-TIFF
            /// jobs.
            /// </summary>
            WAITING,            // # Reception waiting
            PROCESSING,         // # Receiving
            END                 // # Reception done
        }

        /* Delete state */
        public enum JOB_INFO_DELETE_STATUS : uint
        {
            NONE = 0,           // No process
            DELETE,             // NO.7979
            DELETE_FAIL,        // Delete failed
        };

        // # Thumbnail initial creation state
        public enum JOB_INFO_INIT_THUMBNAIL_STATUS : uint
        {
            NONE = 0,       //# No setup
            PROCESSING = 1, //# Processing
            SUCCESS = 2,    //# Successful file creation
            FAILURE = 3,    //# Failing file creation
            DELETING = 4,    //# Deleting
            /// <summary>
            /// Continues the run at 5, after DELETING 4.
            /// </summary>
            PDF_CPSI_SUCCESS = 5 //# Preview data creation completion by LcdsTypeToPdf path
        }

        // # LCDS system pages
        public enum JOB_INFO_LCDS_SYSTEM_PAGE : uint
        {
            /// <summary>
            /// Pages are single bits from 0x01 to 0x10 and can be ORed, e.g. EXPAGE | WARNING =
            /// 0x09. NONE (0) means no system page.
            /// </summary>
            NONE = 0,  // # No setup
            EXPAGE = 0x01 << 0,   // # Page for export jobs
            OPRINFO = 0x01 << 1,   // #Operator information page
            GRASUM = 0x01 << 2,   // #Statistical information page
            WARNING = 0x01 << 3,   // #Warning page
            EDGE_WARN = 0x01 << 4,   // #EDGE sharpness warning page
        }

        public enum JOB_INFO_STATE_CAUSE : uint
        {
            NONE = 0,
            FROMCLIENT,
            FROMOPERATOR,
            FROMSYSTEM,
            /// <summary>
            /// FROMAUTODEL is pinned at 5, which leaves 4 unused after FROMSYSTEM 3.
            /// </summary>
            FROMAUTODEL = 5,
            ERROR = 10000,
            RDRWARNING = 20000,
            /// <summary>
            /// Members after a pinned base count up from it: JDRWARNING 20001, JDRERROR 50001, and
            /// the JBMERR codes 60000 to 60004.
            /// </summary>
            JDRWARNING,
            RDRERROR = 50000,
            JDRERROR,
            JBMERR_RESRCLOCK = 60000,
            JBMERR_SYSTEMSTOP,
            JBMERR_DATASIZE_0,
            JBMERR_JOBNOTACCEPT,
            /// <summary>
            /// JBMERR_END takes 60004, and any code added before it pushes it up by one.
            /// </summary>
            JBMERR_END
        };
    }
}
