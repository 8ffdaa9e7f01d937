/*
 * Builds the cancel command for an open session, carrying the command value, protocol version and
 * session id. The base Send checks the result code, and a successful reply needs no further
 * handling here.
 */
using System.Collections.Generic;

namespace CALTAVIA.ClientTool.DropUtilityCommon
{
    public class CancelRequest : DropImageHttpRequest
    {
        private const string SEND_PARAM_VAL_ISSTART = "DP_CANCEL";
        private const string REPLY_PARAM_KEY_ISSTART = "Y_ISSTART";

        public CancelRequest(ServerInfo serverInfo, string protocolversion, string sessionid)
            : base(serverInfo.Address)
        {
            SetData(SEND_PARAM_KEY_COMMAND, SEND_PARAM_VAL_ISSTART);
            SetData(SEND_PARAM_KEY_PROTOCOL, protocolversion);
            SetData(SEND_PARAM_KEY_SESSION, sessionid);
        }

        /// <summary>
        /// An empty override, so a zero result ends Send without reading any reply field.
        /// </summary>
        protected override void StoreUniqueParameter(Dictionary<string, string> parseData)
        {
        }
    }
}
