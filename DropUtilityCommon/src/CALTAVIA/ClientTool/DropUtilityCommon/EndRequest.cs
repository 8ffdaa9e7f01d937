/*
 * Builds the end command that closes a session after the image is sent, carrying the command,
 * protocol version and session id. Only the result code that the base Send checks matters in the
 * reply.
 */
using System.Collections.Generic;

namespace CALTAVIA.ClientTool.DropUtilityCommon
{
    public class EndRequest : DropImageHttpRequest
    {
        private const string SEND_PARAM_VAL_END = "DP_END";

        public EndRequest(ServerInfo serverInfo, string protocolversion, string sessionid)
            : base(serverInfo.Address)
        {
            SetData(SEND_PARAM_KEY_COMMAND, SEND_PARAM_VAL_END);
            SetData(SEND_PARAM_KEY_PROTOCOL, protocolversion);
            SetData(SEND_PARAM_KEY_SESSION, sessionid);
        }

        protected override void StoreUniqueParameter(Dictionary<string, string> parseData)
        {
        }
    }
}
