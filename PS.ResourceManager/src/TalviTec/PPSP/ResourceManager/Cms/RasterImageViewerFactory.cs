/*
 * Opens the raster image viewer for one job described by a PropDict, behind a progress dialog.
 * ShowDialog shows a RIVProgressFactory, stores it on the model and, when locking is on, locks the
 * job before LoadModelData loads the RasterImageViewerModel. The model's ProgressStatus records
 * the opening stage. A cancel, a lock failure or a load failure ends in CancelOpening and, where a
 * lock was taken, UnlockJob. On success the progress dialog closes, the job is reported as
 * recently used, and the maximised viewer opens with PrintCommandImpl on its extra button.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.Job;
using TalviTec.PPSP.Services.Job.JobAvailable;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class RasterImageViewerFactory : DialogFactory<RasterImageViewerModel, RasterImageViewerVM, RasterImageViewerView>
    {
        private const string HYPHEN = "-";
		private const string SPACE = " ";

        private const int WIDTH = 1152;
        private const int HEIGTH = 768;

        /// <summary>
        /// End value handed to the progress dialog as its MaxTime.
        /// </summary>
        private const int TOTAL_STEP = 14;
        /// <summary>
        /// Values compared with _model.ProgressStatus. This file writes only 1 to 4; the
        /// lock-success path and the no-lock path both write 4. The larger values are only compared
        /// here.
        /// </summary>
        private const int OPEN_STATUS_LOCKJOB_FAILED = 1;
        private const int OPEN_STATUS_TASK_CANCLE = 2;
        private const int OPEN_STATUS_LOCKJOB = 3;
        private const int OPEN_STATUS_LOCKJOB_SUCCESS = 4;
        private const int OPEN_STATUS_TASK_START = 4;
        private const int OPEN_STATUS_BEGIN_EVENT = 9;
        private const int OPEN_STATUS_AUTO_CORRECTION_SEND_CANCEL = 15;
        private const int OPEN_STATUS_JOB_IS_COMPLETE = 22;
        private const int OPEN_STATUS_TIMEOUT = 28;

        /// <summary>
        /// Server event name. After a cancel in the BEGIN_EVENT or AUTO_CORRECTION_SEND_CANCEL
        /// stage, EndRasterImageEvent is subscribed to it.
        /// </summary>
        private const string RIV_STATUS_EVENT = "RIV_STATUS";

        private PropDict _dict;
        private uint JobId;
        private string JobName  = string.Empty;
        /// <summary>
        /// When false, neither LockJob nor UnlockJob is ever sent to the job service.
        /// </summary>
        private bool LockJob = true;
        /// <summary>
        /// Optional callback given JobId and JobName once loading succeeds; when null, it is
        /// skipped.
        /// </summary>
        private Action<uint, string> addRecentlyUsedJobs { get; set; }
        private RasterImageViewerModel _model;

        /// <summary>
        /// The title reads JobName from dict unconditionally. The JobId and JobName fields are
        /// filled only when their keys exist; otherwise JobId stays 0 and JobName stays empty.
        /// </summary>
        public RasterImageViewerFactory(PropDict dict, bool lockJob = true, Action<uint, string> addRecentlyUsedJobsAction = null)
        {
            this._dict = dict;
            Title = Foundation.Resources.Messages.ApplicationStrings.RasterImageViewer_Title + SPACE + HYPHEN + SPACE + dict.Get<string>("JobName");
            Width = WIDTH;
            Height = HEIGTH;

            Buttons = ButtonsPattern.Cancel | ButtonsPattern.Open;
            this.LockJob = lockJob;
            this.addRecentlyUsedJobs = addRecentlyUsedJobsAction;
            if (dict.Contains("JobId"))
            {
                this.JobId = dict.Get<uint>("JobId");
            }

            if (dict.Contains("JobName"))
            {
                this.JobName = dict.Get<string>("JobName");
            }
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (this.StartOpening())
            {
                return;
            }
            // Kept in a field because the progress callback, EndRasterImageEvent and LoadModelData
            // all use it later; it is rebuilt on each call.
            this._model = new RasterImageViewerModel(this._dict, this, this.LockJob);
            if (this.LockJob == true)
            {
                // The progress dialog is shown before the lock request, so a cancel can arrive
                // while the lock is pending. The callback therefore checks for TASK_CANCLE first.
                this.ShowRIVProgsessBar(TOTAL_STEP);
                _model.ProgressStatus = OPEN_STATUS_LOCKJOB;
                ServiceLocator.Job.LockJob(SystemConfiguration.Current.ClientUniqueID, this.JobId, lockJobResult =>
                {
					// After a cancel, the job is unlocked and nothing else happens, whatever
					// lockJobResult was.
					if (_model.ProgressStatus == OPEN_STATUS_TASK_CANCLE)
                    {
                        UnlockJob();
                        return;
                    }
                    if (lockJobResult == ServiceResult.ERR_NONE)
                    {
                        // _dialogView_Closed joins the close handler only once the lock is held,
                        // so closing the viewer later releases the lock.
                        this.CloseHandler = this.CloseHandler + this._dialogView_Closed;
                        _model.ProgressStatus = OPEN_STATUS_LOCKJOB_SUCCESS;
                        this.LoadModelData(callerback);
                    }
                    else
                    {
                        _model.ProgressStatus = OPEN_STATUS_LOCKJOB_FAILED;
                        // The progress dialog loads asynchronously and may not have a view yet,
                        // hence the null check.
                        if (_model.rivProgressFactory.DialogView != null)
                        {
                            _model.rivProgressFactory.DialogView.Close();
                        }
                        
                        this.CancelOpening();

                        // Every branch below calls callerback with "StartOK" and null once the
                        // message is dismissed; only the message key and its arguments differ.
                        Logger.Error("Lock Job id={0} failed, return={1}", this.JobId, lockJobResult);
                        if (lockJobResult == ServiceResult.ERR_JOB_IS_LOCKED)
                        {
                            AsyncMessage.ShowErrorMessage((sender, e) => { callerback("StartOK", null); }, "jobList_locked_error", this.JobId, this.JobName);
                        }
                        else if (lockJobResult == ServiceResult.ERR_NOT_SELECTED)
                        {
                            AsyncMessage.ShowErrorMessage((sender, e) => { callerback("StartOK", null); }, "jobList_no_selected_job_error");
                        }
                        else if (lockJobResult == ServiceResult.ERROR_SERVICE_ERR_JOB_INCORRECT_STATE)
                        {
                            AsyncMessage.ShowErrorMessage((sender, e) => { callerback("StartOK", null); }, "jobList_invalid_status_error", this.JobId, this.JobName);
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage((sender, e) => { callerback("StartOK", null); }, "serviceCall_error");
                        }
                    }
                });
            }
            else
            {
                // Without locking, loading starts at once; later UnlockJob calls on this path do
                // nothing because LockJob is false.
                this.ShowRIVProgsessBar(TOTAL_STEP);
                _model.ProgressStatus = OPEN_STATUS_TASK_START;
                this.LoadModelData(callerback);
            }
        }
        /// <summary>
        /// Creates the progress dialog with a Cancel button and a determinate bar ending at
        /// maxTime, and stores it on the model so LoadModelData can reach it. Its callback reacts
        /// only to RIV_START_CANCEL.
        /// </summary>
        private void ShowRIVProgsessBar(int maxTime = 0)
        {
            _model.rivProgressFactory = new RIVProgressFactory(true, false, maxTime);
            _model.rivProgressFactory.ShowDialog((res, prop) =>
            {
                if ((RIV_STATUS)prop == RIV_STATUS.RIV_START_CANCEL)
                {
                    Logger.Error("RIV Progress cancel.");
                    Logger.Debug("*****ProgsessBar is {0}", _model.rivProgressFactory.Model.PercentValue);
                    // In these two stages the viewer is ended only when the server raises
                    // RIV_STATUS. In any other stage EndRasterImageViewer runs at once with the
                    // model's current RIVParamLevel.
                    if (_model.ProgressStatus == OPEN_STATUS_BEGIN_EVENT || _model.ProgressStatus == OPEN_STATUS_AUTO_CORRECTION_SEND_CANCEL) 
                    {
                        Logger.Info("*****add event RIV_STATUS");
                        ServiceLocator.Event.AddEventHandler(RIV_STATUS_EVENT, EndRasterImageEvent);
                    }
                    else
                    {
                        Logger.Info("*****EndRasterImageViewer Level={0}", _model.RIVParamLevel);
                        _model.EndRasterImageViewer(_model.RIVParamLevel, endRet =>
                        {
                            try
                            {
                                // An exception from CancelOpening is logged and swallowed so that
                                // UnlockJob below still runs.
                                this.CancelOpening();
                            }
                            catch (Exception ex)
                            {
                                Logger.Debug("*****CancelOpening ex is {0}", ex);
                            }

                            this.UnlockJob();
                        });
                    }
                    // Written after either branch so the pending lock callback and LoadModelData's
                    // failure branch both see the cancel.
                    _model.ProgressStatus = OPEN_STATUS_TASK_CANCLE;
                }
            });
        }

        /// <summary>
        /// Handles the RIV_STATUS event subscribed on cancel. It ends the viewer at the model's
        /// RIVParamLevel, removes itself so a later event does not repeat this work, cancels
        /// opening and unlocks the job.
        /// </summary>
        public void EndRasterImageEvent(ServerEventArgs e)
        {
            Logger.Info("*****recive event RIV_STATUS*****");
            Logger.Info("*****EndRasterImageViewer Level={0}", _model.RIVParamLevel);
            _model.EndRasterImageViewer(_model.RIVParamLevel, endRet =>
            {
                Logger.Info("*****remove event RIV_STATUS*****");
                ServiceLocator.Event.RemoveEventHandler(RIV_STATUS_EVENT, EndRasterImageEvent);
                try
                {
                    this.CancelOpening();
                }
                catch (Exception ex)
                {
                    Logger.Debug("*****CancelOpening ex is {0}", ex);
                }

                this.UnlockJob();
            });
        }

        /// <summary>
        /// Only calls StartOpening; the overload that takes a callback does the real work.
        /// </summary>
        public override void ShowDialog()
        {
            if (this.StartOpening())
            {
                return;
            }
        }

		/// <summary>
		/// Loads the model. On success it builds the viewer; on failure it checks the model's
		/// result fields in a fixed order, and the first match decides the message.
		/// </summary>
		private void LoadModelData(Action<string, object> callerback)
        {
            _model.Load(result =>
            {
                if (result)
                {
                    // Cancel is disabled once loading has succeeded, before the progress dialog is
                    // closed.
                    _model.rivProgressFactory.SetButtonEnable(false);
                    var viewModel = new RasterImageViewerVM(this._model);
                    // Appended, so _dialogView_Closed, added on the lock path, stays in the
                    // handler.
                    this.CloseHandler = this.CloseHandler +
                                        viewModel.RasterImageViewerViewWindowClose;
                    // The extra button reuses the print dialog title as its label and runs
                    // PrintCommandImpl with this view model and factory.
                    viewModel.setFirstExtraButton(Foundation.Resources.Messages.ApplicationStrings.RasterImagePrint_Title,
                                    new PrintCommandImpl(viewModel, this));
					//AddOrgAdjustInfo
                    _model.AddOrgAdjustInfo();
                    // The remaining UI steps run only in the callback of CloseProgressDialogAsync.
                    _model.CloseProgressDialogAsync((sender, e) => 
                    {
                        //Close progress dialog.
                        if (_model.rivProgressFactory != null)
                        {
                            // AutoClose is true only for this Close, so
                            // RIVProgressVM.ProgressClose does not cancel the model; it is reset
                            // to false right after.
                            _model.rivProgressFactory.AutoClose = true;
                            _model.rivProgressFactory.DialogView.Close();
                            _model.rivProgressFactory.AutoClose = false;
                        }
                        
                        //Add recently used jobs.
                        AddRecentlyUsedJobs();

                        // Create RIV dialog.
                        this.CreateDialogView(viewModel, callerback, false);
                        
                        if (this.DialogView != null)
                        {
                            this.DialogView.WindowState = WindowState.Maximized;
                        }

                        // An image data error does not stop the viewer from opening; the viewer is
                        // shown first and closed when the message is dismissed.
                        if (_model.GetOriginalImageError == true)
                        {
                            AsyncMessage.ShowErrorMessage(delegate { this.DialogView.Close(); }, "RasterImageViewer_ImageData_Error");
                        }
                    });
                }
                else
                {
                    // Failure path: opening is cancelled and the progress dialog is closed without
                    // triggering a model cancel, the same way as on success.
                    this.CancelOpening();
                    if (_model.rivProgressFactory != null)
                    {
                        _model.rivProgressFactory.AutoClose = true;
                        _model.rivProgressFactory.DialogView.Close();
                        _model.rivProgressFactory.AutoClose = false;
                    }
                    // A user cancel, and a completed job whose IsMsgNoButtonCheckedResult is true,
                    // both end without a message: only StartOK and unlock.
                    if (_model.ProgressStatus == OPEN_STATUS_TASK_CANCLE)
                    {
                        callerback("StartOK", null);
                        this.UnlockJob();
                    }
                    else if (_model.ProgressStatus == OPEN_STATUS_JOB_IS_COMPLETE && _model.IsMsgNoButtonCheckedResult == true)
                    {
                        callerback("StartOK", null);
                        this.UnlockJob();
                    }
                    else if (_model.DownLoadProFileResult == ServiceResult.ERR_UNAUTHRIZED_ACCESS)
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) => { callerback("StartOK", null); this.UnlockJob(); }, "common_file_unauthorizedAccess", _model.FileName);
                    }
                    else if (_model.DownLoadProFileResult == ServiceResult.ERR_FILE_OPERTION_FAIL && _model.FileName != string.Empty)
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) => { callerback("StartOK", null); this.UnlockJob(); }, "common_file_generalException", _model.FileName);
                    }
                    else if (_model.DownLoadProFileResult == ServiceResult.WARN_JOB_COMPLETED)
                    {
                        callerback("StartOK", null);
                        this.UnlockJob();
                    }
                    else if (_model.CreateImageResult == (int)RIVParamErrorLevel.LOAD_TEMP_FILE_LEVEL)
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) => { callerback("StartOK", null); this.UnlockJob(); }, _model.GetErrorMessage((int)RIVParamErrorLevel.LOAD_TEMP_FILE_LEVEL));
                    }
                    else if (_model.CreateImageResult == (int)RIVParamErrorLevel.SAVE_TEMP_FILE_LEVEL)
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) => { callerback("StartOK", null); this.UnlockJob(); }, _model.GetErrorMessage((int)RIVParamErrorLevel.SAVE_TEMP_FILE_LEVEL));
                    }
                    else if (_model.CollectPageResult == (int)RIVParamErrorLevel.COLLECT_THUMBNAIL_LEVEL)
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) => { callerback("StartOK", null); this.UnlockJob(); }, _model.GetErrorMessage((int)RIVParamErrorLevel.COLLECT_THUMBNAIL_LEVEL));
                    }
                    else if (_model.CreateImageResult == (int)RIVParamErrorLevel.CHANGE_BLANK_COLOR_LEVEL)
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) => { callerback("StartOK", null); this.UnlockJob(); }, _model.GetErrorMessage((int)RIVParamErrorLevel.CHANGE_BLANK_COLOR_LEVEL));
                    }
                    else if (_model.CreateImageResult == (int)RIVParamErrorLevel.CONVERT_MONCHROME_LEVEL)
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) => { callerback("StartOK", null); this.UnlockJob(); }, "riv_page_not_find_error");
                    }
                    else if (_model.MemoryMsgErrorResult == RIV_STATUS.RIV_START_OPENED_ERROR)
                    {
                        callerback("StartOK", null);
                        this.UnlockJob();
                    }
                    else if (_model.ProgressStatus == OPEN_STATUS_TIMEOUT)
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) => { callerback("StartOK", null); this.UnlockJob(); }, "RasterImageViewer_ImageData_Error");
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) => { callerback("StartOK", null); this.UnlockJob(); }, "serviceCall_error");
                    }

                }
            });
        }

        /// <summary>
        /// Added to CloseHandler only after a successful lock, so closing the viewer unlocks the
        /// job.
        /// </summary>
        private void _dialogView_Closed(object sender, EventArgs e)
        {
            this.UnlockJob();
        }

        /// <summary>
        /// Does nothing unless LockJob is true, so every exit path can call it whether or not a
        /// lock was taken.
        /// </summary>
        private void UnlockJob()
        {
            if (this.LockJob)
            {
                Logger.Debug("Unlock Job id={0}", this.JobId);
                ServiceLocator.Job.UnlockJob(SystemConfiguration.Current.ClientUniqueID, this.JobId, (result) =>
                {
                    // ERR_JOB_IS_LOCKED is only logged; any other failure is also shown to the
                    // user as a service error.
                    if (result == ServiceResult.ERR_NONE)
                    {
                        Logger.Debug("Unlock Job id={0} success", this.JobId);
                    }
                    else if (result == ServiceResult.ERR_JOB_IS_LOCKED)
                    {
                        Logger.Error("Unlock Job id={0} failed, return={1}", this.JobId, result);
                    }
                    else
                    {
                        Logger.Error("Unlock Job id={0} failed, return={1}", this.JobId, result);
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    }
                });
            }
        }

        private void AddRecentlyUsedJobs()
        {
            if (this.addRecentlyUsedJobs != null)
            {
                this.addRecentlyUsedJobs(this.JobId, this.JobName);
            }
        }
        /// <summary>
        /// Command behind the viewer's extra print button. It may ask for confirmation on an image
        /// warning, then saves TRC info for the current page and builds change options for
        /// file-based jobs. Finally it opens RasterImagePrintFactory with a RasterImagePrintInfo
        /// copied from the view model.
        /// </summary>
        public class PrintCommandImpl : ActiveCommandBase<RasterImageViewerVM>
        {
            private RasterImageViewerFactory _factory;
            private RasterImageViewerVM vm;

            public PrintCommandImpl(RasterImageViewerVM viewModel, RasterImageViewerFactory factory)
                : base(viewModel)
            {
                this._factory = factory;
                this.vm = viewModel;
            }
       
            /// <summary>
            /// Always enabled.
            /// </summary>
            public override bool CanExecute(object parameter)
            {
                return true;
            }

            public override void Execute(object parameter)
            {
                // Asks only when the model flags an image warning and
                // JobInfo.Current.ImageWarningConfirm is true; any answer other than YES leaves
                // printing undone.
                if (_viewModel.Model.ImageWarning == true && JobInfo.Current.ImageWarningConfirm)
                {
                    AsyncMessage.ShowMessageQuestion((sender, e) =>
                    {
                        if(e.result == AsyncMessageResult.YES)
                        _execute(parameter);
                    },"jobList_imageWarning_confirm");
                    return;
                }

                _execute(parameter);

            }

            /// <summary>
            /// StartOpening is claimed before the asynchronous preparation, and CancelOpening runs
            /// if preparation fails. PrintInfo is set before ShowDialog because the print factory
            /// builds its model from it.
            /// </summary>
            private void _execute(object parameter)
            {
                RasterImagePrintFactory printDialog = new RasterImagePrintFactory();
                if (printDialog.StartOpening())
                {
                    return;
                }

                this.RasterImagePrintPreparation((ret, info) =>
                {
                    if (ret)
                    {
                        printDialog.PrintInfo = info;
                        printDialog.ShowDialog((result, dict) => { Logger.Debug("Raster image print dialog closed."); });
                    }
                    else
                    {
                        printDialog.CancelOpening();
                    }
                });
            }

            /// <summary>
            /// Reads the page, range, record and job fields from the view model and its model when
            /// called, which is only after preparation has succeeded.
            /// </summary>
            private RasterImagePrintInfo SetPrintInfo()
            {
                RasterImagePrintInfo info = new RasterImagePrintInfo()
                {
                    JobId = vm.JobId,
                    PageNo = vm.PageNo,
                    PageCount = vm.PageCount,
                    PageRangeMode = vm.PageRangeMode,
                    RecordSpecified = vm.RecordSpecified,
                    Record = vm.Record,
                    MiniFinisherInstance = vm.Model._miniFinisherInstance,
                    JobType = vm.Model.JobType,
                    BuildMemberArray = vm.Model._buildMemberArray,
                    ServicePath = vm.Model._servicePath,
                    SourceType = vm.Model.SourceType

                };

                return info;
            }

            /// <summary>
            /// Runs the steps before printing and reports through completed: AddOrgAdjustInfo, then
            /// SaveTrcInfoWithMinifinisher for the current page, then BuildJobChangeOption for
            /// FILE_BASED_JOB only. Each path calls completed once.
            /// </summary>
            private void RasterImagePrintPreparation(Action<bool, RasterImagePrintInfo> completed)
            {
                //AddOrgAdjustInfo
                vm._model.AddOrgAdjustInfo();
                //SaveTrcInfo
                vm.Model.SaveTrcInfoWithMinifinisher(vm.PageNo, ret =>
                {
                    if (!ret)
                    {
                        Logger.Error("Save TRC Info Property Is Failed: JobId={0}, PageNo={1}.", vm.JobId, vm.PageNo);
                        completed(false, default(RasterImagePrintInfo));
                        return;
                    }

                    if (vm.Model.JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.FILE_BASED_JOB)
                    {
                        vm.Model.BuildJobChangeOption(changedResult =>
                        {
                            // SERVICE_ERRO also shows a save-failure message, while
                            // MINIFINISHERERROR is only logged; any other result counts as
                            // success.
                            if (changedResult == RasterImageViewerModel.ChangeOptionResult.SERVICE_ERRO)
                            {
                                Logger.Error("Get ChangeOption Is Failed.");
                                AsyncMessage.ShowErrorMessage(null, "RasterImageViewer_Save_Fail");
                                completed(false, default(RasterImagePrintInfo));
                                return;
                            }

                            if (changedResult == RasterImageViewerModel.ChangeOptionResult.MINIFINISHERERROR)
                            {
                                Logger.Error("Get changeoption minifinisher is failed.");
                                completed(false, default(RasterImagePrintInfo));
                                return;
                            }

                            // set print dialog info
                            // print
                            completed(true, SetPrintInfo());
                        });
                        // Returns so completed is not called a second time below; on the
                        // file-based path the inner callback calls it.
                        return;
                    }

                    completed(true, SetPrintInfo());
                });
            }
        }
    }
}
