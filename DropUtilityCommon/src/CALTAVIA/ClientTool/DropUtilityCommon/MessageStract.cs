/*
 * Pairs a display message with a log message; the one-argument constructor uses the same text for
 * both.
 */
namespace CALTAVIA.ClientTool.DropUtilityCommon
{
    internal class MessageStract
    {
        public MessageStract(string dispmsg)
        {
            DispMsg = dispmsg;
            LogMsg = dispmsg;
        }

        public MessageStract(string dispmsg, string logmsg)
        {
            DispMsg = dispmsg;
            LogMsg = logmsg;
        }

        public string DispMsg { get; set; }

        public string LogMsg { get; set; }
    }
}
