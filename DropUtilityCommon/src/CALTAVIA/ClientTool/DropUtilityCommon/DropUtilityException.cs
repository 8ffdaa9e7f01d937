/*
 * Carries an application error as a numeric code with optional detail text, or wraps another
 * exception, and turns either into a display message or a log entry. MakeMessage builds the text:
 * a code is resolved through the code table, and a wrapped exception is described by its type and
 * message. Its disp flag decides whether full stack dumps are included. Show writes the log form
 * through CLogger and then shows the display form via UtilityMethod.ErrorMessage; the static Show
 * and Log do the same for any exception.
 */
using System;
using System.Diagnostics.Eventing.Reader;
using System.Text;
using CALTAVIA.ClientTool.DropUtilityCommon.Properties;

namespace CALTAVIA.ClientTool.DropUtilityCommon
{
    /// <summary>
    /// DropUtility専用Exceptionクラス
    /// </summary>
    public class DropUtilityException : System.Exception
    {
        //エラーコードに対応したメッセージ
        //個数に制限があるのでコードを先頭に付けて表示
        private String logmessage;

        //独自コード
        private int errorcode;
        //ライブラリ・DLL由来のエラー対応
        private Exception StkEX;

        /// <summary>
        /// Makes sure the code table singleton exists before any instance is built or any message
        /// is looked up.
        /// </summary>
        static DropUtilityException()
        {
            DropUtilityExceptionCodeTable.GetInstance();
        }

        //エラーコードを設定しなければ0になる。想定しないエラーコード
        private int NOT_SET_CODE = -9999999;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private DropUtilityException()
        {
            logmessage = ""; errorcode = 0; StkEX = null;
        }

        /// <summary>
        /// コンストラクタ
        /// 内部使用 エラー番号がなくメッセージ指定で呼ばれるのはプログラムエラー
        /// </summary>
        /// <param name="message">メッセージ</param>
        private DropUtilityException(String message)
        {
            // Marks the message-only case with a distinct nonzero code, so MakeMessage takes the
            // code-table branch rather than the plain-message branch.
            lock (this)
            {
                logmessage = message;
                errorcode = NOT_SET_CODE;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ex">Exception</param>
        public DropUtilityException(Exception ex)
        {
            // errorcode stays 0 here, and that is what routes MakeMessage to the wrapped-exception
            // branch.
            StkEX = ex;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="errornumber">エラー番号</param>
        public DropUtilityException(int errornumber)
        {
            // logmessage stays null here; MakeMessage's check against "" lets null through, but
            // StringBuilder appends nothing for it.
            errorcode = errornumber;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="errornumber">エラー番号</param>
        /// <param name="addmsg">詳細追記用メッセージ</param>
        public DropUtilityException(int errornumber, string addmsg)
        {
            errorcode = errornumber;
            logmessage = addmsg;
        }

        public bool Show(bool log = true)
        {
            if (log == true)
            {
                this.Log();
            }

            // Returns whatever the dialog helper returns; the displayed text is built with disp =
            // true, so it contains no stack traces.
            return UtilityMethod.ErrorMessage(MakeMessage());
        }

        public void Log()
        {
            // The log text is built with disp = false, which adds full exception dumps when an
            // exception is wrapped.
            CLogger.GetInstance().LogWrite("\n" + MakeMessage(false));
        }
        private string MakeMessage(bool disp = true)
        {
            StringBuilder sb = new StringBuilder("\n");

            // Branch order matters: a nonzero code wins even if an exception is also held.
            // Example: code 2001 with detail "x" gives a newline, the table text, a newline, "x",
            // three newlines and then "ErrorCode:2001".
            if (errorcode != 0)
            {
                //エラーコードに対応したメッセージを取得
                string work = DropUtilityExceptionCodeTable.GetInstance().GetMessage(errorcode,disp);

                //番号に対応したメッセージ
                sb.AppendFormat("{0}\n", work);

                //エラー番号に対応した詳細情報
                if (logmessage != "")
                {
                    sb.Append(logmessage);
                }
                //エラー番号の追記
                sb.AppendFormat("\n\n\nErrorCode:{0}", errorcode.ToString());
            }
            else if (StkEX != null)
            {
                //下位の例外メッセージを保持する場合
                sb.Append(String.Format("{0}\n\n{1}\n", CALTAVIA.ClientTool.DropUtilityCommon.Properties.DropUtilityCommonRSC.ERROP_UNKNOWN_MESSAGE, StkEX.GetType().Name));
                // Stack traces of the exception and of one level of inner exception go only into
                // the log form.
                if (!disp)
                {
                    CreateExceptionLog(sb, StkEX);
                    if (StkEX.InnerException != null)
                    {
                        sb.Append("InnerException  ");
                        CreateExceptionLog(sb, StkEX.InnerException);
                    }
                }
                sb.AppendFormat("{0}", StkEX.Message);
            }
            else
            {
                // When neither a code nor an exception is set, only the stored text is shown.
                sb.AppendFormat("{0}\n", logmessage);
            }

            return sb.ToString();
        }

        /// <summary>
        /// SystemExceptionの内容をログ用文字列に変換する。
        /// </summary>
        /// <param name="sb">ログ用文字列の出力先。</param>
        /// <param name="ex">変換するSystemException。</param>
        static private void CreateExceptionLog(StringBuilder sb, Exception ex)
        {
            sb.AppendLine(String.Format("occur exception:{0}", ex.GetType().FullName));
            sb.AppendLine("===========================");
            // Each part is written only when present, between two separator lines and after a
            // header with the full type name.
            if (ex.HelpLink != null)
            {
                sb.AppendLine(ex.HelpLink);
            }
            if (ex.Message != null)
            {
                sb.AppendLine(ex.Message);
            }
            if (ex.StackTrace != null)
            {
                sb.AppendLine(ex.StackTrace);
            }
            sb.AppendLine("===========================");
        }

        //外に見せるメッセージ
        public override string Message
        {
            get
            {
                // Message always yields the display form, so code that prints Message shows the
                // same text as Show.
                lock (this)
                {
                    return MakeMessage();
                }
            }
        }

        /// <summary>
        /// system exceptionのメッセージ表示
        /// </summary>
        /// <param name="ex"></param>
        /// <remarks>
        /// Show(Log(ex))の代替え</remarks>
        static public void Show(Exception ex)
        {
            if (ex == null)
            {
                //メッセージがないので表示しない
            }
            else
            {
                // Application exceptions log and display through their own formatting; any other
                // exception is dumped and logged, and the dump itself is displayed.
                if (ex is DropUtilityException)
                {
                    ((DropUtilityException)ex).Show();
                }
                else
                {
                    //メッセージボックス表示
                    UtilityMethod.ErrorMessage(Log(ex));
                }
            }
        }

        /// <summary>
        /// system exceptionのログ取得
        /// </summary>
        /// <param name="ex"></param>
        /// <returns>ログ文字列</returns>
        static public string Log(Exception ex)
        {
            StringBuilder sb = new StringBuilder();

            CreateExceptionLog(sb, ex);
            // Only one level of InnerException is included; deeper chains are not walked.
            if (ex.InnerException != null)
            {
                sb.Append("InnerException  ");
                CreateExceptionLog(sb, ex.InnerException);
            }

            CLogger.GetInstance().LogWrite("\n" + sb.ToString());

            return sb.ToString();
        }
    }
}
