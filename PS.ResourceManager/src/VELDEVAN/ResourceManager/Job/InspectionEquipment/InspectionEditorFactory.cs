/*
 * Builds and opens the inspection editor dialog from a property dictionary. The constructor
 * chooses a title, a button set and an InspectionMode, then stores that mode back into the
 * dictionary under "Mode". For job properties, ShowDialog locks the job through the job service
 * while a progress dialog is shown, then loads the model and opens the editor; each failure path
 * closes the progress dialog, cancels opening, passes "StartOK" to the caller callback and unlocks
 * the job. Outside job properties the model loads without locking. Cancelling the progress dialog,
 * the IE_STATUS server event and closing the editor all lead to UnlockJob, and a nested command
 * saves the inspection data under a new name and comment.
 */
namespace VELDEVAN.ResourceManager.Job.InspectionEquipment
{
    using VELDEVAN.Foundation;
    using VELDEVAN.Foundation.Resources.Messages;
    using static VELDEVAN.Foundation.SystemState;
    using VELDEVAN.Framework;
    using VELDEVAN.Framework.Models;
    using VELDEVAN.PrintService;
    using VELDEVAN.ResourceManager.Cms;
    using VELDEVAN.ResourceManager.Job.InspectionEquipment.Models;
    using VELDEVAN.ResourceManager.Job.InspectionEquipment.Views;
    using VELDEVAN.Services;
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;

    /// <summary>
    /// The factory of the inspection editor dialog.
    /// </summary>
    public class InspectionEditorFactory : DialogFactory<InspectionEditorModel, ViewModels.InspectionEditorViewModel, Views.InspectionEditorView>
    {
        /// <summary>
        /// keeping the parameters which are updated.
        /// </summary>
        private PrintService.PropDict _dict;
        /// <summary>
        /// DialogModel of InspectionEditor. 
        /// </summary>
        private InspectionEditorModel _model;

        /// <summary>
        /// Job id.
        /// </summary>
        public uint JobId { get; set; }

        /// <summary>
        /// Job name.
        /// </summary>
        private string JobName = string.Empty;

        /// <summary>
        /// if true ,the job can be locked.
        /// </summary>
        private bool LockJob = true;

        private readonly string _listName = string.Empty;
        
        private readonly string _comment = string.Empty;

        /// <summary>
        /// If it is a job property screen.
        /// </summary>
        public bool IsJobProp { get; set; }

