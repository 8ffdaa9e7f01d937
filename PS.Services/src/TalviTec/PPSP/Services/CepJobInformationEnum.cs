/*
 * Nests the enums that describe job information: processing stage, error category, modes, job
 * type, processing result, state cause, system pages, held reason, list type, and the status of
 * deletion, conversion, thumbnails, page properties and spool. JOB_INFO_PROCESS and
 * JOB_INFO_LCDS_SYSTEM_PAGE use single bits, while the rest are plain codes, many numbered
 * implicitly from zero.
 */
namespace TalviTec.PPSP.Services {
    public class CepJobInformationEnum {
        /// <summary>
        /// Each stage is its own bit, so stages combine by OR, for example RECEIVE | RIP | PRINT =
        /// 21; NONE (0) is the empty combination.
        /// </summary>
        public enum JOB_INFO_PROCESS : uint {
            NONE = 0,
            RECEIVE = 1,
            IFS = 2,
            RIP = 4,
            RAS = 8,
            PRINT = 16,
        }
        
        public enum JOB_INFO_ERR_CAT : uint {
            CEP = 0,
            RIP = 1,
            BEP = 2,
        }

        public enum JOB_INFO_RECOVERY_MODE : uint {
            MANUAL,
            AUTO,
        }
        
        public enum JOB_INFO_PROC_MODE : uint {
            SPOOL,
            STREAM,
        }
        
        public enum JOB_INFO_EXP_SPOOL : uint {
            UNUSED,
            USED,
        }
        
        
        
        public enum JOB_INFO_JOB_TYPE : uint {
            NORMAL,
            BUILD,
            BLANK,
        }
        
        

        /// <summary>
        /// NONE to NO_JOB_LOG take 0 to 14 by position, so PROOF_PRINT = 15 follows with no gap,
        /// and PROC_DELETE and RECEIVE_CANCEL jump to 101 and 102. Inserting a member above
        /// NO_JOB_LOG would push it to 15, the same value as PROOF_PRINT.
        /// </summary>
        public enum JOB_INFO_PROCESSING_RESULT : uint {
            NONE,
            SUCCESS,
            CANCEL,
            ERROR,
            RIP,
            BEP,
            PS_PF,
            PS_PF_PRINT,
            DELETE,
            AUTO_DELETE,
            PDF_EXPORT,
            RSC_REGIST,
            RASTER,
            CONNECTION_FAILED,
            NO_JOB_LOG,
            PROOF_PRINT = 15,
            RUSH_PRINT = 16,
            RUSH_CANCEL = 17,
            PROOF_PRINT_RUSH_PRINT = 18,
            PROOF_PRINT_RUSH_CANCEL = 19,
            PRINT_WARNING = 20,
            RUSH_PRINT_WARNING = 21,
            PROC_DELETE = 101,
            RECEIVE_CANCEL = 102,
        }
        
        

        /// <summary>
        /// Codes sit in separate ranges: 0 to 5 with 4 unnamed, then 10000, 20000 to 20001, 50000
        /// to 50001 and 60000 to 60004.
        /// </summary>
        public enum JOB_INFO_STATE_CAUSE : uint {
            NONE = 0,
            FROMCLIENT = 1,
            FROMOPERATOR = 2,
            FROMSYSTEM = 3,
            FROMAUTODEL = 5,
            ERROR = 10000,
            RDRWARNING = 20000,
            JDRWARNING = 20001,
            RDRERROR = 50000,
            JDRERROR = 50001,
            JBMERR_RESRCLOCK = 60000,
            JBMERR_SYSTEMSTOP = 60001,
            JBMERR_DATASIZE_0 = 60002,
            JBMERR_JOBNOTACCEPT = 60003,
            JBMERR_END = 60004,
        }

        /// <summary>
        /// Single bits like JOB_INFO_PROCESS, for example OPRINFO | WARNING = 10.
        /// </summary>
        public enum JOB_INFO_LCDS_SYSTEM_PAGE : uint {
            NONE = 0,
            EXPAGE = 1,
            OPRINFO = 2,
            GRASUM = 4,
            WARNING = 8,
            EDGE_WARN = 16,
        }
        
        
        /// <summary>
        /// Values are set explicitly and declared out of numeric order; sorted by value they start
        /// RECEIVE 0, ERROR 3, PROC_END_WAITING 8, PROC_END_PAUSED 9 and end at COPY 129. They are
        /// not single bits: PROC_END_WAITING | PROC_END_PAUSED gives 9, which is PROC_END_PAUSED
        /// itself.
        /// </summary>
        public enum JOB_INFO_HELD_REASON : uint {
            RECEIVE = 0,
            PROC_END_WAITING = 8,
            PROC_CANCEL_WAITING = 12,
            ERROR = 3,
            PROC_END_PAUSED = 9,
            PROC_CANCEL_PAUSED = 13,
            PRINT_COMP_AUTO_COMP = 17,
            PRINT_COMP_AUTO_HELD = 49,
            PRINT_CANCEL = 21,
            OPERATION = 33,
            REGIST_RESOURCE = 65,
            COPY = 129,
        }
        
        
        public enum JOB_INFO_LIST_TYPE : uint {
            HELD_WAITING,
            HELD_PAUSED,
            COMPLETED,
            ERROR,
            PROCESSING,
        }
        
        

        public enum JOB_INFO_DELETE_STATUS : uint {
            NONE,
            DELETE,
            DELETE_FAIL,
        }
        
        
        /// <summary>
        /// FILTER_START takes 2 here, so SUCCESS is 3, while SUCCESS is 2 in the thumbnail and
        /// page-property enums; the same name carries a different number.
        /// </summary>
        public enum JOB_INFO_CONVERTER_STATUS : uint {
            NONE,
            PROCESSING,
            FILTER_START,
            SUCCESS,
            FAILURE,
            DELETING,
        }
        
        
        /// <summary>
        /// Matches JOB_INFO_PAGE_PROPERTY_STATUS number for number from 0 to 4 and adds
        /// PDF_CPSI_SUCCESS at 5.
        /// </summary>
        public enum JOB_INFO_INIT_THUMBNAIL_STATUS: uint {
            NONE,
            PROCESSING,
            SUCCESS,
            FAILURE,
            DELETING,
            PDF_CPSI_SUCCESS,
        }
        
        
        public enum JOB_INFO_PAGE_PROPERTY_STATUS: uint {
            NONE,
            PROCESSING,
            SUCCESS,
            FAILURE,
            DELETING,
        }
        
        

        public enum JOB_INFO_IN_SPOOL_STATUS : uint {
            NONE,
            NOT_EXIST,
            EXIST,
            ERROR,
        }
        
        

        /// <summary>
        /// NONE is 0 and so is the default value; UNCOMPLETED, COMPLETED and DELETING follow as 1,
        /// 2 and 3.
        /// </summary>
        public enum JOB_INFO_SPOOL_RESULT : uint {
            NONE,
            UNCOMPLETED,
            COMPLETED,
            DELETING,
        }
    }
}
