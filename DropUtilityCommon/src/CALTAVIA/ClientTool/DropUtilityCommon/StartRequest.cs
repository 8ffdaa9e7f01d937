/*
 * Opens a print session. Either constructor fills in the command, the protocol version, a client
 * string built from the OS version, the printer name and every print option pair. The second
 * constructor also writes the job name under the JUN key after the options. A successful reply
 * yields the session id that the later commands send back, and GetSessionID returns null until
 * Send has succeeded.
 */
using System;
using System.Collections.Generic;

namespace CALTAVIA.ClientTool.DropUtilityCommon
{
    public class StartRequest : DropImageHttpRequest
    {
        private const string SEND_PARAM_VAL_START = "DP_START";
        private const string REPLY_PARAM_KEY_SESSION = "Y_SESSION";

        private const string SEND_PARAM_PRINTOPTION_TAG_JOBNAME = "JUN";

        /// <summary>
        /// Stays null until a successful reply is stored.
        /// </summary>
        private string m_Session = null;        // ê‡âﬂï€ë∂ï⁄éüÇ∑

        public StartRequest(ServerInfo serverInfo, string protocolversion,
                            Dictionary<string, string> printoption)
            : base(serverInfo.Address)
        {
            SetData(SEND_PARAM_KEY_COMMAND, SEND_PARAM_VAL_START);
            SetData(SEND_PARAM_KEY_PROTOCOL, protocolversion);
            // The client field is the OS version string prefixed with "2-".
            String osver = String.Format("2-{0}", Environment.OSVersion.VersionString);
            Console.WriteLine(osver);
            SetData(SEND_PARAM_KEY_CLIENT, osver);
            SetData(SEND_PARAM_KEY_PRINTER, serverInfo.GetCurrentPrinter().PrinterName);
            // Option keys and values are passed through as they are, after the fixed fields.
            foreach (KeyValuePair<String, String> param in printoption)
            {
                SetData(param.Key, param.Value);
            }
        }

        public StartRequest(ServerInfo serverInfo, string protocolversion,
                            string jobname, Dictionary<string, string> printoption)
            : base(serverInfo.Address)
        {
            SetData(SEND_PARAM_KEY_COMMAND, SEND_PARAM_VAL_START);
            SetData(SEND_PARAM_KEY_PROTOCOL, protocolversion);
            String osver = String.Format("2-{0}", Environment.OSVersion.VersionString);
            Console.WriteLine(osver);
            SetData(SEND_PARAM_KEY_CLIENT, osver);
            SetData(SEND_PARAM_KEY_PRINTER, serverInfo.GetCurrentPrinter().PrinterName);
            foreach (KeyValuePair<String, String> param in printoption)
            {
                SetData(param.Key, param.Value);
            }
            SetData(SEND_PARAM_PRINTOPTION_TAG_JOBNAME, jobname);
        }

        protected override void StoreUniqueParameter(Dictionary<string, string> parseData)
        {
            // Throws if the reply has no session key, so Send fails even though the result code
            // was 0.
            m_Session = parseData[REPLY_PARAM_KEY_SESSION];
            Console.WriteLine("SessionID = {0}", m_Session);
        }

        public string GetSessionID()
        {
            return m_Session;
        }
    }
}
