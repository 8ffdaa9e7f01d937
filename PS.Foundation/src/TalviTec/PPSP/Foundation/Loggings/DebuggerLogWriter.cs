using System;
using System.Diagnostics;
using System.Globalization;

namespace TalviTec.PPSP.Foundation.Loggings
{
    /// <summary>
    /// IDE Debugger内部にLogを出力する.
    /// </summary>
    public class DebuggerLogWriter : ILogWriter
    {
        #region ILogWriter

        /// <summary>
        /// 初期化.
        /// </summary>
        public void Initialize()
        {
        }

        /// <summary>
        /// ログテキストを出力する.
        /// </summary>
        /// <param name="time">ログ出力時刻</param>
        /// <param name="level">ログレベル</param>
        /// <param name="className">クラス名</param>
        /// <param name="methodName">メソッド名</param>
        /// <param name="message">ログメッセージ</param>
        public void WriteLine(DateTime time, LoggingLevel level, string className, string methodName, string message)
        {
#if DEBUG
            var log = string.Format(CultureInfo.InvariantCulture,
                "{0} {1} {2,-5} [{3}.{4}] {5}",
                time,
                Process.GetCurrentProcess().Id,
                level,
                className,
                methodName,
                message);

            Debug.WriteLine(log);
#endif
        }

        #endregion // ILogWriter
    }
}