        /// <summary>
        /// The mode starts as New and every constructor branch overwrites it; ShowDialog() reads it
        /// to skip opening in FullInspection mode, and the model receives it through the
        /// dictionary.
        /// </summary>
        private InspectionMode _mode = InspectionMode.New;

        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="dict">dict</param>
        public InspectionEditorFactory(PrintService.PropDict dict)
        {
            // The dictionary is kept because the model is built from it later and the constructor
            // adds the chosen mode to it. JobId and IsJobProp are read once here, so later changes
            // to those entries are not seen.
            this._dict = dict;
            this.JobId = dict.Get<uint>("JobId");
            this.IsJobProp = dict.Get<bool>("IsJobProp");

            // The size comes from application settings, but the window is also maximized, and
            // LoadModelData maximizes the created editor view again.
            this.Width = AppSettings.Current.RIVWindowWidth;
            this.Height = AppSettings.Current.RIVWindowHeight;
            // The default buttons are OK, Cancle and Apply; the read-only and full-inspection
            // cases below replace this set.
            this.Buttons = (DialogButtons.OK | DialogButtons.Cancle | DialogButtons.Apply);
            this.WindowState = System.Windows.WindowState.Maximized;

            // Outside job properties the mode depends on whether a name was passed and whether the
            // user holds the InspectionEquipmentView_Edit authority. Example: a non-empty "Name"
            // without that authority gives the reference title, Reference mode and only Cancle and
            // OK buttons.
            if (!this.IsJobProp)
            {
                // The empty-name check comes before the authority check, so a user without edit
                // authority still gets New mode here.
                if (String.IsNullOrEmpty(this._dict.Get<string>("Name")))
                {
                    this.Title = ApplicationStrings.inspectionEditor_new_title;
                    this._mode = InspectionMode.New;
                }
                else if (!LogonState.HasAuthority("InspectionEquipmentView_Edit"))
                {
                    this.Title = ApplicationStrings.inspectionEditor_reference_title;
                    this._mode = InspectionMode.Reference;
                    this.Buttons = (DialogButtons.Cancle | DialogButtons.OK);
                }
                else
                {
                    this.Title = ApplicationStrings.inspectionEditor_edit_title;
                    this._mode = InspectionMode.Edit;
                }
            }
            else                        // Job
            {
                // The title uses the "JobName" dictionary entry; the JobName field is not set from
                // it, and that field is what the lock error messages and the recently used jobs
                // action receive.
                this.Title = string.Format(ApplicationStrings.inspectionEditor_job_title, _dict.Get<string>("JobName"));
                // Without edit authority a job opens in FullInspection mode when
                // "InspectionSettingMode" is 2, otherwise in read-only Reference mode. With
                // authority, 0 gives New with the job new title, 1 gives Edit, 2 gives
                // FullInspection, and any other value falls back to New.
                if (!LogonState.HasAuthority("InspectionEquipmentView_Edit"))
                {
                    if (_dict.Get<uint>("InspectionSettingMode") == 2)
                    {
                        this._mode = InspectionMode.FullInspection;
                        // FullInspection replaces every other button with the single
                        // FullInspection button.
                        this.Buttons = (DialogButtons.FullInspection);
                    }
                    else
                    {
                        this._mode = InspectionMode.Reference;
                        this.Buttons = (DialogButtons.Cancle | DialogButtons.OK);
                    }
                }
                else if (_dict.Get<uint>("InspectionSettingMode") == 0)
                {
                    // Only this branch replaces the job title set above.
                    this.Title = string.Format(ApplicationStrings.inspectionEditor_job_new_title, _dict.Get<string>("JobName"));
                    this._mode = InspectionMode.New;
                }
                else if (_dict.Get<uint>("InspectionSettingMode") == 2)
                {
                    this._mode = InspectionMode.FullInspection;
                    this.Buttons = (DialogButtons.FullInspection);
                }
                else if (_dict.Get<uint>("InspectionSettingMode") == 1)
                {
                    this._mode = InspectionMode.Edit;
                }
                else
                {
                    // Values other than 0, 1 and 2 open as New but keep the plain job title.
                    this._mode = InspectionMode.New;
                }
            }

            // The mode is stored under "Mode" so the model, which is constructed from this same
            // dictionary, can read it.
            this._dict.Add<InspectionMode>("Mode", _mode);
        }


        #region public method

        /// <summary>
        /// Show dialog
        /// </summary>
        public override void ShowDialog()
        {
            // In FullInspection mode the parameterless overload returns without opening anything;
            // the overload that takes a callback has no such check.
            if (this._mode == InspectionMode.FullInspection)
            {

                return;
            }

            // Delegates with an empty callback, so any "StartOK" reported on failure paths is
            // ignored.
            this.ShowDialog((ret, dict) =>
            {
            });
        }

