/*
 * Appends formatted log lines to a file in the user's isolated storage and rotates it into
 * numbered backups once it passes 102400 bytes. WriteLine gets the store from
 * IsolatedStorageHelper, lets CycleLog rotate if needed and then appends one line through an
 * isolated storage stream. There is no lock here, and the file count stays at four. Exceptions
 * from getting the store, rotating or writing are all caught in WriteLine, so logging never throws
 * to the caller.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;
using TalviTec.PPSP.Portability.Helper;

namespace TalviTec.PPSP.Foundation.Loggings
{
    /// <summary>
    /// アイソレーションストレージにログ出力する.
    /// </summary>
    public class IsolatedStorageLogWriter : ILogWriter
    {
        /// <summary>
        /// ログファイル名.
        /// </summary>
        private string _logFilename;

        /// <summary>
        /// 最大ログファイルサイズ.
        /// </summary>
        /// <remarks>102400 Byte 100KByte</remarks>
        public readonly int MAX_LOG_SIZE = 102400;

        /// <summary>
        /// 最大ログファイル数
        /// </summary>
        public readonly int MAX_LOG_FILES = 4;


        /// <summary>
        /// コンストラクタ.
        /// </summary>
        /// <param name="logFilename">ログファイル名</param>
        public IsolatedStorageLogWriter(string logFilename)
        {
            // A null name leaves _logFilename null, which makes WriteLine do nothing.
            if (logFilename != null)
            {
                this._logFilename = logFilename;
            }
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
        public void WriteLine(
            DateTime time,
            LoggingLevel level,
            string className,
            string methodName,
            string message)
        {
            if (this._logFilename != null)
            {
                try
                {
                    IsolatedStorageFile storage = IsolatedStorageHelper.GetUserStore();

                    // ファイルサイズがあふれ ていたらログローテートさせる
                    CycleLog(storage);

                    // Append mode creates the file when it is missing, so a write right after
                    // rotation starts a new current log.
                    using (IsolatedStorageFileStream strm = new IsolatedStorageFileStream(this._logFilename, FileMode.Append, storage))
                    using (StreamWriter writer = new StreamWriter(strm))
                    {
                        // No process id is written here; the level is left-aligned to five
                        // characters.
                        writer.WriteLine(
                            "{0} {1,-5} [{2}.{3}] {4}",
                            time.ToString("yyyy-MM-dd HH:mm:ss.fff"),
                            level,
                            className,
                            methodName,
                            message);
                        writer.Close();
                    }
                }
                catch (Exception)
                {
                    // logger クラスのエラー処理を呼び出さないように　呼び出し元 を設けない
                }
            }
        }
        #endregion // ILogWriter




        /// <summary>
        /// ファイルサイズがログ最大サイズを越えている場合は、ログローテートを行う.
        /// </summary>
        /// <param name="storage">IsolatedStorageFileオブジェクト　（ストレージ）</param>
        private void CycleLog(IsolatedStorageFile storage)
        {
            // ログファイルがない場合は、何もしない
            if (!storage.FileExists(this._logFilename))
            {
                // Returning here keeps the FileMode.Open below from throwing on a missing file;
                // the first write then creates it.
                return;
            }

            // FileStreamを取得.
            using (IsolatedStorageFileStream strm = new IsolatedStorageFileStream(this._logFilename, FileMode.Open, storage))
            {


                // ファイルサイズが最大ログファイルサイズ以上の場合は、ログローテートを行
                if (strm.Length > MAX_LOG_SIZE)
                {
                    // 現在の読み込みストリームを閉じる.
                    strm.Close();

                    // 最大数（4）のログファイル→削除　　接尾辞　.3　世代更新の最後世代は、削除する
                    string deleteFileName = this._logFilename + "." + (MAX_LOG_FILES - 1);

                    // Only a file over 102400 bytes reaches this point. The stream was closed
                    // first so the current log is no longer held open when it is renamed at the
                    // end. The .3 backup is dropped so that .2 can take its name.
                    if (storage.FileExists(deleteFileName))
                    {
                        storage.DeleteFile(deleteFileName);
                    }
                    // 古い世代から順に1世代分移動する
                    for (int i = MAX_LOG_FILES - 1; i > 1; i--)
                    {
                        // 移動元のファイルパス
                        string oldFileName = this._logFilename + "." + (i - 1);
                        // 移動先ファイルパス
                        string newFileName = this._logFilename + "." + i;

                        // Moves run .2 to .3 and then .1 to .2, oldest first, so no move lands on
                        // an existing name; a missing backup is skipped.
                        if (storage.FileExists(oldFileName))
                        {
                            // 移動実行
                            storage.MoveFile(oldFileName, newFileName);
                        }
                    }
                    // 現在のログ→　.1　に変更
                    storage.MoveFile(this._logFilename, this._logFilename + ".1");
                }
                else
                {
                    // ストリームを閉じる.
                    strm.Close();
                }
            }
        }
    }
}
