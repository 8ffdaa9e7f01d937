/*
 * Drives a colour-calibration progress dialog. The start source given to the constructor decides,
 * in Processing, the label shown and whether a local timer simulates progress; every other source
 * finishes only on server events, which are subscribed when JobId or ILSType is assigned. Status
 * handlers map result codes to PROGRESS_RESULT values and pass them to end routines. Those
 * routines report to the factory through SetFactoryProps and release the device through the
 * matching ResourceProxy call where needed, on some paths only after the factory's DialogView
 * raises Closed. Cancel picks a timer stop, a job delete or a device cancel according to the start
 * source.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Threading;

using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.ResourceManager.PPSP.Cms;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.DataManager;
using TalviTec.PPSP.Faults;
using TalviTec.PPSP.Validation;
using TalviTec.PPSP.Portability.Views;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Foundation.Resources.Messages;
namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Model for CalibProgress
    /// </summary>
    public class CalibProgressModel : PropsDialogModel
    {
        /// <summary>
        /// Factory that owns the dialog view; every result is reported through its SetFactoryProps,
        /// and some paths close its DialogView first.
        /// </summary>
        private TalviTec.ResourceManager.PPSP.Cms.CalibProgressFactory _factory;
        // factory が CalibProgress を展開した理由
        public PROGRESS_TYPE _startSource;

        #region Details

        private PropDict _inputProps = new PropDict();
        /// <summary>
        /// Starting job id. It is compared with incoming JobStatus events only after the JobId
        /// setter runs, because that setter registers the handler and replaces this value in the
        /// same step.
        /// </summary>
        private uint _jobId = 1;
        /// <summary>
        /// Only the initial value. Assigning ILSType through its setter is what registers handlers
        /// or ends a measurement.
        /// </summary>
        private uint _ilsType = (uint)ILS_ACQS_TYPE.COLORIMETRIC_MEASUREMENT_START;
        /// <summary>
        /// The constructor always assigns IotId from its iotId argument, so this default never
        /// reaches an end or cancel request.
        /// </summary>
        private uint _iotId = 1;
        /// <summary>
        /// Copied from the constructor's optional deviceType argument, which defaults to 0.
        /// </summary>
        private uint _deviceType = 0;

        /// <summary>
        /// Milliseconds between timer ticks. At 100 ms per tick, the count reaches 100 after about
        /// 100 ticks, roughly 10 seconds.
        /// </summary>
        private int _currentCountRate = 100;
        /// <summary>
        /// Progress value behind CurrentCount. It starts at 0 and grows by one per tick on the two
        /// timed sources. ILSEnd, PlatenEnd, ACQSEnd, the closing branch of PrintEnd and the timed
        /// finish jump it to TotalCount. StartILSEnd and StartACQSEnd leave it where it is.
        /// </summary>
        private uint _currentCount = 0;
        /// <summary>
        /// Upper bound of the progress bar. Every end path sets CurrentCount to this so the bar
        /// shows full before the dialog closes.
        /// </summary>
        private uint _totalCount = 100;
        /// <summary>
        /// Created with the model, so its Tick is raised on the dispatcher of the thread that built
        /// the model. That is the thread on which the tick handlers in Processing update
        /// CurrentCount, close the view and report.
        /// </summary>
        private DispatcherTimer _timer = new DispatcherTimer();
        /// <summary>
        /// Dialog label, set once in Processing from ApplicationStrings. PLATENSCAN_START and
        /// PLATENSCAN_PRINT assign nothing, so the label stays empty for them.
        /// </summary>
        private string _progressMes = string.Empty;
        /// <summary>
        /// Set to true on every finishing path before the dialog is closed or the result is
        /// reported.
        /// </summary>
        private bool _isAutoWindowClose = false;
        /// <summary>
        /// Path reported to the factory. Only the success branches of the ILS, platen and ACQS
        /// status handlers fill it. Print, timed and cancel paths report null instead, and error
        /// paths pass whatever value it already holds, empty by default.
        /// </summary>
        private string _filePath = string.Empty;

        #endregion

        #region Definition of bindabel properties
        /// <summary>
        /// Job whose JobStatus events drive PrintEnd. JobStatusEventReceived ignores events for any
        /// other Id.
        /// </summary>
        public uint JobId
        {
            get
            {
                return _jobId;
            }
            // Every assignment registers the JobStatus handler again. PrintEnd and the print
            // branches of Cancel remove it.
            set
            {
                // JobStatusEventReceived reads JobId each time an event arrives, so the id stored
                // at that moment, not the one current at registration, decides which job's events
                // count.
                _jobId = value;
                OnPropertyChanged("JobId");
                
                //ジョブステート状態受取人設定
                ServiceLocator.Event.AddEventHandler("JobStatus", JobStatusEventReceived);
            }
        }

        /// <summary>
        /// Assigning this starts or finishes a phase. START values subscribe to the status event
        /// and the start-acceptance event. END values run PlatenEnd or ACQSEnd at once with OK, and
        /// those call the device end routine.
        /// </summary>
        public uint ILSType  
        {
            get 
            {
                return _ilsType;
            }
            set
            {
                _ilsType = value;
                OnPropertyChanged("ILSType");

                // Reads back the value just stored. Values not listed here only raise the property
                // change.
                switch (ILSType)
                {
                    //ILSチャート印刷
                    case (uint)ILS_ACQS_TYPE.COLORIMETRIC_MEASUREMENT_START:
                        // The two subscriptions are undone separately. ILSStartStatus is removed
                        // by its own handler on first receipt. ILSStatus is removed by its own
                        // handler, by StartILSEnd after a rejected start, or by Cancel for the FWA
                        // print sources.
                        ServiceLocator.Event.AddEventHandler("ILSStatus", ILSStatusEventReceived);
                        ServiceLocator.Event.AddEventHandler("ILSStartStatus", ILSStartStatusEventReceived);        //要求受理結果
                        break;

                    //Platen計測開始
                    case (uint)ILS_ACQS_TYPE.COLORIMETRIC_MEASUREMENT_REFERENCE_START:
                        // PlatenStartStatus is dropped on first receipt. PlatenStatus stays
                        // subscribed until its success branch removes it, PlatenEnd removes it for
                        // a non-OK result, or Cancel removes it for the platen sources.
                        ServiceLocator.Event.AddEventHandler("PlatenStatus", PlatenStatusEventReceived);
                        ServiceLocator.Event.AddEventHandler("PlatenStartStatus", PlatenStartStatusEventReceived);  //要求受理結果
                        break;
                    //Platen計測結果
                    case (uint)ILS_ACQS_TYPE.COLORIMETRIC_MEASUREMENT_REFERENCE_END:
                        // The reference measurement is already finished when this value is set, so
                        // the device is released straight away with OK.
                        PlatenEnd(PROGRESS_RESULT.OK);
                        break;
                    //ILS計測開始
                    case (uint)ILS_ACQS_TYPE.COLORIMETRIC_MEASUREMENT_ACQS_START:
                        // ACQSStartStatus is dropped on first receipt. ACQSStatus is removed by
                        // its own handler, by StartACQSEnd after a rejected start, or by Cancel
                        // for ACQSCREATION_PRINT.
                        ServiceLocator.Event.AddEventHandler("ACQSStatus", ACQSStatusEventReceived);
                        ServiceLocator.Event.AddEventHandler("ACQSStartStatus", ACQSStartStatusEventReceived);      //要求受理結果
                        break;
                    //ILS計測結果
                    case (uint)ILS_ACQS_TYPE.COLORIMETRIC_MEASUREMENT_ACQS_END:
                        // Same as the reference end: releases the ACQS side immediately and
                        // reports OK through ACQSEnd.
                        ACQSEnd(PROGRESS_RESULT.OK);
                        break;
                }
            }
        }

        /// <summary>
        /// Bound to the progress bar value. As a uint it counts up from 0 on timed sources. End
        /// routines overwrite it with TotalCount instead of incrementing it.
        /// </summary>
        public uint CurrentCount
        {
            get
            {
                return _currentCount;
            }
            set
            {
                _currentCount = value;
                OnPropertyChanged("CurrentCount");
            }
        }

        /// <summary>
        /// Maximum of the progress bar, 100 by default. The timed branches stop on the literal 100,
        /// not on this property. If TotalCount were set to 200, the bar would jump from 100 to 200
        /// at the finish.
        /// </summary>
        public uint TotalCount
        {
            get
            {
                return _totalCount;
            }
            set
            {
                _totalCount = value;
                OnPropertyChanged("TotalCount");
            }
        }

        /// <summary>
        /// Sent as "IotId" with every end and cancel request to the resource proxy. It does not
        /// raise a property change.
        /// </summary>
        public uint IotId
        {
            get
            {
                return _iotId;
            }
            set
            {
                _iotId = value;
            }
        }

        /// <summary>
        /// This class only ever assigns true to it and never reads it or resets it to false.
        /// </summary>
        public bool IsAutoWindowClose
        {
            get
            {
                return _isAutoWindowClose;
            }
            set
            {
                _isAutoWindowClose = value;
                OnPropertyChanged("IsAutoWindowClose");
            }
        }

        /// <summary>
        /// Processing and Cancel both reach the timer through this property, so Cancel stops
        /// whichever instance is stored when it runs.
        /// </summary>
        public DispatcherTimer Timer
        {
            get
            {
                return _timer;
            }
            set
            {
                _timer = value;
                OnPropertyChanged("Timer");
            }
        }

        /// <summary>
        /// The calibProgress_processing_lbl entry is used as a format with one argument. Processing
        /// fills it with the colorimetric, printing or startILS text, depending on the source.
        /// </summary>
        public string ProgressMes
        {
            get
            {
                return _progressMes;
            }
            set
            {
                _progressMes = value;
                OnPropertyChanged("ProgressMes");
            }
        }

        /// <summary>
        /// Raises a change notification, so a bound view sees the path as soon as a success branch
        /// stores it, before the end routine's callback reports it.
        /// </summary>
        public string FilePath
        {
            get
            {
                return _filePath;
            }
            set
            {
                _filePath = value;
                OnPropertyChanged("FilePath");
            }
        }

        #endregion

        #region constructors

        /// <summary>
        /// startSource and deviceType are optional. Without them the model behaves as a
        /// chart-creation start.
        /// </summary>
        public CalibProgressModel(CalibProgressFactory factory, uint iotId, PROGRESS_TYPE startSource = PROGRESS_TYPE.CREATION_START, uint deviceType = 0)
        {
            // The factory is not checked here. Most paths dereference it for Buttons, DialogView
            // or SetFactoryProps, so a null factory fails only when such a path runs.
            _factory = factory;
            // The start source fixed here is the only value that Processing, PrintEnd and Cancel
            // branch on. It is a public field, so it can still be reassigned before those run.
            _startSource = startSource;
            // Goes through the setter, which stores the id without a change notification.
            IotId = iotId;
            _deviceType = deviceType;
        }

        #endregion

        #region Load and apply

        /// <summary>
        /// Completes synchronously with true. All real work starts in Processing.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            //DUMMY
            completed(true);
        }

        /// <summary>
        /// Completes synchronously with true. Results go to the factory through SetFactoryProps,
        /// not through Apply.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            //DUMMY
            completed(true);
        }

        #endregion

        /// <summary>
        /// Sets the message for the current start source. Only the two CREATRESULT sources run the
        /// timer. The other sources wait for the events registered through the JobId and ILSType
        /// setters.
        /// </summary>
        public void Processing()
        {
            // Interval is set for every source, but ticks only count where a Tick handler is
            // attached below.
            Timer.Interval = TimeSpan.FromMilliseconds(_currentCountRate);

            // Each source sets a label, and only some sources do more. Nothing in this method
            // subscribes to server events, so event-driven sources finish only if their handlers
            // were registered through JobId or ILSType.
            switch (_startSource)
            {
                // CREATION_START and FWASCAN_START share this branch, and Cancel treats them alike
                // too: it stops the timer and reports CANCEL.
                case PROGRESS_TYPE.CREATION_START:        // ユーザーがカラー計測チャート作成 -> 指定した部数でチャートを印刷 -> プログレスバーの表示
                case PROGRESS_TYPE.FWASCAN_START:         // ファームウェア自動調整(FWA)からの呼び出しでIOTスキャン -> 指定した部数でチャートを印刷 -> プログレスバーの表示
                    ProgressMes = string.Format(ApplicationStrings.calibProgress_processing_lbl, ApplicationStrings.calibProgress_colorimetric_txt);
                    // Buttons is set to 0 on this path only, and a null result is reported at
                    // once. These sources do not wait for a job event here.
                    _factory.Buttons = 0;

                    _factory.SetFactoryProps((string)null, null);
                    break;

                // Both print sources show the printing label and then wait. The JobStatus handler
                // drives PrintEnd, and only CONFIRM_PRINT keeps the dialog open on success.
                case PROGRESS_TYPE.CREATION_PRINT:        // ユーザーがカラー計測チャート確認の部数を変更 -> 指定した部数でチャートを再印刷 -> プログレスバーの表示
                case PROGRESS_TYPE.CONFIRM_PRINT:         // ユーザーがカラー計測チャート確認の再印刷 -> 指定した部数でチャートを再印刷 -> プログレスバーの表示
                    ProgressMes = string.Format(ApplicationStrings.calibProgress_processing_lbl, ApplicationStrings.calibProgress_printing_txt);

                    break;

                // These two also show the printing label. Their cancel removes ILSStatus and calls
                // CancelCalibILS instead of deleting a job.
                case PROGRESS_TYPE.FWACREATION_PRINT:     // ファームウェア自動調整(FWA)からの呼び出しでIOTスキャンのチャート再印刷 -> 指定した部数でチャートを再印刷 -> プログレスバーの表示
                case PROGRESS_TYPE.FWASCAN_PRINT:         // ファームウェア自動調整(FWA)からの呼び出しでIOTスキャンの再試行でのチャート再印刷 -> 指定した部数でチャートを再印刷 -> プログレスバーの表示
                    ProgressMes = string.Format(ApplicationStrings.calibProgress_processing_lbl, ApplicationStrings.calibProgress_printing_txt);
                 
                    break;

                // Uses the same colorimetric label as CREATION_START, but runs a timed bar instead
                // of reporting at once.
                case PROGRESS_TYPE.FWACREATION_CREATRESULT:   // ファームウェア自動調整(FWA)からの呼び出しでIOTスキャン -> 指定した部数でチャートを再印刷 -> プログレスバーの表示
                    ProgressMes = string.Format(ApplicationStrings.calibProgress_processing_lbl, ApplicationStrings.calibProgress_colorimetric_txt);

                    // Simulated progress: one step per tick. After the count reaches 100 it is
                    // forced to TotalCount, the view is closed, and OK is reported once the view
                    // signals Closed.
                    Timer.Tick += ((sender, e) =>
                    {
                        // Each assignment raises a property change, so the bar redraws on every
                        // tick. The uint cannot overflow here because the timer stops at 100.
                        CurrentCount += 1;
                        // Uses >= so the test still fires if CurrentCount was already at or past
                        // 100 when this tick ran.
                        if (CurrentCount >= 100)
                        {
                            // Stopped before anything else, so no later tick can push the count
                            // past the finish or run this close-and-report block a second time.
                            Timer.Stop();
                            // With the default TotalCount of 100 the value does not change. It
                            // matters only if TotalCount was set to something other than 100.
                            CurrentCount = TotalCount;
                            IsAutoWindowClose = true;
                            _factory.DialogView.Close();
                            _factory.DialogView.Closed += ((Object s, EventArgs evt) =>
                            {
                                 _factory.SetFactoryProps((string)null, PROGRESS_RESULT.OK);
                            });
                        }
                     });
                    // Started after Tick is attached. The first tick fires one interval later, so
                    // the bar shows 1 after about 100 ms.
                    Timer.Start();

                    break;

                // Shows the startILS text inside the processing format. Completion comes from the
                // platen events, and Cancel maps this source to CancelCalibPlaten.
                case PROGRESS_TYPE.PLATENCREATION_PRINT:      // ファームウェア自動調整(FWA)からの呼び出しでプラテンスキャン -> 指定した部数でチャートを印刷 -> プログレスバーの表示
                    ProgressMes = string.Format(ApplicationStrings.calibProgress_processing_lbl, ApplicationStrings.calibProgress_startILS_lbl);
              
                    break;

                // Shows the reading label with no format argument. Unlike the other two
                // CREATRESULT sources, it starts no timer.
                case PROGRESS_TYPE.PLATENCREATION_CREATRESULT:
                    ProgressMes = ApplicationStrings.calibProgress_reading_lbl;

                    break;
                // Shares the reading label with the case above. Cancel groups both with
                // PLATENCREATION_PRINT.
                case PROGRESS_TYPE.PLATENTARGET_READ:         // ファームウェア自動調整(FWA)からの呼び出しでプラテンスキャンのref値取得開始 -> 「読取り中」表示
                    ProgressMes = ApplicationStrings.calibProgress_reading_lbl;

                    break;

                case PROGRESS_TYPE.SPOTREADCOLORIMETRYINFO:   // スポット色編集でi1から測色取得
                    // Shows the reader text directly, without the processing format.
                    ProgressMes = ApplicationStrings.spotColorEdit_i1Reader_txt;

                    // The spot-colour reading reports a null result as soon as processing starts,
                    // with no progress events.
                    _factory.SetFactoryProps((string)null, null);
                    break;

                // Printing label. Cancel for this source removes ACQSStatus and then calls
                // CancelCalibACQS.
                case PROGRESS_TYPE.ACQSCREATION_PRINT:        // ファームウェア自動調整(FWA)からの呼び出し -> 調整プロファイルの選択 -> 指定した部数でチャートを印刷 -> プログレスバーの表示
                    ProgressMes = string.Format(ApplicationStrings.calibProgress_processing_lbl, ApplicationStrings.calibProgress_printing_txt);

                    break;

                case PROGRESS_TYPE.ACQSCREATION_CREATRESULT:      // ファームウェア自動調整(FWA)からの呼び出し -> IOTスキャン -> 調整プロファイル作成 -> プログレスバーの表示
                    // The label matches FWACREATION_CREATRESULT, and the block below repeats that
                    // branch's timer logic line for line.
                    ProgressMes = string.Format(ApplicationStrings.calibProgress_processing_lbl, ApplicationStrings.calibProgress_colorimetric_txt);

                    // Same timed progress as FWACREATION_CREATRESULT, about 10 seconds at 100 ms
                    // per tick, ending with OK.
                    Timer.Tick += ((sender, e) =>
                    {
                        CurrentCount += 1;
                        if (CurrentCount >= 100)
                        {
                            // Same stop-first order as the other timed branch, and for the same
                            // reason.
                            Timer.Stop();
                            CurrentCount = TotalCount;
                            IsAutoWindowClose = true;
                            _factory.DialogView.Close();
                            _factory.DialogView.Closed += ((Object s, EventArgs evt) =>
                            {
                                _factory.SetFactoryProps((string)null, PROGRESS_RESULT.OK);
                            });
                        }
                    });
                    Timer.Start();

                    break;

                // No message and no timer. Progress for these sources comes only from the
                // registered events.
                case PROGRESS_TYPE.PLATENSCAN_START:              // ユーザー操作 -> メンテナンス -> プラテン計測 -> 指定した部数でチャートを印刷
                case PROGRESS_TYPE.PLATENSCAN_PRINT:              // ユーザー操作 -> メンテナンス -> プラテン計測 -> 指定した部数でチャートを印刷
                    break;
            }
        }

        /// <summary>
        /// Events for other job ids are ignored. Every status handled below except PROCESSING ends the wait through
        /// PrintEnd. Unlisted statuses are only logged, and the handler stays registered for a
        /// later event.
        /// </summary>
        private void JobStatusEventReceived(ServerEventArgs e)
        {
            // Id and Status come from the event's argument dictionary. An event for another job
            // does nothing and leaves the handler subscribed.
            if (e.args.Get<uint>("Id") == JobId)
            {
                // Status is read once for the switch and read again in the default branch, only
                // for logging.
                switch (e.args.Get<JobStatus>("Status"))
                {
                    //Printing完
                    case JobStatus.COMPLETED:
                        // COMPLETED is the only status that maps to OK. For CONFIRM_PRINT it is
                        // the one case in which PrintEnd reports without closing the view.
                        PrintEnd(PROGRESS_RESULT.OK);
                        break;

                    //印刷エラー
                    case JobStatus.ABORTED:
                        Logger.Error("Calib Print Error id={0}", JobId);
                        // ABORTED is the only job status reported as ERROR, and it is logged as a
                        // print error first.
                        PrintEnd(PROGRESS_RESULT.ERROR);
                        break;

                    //Held
                    case JobStatus.HELD:
                        Logger.Error("Calib Print Held id={0}", JobId);
                        // HELD and DELETING both end the wait with OTHER, so the factory cannot
                        // tell them apart from the result alone.
                        PrintEnd(PROGRESS_RESULT.OTHER);
                        break;

                    // PROCESSING is a normal in-progress state, so the wait continues.
                    case JobStatus.PROCESSING:
                        break;

                    //Deliting
                    case JobStatus.DELETING:
                        Logger.Error("Calib Print Deleting id={0}", JobId);
                        // After a Cancel on a print source this handler is already removed, so a
                        // deletion started by DeleteJob does not arrive here.
                        PrintEnd(PROGRESS_RESULT.OTHER);
                        break;

                    //Other cases are error
                    default:
                        Logger.Error("Calib Print other error:{0} id={1}", e.args.Get<JobStatus>("Status"), JobId);
                        break;
                }
            }
        }

        /// <summary>
        /// For a confirm re-print that succeeded, the result is reported while the dialog stays
        /// open. Every other case fills the bar, closes the view and reports after Closed. The
        /// JobStatus handler is removed on both paths so no second result is sent.
        /// </summary>
        private void PrintEnd(PROGRESS_RESULT retType)
        {
            // Example: CONFIRM_PRINT with OK takes the first branch and reports while the view
            // stays up. CONFIRM_PRINT with ERROR, or CREATION_PRINT with OK, takes the second
            // branch, which fills the bar and closes the view first.
            if (_startSource == PROGRESS_TYPE.CONFIRM_PRINT && retType == PROGRESS_RESULT.OK)
            {
                IsAutoWindowClose = true;
                // Removed before reporting, so another JobStatus for the same job that arrives
                // during the report is not handled again.
                ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                // This branch leaves CurrentCount unchanged and never calls DialogView.Close, so
                // the bar keeps its last value on a confirm re-print.
                _factory.SetFactoryProps((string)null, retType);
            }
            else
            {
                CurrentCount = TotalCount;
                IsAutoWindowClose = true;
                // The handler is removed before Close, so no further event for this job can start
                // a second PrintEnd while the view is closing.
                ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                _factory.DialogView.Close();
                // The result is sent from the Closed event, so the caller receives it after the
                // view has closed.
                _factory.DialogView.Closed += ((Object sender, EventArgs e) =>
                {
                    _factory.SetFactoryProps((string)null, retType);
                });
            }
        }

        /// <summary>
        /// The handler is removed before the switch, so only the first ILSStatus event is acted on.
        /// Every branch, including default, ends with ILSEnd.
        /// </summary>
        private void ILSStatusEventReceived(ServerEventArgs e)
        {
            // Result is read as an int and matched against members of two enums, RESOURCE_RET_CODE
            // and RESOURCE_SERVICE_RET, each cast to int. The compiler rejects duplicate case
            // values, so every listed member must have a distinct number.
            int ret = e.args.Get<int>("Result");

            //ILSチェック解除
            ServiceLocator.Event.RemoveEventHandler("ILSStatus", ILSStatusEventReceived);
           
            switch (ret)
            {
                //成功
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_SUCCESS:
                    // FilePath is read only on success. Error results keep whatever FilePath
                    // already held.
                    FilePath = e.args.Get<string>("FilePath");
                    ILSEnd(PROGRESS_RESULT.OK);
                    break;

                //二重
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_IN_EXECUTION:
                    Logger.Warn("Calib res is already");
                    // ALREADY still goes through ILSEnd, so EndCalibILS is called here, unlike
                    // StartILSEnd.
                    ILSEnd(PROGRESS_RESULT.ALREADY);
                    break;

                // Each device-side failure keeps its own result: the FTP connection code maps to
                // DEV_FTP_CON, the process failure to DEV_FTP_PROC and the device-error code to
                // DEV_CONTROL. All three log the same text.
                case (int)RESOURCE_RET_CODE.SEND_FTP_CON_FAILE:
                    Logger.Error("Calib res no calib");
                    ILSEnd(PROGRESS_RESULT.DEV_FTP_CON);
                    break;
                case (int)RESOURCE_RET_CODE.DIV_SPEC_PROC_FAILE:
                    Logger.Error("Calib res no calib");
                    ILSEnd(PROGRESS_RESULT.DEV_FTP_PROC);
                    break;
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ETC_DEVICE_ERROR:
                    Logger.Error("Calib res no calib");
                    ILSEnd(PROGRESS_RESULT.DEV_CONTROL);
                    break;
                //エラー
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR:
                    Logger.Error("Calib res no calib");
                    // END_ERROR, INVAL_API, INVAL, ABORTED and any code without a case all become
                    // ERROR. Only the log line differs.
                    ILSEnd(PROGRESS_RESULT.ERROR);
                    break;

                //APIエラー
                case (int)RESOURCE_SERVICE_RET.INVAL_API:
                    Logger.Error("Calib res error api");
                    ILSEnd(PROGRESS_RESULT.ERROR);
                    break;

                //引数異常
                case (int)RESOURCE_SERVICE_RET.INVAL:
                    Logger.Error("Calib res inval");
                    ILSEnd(PROGRESS_RESULT.ERROR);
                    break;

                // 調整信号印刷/測色中断
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMENT_ABORTED:
                    Logger.Error("It was canceled from IOT");
                    // An abort from the device side is not reported as a cancel. The factory
                    // receives ERROR, unlike the CANCEL results that Cancel sends.
                    ILSEnd(PROGRESS_RESULT.ERROR);
                    break;

                //IOTエラー
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_IOT:
                    Logger.Error("Error has occurred in the IOT");
                    // The IOT error code keeps its own result, DEV_ERROR.
                    ILSEnd(PROGRESS_RESULT.DEV_ERROR);
                    break;

                //指定されたサイズはこの装置ではサポートされていない
                case (int)RESOURCE_RET_CODE.PARAPER_SIZE_INVAL:
                    Logger.Error("Calib Paper Size inval");
                    ILSEnd(PROGRESS_RESULT.PAPSIZE_INVAL);
                    break;

                //アトリビューションメモ書込み失敗
                case (int)RESOURCE_RET_CODE.ATTRIBUTION_MEMO_WRITE_ERROR:
                    Logger.Error("Calib Attribute Memo Write Failed");
                    ILSEnd(PROGRESS_RESULT.ATTRMEMO);
                    break;

                // チャート印刷処理が失敗している場合
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_CHART_PRINT_FAILED:
                    Logger.Error("Calib Chart Print Failed");
                    // A chart print failure reported here becomes CHART_FAILURE, separate from the
                    // job-level ABORTED that JobStatusEventReceived maps to ERROR.
                    ILSEnd(PROGRESS_RESULT.CHART_FAILURE);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_WITING_SCANNER_ERROR:
                    Logger.Error("Calib Scaner is Waitting For Connect");
                    ILSEnd(PROGRESS_RESULT.SCANER_WAIT);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_OS_API_CALLED:
                    Logger.Error("Calib OS API Is Called Failed");
                    ILSEnd(PROGRESS_RESULT.PLA_OSAPI);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_IN_GETIMAGE:
                    Logger.Error("Calib GetImage Is Progressing");
                    ILSEnd(PROGRESS_RESULT.IN_GETIMAGE);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_NO_DADF:
                    Logger.Error("Calib res no DADF");
                    ILSEnd(PROGRESS_RESULT.NO_DADF);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_AUTHENTIC_FAILED:
                    Logger.Error("Calib Authenticate Failed");
                    ILSEnd(PROGRESS_RESULT.AUTHENTIC);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_CERTIFICATE_FAILED:
                    Logger.Error("Calib Certificate Failed");
                    ILSEnd(PROGRESS_RESULT.CERTIFICATE);
                    break;

                //不正な用紙種類が指定されている場合
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_PAPER_TYPE:
                    Logger.Error("Calib Paper Type Inval");
                    ILSEnd(PROGRESS_RESULT.PAPTYPE_INVAL);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_MAX_PAPER_SIZE:
                    Logger.Error("Calib max paper size inval");
                    ILSEnd(PROGRESS_RESULT.MAXPAPSIZE_INVAL);
                    break;

                // 測色計接続エラー
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_COLORIMETER_NOT_CONNECTED:
                    Logger.Error("Calib ILS not connected");
                    // Not-connected and measure-failed keep separate results, so a disconnected
                    // instrument can be told apart from a failed reading.
                    ILSEnd(PROGRESS_RESULT.ILS_NOT_CONNECTED);
                    break;

                // 測色失敗
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_COLORIMETER_ERROR:
                    Logger.Error("Calib ILS measure failed");
                    ILSEnd(PROGRESS_RESULT.ILS_MEASURE_FAILED);
                    break;

                default:
                    Logger.Error("Other Error has occurred");
                    // Any code without a case here ends the phase as ERROR, still through ILSEnd
                    // and its device release.
                    ILSEnd(PROGRESS_RESULT.ERROR);
                    break;
            }
        }

        /// <summary>
        /// Releases the measuring device with EndCalibILS, then reports the result. If the release
        /// fails, an OK is reported as ERROR. Any other result is passed on unchanged.
        /// </summary>
        private void ILSEnd(PROGRESS_RESULT retType)
        {
            // ProgressBarを最大へ移行
            CurrentCount = TotalCount;

            // Each call builds a new dictionary that carries only IotId. Every end and cancel
            // request in this class uses the same one-key shape.
            PropDict props = new PropDict();
            props.Add<uint>("IotId", IotId);

            // 成功なら測色計片付け -> GetColorimetryInfo呼び出し -> factoryに終了通知
            // キャンセルなら測色計片付け
            ResourceProxy.EndCalibILS(
                props,
                endILSResult =>
                {
                    // Unlike StartILSEnd, this routine does not close the view. The factory is
                    // told the result from inside the EndCalibILS callback.
                    IsAutoWindowClose = true;
                    // Only a successful measurement is downgraded. For example, OK with a failed
                    // release gives ERROR, and PAPSIZE_INVAL with a failed release stays
                    // PAPSIZE_INVAL.
                    if (endILSResult != CmsResResult.SUCCESS && retType == PROGRESS_RESULT.OK)
                    {
                        _factory.SetFactoryProps(FilePath, PROGRESS_RESULT.ERROR);
                    }
                    else
                    {
                        // Non-OK results pass through unchanged, whatever the release returned, so
                        // the measurement's own failure reason is the one reported.
                        _factory.SetFactoryProps(FilePath, retType);
                    }
                });
        }

        /// <summary>
        /// Acceptance of the start request. Success only logs and keeps waiting for ILSStatus. Any
        /// rejection ends the phase through StartILSEnd, because no status event follows.
        /// </summary>
        private void ILSStartStatusEventReceived(ServerEventArgs e)
        {
            // Read before the handler is removed. The removal is unconditional, so only the first
            // acceptance event counts.
            int ret = e.args.Get<int>("Result");

            //ILSチェック解除
            ServiceLocator.Event.RemoveEventHandler("ILSStartStatus", ILSStartStatusEventReceived);
            switch (ret)
            {
                //成功
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_START_SUCCESS:
                    // Success leaves ILSStatus subscribed, and the final outcome then arrives
                    // through ILSStatusEventReceived and ILSEnd.
                    Logger.Info("Calib res is success");
                    break;

                //二重
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_IN_EXECUTION:
                    Logger.Warn("Calib res is already");
                    // Routed to StartILSEnd, whose ALREADY branch closes the view without any
                    // device call.
                    StartILSEnd(PROGRESS_RESULT.ALREADY);
                    break;

                // ファームウェア調整失敗（通信エラー）
                case (int)RESOURCE_RET_CODE.SEND_FTP_CON_FAILE:
                    // Apart from the success code, these cases and their results match
                    // ILSStatusEventReceived one for one. A change to one table needs the same
                    // change in the other to keep start and end results consistent.
                    Logger.Error("Calib res no calib");
                    StartILSEnd(PROGRESS_RESULT.DEV_FTP_CON);
                    break;
                // ファームウェア調整失敗（プロセスエラー）
                case (int)RESOURCE_RET_CODE.DIV_SPEC_PROC_FAILE:
                    Logger.Error("Calib res no calib");
                    StartILSEnd(PROGRESS_RESULT.DEV_FTP_PROC);
                    break;
                // ファームウェア調整失敗（機器制御エラー）
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ETC_DEVICE_ERROR:
                    Logger.Error("Calib res no calib");
                    StartILSEnd(PROGRESS_RESULT.DEV_CONTROL);
                    break;
                //エラー
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR:
                    Logger.Error("Calib res no calib");
                    StartILSEnd(PROGRESS_RESULT.ERROR);
                    break;

                //APIエラー
                case (int)RESOURCE_SERVICE_RET.INVAL_API:
                    Logger.Error("Calib res error api");
                    StartILSEnd(PROGRESS_RESULT.ERROR);
                    break;

                //引数異常
                case (int)RESOURCE_SERVICE_RET.INVAL:
                    Logger.Error("Calib res inval");
                    StartILSEnd(PROGRESS_RESULT.ERROR);
                    break;

                // 調整信号印刷/測色中断
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMENT_ABORTED:
                    Logger.Error("It was canceled from IOT");
                    StartILSEnd(PROGRESS_RESULT.ERROR);
                    break;

                //IOTエラー
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_IOT:
                    Logger.Error("Error has occurred in the IOT");
                    StartILSEnd(PROGRESS_RESULT.DEV_ERROR);
                    break;

                //指定されたサイズはこの装置ではサポートされていない
                case (int)RESOURCE_RET_CODE.PARAPER_SIZE_INVAL:
                    Logger.Error("Calib Paper Size inval");
                    StartILSEnd(PROGRESS_RESULT.PAPSIZE_INVAL);
                    break;

                //アトリビューションメモ書込み失敗
                case (int)RESOURCE_RET_CODE.ATTRIBUTION_MEMO_WRITE_ERROR:
                    Logger.Error("Calib Attribute Memo Write Failed");
                    StartILSEnd(PROGRESS_RESULT.ATTRMEMO);
                    break;

                // チャート印刷処理が失敗している場合
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_CHART_PRINT_FAILED:
                    Logger.Error("Calib Chart Print Failed");
                    StartILSEnd(PROGRESS_RESULT.CHART_FAILURE);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_WITING_SCANNER_ERROR:
                    Logger.Error("Calib Scaner is Waitting For Connect");
                    StartILSEnd(PROGRESS_RESULT.SCANER_WAIT);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_OS_API_CALLED:
                    Logger.Error("Calib OS API Is Called Failed");
                    StartILSEnd(PROGRESS_RESULT.PLA_OSAPI);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_IN_GETIMAGE:
                    Logger.Error("Calib GetImage Is Progressing");
                    StartILSEnd(PROGRESS_RESULT.IN_GETIMAGE);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_NO_DADF:
                    Logger.Error("Calib res no DADF");
                    StartILSEnd(PROGRESS_RESULT.NO_DADF);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_AUTHENTIC_FAILED:
                    Logger.Error("Calib Authenticate Failed");
                    StartILSEnd(PROGRESS_RESULT.AUTHENTIC);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_CERTIFICATE_FAILED:
                    Logger.Error("Calib Certificate Failed");
                    StartILSEnd(PROGRESS_RESULT.CERTIFICATE);
                    break;

                //不正な用紙種類が指定されている場合
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_PAPER_TYPE:
                    Logger.Error("Calib Paper Type Inval");
                    StartILSEnd(PROGRESS_RESULT.PAPTYPE_INVAL);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_MAX_PAPER_SIZE:
                    Logger.Error("Calib max paper size inval");
                    StartILSEnd(PROGRESS_RESULT.MAXPAPSIZE_INVAL);
                    break;

                // 測色計接続エラー
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_COLORIMETER_NOT_CONNECTED:
                    Logger.Error("Calib ILS not connected");
                    StartILSEnd(PROGRESS_RESULT.ILS_NOT_CONNECTED);
                    break;

                // 測色失敗
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_COLORIMETER_ERROR:
                    Logger.Error("Calib ILS measure failed");
                    StartILSEnd(PROGRESS_RESULT.ILS_MEASURE_FAILED);
                    break;

                default:
                    Logger.Error("Other Error has occurred");
                    // Codes without a case end the start as ERROR, with the device released in
                    // StartILSEnd.
                    StartILSEnd(PROGRESS_RESULT.ERROR);
                    break;
            }
        }

        /// <summary>
        /// Removes the ILSStatus handler because a rejected start produces no status event. Unlike
        /// ILSEnd, this path closes the view and reports after Closed.
        /// </summary>
        private void StartILSEnd(PROGRESS_RESULT retType)
        {
            ServiceLocator.Event.RemoveEventHandler("ILSStatus", ILSStatusEventReceived);

            // Built on both branches, although the ALREADY branch never sends it.
            PropDict props = new PropDict();
            props.Add<uint>("IotId", IotId);

            // 成功なら測色計片付け -> GetColorimetryInfo呼び出し -> factoryに終了通知
            // キャンセルなら測色計片付け
            if (retType != PROGRESS_RESULT.ALREADY)
            {
                // The release result is not checked. Every caller passes a non-OK result, and it
                // is reported unchanged after the view closes.
                ResourceProxy.EndCalibILS(
                    props,
                    endILSResult =>
                    {
                        IsAutoWindowClose = true;
                        // Closed from inside the release callback, so the view stays up until
                        // EndCalibILS answers.
                        _factory.DialogView.Close();
                        _factory.DialogView.Closed += ((Object sender, EventArgs e) =>
                        {
                            // A rejected start never reads a path, so FilePath here still holds
                            // its earlier value, empty unless a previous success stored one.
                            _factory.SetFactoryProps(FilePath, retType);
                        });
                    });
            }
            else
            {
                // For ALREADY the view closes at once, without waiting on the device.
                IsAutoWindowClose = true;
                _factory.DialogView.Close();
                _factory.DialogView.Closed += ((Object sender, EventArgs e) =>
                {
                    _factory.SetFactoryProps(FilePath, retType);
                });
            }
        }

        /// <summary>
        /// This handler is not removed up front. Success removes it and reports directly, without
        /// EndCalibPlaten. Every other result goes through PlatenEnd, which removes it.
        /// </summary>
        private void PlatenStatusEventReceived(ServerEventArgs e)
        {
            // Unlike the ILS and ACQS status handlers, this one stays subscribed until the switch
            // decides, and the success branch removes it itself.
            int ret = e.args.Get<int>("Result");

            switch (ret)
            {
                //成功
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_SUCCESS:
                    // Stored before reporting, so SetFactoryProps receives the path from this
                    // event.
                    FilePath = e.args.Get<string>("FilePath");

                    //ILSチェック解除
                    ServiceLocator.Event.RemoveEventHandler("PlatenStatus", PlatenStatusEventReceived);

                    // Reports success with the file path at once. The device release for success
                    // happens when ILSType is set to the reference END value.
                    _factory.SetFactoryProps(FilePath, PROGRESS_RESULT.OK);

                    break;

                //二重
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_IN_EXECUTION:
                    Logger.Warn("Calib res is already");
                    // ALREADY goes through PlatenEnd, which removes PlatenStatus and calls
                    // EndCalibPlaten before reporting.
                    PlatenEnd(PROGRESS_RESULT.ALREADY);
                    break;

                //エラー
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR:
                    Logger.Error("Calib res no calib");
                    // As in the ILS table, ERROR covers END_ERROR, INVAL_API, INVAL, ABORTED and
                    // codes without a case.
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;

                //APIエラー
                case (int)RESOURCE_SERVICE_RET.INVAL_API:
                    Logger.Error("Calib res error api");
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;

                //引数異常
                case (int)RESOURCE_SERVICE_RET.INVAL:
                    Logger.Error("Calib res inval");
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;

                // 調整信号印刷/測色中断
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMENT_ABORTED:
                    Logger.Error("It was canceled from IOT");
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;

                //IOTエラー
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_IOT:
                    Logger.Error("Error has occurred in the IOT");
                    PlatenEnd(PROGRESS_RESULT.DEV_ERROR);
                    break;

                // ファームウェア調整失敗（通信エラー）
                case (int)RESOURCE_RET_CODE.SEND_FTP_CON_FAILE:
                    Logger.Error("Calib res no calib");
                    // Here the three device-side codes come after the IOT case, but they map to
                    // the same results as in the ILS handler. Case order has no effect in a switch
                    // on constants.
                    PlatenEnd(PROGRESS_RESULT.DEV_FTP_CON);
                    break;
                // ファームウェア調整失敗（プロセスエラー）
                case (int)RESOURCE_RET_CODE.DIV_SPEC_PROC_FAILE:
                    Logger.Error("Calib res no calib");
                    PlatenEnd(PROGRESS_RESULT.DEV_FTP_PROC);
                    break;
                // ファームウェア調整失敗（機器制御エラー）
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ETC_DEVICE_ERROR:
                    Logger.Error("Calib res no calib");
                    PlatenEnd(PROGRESS_RESULT.DEV_CONTROL);
                    break;

                //指定されたサイズはこの装置ではサポートされていない
                case (int)RESOURCE_RET_CODE.PARAPER_SIZE_INVAL:
                    Logger.Error("Calib Paper Size inval");
                    PlatenEnd(PROGRESS_RESULT.PAPSIZE_INVAL);
                    break;

                //アトリビューションメモ書込み失敗
                case (int)RESOURCE_RET_CODE.ATTRIBUTION_MEMO_WRITE_ERROR:
                    Logger.Error("Calib Attribute Memo Write Failed");
                    PlatenEnd(PROGRESS_RESULT.ATTRMEMO);
                    break;

                // チャート印刷処理が失敗している場合
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_CHART_PRINT_FAILED:
                    Logger.Error("Calib Chart Print Failed");
                    PlatenEnd(PROGRESS_RESULT.CHART_FAILURE);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_WITING_SCANNER_ERROR:
                    Logger.Error("Calib Scaner is Waitting For Connect");
                    PlatenEnd(PROGRESS_RESULT.SCANER_WAIT);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_OS_API_CALLED:
                    Logger.Error("Calib OS API Is Called Failed");
                    PlatenEnd(PROGRESS_RESULT.PLA_OSAPI);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_IN_GETIMAGE:
                    Logger.Error("Calib GetImage Is Progressing");
                    PlatenEnd(PROGRESS_RESULT.IN_GETIMAGE);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_NO_DADF:
                    Logger.Error("Calib res no DADF");
                    PlatenEnd(PROGRESS_RESULT.NO_DADF);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_AUTHENTIC_FAILED:
                    Logger.Error("Calib Authenticate Failed");
                    PlatenEnd(PROGRESS_RESULT.AUTHENTIC);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_CERTIFICATE_FAILED:
                    Logger.Error("Calib Certificate Failed");
                    PlatenEnd(PROGRESS_RESULT.CERTIFICATE);
                    break;

                //不正な用紙種類が指定されている場合
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_PAPER_TYPE:
                    Logger.Error("Calib Paper Type Inval");
                    PlatenEnd(PROGRESS_RESULT.PAPTYPE_INVAL);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_MAX_PAPER_SIZE:
                    Logger.Error("Calib max paper size inval");
                    PlatenEnd(PROGRESS_RESULT.MAXPAPSIZE_INVAL);
                    break;

                // 測色計接続エラー
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_COLORIMETER_NOT_CONNECTED:
                    Logger.Error("Calib ILS not connected");
                    PlatenEnd(PROGRESS_RESULT.ILS_NOT_CONNECTED);
                    break;

                // 測色失敗
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_COLORIMETER_ERROR:
                    Logger.Error("Calib ILS measure failed");
                    PlatenEnd(PROGRESS_RESULT.ILS_MEASURE_FAILED);
                    break;

                default:
                    Logger.Error("Other Error has occurred");
                    // Default still calls PlatenEnd, so the device is released even for a code
                    // with no case.
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;
            }
        }

        /// <summary>
        /// Fills the bar and calls EndCalibPlaten. For OK it only logs; success is reported by
        /// PlatenStatusEventReceived. Non-OK results are reported after the release.
        /// </summary>
        private void PlatenEnd(PROGRESS_RESULT retType)
        {
            // プログレスバー最大へ移行
            CurrentCount = TotalCount;

            PropDict props = new PropDict();
            props.Add<uint>("IotId", IotId);

            // On OK the status handler was already removed by the success branch, or was never
            // registered when ILSType is the reference END value.
            if (retType != PROGRESS_RESULT.OK)
            {
                ServiceLocator.Event.RemoveEventHandler("PlatenStatus", PlatenStatusEventReceived);
            }

            // 成功なら測色計片付け -> GetColorimetryInfo呼び出し -> factoryに終了通知
            // キャンセルなら測色計片付け
            ResourceProxy.EndCalibPlaten(
                props,
                endPlatenResult =>
                {
                    // Set in the callback for every result, including OK, where nothing is
                    // reported from here.
                    IsAutoWindowClose = true;
                    if (retType == PROGRESS_RESULT.OK)
                    {
                        // OK comes from assigning the reference END value to ILSType and is only
                        // logged. No SetFactoryProps call is made on this branch, so the only
                        // success report comes from PlatenStatusEventReceived.
                        Logger.Debug("End calib platen success.");
                    }
                    // 測色計先付けの結果がNGかつ、計測に問題がなければ、「測色計解除失敗」とする。
                    else if (endPlatenResult != CmsResResult.SUCCESS && retType == PROGRESS_RESULT.OK)
                    {
                        _factory.SetFactoryProps(FilePath, PROGRESS_RESULT.ERROR);
                    }
                    else
                    {
                        // Example: PAPSIZE_INVAL is reported as PAPSIZE_INVAL with the current
                        // FilePath, whether or not EndCalibPlaten succeeded.
                        _factory.SetFactoryProps(FilePath, retType);
                    }
                });
        }

        /// <summary>
        /// Start-request acceptance for the platen scan. Success keeps waiting for PlatenStatus. A
        /// rejection, including ALREADY, goes to PlatenEnd, which calls EndCalibPlaten.
        /// </summary>
        private void PlatenStartStatusEventReceived(ServerEventArgs e)
        {
            // 測色計片付けなし
            int ret = e.args.Get<int>("Result");

            // Removed before the switch, so one acceptance event settles the start. PlatenStatus
            // is left untouched on success.
            ServiceLocator.Event.RemoveEventHandler("PlatenStartStatus", PlatenStartStatusEventReceived);
            switch (ret)
            {
                //成功
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_START_SUCCESS:
                    Logger.Info("Calib res is success");
                    break;

                //二重
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_IN_EXECUTION:
                    Logger.Warn("Calib res is already");
                    // Unlike the ILS and ACQS start handlers, ALREADY here still releases the
                    // device, because PlatenEnd always calls EndCalibPlaten.
                    PlatenEnd(PROGRESS_RESULT.ALREADY);
                    break;

                //エラー
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR:
                    Logger.Error("Calib res no calib");
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;

                //APIエラー
                case (int)RESOURCE_SERVICE_RET.INVAL_API:
                    Logger.Error("Calib res error api");
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;

                //引数異常
                case (int)RESOURCE_SERVICE_RET.INVAL:
                    Logger.Error("Calib res inval");
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;

                // 調整信号印刷/測色中断
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMENT_ABORTED:
                    Logger.Error("It was canceled from IOT");
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;

                //IOTエラー
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_IOT:
                    Logger.Error("Error has occurred in the IOT");
                    PlatenEnd(PROGRESS_RESULT.DEV_ERROR);
                    break;

                // ファームウェア調整失敗（通信エラー）
                case (int)RESOURCE_RET_CODE.SEND_FTP_CON_FAILE:
                    Logger.Error("Calib res no calib");
                    // Apart from the success code, this table matches PlatenStatusEventReceived
                    // case for case, including the lack of an UNUSABLE_MSI_FEED entry.
                    PlatenEnd(PROGRESS_RESULT.DEV_FTP_CON);
                    break;
                // ファームウェア調整失敗（プロセスエラー）
                case (int)RESOURCE_RET_CODE.DIV_SPEC_PROC_FAILE:
                    Logger.Error("Calib res no calib");
                    PlatenEnd(PROGRESS_RESULT.DEV_FTP_PROC);
                    break;
                // ファームウェア調整失敗（機器制御エラー）
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ETC_DEVICE_ERROR:
                    Logger.Error("Calib res no calib");
                    PlatenEnd(PROGRESS_RESULT.DEV_CONTROL);
                    break;

                //指定されたサイズはこの装置ではサポートされていない
                case (int)RESOURCE_RET_CODE.PARAPER_SIZE_INVAL:
                    Logger.Error("Calib Paper Size inval");
                    PlatenEnd(PROGRESS_RESULT.PAPSIZE_INVAL);
                    break;

                //アトリビューションメモ書込み失敗
                case (int)RESOURCE_RET_CODE.ATTRIBUTION_MEMO_WRITE_ERROR:
                    Logger.Error("Calib Attribute Memo Write Failed");
                    PlatenEnd(PROGRESS_RESULT.ATTRMEMO);
                    break;

                // チャート印刷処理が失敗している場合
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_CHART_PRINT_FAILED:
                    Logger.Error("Calib Chart Print Failed");
                    PlatenEnd(PROGRESS_RESULT.CHART_FAILURE);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_WITING_SCANNER_ERROR:
                    Logger.Error("Calib Scaner is Waitting For Connect");
                    PlatenEnd(PROGRESS_RESULT.SCANER_WAIT);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_OS_API_CALLED:
                    Logger.Error("Calib OS API Is Called Failed");
                    PlatenEnd(PROGRESS_RESULT.PLA_OSAPI);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_IN_GETIMAGE:
                    Logger.Error("Calib GetImage Is Progressing");
                    PlatenEnd(PROGRESS_RESULT.IN_GETIMAGE);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_NO_DADF:
                    Logger.Error("Calib res no DADF");
                    PlatenEnd(PROGRESS_RESULT.NO_DADF);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_AUTHENTIC_FAILED:
                    Logger.Error("Calib Authenticate Failed");
                    PlatenEnd(PROGRESS_RESULT.AUTHENTIC);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_CERTIFICATE_FAILED:
                    Logger.Error("Calib Certificate Failed");
                    PlatenEnd(PROGRESS_RESULT.CERTIFICATE);
                    break;

                //不正な用紙種類が指定されている場合
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_PAPER_TYPE:
                    Logger.Error("Calib Paper Type Inval");
                    PlatenEnd(PROGRESS_RESULT.PAPTYPE_INVAL);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_MAX_PAPER_SIZE:
                    Logger.Error("Calib max paper size inval");
                    PlatenEnd(PROGRESS_RESULT.MAXPAPSIZE_INVAL);
                    break;

                // 測色計接続エラー
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_COLORIMETER_NOT_CONNECTED:
                    Logger.Error("Calib ILS not connected");
                    PlatenEnd(PROGRESS_RESULT.ILS_NOT_CONNECTED);
                    break;

                // 測色失敗
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_COLORIMETER_ERROR:
                    Logger.Error("Calib ILS measure failed");
                    PlatenEnd(PROGRESS_RESULT.ILS_MEASURE_FAILED);
                    break;

                default:
                    Logger.Error("Other Error has occurred");
                    // Default also goes through PlatenEnd, which removes PlatenStatus because the
                    // result is not OK.
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;
            }
        }

        /// <summary>
        /// The handler is removed before the switch, so only the first ACQSStatus event is acted
        /// on. Unlike the ILS and platen handlers, this one also maps UNUSABLE_MSI_FEED.
        /// </summary>
        private void ACQSStatusEventReceived(ServerEventArgs e)
        {
            // Read before the handler is dropped. From then on any further ACQSStatus event is
            // ignored.
            int ret = e.args.Get<int>("Result");

            //ILSチェック解除
            ServiceLocator.Event.RemoveEventHandler("ACQSStatus", ACQSStatusEventReceived);

            switch (ret)
            {
                //成功
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_SUCCESS:
                    // Stored before ACQSEnd, so its callback passes this path with OK, or with
                    // ERROR if EndCalibACQS fails.
                    FilePath = e.args.Get<string>("FilePath");
                    ACQSEnd(PROGRESS_RESULT.OK);
                    break;

                //二重
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_IN_EXECUTION:
                    Logger.Warn("Calib res is already");
                    // ALREADY after a started run still goes through EndCalibACQS, unlike the same
                    // code at start acceptance.
                    ACQSEnd(PROGRESS_RESULT.ALREADY);
                    break;

                // ファームウェア調整失敗（通信エラー）
                case (int)RESOURCE_RET_CODE.SEND_FTP_CON_FAILE:
                    Logger.Error("Calib res no calib");
                    // Same device-side mapping as the ILS table: DEV_FTP_CON, DEV_FTP_PROC and
                    // DEV_CONTROL.
                    ACQSEnd(PROGRESS_RESULT.DEV_FTP_CON);
                    break;
                // ファームウェア調整失敗（プロセスエラー）
                case (int)RESOURCE_RET_CODE.DIV_SPEC_PROC_FAILE:
                    Logger.Error("Calib res no calib");
                    ACQSEnd(PROGRESS_RESULT.DEV_FTP_PROC);
                    break;
                // ファームウェア調整失敗（機器制御エラー）
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ETC_DEVICE_ERROR:
                    Logger.Error("Calib res no calib");
                    ACQSEnd(PROGRESS_RESULT.DEV_CONTROL);
                    break;

                //エラー
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR:
                    Logger.Error("Calib res no calib");
                    // ERROR covers END_ERROR, INVAL_API, INVAL, ABORTED and codes without a case.
                    ACQSEnd(PROGRESS_RESULT.ERROR);
                    break;

                //APIエラー
                case (int)RESOURCE_SERVICE_RET.INVAL_API:
                    Logger.Error("Calib res error api");
                    ACQSEnd(PROGRESS_RESULT.ERROR);
                    break;

                //引数異常
                case (int)RESOURCE_SERVICE_RET.INVAL:
                    Logger.Error("Calib res inval");
                    ACQSEnd(PROGRESS_RESULT.ERROR);
                    break;

                // 調整信号印刷/測色中断
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMENT_ABORTED:
                    Logger.Error("It was canceled from IOT");
                    ACQSEnd(PROGRESS_RESULT.ERROR);
                    break;

                //IOTエラー
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_IOT:
                    Logger.Error("Error has occurred in the IOT");
                    ACQSEnd(PROGRESS_RESULT.DEV_ERROR);
                    break;

                //指定されたサイズはこの装置ではサポートされていない
                case (int)RESOURCE_RET_CODE.PARAPER_SIZE_INVAL:
                    Logger.Error("Calib Paper Size inval");
                    ACQSEnd(PROGRESS_RESULT.PAPSIZE_INVAL);
                    break;

                //アトリビューションメモ書込み失敗
                case (int)RESOURCE_RET_CODE.ATTRIBUTION_MEMO_WRITE_ERROR:
                    Logger.Error("Calib Attribute Memo Write Failed");
                    ACQSEnd(PROGRESS_RESULT.ATTRMEMO);
                    break;

                // チャート印刷処理が失敗している場合
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_CHART_PRINT_FAILED:
                    Logger.Error("Calib Chart Print Failed");
                    ACQSEnd(PROGRESS_RESULT.CHART_FAILURE);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_WITING_SCANNER_ERROR:
                    Logger.Error("Calib Scaner is Waitting For Connect");
                    ACQSEnd(PROGRESS_RESULT.SCANER_WAIT);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_OS_API_CALLED:
                    Logger.Error("Calib OS API Is Called Failed");
                    ACQSEnd(PROGRESS_RESULT.PLA_OSAPI);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_IN_GETIMAGE:
                    Logger.Error("Calib GetImage Is Progressing");
                    ACQSEnd(PROGRESS_RESULT.IN_GETIMAGE);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_NO_DADF:
                    Logger.Error("Calib res no DADF");
                    ACQSEnd(PROGRESS_RESULT.NO_DADF);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_AUTHENTIC_FAILED:
                    Logger.Error("Calib Authenticate Failed");
                    ACQSEnd(PROGRESS_RESULT.AUTHENTIC);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_CERTIFICATE_FAILED:
                    Logger.Error("Calib Certificate Failed");
                    ACQSEnd(PROGRESS_RESULT.CERTIFICATE);
                    break;

                //不正な用紙種類が指定されている場合
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_PAPER_TYPE:
                    Logger.Error("Calib Paper Type Inval");
                    ACQSEnd(PROGRESS_RESULT.PAPTYPE_INVAL);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_MAX_PAPER_SIZE:
                    Logger.Error("Calib max paper size inval");
                    ACQSEnd(PROGRESS_RESULT.MAXPAPSIZE_INVAL);
                    break;

                // 測色計接続エラー
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_COLORIMETER_NOT_CONNECTED:
                    Logger.Error("Calib ILS not connected");
                    ACQSEnd(PROGRESS_RESULT.ILS_NOT_CONNECTED);
                    break;

                // 測色失敗
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_COLORIMETER_ERROR:
                    Logger.Error("Calib ILS measure failed");
                    ACQSEnd(PROGRESS_RESULT.ILS_MEASURE_FAILED);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_UNUSABLE_MSI_FEED:
                    Logger.Error("Calib Unusable msi feed failed");
                    // UNUSABLE_MSI_FEED keeps its own result instead of falling through to ERROR.
                    ACQSEnd(PROGRESS_RESULT.UNUSABLE_MSI_FEED);
                    break;

                default:
                    Logger.Error("Other Error has occurred");
                    // Codes without a case still release the device through ACQSEnd and report
                    // ERROR.
                    ACQSEnd(PROGRESS_RESULT.ERROR);
                    break;
            }
        }

        /// <summary>
        /// Same rule as ILSEnd: a failed EndCalibACQS turns OK into ERROR, and other results are
        /// passed on unchanged. The view is not closed here.
        /// </summary>
        private void ACQSEnd(PROGRESS_RESULT retType)
        {
            // ProgressBarを最大へ移行
            CurrentCount = TotalCount;

            // Same single-key request as the other end calls, carrying only IotId.
            PropDict props = new PropDict();
            props.Add<uint>("IotId", IotId);

            // 成功なら測色計片付け -> GetColorimetryInfo呼び出し -> factoryに終了通知
            // キャンセルなら測色計片付け
            ResourceProxy.EndCalibACQS(
                props,
                endACQSResult =>
                {
                    // Set before the report. This routine removes no handlers, because
                    // ACQSStatusEventReceived has already dropped its own.
                    IsAutoWindowClose = true;
                    if (endACQSResult != CmsResResult.SUCCESS && retType == PROGRESS_RESULT.OK)
                    {
                        // Example: OK with a failed release reports ERROR with the stored
                        // FilePath, while ATTRMEMO with a failed release stays ATTRMEMO.
                        _factory.SetFactoryProps(FilePath, PROGRESS_RESULT.ERROR);
                    }
                    else
                    {
                        _factory.SetFactoryProps(FilePath, retType);
                    }

                });
        }

        /// <summary>
        /// Start-request acceptance for ACQS. Success only logs. Any rejection ends the phase
        /// through StartACQSEnd, because no ACQSStatus event follows.
        /// </summary>
        private void ACQSStartStatusEventReceived(ServerEventArgs e)
        {
            // 測色計片付けなし
            int ret = e.args.Get<int>("Result");

            // Dropped before the switch. On success ACQSStatus stays subscribed and carries the
            // final result.
            ServiceLocator.Event.RemoveEventHandler("ACQSStartStatus", ACQSStartStatusEventReceived);
            switch (ret)
            {
                //成功
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_START_SUCCESS:
                    Logger.Info("Calib res is success");
                    break;

                //二重
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_IN_EXECUTION:
                    Logger.Warn("Calib res is already");
                    StartACQSEnd(PROGRESS_RESULT.ALREADY);
                    break;

                // ファームウェア調整失敗（通信エラー）
                case (int)RESOURCE_RET_CODE.SEND_FTP_CON_FAILE:
                    Logger.Error("Calib res no calib");
                    // Apart from the success code, the cases match ACQSStatusEventReceived one for
                    // one, UNUSABLE_MSI_FEED included.
                    StartACQSEnd(PROGRESS_RESULT.DEV_FTP_CON);
                    break;
                // ファームウェア調整失敗（プロセスエラー）
                case (int)RESOURCE_RET_CODE.DIV_SPEC_PROC_FAILE:
                    Logger.Error("Calib res no calib");
                    StartACQSEnd(PROGRESS_RESULT.DEV_FTP_PROC);
                    break;
                // ファームウェア調整失敗（機器制御エラー）
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ETC_DEVICE_ERROR:
                    Logger.Error("Calib res no calib");
                    StartACQSEnd(PROGRESS_RESULT.DEV_CONTROL);
                    break;
                //エラー
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR:
                    Logger.Error("Calib res no calib");
                    StartACQSEnd(PROGRESS_RESULT.ERROR);
                    break;

                //APIエラー
                case (int)RESOURCE_SERVICE_RET.INVAL_API:
                    Logger.Error("Calib res error api");
                    StartACQSEnd(PROGRESS_RESULT.ERROR);
                    break;

                //引数異常
                case (int)RESOURCE_SERVICE_RET.INVAL:
                    Logger.Error("Calib res inval");
                    StartACQSEnd(PROGRESS_RESULT.ERROR);
                    break;

                // 調整信号印刷/測色中断
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMENT_ABORTED:
                    Logger.Error("It was canceled from IOT");
                    StartACQSEnd(PROGRESS_RESULT.ERROR);
                    break;

                //IOTエラー
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_IOT:
                    Logger.Error("Error has occurred in the IOT");
                    StartACQSEnd(PROGRESS_RESULT.DEV_ERROR);
                    break;

                //指定されたサイズはこの装置ではサポートされていない
                case (int)RESOURCE_RET_CODE.PARAPER_SIZE_INVAL:
                    Logger.Error("Calib Paper Size inval");
                    StartACQSEnd(PROGRESS_RESULT.PAPSIZE_INVAL);
                    break;

                //アトリビューションメモ書込み失敗
                case (int)RESOURCE_RET_CODE.ATTRIBUTION_MEMO_WRITE_ERROR:
                    Logger.Error("Calib Attribute Memo Write Failed");
                    StartACQSEnd(PROGRESS_RESULT.ATTRMEMO);
                    break;

                // チャート印刷処理が失敗している場合
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_CHART_PRINT_FAILED:
                    Logger.Error("Calib Chart Print Failed");
                    StartACQSEnd(PROGRESS_RESULT.CHART_FAILURE);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_WITING_SCANNER_ERROR:
                    Logger.Error("Calib Scaner is Waitting For Connect");
                    StartACQSEnd(PROGRESS_RESULT.SCANER_WAIT);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_OS_API_CALLED:
                    Logger.Error("Calib OS API Is Called Failed");
                    StartACQSEnd(PROGRESS_RESULT.PLA_OSAPI);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_IN_GETIMAGE:
                    Logger.Error("Calib GetImage Is Progressing");
                    StartACQSEnd(PROGRESS_RESULT.IN_GETIMAGE);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_NO_DADF:
                    Logger.Error("Calib res no DADF");
                    StartACQSEnd(PROGRESS_RESULT.NO_DADF);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_AUTHENTIC_FAILED:
                    Logger.Error("Calib Authenticate Failed");
                    StartACQSEnd(PROGRESS_RESULT.AUTHENTIC);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_CERTIFICATE_FAILED:
                    Logger.Error("Calib Certificate Failed");
                    StartACQSEnd(PROGRESS_RESULT.CERTIFICATE);
                    break;

                //不正な用紙種類が指定されている場合
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_PAPER_TYPE:
                    Logger.Error("Calib Paper Type Inval");
                    StartACQSEnd(PROGRESS_RESULT.PAPTYPE_INVAL);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_MAX_PAPER_SIZE:
                    Logger.Error("Calib max paper size inval");
                    StartACQSEnd(PROGRESS_RESULT.MAXPAPSIZE_INVAL);
                    break;

                // 測色計接続エラー
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_COLORIMETER_NOT_CONNECTED:
                    Logger.Error("Calib ILS not connected");
                    StartACQSEnd(PROGRESS_RESULT.ILS_NOT_CONNECTED);
                    break;

                // 測色失敗
                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_ERROR_COLORIMETER_ERROR:
                    Logger.Error("Calib ILS measure failed");
                    StartACQSEnd(PROGRESS_RESULT.ILS_MEASURE_FAILED);
                    break;

                case (int)RESOURCE_RET_CODE.COLORIMETRIC_MEASUREMNET_END_UNUSABLE_MSI_FEED:
                    Logger.Error("Calib Unusable msi feed failed");
                    StartACQSEnd(PROGRESS_RESULT.UNUSABLE_MSI_FEED);
                    break;

                default:
                    Logger.Error("Other Error has occurred");
                    // Codes without a case end the start as ERROR, with the device released in
                    // StartACQSEnd.
                    StartACQSEnd(PROGRESS_RESULT.ERROR);
                    break;
            }
        }

        /// <summary>
        /// Removes ACQSStatus because a rejected start produces no status event. For ALREADY,
        /// EndCalibACQS is skipped so a run already in progress is left alone. Other results
        /// release the device first. The result is reported after Closed either way.
        /// </summary>
        private void StartACQSEnd(PROGRESS_RESULT retType)
        {
            // Removed before either branch, so no late ACQSStatus can report while the view is
            // closing.
            ServiceLocator.Event.RemoveEventHandler("ACQSStatus", ACQSStatusEventReceived);

            PropDict props = new PropDict();
            props.Add<uint>("IotId", IotId);

            // 成功なら測色計片付け -> GetColorimetryInfo呼び出し -> factoryに終了通知
            // キャンセルなら測色計片付け
            if (retType != PROGRESS_RESULT.ALREADY)
            {
                // The callback does not check endACQSResult. Callers pass only non-OK results, and
                // each is reported unchanged.
                ResourceProxy.EndCalibACQS(
                    props,
                    endACQSResult =>
                    {
                        IsAutoWindowClose = true;
                        // The close waits for the device reply, so the view stays up until
                        // EndCalibACQS answers.
                        _factory.DialogView.Close();
                        _factory.DialogView.Closed += ((Object sender, EventArgs e) =>
                            {
                                _factory.SetFactoryProps(FilePath, retType);
                            });
                    });
            }
            else
            {
                // ALREADY closes the view at once, with no device call.
                IsAutoWindowClose = true;
                _factory.DialogView.Close();
                _factory.DialogView.Closed += ((Object sender, EventArgs e) =>
                {
                    _factory.SetFactoryProps(FilePath, retType);
                });
            }
        }

        /// <summary>
        /// completed(true) is called on every path, including a failed cancel. The outcome reaches
        /// the caller only through CANCEL, CANCELOK or CANCELNG sent to the factory.
        /// </summary>
        public void Cancel(Action<bool> completed)
        {
            // The start source alone picks the cancel route: a timer stop, a job delete, or one of
            // three device cancels.
            switch (_startSource)
            {
                case PROGRESS_TYPE.CREATION_START:        // ユーザーがカラー計測チャート作成 -> 指定した部数でチャートを印刷 -> プログレスバーの表示
                case PROGRESS_TYPE.FWACREATION_CREATRESULT:   // ファームウェア自動調整(FWA)からの呼び出しでIOTスキャン -> 指定した部数でチャートを再印刷 -> プログレスバーの表示
                case PROGRESS_TYPE.FWASCAN_START:         // ファームウェア自動調整(FWA)からの呼び出しでIOTスキャン -> 指定した部数でチャートを印刷 -> プログレスバーの表示
                    // These sources stop only the local timer, so CANCEL is reported at once with no
                    // device call.
                    Timer.Stop();
                    // On every branch completed runs before the factory report: here
                    // synchronously, on the other branches inside the service callback.
                    completed(true);
                    // Example: cancelling FWACREATION_CREATRESULT at count 40 stops the timer,
                    // leaves the bar at 40 and reports CANCEL with a null path. The Tick handler
                    // stays attached.
                    _factory.SetFactoryProps((string)null, PROGRESS_RESULT.CANCEL);

                    break;

                // JobStatus is removed before the delete, so a DELETING or ABORTED status caused
                // by the delete cannot also run PrintEnd and close the view.
                case PROGRESS_TYPE.CREATION_PRINT:        // ユーザーがカラー計測チャート確認の部数を変更 -> 指定した部数でチャートを再印刷 -> プログレスバーの表示
                case PROGRESS_TYPE.CONFIRM_PRINT:         // ユーザーがカラー計測チャート確認の再印刷 -> 指定した部数でチャートを再印刷 -> プログレスバーの表示
                    //印刷ジョブキャンセルチェック解除
                    ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);

                    //印刷中断
                    ServiceLocator.Job.DeleteJob(JobId, false, cancelResult =>
                    {
                        // Any ServiceResult other than SUCCESS is reported as CANCELNG, and
                        // completed is still called with true.
                        if (cancelResult == ServiceResult.SUCCESS)
                        {
                            Logger.Info("Calib print cancel success.");
                            completed(true);
                            _factory.SetFactoryProps((string)null, PROGRESS_RESULT.CANCELOK);
                        }
                        else
                        {
                            Logger.Error("Calib print chart cancel failed.");
                            completed(true);
                            _factory.SetFactoryProps((string)null, PROGRESS_RESULT.CANCELNG);
                        }
                    });
                    break;

                case PROGRESS_TYPE.FWACREATION_PRINT:     // ファームウェア自動調整(FWA)からの呼び出しでIOTスキャンのチャート再印刷 -> 指定した部数でチャートを再印刷 -> プログレスバーの表示
                case PROGRESS_TYPE.FWASCAN_PRINT:         // ファームウェア自動調整(FWA)からの呼び出しでIOTスキャンの再試行でのチャート再印刷 -> 指定した部数でチャートを再印刷 -> プログレスバーの表示
                    // The ILSStatus handler is removed first, so a status arriving during the
                    // cancel does not also call ILSEnd.
                    ServiceLocator.Event.RemoveEventHandler("ILSStatus", ILSStatusEventReceived);
                    //ILS計測手順キャンセル処理
                    PropDict ilsDict = new PropDict();
                    ilsDict.Add<uint>("IotId", IotId);
                    // The request carries only IotId. Its reply alone decides CANCELOK or
                    // CANCELNG, and ILSEnd's release does not run on this path.
                    ResourceProxy.CancelCalibILS(
                        ilsDict,
                        ILSRet =>
                        {
                            if (ILSRet == CmsResResult.SUCCESS)
                            {
                                Logger.Info("Calib ILS cancel success.");
                                completed(true);
                                _factory.SetFactoryProps((string)null, PROGRESS_RESULT.CANCELOK);
                            }
                            else
                            {
                                Logger.Error("Calib ILS cancel failed.");
                                completed(true);
                                _factory.SetFactoryProps((string)null, PROGRESS_RESULT.CANCELNG);
                            }
                        });
                    break;

                case PROGRESS_TYPE.PLATENCREATION_PRINT:      // ファームウェア自動調整(FWA)からの呼び出しでプラテンスキャン -> 指定した部数でチャートを印刷 -> プログレスバーの表示
                case PROGRESS_TYPE.PLATENCREATION_CREATRESULT:
                case PROGRESS_TYPE.PLATENTARGET_READ:         // ファームウェア自動調整(FWA)からの呼び出しでプラテンスキャンのref値取得開始 -> 「読取り中」表示
                    // The PlatenStatus handler is removed before CancelCalibPlaten, so a late
                    // status cannot report a second result.
                    ServiceLocator.Event.RemoveEventHandler("PlatenStatus", PlatenStatusEventReceived);
                    //ILS計測手順キャンセル処理
                    PropDict platendict = new PropDict();
                    platendict.Add<uint>("IotId", IotId);
                    // CancelCalibPlaten takes the place of the EndCalibPlaten release on this
                    // path. SUCCESS gives CANCELOK and anything else gives CANCELNG.
                    ResourceProxy.CancelCalibPlaten(
                        platendict,
                        ILSRet =>
                        {
                            if (ILSRet == CmsResResult.SUCCESS)
                            {
                                Logger.Info("Calib Platen cancel success.");
                                completed(true);
                                _factory.SetFactoryProps((string)null, PROGRESS_RESULT.CANCELOK);
                            }
                            else
                            {
                                Logger.Error("Calib Platen cancel failed.");
                                completed(true);
                                _factory.SetFactoryProps((string)null, PROGRESS_RESULT.CANCELNG);
                            }
                        });
                    break;

                case PROGRESS_TYPE.ACQSCREATION_PRINT:        // ファームウェア自動調整(FWA)からの呼び出し -> 調整プロファイルの選択 -> 指定した部数でチャートを印刷 -> プログレスバーの表示
                    // The ACQSStatus handler is removed before CancelCalibACQS for the same
                    // reason.
                    ServiceLocator.Event.RemoveEventHandler("ACQSStatus", ACQSStatusEventReceived);
                    //ILS計測手順キャンセル処理
                    PropDict acqsdict = new PropDict();
                    acqsdict.Add<uint>("IotId", IotId);
                    // Same pattern for ACQS: the cancel reply decides CANCELOK or CANCELNG, and
                    // ACQSEnd is not called.
                    ResourceProxy.CancelCalibACQS(
                        acqsdict,
                        ACQSRet =>
                        {
                            if (ACQSRet == CmsResResult.SUCCESS)
                            {
                                Logger.Info("Calib ACQS cancel success.");
                                completed(true);
                                _factory.SetFactoryProps((string)null, PROGRESS_RESULT.CANCELOK);
                            }
                            else
                            {
                                Logger.Error("Calib ACQS cancel failed.");
                                completed(true);
                                _factory.SetFactoryProps((string)null, PROGRESS_RESULT.CANCELNG);
                            }
                        });
                    break;

                // Sources not listed, such as SPOTREADCOLORIMETRYINFO and the platen scan starts,
                // report CANCEL without contacting the device.
                default:
                    // Stopping a DispatcherTimer that was never started has no effect, so this
                    // branch also serves sources that run no timer.
                    Timer.Stop();
                    completed(true);
                    _factory.SetFactoryProps((string)null, PROGRESS_RESULT.CANCEL);
                    break;
            }
        }
    }
}
