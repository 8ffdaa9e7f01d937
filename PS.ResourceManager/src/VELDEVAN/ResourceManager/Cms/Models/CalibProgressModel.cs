/*
 * Drives a calibration progress dialog: the constructor fixes which operation is shown, and
 * Processing sets the message and, for two profile-creation steps, runs a timer that fills the
 * counter and closes the dialog. Assigning JobId or ILSType subscribes to server events for a
 * print job or for an ILS, platen or ACQS session, and each handler maps the server result code to
 * a PROGRESS_RESULT. Outcomes reach the factory in one of two ways. Some go directly through
 * SetFactoryProps; others store a callback kind and result, close the dialog, and are delivered
 * later by ShowPrintResult. Cancel stops the timer, unsubscribes and asks the service to stop the
 * running operation.
 */
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System.Windows.Threading;
using System;
using static VELDEVAN.Services.ServiceLocator;
using static VELDEVAN.Services.CEPCalibCntStructures;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// キャリブレーション進捗状況表示ダイアログ・モデル
    /// </summary>
    public class CalibProgressModel : Framework.Models.PropsDialogModel
    {
        /// <summary>
        /// Text behind ProgressMes. Processing picks it from the localized resource strings
        /// according to _startSource; types it does not handle keep the empty initial value.
        /// </summary>
        private string _progressMes = string.Empty;
        /// <summary>
        /// Path of the generated file. Only a successful ILSStatus, PlatenStatus or ACQSStatus
        /// event writes it, so any path that reports FilePath before such an event sends the empty
        /// initial string.
        /// </summary>
        private string _filePath = string.Empty;
        /// <summary>
        /// キャリブレーション 結果
        /// </summary>
        private PROGRESS_RESULT _currentResult;
        /// <summary>
        /// Factory that owns the dialog. Reports leave this model through its SetFactoryProps or
        /// SetFactoryPropsEX, and dialog closes go through its DialogView.CloseDialog, so it must
        /// be set before any event, timer tick or cancel runs.
        /// </summary>
        private CALTAVIA.ResourceManager.PPSP.Cms.CalibProgressFactory _factory;
        /// <summary>
        /// Kind of report ShowPrintResult should make. Paths that close the dialog instead of
        /// reporting directly set it just before CloseDialog, and ShowPrintResult resets it to
        /// SHOW_NON after each report. Its default is SHOW_NON, so ShowPrintResult does nothing
        /// until one of those paths has run.
        /// </summary>
        private VELDEVAN.ResourceManager.Cms.Models.CalibProgressModel.CallBack_Type _currentCallBack;
        /// <summary>
        /// Operation this dialog tracks, fixed by the constructor. Processing chooses the message
        /// and timer from it, PrintEnd treats CONFIRM_PRINT specially, and Cancel picks which
        /// service request to stop with it.
        /// </summary>
        public PROGRESS_TYPE _startSource = PROGRESS_TYPE.CREATION_START;
        /// <summary>
        /// ジョブID
        /// </summary>
        private uint _jobId = 1;
        /// <summary>
        /// ジョブID
        /// </summary>
        public uint JobId
        {
            get { return this._jobId; }
            set
            {
                this._jobId = value;
                OnPropertyChanged(nameof(JobId));
                // Subscribing here means print tracking starts only once a job id is assigned.
                // Neither the field initializer nor the constructor runs this setter, so a model
                // whose JobId is never assigned receives no JobStatus events.
                // JobStatusEventReceived then ignores events whose Id differs from the value
                // stored above.
                Event.AddEventHandler("JobStatus", JobStatusEventReceived);
            }
        }
        /// <summary>
        /// ILSタイプ
        /// </summary>
        private uint _ilsType = 52690945;
        /// <summary>
        /// ILSタイプ
        /// </summary>
        public uint ILSType
        {
            get { return this._ilsType; }
            set
            {
                // The field's initial value never passes through this setter, so no subscription
                // and no end request happen until ILSType is assigned.
                this._ilsType = value;
                OnPropertyChanged(nameof(ILSType));

                // The switch tests the value just stored, so assigning ILSType chooses which
                // server events this dialog follows; the end requests (CALIB_PLATEN_END_REQ,
                // CALIB_ACQS_END_REQ) finish at once instead of waiting for an event.
                switch (ILSType)
                {
                    case (uint)CEP_EC.CALIB_ILS_START_REQ:
                        // The two handlers work as a pair: ILSStartStatus reports whether the ILS
                        // operation started, and ILSStatus reports its final result. A failed
                        // start also removes the ILSStatus handler, inside StartILSEnd.
                        Event.AddEventHandler("ILSStatus", ILSStatusEventReceived);
                        Event.AddEventHandler("ILSStartStatus", ILSStartStatusEventReceived);
                        break;

                    case (uint)CEP_EC.CALIB_PLATEN_START_REQ:

                        // Same start/final pair for the platen session. Unlike ILS and ACQS, a
                        // failed start here goes through PlatenEnd, which removes PlatenStatus,
                        // sends EndCalibPlaten and reports directly instead of closing the dialog.
                        Event.AddEventHandler("PlatenStatus", PlatenStatusEventReceived);
                        Event.AddEventHandler("PlatenStartStatus", PlatenStartStatusEventReceived);

                        break;
                    case (uint)CEP_EC.CALIB_PLATEN_END_REQ:

                        // PlatenEnd with OK fills the counter and sends EndCalibPlaten. When the
                        // request answers, it only sets IsAutoWindowClose and logs, and nothing
                        // reaches the factory from this path.
                        PlatenEnd(PROGRESS_RESULT.OK);

                        break;
                    case (uint)CEP_EC.CALIB_ACQS_START_REQ:
                        // ACQS follows the same start/final pair as ILS; on a failed start
                        // StartACQSEnd removes the ACQSStatus handler.
                        Event.AddEventHandler("ACQSStatus", ACQSStatusEventReceived);
                        Event.AddEventHandler("ACQSStartStatus", ACQSStartStatusEventReceived);
                        break;
                    case (uint)CEP_EC.CALIB_ACQS_END_REQ:
                        // ACQSEnd fills the counter, sends EndCalibACQS, and reports the current
                        // FilePath to the factory with OK. If the end request fails, it reports
                        // ERROR instead.
                        ACQSEnd(PROGRESS_RESULT.OK);
                        break;

                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// プリント済み数カウンターの値
        /// </summary>
        private uint _currentCount = 0;
        /// <summary>
        /// プリント済み数カウンターの値
        /// </summary>
        public uint CurrentCount
        {
            get { return this._currentCount; }
            set
            {
                // PrintEnd, ILSEnd, PlatenEnd and ACQSEnd set this to TotalCount so the counter
                // shows the full total. The creation timers in Processing add one per tick.
                this._currentCount = value;
                OnPropertyChanged(nameof(CurrentCount));
            }
        }
        /// <summary>
        /// プリント済み数カウンターのイベント間隔
        /// </summary>
        private int _currentCountRate = 100;
        /// <summary>
        /// 印刷総数
        /// </summary>
        private uint _totalCount = 100;
        /// <summary>
        /// 印刷総数
        /// </summary>
        public uint TotalCount
        {
            get { return this._totalCount; }
            set
            {
                // Value CurrentCount jumps to when an operation ends. The timer in Processing
                // stops on the literal 100, not on this value. With a TotalCount of 500, the
                // counter climbs 1, 2 … 100 tick by tick and then jumps to 500.
                this._totalCount = value;
                OnPropertyChanged(nameof(TotalCount));
            }
        }
        /// <summary>
        /// IotId
        /// </summary>
        private uint _iotId = 1;
        /// <summary>
        /// IotId
        /// </summary>
        public uint IotId
        {
            get { return this._iotId; }
            set
            {
                // Unlike the other properties, assigning this raises no change notification. The
                // value is only sent as the IotId entry of the end and cancel requests to
                // ResourceProxy.
                this._iotId = value;
            }
        }
        /// <summary>
        /// 自動ウインドウを閉じるか
        /// </summary>
        private bool _isAutoWindowClose = false;
        /// <summary>
        /// 自動ウインドウを閉じるか
        /// </summary>
        public bool IsAutoWindowClose
        {
            get { return this._isAutoWindowClose; }
            set
            {
                // The completion paths set this to true just before they report or close: the
                // timer, PrintEnd, ILSEnd, StartILSEnd, PlatenEnd, ACQSEnd and StartACQSEnd.
                // Nothing in this model sets it back to false, and Cancel leaves it untouched.
                this._isAutoWindowClose = value;
                OnPropertyChanged(nameof(IsAutoWindowClose));
            }
        }
        /// <summary>
        /// Drives the simulated progress for ILSCREATION_CREATRESULT and ACQSCREATION_CREATRESULT.
        /// As a DispatcherTimer it raises Tick on the dispatcher thread that created it, so the
        /// tick handlers can change bound properties and close the dialog directly.
        /// </summary>
        private DispatcherTimer _timer = new DispatcherTimer();
        /// <summary>
        /// PrintService の値
        /// </summary>
        private PropDict _inputProps = new PropDict();
        private uint _deviceType = 0;

        /// <summary>
        /// CalibProgressModel の新しいインスタンスを初期化します。
        /// </summary>
        public CalibProgressModel(CALTAVIA.ResourceManager.PPSP.Cms.CalibProgressFactory factory,
            uint iotId,
            PROGRESS_TYPE startSource = PROGRESS_TYPE.CREATION_START,
            uint deviceType = 0)
        {
            // Reports and dialog closes all go through the factory, so it is kept for the lifetime
            // of the model.
            this._factory = factory;
            this._startSource = startSource;
            // Goes through the property, which raises no notification, so this has the same effect
            // as writing the field.
            this.IotId = iotId;
            _deviceType = deviceType;
        }

        /// <summary>
        /// Processing and Cancel both reach the timer through this property, so they act on
        /// whichever timer was last assigned here.
        /// </summary>
        public DispatcherTimer Timer
        {
            get { return this._timer; }
            set
            {
                this._timer = value;
                OnPropertyChanged(nameof(Timer));
            }
        }

        /// <summary>
        /// ProgressMes の 値を取得または設定します。
        /// </summary>
        public string ProgressMes
        {
            get { return this._progressMes; }
            set
            {
                this._progressMes = value;
                OnPropertyChanged(nameof(ProgressMes));
            }
        }

        /// <summary>
        /// 生成したファイルのパス
        /// </summary>
        public string FilePath
        {
            get { return this._filePath; }
            set
            {
                // The OK branches of the ILSStatus, PlatenStatus and ACQSStatus handlers write
                // this before the end step runs, so that step and ShowPrintResult can pass the
                // path on.
                this._filePath = value;
                OnPropertyChanged(nameof(FilePath));
            }
        }

        /// <summary>
        /// ダイアログ表示時の処理
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // Completes at once with true; the progress work itself is started separately through
            // Processing.
            completed(true);
        }

        /// <summary>
        /// OK ボタン押下時の処理
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // There are no settings to save, so OK completes at once with true.
            completed(true);
        }

        /// <summary>
        /// 処理種別に応じた進捗表示を開始します
        /// </summary>
        public void Processing()
        {
            // _currentCountRate is used as milliseconds, so each tick is 100 ms. The interval is
            // set even for types that never start the timer.
            Timer.Interval = new TimeSpan(0, 0, 0, 0, _currentCountRate);
            switch (_startSource)
            {
                case PROGRESS_TYPE.CREATION_START:         //カラメトリク START
                case PROGRESS_TYPE.ILSSCAN_START:
                    ProgressMes = string.Format(Foundation.Resources.Messages.ApplicationStrings.calibProgress_processing_lbl, Foundation.Resources.Messages.ApplicationStrings.calibProgress_colorimetric_txt);
                    // These start types clear the factory's Buttons value and report to the
                    // factory right away with no path and no result. Nothing in this model closes
                    // the dialog for them.
                    _factory.Buttons = 0;

                    _factory.SetFactoryProps(null, null);

                    break;

                case PROGRESS_TYPE.CREATION_PRINT:         //カラメトリク 印刷
                case PROGRESS_TYPE.CONFIRM_PRINT:
                    // Colorimetric and confirmation printing only set the message here. Their
                    // completion comes from the JobStatus handler, which is subscribed when JobId
                    // is assigned.
                    ProgressMes = string.Format(Foundation.Resources.Messages.ApplicationStrings.calibProgress_processing_lbl, Foundation.Resources.Messages.ApplicationStrings.calibProgress_printing_txt);
                    break;

                case PROGRESS_TYPE.ILSCREATION_PRINT:      //ILS 印刷
                case PROGRESS_TYPE.ILSSCAN_PRINT:          //ILS 印刷
                    // ILS printing only sets the message here. Completion arrives through the
                    // ILSStatus handlers, which are subscribed when ILSType is assigned.
                    ProgressMes = string.Format(Foundation.Resources.Messages.ApplicationStrings.calibProgress_processing_lbl, Foundation.Resources.Messages.ApplicationStrings.calibProgress_printing_txt);
                    break;

                case PROGRESS_TYPE.ILSCREATION_CREATRESULT:      //ILS プロファイル作成

                    ProgressMes = string.Format(Foundation.Resources.Messages.ApplicationStrings.calibProgress_processing_lbl, Foundation.Resources.Messages.ApplicationStrings.calibProgress_colorimetric_txt);

                    // Each tick adds one to CurrentCount, and the dialog closes when the count
                    // reaches 100. Starting from 0 with a 100 ms interval, that takes 100 ticks,
                    // about ten seconds. The close stores SHOW_OK, so ShowPrintResult reports OK
                    // with no path.
                    Timer.Tick += (sender, e) =>
                    {
                        CurrentCount++;

                        // The threshold is the literal 100, not TotalCount, so a CurrentCount
                        // already at or above 100 ends on the first tick.
                        if (CurrentCount >= 100)
                        {
                            // Snaps the counter to TotalCount so the display shows the full total
                            // whatever TotalCount is.
                            CurrentCount = TotalCount;

                            // Stopped before closing so that no further tick runs the close steps
                            // again.
                            Timer.Stop();
                            this.IsAutoWindowClose = true;
                            _currentCallBack = CallBack_Type.SHOW_OK;

                            _factory.DialogView.CloseDialog();
                        }
                    };

                    Timer.Start();

                    break;
                case PROGRESS_TYPE.PLATENCREATION_PRINT:          //測色位 印刷

                    // Platen printing formats the ILS start label into the processing text;
                    // completion comes from the platen handlers that ILSType subscribes.
                    ProgressMes = string.Format(Foundation.Resources.Messages.ApplicationStrings.calibProgress_processing_lbl, Foundation.Resources.Messages.ApplicationStrings.calibProgress_startILS_lbl);

                    break;
                case PROGRESS_TYPE.PLATENCREATION_CREATRESULT:   //測色位測定結果取得
                    // The reading steps show the plain reading label without formatting it into
                    // the processing text.
                    ProgressMes = Foundation.Resources.Messages.ApplicationStrings.calibProgress_reading_lbl;
                    break;
                case PROGRESS_TYPE.PLATENTARGET_READ:            //測色位読み取り
                    ProgressMes = Foundation.Resources.Messages.ApplicationStrings.calibProgress_reading_lbl;
                    break;

                case PROGRESS_TYPE.SPOTREADCOLORIMETRYINFO:
                    ProgressMes = Foundation.Resources.Messages.ApplicationStrings.spotColorEdit_i1Reader_txt;

                    // Like the start types, this reports to the factory at once with no path and
                    // no result, but it leaves Buttons unchanged.
                    _factory.SetFactoryProps(null, null);

                    break;

                case PROGRESS_TYPE.ACQSCREATION_PRINT:          //カラースキャン(ACQS) 印刷

                    ProgressMes = string.Format(Foundation.Resources.Messages.ApplicationStrings.calibProgress_processing_lbl, Foundation.Resources.Messages.ApplicationStrings.calibProgress_printing_txt);

                    break;

                case PROGRESS_TYPE.ACQSCREATION_CREATRESULT:   //カラースキャン(ACQS) プロファイル作成

                    ProgressMes = string.Format(Foundation.Resources.Messages.ApplicationStrings.calibProgress_processing_lbl, Foundation.Resources.Messages.ApplicationStrings.calibProgress_colorimetric_txt);

                    // Same simulated progress as the ILS profile case: 100 ticks of 100 ms, then
                    // SHOW_OK, stop and close.
                    Timer.Tick += (sender, e) =>
                    {
                        CurrentCount++;

                        if (CurrentCount >= 100)
                        {
                            CurrentCount = TotalCount;

                            Timer.Stop();
                            this.IsAutoWindowClose = true;
                            _currentCallBack = CallBack_Type.SHOW_OK;

                            _factory.DialogView.CloseDialog();
                        }
                    };

                    Timer.Start();

                    break;

                case PROGRESS_TYPE.DENCOV_START:
                    // Shows the dedicated processing text and starts nothing; completion is
                    // handled outside this method.
                    ProgressMes = Foundation.Resources.Messages.ApplicationStrings.calib_denCov_processing;
                    break;

                case PROGRESS_TYPE.PLATENSCAN_START:
                case PROGRESS_TYPE.PLATENSCAN_PRINT:
                case PROGRESS_TYPE.SCANNERPROFILE_PRINT:
                case PROGRESS_TYPE.SCANNERPROFILE_SCAN:
                case PROGRESS_TYPE.SCANNERPROFILE_START:
                case PROGRESS_TYPE.UICMSCAN_START:
                case PROGRESS_TYPE.UICMSAVE_START:
                case PROGRESS_TYPE.SCANNERPROFILE_CREATING:
                    // These types keep whatever ProgressMes already holds and start nothing; the
                    // default case behaves the same way.
                    break;

                default:
                    break;
            }
        }

        #region 印刷

        /// <summary>
        /// ジョブステータスが変化した時の処理
        /// </summary>
        private void JobStatusEventReceived(ServerEventArgs e)
        {
            // Holds the enum's zero value and is replaced only when the event's Id matches this
            // job.
            VELDEVAN.PrintService.JobStatus status = 0;

            // Events for any other job id fall through without effect, and the handler stays
            // subscribed for the next event.
            if (e.args.Get<uint>("Id") == this.JobId)
            {
                status = e.args.Get<PrintService.JobStatus>("Status");

                // Completed and Canceled both count as OK, and Aborted is ERROR. CheckMedia, Held
                // and Deleting end with OTHER. Any other status is only logged, and the handler
                // keeps waiting for the next event.
                switch (status)
                {
                    case PrintService.JobStatus.Completed:
                    case PrintService.JobStatus.Canceled:
                        PrintEnd(PROGRESS_RESULT.OK);
                        break;

                    case PrintService.JobStatus.Aborted:
                        Foundation.Logger.Error("Calib Print Error id={0}", JobId);
                        PrintEnd(PROGRESS_RESULT.ERROR);
                        break;

                    case PrintService.JobStatus.CheckMedia:
                    case PrintService.JobStatus.Held:
                        Foundation.Logger.Error("Calib Print Held id={0}", JobId);
                        PrintEnd(PROGRESS_RESULT.OTHER);
                        break;

                    case PrintService.JobStatus.Deleting:
                        Foundation.Logger.Error("Calib Print Deleting id={0}", JobId);
                        PrintEnd(PROGRESS_RESULT.OTHER);
                        break;

                    default:
                        Foundation.Logger.Error("Calib Print other error:{0} id={1}", status, JobId);
                        break;
                }
            }
        }

        /// <summary>
        /// ジョブの印刷処理が成功/失敗した時の処理
        /// </summary>
        private void PrintEnd(PROGRESS_RESULT retType)
        {
            // A successful confirmation print reports straight to the factory with no path and
            // leaves the counter and dialog as they are. Every other case, including a failed
            // confirmation print, goes through the close path below.
            if (_startSource == PROGRESS_TYPE.CONFIRM_PRINT)
            {
                if (retType == PROGRESS_RESULT.OK) //カラメトリク 確認印刷の場合
                {
                    this.IsAutoWindowClose = true;

                    // Removed before reporting so that later statuses for this job no longer reach
                    // PrintEnd.
                    Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);

                    _factory.SetFactoryProps(null, retType);
                    return;
                }
            }

            // Fills the counter, then stores SHOW_RESULT and the result so ShowPrintResult reports
            // them with no path, and closes the dialog. For an Aborted job, retType is ERROR, so
            // ShowPrintResult later calls SetFactoryProps(null, ERROR).
            CurrentCount = TotalCount;
            this.IsAutoWindowClose = true;

            Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);

            _currentCallBack = CallBack_Type.SHOW_RESULT;
            _currentResult = retType;

            _factory.DialogView.CloseDialog();
        }

        #endregion 印刷

        #region ILS

        /// <summary>
        /// ILS作成の通知をServerから受信した時の処理
        /// </summary>
        private void ILSStatusEventReceived(ServerEventArgs e)
        {
            int result = 65535;
            result = e.args.Get<int>("Result");

            // Removed first so the handler runs once per subscription whatever the result; a
            // repeated ILSStatus event no longer reaches ILSEnd.
            Event.RemoveEventHandler("ILSStatus", ILSStatusEventReceived);

            // Result codes map to PROGRESS_RESULT as follows. OK keeps the file path, and RscExist
            // gives ALREADY. NoIlsMeasData, IlsMeasDataUnusable and IlsPsPatchesUnusable give
            // DEV_FTP_CON, DEV_FTP_PROC and DEV_CONTROL. Error, ApiError, Invalid, Canceled and
            // unlisted codes give ERROR, and ErrorOccurred gives DEV_ERROR. The remaining codes
            // map to the result with the matching name.
            switch (result)
            {
                case (int)CmsResResult.OK:
                    // Only the OK case reads FilePath from the event. Failures keep the previous
                    // FilePath, which ILSEnd still passes to the factory.
                    FilePath = e.args.Get<string>("FilePath");
                    ILSEnd(PROGRESS_RESULT.OK);
                    break;

                case (int)CmsResResult.RscExist:
                    Foundation.Logger.Warn("Calib res is already");
                    ILSEnd(PROGRESS_RESULT.ALREADY);
                    break;

                case (int)CmsResResult.NoIlsMeasData:
                    Foundation.Logger.Error("Calib res no calib");
                    ILSEnd(PROGRESS_RESULT.DEV_FTP_CON);
                    break;

                case (int)CmsResResult.IlsMeasDataUnusable:
                    Foundation.Logger.Error("Calib res no calib");
                    ILSEnd(PROGRESS_RESULT.DEV_FTP_PROC);
                    break;
                case (int)CmsResResult.IlsPsPatchesUnusable:
                    Foundation.Logger.Error("Calib res no calib");
                    ILSEnd(PROGRESS_RESULT.DEV_CONTROL);
                    break;
                case (int)CmsResResult.Error:
                    Foundation.Logger.Error("Calib res no calib");
                    ILSEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)CmsResResult.ApiError:
                    Foundation.Logger.Error("Calib res error api");
                    ILSEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)CmsResResult.Invalid:
                    Foundation.Logger.Error("Calib res inval");
                    ILSEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)CmsResResult.Canceled:
                    Foundation.Logger.Error("It was canceled from IOT");
                    // A cancel reported by the device ends as a plain ERROR, not as CANCEL or
                    // CANCELOK, which only Cancel produces.
                    ILSEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)CmsResResult.ErrorOccurred:
                    Foundation.Logger.Error("Error has occurred in the IOT");
                    ILSEnd(PROGRESS_RESULT.DEV_ERROR);
                    break;

                case (int)PrintService.CmsResResult.PaperSizeInval:
                    Foundation.Logger.Error("Calib Paper Size inval");
                    ILSEnd(PROGRESS_RESULT.PAPSIZE_INVAL);
                    break;

                case (int)PrintService.CmsResResult.AttrMemoFailure:
                    Foundation.Logger.Error("Calib Attribute Memo Write Failed");
                    ILSEnd(PROGRESS_RESULT.ATTRMEMO);
                    break;

                case (int)PrintService.CmsResResult.ChartFailure:
                    Foundation.Logger.Error("Calib Chart Print Failed");
                    ILSEnd(PROGRESS_RESULT.CHART_FAILURE);
                    break;

                case (int)PrintService.CmsResResult.ScanerWait:
                    Foundation.Logger.Error("Calib Scaner is Waitting For Connect");
                    ILSEnd(PROGRESS_RESULT.SCANER_WAIT);
                    break;

                case (int)PrintService.CmsResResult.PlaOsApiFailure:
                    Foundation.Logger.Error("Calib OS API Is Called Failed");
                    ILSEnd(PROGRESS_RESULT.PLA_OSAPI);
                    break;

                case (int)PrintService.CmsResResult.InGetImage:
                    Foundation.Logger.Error("Calib GetImage Is Progressing");
                    ILSEnd(PROGRESS_RESULT.IN_GETIMAGE);
                    break;

                case (int)PrintService.CmsResResult.NoDataNoDADF:
                    Foundation.Logger.Error("Calib res no DADF");
                    ILSEnd(PROGRESS_RESULT.NO_DADF);
                    break;

                case (int)PrintService.CmsResResult.AuthenticError:
                    Foundation.Logger.Error("Calib Authenticate Failed");
                    ILSEnd(PROGRESS_RESULT.AUTHENTIC);
                    break;

                case (int)PrintService.CmsResResult.CertificateError:
                    Foundation.Logger.Error("Calib Certificate Failed");
                    ILSEnd(PROGRESS_RESULT.CERTIFICATE);
                    break;

                case (int)PrintService.CmsResResult.PaperTypeInval:
                    Foundation.Logger.Error("Calib Paper Type Inval");
                    ILSEnd(PROGRESS_RESULT.PAPTYPE_INVAL);
                    break;
                case (int)PrintService.CmsResResult.PaperSizeMax:
                    Foundation.Logger.Error("Calib max paper size inval");
                    ILSEnd(PROGRESS_RESULT.MAXPAPSIZE_INVAL);
                    break;

                case (int)PrintService.CmsResResult.IlsNotConnected:
                    Foundation.Logger.Error("Calib ILS not connected");
                    ILSEnd(PROGRESS_RESULT.ILS_NOT_CONNECTED);
                    break;
                case (int)PrintService.CmsResResult.IlsMeasureFailed:
                    Foundation.Logger.Error("Calib ILS measure failed");
                    ILSEnd(PROGRESS_RESULT.ILS_MEASURE_FAILED);
                    break;
                case (int)PrintService.CmsResResult.NotsupportedSpToner:
                    Foundation.Logger.Error("Calib notsupported spToner failed");
                    ILSEnd(PROGRESS_RESULT.NOTSUPPORTED_SP_TONER);
                    break;
                case (int)PrintService.CmsResResult.NotinstalledSpToner:
                    Foundation.Logger.Error("Calib notinstalled spToner failed");
                    ILSEnd(PROGRESS_RESULT.NOTINSTALLED_SP_TONER);
                    break;
                case (int)PrintService.CmsResResult.InvalidPapercolor:
                    Foundation.Logger.Error("Calib invalid papercolor failed");
                    ILSEnd(PROGRESS_RESULT.INVALID_PAPERCOLOR);
                    break;
                default:
                    // Any code not listed above ends as ERROR and still runs ILSEnd, so the ILS
                    // session is ended rather than left waiting.
                    Foundation.Logger.Error("Other Error has occurred");
                    ILSEnd(PROGRESS_RESULT.ERROR);
                    break;
            }
        }

        /// <summary>
        /// ILS作成が成功/失敗した時の処理
        /// </summary>
        private void ILSEnd(PROGRESS_RESULT retType)
        {
            // Fills the counter right away. IsAutoWindowClose and the report wait for the
            // EndCalibILS answer. Unlike StartILSEnd, this path does not close the dialog itself;
            // it reports through SetFactoryProps.
            CurrentCount = TotalCount;

            PropDict prop = new PropDict();
            prop.Add("IotId", IotId);
            // The ILS session is ended for every outcome, success or failure, with a request that
            // carries only the IotId.
            ResourceProxy.EndCalibILS(prop, endILSResult =>
            {
                this.IsAutoWindowClose = true;

                // A successful ILS result is downgraded to ERROR when the end request fails, while
                // a failed result is passed on unchanged whatever the end request returned. For
                // example, OK with EndCalibILS answering ApiError reports ERROR, and ALREADY with
                // the same answer reports ALREADY.
                if (endILSResult != CmsResResult.OK && retType == PROGRESS_RESULT.OK)
                {
                    _factory.SetFactoryProps(FilePath, PROGRESS_RESULT.ERROR);
                }
                else
                {
                    // The file path is sent even for failures; it is empty unless an OK event has
                    // set it earlier.
                    _factory.SetFactoryProps(FilePath, retType);
                }
            });
        }

        /// <summary>
        /// ILS作成開始の通知をServerから受信した時の処理
        /// </summary>
        private void ILSStartStatusEventReceived(ServerEventArgs e)
        {
            int result = 65535;
            result = e.args.Get<int>("Result");

            // One-shot like ILSStatus: removed before the switch so it runs once per subscription.
            Event.RemoveEventHandler("ILSStartStatus", ILSStartStatusEventReceived);

            switch (result)
            {
                // A good start only logs. ILSStatus stays subscribed, and the dialog keeps waiting
                // for the final result there.
                case (int)CmsResResult.OK:
                    Foundation.Logger.Info("Calib res is success");
                    break;

                // RscExist leads to StartILSEnd with ALREADY, which closes the dialog without
                // sending EndCalibILS.
                case (int)CmsResResult.RscExist:
                    Foundation.Logger.Warn("Calib res is already");
                    StartILSEnd(PROGRESS_RESULT.ALREADY);
                    break;

                case (int)CmsResResult.NoIlsMeasData:
                    // The failure codes map exactly as in ILSStatusEventReceived, but they are
                    // routed to StartILSEnd, which closes the dialog instead of reporting
                    // directly.
                    Foundation.Logger.Error("Calib res no calib");
                    StartILSEnd(PROGRESS_RESULT.DEV_FTP_CON);
                    break;

                case (int)CmsResResult.IlsMeasDataUnusable:
                    Foundation.Logger.Error("Calib res no calib");
                    StartILSEnd(PROGRESS_RESULT.DEV_FTP_PROC);
                    break;
                case (int)CmsResResult.IlsPsPatchesUnusable:
                    Foundation.Logger.Error("Calib res no calib");
                    StartILSEnd(PROGRESS_RESULT.DEV_CONTROL);
                    break;
                case (int)CmsResResult.Error:
                    Foundation.Logger.Error("Calib res no calib");
                    StartILSEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)CmsResResult.ApiError:
                    Foundation.Logger.Error("Calib res error api");
                    StartILSEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)CmsResResult.Invalid:
                    Foundation.Logger.Error("Calib res inval");
                    StartILSEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)CmsResResult.Canceled:
                    Foundation.Logger.Error("It was canceled from IOT");
                    StartILSEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)CmsResResult.ErrorOccurred:
                    Foundation.Logger.Error("Error has occurred in the IOT");
                    StartILSEnd(PROGRESS_RESULT.DEV_ERROR);
                    break;

                case (int)PrintService.CmsResResult.PaperSizeInval:
                    Foundation.Logger.Error("Calib Paper Size inval");
                    StartILSEnd(PROGRESS_RESULT.PAPSIZE_INVAL);
                    break;

                case (int)PrintService.CmsResResult.AttrMemoFailure:
                    Foundation.Logger.Error("Calib Attribute Memo Write Failed");
                    StartILSEnd(PROGRESS_RESULT.ATTRMEMO);
                    break;

                case (int)PrintService.CmsResResult.ChartFailure:
                    Foundation.Logger.Error("Calib Chart Print Failed");
                    StartILSEnd(PROGRESS_RESULT.CHART_FAILURE);
                    break;

                case (int)PrintService.CmsResResult.ScanerWait:
                    Foundation.Logger.Error("Calib Scaner is Waitting For Connect");
                    StartILSEnd(PROGRESS_RESULT.SCANER_WAIT);
                    break;

                case (int)PrintService.CmsResResult.PlaOsApiFailure:
                    Foundation.Logger.Error("Calib OS API Is Called Failed");
                    StartILSEnd(PROGRESS_RESULT.PLA_OSAPI);
                    break;

                case (int)PrintService.CmsResResult.InGetImage:
                    Foundation.Logger.Error("Calib GetImage Is Progressing");
                    StartILSEnd(PROGRESS_RESULT.IN_GETIMAGE);
                    break;

                case (int)PrintService.CmsResResult.NoDataNoDADF:
                    Foundation.Logger.Error("Calib res no DADF");
                    StartILSEnd(PROGRESS_RESULT.NO_DADF);
                    break;

                case (int)PrintService.CmsResResult.AuthenticError:
                    Foundation.Logger.Error("Calib Authenticate Failed");
                    StartILSEnd(PROGRESS_RESULT.AUTHENTIC);
                    break;

                case (int)PrintService.CmsResResult.CertificateError:
                    Foundation.Logger.Error("Calib Certificate Failed");
                    StartILSEnd(PROGRESS_RESULT.CERTIFICATE);
                    break;

                case (int)PrintService.CmsResResult.PaperTypeInval:
                    Foundation.Logger.Error("Calib Paper Type Inval");
                    StartILSEnd(PROGRESS_RESULT.PAPTYPE_INVAL);
                    break;
                case (int)PrintService.CmsResResult.PaperSizeMax:
                    Foundation.Logger.Error("Calib max paper size inval");
                    StartILSEnd(PROGRESS_RESULT.MAXPAPSIZE_INVAL);
                    break;

                case (int)PrintService.CmsResResult.IlsNotConnected:
                    Foundation.Logger.Error("Calib ILS not connected");
                    StartILSEnd(PROGRESS_RESULT.ILS_NOT_CONNECTED);
                    break;
                case (int)PrintService.CmsResResult.IlsMeasureFailed:
                    Foundation.Logger.Error("Calib ILS measure failed");
                    StartILSEnd(PROGRESS_RESULT.ILS_MEASURE_FAILED);
                    break;
                case (int)PrintService.CmsResResult.NotsupportedSpToner:
                    Foundation.Logger.Error("Calib notsupported spToner failed");
                    StartILSEnd(PROGRESS_RESULT.NOTSUPPORTED_SP_TONER);
                    break;
                case (int)PrintService.CmsResResult.NotinstalledSpToner:
                    Foundation.Logger.Error("Calib notinstalled spToner failed");
                    StartILSEnd(PROGRESS_RESULT.NOTINSTALLED_SP_TONER);
                    break;
                case (int)PrintService.CmsResResult.InvalidPapercolor:
                    Foundation.Logger.Error("Calib invalid papercolor failed");
                    StartILSEnd(PROGRESS_RESULT.INVALID_PAPERCOLOR);
                    break;
                default:
                    Foundation.Logger.Error("Other Error has occurred");
                    StartILSEnd(PROGRESS_RESULT.ERROR);
                    break;
            }
        }

        /// <summary>
        /// ILS作成開始が失敗した時の処理
        /// </summary>
        private void StartILSEnd(PROGRESS_RESULT retType)
        {
            // The start failed or the resource already exists, so the final ILSStatus handler is
            // removed and no later final result reaches ILSEnd.
            Event.RemoveEventHandler("ILSStatus", ILSStatusEventReceived);

            PropDict prop = new PropDict();
            prop.Add("IotId", IotId);

            // For every result except ALREADY, the ILS session is ended first, and the dialog
            // closes in the EndCalibILS callback, whose answer is not checked. ALREADY skips the
            // end request and closes at once.
            if (retType != PROGRESS_RESULT.ALREADY)
            {
                ResourceProxy.EndCalibILS(prop, endILSResult =>
                {
                    this.IsAutoWindowClose = true;

                    _currentResult = retType;
                    // SHOW_PATH_RESULT makes ShowPrintResult report FilePath together with the
                    // stored result.
                    _currentCallBack = CallBack_Type.SHOW_PATH_RESULT;

                    _factory.DialogView.CloseDialog();
                });
            }
            else
            {
                this.IsAutoWindowClose = true;

                _currentResult = retType;
                _currentCallBack = CallBack_Type.SHOW_PATH_RESULT;

                _factory.DialogView.CloseDialog();
            }
        }

        #endregion ILS

        #region 測色位置

        /// <summary>
        /// 測色位置作成の通知をServerから受信した時の処理
        /// </summary>
        private void PlatenStatusEventReceived(ServerEventArgs e)
        {
            int result = 65535;
            result = e.args.Get<int>("Result");
            // This handler is not removed before the switch: OK removes it itself, and failures
            // remove it inside PlatenEnd.
            switch (result)
            {
                case (int)CmsResResult.OK:
                    // Success skips PlatenEnd and EndCalibPlaten and reports the file path and OK
                    // straight to the factory. CurrentCount and IsAutoWindowClose stay unchanged
                    // on this path.
                    FilePath = e.args.Get<string>("FilePath");

                    Event.RemoveEventHandler("PlatenStatus", PlatenStatusEventReceived);

                    _factory.SetFactoryProps(FilePath, PROGRESS_RESULT.OK);
                    break;

                case (int)CmsResResult.RscExist:
                    Foundation.Logger.Warn("Calib res is already");
                    // The failure codes map as in the ILS handler and go to PlatenEnd, which ends
                    // the platen session and reports the mapped result.
                    PlatenEnd(PROGRESS_RESULT.ALREADY);
                    break;

                case (int)CmsResResult.Error:
                    Foundation.Logger.Error("Calib res no calib");
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)CmsResResult.ApiError:
                    Foundation.Logger.Error("Calib res error api");
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)CmsResResult.Invalid:
                    Foundation.Logger.Error("Calib res inval");
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)CmsResResult.Canceled:
                    Foundation.Logger.Error("It was canceled from IOT");
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)CmsResResult.ErrorOccurred:
                    Foundation.Logger.Error("Error has occurred in the IOT");
                    PlatenEnd(PROGRESS_RESULT.DEV_ERROR);
                    break;

                case (int)CmsResResult.NoIlsMeasData:
                    Foundation.Logger.Error("Calib res no calib");
                    PlatenEnd(PROGRESS_RESULT.DEV_FTP_CON);
                    break;

                case (int)CmsResResult.IlsMeasDataUnusable:
                    Foundation.Logger.Error("Calib res no calib");
                    PlatenEnd(PROGRESS_RESULT.DEV_FTP_PROC);
                    break;

                case (int)CmsResResult.IlsPsPatchesUnusable:
                    Foundation.Logger.Error("Calib res no calib");
                    PlatenEnd(PROGRESS_RESULT.DEV_CONTROL);
                    break;

                case (int)PrintService.CmsResResult.PaperSizeInval:
                    Foundation.Logger.Error("Calib Paper Size inval");
                    PlatenEnd(PROGRESS_RESULT.PAPSIZE_INVAL);
                    break;

                case (int)PrintService.CmsResResult.AttrMemoFailure:
                    Foundation.Logger.Error("Calib Attribute Memo Write Failed");
                    PlatenEnd(PROGRESS_RESULT.ATTRMEMO);
                    break;

                case (int)PrintService.CmsResResult.ChartFailure:
                    Foundation.Logger.Error("Calib Chart Print Failed");
                    PlatenEnd(PROGRESS_RESULT.CHART_FAILURE);
                    break;

                case (int)PrintService.CmsResResult.ScanerWait:
                    Foundation.Logger.Error("Calib Scaner is Waitting For Connect");
                    PlatenEnd(PROGRESS_RESULT.SCANER_WAIT);
                    break;

                case (int)PrintService.CmsResResult.PlaOsApiFailure:
                    Foundation.Logger.Error("Calib OS API Is Called Failed");
                    PlatenEnd(PROGRESS_RESULT.PLA_OSAPI);
                    break;

                case (int)PrintService.CmsResResult.InGetImage:
                    Foundation.Logger.Error("Calib GetImage Is Progressing");
                    PlatenEnd(PROGRESS_RESULT.IN_GETIMAGE);
                    break;

                case (int)PrintService.CmsResResult.NoDataNoDADF:
                    Foundation.Logger.Error("Calib res no DADF");
                    PlatenEnd(PROGRESS_RESULT.NO_DADF);
                    break;

                case (int)PrintService.CmsResResult.AuthenticError:
                    Foundation.Logger.Error("Calib Authenticate Failed");
                    PlatenEnd(PROGRESS_RESULT.AUTHENTIC);
                    break;

                case (int)PrintService.CmsResResult.CertificateError:
                    Foundation.Logger.Error("Calib Certificate Failed");
                    PlatenEnd(PROGRESS_RESULT.CERTIFICATE);
                    break;

                case (int)PrintService.CmsResResult.PaperTypeInval:
                    Foundation.Logger.Error("Calib Paper Type Inval");
                    PlatenEnd(PROGRESS_RESULT.PAPTYPE_INVAL);
                    break;
                case (int)PrintService.CmsResResult.PaperSizeMax:
                    Foundation.Logger.Error("Calib max paper size inval");
                    PlatenEnd(PROGRESS_RESULT.MAXPAPSIZE_INVAL);
                    break;

                case (int)PrintService.CmsResResult.IlsNotConnected:
                    Foundation.Logger.Error("Calib ILS not connected");
                    PlatenEnd(PROGRESS_RESULT.ILS_NOT_CONNECTED);
                    break;
                case (int)PrintService.CmsResResult.IlsMeasureFailed:
                    Foundation.Logger.Error("Calib ILS measure failed");
                    PlatenEnd(PROGRESS_RESULT.ILS_MEASURE_FAILED);
                    break;
                case (int)PrintService.CmsResResult.NotsupportedSpToner:
                    Foundation.Logger.Error("Calib notsupported spToner failed");
                    PlatenEnd(PROGRESS_RESULT.NOTSUPPORTED_SP_TONER);
                    break;
                case (int)PrintService.CmsResResult.NotinstalledSpToner:
                    Foundation.Logger.Error("Calib notinstalled spToner failed");
                    PlatenEnd(PROGRESS_RESULT.NOTINSTALLED_SP_TONER);
                    break;
                case (int)PrintService.CmsResResult.InvalidPapercolor:
                    Foundation.Logger.Error("Calib invalid papercolor failed");
                    PlatenEnd(PROGRESS_RESULT.INVALID_PAPERCOLOR);
                    break;
                default:
                    Foundation.Logger.Error("Other Error has occurred");
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;
            }
        }

        /// <summary>
        /// 測色位置処理が成功/失敗した時の処理
        /// </summary>
        private void PlatenEnd(PROGRESS_RESULT retType)
        {
            // Fills the counter first. For a failure, PlatenStatus is removed before the end
            // request. OK keeps it, so a later PlatenStatus event can still report a path.
            CurrentCount = TotalCount;

            PropDict prop = new PropDict();
            prop.Add("IotId", IotId);

            if (retType != PROGRESS_RESULT.OK)
            {
                Event.RemoveEventHandler("PlatenStatus", PlatenStatusEventReceived);
            }

            // EndCalibPlaten is sent for every outcome. In its callback, OK only logs and sends no
            // factory report, while any other result goes to the factory with FilePath whatever
            // the end request answered. So assigning CALIB_PLATEN_END_REQ to ILSType ends the
            // session quietly, while PlatenEnd(ERROR) reports ERROR even if the end request
            // succeeds.
            ResourceProxy.EndCalibPlaten(prop, endPlatenResult =>
            {
                this.IsAutoWindowClose = true;
                if (retType == PROGRESS_RESULT.OK)
                {
                    Foundation.Logger.Debug("End calib platen success.");
                }
                else if (endPlatenResult != CmsResResult.OK && retType == PROGRESS_RESULT.OK)
                {
                    _factory.SetFactoryProps(FilePath, PROGRESS_RESULT.ERROR);
                }
                else
                {
                    _factory.SetFactoryProps(FilePath, retType);
                }
            });
        }

        /// <summary>
        /// 測色位置作成開始の通知をServerから受信した時の処理
        /// </summary>
        private void PlatenStartStatusEventReceived(ServerEventArgs e)
        {
            int result = 65535;
            result = e.args.Get<int>("Result");

            // One-shot: removed before the switch so it runs once per subscription.
            Event.RemoveEventHandler("PlatenStartStatus", PlatenStartStatusEventReceived);

            switch (result)
            {
                // A good start only logs, and PlatenStatus stays subscribed for the final result.
                case (int)CmsResResult.OK:
                    Foundation.Logger.Info("Calib res is success");
                    break;

                case (int)CmsResResult.RscExist:
                    Foundation.Logger.Warn("Calib res is already");
                    // Failed starts, including RscExist, go through PlatenEnd: the platen session
                    // is ended and the result reported directly, without a dialog close from this
                    // model.
                    PlatenEnd(PROGRESS_RESULT.ALREADY);
                    break;

                case (int)CmsResResult.Error:
                    Foundation.Logger.Error("Calib res no calib");
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)CmsResResult.ApiError:
                    Foundation.Logger.Error("Calib res error api");
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)CmsResResult.Invalid:
                    Foundation.Logger.Error("Calib res inval");
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)CmsResResult.Canceled:
                    Foundation.Logger.Error("It was canceled from IOT");
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)CmsResResult.ErrorOccurred:
                    Foundation.Logger.Error("Error has occurred in the IOT");
                    PlatenEnd(PROGRESS_RESULT.DEV_ERROR);
                    break;

                case (int)CmsResResult.NoIlsMeasData:
                    Foundation.Logger.Error("Calib res no calib");
                    PlatenEnd(PROGRESS_RESULT.DEV_FTP_CON);
                    break;

                case (int)CmsResResult.IlsMeasDataUnusable:
                    Foundation.Logger.Error("Calib res no calib");
                    PlatenEnd(PROGRESS_RESULT.DEV_FTP_PROC);
                    break;
                case (int)CmsResResult.IlsPsPatchesUnusable:
                    Foundation.Logger.Error("Calib res no calib");
                    PlatenEnd(PROGRESS_RESULT.DEV_CONTROL);
                    break;

                case (int)PrintService.CmsResResult.PaperSizeInval:
                    Foundation.Logger.Error("Calib Paper Size inval");
                    PlatenEnd(PROGRESS_RESULT.PAPSIZE_INVAL);
                    break;

                case (int)PrintService.CmsResResult.AttrMemoFailure:
                    Foundation.Logger.Error("Calib Attribute Memo Write Failed");
                    PlatenEnd(PROGRESS_RESULT.ATTRMEMO);
                    break;

                case (int)PrintService.CmsResResult.ChartFailure:
                    Foundation.Logger.Error("Calib Chart Print Failed");
                    PlatenEnd(PROGRESS_RESULT.CHART_FAILURE);
                    break;

                case (int)PrintService.CmsResResult.ScanerWait:
                    Foundation.Logger.Error("Calib Scaner is Waitting For Connect");
                    PlatenEnd(PROGRESS_RESULT.SCANER_WAIT);
                    break;

                case (int)PrintService.CmsResResult.PlaOsApiFailure:
                    Foundation.Logger.Error("Calib OS API Is Called Failed");
                    PlatenEnd(PROGRESS_RESULT.PLA_OSAPI);
                    break;

                case (int)PrintService.CmsResResult.InGetImage:
                    Foundation.Logger.Error("Calib GetImage Is Progressing");
                    PlatenEnd(PROGRESS_RESULT.IN_GETIMAGE);
                    break;

                case (int)PrintService.CmsResResult.NoDataNoDADF:
                    Foundation.Logger.Error("Calib res no DADF");
                    PlatenEnd(PROGRESS_RESULT.NO_DADF);
                    break;

                case (int)PrintService.CmsResResult.AuthenticError:
                    Foundation.Logger.Error("Calib Authenticate Failed");
                    PlatenEnd(PROGRESS_RESULT.AUTHENTIC);
                    break;

                case (int)PrintService.CmsResResult.CertificateError:
                    Foundation.Logger.Error("Calib Certificate Failed");
                    PlatenEnd(PROGRESS_RESULT.CERTIFICATE);
                    break;

                case (int)PrintService.CmsResResult.PaperTypeInval:
                    Foundation.Logger.Error("Calib Paper Type Inval");
                    PlatenEnd(PROGRESS_RESULT.PAPTYPE_INVAL);
                    break;
                case (int)PrintService.CmsResResult.PaperSizeMax:
                    Foundation.Logger.Error("Calib max paper size inval");
                    PlatenEnd(PROGRESS_RESULT.MAXPAPSIZE_INVAL);
                    break;

                case (int)PrintService.CmsResResult.IlsNotConnected:
                    Foundation.Logger.Error("Calib ILS not connected");
                    PlatenEnd(PROGRESS_RESULT.ILS_NOT_CONNECTED);
                    break;
                case (int)PrintService.CmsResResult.IlsMeasureFailed:
                    Foundation.Logger.Error("Calib ILS measure failed");
                    PlatenEnd(PROGRESS_RESULT.ILS_MEASURE_FAILED);
                    break;
                case (int)PrintService.CmsResResult.NotsupportedSpToner:
                    Foundation.Logger.Error("Calib notsupported spToner failed");
                    PlatenEnd(PROGRESS_RESULT.NOTSUPPORTED_SP_TONER);
                    break;
                case (int)PrintService.CmsResResult.NotinstalledSpToner:
                    Foundation.Logger.Error("Calib notinstalled spToner failed");
                    PlatenEnd(PROGRESS_RESULT.NOTINSTALLED_SP_TONER);
                    break;
                case (int)PrintService.CmsResResult.InvalidPapercolor:
                    Foundation.Logger.Error("Calib invalid papercolor failed");
                    PlatenEnd(PROGRESS_RESULT.INVALID_PAPERCOLOR);
                    break;
                default:
                    Foundation.Logger.Error("Other Error has occurred");
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;
            }
        }

        #endregion 測色位置

        #region カラースキャン

        /// <summary>
        /// カラースキャン作成の通知をServerから受信した時の処理
        /// </summary>
        private void ACQSStatusEventReceived(ServerEventArgs e)
        {
            int result = 65535;
            result = e.args.Get<int>("Result");

            // Removed first so the final ACQS result is handled once per subscription, as with
            // ILSStatus.
            Event.RemoveEventHandler("ACQSStatus", ACQSStatusEventReceived);

            switch (result)
            {
                case (int)CmsResResult.OK:
                    // Only the OK case reads FilePath; failures keep the previous value, which
                    // ACQSEnd still passes on.
                    FilePath = e.args.Get<string>("FilePath");
                    ACQSEnd(PROGRESS_RESULT.OK);
                    break;

                case (int)CmsResResult.RscExist:
                    Foundation.Logger.Warn("Calib res is already");
                    ACQSEnd(PROGRESS_RESULT.ALREADY);
                    break;

                case (int)CmsResResult.NoIlsMeasData:
                    Foundation.Logger.Error("Calib res no calib");
                    ACQSEnd(PROGRESS_RESULT.DEV_FTP_CON);
                    break;

                case (int)CmsResResult.IlsMeasDataUnusable:
                    Foundation.Logger.Error("Calib res no calib");
                    ACQSEnd(PROGRESS_RESULT.DEV_FTP_PROC);
                    break;
                case (int)CmsResResult.IlsPsPatchesUnusable:
                    Foundation.Logger.Error("Calib res no calib");
                    ACQSEnd(PROGRESS_RESULT.DEV_CONTROL);
                    break;
                case (int)CmsResResult.Error:
                    Foundation.Logger.Error("Calib res no calib");
                    ACQSEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)CmsResResult.ApiError:
                    Foundation.Logger.Error("Calib res error api");
                    ACQSEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)CmsResResult.Invalid:
                    Foundation.Logger.Error("Calib res inval");
                    ACQSEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)CmsResResult.Canceled:
                    Foundation.Logger.Error("It was canceled from IOT");
                    ACQSEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)CmsResResult.ErrorOccurred:
                    Foundation.Logger.Error("Error has occurred in the IOT");
                    ACQSEnd(PROGRESS_RESULT.DEV_ERROR);
                    break;

                case (int)PrintService.CmsResResult.PaperSizeInval:
                    Foundation.Logger.Error("Calib Paper Size inval");
                    ACQSEnd(PROGRESS_RESULT.PAPSIZE_INVAL);
                    break;

                case (int)PrintService.CmsResResult.AttrMemoFailure:
                    Foundation.Logger.Error("Calib Attribute Memo Write Failed");
                    ACQSEnd(PROGRESS_RESULT.ATTRMEMO);
                    break;

                case (int)PrintService.CmsResResult.ChartFailure:
                    Foundation.Logger.Error("Calib Chart Print Failed");
                    ACQSEnd(PROGRESS_RESULT.CHART_FAILURE);
                    break;

                case (int)PrintService.CmsResResult.ScanerWait:
                    Foundation.Logger.Error("Calib Scaner is Waitting For Connect");
                    ACQSEnd(PROGRESS_RESULT.SCANER_WAIT);
                    break;

                case (int)PrintService.CmsResResult.PlaOsApiFailure:
                    Foundation.Logger.Error("Calib OS API Is Called Failed");
                    ACQSEnd(PROGRESS_RESULT.PLA_OSAPI);
                    break;

                case (int)PrintService.CmsResResult.InGetImage:
                    Foundation.Logger.Error("Calib GetImage Is Progressing");
                    ACQSEnd(PROGRESS_RESULT.IN_GETIMAGE);
                    break;

                case (int)PrintService.CmsResResult.NoDataNoDADF:
                    Foundation.Logger.Error("Calib res no DADF");
                    ACQSEnd(PROGRESS_RESULT.NO_DADF);
                    break;

                case (int)PrintService.CmsResResult.AuthenticError:
                    Foundation.Logger.Error("Calib Authenticate Failed");
                    ACQSEnd(PROGRESS_RESULT.AUTHENTIC);
                    break;

                case (int)PrintService.CmsResResult.CertificateError:
                    Foundation.Logger.Error("Calib Certificate Failed");
                    ACQSEnd(PROGRESS_RESULT.CERTIFICATE);
                    break;

                case (int)PrintService.CmsResResult.PaperTypeInval:
                    Foundation.Logger.Error("Calib Paper Type Inval");
                    ACQSEnd(PROGRESS_RESULT.PAPTYPE_INVAL);
                    break;
                case (int)PrintService.CmsResResult.PaperSizeMax:
                    Foundation.Logger.Error("Calib max paper size inval");
                    ACQSEnd(PROGRESS_RESULT.MAXPAPSIZE_INVAL);
                    break;

                case (int)PrintService.CmsResResult.IlsNotConnected:
                    Foundation.Logger.Error("Calib ILS not connected");
                    ACQSEnd(PROGRESS_RESULT.ILS_NOT_CONNECTED);
                    break;
                case (int)PrintService.CmsResResult.IlsMeasureFailed:
                    Foundation.Logger.Error("Calib ILS measure failed");
                    ACQSEnd(PROGRESS_RESULT.ILS_MEASURE_FAILED);
                    break;
                // UnusableMsiFeed is handled only in the ACQS handlers and maps to
                // UNUSABLE_MSI_FEED. In the ILS and platen handlers the same code falls into the
                // default and gives ERROR.
                case (int)PrintService.CmsResResult.UnusableMsiFeed:
                    Foundation.Logger.Error("Calib Unusable msi feed failed");
                    ACQSEnd(PROGRESS_RESULT.UNUSABLE_MSI_FEED);
                    break;
                case (int)PrintService.CmsResResult.NotsupportedSpToner:
                    Foundation.Logger.Error("Calib not supported sptoner failed");
                    ACQSEnd(PROGRESS_RESULT.NOTSUPPORTED_SP_TONER);
                    break;
                case (int)PrintService.CmsResResult.NotinstalledSpToner:
                    Foundation.Logger.Error("Calib not installed sptoner failed");
                    ACQSEnd(PROGRESS_RESULT.NOTINSTALLED_SP_TONER);
                    break;
                case (int)PrintService.CmsResResult.InvalidPapercolor:
                    Foundation.Logger.Error("Calib invalid paper color failed");
                    ACQSEnd(PROGRESS_RESULT.INVALID_PAPERCOLOR);
                    break;
                default:
                    Foundation.Logger.Error("Other Error has occurred");
                    ACQSEnd(PROGRESS_RESULT.ERROR);
                    break;
            }
        }

        /// <summary>
        /// カラースキャン作成が成功/失敗した時の処理
        /// </summary>
        private void ACQSEnd(PROGRESS_RESULT retType)
        {
            // Same steps as ILSEnd, for the ACQS session. It fills the counter and sends
            // EndCalibACQS with the IotId. In the callback it reports FilePath with the result,
            // downgrading OK to ERROR when the end request fails.
            CurrentCount = TotalCount;

            PropDict prop = new PropDict();
            prop.Add("IotId", IotId);
            ResourceProxy.EndCalibACQS(prop, endACQSResult =>
            {
                this.IsAutoWindowClose = true;

                // For example, OK with a failing end request reports ERROR, while DEV_ERROR with a
                // failing end request still reports DEV_ERROR.
                if (endACQSResult != CmsResResult.OK && retType == PROGRESS_RESULT.OK)
                {
                    _factory.SetFactoryProps(FilePath, PROGRESS_RESULT.ERROR);
                }
                else
                {
                    _factory.SetFactoryProps(FilePath, retType);
                }
            });
        }

        /// <summary>
        /// カラースキャン作成開始の通知をServerから受信した時の処理
        /// </summary>
        private void ACQSStartStatusEventReceived(ServerEventArgs e)
        {
            int result = 65535;
            result = e.args.Get<int>("Result");

            // One-shot: removed before the switch so it runs once per subscription.
            Event.RemoveEventHandler("ACQSStartStatus", ACQSStartStatusEventReceived);

            switch (result)
            {
                // A good start only logs, and ACQSStatus stays subscribed for the final result.
                case (int)CmsResResult.OK:
                    Foundation.Logger.Info("Calib res is success");
                    break;

                case (int)CmsResResult.RscExist:
                    Foundation.Logger.Warn("Calib res is already");
                    // RscExist leads to StartACQSEnd with ALREADY, which closes the dialog without
                    // sending EndCalibACQS.
                    StartACQSEnd(PROGRESS_RESULT.ALREADY);
                    break;

                case (int)CmsResResult.NoIlsMeasData:
                    Foundation.Logger.Error("Calib res no calib");
                    StartACQSEnd(PROGRESS_RESULT.DEV_FTP_CON);
                    break;

                case (int)CmsResResult.IlsMeasDataUnusable:
                    Foundation.Logger.Error("Calib res no calib");
                    StartACQSEnd(PROGRESS_RESULT.DEV_FTP_PROC);
                    break;
                case (int)CmsResResult.IlsPsPatchesUnusable:
                    Foundation.Logger.Error("Calib res no calib");
                    StartACQSEnd(PROGRESS_RESULT.DEV_CONTROL);
                    break;
                case (int)CmsResResult.Error:
                    Foundation.Logger.Error("Calib res no calib");
                    StartACQSEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)CmsResResult.ApiError:
                    Foundation.Logger.Error("Calib res error api");
                    StartACQSEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)CmsResResult.Invalid:
                    Foundation.Logger.Error("Calib res inval");
                    StartACQSEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)CmsResResult.Canceled:
                    Foundation.Logger.Error("It was canceled from IOT");
                    StartACQSEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)CmsResResult.ErrorOccurred:
                    Foundation.Logger.Error("Error has occurred in the IOT");
                    StartACQSEnd(PROGRESS_RESULT.DEV_ERROR);
                    break;

                case (int)PrintService.CmsResResult.PaperSizeInval:
                    Foundation.Logger.Error("Calib Paper Size inval");
                    StartACQSEnd(PROGRESS_RESULT.PAPSIZE_INVAL);
                    break;

                case (int)PrintService.CmsResResult.AttrMemoFailure:
                    Foundation.Logger.Error("Calib Attribute Memo Write Failed");
                    StartACQSEnd(PROGRESS_RESULT.ATTRMEMO);
                    break;

                case (int)PrintService.CmsResResult.ChartFailure:
                    Foundation.Logger.Error("Calib Chart Print Failed");
                    StartACQSEnd(PROGRESS_RESULT.CHART_FAILURE);
                    break;

                case (int)PrintService.CmsResResult.ScanerWait:
                    Foundation.Logger.Error("Calib Scaner is Waitting For Connect");
                    StartACQSEnd(PROGRESS_RESULT.SCANER_WAIT);
                    break;

                case (int)PrintService.CmsResResult.PlaOsApiFailure:
                    Foundation.Logger.Error("Calib OS API Is Called Failed");
                    StartACQSEnd(PROGRESS_RESULT.PLA_OSAPI);
                    break;

                case (int)PrintService.CmsResResult.InGetImage:
                    Foundation.Logger.Error("Calib GetImage Is Progressing");
                    StartACQSEnd(PROGRESS_RESULT.IN_GETIMAGE);
                    break;

                case (int)PrintService.CmsResResult.NoDataNoDADF:
                    Foundation.Logger.Error("Calib res no DADF");
                    StartACQSEnd(PROGRESS_RESULT.NO_DADF);
                    break;

                case (int)PrintService.CmsResResult.AuthenticError:
                    Foundation.Logger.Error("Calib Authenticate Failed");
                    StartACQSEnd(PROGRESS_RESULT.AUTHENTIC);
                    break;

                case (int)PrintService.CmsResResult.CertificateError:
                    Foundation.Logger.Error("Calib Certificate Failed");
                    StartACQSEnd(PROGRESS_RESULT.CERTIFICATE);
                    break;

                case (int)PrintService.CmsResResult.PaperTypeInval:
                    Foundation.Logger.Error("Calib Paper Type Inval");
                    StartACQSEnd(PROGRESS_RESULT.PAPTYPE_INVAL);
                    break;
                case (int)PrintService.CmsResResult.PaperSizeMax:
                    Foundation.Logger.Error("Calib max paper size inval");
                    StartACQSEnd(PROGRESS_RESULT.MAXPAPSIZE_INVAL);
                    break;

                case (int)PrintService.CmsResResult.IlsNotConnected:
                    Foundation.Logger.Error("Calib ILS not connected");
                    StartACQSEnd(PROGRESS_RESULT.ILS_NOT_CONNECTED);
                    break;
                case (int)PrintService.CmsResResult.IlsMeasureFailed:
                    Foundation.Logger.Error("Calib ILS measure failed");
                    StartACQSEnd(PROGRESS_RESULT.ILS_MEASURE_FAILED);
                    break;
                case (int)PrintService.CmsResResult.UnusableMsiFeed:
                    Foundation.Logger.Error("Calib Unusable msi feed failed");
                    StartACQSEnd(PROGRESS_RESULT.UNUSABLE_MSI_FEED);
                    break;
                case (int)PrintService.CmsResResult.NotsupportedSpToner:
                    Foundation.Logger.Error("Calib not supported sptoner failed");
                    StartACQSEnd(PROGRESS_RESULT.NOTSUPPORTED_SP_TONER);
                    break;
                case (int)PrintService.CmsResResult.NotinstalledSpToner:
                    Foundation.Logger.Error("Calib not installed sptoner failed");
                    StartACQSEnd(PROGRESS_RESULT.NOTINSTALLED_SP_TONER);
                    break;
                case (int)PrintService.CmsResResult.InvalidPapercolor:
                    Foundation.Logger.Error("Calib invalid paper color failed");
                    StartACQSEnd(PROGRESS_RESULT.INVALID_PAPERCOLOR);
                    break;
                default:
                    Foundation.Logger.Error("Other Error has occurred");
                    StartACQSEnd(PROGRESS_RESULT.ERROR);
                    break;
            }
        }

        /// <summary>
        /// カラースキャン作成開始が失敗した時の処理
        /// </summary>
        private void StartACQSEnd(PROGRESS_RESULT retType)
        {
            // Mirrors StartILSEnd for the ACQS session. The final ACQSStatus handler is removed so
            // that no later final result reaches ACQSEnd.
            Event.RemoveEventHandler("ACQSStatus", ACQSStatusEventReceived);

            PropDict prop = new PropDict();
            prop.Add("IotId", IotId);

            // For example, a start answered with PaperSizeInval sends EndCalibACQS, then stores
            // PAPSIZE_INVAL with SHOW_PATH_RESULT and closes the dialog. ShowPrintResult then
            // calls SetFactoryProps(FilePath, PAPSIZE_INVAL). ALREADY skips the end request.
            if (retType != PROGRESS_RESULT.ALREADY)
            {
                ResourceProxy.EndCalibACQS(prop, endACQSResult =>
                {
                    this.IsAutoWindowClose = true;

                    _currentResult = retType;
                    _currentCallBack = CallBack_Type.SHOW_PATH_RESULT;

                    _factory.DialogView.CloseDialog();
                });
            }
            else
            {
                this.IsAutoWindowClose = true;

                _currentResult = retType;
                _currentCallBack = CallBack_Type.SHOW_PATH_RESULT;

                _factory.DialogView.CloseDialog();
            }
        }

        #endregion カラースキャン

        /// <summary>
        /// キャンセルボタンを押下した時の処理
        /// </summary>
        public void Cancel(Action<bool> completed)
        {
            // Stopping the timer first keeps a pending tick from closing the dialog with SHOW_OK
            // after the cancel has been reported.
            Timer.Stop();
            // Every branch calls completed(true), either at once or in the service callback, so
            // the caller is never told the cancel failed. The outcome reaches the factory instead,
            // as CANCEL, CANCELOK or CANCELNG through SetFactoryPropsEX.
            switch (_startSource)
            {
                case PROGRESS_TYPE.CREATION_START:         //カラメトリク プロファイル作成開始
                case PROGRESS_TYPE.ILSCREATION_CREATRESULT:      //ILS プロファイル作成
                case PROGRESS_TYPE.ILSSCAN_START:
                    // These steps send no stop request from this model. The factory is flagged as
                    // canceled and told CANCEL at once.
                    _factory.IsCanceled = true;

                    _factory.SetFactoryPropsEX(null, PROGRESS_RESULT.CANCEL);

                    completed(true);

                    break;

                case PROGRESS_TYPE.CREATION_PRINT:         //カラメトリク チャート印刷
                case PROGRESS_TYPE.CONFIRM_PRINT:
                    //ジョブを中止
                    Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);

                    // The JobStatus handler is removed just before the delete, so Canceled or
                    // Deleting statuses for this job no longer reach PrintEnd. A delete answer of
                    // STS_OK maps to CANCELOK, and anything else to CANCELNG.
                    ServiceLocator.Job.DeleteJob(JobId, false, cancelResult =>
                    {
                        if (cancelResult == ServiceResult.STS_OK)
                        {
                            Foundation.Logger.Info("Calib print cancel success.");

                            _factory.SetFactoryPropsEX(null, PROGRESS_RESULT.CANCELOK);
                            completed(true);
                        }
                        else
                        {
                            Foundation.Logger.Error("Calib print chart cancel failed.");

                            _factory.SetFactoryPropsEX(null, PROGRESS_RESULT.CANCELNG);
                            completed(true);
                        }
                    });

                    break;

                case PROGRESS_TYPE.ILSCREATION_PRINT:      //ILS 印刷
                case PROGRESS_TYPE.ILSSCAN_PRINT:          //ILS 印刷
                    //ILS印刷を中止
                    Event.RemoveEventHandler("ILSStatus", ILSStatusEventReceived);

                    // ILSStatus is removed just above, so a final ILS result no longer reaches
                    // ILSEnd. The cancel request carries only the IotId. An OK answer maps to
                    // CANCELOK and anything else to CANCELNG.
                    PropDict prop1 = new PropDict();
                    prop1.Add("IotId", IotId);

                    ResourceProxy.CancelCalibILS(prop1, ILSRet =>
                    {
                        if (ILSRet == CmsResResult.OK)
                        {
                            Foundation.Logger.Info("Calib ILS cancel success.");

                            _factory.SetFactoryPropsEX(null, PROGRESS_RESULT.CANCELOK);
                            completed(true);
                        }
                        else
                        {
                            Foundation.Logger.Error("Calib ILS cancel failed.");

                            _factory.SetFactoryPropsEX(null, PROGRESS_RESULT.CANCELNG);
                            completed(true);
                        }
                    });

                    break;
                case PROGRESS_TYPE.PLATENCREATION_PRINT:          //測色位 印刷
                case PROGRESS_TYPE.PLATENCREATION_CREATRESULT:   //測色位測定結果取得
                case PROGRESS_TYPE.PLATENTARGET_READ:            //測色位読み取り
                    //測色位印刷を中止
                    Event.RemoveEventHandler("PlatenStatus", PlatenStatusEventReceived);

                    // All three platen types share this cancel, which removes PlatenStatus and
                    // sends CancelCalibPlaten with the IotId. An OK answer gives CANCELOK, and
                    // anything else gives CANCELNG.
                    PropDict prop2 = new PropDict();
                    prop2.Add("IotId", IotId);

                    ResourceProxy.CancelCalibPlaten(prop2, ILSRet =>
                    {
                        if (ILSRet == CmsResResult.OK)
                        {
                            Foundation.Logger.Info("Calib Platen cancel success.");

                            _factory.SetFactoryPropsEX(null, PROGRESS_RESULT.CANCELOK);
                            completed(true);
                        }
                        else
                        {
                            Foundation.Logger.Error("Calib Platen cancel failed.");

                            _factory.SetFactoryPropsEX(null, PROGRESS_RESULT.CANCELNG);
                            completed(true);
                        }
                    });
                    break;
                case PROGRESS_TYPE.ACQSCREATION_PRINT:             //カラースキャン 印刷
                    // Only the ACQS print step sends CancelCalibACQS. ACQSCREATION_CREATRESULT
                    // falls to the default below and reports CANCEL without a service request.
                    Event.RemoveEventHandler("ACQSStatus", ACQSStatusEventReceived);

                    PropDict prop3 = new PropDict();
                    prop3.Add("IotId", IotId);

                    ResourceProxy.CancelCalibACQS(prop3, ACQSRet =>
                    {
                        if (ACQSRet == CmsResResult.OK)
                        {
                            Foundation.Logger.Info("Calib ACQS cancel success.");

                            _factory.SetFactoryPropsEX(null, PROGRESS_RESULT.CANCELOK);
                            completed(true);
                        }
                        else
                        {
                            Foundation.Logger.Error("Calib ACQS cancel failed.");

                            _factory.SetFactoryPropsEX(null, PROGRESS_RESULT.CANCELNG);
                            completed(true);
                        }
                    });
                    break;
                default:
                    // The remaining types report CANCEL without any service request:
                    // SPOTREADCOLORIMETRYINFO, ACQSCREATION_CREATRESULT, DENCOV_START and the
                    // scanner and scan steps. Unlike the first branch, the factory's IsCanceled
                    // flag is not set.
                    _factory.SetFactoryPropsEX(null, PROGRESS_RESULT.CANCEL);

                    completed(true);

                    break;
            }
        }

        public void ShowPrintResult()
        {
            // Delivers the outcome saved by a path that closed the dialog. SHOW_OK reports OK with
            // no path, SHOW_RESULT reports the stored result with no path, and SHOW_PATH_RESULT
            // reports FilePath with the stored result. SHOW_NON reports nothing.
            switch (_currentCallBack)
            {
                case CallBack_Type.SHOW_OK:
                    _factory.SetFactoryProps(null, PROGRESS_RESULT.OK);
                    break;

                case CallBack_Type.SHOW_RESULT:
                    _factory.SetFactoryProps(null, _currentResult);
                    break;

                case CallBack_Type.SHOW_PATH_RESULT:
                    _factory.SetFactoryProps(FilePath, _currentResult);
                    break;
            }

            // Reset so a second call without a new outcome reports nothing, and the next stored
            // outcome starts from OK.
            _currentCallBack = CallBack_Type.SHOW_NON;
            _currentResult = PROGRESS_RESULT.OK;
        }

        /// <summary>
        /// Report kinds saved for ShowPrintResult. SHOW_NON is zero, so it is also the value a new
        /// model starts with.
        /// </summary>
        private enum CallBack_Type : uint
        {
            SHOW_NON = 0,

            SHOW_RESULT,

            SHOW_PATH_RESULT,

            SHOW_OK,
        }
    }
}