        /// <summary>
        /// Show dialog
        /// </summary>
        /// <param value="ShowDialog" name="callerback">callerback</param>
        public override void ShowDialog(Action<string, object> callerback)
        {


            // When StartOpening returns true, the method returns at once without building a model.
            if (this.StartOpening())
            {
                return;
            }

            // Job properties go through locking and the progress dialog; other settings load
            // directly.
            if (IsJobProp)
            {
                // Collecting twice around the finalizer wait also reclaims objects released by
                // finalizers before the model is built; _dialogView_Closed runs the same sequence
                // after the editor closes.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                this.LockJob = true;                    //CreateMode EditMode need lock job
                // The model receives this factory and the lock flag, and its window close handler
                // is attached before the lock request is sent.
                _model = new InspectionEditorModel(_dict, this, this.LockJob);
                _model.IsJobProp = this.IsJobProp;
                this.CloseHandler += new EventHandler(_model.InspectionEditorViewWindowClose);
                if (LockJob)
                {
                    // The progress dialog is shown before the lock request so it is already open
                    // while the service call is pending; 14 is passed as its maximum time.
                    this.ShowIEProgsessBar(14);
                    // Lock Job
                    _model.ProgressStatus = 3;
                    // The lock request is asynchronous. Its callback checks ProgressStatus again
                    // because the progress dialog's cancel handler may have run in the meantime.
                    ServiceLocator.Job.LockJob(SystemConfiguration.Current.ClientUniqueID, JobId, (lockJobResult) =>
                    { 
                    // Status 2 is set by the progress dialog's cancel handler. If cancel happened
                    // while locking, the job is unlocked and nothing more is done.
                    if (_model.ProgressStatus == 2)
                    {
                       this.UnlockJob();
                        return;                        
                    }

                        // On success the close handler that unlocks the job is registered, status
                        // moves to 4, and loading starts behind the still-open progress dialog.
                        if (lockJobResult == ServiceResult.OK)
                        {
                            // Add the closing operation used in _dialogView_Closed.
                            this.CloseHandler += new EventHandler(_dialogView_Closed);
                            _model.ProgressStatus = 4;
                            LoadModelData(callerback);
                            return;
                        }

                        // Any other result sets status 1, closes the progress dialog if it has a
                        // view, cancels opening and logs the service result before a message is
                        // chosen.
                        _model.ProgressStatus = 1;
                        if (null != this._model.ieProgressFactory.DialogView)
                        {
                            this._model.ieProgressFactory.DialogView.Close();
                        }
                        CancelOpening();
                        Logger.Error("Lock Job id={0} failed, return={1}", JobId, lockJobResult);



                        // Each known lock failure has its own message key. Every branch, including
                        // the general service error, calls the callback with "StartOK" and null
                        // once the message is closed; UnlockJob is not called here because the
                        // lock request did not succeed.
                        if (lockJobResult == ServiceResult.JOB_SERVICE_JOB_LOCKED_ANOTHER_PERSON)
                        {
                            AsyncMessage.ShowErrorMessage((sender, e) => { callerback("StartOK", null); }, "jobList_locked_error", JobId, JobName);
                        }
                        else if (lockJobResult == ServiceResult.JOB_SERVICE_JOB_OUTPUTTING)
                        {
                            AsyncMessage.ShowErrorMessage((sender, e) => { callerback("StartOK", null); }, "jobList_exporting_error", JobId, JobName);
                        }
                        else if (lockJobResult == ServiceResult.JOB_SERVICE_NO_JOB_SELECTED)
                        {
                            AsyncMessage.ShowErrorMessage((sender, e) => { callerback("StartOK", null); }, "jobList_no_selected_job_error");
                        }
                        else if (lockJobResult == ServiceResult.JOB_SERVICE_JOB_STATUE_INVALID)
                        {
                            AsyncMessage.ShowErrorMessage((sender, e) => { callerback("StartOK", null); }, "jobList_invalid_status_error", JobId, JobName);
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage((sender, e) => { callerback("StartOK", null); }, "serviceCall_error");
                        }
                    });
                }
                else
                {
                    // Without locking, the same progress dialog and loading path are used, with
                    // status 4 set directly.
                    this.ShowIEProgsessBar(14);
                    _model.ProgressStatus = 4;
                    LoadModelData(callerback);
                }
            }
            else
            {
                // Settings outside a job load without locking any job, although the model still
                // receives true as its third argument.
                this.LockJob = false;
                _model = new InspectionEditorModel(_dict, this, true);
                _model.IsJobProp = this.IsJobProp;
                _model.Load((bool result) =>
                {
                    // A successful load opens the named view with the caller's callback. A failed
                    // load only cancels opening, with no message and no callback.
                    if (result)
                    {
                        var viewModel = new ViewModels.InspectionEditorViewModel(_model);
                        this.CreateDialogView(viewModel, "InspectionEditorView", callerback);
                    }
                    else
                    {
                        this.CancelOpening();
                    }
                });
            }
        }


