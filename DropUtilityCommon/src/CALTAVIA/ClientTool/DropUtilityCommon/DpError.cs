/*
 * Error numbers passed to DropUtilityException; DropHttpRequestAbstract throws REQ_SEND_FAIL,
 * REQ_RESPONSE_FAIL and the two below.
 */
namespace CALTAVIA.ClientTool.DropUtilityCommon
{
    /// <summary>
    /// DropUtilityExceptionCodeTable のエラー番号
    /// </summary>
    public static class DpError
    {
        public const int IPADDRESSFAMILY_ERROR = 1002;
        public const int TARGETPATH_CONVERT_ERROR = 1003;
        /// <summary>
        /// Thrown when Y_RESULT is not "0" and CallUniqueError declines the error.
        /// </summary>
        public const int REQ_RSLT_ERR = 2101;
        public const int IS_START_ERROR = 2102;
        public const int RQIMG_REQUEST_CONVERT_FAIL = 2201;
        public const int REQ_SEND_FAIL = 2202;
        public const int RQIMG_SEND_FAIL = 2203;
        public const int RQIMG_RESPONSE_NODATA = 2300;
        /// <summary>
        /// Thrown when the reply is empty or has no Y_RESULT.
        /// </summary>
        public const int RQIMG_RSLT_CONVERT_ERR = 2301;
        public const int REQCTRL_SEND_THRERROR = 3001;
        public const int REQ_RESPONSE_FAIL = 3002;
        public const int REQCTRL_SEND_UNEXPECTED = 3003;
    }
}
