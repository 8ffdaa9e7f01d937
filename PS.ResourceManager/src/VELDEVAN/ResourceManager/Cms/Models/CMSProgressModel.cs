/*
 * Drives a progress dialog for calibration printing, scanner profile creation, and UICM scan and
 * save steps. Each outcome is reported to a CMSProgressFactory through SetFactoryProps or
 * SetFactoryPropsEX. Processing sets the progress text for the PROGRESS_TYPE given at
 * construction. For some types it also reports to the factory at once, or starts CloseDialog,
 * which polls until both IsUicmClose and IsOpened are true before closing the view and reporting.
 * Assigning JobId subscribes JobStatusEventReceived to "JobStatus" events, and PrintEnd turns that
 * job's statuses into a result, unsubscribes and reports it. Cancel asks the matching service to
 * stop the current operation and reports CANCELOK or CANCELNG, or CANCEL for types with nothing to
 * stop.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using CALTAVIA.ResourceManager.PPSP.Cms;
using System;
using System.Windows;
using System.Windows.Threading;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public class CMSProgressModel : PropsDialogModel
    {

        #region Member Variables
        /// <summary>
        /// Receives every result and holds the dialog view that PrintEnd and CloseDialog close.
        /// </summary>
        private CMSProgressFactory _factory;
        /// <summary>
        /// Selects the text in Processing, the action in Cancel, and the special cases in
        /// JobStatusEventReceived and PrintEnd.
        /// </summary>
        public PROGRESS_TYPE _startSource;
        private PropDict _inputProps = new PropDict();
        /// <summary>
        /// Job whose status events are followed; it stays 1 until JobId is assigned.
        /// </summary>
        private uint _jobId = 1;
        /// <summary>
        /// Milliseconds used as Timer's interval in Processing, so 100 gives a 100 ms tick.
        /// </summary>
        private int _currentCountRate = 100;
        /// <summary>
        /// Progress maximum. PrintEnd copies it into CurrentCount, so a finished job shows a full
        /// bar.
        /// </summary>
        private uint _totalCount = 100;
        /// <summary>
        /// Read only for SCANNERPROFILE_START, where 1 selects UPLOAD and 0 selects CMU.
        /// </summary>
        private uint _deviceType;
        private DispatcherTimer _timer = new DispatcherTimer();
        private string _progressMes = string.Empty;
        private string _filePath = string.Empty;
        private bool _isUicmClose;
        private bool _isOpened;
        private uint _currentCount;
        private uint _iotId = 1;
        private Boolean _isAutoWindowClose;
        #endregion

        #region Property
        public uint JobId
        {
            get { return _jobId; }

            set
            {
                _jobId = value;
                OnPropertyChanged("JobId");

                // Status events are received only after a job id has been assigned, and the
                // handler is added again on every assignment.
                ServiceLocator.Event.AddEventHandler("JobStatus", JobStatusEventReceived);
            }
        }
        /// <summary>
        /// First of the two flags CloseDialog waits for; its polling timer does nothing until this
        /// is true.
        /// </summary>
        public Boolean IsUicmClose
        {

            get { return _isUicmClose; }
            set
            {
                _isUicmClose = value;
                OnPropertyChanged("IsUicmClose");
            }
        }

        /// <summary>
        /// Second flag CloseDialog waits for. Unlike most properties here, it raises no change
        /// notification.
        /// </summary>
        public Boolean IsOpened
        {
            get { return _isOpened; }
            set
            {
                _isOpened = value;
            }
        }

        /// <summary>
        /// Progress position. In this class only PrintEnd writes it, jumping it straight to
        /// TotalCount.
        /// </summary>
        public uint CurrentCount
        {
            get { return _currentCount; }

            set
            {
                _currentCount = value;
                OnPropertyChanged("CurrentCount");
            }
        }

        public uint TotalCount
        {
            get { return _totalCount; }

            set
            {
                _totalCount = value;
                OnPropertyChanged("TotalCount");
            }
        }

        public uint IotId
        {
            get { return _iotId; }

            set
            {
                _iotId = value;
            }
        }
        /// <summary>
        /// Set to true by PrintEnd before it closes the dialog or reports a confirmed print.
        /// </summary>
        public Boolean IsAutoWindowClose
        {
            get { return _isAutoWindowClose; }
            set
            {
                _isAutoWindowClose = value;
                OnPropertyChanged("IsAutoWindowClose");
            }
        }
        /// <summary>
        /// Processing sets its interval, but this class never starts it.
        /// </summary>
        public DispatcherTimer Timer
        {
            get { return _timer; }

            set
            {
                _timer = value;
                OnPropertyChanged("Timer");
            }
        }
        public string ProgressMes
        {
            get { return _progressMes; }
            set
            {
                _progressMes = value;
                OnPropertyChanged("ProgressMes");
            }
        }
        public string FilePath
        {
            get { return _filePath; }
            set
            {
                _filePath = value;
                OnPropertyChanged("FilePath");
            }
        }
        #endregion Property

        /// <summary>
        /// startSource defaults to CREATION_START and deviceType to 0, which SCANNERPROFILE_START
        /// reads as CMU.
        /// </summary>
        public CMSProgressModel(CMSProgressFactory factory, uint iotId, PROGRESS_TYPE startSource = PROGRESS_TYPE.CREATION_START, uint deviceType = 0)
        {
            _factory = factory;
            _startSource = startSource;
            IotId = iotId;
            _deviceType = deviceType;
        }

        /// <summary>
        /// Load and Apply do no work; progress and results flow through Processing, the job events
        /// and Cancel.
        /// </summary>
        public override void Load(Action<Boolean> completed)
        {
            completed(true);
        }

        public override void Apply(Action<Boolean> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Sets the text for the current type. Types without a case, such as
        /// SCANNERPROFILE_CREATING, leave ProgressMes as it was.
        /// </summary>
        public void Processing()
        {
            Timer.Interval = new TimeSpan(0, 0, 0, 0, _currentCountRate);

            switch (_startSource)
            {
                case PROGRESS_TYPE.CREATION_START:
                    {
                        ProgressMes = string.Format(ApplicationStrings.calibProgress_processing_lbl, ApplicationStrings.calibProgress_colorimetric_txt);
                        // Clears the factory's buttons, then reports at once with neither a value
                        // nor a result.
                        _factory.Buttons = 0;
                        _factory.SetFactoryProps(null, null);
                        break;
                    }
                // Print types only set the text, then wait for job status events once JobId is
                // assigned.
                case PROGRESS_TYPE.CREATION_PRINT:
                case PROGRESS_TYPE.CONFIRM_PRINT:
                    {
                        ProgressMes = string.Format(ApplicationStrings.calibProgress_processing_lbl, ApplicationStrings.calibProgress_printing_txt);

                        break;
                    }
                case PROGRESS_TYPE.PLATENCREATION_PRINT:
                    {
                        ProgressMes = string.Format(ApplicationStrings.calibProgress_processing_lbl, ApplicationStrings.calibProgress_startILS_lbl);

                        break;
                    }
                case PROGRESS_TYPE.PLATENCREATION_CREATRESULT:
                    {
                        ProgressMes = ApplicationStrings.calibProgress_reading_lbl;

                        break;
                    }
                case PROGRESS_TYPE.PLATENTARGET_READ:
                    {
                        ProgressMes = ApplicationStrings.calibProgress_reading_lbl;
                        break;
                    }
                case PROGRESS_TYPE.SPOTREADCOLORIMETRYINFO:
                    {
                        ProgressMes = ApplicationStrings.spotColorEdit_i1Reader_txt;
                        _factory.SetFactoryProps(null, null);
                        break;
                    }
                case PROGRESS_TYPE.SCANNERPROFILE_PRINT:
                    {
                        ProgressMes = string.Format(ApplicationStrings.scannerProfile_processing_lbl, ApplicationStrings.scannerProfile_printing_txt);
                        break;
                    }
                // The factory receives OK with an empty value only after CloseDialog has seen both
                // close flags set and closed the view.
                case PROGRESS_TYPE.SCANNERPROFILE_SCAN:
                    {
                        ProgressMes = ApplicationStrings.scannerProfile_scanning_txt;

                        CloseDialog((bool ret) =>
                        {
                            _factory.SetFactoryProps("", PROGRESS_RESULT.OK);
                        });
                        break;
                    }
                case PROGRESS_TYPE.SCANNERPROFILE_START:
                    {
                        uint deviceType = _deviceType;

                        ProgressMes = string.Format(ApplicationStrings.scannerProfile_processing_lbl, ApplicationStrings.scannerProfile_colorimetric_txt);
                        _factory.Buttons = 0;

                        // Device 1 reports UPLOAD at once and 0 reports CMU; any other value
                        // reports nothing here. SAVE is reported later by CloseDialog whatever the
                        // device.
                        if (deviceType.Equals(1))
                        {
                            _factory.SetFactoryProps(CALLBACK_RESULT.UPLOAD.ToString(), null);
                        }
                        else if (deviceType.Equals(0))
                        {
                            _factory.SetFactoryProps(CALLBACK_RESULT.CMU.ToString(), null);
                        }


                        CloseDialog((bool ret) =>
                        {
                            _factory.SetFactoryProps(CALLBACK_RESULT.SAVE.ToString(), null);
                        });

                        break;
                    }
                // Same close-then-report-OK flow as SCANNERPROFILE_SCAN.
                case PROGRESS_TYPE.UICMSCAN_START:
                    {
                        ProgressMes = ApplicationStrings.uicmProgress_scan_txt;

                        CloseDialog((bool ret) =>
                        {
                            _factory.SetFactoryProps("", PROGRESS_RESULT.OK);
                        });
                        break;
                    }
                // Only the text is set here; the end arrives as a processing job status, which
                // PrintEnd handles as RIP_RUN_END.
                case PROGRESS_TYPE.UICMSAVE_START:
                    {
                        ProgressMes = ApplicationStrings.uicmProgress_rip_txt;
                        break;
                    }
            }

        }

        /// <summary>
        /// Events carrying another job's Id are ignored.
        /// </summary>
        private void JobStatusEventReceived(ServerEventArgs e)
        {
            uint id = e.args.Get<uint>("Id");
            if (id == JobId)
            {
                JobStatus status = e.args.Get<JobStatus>("Status");
                switch (status)
                {
                    case JobStatus.JT_Completed:
                    case JobStatus.JT_HeldCompleted:
                        PrintEnd(PROGRESS_RESULT.OK);
                        break;

                    case JobStatus.JT_ABORTED:
                        Logger.Error("CMS Print Error id={0}", JobId);
                        PrintEnd(PROGRESS_RESULT.ERROR);
                        break;

                    // For UICMSAVE_START these statuses end the wait as RIP_RUN_END. For every
                    // other type they end it as OTHER and are logged as held.
                    case JobStatus.JT_PROCESSING:
                    case JobStatus.JT_PROCESSSTOP:
                        if (_startSource == PROGRESS_TYPE.UICMSAVE_START)
                        {
                            PrintEnd(PROGRESS_RESULT.RIP_RUN_END);
                        }
                        else
                        {
                            Logger.Error("CMS Print Held id={0}", JobId);
                            PrintEnd(PROGRESS_RESULT.OTHER);
                        }
                        break;

                    case JobStatus.JT_DELETING:
                        Logger.Error("CMS Print Deleting id={0}", JobId);
                        PrintEnd(PROGRESS_RESULT.OTHER);
                        break;

                    // Any unlisted status is only logged. The dialog stays open and the handler
                    // stays subscribed, so a later status can still end it.
                    default:
                        Logger.Error("CMS Print other error:{0} id={1}", status, JobId);
                        break;
                }
            }
        }

        /// <summary>
        /// Two early cases unsubscribe and report without closing the view or moving the bar: a
        /// successful CONFIRM_PRINT, and a UICM save reaching RIP_RUN_END. Every other result fills
        /// the bar, closes the view, and only then unsubscribes and reports.
        /// </summary>
        private void PrintEnd(PROGRESS_RESULT retType)
        {
            if (_startSource == PROGRESS_TYPE.CONFIRM_PRINT && retType == PROGRESS_RESULT.OK)
            {
                IsAutoWindowClose = true;

                ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                _factory.SetFactoryProps(null, retType);
                return;
            }
            else if (_startSource == PROGRESS_TYPE.UICMSAVE_START && retType == PROGRESS_RESULT.RIP_RUN_END)
            {
                ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                _factory.SetFactoryProps(null, retType);
                return;
            }

            CurrentCount = TotalCount;

            // With no DialogView, the bar is filled but nothing is reported and the handler
            // remains subscribed.
            if (_factory.DialogView != null)
            {
                IsAutoWindowClose = true;
                _factory.DialogView.CloseDialog(() =>
                {
                    // Unsubscribing inside the close callback keeps the handler live until the
                    // view has closed.
                    ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                    _factory.SetFactoryProps(null, retType);
                });
            }
        }

        /// <summary>
        /// completed is called with true on every branch, even when the service refuses the cancel.
        /// The real outcome reaches the factory as CANCEL, CANCELOK or CANCELNG.
        /// </summary>
        public void Cancel(Action<bool> completed)
        {
            PropDict deleteProps = new PropDict();
            // Only the scanner profile branch sends these props, carrying this client's unique id.
            deleteProps.Add<int>("ClientId", SystemConfiguration.Current.ClientUniqueID);

            switch (_startSource)
            {
                // Types with nothing to stop report CANCEL through SetFactoryPropsEX straight
                // away.
                default:
                    _factory.SetFactoryPropsEX(null, PROGRESS_RESULT.CANCEL);
                    completed(true);
                    break;
                case PROGRESS_TYPE.SCANNERPROFILE_SCAN:
                case PROGRESS_TYPE.SCANNERPROFILE_CREATING:
                    // Here completed runs before the factory hears the result; the print branch
                    // below does it the other way round.
                    ResourceProxy.CancelScannerProfile(deleteProps, (ResourceResult res) =>
                    {
                        if (res == ResourceResult.OK)
                        {
                            Logger.Info("scannerProfile scan or start canceled");
                            completed(true);
                            _factory.SetFactoryProps(null, PROGRESS_RESULT.CANCELOK);
                        }
                        else
                        {
                            Logger.Error("scannerProfile scan or start failed");
                            completed(true);
                            _factory.SetFactoryProps(null, PROGRESS_RESULT.CANCELNG);
                        }
                    });
                    break;
                case PROGRESS_TYPE.CREATION_PRINT:
                case PROGRESS_TYPE.CONFIRM_PRINT:
                case PROGRESS_TYPE.SCANNERPROFILE_PRINT:
                    // Unsubscribing first keeps a DELETING or other status that follows the
                    // deletion from also ending the dialog through PrintEnd.
                    ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);

                    ServiceLocator.Job.DeleteJob(JobId, false, (ServiceResult cancelResult) =>
                    {
                        if (cancelResult == ServiceResult.OK)
                        {
                            Logger.Info("Calib print cancel success.");

                            _factory.SetFactoryPropsEX(null, PROGRESS_RESULT.CANCELOK);
                            completed(true);
                        }
                        else
                        {
                            Logger.Error("Calib print chart cancel failed.");
                            _factory.SetFactoryPropsEX(null, PROGRESS_RESULT.CANCELNG);
                            completed(true);
                        }
                    });

                    break;
                case PROGRESS_TYPE.UICMSCAN_START:
                    // The UICM scan cancel sends no props.
                    ResourceProxy.CancelUicmScan(null, (ResourceResult res) =>
                    {
                        if (res == ResourceResult.OK)
                        {
                            Logger.Info("uicm scan canceled");
                            completed(true);
                            _factory.SetFactoryProps(null, PROGRESS_RESULT.CANCELOK);
                        }
                        else
                        {
                            Logger.Error("uicm scan failed");
                            completed(true);
                            _factory.SetFactoryProps(null, PROGRESS_RESULT.CANCELNG);
                        }
                    });
                    break;
                case PROGRESS_TYPE.UICMSAVE_START:
                    ServiceLocator.Job.CancelJob(JobId, (ServiceResult result) =>
                    {
                        if (result == ServiceResult.OK)
                        {
                            Logger.Debug("job {0} canceled", JobId);
                            completed(true);
                            _factory.SetFactoryProps(null, PROGRESS_RESULT.CANCELOK);
                        }
                        else
                        {
                            Logger.Error("job {0} cancel failed", JobId);
                            completed(true);
                            _factory.SetFactoryProps(null, PROGRESS_RESULT.CANCELNG);
                        }
                    });
                    break;
            }

        }

        /// <summary>
        /// 模擬プログレスバー削除
        /// </summary>
        /// <param name="completed">終了時処理</param>
        private void CloseDialog(Action<bool> completed)
        {
            // Each call creates its own local timer. The closure stops it once both flags are
            // true, so completed runs once per call.
            DispatcherTimer timer = new DispatcherTimer();
            // A 1 ms interval polls the flags as often as the dispatcher allows; if they never
            // both become true, the timer never stops.
            timer.Interval = new TimeSpan(0, 0, 0, 0, 1);
            timer.Tick += new EventHandler((sender, ev) =>
            {
                if (IsUicmClose == true)
                {
                    if (IsOpened == true)
                    {
                        timer.Stop();
                        // Closes the view directly, unlike PrintEnd, which goes through
                        // DialogView.CloseDialog with a callback.
                        _factory.DialogView.Close();
                        completed(true);
                    }
                }
            });
            timer.Start();
        }
    }
}
