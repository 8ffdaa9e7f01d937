/*
 * Turns colour-management result codes into message resource keys and shows them as warnings or
 * errors. GetProcessErrCodeMessage maps a raw negative integer status to a ResourceResult through
 * the nested PROGRESS_STATUS enum, then hands it to GetErrCodeMessage. GetErrCodeMessage builds
 * the key "errorcode_" plus the lowercased enum name, checks that the message resources hold a
 * non-empty string for it, and sorts the code into warning or error. The two-argument overloads
 * run the same path and pass the result to ShowMessage, which picks a warning or an error call on
 * AsyncMessage. The class keeps no state beyond two string constants, so the calls can be made in
 * any order.
 */
using System;

namespace VELDEVAN.ResourceManager.Cms.Models {
    public class CmsCommonErrCode {
        /// <summary>
        /// Together with UNDERLINE this forms the key prefix, so ResourceResult.AllocateError
        /// becomes the key "errorcode_allocateerror".
        /// </summary>
        private const string ERRORCODE = "errorcode";
        private const string UNDERLINE = "_";
        
        /// <summary>
        /// Resolves a ResourceResult to a message key and a severity without showing anything. On
        /// success errMsg receives the key itself, not the looked-up text, and the two-argument
        /// overloads pass that key on to AsyncMessage. On failure it returns false and leaves both
        /// ref arguments exactly as the caller passed them. The name argument takes no part in this
        /// decision.
        /// </summary>
        public static bool GetErrCodeMessage(VELDEVAN.PrintService.ResourceResult errCode, string name, ref string errMsg, ref bool isWarningMsg) {
            System.Text.StringBuilder errMessgeString = new System.Text.StringBuilder();
            errMessgeString.Append(ERRORCODE);
            errMessgeString.Append(UNDERLINE);
            // The enum member name is lowercased, so the resource entries must be keyed in
            // lowercase, for example "errorcode_pressconnonr" would not match while
            // "errorcode_presscovnonr" for PressCovNonR would.
            errMessgeString.Append(errCode.ToString().ToLower());
            // ResourceManager.GetString returns null when no entry exists for the current UI
            // culture or its fallbacks. A null or an empty string both count as "no message",
            // which is the only way this method returns false.
            if (!string.IsNullOrEmpty(VELDEVAN.Foundation.Resources.Messages.MessageStrings.ResourceManager.GetString(errMessgeString.ToString()))) {
                errMsg = errMessgeString.ToString();
                // Only the listed codes are warnings: the press and printer coverage codes, the
                // two colour-count differences, IllegalParam, IccMwpError, the feedback-on code,
                // MesfileError and the delta E overflow. Every other code that has a message, such
                // as ReadError or IllegalProfile, is shown as an error. A new warning code has to
                // be added to this list and also needs its own resource entry.
                switch (errCode) {
                    case VELDEVAN.PrintService.ResourceResult.AllocateError:
                    case VELDEVAN.PrintService.ResourceResult.InifileError:
                    case VELDEVAN.PrintService.ResourceResult.PressCovNonR:
                    case VELDEVAN.PrintService.ResourceResult.PressCovNonG:
                    case VELDEVAN.PrintService.ResourceResult.PressCovNonB:
                    case VELDEVAN.PrintService.ResourceResult.PressCovNonW:
                    case VELDEVAN.PrintService.ResourceResult.PressCovNonC:
                    case VELDEVAN.PrintService.ResourceResult.PressCovNonM:
                    case VELDEVAN.PrintService.ResourceResult.PressCovNonY:
                    case VELDEVAN.PrintService.ResourceResult.PressCovNonK:
                    case VELDEVAN.PrintService.ResourceResult.PrinterCovNonW:
                    case VELDEVAN.PrintService.ResourceResult.PrinterCovNonC:
                    case VELDEVAN.PrintService.ResourceResult.PrinterCovNonM:
                    case VELDEVAN.PrintService.ResourceResult.PrinterCovNonY:
                    case VELDEVAN.PrintService.ResourceResult.PrinterCovNonK:
                    case VELDEVAN.PrintService.ResourceResult.UCM_RES_CMS_PRESS_NUM_DIFF:
                    case VELDEVAN.PrintService.ResourceResult.UCM_RES_CMS_PRINTER_NUM_DIFF:
                    case VELDEVAN.PrintService.ResourceResult.IllegalParam:
                    case VELDEVAN.PrintService.ResourceResult.IccMwpError:
                    case VELDEVAN.PrintService.ResourceResult.UCR_RES_CMS_PROFILE_FEEDBACK_ON:
                    case VELDEVAN.PrintService.ResourceResult.MesfileError:
                    case VELDEVAN.PrintService.ResourceResult.UCM_RES_CMS_DELTAE_OVER:
                        isWarningMsg = true;
                        break;
                    default:
                        isWarningMsg = false;
                        break;
                }
                // True here means only that a non-empty resource entry was found for the key, not
                // that the code was a failure.
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Converts a colour processing status into a message key and severity by mapping it onto
        /// ResourceResult and reusing GetErrCodeMessage. The ref arguments follow the same rules:
        /// they change only when the method returns true.
        /// </summary>
        public static bool GetProcessErrCodeMessage(int processStatus, string name, ref string errMsg, ref bool isWarningMsg) {
            // Starts at OK so that any status not listed below falls through as OK.
            VELDEVAN.PrintService.ResourceResult errorCode = VELDEVAN.PrintService.ResourceResult.OK;
            // PROGRESS_STATUS is cast to int so that the raw status can be switched on directly.
            // For example, -1073 matches CEP_RSC_ERR_CMS_FBDELTAE_TOOMUCH, maps to
            // UCM_RES_CMS_DELTAE_OVER and is then shown as a warning.
            switch (processStatus) {
                case (int)PROGRESS_STATUS.CEP_RSC_ERR_CMS_UNKNOWN_ERROR:
                    errorCode = VELDEVAN.PrintService.ResourceResult.UCM_RES_CMS_UNKNOWN_ERROR;
                    break;
                case (int)PROGRESS_STATUS.CEP_RSC_ERR_CMS_UNSUPPORTED:
                    errorCode = VELDEVAN.PrintService.ResourceResult.UCM_RES_CMS_UNSUPPORTED;
                    break;
                case (int)PROGRESS_STATUS.CEP_RSC_ERR_CMS_ABORTED:
                    errorCode = VELDEVAN.PrintService.ResourceResult.Aborted;
                    break;
                case (int)PROGRESS_STATUS.CEP_RSC_ERR_CMS_ALLOCATE_ERROR:
                    errorCode = VELDEVAN.PrintService.ResourceResult.AllocateError;
                    break;
                case (int)PROGRESS_STATUS.CEP_RSC_ERR_CMS_INIFILE_ERROR:
                    errorCode = VELDEVAN.PrintService.ResourceResult.InifileError;
                    break;
                case (int)PROGRESS_STATUS.CEP_RSC_ERR_CMS_PRESS_COV_NON_R:
                    errorCode = VELDEVAN.PrintService.ResourceResult.PressCovNonR;
                    break;
                case (int)PROGRESS_STATUS.CEP_RSC_ERR_CMS_PRESS_COV_NON_G:
                    errorCode = VELDEVAN.PrintService.ResourceResult.PressCovNonG;
                    break;
                case (int)PROGRESS_STATUS.CEP_RSC_ERR_CMS_PRESS_COV_NON_B:
                    errorCode = VELDEVAN.PrintService.ResourceResult.PressCovNonB;
                    break;
                case (int)PROGRESS_STATUS.CEP_RSC_ERR_CMS_PRESS_COV_NON_W:
                    errorCode = VELDEVAN.PrintService.ResourceResult.PressCovNonW;
                    break;
                case (int)PROGRESS_STATUS.CEP_RSC_ERR_CMS_PRESS_COV_NON_C:
                    errorCode = VELDEVAN.PrintService.ResourceResult.PressCovNonC;
                    break;
                case (int)PROGRESS_STATUS.CEP_RSC_ERR_CMS_PRESS_COV_NON_M:
                    errorCode = VELDEVAN.PrintService.ResourceResult.PressCovNonM;
                    break;
                case (int)PROGRESS_STATUS.CEP_RSC_ERR_CMS_PRESS_COV_NON_Y:
                    errorCode = VELDEVAN.PrintService.ResourceResult.PressCovNonY;
                    break;
                case (int)PROGRESS_STATUS.CEP_RSC_ERR_CMS_PRESS_COV_NON_K:
                    errorCode = VELDEVAN.PrintService.ResourceResult.PressCovNonK;
                    break;
                case (int)PROGRESS_STATUS.CEP_RSC_ERR_CMS_PRINTER_COV_NON_W:
                    errorCode = VELDEVAN.PrintService.ResourceResult.PrinterCovNonW;
                    break;
                case (int)PROGRESS_STATUS.CEP_RSC_ERR_CMS_PRINTER_COV_NON_C:
                    errorCode = VELDEVAN.PrintService.ResourceResult.PrinterCovNonC;
                    break;
                case (int)PROGRESS_STATUS.CEP_RSC_ERR_CMS_PRINTER_COV_NON_M:
                    errorCode = VELDEVAN.PrintService.ResourceResult.PrinterCovNonM;
                    break;
                case (int)PROGRESS_STATUS.CEP_RSC_ERR_CMS_PRINTER_COV_NON_Y:
                    errorCode = VELDEVAN.PrintService.ResourceResult.PrinterCovNonY;
                    break;
                case (int)PROGRESS_STATUS.CEP_RSC_ERR_CMS_PRINTER_COV_NON_K:
                    errorCode = VELDEVAN.PrintService.ResourceResult.PrinterCovNonK;
                    break;
                case (int)PROGRESS_STATUS.CEP_RSC_ERR_CMS_PRESS_NUM_DIFF:
                    errorCode = VELDEVAN.PrintService.ResourceResult.UCM_RES_CMS_PRESS_NUM_DIFF;
                    break;
                case (int)PROGRESS_STATUS.CEP_RSC_ERR_CMS_PRINTER_NUM_DIFF:
                    errorCode = VELDEVAN.PrintService.ResourceResult.UCM_RES_CMS_PRINTER_NUM_DIFF;
                    break;
                case (int)PROGRESS_STATUS.CEP_RSC_ERR_CMS_ILLEGAL_PARAM:
                    errorCode = VELDEVAN.PrintService.ResourceResult.IllegalParam;
                    break;
                case (int)PROGRESS_STATUS.CEP_RSC_ERR_CMS_ILLEGAL_PROFILE:
                    errorCode = VELDEVAN.PrintService.ResourceResult.IllegalProfile;
                    break;
                case (int)PROGRESS_STATUS.CEP_RSC_ERR_CMS_READ_ERROR:
                    errorCode = VELDEVAN.PrintService.ResourceResult.ReadError;
                    break;
                case (int)PROGRESS_STATUS.CEP_RSC_ERR_CMS_WRITE_ERROR:
                    errorCode = VELDEVAN.PrintService.ResourceResult.WriteError;
                    break;
                case (int)PROGRESS_STATUS.CEP_RSC_ERR_CMS_DATA_ERROR:
                    errorCode = VELDEVAN.PrintService.ResourceResult.DataError;
                    break;
                case (int)PROGRESS_STATUS.CEP_RSC_ERR_CMS_ILLEGAL_DATA_FORMAT:
                    errorCode = VELDEVAN.PrintService.ResourceResult.IllegalDataFormat;
                    break;
                // AdditionalCMYK is not on the warning list in GetErrCodeMessage, so it is treated
                // as an error if it has a message.
                case (int)PROGRESS_STATUS.CEP_RSC_ERR_CMS_ADDITIONAL_CMYK:
                    errorCode = VELDEVAN.PrintService.ResourceResult.AdditionalCMYK;
                    break;
                case (int)PROGRESS_STATUS.CEP_RSC_ERR_CMS_INNDEV_DATA_ERROR:
                    errorCode = VELDEVAN.PrintService.ResourceResult.InndevDataError;
                    break;
                case (int)PROGRESS_STATUS.CEP_RSC_ERR_CMS_OUTDEV_DATA_ERROR:
                    errorCode = VELDEVAN.PrintService.ResourceResult.OutdevDataError;
                    break;
                // RetryError and RetryErrorDetail map to separate results, so each one needs its
                // own resource entry.
                case (int)PROGRESS_STATUS.CEP_RSC_ERR_CMS_RETRY_ERROR:
                    errorCode = VELDEVAN.PrintService.ResourceResult.RetryError;
                    break;
                case (int)PROGRESS_STATUS.CEP_RSC_ERR_CMS_RETRY_ERROR_DETAIL:
                    errorCode = VELDEVAN.PrintService.ResourceResult.RetryErrorDetail;
                    break;
                case (int)PROGRESS_STATUS.CEP_RSC_ERR_CMS_ICC_MWP_ERROR:
                    errorCode = VELDEVAN.PrintService.ResourceResult.IccMwpError;
                    break;
                // Here the mapping is cross-named: the feedback status becomes
                // UCR_RES_CMS_PROFILE_FEEDBACK_ON, and the lookup key comes from that target name,
                // not from this status name.
                case (int)PROGRESS_STATUS.CEP_RSC_ERR_CMS_FILE_CANNOT_FEEDBACK:
                    errorCode = VELDEVAN.PrintService.ResourceResult.UCR_RES_CMS_PROFILE_FEEDBACK_ON;
                    break;
                case (int)PROGRESS_STATUS.CEP_RSC_ERR_CMS_MESFILE_ERROR:
                    errorCode = VELDEVAN.PrintService.ResourceResult.MesfileError;
                    break;
                case (int)PROGRESS_STATUS.CEP_RSC_ERR_CMS_FBDELTAE_TOOMUCH:
                    errorCode = VELDEVAN.PrintService.ResourceResult.UCM_RES_CMS_DELTAE_OVER;
                    break;
                case (int)PROGRESS_STATUS.CEP_RSC_ERR_CMS_FBPROF_FORMATERROR:
                    errorCode = VELDEVAN.PrintService.ResourceResult.FbprofFormatError;
                    break;
                case (int)PROGRESS_STATUS.CEP_RSC_ERR_CMS_ICCVERSION_ERROR:
                    errorCode = VELDEVAN.PrintService.ResourceResult.IccVersionError;
                    break;
                // Any unlisted value, such as 0, a positive number or -1099, becomes OK. The
                // outcome then depends only on whether a non-empty "errorcode_ok" entry exists.
                default:
                    errorCode = VELDEVAN.PrintService.ResourceResult.OK;
                    break;
            }
            // Severity and key come entirely from GetErrCodeMessage. This method adds only the
            // integer-to-enum step.
            if (GetErrCodeMessage(errorCode, name, ref errMsg, ref isWarningMsg)) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Status values as returned by the colour processing side, all negative and grouped in
        /// blocks: -1001 to -1005 general, -1010 to -1024 press coverage, -1030 to -1034 printer
        /// coverage, -104x count and parameter, -105x profile, file and data, -1060 ICC type, and
        /// -1071 to -1075 feedback. The values have gaps, so the mapping has to be matched case by
        /// case rather than by offset.
        /// </summary>
        enum PROGRESS_STATUS {
            /// <summary>不明なエラー(異常終了)</summary>
            CEP_RSC_ERR_CMS_UNKNOWN_ERROR = -1001,
            /// <summary>未対応(複数回実行エラー)</summary>
            CEP_RSC_ERR_CMS_UNSUPPORTED = -1002,
            /// <summary>アボート(Color BALANCE Manager 中断要求)</summary>
            CEP_RSC_ERR_CMS_ABORTED = -1003,
            /// <summary>内部資源確保エラー</summary>
            CEP_RSC_ERR_CMS_ALLOCATE_ERROR = -1004,
            /// <summary>初期化ファイルエラー</summary>
            CEP_RSC_ERR_CMS_INIFILE_ERROR = -1005,

            // 4.0CxD
          /// <summary> 校正用プリンタ色域情報R色がすべて下回っています </summary>
            CEP_RSC_ERR_CMS_PRESS_COV_NON_R = -1010,
          /// <summary> 校正用プリンタ色域情報G色がすべて下回っています </summary>
            CEP_RSC_ERR_CMS_PRESS_COV_NON_G = -1011,
          /// <summary> 校正用プリンタ色域情報B色がすべて下回っています </summary>
            CEP_RSC_ERR_CMS_PRESS_COV_NON_B = -1012,
          /// <summary> 校正用プリンタ色域情報W色がすべて下回っています </summary>
            CEP_RSC_ERR_CMS_PRESS_COV_NON_W = -1020,
          /// <summary> 校正用プリンタ色域情報C色がすべて下回っています </summary>
            CEP_RSC_ERR_CMS_PRESS_COV_NON_C = -1021,
          /// <summary> 校正用プリンタ色域情報M色がすべて下回っています </summary>
            CEP_RSC_ERR_CMS_PRESS_COV_NON_M = -1022,
          /// <summary> 校正用プリンタ色域情報Y色がすべて下回っています </summary>
            CEP_RSC_ERR_CMS_PRESS_COV_NON_Y = -1023,
          /// <summary> 校正用プリンタ色域情報K色がすべて下回っています </summary>
            CEP_RSC_ERR_CMS_PRESS_COV_NON_K = -1024,
          /// <summary> 本機色域情報W色がすべて下回っています </summary>
            CEP_RSC_ERR_CMS_PRINTER_COV_NON_W = -1030,
          /// <summary> 本機色域情報C色がすべて下回っています </summary>
            CEP_RSC_ERR_CMS_PRINTER_COV_NON_C = -1031,
          /// <summary> 本機色域情報M色がすべて下回っています </summary>
            CEP_RSC_ERR_CMS_PRINTER_COV_NON_M = -1032,
          /// <summary> 本機色域情報Y色がすべて下回っています </summary>
            CEP_RSC_ERR_CMS_PRINTER_COV_NON_Y = -1033,
          /// <summary> 本機色域情報K色がすべて下回っています </summary>
            CEP_RSC_ERR_CMS_PRINTER_COV_NON_K = -1034,
          /// <summary> 校正用プリンタ色域情報 :基本色数が上限値を超えプロセス色数として扱える色数を超えています </summary>
            CEP_RSC_ERR_CMS_PRESS_NUM_DIFF = -1040,
          /// <summary> 本機色域情報 :基本色数が上限値を超えプロセス色数として扱える色数を超えています </summary>
            CEP_RSC_ERR_CMS_PRINTER_NUM_DIFF = -1041,
          /// <summary> 仕様の許容範囲外の引数未指定 </summary>
            CEP_RSC_ERR_CMS_ILLEGAL_PARAM = -1042,
          /// <summary> 途中経路または終点プロファイルに無効なファイルフォーマット </summary>
            CEP_RSC_ERR_CMS_ILLEGAL_PROFILE = -1050,
          /// <summary> ファイルリード(読み込み)エラー </summary>
            CEP_RSC_ERR_CMS_READ_ERROR = -1051,
          /// <summary> ファイルライト(書き込み)エラー </summary>
            CEP_RSC_ERR_CMS_WRITE_ERROR = -1052,
          /// <summary> 不正入力データ </summary>
            CEP_RSC_ERR_CMS_DATA_ERROR = -1053,
          /// <summary> 色処理仕様範囲を超える不正な文字列での指定 </summary>
            CEP_RSC_ERR_CMS_ILLEGAL_DATA_FORMAT = -1054,
          /// <summary> 仕様の許容範囲の4色以上で指定された条件がすでにCMYKのプロファイル要求 </summary>
            CEP_RSC_ERR_CMS_ADDITIONAL_CMYK = -1055,
          /// <summary> 入力側ICCプロファイルの内部データ形式が不正 </summary>
            CEP_RSC_ERR_CMS_INNDEV_DATA_ERROR = -1056,
          /// <summary> 出力側ICCプロファイルの内部データ形式が不正 </summary>
            CEP_RSC_ERR_CMS_OUTDEV_DATA_ERROR = -1057,
          /// <summary> 作成中のリトライ上限 </summary>
            CEP_RSC_ERR_CMS_RETRY_ERROR = -1058,
          /// <summary> 作成中のリトライ上限で評価値内 </summary>
            CEP_RSC_ERR_CMS_RETRY_ERROR_DETAIL = -1059,
          /// <summary> ICCであってMWPでない </summary>
            CEP_RSC_ERR_CMS_ICC_MWP_ERROR = -1060,
          /// <summary> 色フィードバックファイルにカラーパッチ出力指示がない </summary>
            CEP_RSC_ERR_CMS_FILE_CANNOT_FEEDBACK = -1071,
          /// <summary> 測定ファイルが不正("2" または "3" 及び"4"のみ有効） </summary>
            CEP_RSC_ERR_CMS_MESFILE_ERROR = -1072,
          /// <summary> 色フィードバック時にΔEが7以上の場合 </summary>
            CEP_RSC_ERR_CMS_FBDELTAE_TOOMUCH = -1073,
          /// <summary> フィードバック用プロファイルの形式が不正 </summary>
            CEP_RSC_ERR_CMS_FBPROF_FORMATERROR = -1074,
          /// <summary> ICC profileのバージョンチェックでアプリとの差があった場合 </summary>
            CEP_RSC_ERR_CMS_ICCVERSION_ERROR = -1075,
        }

        /// <summary>
        /// Shows the message of a ResourceResult, naming the resource, when one exists: a warning
        /// or an error as GetErrCodeMessage classifies it. Returns whether a message was shown.
        /// </summary>
        public static bool GetErrCodeMessage(VELDEVAN.PrintService.ResourceResult errCode, string name) {
            // These starting values are used only as placeholders for the ref call. On the false
            // path they are thrown away, so nothing is shown.
            string errMsg = string.Empty;
            bool isWarningMsg = false;
            // If no message exists for the code, the method returns false without showing
            // anything.
            if (!GetErrCodeMessage(errCode, name, ref errMsg, ref isWarningMsg)) {
                return false;
            }
            // The key and severity found by the lookup are passed on together with the resource
            // name, which is used only at display time.
            ShowMessage(errMsg, isWarningMsg, name);
            return true;
        }

        /// <summary>
        /// Shows the message of a colour processing status, naming the resource, when one exists.
        /// Returns whether a message was shown.
        /// </summary>
        public static bool GetProcessErrCodeMessage(int processStatus, string name) {
            // Placeholders as in the ResourceResult overload. The process overload fills them only
            // when a message key exists.
            string errMsg = string.Empty;
            bool isWarningMsg = false;
            // An unknown status maps to OK and normally yields false here, unless a message exists
            // under the OK key.
            if (!GetProcessErrCodeMessage(processStatus, name, ref errMsg, ref isWarningMsg)) {
                return false;
            }
            // The display path is shared with the ResourceResult overload, so both give the same
            // warning or error for the same mapped code.
            ShowMessage(errMsg, isWarningMsg, name);
            return true;
        }

        /// <summary>
        /// Turns the severity flag into one of two AsyncMessage calls. Each call gets the message
        /// key and the resource name, with null as the first argument in both cases.
        /// </summary>
        private static void ShowMessage(string errMsg, bool isWarningMsg, string name) {
            // The flag set by GetErrCodeMessage is the only thing that decides between the warning
            // call and the error call.
            if (isWarningMsg) {
                VELDEVAN.Framework.AsyncMessage.ShowWarningMessageOK(null, errMsg, name);
            } else {
                VELDEVAN.Framework.AsyncMessage.ShowErrorMessage(null, errMsg, name);
            }
        }
    }
}
