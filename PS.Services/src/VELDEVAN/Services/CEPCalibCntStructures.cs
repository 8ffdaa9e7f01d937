/*
 * Holds calibration codes as nested enumerations: a two-value mode, signed result codes, and
 * unsigned event codes that pair each request with its response. The class carries no state and
 * its constructor is empty, so callers use the nested types directly; for example,
 * CEPCalibCntStructures.CEP_CALIB_RES.SUCCESS is 0.
 */
namespace VELDEVAN.Services
{
    public class CEPCalibCntStructures
    {
        public CEPCalibCntStructures()
        {
        }

        public enum CEP_CALIB_PLA_MODE : uint
        {
            CALIB = 0u,
            SCAN = 1u,
        }

        /// <summary>
        /// The underlying type is int because two codes are negative: ERR_API is -1 and FAIL_CANCEL
        /// is -3. The values leave gaps: none are defined between 9 and 39 or between 43 and 50.
        /// Casting such an int gives an unnamed value, for which Enum.IsDefined returns false.
        /// </summary>
        public enum CEP_CALIB_RES : int
        {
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
            NEED_USER_OPE = 63,
            ILSAPI_ERROR = 64,
            NOTSUPPORTED_SP_TONER = 65,
            NOTINSTALLED_SP_TONER = 66,
            INVALID_PAPERCOLOR = 67,
            ERR_API = -1,
            FAIL_CANCEL = -3,
        }

        /// <summary>
        /// Each _RES code equals its _REQ code plus 0x1000; for example, CALIB_ILS_START_REQ
        /// 0x3240001 pairs with CALIB_ILS_START_RES 0x3241001. Within a group, the last hex digit
        /// runs 1 to 4 for start, end, cancel and the UISERVER end. The second-lowest digit
        /// separates the groups: 0, 1, 5, 6 and 7, while group 2 holds only NOTIFY_DISP and RESET.
        /// </summary>
        public enum CEP_EC : uint
        {
            CALIB_ILS_START_REQ = 0x3240001,
            CALIB_ILS_START_RES = 0x3241001,
            CALIB_ILS_END_REQ = 0x3240002,
            CALIB_ILS_END_RES = 0x3241002,
            CALIB_ILS_CANCEL_REQ = 0x3240003,
            CALIB_ILS_CANCEL_RES = 0x3241003,
            UISERVER_ILS_SCAN_END_REQ = 0x3240004,
            UISERVER_ILS_SCAN_END_RES = 0x3241004,
            CALIB_PLATEN_START_REQ = 0x3240011,
            CALIB_PLATEN_START_RES = 0x3241011,
            CALIB_PLATEN_END_REQ = 0x3240012,
            CALIB_PLATEN_END_RES = 0x3241012,
            CALIB_PLATEN_CANCEL_REQ = 0x3240013,
            CALIB_PLATEN_CANCEL_RES = 0x3241013,
            UISERVER_PLATEN_SCAN_END_REQ = 0x3240014,
            UISERVER_PLATEN_SCAN_END_RES = 0x3241014,
            CALIB_NOTIFY_DISP_REQ = 0x3240020,
            CALIB_NOTIFY_DISP_RES = 0x3241020,
            CALIB_RESET_REQ = 0x3240021,
            CALIB_RESET_RES = 0x3241021,
            CALIB_ACQS_START_REQ = 0x3240051,
            CALIB_ACQS_START_RES = 0x3241051,
            CALIB_ACQS_END_REQ = 0x3240052,
            CALIB_ACQS_END_RES = 0x3241052,
            CALIB_ACQS_CANCEL_REQ = 0x3240053,
            CALIB_ACQS_CANCEL_RES = 0x3241053,
            UISERVER_ACQS_SCAN_END_REQ = 0x3240054,
            UISERVER_ACQS_SCAN_END_RES = 0x3241054,
            CALIB_ILS30_START_REQ = 0x3240061,
            CALIB_ILS30_START_RES = 0x3241061,
            CALIB_ILS30_END_REQ = 0x3240062,
            CALIB_ILS30_END_RES = 0x3241062,
            CALIB_ILS30_CANCEL_REQ = 0x3240063,
            CALIB_ILS30_CANCEL_RES = 0x3241063,
            UISERVER_ILS30_SCAN_END_REQ = 0x3240064,
            UISERVER_ILS30_SCAN_END_RES = 0x3241064,
            CHART_PRINT_START_REQ = 0x3240071,
            CHART_PRINT_START_RES = 0x3241071,
            CHART_PRINT_END_REQ = 0x3240072,
            CHART_PRINT_END_RES = 0x3241072,
            CHART_PRINT_CANCEL_REQ = 0x3240073,
            CHART_PRINT_CANCEL_RES = 0x3241073,
            UISERVER_CHART_PRINT_END_REQ = 0x3240074,
            UISERVER_CHART_PRINT_END_RES = 0x3241074,
        }
    }
}
