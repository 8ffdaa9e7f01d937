/*
 * Fetches a server's printer name list over HTTP and copies it into a ServerInfo. Send hands this
 * object to the shared HttpSession and then blocks on a manual-reset event. StartCommand runs the
 * nested request, stores any failure as a DropUtilityException and sets the event. Send then
 * either applies the reply or rethrows the stored exception on the caller's thread. The nested
 * request adds the command and protocol parameters and keeps the reply's printer value.
 */
using System.Collections.Generic;
using System.Threading;

namespace CALTAVIA.ClientTool.DropUtilityCommon
{
    public class PrinterListRequest : ICommandCotainer
    {
        private GetPrinterListRequest m_GetPrinterListRequest;
        private ManualResetEvent      m_ManualEvent;
        /// <summary>
        /// Failure handed from StartCommand to Send; null means the run succeeded.
        /// </summary>
        DropUtilityException mDUException;
        /// <summary>
        /// コンストラクタ隠蔽
        /// </summary>
        private PrinterListRequest()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="serveAddress"></param>
        /// <param name="protocolVersion"></param>
        public PrinterListRequest(string serveAddress, string protocolVersion)
        {
            m_GetPrinterListRequest = new GetPrinterListRequest(serveAddress, protocolVersion);
            m_ManualEvent = new ManualResetEvent(false);
            mDUException = null;
        }

        /// <summary>
        /// 送信を行う
        /// </summary>
        /// <remarks>通信を行い、スレッド実行完了後に値を反映する</remarks>
        /// <param name="serverInfo">サーバー情報</param>
        public void Send(ref ServerInfo serverInfo)
        {
            HttpSession.GetInstance().Start(this);
            // Blocks until StartCommand sets the event, so the results below are read only after
            // the request has finished.
            m_ManualEvent.WaitOne();
            if ( mDUException == null )
            {
                serverInfo.AddPrinterList(m_GetPrinterListRequest.GetReplyParamPrinter());
                // The list is applied first, and then the first entry is selected.
                serverInfo.SelectIndex = 0;
            }
            else
            {
                throw mDUException;
            }
        }

        /// <summary>
        /// 汎用通信スレッド開始。通信完了時にシグナルを発する
        /// </summary>
        public void StartCommand()
        {
            // The event is set after the try in every case, because the catch takes all
            // exceptions; without that, Send would wait forever.
            m_ManualEvent.Reset();
            try
            {
                m_GetPrinterListRequest.Send();
            }
            catch( System.Exception ex)
            {
                if (ex is DropUtilityException)
                {
                    mDUException = ex as DropUtilityException;
                }
                else
                {
                    DropUtilityException.Log(ex);
                    // A non-application error is logged in full and reported to the caller as code
                    // 2001.
                    mDUException = new DropUtilityException(2001);
                }
            }
            m_ManualEvent.Set();
        }

        private class GetPrinterListRequest : DropHttpRequestAbstract
        {
            /// <summary>
            /// プリンタ名リスト取得コマンド
            /// </summary>
            private const string SEND_PARAM_VAL_GETPRINTERLIST = "DP_GETPRINTERLIST";

            /// <summary>
            /// サーバがプリンタ名リストを返信時にセットされるキー
            /// </summary>
            private const string REPLY_PARAM_KEY_PRINTER = "Y_PRINTER";

            private string m_Printer;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            public GetPrinterListRequest(string serverAddress, string protocolversion)
                : base(serverAddress)
            {
                // The command and the protocol version are stored as request parameters under keys
                // defined by the base class.
                SetData(SEND_PARAM_KEY_COMMAND, SEND_PARAM_VAL_GETPRINTERLIST);
                SetData(SEND_PARAM_KEY_PROTOCOL, protocolversion);

                m_Printer = "";
            }

            /// <summary>
            /// 個別パラメータチェック
            /// </summary>
            /// <param name="parseData"></param>
            protected override void StoreUniqueParameter(Dictionary<string, string> parseData)
            {
                if (parseData.ContainsKey(REPLY_PARAM_KEY_PRINTER))
                {
                    // The value is stored as received, without splitting.
                    m_Printer = parseData[REPLY_PARAM_KEY_PRINTER];
                }
                else
                {
                    // A reply without the printer key fails the request with the same code 2001
                    // used for unexpected errors.
                    throw new DropUtilityException(2001);
                }
            }

            /// <summary>
            /// プリンタ名リストを返す
            /// </summary>
            /// <returns>"/"区切りのプリンタ名リスト</returns>
            public string GetReplyParamPrinter()
            {
                return m_Printer;
            }

            #region NotUse
            /// <summary>
            /// 共通エラーコードのエラー有無を返す
            /// ※プリンタリスト反映には影響しないので処理は行わない
            /// </summary>
            /// <param name="parseData"></param>
            /// <returns></returns>
            protected override bool CallUniqueError(Dictionary<string, string> parseData)
            {
                // Always returns true; as its remark says, shared error codes are not processed
                // for this request.
                return true;
            }
            #endregion
        }
    }
}
