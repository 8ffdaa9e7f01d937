/*
 * Shows send progress for one file: on Loaded it starts a BackgroundWorker that polls the shared
 * RequestSync status every 50 ms, reports ProgressInfo.Progress to the bar and updates the name
 * and size labels through the dispatcher. Polling stops when RefreshView reports the send ended or
 * failed, when End is set, or when the cancel button asks the worker to cancel, which writes
 * SEND_DP_CANCEL to the shared status. On completion a cancelled run shows a message and raises
 * CancelEvent, a finished one writes the final values, and both reset RequestSync and raise
 * EndEvent. An exception stored in dropUtilityException is shown when the status becomes
 * SEND_ERROR.
 */
using CALTAVIA.ClientTool.DropUtilityCommon.Properties;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Threading;

namespace CALTAVIA.ClientTool.DropUtilityCommon
{
    /// <summary>
    /// Interaction logic for ProgressUserControl.xaml
    /// </summary>
    public partial class ProgressUserControl : UserControl
    {
        //ジョブ送信終了後にRaiseするイベント。それを受信するイベント
        public static readonly RoutedEvent SendEndEvent = EventManager.RegisterRoutedEvent(
        "EndEvent", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ProgressUserControl));

        /// <summary>
        /// Bubbling routed event raised when the worker completes, cancelled or not, after
        /// RequestSync has been reset.
        /// </summary>
        public event RoutedEventHandler EndEvent
        {
            add { AddHandler(SendEndEvent, value); }
            remove { RemoveHandler(SendEndEvent, value); }
        }

        void RaiseSendEndEvent()
        {
            // Called from RunWorkerCompleted, which comes back on the thread that started the
            // worker, the UI thread when started from Loaded.
            RoutedEventArgs rea = new RoutedEventArgs(ProgressUserControl.SendEndEvent);
            RaiseEvent(rea);
        }

