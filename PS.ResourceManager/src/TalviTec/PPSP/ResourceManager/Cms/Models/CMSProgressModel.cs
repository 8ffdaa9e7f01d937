/*
 * Drives a waiting dialog for calibration work: choosing a progress message by the calling state,
 * following the status of a print job, and reporting each outcome to a CMSProgressFactory through
 * SetFactoryProps. The constructor stores the factory, the calling state and the IOT id, and
 * Processing then sets the timer interval and message. For print states, assigning JobId
 * subscribes to "JobStatus" events. A matching event goes through JobStatusEventReceived to
 * PrintEnd, which unsubscribes and passes the result to the factory. Cancel picks its path from
 * the same calling state, deleting the print job asynchronously when one is being printed.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    using System;
    using System.Windows;
    using System.Windows.Threading;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.Services;
    using TalviTec.ResourceManager.PPSP.Cms;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework;

    /// <summary>
    /// 待機中ダイアログモデルクラス
    /// </summary>
    public class CMSProgressModel : PropsDialogModel
    {
        #region フィールド
        /// <summary>CMSのProgressFactoryクラス</summary>
        private CMSProgressFactory _factory;

        /// <summary> 呼び出し元待機中ダイアログ状態</summary>
        public PROGRESS_TYPE _startSource;

        /// <summary>デバイスタイプ</summary>
        private uint _deviceType = 0;

        /// <summary>現在カウント</summary>
        private uint _currentCount = 0;

        /// <summary>印刷開始したジョブID</summary>
        private uint _jobId = (uint)1;

        /// <summary>総印刷カウント</summary>
        private uint _totalCount = 100;

        /// <summary>印刷開始したIOT_ID</summary>
        private uint _iotId = (uint)1;

        /// <summary>ウィンドウ自動クローズフラグ</summary>
        private bool _isAutoWindowClose = false;

        /// <summary>計測回数更新用タイマ</summary>
        private DispatcherTimer _timer = new DispatcherTimer();

        /// <summary>進捗メッセージ</summary>
        private string _progressMes = string.Empty;

        /// <summary>1カウント当りの時間</summary>
        private int _currentCountRate = 100;

        /// <summary>キャリブ印刷物読み取りイベント遷移情報  <PropKey,val></summary>
        private PropDict _inputProps = new PropDict();

        /// <summary>ファイルパス</summary>
        private string _filePath = string.Empty;
        #endregion

        #region プロパティ

        /// <summary>印刷開始ジョブID用プロパティ</summary>
        public uint JobId
        {
            get
            {
                return this._jobId;
            }

            set
            {
                this._jobId = value;
                // The handler is added on every assignment, while PrintEnd and the print branch of
                // Cancel each remove it with a single call. Job statuses are followed only once
                // JobId has been set.
                OnPropertyChanged("JobId");

                // ジョブ状態変更イベントハンドラの登録
                ServiceLocator.Event.AddEventHandler("JobStatus", JobStatusEventReceived);
            }
        }

        /// <summary>現在カウント用プロパティ</summary>
        public uint CurrentCount
        {
            get
            {
                return this._currentCount;
            }

            set
            {
                this._currentCount = value;
                OnPropertyChanged("CurrentCount");
            }
        }

        /// <summary>総印刷カウント用プロパティ</summary>
        public uint TotalCount
        {
            get
            {
                return this._totalCount;
            }

            set
            {
                this._totalCount = value;
                OnPropertyChanged("TotalCount");
            }
        }

        /// <summary>印刷開始したIOT_ID用プロパティ</summary>
        public uint IotId
        {
            get
            {
                return this._iotId;
            }

            set
            {
                // Unlike the other setters, this one raises no change notification; the
                // constructor assigns the id through it.
                this._iotId = value;
            }
        }

        /// <summary>ウィンドウ自動クローズフラグ用プロパティ</summary>
        public bool IsAutoWindowClose
        {
            get
            {
                return this._isAutoWindowClose;
            }

            set
            {
                this._isAutoWindowClose = value;
                OnPropertyChanged("IsAutoWindowClose");
            }
        }

        /// <summary>計測回数更新用タイマ用プロパティ</summary>
        public DispatcherTimer Timer
        {
            get
            {
                return this._timer;
            }

            set
            {
                this._timer = value;
                OnPropertyChanged("Timer");
            }
        }

        /// <summary>進捗メッセージ用プロパティ</summary>
        public string ProgressMes
        {
            get
            {
                return this._progressMes;
            }

            set
            {
                this._progressMes = value;
                OnPropertyChanged("ProgressMes");
            }
        }

        /// <summary>ファイルパス用プロパティ</summary>
        public string FilePath
        {
            get
            {
                return this._filePath;
            }

            set
            {
                this._filePath = value;
                OnPropertyChanged("FilePath");
            }
        }

        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="factory">CMSProgressFactoryクラス</param>
        /// <param name="iotId">印刷開始したIOT_ID</param>
        /// <param name="startSource">呼び出し元待機中ダイアログ状態</param>
        /// <param name="deviceType">デバイスタイプ</param>
        public CMSProgressModel(CMSProgressFactory factory, uint iotId, PROGRESS_TYPE startSource = PROGRESS_TYPE.CREATION_START, uint deviceType = 0) 
        {
            this._factory = factory;
            this._startSource = startSource;
            // The other settings go straight to their fields, so no change notification is raised
            // for them during construction.
            this.IotId = iotId;
            this._deviceType = deviceType;
        }
        #endregion

        #region メソッド

        /// <summary>
        /// プロージャ ロード
        /// </summary>
        /// <param name="completed">Action 戻り値 成功の時、ture;失敗の時、false;</param>
        public override void Load(Action<bool> completed)
        {
            // Nothing is loaded; success is reported at once.
            completed(true);
        }

        /// <summary>
        /// プロージャ セーブ
        /// </summary>
        /// <param name="completed">Action 戻り値 成功の時、ture;失敗の時、false;</param>
        public override void Apply(Action<bool> completed)
        {
            // Nothing is saved; success is reported at once.
            completed(true);
        }

        #region 表示メソッド

        /// <summary>
        /// 処理進捗表示の更新を行います。
        /// </summary>
        public void Processing()
        {
            // 1カウント当りの時間を処理単位にセットする
            Timer.Interval = new TimeSpan(0, 0, 0, 0, this._currentCountRate);
            // 待機中ダイアログのメッセージ設定
            switch (_startSource)
            {
                // Before this switch the timer interval is set from _currentCountRate, 100 ms by
                // default; the timer is not started here. A state with no case below leaves
                // ProgressMes as it was.
                case PROGRESS_TYPE.CREATION_START:  //補正用チャートの作成を実行し画面に進捗を表示する
                    // 測定を行う。
                    ProgressMes = (string.Format(
                            ApplicationStrings.calibProgress_processing_lbl,
                            ApplicationStrings.calibProgress_colorimetric_txt));

                    // ボタンを非表示にする
                    this._factory.Buttons = 0;
                    // Buttons are cleared and the factory is notified straight away with no
                    // result, unlike the print states, whose result comes later.
                    this._factory.SetFactoryProps(null, null);
                    break;
                // Both print states only set the message here; their outcome arrives through
                // JobStatusEventReceived after JobId is set.
                case PROGRESS_TYPE.CREATION_PRINT: //同じジョブ、同じ目的の印刷ジョブ表示の更新を行う
                case PROGRESS_TYPE.CONFIRM_PRINT:
                    ProgressMes = (string.Format(
                            ApplicationStrings.calibProgress_processing_lbl,
                            ApplicationStrings.calibProgress_printing_txt));
                    break;

                // Platen chart printing shows the reading-start label inside the processing
                // format.
                case PROGRESS_TYPE.PLATENCREATION_PRINT: //読取り開始状態
                    ProgressMes = (string.Format(
                            ApplicationStrings.calibProgress_processing_lbl,
                            ApplicationStrings.calibProgress_startILS_lbl));
                    break;

                // Both platen states show the reading label as it is, without the processing
                // format.
                case PROGRESS_TYPE.PLATENCREATION_CREATRESULT:      //プラテン補正用チャートの作成を実行し画面に進捗を表示する
                case PROGRESS_TYPE.PLATENTARGET_READ:               //プラテン読取りの進捗を表示する
                // プラテン読取りの進捗を待機中ダイアログに表示
                    ProgressMes = ApplicationStrings.calibProgress_reading_lbl;
                    break;

                // As with CREATION_START, the factory is notified at once with no result, but the
                // buttons are left unchanged.
                case PROGRESS_TYPE.SPOTREADCOLORIMETRYINFO: //読取りデータを取得する
                    ProgressMes = ApplicationStrings.spotColorEdit_i1Reader_txt;
                    _factory.SetFactoryProps(null, null);
                    break;
            }
        }
        #endregion

        #region ジョブ状態取得
        /// <summary>
        /// ジョブ状態変更イベントを通知します。
        ///ジョブ情報の更新を行います。
        /// </summary>
        private void JobStatusEventReceived(ServerEventArgs e)
        {
            //印刷したID
            if (0 == string.Compare(e.args.Get<uint>("Id").ToString(),
                    this.JobId.ToString()))
            {
                // Events for other jobs are ignored. Both ids are compared as decimal strings,
                // which for uint values matches numeric equality; for example, 12 and 12 give "12"
                // and "12".
                JobStatus js = e.args.Get<JobStatus>("Status");
                // Ok is the only status that maps to PROGRESS_RESULT.OK.
                if (js == JobStatus.Ok)  //印刷が受け付けられるとIOTから通知
                {
                    PrintEnd(PROGRESS_RESULT.OK);
                }
                else if (js == JobStatus.Error)  //印刷エラーの時、IOTから通知
                {
                    Logger.Error("Calib Print Error id={0}", this.JobId);
                    PrintEnd(PROGRESS_RESULT.ERROR);
                }
                else if (js == JobStatus.Suspend || js == JobStatus.Held)  //印刷一時停止の時、IOTから通知
                {
                    // Suspended and held jobs end the dialog with OTHER, the same as a deletion.
                    Logger.Error("Calib Print Held id={0}", this.JobId);
                    PrintEnd(PROGRESS_RESULT.OTHER);
                }
                else if (js == JobStatus.Deleting)  //ユーザの操作でキャンセルされた時、IOTから通知
                {
                    Logger.Error("Calib Print Deleting id={0}",this.JobId);
                    PrintEnd(PROGRESS_RESULT.OTHER);
                }
                else
                {
                    // Any other status is only logged: the handler stays registered and the dialog
                    // stays open until a later status arrives.
                    Logger.Error("Calib Print other error:{0} id={1}", js, this.JobId);
                }
            }
        }

        /// <summary>
        /// プリント終了時の処理を行います。
        /// </summary>
        /// <param name="retType">プリント終了ステータス</param>
        private void PrintEnd(PROGRESS_RESULT retType)
        {
            // ジョブ状態変更イベントハンドラの削除
            if (_startSource == PROGRESS_TYPE.CONFIRM_PRINT && retType == PROGRESS_RESULT.OK)
            {   // 印刷中ダイアログ画面が自動で閉じられるようになります。
                // For a successful confirm print the window is not closed and CurrentCount is not
                // filled; only the auto-close flag is raised.
                IsAutoWindowClose = true;

                // The handler is removed before the result is reported, so no later status for the
                // job can call PrintEnd again.
                ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                this._factory.SetFactoryProps(null, retType);
            }
            else
            {   // 印刷中ダイアログ画面が自動で閉じられるようになります。
                // CurrentCount is raised to the total, 100 by default, so the progress shows as
                // complete before the window closes. The cast needs DialogView to be a Window, or
                // it throws.
                CurrentCount = this._totalCount;
                IsAutoWindowClose = true;
                ((Window)this._factory.DialogView).Close();

                // ジョブ状態変更イベントハンドラの削除
                ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
               // Here the window is closed before the handler is removed and the result is handed
               // to the factory.
               this._factory.SetFactoryProps(null, retType);
            }
        }

        #endregion

        #region キャンセルメソッド
        /// <summary>
        /// キャンセルメソッド
        /// </summary>
        /// <param name="completed">Action 戻り値 成功の時、ture;失敗の時、false;</param>
        public void Cancel(Action<bool> completed)
        {
            // Every branch calls completed(true), even when deleting the job fails; the factory
            // result is what tells the outcomes apart.
            switch (_startSource)
            {
                case PROGRESS_TYPE.CREATION_START:
                    {
                        // completed runs before the factory receives CANCEL.
                        completed(true);
                        _factory.SetFactoryProps(null, PROGRESS_RESULT.CANCEL);
                    }
                    break;
                case PROGRESS_TYPE.CREATION_PRINT:
                case PROGRESS_TYPE.CONFIRM_PRINT:
                    {
                        // ジョブ状態変更イベントハンドラの削除
                        ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);

                        // The handler is removed before DeleteJob, so statuses the deletion
                        // produces, such as Deleting, no longer reach PrintEnd and close the
                        // window with OTHER.
                        ServiceLocator.Job.DeleteJob(JobId, false, cancelResult =>
                        {
                            // This runs when DeleteJob calls back: success reports CANCELOK, and
                            // any other ServiceResult reports CANCELNG.
                            if (cancelResult == ServiceResult.Success)
                            {
                                Logger.Info("Calib print cancel success.");
                                completed(true);
                                _factory.SetFactoryProps(null, PROGRESS_RESULT.CANCELOK);
                            }
                            else
                            {
                                Logger.Error("Calib print chart cancel failed.");
                                completed(true);
                                _factory.SetFactoryProps(null, PROGRESS_RESULT.CANCELNG);
                            }
                        });
                    }
                    break;
                // The platen and spot-reading states cancel the same way as CREATION_START, with
                // no job to delete.
                default:
                    {
                        completed(true);
                        _factory.SetFactoryProps(null, PROGRESS_RESULT.CANCEL);
                    }
                    break;
            }
        }
        #endregion
        #endregion
    }
}
