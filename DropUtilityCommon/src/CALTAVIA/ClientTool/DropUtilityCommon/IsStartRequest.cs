/*
 * Asks the server whether a job may start on the current printer, sending the protocol version,
 * command and printer name. A successful reply is accepted only when its start flag is exactly
 * "1"; otherwise the start is refused with an error.
 */
using System.Collections.Generic;

namespace CALTAVIA.ClientTool.DropUtilityCommon
{
    /**
     *  ïPèÂÇÃèÌë‘ïœêîÇï€éùÇ∑ÇÈÇ‡ÇÃÇ…Ç∑ÇÈ
     */
    public class IsStartRequest : DropImageHttpRequest
    {
        private const string SEND_PARAM_VAL_ISSTART = "DP_ISSTART";
        private const string REPLY_PARAM_KEY_ISSTART = "Y_ISSTART";

        public IsStartRequest(ServerInfo serverInfo, string protocolversion)
            : base(serverInfo.Address)
        {
            SetData(SEND_PARAM_KEY_PROTOCOL, protocolversion);
            SetData(SEND_PARAM_KEY_COMMAND, SEND_PARAM_VAL_ISSTART);
            SetData(SEND_PARAM_KEY_PRINTER, serverInfo.GetCurrentPrinter().PrinterName);
        }

        protected override void StoreUniqueParameter(Dictionary<string, string> parseData)
        {
            // Indexing throws if the reply lacks the start key, so such a reply fails here even
            // though its result code was 0.
            if (parseData[REPLY_PARAM_KEY_ISSTART] != "1")
            {
                throw new DropUtilityException(DpError.IS_START_ERROR);
            }
        }
    }
}
