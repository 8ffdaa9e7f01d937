/*
 * Writes timestamped text lines, or raw byte blocks, to one fixed log file through a lazily
 * created shared instance. Callers get it from GetInstance or CreateInstance, which behave the
 * same, then call either LogWrite overload. The text overload fills in placeholders and hands the
 * line to LogOut. Both writers open, append to and close the file on every call, and they do
 * nothing when the log directory is absent, so logging never creates folders.
 */
using System;
using System.Text;
using System.IO;

namespace CALTAVIA.ClientTool.DropUtilityCommon
{
    /// <summary>
    /// ログ出力 ログファイルは決め打ちでおかないとクラス初期化時に失敗する可能性がある
    /// </summary>
    public class CLogger
    {
        /// <summary>
        /// Shared instance returned by both factory methods; it is created on the first request.
        /// </summary>
        private static CLogger m_Instance;

        private string m_LogFileName;
        private string m_LogFilePath;

        private CLogger()
        {
            // The directory is fixed here, and the file name below is built from it; both writers
            // test this directory before each write.
            m_LogFilePath = @"C:\Users\Public\Documents\DRAVONOR\printserver\log";    
            m_LogFileName = m_LogFilePath+@"\DropUtility_Log.txt";
        }
        ~CLogger()
        {
            
            if (m_Instance != null)
            {
                m_Instance = null;
            }
        }


        /// <summary>
        /// インスタンス作成
        /// </summary>
        public static CLogger CreateInstance()
        {
            if (m_Instance == null)
            {
                // ここで初期化する
                m_Instance = new CLogger();
            }

            return m_Instance;
        }

        public static CLogger GetInstance()
        {
            if (m_Instance == null)
            {
                m_Instance = new CLogger();
            }

            return m_Instance;
        }

        /// <summary>
        /// ログを出力する．
        /// ファイルがない場合新規にファイル作成して出力する
        /// </summary>
        /// <param name="format">ログ文字列</param>
        private void LogOut(string format)
        {
            StreamWriter sw;

            //ログ出力パスがない時ログ出力はしない
            if (Directory.Exists(m_LogFilePath) == false)
            {
                return;
            }

            try
            {

                // Each line starts with the millisecond timestamp and one space, followed by the
                // already substituted message.
                string strLog = GetDateTime() + " " + format;

                // Append mode creates the file if it is absent and adds to its end otherwise; the
                // text is encoded as Shift_JIS.
                sw = new StreamWriter(m_LogFileName, true, System.Text.Encoding.GetEncoding("shift_jis"));
                //文字列の書き出し
                sw.WriteLine(strLog);
            }
            catch (Exception e)
            {
                // Any failure to open or write the file is swallowed, so logging never throws to
                // the caller.
                return;
            }

            sw.Close();
            sw.Dispose();
        }

        /// <summary>
        /// LogOutに渡す文字列を作成する．
        /// </summary>
        /// <param name="format">フォーマット</param>
        /// <param name="args">渡す値</param>
        public void LogWrite(string format, params object[] args)
        {
            // Placeholders are replaced as literal "{i}" text, not through string.Format, so stray
            // braces cannot throw and a specifier such as "{0:X}" is left unchanged. Example: "a
            // {0} b {1}" with ("x", null) becomes "a x b null".
            for (int i = 0; i < args.Length; ++i)
            {
                if (args[i] != null)
                {
                    format = format.Replace("{" + i + "}", args[i].ToString());
                }
                else
                {
                    format = format.Replace("{" + i + "}", "null");
                }
            }

            LogOut(format);

        }

        /// <summary>
        /// ログ出力
        /// </summary>
        /// <param name="data">ログ文字列</param>
        public void LogWrite(byte[] data)
        {
            // CR LF follows the data so each block ends on its own line; the bytes themselves are
            // written unchanged, with no timestamp or re-encoding.
            byte[] endcode = {0x0d, 0x0a };
            FileStream fw = null;

            //ログ出力パスがない時ログ出力はしない
            if (Directory.Exists(m_LogFilePath) == false)
            {
                return;
            }

            try
            {
                string strLog = GetDateTime();

                fw = new FileStream(m_LogFileName, FileMode.Append, FileAccess.Write);
                fw.Write(data, 0, data.Length);
                fw.Write(endcode, 0, endcode.Length);
            }
            catch (Exception e)
            {
                // A write failure is recorded through the text path, which swallows any further
                // failure of its own.
                LogWrite(e.Message);
            }
            finally
            {
                if (fw != null)
                {
                    fw.Close();
                }
            }
        }

        /// <summary>
        /// ログに出力する時刻を作成する．
        /// </summary>
        /// <returns>ログに出力する時刻の文字列</returns>
        private string GetDateTime()
        {
            // Uses local time on a 24-hour clock with milliseconds.
            return DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff");
        }
    }
}
