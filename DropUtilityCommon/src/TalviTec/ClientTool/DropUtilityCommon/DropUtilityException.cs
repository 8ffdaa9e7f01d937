/*
 * Defines an exception that carries a numeric error code with optional extra text, a wrapped
 * exception, or a plain message, and turns it into text for a message box or for the log. Codes
 * are resolved to text through the DropUtilityExceptionCodeTable singleton, which the static
 * constructor creates before any instance is built. MakeMessage picks the format from which fields
 * are set: a nonzero code wins, then a wrapped exception, then the plain message. The Message
 * property, Show and Log all go through MakeMessage. The static Show and Log handle arbitrary
 * exceptions, using CreateExceptionLog for the detailed dump.
 */
namespace TalviTec.ClientTool.DropUtilityCommon {
    using System;
    using System.Text;

    /// <summary>
    /// 新ドロップユーティリティ用の例外
    /// エラーメッセージの読み込みを行う
    /// </summary>
    public class DropUtilityException : Exception {
        private string logmessage;
        /// <summary>
        /// Zero means no code; MakeMessage then falls back to the wrapped exception or to
        /// logmessage.
        /// </summary>
        private int errorcode;
        /// <summary>
        /// Wrapped exception from the Exception constructor; it is used only when errorcode is
        /// zero.
        /// </summary>
        private Exception StockEX;

        /// <summary>
        /// static constructor
        /// </summary>
        static DropUtilityException() {
            DropUtilityExceptionCodeTable.GetInstance();
        }

        /// <summary>
        /// This value is nonzero, so an instance built from a message alone still takes the code
        /// branch of MakeMessage and looks this value up in the table.
        /// </summary>
        private int NOT_SET_CODE = -9999999; //絶対利用されないであろうエラー番号
        private DropUtilityException() {
            logmessage = "";
            errorcode = (int)0;
            StockEX = null;
        }

        private DropUtilityException(String message) {
            lock (this) {
                this.logmessage = message;
                this.errorcode = NOT_SET_CODE;
            }
        }

        /// <summary>
        /// Exceptionのみを受け渡し用
        /// 表示時にErrorCodeの無いDropUtilityExceptionで利用
        /// </summary>
        /// <param name="ex"></param>
        public DropUtilityException(Exception ex) {
            // errorcode stays zero and logmessage stays null here, so MakeMessage uses the
            // wrapped-exception branch.
            this.StockEX = ex;
        }

        /// <summary>
        /// PrinterServer用のスクリプト生成部分などで、
        /// Logに必要最低限の情報しか残さない場合に利用可能
        /// 多くの場合はExceptionにより対応する
        /// </summary>
        /// <param name="errornumber"></param>
        public DropUtilityException(int errornumber) {
            // logmessage stays null here. In MakeMessage, null passes the empty-string check, and
            // appending it adds nothing.
            this.errorcode = errornumber;
        }

        /// <summary>
        /// PrinterServer用のスクリプト生成部分などで、
        /// Logに必要最低限の情報しか残さない場合に利用可能
        /// 多くの場合はExceptionにより対応する
        /// </summary>
        /// <param name="errornumber"></param>
        public DropUtilityException(int errornumber, string addmsg) {
            this.errorcode = errornumber;
            this.logmessage = addmsg;
        }

        //表示機構

        /// <summary>
        /// DropUtilityExceptionが保持するエラー番号に
        /// エラーメッセージを与え、MessageBoxによりユーザーに提示する。
        /// </summary>
        /// <param name="log">
        /// true:ログに記録する false：しない　デフォルトはtrue
        /// </param>
        /// <returns>クライアント制御用メッセージボックス表示結果</returns>
        public bool Show(bool log = true) {
            if (log) {
                Log();
            }

            // The log gets the log form of the message before the dialog appears, while the dialog
            // gets the display form.
            return UtilityMethod.ErrorMessage(this.MakeMessage(true));
        }

        /// <summary>
        /// DropUtilityExceptionが保持するエラー番号に
        /// エラーメッセージを与え、ログ出力を行う
        /// </summary>
        public void Log() {
            CLogger.GetInstance().LogWrite("\n" + MakeMessage(false));
        }

