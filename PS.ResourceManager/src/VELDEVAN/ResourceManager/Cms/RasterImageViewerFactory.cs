/*
 * Opens a raster image viewer dialog for one job, described by a property dictionary, and keeps
 * the window's size and maximized state in AppSettings. ShowDialog can first lock the job on the
 * job service. It then shows a progress dialog, and LoadModelData loads the model and either
 * builds the viewer or turns the failure into a message. Cancelling from the progress dialog ends
 * the viewer, either at once or after a RIV_STATUS server event, and UnlockJob releases the lock
 * on each exit path. The nested PrintCommandImpl saves page settings and opens a print dialog from
 * the viewer.
 */
using VELDEVAN.PrintService;
using VELDEVAN.Framework;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Models;
using VELDEVAN.Services;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using Telerik.Windows.Controls;
using System;
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms
{
    /// <summary>
    /// Dialog factory whose model, view model and view are the raster image viewer types; a new
    /// model is built on each ShowDialog call with a callback.
    /// </summary>
    public class RasterImageViewerFactory : DialogFactory<RasterImageViewerModel, RasterImageViewerVM, RasterImageViewerView>
    {

        private const string HYPHEN = "-";
        private const string SPACE = " ";

        /// <summary>
        /// Property dictionary handed to the model; the constructor also reads "JobId" and
        /// "JobName" from it.
        /// </summary>
        private PrintService.PropDict _dict;


        /// <summary>
        /// When true, ShowDialog locks the job before loading and UnlockJob releases it; when
        /// false, UnlockJob does nothing.
        /// </summary>
        private bool LockJob = true;
        /// <summary>
        /// Stays 0 if the dictionary has no "JobId"; it is used for locking, unlocking, error
        /// messages and the recently used jobs callback.
        /// </summary>
        private UInt32 JobId;
        private string JobName = string.Empty;
        /// <summary>
        /// Shared by the lock callback, the progress dialog callback, EndRasterImageEvent and
        /// LoadModelData, which coordinate through its ProgressStatus.
        /// </summary>
        private RasterImageViewerModel _model;
        /// <summary>
        /// lockJob selects whether the job is locked while viewing; addRecentlyUsedJobsAction may
        /// be null, in which case nothing is recorded after a successful load.
        /// </summary>
        public RasterImageViewerFactory(PropDict dict, bool lockJob = true, Action<uint, string> addRecentlyUsedJobsAction = null)
        {
            _dict = dict;

            // The title reads "JobName" straight from the dictionary, before the Contains check
            // further down.
            this.Title = string.Concat(ApplicationStrings.RasterImageViewer_Title, " - ", dict.Get<string>("JobName"));
            this.Width = AppSettings.Current.RIVWindowWidth;
            this.Height = AppSettings.Current.RIVWindowHeight;
            this.WindowState = AppSettings.Current.IsRIVWindowMaximized ? WindowState.Maximized : WindowState.Normal;

            // Size is stored only while the window is Normal, so a maximized or minimized size
            // never replaces the size used when the window is restored.
            this.SizeChanged += (s, e) =>
            {
                var rivView = this.DialogView;
                if (rivView.WindowState == WindowState.Normal)
                {
                    AppSettings.Current.RIVWindowWidth = rivView.Width;
                    AppSettings.Current.RIVWindowHeight = rivView.Height;
                }
            };

            // Only Maximized and Normal change the stored flag; a minimized window leaves the last
            // saved value as it was.
            this.WindowStateChanged += (s, e) =>
            {
                var rivView = this.DialogView;
                if (rivView.WindowState == WindowState.Maximized)
                {
                    AppSettings.Current.IsRIVWindowMaximized = true;
                }
                else if (rivView.WindowState == WindowState.Normal)
                {
                    AppSettings.Current.IsRIVWindowMaximized = false;
                }
            };

            this.Buttons = DialogButtons.Close;

            this.LockJob = lockJob;

            this.addRecentlyUsedJobs = addRecentlyUsedJobsAction;

            // Both keys are optional; a missing key leaves the field at its default of 0 or an
            // empty string.
            if (dict.Contains("JobId"))
            {
                this.JobId = dict.Get<UInt32>("JobId");
            }
            if (dict.Contains("JobName"))
            {
                this.JobName = dict.Get<string>("JobName");
            }
        }
        /// <summary>
        /// The callback receives "StartOK" with a null value once a failed or cancelled start has
        /// been handled, usually after the user dismisses the error message.
        /// </summary>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // If StartOpening returns true the call ends here, and no model, lock or progress
            // dialog is created.
            if (this.StartOpening())
                return;

            // Collect, run pending finalizers, then collect again, so objects freed by those
            // finalizers are reclaimed too before the new image data is loaded.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();

            // The model gets this factory and the lock flag, and it owns the progress dialog
            // factory that ShowRIVProgsessBar creates next.
            _model = new RasterImageViewerModel(_dict,this,LockJob);
            if (LockJob)
            {
                // 14 is passed to RIVProgressFactory as its maxTime argument.
                ShowRIVProgsessBar(14);
                _model.ProgressStatus = (int)RIV_STATUS.RIV_LOADING;
                // The lock result arrives asynchronously; the user may cancel in the progress
                // dialog while the call is still pending.
                ServiceLocator.Job.LockJob(SystemConfiguration.Current.ClientUniqueID, JobId, (result) =>
                {
                    // A cancel during the lock call has already set RIV_START_CANCEL, so the lock
                    // just obtained is released and loading is skipped.
                    if (_model.ProgressStatus == (int)RIV_STATUS.RIV_START_CANCEL)
                    {
                        UnlockJob();
                        return;
                    }
                    if (result == ServiceResult.OK)
                    {
                        // The close handler that unlocks is added only after a successful lock, so
                        // closing the viewer releases a lock that this factory holds.
                        this.CloseHandler += _dialogView_Closed;
                        _model.ProgressStatus = (int)RIV_STATUS.RIV_LOADING_IMAGE_DATA;
                        LoadModelData(callerback);
                    }
                    else
                    {
                        // On a lock failure the progress dialog is closed and opening is cancelled
                        // before the message is shown.
                        _model.ProgressStatus = (int)RIV_STATUS.RIV_START_LOADING_ERROR;
                        if (_model.rivProgressFactory.DialogView != null)
                        {
                            _model.rivProgressFactory.DialogView.Close();
                        }
                        this.CancelOpening();

                        Logger.Error("Lock Job id={0} failed, return={1}", JobId, result);
                        // Each lock result maps to its own message key; when the user dismisses
                        // it, the caller gets "StartOK" so it can go on.
                        if (result == ServiceResult.SysJobInfoNotFound)
                        {
                            AsyncMessage.ShowErrorMessage((sender, e) => callerback("StartOK", null), "jobList_locked_error", JobId, JobName);
                        }
                        else if (result == ServiceResult.InvalidStatusExporting)
                        {
                            AsyncMessage.ShowErrorMessage((sender, e) => callerback("StartOK", null), "jobList_exporting_error", JobId, JobName);
                        }
                        else if (result == ServiceResult.ValueMissing)
                        {
                            AsyncMessage.ShowErrorMessage((sender, e) => callerback("StartOK", null), "jobList_no_selected_job_error");
                        }
                        else if (result == ServiceResult.MKErrInvalidStatus)
                        {
                            AsyncMessage.ShowErrorMessage((sender, e) => callerback("StartOK", null), "jobList_invalid_status_error", JobId, JobName);
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage((sender, e) => callerback("StartOK", null), "serviceCall_error");
                        }
                    }
                });
            }
            else
            {
                // Without locking, loading starts at once at the image data stage.
                ShowRIVProgsessBar(14);
                _model.ProgressStatus = (int)RIV_STATUS.RIV_LOADING_IMAGE_DATA;
                LoadModelData(callerback);
            }
        }

        /// <summary>
        /// Creates the progress dialog and handles its cancel; the callback's second argument is
        /// cast to RIV_STATUS.
        /// </summary>
        private void ShowRIVProgsessBar(int maxTime = 0)
        {
            _model.rivProgressFactory = new RIVProgressFactory(true, false, maxTime);
            _model.rivProgressFactory.ShowDialog((res, prop) => {
                if ((RIV_STATUS)prop == RIV_STATUS.RIV_START_CANCEL)
                {
                    Logger.Error("RIV Progress cancel.");
                    Logger.Debug("*****ProgsessBar is {0}", _model.rivProgressFactory.Model.PercentValue);
                    // While the status is RIV_LOADING_OBJECT or RIV_START_TIMEOUT, ending is put
                    // off until the server raises RIV_STATUS, and EndRasterImageEvent then does
                    // the work; in any other state the viewer is ended at once.
                    if (_model.ProgressStatus == (int)RIV_STATUS.RIV_LOADING_OBJECT || _model.ProgressStatus == (int)RIV_STATUS.RIV_START_TIMEOUT)
                    {
                        Logger.Info("*****add event RIV_STATUS");
                        ServiceLocator.Event.AddEventHandler("RIV_STATUS", EndRasterImageEvent);
                    }
                    else
                    {
                        Logger.Info("*****EndRasterImageViewer Level={0}", _model.RIVParamLevel);
                        _model.EndRasterImageViewer(_model.RIVParamLevel, (endRet) =>
                        {
                            // An exception from CancelOpening is only logged, so UnlockJob below
                            // still runs.
                            try
                            {
                                this.CancelOpening();
                            }
                            catch (Exception ex)
                            {
                                Logger.Debug("*****CancelOpening ex is {0}", ex);
                            }

                            UnlockJob();
                        });
                    }
                    // The status becomes RIV_START_CANCEL only after the branch above has read the
                    // earlier status; the lock callback and LoadModelData then test for this
                    // value.
                    _model.ProgressStatus = (int)RIV_STATUS.RIV_START_CANCEL;
                }
            });
        }

        /// <summary>
        /// Handles the deferred end. It unsubscribes itself once EndRasterImageViewer finishes, so
        /// each subscription from the progress dialog serves one event.
        /// </summary>
        public void EndRasterImageEvent(ServerEventArgs e)
        {
            Logger.Info("*****recive event RIV_STATUS*****");

            Logger.Info("*****EndRasterImageViewer Level={0}", _model.RIVParamLevel);
            _model.EndRasterImageViewer(_model.RIVParamLevel, (endRet) =>
            {
                Logger.Info("*****remove event RIV_STATUS*****");
                ServiceLocator.Event.RemoveEventHandler("RIV_STATUS", EndRasterImageEvent);
                try
                {
                    this.CancelOpening();
                }
                catch (Exception ex)
                {
                    Logger.Debug("*****CancelOpening ex is {0}", ex);
                }

                UnlockJob();
            });

        }
        
        /// <summary>
        /// This overload creates no model, progress dialog or view; only the overload with a
        /// callback loads the viewer.
        /// </summary>
        public override void ShowDialog()
        {
            if (this.StartOpening())
                return;
        }

        /// <summary>
        /// Runs the model's load, then either builds the viewer or picks one failure branch; each
        /// failure branch cancels opening, and most of them release the lock.
        /// </summary>
        private void LoadModelData(Action<string, object> callerback)
        {
            var now = DateTime.Now;

            _model.Load((result) =>
            {
                if (result)
                {
                    // Turns off the progress dialog's button once loading has succeeded.
                    _model.rivProgressFactory.SetButtonEnable(false);
                    var viewModel = new RasterImageViewerVM(_model);
                    // The view model's close handler joins the CloseHandler list, next to
                    // _dialogView_Closed when the job was locked.
                    this.CloseHandler += viewModel.RasterImageViewerViewWindowClose;

                    // The print button is added only when the first printer device item is cut
                    // sheet; this reads Items[0], so the list must not be empty.
                    if (Framework.Printer.DeviceInfo.Items[0].IsCutSheet)
                    {
                        //Add Action
                        viewModel.setFirstExtraButton(ApplicationStrings.RasterImagePrint_Title, new PrintCommandImpl(viewModel, this));
                    }
                    _model.AddOrgAdjustInfo();
                    // The view is built only in the callback, after the progress dialog has been
                    // dealt with.
                    this._model.CloseProgressDialogAsync((sender, e) =>
                    {
                        if (this._model.rivProgressFactory != null)
                        {
                            // AutoClose is true only around this Close call and false again right
                            // after it.
                            this._model.rivProgressFactory.AutoClose = true;
                            this._model.rivProgressFactory.DialogView.Close();
                            this._model.rivProgressFactory.AutoClose = false;
                        }

                        this.AddRecentlyUsedJobs();

                        // The caller's callback goes to CreateDialogView here, so on success it is
                        // not called with "StartOK" by this method.
                        this.CreateDialogView(viewModel, callerback, false, null, false, false);
                        if (this.DialogView != null)
                        {
                            // The viewer always opens maximized, whatever state the constructor
                            // restored from AppSettings.
                            DialogView.WindowState = System.Windows.WindowState.Maximized;
                        }

                        // A failure to get the original image still shows the viewer, and closes
                        // it when the user dismisses the message; the close then runs the
                        // CloseHandler, which unlocks.
                        if (this._model.GetOriginalImageError)
                        {
                            AsyncMessage.ShowErrorMessage( (sendr, ex) => {
                                this.DialogView.Close();
                            }, "RasterImageViewer_ImageData_Error");
                        }
                    });
                }
                else
                {
                    // Opening is cancelled and the progress dialog closed before the cause is
                    // examined.
                    this.CancelOpening();
                    if (this._model.rivProgressFactory != null)
                    {
                        this._model.rivProgressFactory.AutoClose = true;
                        this._model.rivProgressFactory.DialogView.Close();
                        this._model.rivProgressFactory.AutoClose = false;
                    }

                    // The branches are tested in order and the first match wins. For example,
                    // after a user cancel nothing is shown, even if the download result would have
                    // produced a message.
                    if (this._model.ProgressStatus == (int)RIV_STATUS.RIV_START_CANCEL)
                    {
                        callerback("StartOK", null);
                        this.UnlockJob();
                        return;
                    }
                    else if (this._model.ProgressStatus == (int)RIV_STATUS.RIV_LOADING_PROPETY_MESSAGE_CANCEL && this._model.IsMsgNoButtonCheckedResult)
                    {
                        callerback("StartOK", null);
                        this.UnlockJob();
                        return;
                    }
                    else if (this._model.DownLoadProFileResult == ServiceResult.AccessDenied)
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) => {
                            callerback("StartOK", null);
                            this.UnlockJob();
                        }, "common_file_unauthorizedAccess", this._model.FileName);
                        return;
                    }
                    else if (this._model.DownLoadProFileResult == ServiceResult.AautoUpdate && this._model.FileName != string.Empty)
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) => {
                            callerback("StartOK", null);
                            this.UnlockJob();
                        }, "common_file_generalException", this._model.FileName);
                        return;
                    }
                    else if (this._model.DownLoadProFileResult == ServiceResult.SessionClosed)
                    {
                        callerback("StartOK", null);
                        this.UnlockJob();
                        return;
                    }
                    else if (this._model.CreateImageResult == (int)RIV_STATUS.RIV_LOADING_IMAGE_ERROR)
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) => {
                            callerback("StartOK", null);
                            this.UnlockJob();
                        }, this._model.GetErrorMessage((int)RIV_STATUS.RIV_LOADING_IMAGE_ERROR));                        
                        return;
                    }
                    else if (this._model.CreateImageResult == (int)RIV_STATUS.RIV_LOADING_NO_IMAGEDATA)
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) => {
                            callerback("StartOK", null);
                            this.UnlockJob();
                        }, this._model.GetErrorMessage((int)RIV_STATUS.RIV_LOADING_NO_IMAGEDATA));                        
                        return;
                    }
                    else if (this._model.CollectPageResult == (int)RIV_STATUS.RIV_COLLECT_FILE_NOT_EXIST)
                    {
                        AsyncMessage.ShowErrorMessage((sendr, ex) => {
                            callerback("StartOK", null);
                            this.UnlockJob();
                        }, this._model.GetErrorMessage((int)RIV_STATUS.RIV_COLLECT_FILE_NOT_EXIST));
                        return;
                    }
                    else if (this._model.CreateImageResult == (int)RIV_STATUS.RIV_LOADING_OBJECT_NO_OBJECT)
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) => {
                            callerback("StartOK", null);
                            this.UnlockJob();
                        }, this._model.GetErrorMessage((int)RIV_STATUS.RIV_LOADING_OBJECT_NO_OBJECT));                        
                        return;
                    }
                    else if (this._model.CreateImageResult == (int)RIV_STATUS.RIV_START_NOT_FIND_PAGE)
                    {
                        AsyncMessage.ShowErrorMessage((sendr, evt) => {
                            callerback("StartOK", null);
                            this.UnlockJob();
                        }, "riv_page_not_find_error");
                    return;
                    }
                    else if (this._model.MemoryMsgErrorResult == RIV_STATUS.RIV_START_OPENED_ERROR)
                    {
                        callerback("StartOK", null);
                        this.UnlockJob();
                        return;
                    }
                    else if (this._model.ProgressStatus == (int)RIV_STATUS.RIV_DELETE_IMAGEDATA_ERROR)
                    {
                        AsyncMessage.ShowErrorMessage((sendr, evt) => {
                            callerback("StartOK", null);
                            this.UnlockJob();
                        }, "RasterImageViewer_ImageData_Error");                    
                        return;
                    }
                    else if (this._model.CreateImageResult == (int)RIV_STATUS.RIV_LOADING_IMAGEDATA_IS_NULL)
                    {
                        callerback("StartOK", null);
                        this.UnlockJob();
                        return;
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            callerback("StartOK", null);
                            this.UnlockJob();
                        }, "serviceCall_error");
                    }
                }
            });
        }

        /// <summary>
        /// Runs when the viewer closes after a successful lock: releases the lock, then runs the
        /// same two-pass collection as ShowDialog to free image memory.
        /// </summary>
        private void _dialogView_Closed(object sender, EventArgs e)
        {
            this.UnlockJob();

            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }

        /// <summary>
        /// Does nothing when locking is off. SysJobInfoNotFound is only logged, and other failures
        /// are logged and also shown as the general service error.
        /// </summary>
        private void UnlockJob()
        {
            if (this.LockJob)
            {
                Logger.Debug("Unlock Job id={0}", this.JobId);
                ServiceLocator.Job.UnlockJob(SystemConfiguration.Current.ClientUniqueID, this.JobId, (result) =>
                {
                    if (result == ServiceResult.OK)
                    {

                        Logger.Debug("Unlock Job id={0} success", this.JobId);
                    }
                    else if (result == ServiceResult.SysJobInfoNotFound)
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

        /// <summary>
        /// Optional callback set in the constructor, given JobId and JobName once the viewer is
        /// about to be created.
        /// </summary>
        private Action<uint, string> addRecentlyUsedJobs { get; set; }
        /// <summary>
        /// save RecentlyUsedJob
        /// </summary>
        private void AddRecentlyUsedJobs()
        {
            if (addRecentlyUsedJobs != null)
            {
                addRecentlyUsedJobs(JobId, JobName);
            }
        }
        /// <summary>
        /// Print command attached to the viewer's extra button; it keeps the factory and the view
        /// model, and reads the print settings from the view model.
        /// </summary>
        public class PrintCommandImpl : Framework.ViewModels.ActiveCommandBase<RasterImageViewerVM>
        {

            private RasterImageViewerFactory _factory;
            private RasterImageViewerVM vm;
            public PrintCommandImpl(RasterImageViewerVM viewModel, RasterImageViewerFactory factory) : base(viewModel)
            {
                _factory = factory;
                this.vm = viewModel;
            }

            /// <summary>
            /// Always enabled; the checks happen in Execute and in the preparation steps.
            /// </summary>
            public override bool CanExecute(object parameter)
            {
                return true;
            }

            /// <summary>
            /// When the model has an image warning and the current job requires confirmation,
            /// printing goes ahead only if the user answers OK; otherwise it starts at once.
            /// </summary>
            public override void Execute(object parameter)
            {
                //掲示メッセージ（Job設定未確定）の場合
                if (this._viewModel.Model.ImageWarning && Framework.Job.JobInfo.Current.ImageWarningConfirm )
                {
                    Framework.AsyncMessage.ShowMessageQuestion((sender, e) =>
                    {
                        if (e.result == Framework.AsyncMessageResult.OK)
                        {
                            _execute(parameter);
                        }
                    }, "jobList_imageWarning_confirm");
                }
                else
                {
                    _execute(parameter);
                }
            }
            /// <summary>
            /// Opens the print dialog only after preparation succeeds; a failed preparation cancels
            /// the opening begun here.
            /// </summary>
            private void _execute(object parameter)
            {
                //add print
                var printDialog = new RasterImagePrintFactory();

                // If StartOpening returns true, preparation is skipped.
                if (printDialog.StartOpening())
                    return;

                this.RasterImagePrintPreparation((ret, info) =>
                {

                    if (ret)
                    {
                        printDialog.PrintInfo = info;
                        printDialog.ShowDialog((result, dict) =>
                        {
                            Logger.Debug("Raster image print dialog closed.");
                        });
                    }
                    else
                    {
                        printDialog.CancelOpening();
                        return;
                    }
                });
            }

            /// <summary>
            /// Copies the view model's current page, range and record settings and the model's job
            /// data into a new print info object.
            /// </summary>
            private RasterImagePrintInfo SetPrintInfo()
            {
                return new RasterImagePrintInfo()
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
            }

            /// <summary>
            /// Adds the adjustment info, saves the TRC info for the current page, and for FLOWPRINT
            /// jobs also fetches the change option, then reports the result through completed.
            /// </summary>
            private void RasterImagePrintPreparation(Action<bool, RasterImagePrintInfo> completed)
            {
                vm._model.AddOrgAdjustInfo();
                vm.Model.SaveTrcInfoWithMinifinisher(vm.PageNo, (ret) =>
                {
                    // A failed save only logs; completed gets false and a default info, so
                    // _execute cancels the print dialog.
                    if (!ret)
                    {
                        Logger.Error("Save TRC Info Property Is Failed: JobId={0}, PageNo={1}.", vm.JobId, vm.PageNo);
                        completed(false, default(RasterImagePrintInfo));
                        return;
                    }

                #region Job ChangeOption
                // Only FLOWPRINT jobs fetch the change option; other job types build the print
                // info as soon as the save succeeds.
                if (vm.Model.JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.FLOWPRINT)
                {
                    vm.Model.JointJobChangeOption((changedResult) =>
                    {
                    //If fail to get changeoption
                    if (changedResult == RasterImageViewerModel.ChangeOptionResult.SERVICE_ERRO)
                        {
                            // A service error here tells the user the save failed, while the
                            // minifinisher error below is only logged.
                            Logger.Error("Get ChangeOption Is Failed.");
                            AsyncMessage.ShowErrorMessage(null, "RasterImageViewer_Save_Fail");
                            completed(false, default(RasterImagePrintInfo));
                            return;
                        }
                    else if (changedResult == RasterImageViewerModel.ChangeOptionResult.MINIFINISHERERROR)
                        {
                            Logger.Error("Get changeoption minifinisher is failed.");
                            completed(false, default(RasterImagePrintInfo));
                            return;
                        }
                    else if (changedResult == RasterImageViewerModel.ChangeOptionResult.OPTION_UNCHANGED)
                        {
                            // An unchanged option and any other result not tested above both build
                            // the print info and report success.
                            completed(true, SetPrintInfo());
                            return;
                        }
                        else
                        {
                            completed(true, SetPrintInfo());
                            return;
                        }
                    });
                }
                else
                {
                    completed(true, SetPrintInfo());
                }
                #endregion
                });
            }
        }

    }
}
