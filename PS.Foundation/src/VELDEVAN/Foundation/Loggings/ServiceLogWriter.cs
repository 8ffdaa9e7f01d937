using System;

namespace VELDEVAN.Foundation.Loggings
{
    /// <summary>
    /// サービスがホストするアプリにログ出力する.
    /// </summary>
    public class ServiceLogWriter : ILogWriter
    {
        /// <summary>
        /// アプリにログを出力するイベント.
        /// </summary>
        public static event LogWrittenEventHandler LogWritten;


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
            // The handler is copied to a local first, so an unsubscribe from another thread
            // between the null check and the call cannot cause a null invoke.
            var handler = LogWritten;
            if (handler != null)
            {
                // The event is static, so every subscriber receives lines from every instance. The
                // class and method names are not passed on; only time, level and message are.
                handler(new LogWrittenEventArgs(time, level, message));
            }
        }

        /// <summary>
        /// プロセス情報はアプリに出力しない.
        /// </summary>
        /// <param name="message">プロセス情報</param>
        public void WriteProcessInfo(string message)
        {
        }

        #endregion // ILogWriter


        #region Inner Types

        /// <summary>
        /// <see cref="ServiceLogWriter.LogWritten" /> のイベントデータクラス.
        /// </summary>
        public class LogWrittenEventArgs
        {
            /// <summary>
            /// ログ出力時刻を取得する.
            /// </summary>
            public DateTime Time { get; private set; }

            /// <summary>
            /// ログレベルを取得する.
            /// </summary>
            public LoggingLevel Level { get; private set; }

            /// <summary>
            /// ログメッセージを取得する.
            /// </summary>
            public string Message { get; private set; }

            /// <summary>
            /// インスタンスを初期化する.
            /// </summary>
            /// <param name="time">ログ出力時刻</param>
            /// <param name="level">ログレベル</param>
            /// <param name="message">ログメッセージ</param>
            public LogWrittenEventArgs(DateTime time, LoggingLevel level, string message)
            {
                Time = time;
                Level = level;
                Message = message;
            }
        }

        /// <summary>
        /// <see cref="ServiceLogWriter.LogWritten" /> のデリゲート.
        /// </summary>
        /// <param name="e">イベントデータ</param>
        public delegate void LogWrittenEventHandler(ServiceLogWriter.LogWrittenEventArgs e);

        #endregion
    }
}