        //ユーティリティ
        private string MakeMessage(bool disp = true) {
            StringBuilder result = new StringBuilder("\n");

            // For example, code 12 with extra text "disk full" gives a newline, the table's text
            // for 12, a newline, "disk full", three newlines and "ErrorCode:12".
            if (this.errorcode != 0) {
                string msg = DropUtilityExceptionCodeTable.GetInstance().GetMessage(this.errorcode, disp);
                result.AppendFormat("{0}\n", msg);
                if (logmessage != "") {
                    result.Append(this.logmessage);
                }
                result.AppendFormat("\n\n\nErrorCode:{0}", errorcode.ToString());
            } else if (this.StockEX != null) {
                result.Append(string.Format("{0}\n\n{1}\n",
                                     TalviTec.ClientTool.DropUtilityCommon.Properties.DropUtilityCommonRSC.ERROP_UNKNOWN_MESSAGE,
                                     StockEX.GetType().Name));
                // The dump with the stack trace goes only into the log form. The display form
                // shows the generic message, the type name and the exception's message. Only one
                // level of InnerException is included.
                if (!disp) {
                    CreateExceptionLog(result, StockEX);
                    if (StockEX.InnerException != null) {
                        result.Append("InnerException  ");
                        CreateExceptionLog(result, StockEX.InnerException);
                    }
                }
                result.AppendFormat("{0}", StockEX.Message);
            } else {
                result.AppendFormat("{0}\n", this.logmessage);
            }

            return result.ToString();
        }

        /// <summary>
        /// Skips HelpLink, Message or StackTrace when it is null, and places the entries between
        /// two separator lines.
        /// </summary>
        private static void CreateExceptionLog(StringBuilder sb, Exception ex) {
            sb.AppendLine(string.Format("occur exception:{0}", ex.GetType().FullName));
            sb.AppendLine("===========================");
            if (ex.HelpLink != null) {
                sb.AppendLine(ex.HelpLink);
            }
            if (ex.Message != null) {
                sb.AppendLine(ex.Message);
            }
            if (ex.StackTrace != null) {
                sb.AppendLine(ex.StackTrace);
            }
            sb.AppendLine("===========================");
        }

        /// <summary>
        ///  メッセージプロパティmessageをオーバライド
        ///  MakeMessageメソッドの呼び出し結果を返します
        /// </summary>
        public override string Message {
            // Uses the display form, so Message never includes the stack trace dump from
            // CreateExceptionLog.
            get {
                lock (this) {
                    return this.MakeMessage();
                }
            }
        }

        /// <summary>
        /// 受けた例外に関して、このクラスのサブクラスであれば
        /// それに関連する制御ボックスを表示し
        /// それ以外はユーザー的には意味のないメッセージダイアログを表示し
        /// ログを出力する。
        /// </summary>
        /// <param name="ex"></param>
        public static void Show(Exception ex) {
            // Null is ignored. A DropUtilityException is shown through its own formatting. Any
            // other exception is logged first and then shown with the same detailed text that was
            // logged.
            if (ex == null) {
                return;
            }

            if (ex is DropUtilityException) {
                //ログの取得も自動で行われるのでログ出力も行う。
                ((DropUtilityException)ex).Show(true);
            } else {
                string msg = Log(ex);
                UtilityMethod.ErrorMessage(msg);
            }
        }

        /// <summary>
        /// 受けた例外に関して、例外情報をログに出力する
        /// </summary>
        /// <param name="ex"></param>
        public static string Log(Exception ex) {
            StringBuilder sb = new StringBuilder();
            CreateExceptionLog(sb, ex);
            if (ex.InnerException != null) {
                sb.Append("InnerException  ");
                CreateExceptionLog(sb, ex.InnerException);
            }
            CLogger.GetInstance().LogWrite("\n" + sb.ToString());
            return sb.ToString();
        }
    }

    /// <summary>
    /// Pairs a display text with a log text; the one-argument constructor uses the same text for
    /// both.
    /// </summary>
    class MessageStract {
        public MessageStract(string dispmsg) {
            this.DispMsg = dispmsg;
            this.LogMsg = dispmsg;
        }

        public MessageStract(string dispmsg, string logmsg) {
            this.DispMsg = dispmsg;
            this.LogMsg = logmsg;
        }

        public string DispMsg { get; set; }

        public string LogMsg { get; set; }
    }
}
