/*
 * Keeps one shared request status and progress record that the client, server and utility sides
 * read and write through the same lock. The Getstatus overloads copy the stored progress out to
 * the caller along with the status. The SetStatus overloads refuse to change anything once a
 * cancel is recorded, and two of them also refuse after an error. Reset is the only way back to
 * NOT_SEND_REQUEST with zeroed progress. The constructor calls Reset, so the lock object and
 * progress record must exist before it runs.
 */
using System;

namespace CALTAVIA.ClientTool.DropUtilityCommon
{
    /// <summary>
    /// Dropbinda-Utilityの要求状態通知とdropbinda間通信におけるステータスクラス
    /// </summary>
    class RequestSync
    {
        /// <summary>
        /// インスタンス
        /// </summary>
        static RequestSync instance = null;
        /// <summary>
        /// ロックオブジェクト
        /// </summary>
        object sync;
        /// <summary>
        /// リクエスト状態
        /// </summary>
        DP_REQUEST_STATUS mStatus;
        /// <summary>
        /// ログクラス
        /// </summary>
        CLogger mLogger;
        /// <summary>
        /// 進捗情報
        /// </summary>
        ProgressInfo mProgressInfo;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        private RequestSync()
        {
            // The logger is fetched first because Reset, called at the end of the constructor,
            // writes to it.
            mLogger = CLogger.GetInstance();
            mLogger.LogWrite("RequestSync constractor start");
            sync = new object();
            mProgressInfo = new ProgressInfo();
            
            // This must follow the creation of sync and mProgressInfo, because Reset locks on the
            // one and writes into the other.
            Reset();
        }

        /// <summary>
        /// インスタンスを取得する
        /// </summary>
        /// <returns>インスタンス</returns>
        public static RequestSync GetInstance()
        {
            // The first call builds the instance, and every later call returns that same object.
            if (instance == null)
            {
                instance = new RequestSync();
            }
            return instance;
        }

        /// <summary>
        /// 状態を取得(Dropbinda-client)
        /// </summary>
        /// <returns>状態</returns>
        public DP_REQUEST_STATUS GetStatus()
        {
            lock (sync)
            {
                return mStatus;
            }
        }

        /// <summary>
        /// 状態を取得(Dropbinda-server)
        /// </summary>
        /// <param name="fileinfo">ファイル情報</param>
        /// <param name="progress">進捗</param>
        /// <param name="sendingsize">送信済みデータ数</param>
        /// <returns>状態</returns>
        public DP_REQUEST_STATUS Getstatus(ref System.IO.FileInfo fileinfo, ref double progress, ref long sendingsize)
        {
            lock (sync)
            {
                // A stored null file is not copied, so after Reset the caller's fileinfo keeps
                // whatever value it already had.
                if (mProgressInfo.Fileinfo != null)
                {
                    fileinfo = mProgressInfo.Fileinfo;
                }
                progress = mProgressInfo.Progress;
                sendingsize = mProgressInfo.SendingSize;
                return mStatus;
            }
        }

        /// <summary>
        /// 状態を取得(Dropbinda-utility)
        /// </summary>
        /// <param name="progressinfo">進捗情報</param>
        /// <returns>状態</returns>
        public DP_REQUEST_STATUS Getstatus(ref ProgressInfo progressinfo)
        {
            lock (sync)
            {
                // As in the server overload, the caller's Fileinfo is left untouched while the
                // stored one is null, but Progress and SendingSize are always overwritten.
                if (mProgressInfo.Fileinfo != null)
                {
                    progressinfo.Fileinfo = mProgressInfo.Fileinfo;
                }
                progressinfo.Progress = mProgressInfo.Progress;
                progressinfo.SendingSize = mProgressInfo.SendingSize;
                return mStatus;
            }
        }

        /// <summary>
        /// 状態を設定(Dropbinda-client)
        /// </summary>
        /// <param name="status">設定する状態</param>
        /// <returns>成功：true</returns>
        public bool SetStatus(DP_REQUEST_STATUS status)
        {
            lock (sync)
            {
                // SEND_DP_CANCEL and SEND_ERROR act as sticky states. For example, with SEND_ERROR
                // stored, SetStatus(any value) returns false and the status stays SEND_ERROR until
                // Reset.
                if (mStatus == DP_REQUEST_STATUS.SEND_DP_CANCEL ||
                    mStatus == DP_REQUEST_STATUS.SEND_ERROR)
                {
                    return false;
                }
                mStatus = status;
                return true;
            }
            
        }

        /// <summary>
        /// 状態を設定(Dropbinda-server)
        /// </summary>
        /// <param name="status">設定する状態</param>
        /// <param name="fileinfo">設定するファイル情報</param>
        /// <param name="progress">進捗</param>
        /// <returns>成功：true</returns>
        public bool SetStatus(DP_REQUEST_STATUS status, System.IO.FileInfo fileinfo, double progress)
        {
            lock (sync)
            {
                // Only a cancel blocks this overload, so it can replace a stored SEND_ERROR. It
                // sets file and progress but leaves SendingSize as it was.
                if (mStatus == DP_REQUEST_STATUS.SEND_DP_CANCEL)
                {
                    return false;
                }
                mProgressInfo.Fileinfo = fileinfo;
                mProgressInfo.Progress = progress;
                mStatus = status;
                return true;
            }
            
        }

        /// <summary>
        /// 状態を設定(Dropbinda-utility)
        /// </summary>
        /// <param name="status">設定する状態</param>
        /// <param name="progressinfo">設定する進捗情報</param>
        /// <returns>成功：true</returns>
        public bool SetStatus(DP_REQUEST_STATUS status, ProgressInfo progressinfo)
        {
            lock (sync)
            {
                // This uses the same sticky check as the client overload. On refusal, neither the
                // status nor the progress record changes.
                if (mStatus == DP_REQUEST_STATUS.SEND_DP_CANCEL ||
                    mStatus == DP_REQUEST_STATUS.SEND_ERROR)
                {
                    return false;
                }
                mStatus = status;
                mProgressInfo = progressinfo;
                return true;
            }
        }

        /// <summary>
        /// 進捗情報を設定(Dropbinda-utility)
        /// </summary>
        /// <param name="progressinfo">設定する進捗情報</param>
        public void SetProgress(ProgressInfo progressinfo)
        {
            lock (sync)
            {
                // Unlike the SetStatus overloads, this does not check the status, so progress can
                // still change after a cancel or an error.
                mProgressInfo = progressinfo;
            }
        }

        /// <summary>
        /// リクエスト状態をリセットする
        /// </summary>
        public void Reset()
        {
            mLogger.LogWrite("Requestsync Reset start");
            lock (sync)
            {
                // Clearing the status here is what lets the SetStatus overloads accept new values
                // again after a cancel or an error.
                mStatus = DP_REQUEST_STATUS.NOT_SEND_REQUEST;
                mProgressInfo.Fileinfo = null;
                mProgressInfo.Progress = 0;
                mProgressInfo.SendingSize = 0;
            }
            mLogger.LogWrite("Requestsync Reset end");
        }
    }
}
