/*
 * Groups the accounting enums as nested types, referenced as AccountStructure.ACC_JOB_STATE and so
 * on; the class holds nothing else. Most are numbered implicitly from zero in declaration order,
 * while ACC_JOB_CONV_EXIST and ACC_REP_END_STATE use powers of two.
 */
namespace TalviTec.PPSP.Services {
    public class AccountStructure {
        /// <summary>
        /// Values run from NONE at 0 to FAIL at 10 by position, so inserting a member shifts every
        /// later number.
        /// </summary>
        public enum ACC_JOB_STATE : uint {
            NONE,
            CONVERTING,
            CONVERT_END,
            RIPPING,
            RIP_END,
            PRINTING,
            PRINT_END,
            SAVEING,
            SAVE_END,
            CANCEL,
            FAIL,
        }
        
        
        
        /// <summary>
        /// Single bits from 1 to 8, so they combine by OR; no member is 0.
        /// </summary>
        public enum ACC_JOB_CONV_EXIST : uint {
            OPEINFO = 1,
            EXCEPTION = 2,
            GRASUMM = 4,
            WARNING = 8,
        }
        
        

        public enum ACC_PROCESS : uint {
            NONE,
            PRINT,
            SAVE,
        }
    
        /// <summary>
        /// Each error except NO_ERR is a distinct bit, so several can be ORed, for example DJDE_ERR
        /// | RSC_NOT_FOUND = 33. Without a [Flags] attribute, ToString prints such a combination as
        /// the bare number.
        /// </summary>
        public enum ACC_REP_END_STATE : uint {
            NO_ERR = 0,
            DJDE_ERR = 1,
            DATA_FORMAT_ERR = 2,
            FILE_FORMAT_ERR = 4,
            FILE_PROCESSING_ERR = 8,
            IMAGE_PROCESSING_ERR = 16,
            RSC_NOT_FOUND = 32,
            JOB_PARAMETER_ERR = 64,
            ILLEGAL_FUNCTION = 128,
            DATA_EXCEEDED_PAGE = 256,
            INTERNAL_ERR = 512,
            DATA_ON_EDGE = 1024,
        }
        
        
        
        public enum ACC_FEED : uint {
            NONE,
            MAIN,
            AUX,
            AUTO,
            SUB,
            EXTND,
            EXTND2,
            EXTND3,
            SAUTO,
            MSI,
            BULK,
        }
        
        
        public enum ACC_CUT_IN_LINE : uint {
            NONE,
            FRONT,
            BACK,
        }
        
    }
}
