/*
 * Appends formatted log lines to a file in a given folder and rotates the file into numbered
 * backups once it grows past a size limit. WriteLine takes the mutex, calls CycleLog to rotate if
 * needed, and then opens the current file in append mode and writes one line, so rotation and
 * writing happen under the same lock. Any exception during rotation or writing is swallowed, so a
 * logging failure never reaches the caller. A null folder or file name leaves the writer silent.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace TalviTec.PPSP.Foundation.Loggings
{
    /// <summary>
    /// ファイルにログ出力する.
    /// </summary>
    public class FileLogWriter : ILogWriter
    {
        /// <summary>
        /// ログファイルの格納パス　＋　ファイル名
        /// </summary>
        private string _logFilename;

        /// <summary>
        /// ログファイルの格納パス
        /// </summary>
        private string _folderPath;

        /// <summary>
        /// ログファイルのフルパス.
        /// </summary>
        private string _logFullPath;


        /// <summary>
        /// マルチスレッドでのログファイル書き込みを排他的に実行するためのミューテックス.
        /// </summary>
        private static Mutex _mutex;

         /// <summary>
        /// 最大ログファイルサイズ.
        /// </summary>
        /// <remarks>2^20=1048576 Byte 1MByte</remarks>
        public readonly int MAX_LOG_SIZE = 1048576;

        /// <summary>
        /// 最大ログファイル数
        /// </summary>
        public int MAX_LOG_FILES = 4;


        /// <summary>
        /// コンストラクタ.
        /// </summary>
        /// <param name="folderPath">ログファイルの格納パス</param>
        /// <param name="logFilename">ログファイル名</param>
        /// <param name="maxLogFiles">maxLogFiles 最大ログファイル数</param>
        public FileLogWriter(string folderPath, string logFilename, int maxLogFiles)
        {
            if (folderPath != null && logFilename != null)
            {
                this._folderPath = folderPath;
                this._logFilename = logFilename;
                this._logFullPath = Path.Combine(this._folderPath, this._logFilename);
            }

            // Zero or negative counts keep the default of 4 files: the current log plus backups .1
            // to .3.
            if (maxLogFiles > 0)
            {
                this.MAX_LOG_FILES = maxLogFiles;
            }

            // A named mutex is system-wide, so writers in other processes that open the same name
            // are serialized with this one.
            _mutex = new Mutex(false, "PrintStation_FilerLogWriter");
        }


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
        public void WriteLine( DateTime time, LoggingLevel level, string className, string methodName, string message )
        {
            if (this._logFullPath != null)
            {
                try
                {

                    // Rotation runs inside the lock so two writers cannot both rename the same
                    // files at once.
                    _mutex.WaitOne();

                    // ファイルサイズがあふれ ていたらログローテートさせる
                    CycleLog();

                    // Append creates the file when it is missing, so the first write after a
                    // rotation starts a fresh current log.
                    using (FileStream strm = File.Open(this._logFullPath, FileMode.Append))
                    using (StreamWriter writer = new StreamWriter(strm))
                    {
                        // The process id is right-aligned in five characters and the level
                        // left-aligned in five, keeping columns lined up; for example, an id of 42
                        // is written as three spaces then 42.
                        writer.WriteLine(
                            "{0} {1,5} {2,-5} [{3}.{4}] {5}",
                            time.ToString("yyyy-MM-dd HH:mm:ss.fff"),
                            Process.GetCurrentProcess().Id,
                            level,
                            className,
                            methodName,
                            message);
                        writer.Close();
                    }
                }
                catch (Exception)
                {
                    // logger クラスのエラー処理を呼び出さないように 自つぶし を行う
                }
                finally
                {
                    _mutex.ReleaseMutex();
                }
            }
        }
        #endregion // ILogWriter



        /// <summary>
        /// ファイルサイズがログ最大サイズを越えている場合は、ログローテートを行う.
        /// </summary>
        private void CycleLog()
        {
            try
            {
                // With no file yet there is nothing to rotate, and the append that follows creates
                // it.
                if (!File.Exists(this._logFullPath))
                {
                    return;
                }

                FileInfo fileInfo = new FileInfo(this._logFullPath);
                // The comparison is strictly greater, so a file of exactly 1048576 bytes is not
                // rotated. The check runs before the append, so the line that crosses the limit
                // stays in the current file and rotation happens on the next call.
                if (fileInfo.Length > MAX_LOG_SIZE)
                {
                    // 最大ファイル数のログファイル→削除
                    // 削除したファイルの格納パス
                    string deleteFilePath = Path.Combine(this._folderPath, _logFilename + "." + (MAX_LOG_FILES - 1));
                    // With the default 4 files the oldest backup is name.3, and deleting it first
                    // frees the target of the .2 to .3 move.
                    if (File.Exists(deleteFilePath))
                    {
                        File.Delete(deleteFilePath);
                    }

                    // 古い世代から順に1世代分移動する
                    for (int i = MAX_LOG_FILES - 1; i > 1; i--)
                    {
                        // 元ファイルのフルパス（ログファイルの1個下）
                        string oldFilePath = Path.Combine(this._folderPath, _logFilename + "." + (i - 1));
                        // 移動後のファイルパス　
                        string newFilePath = Path.Combine(this._folderPath, _logFilename + "." + i);

                        // With 4 files the loop moves .2 to .3 and then .1 to .2, oldest first, so
                        // no move lands on an existing name. With maxLogFiles 2 the loop never
                        // runs: .1 is deleted and the current log takes its name.
                        if (File.Exists(oldFilePath))
                        {
                            // 移動実行
                            File.Move(oldFilePath, newFilePath);
                        }
                    }
                    // 現在のログファイル→ログファイル名＋「.1」のファイル名に変更
                    File.Move(Path.Combine(this._folderPath, this._logFilename), Path.Combine(this._folderPath, this._logFilename + ".1"));

                }
            }
            catch (Exception)
            {
                // logger クラスのエラー処理を呼び出さないように　自つぶし　
            }
        }

    }
}
