using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;
using System.Text;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Class for common error code
    /// </summary>
    public class CmsCommonErrCode
    {
        /// <summary>
        /// retry status value.
        /// </summary>
        private enum PROGRESS_STATUS : int
        {
            /// <summary>Unknown error</summary>
            CEP_RSC_ERR_CMS_UNKNOWN_ERROR = -1001,
            /// <summary>Other error</summary>
            CEP_RSC_ERR_CMS_UNSUPPORTED = -1002,
            /// <summary>Processing was canceled in the middle</summary>
            CEP_RSC_ERR_CMS_ABORTED = -1003,
            /// <summary>Failed resource securing process in creating profile</summary>
            CEP_RSC_ERR_CMS_ALLOCATE_ERROR = -1004,
            /// <summary>CMS initial setting file error</summary>
            CEP_RSC_ERR_CMS_INIFILE_ERROR = -1005,
            /// <summary>Failed color management process for R conversion at CMYK source condition</summary>
            CEP_RSC_ERR_CMS_PRESS_COV_NON_R = -1010,
            /// <summary>Failed color management process for G conversion at CMYK source condition</summary>
            CEP_RSC_ERR_CMS_PRESS_COV_NON_G = -1011,
            /// <summary>Failed color management process for B conversion at CMYK source condition</summary>
            CEP_RSC_ERR_CMS_PRESS_COV_NON_B = -1012,
            /// <summary>Failed color management process for W conversion at Neutral source condition</summary>
            CEP_RSC_ERR_CMS_PRESS_COV_NON_W = -1020,
            /// <summary>Failed color management process for C conversion at Neutral source condition</summary>
            CEP_RSC_ERR_CMS_PRESS_COV_NON_C = -1021,
            /// <summary>Failed color management process for M conversion at Neutral source condition</summary>
            CEP_RSC_ERR_CMS_PRESS_COV_NON_M = -1022,
            /// <summary>Failed color management process for Y conversion at Neutral source condition</summary>
            CEP_RSC_ERR_CMS_PRESS_COV_NON_Y = -1023,
            /// <summary>Failed color management process for K conversion at Neutral source condition</summary>
            CEP_RSC_ERR_CMS_PRESS_COV_NON_K = -1024,
            /// <summary>Failed color management process for W conversion at Neutral target condition</summary>
            CEP_RSC_ERR_CMS_PRINTER_COV_NON_W = -1030,
            /// <summary>Failed color management process for C conversion at Neutral target condition</summary>
            CEP_RSC_ERR_CMS_PRINTER_COV_NON_C = -1031,
            /// <summary>Failed color management process for M conversion at Neutral target condition</summary>
            CEP_RSC_ERR_CMS_PRINTER_COV_NON_M = -1032,
            /// <summary>Failed color management process for Y conversion at Neutral target condition</summary>
            CEP_RSC_ERR_CMS_PRINTER_COV_NON_Y = -1033,
            /// <summary>Failed color management process for K conversion at Neutral target condition</summary>
            CEP_RSC_ERR_CMS_PRINTER_COV_NON_K = -1034,
            /// <summary>Failed color management process due to difference of number of fluid channels (at CMYK Source condition)</summary>
            CEP_RSC_ERR_CMS_PRESS_NUM_DIFF = -1040,
            /// <summary>Failed color management process due to difference of number of fluid channels (at Neutral target condition)</summary>
            CEP_RSC_ERR_CMS_PRINTER_NUM_DIFF = -1041,
            /// <summary>Failed color management due to Invalid parameter</summary>
            CEP_RSC_ERR_CMS_ILLEGAL_PARAM = -1042,
            /// <summary>Specified color profile is invalid</summary>
            CEP_RSC_ERR_CMS_ILLEGAL_PROFILE = -1050,
            /// <summary>Error occurred when opening profile</summary>
            CEP_RSC_ERR_CMS_READ_ERROR = -1051,
            /// <summary>Error occurred when writing out profile</summary>
            CEP_RSC_ERR_CMS_WRITE_ERROR = -1052,
            /// <summary>Error occurred in main body profile</summary>
            CEP_RSC_ERR_CMS_DATA_ERROR = -1053,
            /// <summary>Specified file is not a color profile</summary>
            CEP_RSC_ERR_CMS_ILLEGAL_DATA_FORMAT = -1054,
            /// <summary>Cmyk did not match for K-only file</summary>
            CEP_RSC_ERR_CMS_ADDITIONAL_CMYK = -1055,
            /// <summary>Gray data in source profile for input linearization is not appropriate</summary>
            CEP_RSC_ERR_CMS_INNDEV_DATA_ERROR = -1056,
            /// <summary>Gray data in destination profile for output linearization is not appropriate</summary>
            CEP_RSC_ERR_CMS_OUTDEV_DATA_ERROR = -1057,
            /// <summary>Occurrence of absorbable error </summary>
            CEP_RSC_ERR_CMS_RETRY_ERROR = -1058,
            /// <summary>Occurrence of error due to absorbable error</summary>
            CEP_RSC_ERR_CMS_RETRY_ERROR_DETAIL = -1059,
            /// <summary>Profile synthesized from MWP failed</summary>
            CEP_RSC_ERR_CMS_ICC_MWP_ERROR = -1060,
            /// <summary>Multiple profiles are not compatible and unable to feedback</summary>
            CEP_RSC_ERR_CMS_FILE_CANNOT_FEEDBACK = -1071,
            /// <summary>Wrong mes file</summary>
            CEP_RSC_ERR_CMS_MESFILE_ERROR = -1072,
            /// <summary>The result of Final Base profile comparison shows a large deltaE value exceeding Accuracy option</summary>
            CEP_RSC_ERR_CMS_FBDELTAE_TOOMUCH = -1073,
            /// <summary>The format in the ICC profile is unrecognized or not feedback-compliant with Final Base method.</summary>
            CEP_RSC_ERR_CMS_FBPROF_FORMATERROR = -1074,
            /// <summary>The calling version exceeds the valid range.</summary>
            CEP_RSC_ERR_CMS_ICCVERSION_ERROR = -1075,
        }

        /// <summary>
        /// Message keys are built as "errorcode_" followed by the lower-cased enum name.
        /// </summary>
        private const string ERRORCODE = "errorcode";

        private const string UNDERLINE = "_";

        /// <summary>
        /// Gets the Error code message
        /// </summary>
        /// <param name="errCode">result code</param>
        /// <param name="name">Errorename</param>
        /// <returns>Isresult</returns>
        public static bool GetErrCodeMessage(ResourceResult errCode, string name)
        {
            // For example, ResourceResult.OtherErr gives the key "errorcode_othererr".
            StringBuilder title = new StringBuilder();
            title.Append(ERRORCODE);
            title.Append(UNDERLINE);
            title.Append(errCode.ToString().ToLower());
            // The message is only shown if the string resource exists and is not empty. A missing
            // key returns false so the caller can fall back to its own message.
            if (!string.IsNullOrEmpty(global::TalviTec.PPSP.Foundation.Resources.Messages.MessageStrings.ResourceManager.GetString(title.ToString())))
            {
               // The name is passed as the message argument, for example the profile name.
               AsyncMessage.ShowErrorMessage(null, title.ToString(), name);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets the Error code message
        /// </summary>
        /// <param name="processStatus">color management error code</param>
        /// <param name="name">name</param>
        /// <returns>Isresult</returns>
        public static bool GetProcessErrCodeMessage(int processStatus, string name)
        {
            ResourceResult errCode = ResourceResult.OtherErr;
            // The cast never fails: any int can be cast to the enum, and values outside the listed
            // codes fall to default.
            switch ((PROGRESS_STATUS)processStatus)
            {
                // Each case maps a code to the ResourceResult member with the same name, so a new
                // code needs an entry in both enums and a matching "errorcode_" string.
                case PROGRESS_STATUS.CEP_RSC_ERR_CMS_UNKNOWN_ERROR:
                    errCode = ResourceResult.CEP_RSC_ERR_CMS_UNKNOWN_ERROR;
                    break;
                case PROGRESS_STATUS.CEP_RSC_ERR_CMS_UNSUPPORTED:
                    errCode = ResourceResult.CEP_RSC_ERR_CMS_UNSUPPORTED;
                    break;
                case PROGRESS_STATUS.CEP_RSC_ERR_CMS_ABORTED:
                    errCode = ResourceResult.CEP_RSC_ERR_CMS_ABORTED;
                    break;
                case PROGRESS_STATUS.CEP_RSC_ERR_CMS_ALLOCATE_ERROR:
                    errCode = ResourceResult.CEP_RSC_ERR_CMS_ALLOCATE_ERROR;
                    break;
                case PROGRESS_STATUS.CEP_RSC_ERR_CMS_INIFILE_ERROR:
                    errCode = ResourceResult.CEP_RSC_ERR_CMS_INIFILE_ERROR;
                    break;
                case PROGRESS_STATUS.CEP_RSC_ERR_CMS_PRESS_COV_NON_R:
                    errCode = ResourceResult.CEP_RSC_ERR_CMS_PRESS_COV_NON_R;
                    break;
                case PROGRESS_STATUS.CEP_RSC_ERR_CMS_PRESS_COV_NON_G:
                    errCode = ResourceResult.CEP_RSC_ERR_CMS_PRESS_COV_NON_G;
                    break;
                case PROGRESS_STATUS.CEP_RSC_ERR_CMS_PRESS_COV_NON_B:
                    errCode = ResourceResult.CEP_RSC_ERR_CMS_PRESS_COV_NON_B;
                    break;
                case PROGRESS_STATUS.CEP_RSC_ERR_CMS_PRESS_COV_NON_W:
                    errCode = ResourceResult.CEP_RSC_ERR_CMS_PRESS_COV_NON_W;
                    break;
                case PROGRESS_STATUS.CEP_RSC_ERR_CMS_PRESS_COV_NON_C:
                    errCode = ResourceResult.CEP_RSC_ERR_CMS_PRESS_COV_NON_C;
                    break;
                case PROGRESS_STATUS.CEP_RSC_ERR_CMS_PRESS_COV_NON_M:
                    errCode = ResourceResult.CEP_RSC_ERR_CMS_PRESS_COV_NON_M;
                    break;
                case PROGRESS_STATUS.CEP_RSC_ERR_CMS_PRESS_COV_NON_Y:
                    errCode = ResourceResult.CEP_RSC_ERR_CMS_PRESS_COV_NON_Y;
                    break;
                case PROGRESS_STATUS.CEP_RSC_ERR_CMS_PRESS_COV_NON_K:
                    errCode = ResourceResult.CEP_RSC_ERR_CMS_PRESS_COV_NON_K;
                    break;
                case PROGRESS_STATUS.CEP_RSC_ERR_CMS_PRINTER_COV_NON_W:
                    errCode = ResourceResult.CEP_RSC_ERR_CMS_PRINTER_COV_NON_W;
                    break;
                case PROGRESS_STATUS.CEP_RSC_ERR_CMS_PRINTER_COV_NON_C:
                    errCode = ResourceResult.CEP_RSC_ERR_CMS_PRINTER_COV_NON_C;
                    break;
                case PROGRESS_STATUS.CEP_RSC_ERR_CMS_PRINTER_COV_NON_M:
                    errCode = ResourceResult.CEP_RSC_ERR_CMS_PRINTER_COV_NON_M;
                    break;
                case PROGRESS_STATUS.CEP_RSC_ERR_CMS_PRINTER_COV_NON_Y:
                    errCode = ResourceResult.CEP_RSC_ERR_CMS_PRINTER_COV_NON_Y;
                    break;
                case PROGRESS_STATUS.CEP_RSC_ERR_CMS_PRINTER_COV_NON_K:
                    errCode = ResourceResult.CEP_RSC_ERR_CMS_PRINTER_COV_NON_K;
                    break;
                case PROGRESS_STATUS.CEP_RSC_ERR_CMS_PRESS_NUM_DIFF:
                    errCode = ResourceResult.CEP_RSC_ERR_CMS_PRESS_NUM_DIFF;
                    break;
                case PROGRESS_STATUS.CEP_RSC_ERR_CMS_PRINTER_NUM_DIFF:
                    errCode = ResourceResult.CEP_RSC_ERR_CMS_PRINTER_NUM_DIFF;
                    break;
                case PROGRESS_STATUS.CEP_RSC_ERR_CMS_ILLEGAL_PARAM:
                    errCode = ResourceResult.CEP_RSC_ERR_CMS_ILLEGAL_PARAM;
                    break;
                case PROGRESS_STATUS.CEP_RSC_ERR_CMS_ILLEGAL_PROFILE:
                    errCode = ResourceResult.CEP_RSC_ERR_CMS_ILLEGAL_PROFILE;
                    break;
                case PROGRESS_STATUS.CEP_RSC_ERR_CMS_READ_ERROR:
                    errCode = ResourceResult.CEP_RSC_ERR_CMS_READ_ERROR;
                    break;
                case PROGRESS_STATUS.CEP_RSC_ERR_CMS_WRITE_ERROR:
                    errCode = ResourceResult.CEP_RSC_ERR_CMS_WRITE_ERROR;
                    break;
                case PROGRESS_STATUS.CEP_RSC_ERR_CMS_DATA_ERROR:
                    errCode = ResourceResult.CEP_RSC_ERR_CMS_DATA_ERROR;
                    break;
                case PROGRESS_STATUS.CEP_RSC_ERR_CMS_ILLEGAL_DATA_FORMAT:
                    errCode = ResourceResult.CEP_RSC_ERR_CMS_ILLEGAL_DATA_FORMAT;
                    break;
                case PROGRESS_STATUS.CEP_RSC_ERR_CMS_ADDITIONAL_CMYK:
                    errCode = ResourceResult.CEP_RSC_ERR_CMS_ADDITIONAL_CMYK;
                    break;
                case PROGRESS_STATUS.CEP_RSC_ERR_CMS_INNDEV_DATA_ERROR:
                    errCode = ResourceResult.CEP_RSC_ERR_CMS_INNDEV_DATA_ERROR;
                    break;
                case PROGRESS_STATUS.CEP_RSC_ERR_CMS_OUTDEV_DATA_ERROR:
                    errCode = ResourceResult.CEP_RSC_ERR_CMS_OUTDEV_DATA_ERROR;
                    break;
                case PROGRESS_STATUS.CEP_RSC_ERR_CMS_RETRY_ERROR:
                    errCode = ResourceResult.CEP_RSC_ERR_CMS_RETRY_ERROR;
                    break;
                case PROGRESS_STATUS.CEP_RSC_ERR_CMS_RETRY_ERROR_DETAIL:
                    errCode = ResourceResult.CEP_RSC_ERR_CMS_RETRY_ERROR_DETAIL;
                    break;
                case PROGRESS_STATUS.CEP_RSC_ERR_CMS_ICC_MWP_ERROR:
                    errCode = ResourceResult.CEP_RSC_ERR_CMS_ICC_MWP_ERROR;
                    break;
                case PROGRESS_STATUS.CEP_RSC_ERR_CMS_FILE_CANNOT_FEEDBACK:
                    errCode = ResourceResult.CEP_RSC_ERR_CMS_FILE_CANNOT_FEEDBACK;
                    break;
                case PROGRESS_STATUS.CEP_RSC_ERR_CMS_MESFILE_ERROR:
                    errCode = ResourceResult.CEP_RSC_ERR_CMS_MESFILE_ERROR;
                    break;
                case PROGRESS_STATUS.CEP_RSC_ERR_CMS_FBDELTAE_TOOMUCH:
                    errCode = ResourceResult.CEP_RSC_ERR_CMS_FBDELTAE_TOOMUCH;
                    break;
                case PROGRESS_STATUS.CEP_RSC_ERR_CMS_FBPROF_FORMATERROR:
                    errCode = ResourceResult.CEP_RSC_ERR_CMS_FBPROF_FORMATERROR;
                    break;
                case PROGRESS_STATUS.CEP_RSC_ERR_CMS_ICCVERSION_ERROR:
                    errCode = ResourceResult.CEP_RSC_ERR_CMS_ICCVERSION_ERROR;
                    break;
                // Unknown codes become OtherErr, so whether a message appears depends on an
                // "errorcode_othererr" string being present.
                default:
                    errCode = ResourceResult.OtherErr;
                    break;
            }
            // Returns false when no text exists for the code, so the caller should show its own
            // generic error.
            if (GetErrCodeMessage(errCode, name))
            {
                return true;
            }
            return false;
        }
    }
}