        //ジョブ送信キャンセル後にRaiseするイベント。それを受信するイベント
        public static readonly RoutedEvent SendCancelEvent = EventManager.RegisterRoutedEvent(
        "CancelEvent", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ProgressUserControl));

        /// <summary>
        /// Bubbling routed event raised only for a cancelled run, just before EndEvent.
        /// </summary>
        public event RoutedEventHandler CancelEvent
        {
            add { AddHandler(SendCancelEvent, value); }
            remove { RemoveHandler(SendCancelEvent, value); }
        }

        void RaiseSendCancelEvent()
        {
            RoutedEventArgs rea = new RoutedEventArgs(ProgressUserControl.SendCancelEvent);
            RaiseEvent(rea);
        }

        //ログ書込みインスタンスを定義する
        private CLogger mLogger;

        //リクエスト、ステータス情報管理クラスのインスタンスを定義する
        private RequestSync mRS;

        //Progressクラスを定義
        private ProgressInfo mProgressInfo;

        /// <summary>
        /// Replaced by each StartBackGroundTread call; the cancel button cancels only the most
        /// recent worker.
        /// </summary>
        private BackgroundWorker bw;

        //停止ボタンをクリックしたかどうかのフラグ
        public bool End { get; set; }

        //描画スレッドにて発生した例外。Get,Setした時はロックを行う

        private Object sync;

        private DropUtilityException _dropUtilityException;
        /// <summary>
        /// Guarded by sync so one thread can store an exception while the worker thread polls for
        /// it in RefreshView.
        /// </summary>
        public DropUtilityException dropUtilityException
        {
            get
            {
                lock (sync)
                {
                    return _dropUtilityException;
                }
            }
            set
            {
                lock (sync)
                {
                    _dropUtilityException = value;
                }
            }
        }

        //送信スレッドの例外生成を待つ回数
        private int retry = 10;

        private int cnt;

        /// <summary>
        /// Constractor
        /// EventHangerを登録、ロガー作成
        /// </summary>
        public ProgressUserControl()
        {
            //初期化。XAMLの内容を反映
            InitializeComponent();

            mProgressInfo = new ProgressInfo();
            mLogger = CLogger.GetInstance();
            // RequestSync is a shared instance: polling reads its status, cancel writes to it and
            // completion resets it.
            mRS = RequestSync.GetInstance();

            // The lock object must exist before dropUtilityException is used, since both accessors
            // lock on it.
            sync = new object();
            _dropUtilityException = null;
            End = false;

            mLogger.LogWrite("ProgressUserControl constractor End");

        }

        public ProgressUserControl(System.IO.FileInfo fileinfo) : this()
        {
            // Chains first so mProgressInfo exists; without a Fileinfo the sending branches of
            // RefreshView leave the labels untouched.
            mProgressInfo.Fileinfo = fileinfo;
        }

        /// <summary>
        /// ステータスを取得して、設定されたステータスによって表示を変える
        /// </summary>
        /// <returns></returns>
        private bool RefreshView()
        {
            bool continue_norify = true;
            try
            {
                // Passed by ref, so Getstatus may fill or replace mProgressInfo along with
                // returning the status.
                DP_REQUEST_STATUS status = mRS.Getstatus(ref mProgressInfo);
                switch (status)
                {
                    //入稿情報送信中or開始
                    case DP_REQUEST_STATUS.SEND_DP_ISSTART:
                    case DP_REQUEST_STATUS.SEND_DP_START:
                    case DP_REQUEST_STATUS.SEND_DP_IMAGE:
                    case DP_REQUEST_STATUS.SEND_DP_END:
                        //ファイルがあるとき以外は表示を変えない
                        if (mProgressInfo.Fileinfo != null)
                        {
                            // Doubling underscores keeps the WPF Label from taking one as an
                            // access-key marker, so "a_b.pdf" shows as typed rather than as
                            // "ab.pdf" with b underlined.
                            UpdataLABELContext(PROGRESS_FILE_NAME, mProgressInfo.Fileinfo.Name.Replace("_", "__"));
                            // "#,0" gives group separators and no decimals, e.g. 1234567 becomes
                            // "1,234,567" under a culture using commas.
                            UpdataLABELContext(PROGRESS_SENDING_SIZE, mProgressInfo.GetSendignSize().ToString("#,0"));
                            UpdataLABELContext(PROGRESS_SIZE_VALUE, mProgressInfo.SendSize.ToString("#,0"));
                        }
                        break;
                    case DP_REQUEST_STATUS.SEND_ERROR:
                        // The field is read once without the lock; if nothing is there yet, the
                        // loop below polls the locked property up to the retry count, 100 ms each,
                        // about one second for the starting value of 10.
                        if (_dropUtilityException != null)
                        {
                            _dropUtilityException.Show(true);
                        }
                        else
                        {
                            //送信スレッドが例外を生成するのを待つ
                            while (retry > 0)
                            {
                                cnt++;
                                System.Threading.Thread.Sleep(100);
                                if (dropUtilityException != null)
                                {
                                    dropUtilityException.Show(true);
                                    break;
                                }
                                retry--;
                            }
                        }
                        // Returning false ends polling whether or not an exception was found and
                        // shown.
                        continue_norify = false;
                        break;
                    case DP_REQUEST_STATUS.SEND_END:
                        if (mProgressInfo.Fileinfo != null)
                        {
                            UpdataLABELContext(PROGRESS_FILE_NAME, mProgressInfo.Fileinfo.Name.Replace("_", "__"));
                            UpdataLABELContext(PROGRESS_SENDING_SIZE, mProgressInfo.GetSendignSize().ToString("#,0"));
                            UpdataLABELContext(PROGRESS_SIZE_VALUE, mProgressInfo.SendSize.ToString("#,0"));
                            // The bar is set from Progress here because the loop ends without
                            // another ReportProgress.
                            PROGRESS_BAR.Dispatcher.BeginInvoke(
                                (Action)(() => PROGRESS_BAR.Value = mProgressInfo.Progress));
                        }
                        mLogger.LogWrite("______SEND_END_____");
                        continue_norify = false;
                        break;
                    // Leaves the labels as they are and keeps polling.
                    case DP_REQUEST_STATUS.SEND_DP_CANCEL:
                        break;
                    case DP_REQUEST_STATUS.NOT_SEND_REQUEST:
                    // With no request, or any status not listed above, the labels are cleared.
                    default:
                        //Requestがないときは、表示をクリアする
                        UpdataLABELContext(PROGRESS_FILE_NAME, "");
                        UpdataLABELContext(PROGRESS_SENDING_SIZE, "0");
                        UpdataLABELContext(PROGRESS_SIZE_VALUE, "0");
                        break;
                }
            }
            catch (Exception e)
            {
                // Any exception, such as one from Getstatus, is only logged; continue_norify stays
                // true, so polling goes on.
                mLogger.LogWrite(e.Message);
            }

            return continue_norify;
        }

        /// <summary>
        /// ラベルの値を変更する
        /// </summary>
        /// <param name="label"></param>
        /// <param name="value"></param>
        private void UpdataLABELContext(Label label, string value)
        {
            // BeginInvoke queues the change on the label's dispatcher without waiting, so the
            // worker thread is not blocked and the change may appear after later code runs.
            label.Dispatcher.BeginInvoke(
                (Action)(() => label.Content = value));
        }

        /// <summary>
        /// キャンセルボタン押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PROGRESS_CANCEL_BTN_Click(object sender, RoutedEventArgs e)
        {
            //ボタン押下ログ出力
            mLogger.LogWrite("cancel button clicked");
            mLogger.LogWrite("▲▲▲▲▲Cancel START▲▲▲▲▲");
            //処理中にボタンを押させないように制御する。
            PROGRESS_CANCEL_BTN.IsEnabled = false;
            //キャンセル待ちメッセージに切り替える。
            UpdataLABELContext(PROGRESS_GUIDE_MSG, DropUtilityCommonRSC.PUC_STRING_STATE_CANCELWAIT);
            try
            {
                // CancelAsync only sets CancellationPending; the worker sees it on its next pass,
                // within about 50 ms plus the time of a RefreshView call.
                this.bw.CancelAsync();
            }
            catch (Exception ex)
            {
                mLogger.LogWrite(ex.Message);
            }
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PROGRESS_WND_Loaded(object sender, RoutedEventArgs e)
        {
            //プログレスバーを初期化
            PROGRESS_BAR.Value = 0;
            // Starting from Loaded, on the UI thread, makes ProgressChanged and RunWorkerCompleted
            // run back on that thread.
            this.StartBackGroundTread();
        }

        /// <summary>
        /// バックグランドスレッドを開始する
        /// </summary>
        public void StartBackGroundTread()
        {
            mLogger.LogWrite("StartBackGroundTread start");

            //プログレスバーを初期化
            this.PROGRESS_BAR.Value = 0;
            this.PROGRESS_GUIDE_MSG.Content = "";

            // WorkerSupportsCancellation and WorkerReportsProgress must be true, or CancelAsync
            // and ReportProgress throw InvalidOperationException.
            this.bw = new BackgroundWorker();
            this.bw.WorkerSupportsCancellation = true;
            this.bw.WorkerReportsProgress = true;
            this.bw.DoWork += new DoWorkEventHandler(bw_DoWork);
            this.bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
            this.bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            this.bw.RunWorkerAsync();

            mLogger.LogWrite("StartBackGroundTread end");

        }
        /// <summary>
        /// バックグランドスレッドメイン処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            mLogger.LogWrite("bw_DoWork start");
            while (true)
            {
                // Check for a cancelling request from the main thread.
                if (this.bw.CancellationPending)
                {
                    // Records the cancel in the shared status; setting e.Cancel below makes
                    // Cancelled true in RunWorkerCompleted, which picks the cancel branch there.
                    mRS.SetStatus(DP_REQUEST_STATUS.SEND_DP_CANCEL);
                    mLogger.LogWrite("◎cancel requested.");
                    // Stop reporting the progress and return the work
                    e.Cancel = true;
                    break;
                }

                // Progress is cast to int as the percentage passed to ProgressChanged.
                bw.ReportProgress((int)mProgressInfo.Progress);

                if (!RefreshView())
                {
                    mLogger.LogWrite("◎ProgressUserControl End.");
                    break;
                }

                // End lets other code stop polling; that run then completes as finished, not
                // cancelled.
                if (this.End)
                {
                    mLogger.LogWrite("ProgressUserControl EndProperty is true");
                    break;
                }

                // The 50 ms pause sets the polling rate, at most about 20 refreshes a second.
                System.Threading.Thread.Sleep(50);

            }

            e.Result = "bw_DoWork";
            mLogger.LogWrite("ProgressUserControl End.");

        }

        /// <summary>
        /// BACKGROUNDスレッドからUIスレッドへデータをやりとりする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            PROGRESS_BAR.Dispatcher.BeginInvoke(
                (Action)(() => PROGRESS_BAR.Value = e.ProgressPercentage));
        }

        /// <summary>
        /// バックグランド終了後の処理。キャンセルもここに来る
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cancelled is true only when DoWork set e.Cancel.
            if (e.Cancelled)
            {
                //Cancelの場合の処理
                mLogger.LogWrite("Cancel button clicked");
                UtilityMethod.InfoMessage(DropUtilityCommonRSC.POUC_STRING_MSG_CANCELED);
                mLogger.LogWrite("▲▲▲▲▲Cancel END▲▲▲▲▲");

                RaiseSendCancelEvent();
            }
            else
            {
                if (mProgressInfo.Fileinfo != null)
                {
                    UpdataLABELContext(PROGRESS_FILE_NAME, mProgressInfo.Fileinfo.Name.Replace("_", "__"));
                }
                // Unlike the file name, the sizes and bar are written even when there is no
                // Fileinfo.
                UpdataLABELContext(PROGRESS_SENDING_SIZE, mProgressInfo.GetSendignSize().ToString("#,0"));
                UpdataLABELContext(PROGRESS_SIZE_VALUE, mProgressInfo.SendSize.ToString("#,0"));
                PROGRESS_BAR.Dispatcher.BeginInvoke(
                    (Action)(() => PROGRESS_BAR.Value = mProgressInfo.Progress));
                mLogger.LogWrite("module end");
            }
            // Reset runs for both outcomes, so the next send starts from a cleared shared status,
            // and EndEvent handlers see that reset state.
            RequestSync.GetInstance().Reset();
            RaiseSendEndEvent();
        }

    }
}
