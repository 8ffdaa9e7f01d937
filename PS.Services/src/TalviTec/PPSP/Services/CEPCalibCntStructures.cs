/*
 * Nests enums for calibration results, the platen mode and calibration event codes; the class has
 * no other members. CEP_CALIB_RES is signed so it can hold negative codes, and CEP_EC pairs each
 * request code with a response code.
 */
namespace TalviTec.PPSP.Services {
    public class CEPCalibCntStructures {
        /// <summary>
        /// CALIB is 0 and SCAN is 1, so a default-initialized value reads as CALIB.
        /// </summary>
        public enum CEP_CALIB_PLA_MODE : uint {
            CALIB,
            SCAN,
        }
        
        /// <summary>
        /// SUCCESS is 0, and the positive codes leave gaps at 10 to 38 and 44 to 49. Only ERR_API
        /// (-1) and FAIL_CANCEL (-3) are negative, so a test such as result &gt; 0 does not catch
        /// them.
        /// </summary>
        public enum CEP_CALIB_RES : int {
            SUCCESS = 0,
            ALREADY = 1,
            NO_CALIB = 2,
            DEV_CANCEL = 3,
            DEV_ERROR = 4,
            DEV_NORDY = 5,
            DEV_FTP_CON = 6,
            DEV_FTP_PROC = 7,
            DEV_CONTROL = 8,
            INVAL = 9,
            PAPSIZE_INVAL = 39,
            ATTRMEMO = 40,
            CHART_FAILURE = 41,
            CHART_ABORT = 42,
            CHART_SUSPEND = 43,
            SCANER_WAIT = 50,
            PLA_OSAPI = 51,
            NO_PAPER = 52,
            IN_GETIMAGE = 53,
            NO_DADF = 54,
            SCANFAIL = 55,
            AUTHENTIC = 56,
            CERTIFICATE = 57,
            PAPTYPE_INVAL = 58,
            MAXPAPSIZE_INVAL = 59,
            ILS_NOT_CONNECTED = 60,
            ILS_MEASURE_FAILED = 61,
            UNUSABLE_MSI_FEED = 62,
            ERR_API = -1,
            FAIL_CANCEL = -3,
        }
        
        

        /// <summary>
        /// Each _RES value equals its _REQ value plus 4096, for example CALIB_ILS_START_REQ
        /// 52690945 and CALIB_ILS_START_RES 52695041. Within the ILS, PLATEN, ACQS and ILS30
        /// groups, the START, END, CANCEL and SCAN_END requests are consecutive numbers. Members
        /// are declared in request/response pairs, not in numeric order.
        /// </summary>
        public enum CEP_EC : uint {
            CALIB_ILS_START_REQ = 52690945,
            CALIB_ILS_START_RES = 52695041,
            CALIB_ILS_END_REQ = 52690946,
            CALIB_ILS_END_RES = 52695042,
            CALIB_ILS_CANCEL_REQ = 52690947,
            CALIB_ILS_CANCEL_RES = 52695043,
            UISERVER_ILS_SCAN_END_REQ = 52690948,
            UISERVER_ILS_SCAN_END_RES = 52695044,
            CALIB_PLATEN_START_REQ = 52690961,
            CALIB_PLATEN_START_RES = 52695057,
            CALIB_PLATEN_END_REQ = 52690962,
            CALIB_PLATEN_END_RES = 52695058,
            CALIB_PLATEN_CANCEL_REQ = 52690963,
            CALIB_PLATEN_CANCEL_RES = 52695059,
            UISERVER_PLATEN_SCAN_END_REQ = 52690964,
            UISERVER_PLATEN_SCAN_END_RES = 52695060,
            CALIB_NOTIFY_DISP_REQ = 52690976,
            CALIB_NOTIFY_DISP_RES = 52695072,
            CALIB_RESET_REQ = 52690977,
            CALIB_RESET_RES = 52695073,
            CALIB_ACQS_START_REQ = 52691025,
            CALIB_ACQS_START_RES = 52695121,
            CALIB_ACQS_END_REQ = 52691026,
            CALIB_ACQS_END_RES = 52695122,
            CALIB_ACQS_CANCEL_REQ = 52691027,
            CALIB_ACQS_CANCEL_RES = 52695123,
            UISERVER_ACQS_SCAN_END_REQ = 52691028,
            UISERVER_ACQS_SCAN_END_RES = 52695124,
            CALIB_ILS30_START_REQ = 52691041,
            CALIB_ILS30_START_RES = 52695137,
            CALIB_ILS30_END_REQ = 52691042,
            CALIB_ILS30_END_RES = 52695138,
            CALIB_ILS30_CANCEL_REQ = 52691043,
            CALIB_ILS30_CANCEL_RES = 52695139,
            UISERVER_ILS30_SCAN_END_REQ = 52691044,
            UISERVER_ILS30_SCAN_END_RES = 52695140,
        }
    }
}
