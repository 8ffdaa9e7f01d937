/*
 * Shared base for the drop commands. Subclasses set their form fields in their constructors, then
 * Send runs Request and Response, parses the reply into key/value pairs and branches on the result
 * code. A result of "0" hands the parsed pairs to StoreUniqueParameter, which each subclass shown
 * overrides to read or check its own reply fields. Any other result first calls CallUniqueError
 * and then throws with the result and status values. The field-name constants here are used by the
 * subclasses.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using System.Web;

using CALTAVIA.ClientTool.DropUtilityCommon.Properties;

namespace CALTAVIA.ClientTool.DropUtilityCommon
{
    public class DropImageHttpRequest : DropHttpRequestAbstract
    {
        protected const string SEND_PARAM_KEY_CLIENT = "X_CLIENT";
        protected const string SEND_PARAM_KEY_SESSION = "X_SESSION";
        protected const string SEND_PARAM_KEY_FILEPOS = "X_FILEPOS";
        protected const string SEND_PARAM_KEY_FILESIZE = "X_FILESIZE";
        protected const string SEND_PARAM_KEY_FILEDATA = "X_FILEDATA";

        protected DropImageHttpRequest(string url) : base(url)        
        {
        }

        public override void Send()
        {
            Request();
            string replyParam = Response();

            // A null reply is reported as no data before any parsing is tried.
            if (replyParam == null)
            {
                throw new DropUtilityException(DpError.RQIMG_RESPONSE_NODATA);
            }

            Dictionary<string, string> parseData = UtilityMethod.ParseReplyParam(replyParam);

            // Both the result and the status keys must be present. A reply lacking either, or one
            // that parses to null, is reported as a conversion error.
            if (parseData != null && parseData.ContainsKey(REPLY_PARAM_KEY_RESULT) && parseData.ContainsKey(REPLY_PARAM_KEY_STATUS))
            {
                if (parseData[REPLY_PARAM_KEY_RESULT].Equals("0"))
                {
                    StoreUniqueParameter(parseData);
                }
                else
                {
                    // The value returned by CallUniqueError is not used here, and the error is
                    // thrown either way.
                    CallUniqueError(parseData);
                    //ÉXÉeÅ[É^ÉXî‘çÜÇÃÉGÉâÅ[
                    throw new DropUtilityException(DpError.REQ_RSLT_ERR, String.Format(DropUtilityCommonRSC.ResponseErrorMessage, parseData[REPLY_PARAM_KEY_RESULT], parseData[REPLY_PARAM_KEY_STATUS]));
                }
            }
            else
            {
                throw new DropUtilityException(DpError.RQIMG_RSLT_CONVERT_ERR);
            }
        }

        /// <summary>
        /// Used when a subclass does not override it: it only writes the method name to the
        /// console.
        /// </summary>
        protected override void StoreUniqueParameter(Dictionary<string, string> parseData)
        {
            Console.WriteLine("{0} called ",MethodBase.GetCurrentMethod().Name);

        }


        //è„èëÇ´
        protected override bool CallUniqueError(Dictionary<string, string> parseData)
        {
            // Reads the recover key if present; an error reply without it counts as not recoverable.
            string recoverValue;
            parseData.TryGetValue(REPLY_PARAM_KEY_RECOVER, out recoverValue);
            Console.WriteLine("{0},parameter = {1}", REPLY_PARAM_KEY_RECOVER,recoverValue);

            bool Recover = false;
            // The comparison is exact, so a value such as " 1" or "true" also gives false.
            if(recoverValue == "1"){
                Recover = true;
            }
            return Recover;
        }
    }
}