        /// <summary>
        /// IE progress Bar.
        /// </summary>
        private void ShowIEProgsessBar(int maxTime = 0)
        {
            // The progress factory is stored on the model, where the lock callback and
            // LoadModelData close it later; the two flags and maxTime go straight to
            // RIVProgressFactory.
            _model.ieProgressFactory = new RIVProgressFactory(true, false, maxTime);
            _model.ieProgressFactory.ShowDialog((res, prop) =>
            {
                // Only an IE_START_CANCEL status from the progress dialog is handled; other
                // results are ignored.
                if ((IE_STATUS)(prop) == IE_STATUS.IE_START_CANCEL)
                {
                    Logger.Error("IE Progress cancel.");
                    Logger.Debug("*****ProgsessBar is {0}", this._model.ieProgressFactory.Model.PercentValue);
                    // In statuses 9 and 15, ending is deferred: a handler for the server IE_STATUS
                    // event is registered, and EndRasterImageEvent does the ending, cancel and
                    // unlock when that event arrives. In any other status, ending starts at once
                    // at the model's current parameter level.
                    if (_model.ProgressStatus == 9
                        || _model.ProgressStatus == 15)
                    {
                        Logger.Info("*****add event IE_STATUS");
                        // start raster image event
                        ServiceLocator.Event.AddEventHandler("IE_STATUS", EndRasterImageEvent);
                    }
                    else
                    {
                        Logger.Info("*****EndInspectionEquipment Level={0}", _model.IEParamLevel);
                        // The result of EndInspectionEquipment is not checked; cancel and unlock
                        // follow in either case.
                        _model.EndInspectionEquipment(_model.IEParamLevel, (endRet) =>
                        {
                            try
                            {
                                // An exception from CancelOpening is only logged, so UnlockJob
                                // still runs after it.
                                this.CancelOpening();
                            }
                            catch (Exception e)
                            {
                                Logger.Debug("*****CancelOpening ex is {0}", e);
                            }
                            this.UnlockJob();

                        });
                    }

                    // Status 2 is set after the end call or handler registration starts, so the
                    // lock callback and LoadModelData then release the job instead of opening the
                    // editor.
                    _model.ProgressStatus = 2;
                }
            });
        }

        /// <summary>
        /// IE_STATUS event
        /// </summary>
        /// <param name="e"></param>
        public void EndRasterImageEvent(VELDEVAN.Services.ServerEventArgs e)
        {
            // Runs when IE_STATUS arrives after a cancel in status 9 or 15; ending uses the
            // model's parameter level at that moment.
            Logger.Info("*****recive event IE_STATUS*****");
            Logger.Info("*****EndInspectionEquipment Level={0}", _model.IEParamLevel);
            _model.EndInspectionEquipment(_model.IEParamLevel, (endRet) =>
            {
                Logger.Info("*****remove event IE_STATUS*****");
                // The handler removes itself once ending completes, so a later IE_STATUS event
                // does not end the inspection again.
                ServiceLocator.Event.RemoveEventHandler("IE_STATUS", EndRasterImageEvent);
                try
                {
                    this.CancelOpening();
                }
                catch(Exception ex)
                {
                    Logger.Debug("*****CancelOpening ex is {0}", ex);
                }
                // Unlocking follows CancelOpening whether or not it threw.
                this.UnlockJob();

            });
        }

