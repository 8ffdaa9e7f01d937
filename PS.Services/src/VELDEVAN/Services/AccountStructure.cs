/*
 * Names unsigned numeric codes for cut-in position, feed source, job state, process kind and
 * end-of-job errors. The class holds no state, so the enums are used as nested types; for example,
 * AccountStructure.ACC_JOB_STATE.PRINTING is 5.
 */
namespace VELDEVAN.Services
{
    public class AccountStructure
    {
        public AccountStructure()
        {
        }

        public enum ACC_CUT_IN_LINE : uint
        {
            NONE = 0u,
            FRONT = 1u,
            BACK = 2u,
        }

        public enum ACC_FEED : uint
        {
            NONE = 0u,
            MAIN = 1u,
            AUX = 2u,
            AUTO = 3u,
            SUB = 4u,
            EXTND = 5u,
            EXTND2 = 6u,
            EXTND3 = 7u,
            SAUTO = 8u,
            MSI = 9u,
            BULK = 10u,
        }

        /// <summary>
        /// Members are distinct powers of two, so they combine with bitwise OR: OPEINFO | WARNING
        /// is 9. There is no zero member.
        /// </summary>
        public enum ACC_JOB_CONV_EXIST : uint
        {
            OPEINFO = 1u,
            EXCEPTION = 2u,
            GRASUMM = 4u,
            WARNING = 8u,
        }

        public enum ACC_JOB_STATE : uint
        {
            NONE = 0u,
            CONVERTING = 1u,
            CONVERT_END = 2u,
            RIPPING = 3u,
            RIP_END = 4u,
            PRINTING = 5u,
            PRINT_END = 6u,
            SAVEING = 7u,
            SAVE_END = 8u,
            CANCEL = 9u,
            FAIL = 10u,
        }

        public enum ACC_PROCESS : uint
        {
            NONE = 0u,
            PRINT = 1u,
            SAVE = 2u,
        }

        /// <summary>
        /// Each error is one bit and NO_ERR is 0. For example, DJDE_ERR | RSC_NOT_FOUND is 33, and
        /// (value &amp; 32) != 0 tests for RSC_NOT_FOUND.
        /// </summary>
        public enum ACC_REP_END_STATE : uint
        {
            NO_ERR = 0u,
            DJDE_ERR = 1u,
            DATA_FORMAT_ERR = 2u,
            FILE_FORMAT_ERR = 4u,
            FILE_PROCESSING_ERR = 8u,
            IMAGE_PROCESSING_ERR = 16u,
            RSC_NOT_FOUND = 32u,
            JOB_PARAMETER_ERR = 64u,
            ILLEGAL_FUNCTION = 128u,
            DATA_EXCEEDED_PAGE = 256u,
            INTERNAL_ERR = 512u,
            DATA_ON_EDGE = 1024u,
        }
    }
}