        /// <summary>
        /// Loads the model for a locked job and either opens the editor or picks one failure
        /// outcome from the model's status and result fields. Every failure branch ends with
        /// callback("StartOK", null) and UnlockJob, either directly or when its message is closed.
        /// </summary>
        private void LoadModelData(Action<string, object> callerback)
        {
            _model.Load((bool result) =>
            {
                if (result)
                {
                    // The progress dialog's button is disabled once loading has succeeded, before
                    // the editor is created.
                    _model.ieProgressFactory.SetButtonEnable(false);
                    var viewModel = new ViewModels.InspectionEditorViewModel(_model);

                    this.CloseHandler += new EventHandler(_dialogView_Closed);
                    // The editor is created inside the model's progress-close callback, so the
                    // progress dialog is closed before the editor window appears.
                    _model.CloseProgressDialogAsync((sender, e) =>
                    {
                        if (null != this._model.ieProgressFactory)
                        {
                            // AutoClose is raised only around this Close call; the failure path
                            // below uses the same pattern.
                            this._model.ieProgressFactory.AutoClose = true;
                            this._model.ieProgressFactory.DialogView.Close();
                            this._model.ieProgressFactory.AutoClose = false;
                        }

                        // The recently used jobs action runs only after a successful load and
                        // receives JobId and the JobName field.
                        this.AddRecentlyUsedJobs();
                        // The view is checked for null before it is maximized, in case no view was
                        // created.
                        this.CreateDialogView(viewModel, callerback, false, null, false);
                        if (null != this.DialogView)
                        {
                            this.DialogView.WindowState = WindowState.Maximized;
                        }

                        // The editor opens even when the model reports an original image error.
                        // The message is shown over it, and closing the message closes the editor,
                        // which runs the close handlers that unlock the job.
                        if (this._model.GetOriginalImageError)
                        {
                            AsyncMessage.ShowErrorMessage((sendr, ex) =>
                            {
                                this.DialogView.Close();
                            },
                            "InspectionEquipment_ImageData_Error");
                        }
                    });
                }
                else
                {
                    // The progress dialog is closed on failure too. The checks below run in order,
                    // and the first match decides the outcome; for example, status 2 from a cancel
                    // wins over any DownLoadProFileResult value.
                    this.CancelOpening();
                    if (null != this._model.ieProgressFactory)
                    {
                        this._model.ieProgressFactory.AutoClose = true;
                        this._model.ieProgressFactory.DialogView.Close();
                        this._model.ieProgressFactory.AutoClose = false;
                    }
                    if (this._model.ProgressStatus == 2)
                    {
                        callerback("StartOK", null);
                        this.UnlockJob();
                        return;
                    }
                    // Status 22 ends without a message only when IsMsgNoButtonCheckedResult is
                    // true; otherwise the checks continue.
                    if (this._model.ProgressStatus == 22 && this._model.IsMsgNoButtonCheckedResult)
                    {
                        callerback("StartOK", null);
                        this.UnlockJob();
                        return;
                    }
                    // Download results are checked first, then image creation and page collection
                    // codes, so a download failure takes precedence over image errors. The file
                    // operation branch needs a non-empty FileName.
                    if (this._model.DownLoadProFileResult == ServiceResult.COMMON_INSUFFICIENT_TEMPORARY_SPACE)
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            callerback("StartOK", null);
                            this.UnlockJob();
                        }, "common_file_unauthorizedAccess", _model.FileName);
                    }
                    else if (this._model.DownLoadProFileResult == ServiceResult.COMMON_FAILURE_FILE_OPERATION && this._model.FileName != String.Empty)
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            callerback("StartOK", null);
                            this.UnlockJob();
                        }, "common_file_generalException", _model.FileName);
                    }
                    else if (this._model.DownLoadProFileResult == ServiceResult.COMMON_ACCESS_DENIED)
                    {
                        // Access denied ends without a message.
                        callerback("StartOK", null);
                        this.UnlockJob();
                    }
                    else if (this._model.CreateImageResult == -2001)
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            callerback("StartOK", null);
                            this.UnlockJob();
                        },
                            _model.GetErrorMessage(-2001));
                    }
                    else if (this._model.CreateImageResult == -2002)
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            callerback("StartOK", null);
                            this.UnlockJob();
                        }, _model.GetErrorMessage(-2002));
                    }
                    else if (this._model.CollectPageResult == -3200)
                    {
                        AsyncMessage.ShowErrorMessage((sendr, ex) => 
                        {
                            callerback("StartOK", null);
                            this.UnlockJob();
                        }, _model.GetErrorMessage(-3200));
                    }
                    else if (this._model.CreateImageResult == -3002)
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            callerback("StartOK", null);
                            this.UnlockJob();
                        }, _model.GetErrorMessage(-3002));
                    }
                    else if (this._model.CreateImageResult == 3)
                    {
                        AsyncMessage.ShowErrorMessage((sendr, evt) => 
                        {
                            callerback("StartOK", null);
                            this.UnlockJob();
                        }, "ie_page_not_find_error");
                    }

                    else if (this._model.MemoryMsgErrorResult == IE_STATUS.IE_START_OPENED_ERROR)
                    {
                        // IE_START_OPENED_ERROR ends without a message.
                        callerback("StartOK", null);
                        this.UnlockJob();
                        return;
                    }

                    else if (this._model.ProgressStatus == 28)
                    {
                        AsyncMessage.ShowErrorMessage((sendr, evt) =>
                        {
                            callerback("StartOK", null);
                            this.UnlockJob();
                        }, "InspectionEquipment_ImageData_Error");
                    }
                    else if (this._model.ProgressStatus == 29)
                    {
                        AsyncMessage.ShowErrorMessage((sendr, evt) =>
                        {
                            callerback("StartOK", null);
                            this.UnlockJob();
                        }, "InspectionEquipment_LcdsInspectionPagesNull_Error");
                    }
                    else
                    {
                        // Any failure not matched above shows the general service error.
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            callerback("StartOK", null);
                            this.UnlockJob();
                        }, "serviceCall_error");
                    }
                }
            });
        }

        //When IE is closed, it is unlocked.
        private void _dialogView_Closed(object sender, EventArgs e)
        {
            // Runs when the editor closes: it unlocks the job, then forces a full collection with
            // finalizers so the editor's memory is released.
            UnlockJob();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }

        /// <summary>
        /// Unlock the Job
        /// </summary>
        private void UnlockJob()
        {
            // The unlock is not awaited, and its result is only logged. A result other than OK or
            // locked-by-another-person also shows the general service error message, with no close
            // callback.
            Logger.Debug("Unlock Job id={0}", JobId);
            ServiceLocator.Job.UnlockJob(SystemConfiguration.Current.ClientUniqueID, JobId, (result) =>
            {
                if (result == ServiceResult.OK)
                {
                    Logger.Debug("Unlock Job id={0} success", JobId);
                }
                else if (result == ServiceResult.JOB_SERVICE_JOB_LOCKED_ANOTHER_PERSON)
                {
                    Logger.Error("Unlock Job id={0} failed, return={1}", JobId, result);
                }
                else
                {
                    Logger.Error("Unlock Job id={0} failed, return={1}", JobId, result);
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                }
            });
        }
        /// <summary>
        /// While this action is null, AddRecentlyUsedJobs does nothing.
        /// </summary>
        private System.Action<uint, string> addRecentlyUsedJobs { get; set; }

        private void AddRecentlyUsedJobs()
        {
            if (addRecentlyUsedJobs != null)
            {
                addRecentlyUsedJobs(this.JobId, this.JobName);
            }
        }
        #endregion

        #region Inner Class

        /// <summary>
        /// save as
        /// </summary>
        public class SaveAsCommandImpl : VELDEVAN.Framework.ViewModels.ActiveCommandBase<ViewModels.InspectionEditorViewModel>
        {
            /// <summary>
            /// The command keeps the view model, model and factory it was built with; the factory
            /// receives the new name and comment after a save-as.
            /// </summary>
            private ViewModels.InspectionEditorViewModel _vm;
            private InspectionEditorModel _model;
            private InspectionEditorFactory _factory;

            /// <summary>
            /// ctor
            /// </summary>
            /// <param value="saveAs" name="vm">vm</param>
            /// <param value="saveAs" name="model">model</param>
            /// <param value="saveAs" name="factory">factory</param>
            public SaveAsCommandImpl(ViewModels.InspectionEditorViewModel vm, InspectionEditorModel model, InspectionEditorFactory factory)
                : base(vm)
            {
                this._vm = vm;
                this._model = model;
                this._factory = factory;
            }

            /// <summary>
            /// determines whether the command can execute.
            /// </summary>
            /// <param value="CanExecute" name="parameter">parameter</param>
            /// <returns>Boolean</returns>
            public override bool CanExecute(object parameter)
            {
                // The command is always enabled.
                return true;
            }

            /// <summary>
            /// execute as the command.
            /// </summary>
            /// <param value="Execute" name="parameter">parameter</param>
            public override void Execute(object parameter)
            {
                // The copy dialog starts from GetInspectioData(false), and the false argument is
                // passed as given.
                InspectionCopyAsFactory factory = new InspectionCopyAsFactory(this._model.GetInspectioData(false));

                factory.ShowDialog((result, dict) =>
                {
                    // Nothing changes when the copy dialog returns no dictionary.
                    if (null != dict)
                    {
                        var name = ((PrintService.PropDict)dict).Get<string>("Name");
                        // Name and OldName both take the new name, so they match after a save-as.
                        this._model.Name = name;
                        this._model.Comment = ((PrintService.PropDict)dict).Get<string>("Comment");
                        this._model.OldName = name;

                        var tempList = new List<string>();
                        tempList.Add(name);
                        tempList.Add(this._model.Comment);
                        // SetFactoryProps receives a null first argument and a list with the name
                        // first and the comment second.
                        this._factory.SetFactoryProps(null, tempList);
                    }
                });
            }

        }

        #endregion
    }
}
