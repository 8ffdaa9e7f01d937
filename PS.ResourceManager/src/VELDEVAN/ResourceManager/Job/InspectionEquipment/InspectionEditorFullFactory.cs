/*
 * Opens the full-screen inspection editor for one job. It locks the job on the server, shows a
 * progress dialog while the model loads, then builds the view model and a maximized dialog, or
 * reports why loading failed. ShowDialog starts the flow; the lock callback hands off to
 * LoadModelData, whose success branch creates the view and whose failure branch turns the model's
 * result fields into a message. Every callback shares the one _model, and its ProgressStatus lets
 * a cancel pressed in the progress dialog reach the lock and load callbacks. Once a lock is held,
 * the job is released through UnlockJob: directly, from the close handler, or after an error
 * message is dismissed.
 */
using System;
using System.Windows;

using VELDEVAN.PrintService;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Services;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.Views;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.Models;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.ViewModels;
using VELDEVAN.ResourceManager.Cms;

using System.Windows.Threading;
using VELDEVAN.Portability;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment
{
    /// <summary>
    /// Specializes the generic dialog factory with the inspection editor's model, view model and
    /// full view; the base supplies StartOpening, CancelOpening, CreateDialogView, CloseHandler and
    /// DialogView.
    /// </summary>
    public class InspectionEditorFullFactory : DialogFactory<InspectionEditorModel, InspectionEditorViewModel, InspectionEditorFullView>
    {
        /// <summary>
        /// Job properties given to the constructor; JobId and the title's job name are read from
        /// it, and the whole dictionary is passed to each new model.
        /// </summary>
        private PropDict _dict = null;


        /// <summary>
        /// Replaced by a fresh model on every ShowDialog call; the lock, progress, load and event
        /// callbacks all read this field rather than a captured copy.
        /// </summary>
        private InspectionEditorModel _model = null;


        /// <summary>
        /// Job ID
        /// </summary>
        public uint JobId { get; set; }
        /// <summary>
        /// ShowDialog sets this to true before the model is built, and the model also receives it;
        /// it decides whether the server lock is requested before loading.
        /// </summary>
        private bool LockJob = true;
        /// <summary>
        /// Passed to the lock error messages and to the recently-used-jobs action; the window title
        /// reads the name from _dict instead.
        /// </summary>
        private string JobName = string.Empty;
        private readonly string _listName = string.Empty;
        private readonly string _comment = string.Empty;

        /// <summary>
        /// Create UI
        /// </summary>
        /// <param name="dict"></param>
        public InspectionEditorFullFactory(PropDict dict)
        {
            this._dict = dict;
            // Read once here; later lock, unlock and log calls use this property.
            JobId = dict.Get<uint>("JobId");
            this.Width = AppSettings.Current.RIVWindowWidth;
            this.Height = AppSettings.Current.RIVWindowHeight;
            Buttons = DialogButton.Close;
            base.WindowState = WindowState.Maximized;
            // The job name is placed into the localized title format string.
            this.Title = string.Format(ApplicationStrings.inspectionEditor_job_title, _dict.Get<string>("JobName"));

        }

        /// <summary>
        /// Supplies a no-op callback so the main flow can invoke callerback on every path without a
        /// null check.
        /// </summary>
        public override void ShowDialog()
        {
            this.ShowDialog((ret, dict) => { });
        }

        public override void ShowDialog(Action<string, dynamic> callerback)
        {
            #region step1
            // When the base reports true, nothing else runs; failure paths below call
            // CancelOpening as the counterpart.
            if (base.StartOpening()) return;
            #endregion

            #region step2
            // The second Collect frees objects whose finalizers ran during
            // WaitForPendingFinalizers, so memory from a previous editor is reclaimed before a new
            // model loads.
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
            System.GC.Collect();

            LockJob = true;

            this._model = new InspectionEditorModel(this._dict, null, LockJob);
            this._model.IsJobProp = true;

            #endregion
            // Registered before the lock request so the model's window-close logic runs no matter
            // which branch later creates the view.
            this.CloseHandler += (_model.InspectionEditorViewWindowClose);

            if (LockJob)
            {

                // The progress dialog is up before the lock call, so the user can cancel even
                // while waiting for the lock.
                ShowIEProgsessBar(InspectionEditorModel.STEPS_COUNT);

                // Marks the lock phase; the cancel handler in ShowIEProgsessBar only defers ending
                // on the collect or release statuses, so here it ends the inspection immediately.
                _model.ProgressStatus = (int)IE_STATUS.IE_LOCK_JOB;
                ServiceLocator.Job.LockJob(SystemConfiguration.Current.ClientUniqueID, this.JobId, lockJobResult =>
                {
                    // If the user cancelled while the lock request was pending, the job is
                    // released and loading never starts.
                    if (_model.ProgressStatus == (int)IE_STATUS.IE_START_CANCEL)
                    {
                        this.UnlockJob();
                        return;
                    }

                    if (lockJobResult == ServiceResult.OK)
                    {
                        // Closing the editor dialog then releases the server lock through
                        // _dialogView_Closed.
                        this.CloseHandler += (_dialogView_Closed);
                        _model.ProgressStatus = (int)IE_STATUS.IE_LOAD_JOBINFO_WIZARDS;
                        LoadModelData(callerback);
                    }
                    else
                    {
                        // No lock was obtained, so this path closes the progress view and cancels
                        // opening without calling UnlockJob.
                        _model.ProgressStatus = (int)IE_STATUS.IE_CLOSE;
                        if (_model.ieProgressFactory.DialogView != null)
                            _model.ieProgressFactory.DialogView.Close();

                        this.CancelOpening();
                        Logger.Error("Lock Job id={0} failed, return={1}", this.JobId, lockJobResult);
                        // Known lock results map to specific message keys, most of them formatted
                        // with the job id and name; any other result falls back to the generic
                        // service error. In every case callerback gets "StartOK" when the message
                        // is dismissed.
                        if (lockJobResult == ServiceResult.JOB_ALREADY_LOCKED)
                        {
                            AsyncMessage.ShowErrorMessage((sender, e) =>
                            {
                                callerback.Invoke("StartOK", null);
                            },
                              "jobList_locked_error",
                              this.JobId,
                              JobName
                              );
                        }
                        else if (lockJobResult == ServiceResult.JOB_IN_EXPORTING)
                        {
                            AsyncMessage.ShowErrorMessage((sender, e) =>
                            {
                                callerback.Invoke("StartOK", null);
                            },
                              "jobList_exporting_error",
                              this.JobId,
                              JobName
                              );
                        }
                        else if (lockJobResult == ServiceResult.NO_SELECTED_JOB)
                        {
                            AsyncMessage.ShowErrorMessage((sender, e) =>
                            {
                                callerback.Invoke("StartOK", null);
                            },
                              "jobList_no_selected_job_error");
                        }
                        else if (lockJobResult == ServiceResult.InvalidJobStatus)
                        {
                            AsyncMessage.ShowErrorMessage((sender, e) =>
                            {
                                callerback.Invoke("StartOK", null);
                            },
                              "jobList_invalid_status_error",
                              this.JobId,
                              JobName
                              );
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage((sender, e) =>
                            {
                                callerback.Invoke("StartOK", null);
                            },
                              "serviceCall_error");
                        }
                    }
                });
            }
            else
            {
                //Show ProgressBar
                ShowIEProgsessBar(InspectionEditorModel.STEPS_COUNT);

                //Get Job Info
                _model.ProgressStatus = (int)IE_STATUS.IE_LOAD_JOBINFO_WIZARDS;
                // Without a lock, loading starts straight away with the same progress dialog and
                // status.
                LoadModelData(callerback);
            }
        }

        /// <summary>
        /// Builds a new progress factory whose maximum is maxTime (STEPS_COUNT here); its callback
        /// reports a status value, and only IE_START_CANCEL is acted on.
        /// </summary>
        private void ShowIEProgsessBar(int maxTime = 0)
        {
            this._model.ieProgressFactory = new RIVProgressFactory( true, false, maxTime);
            this._model.ieProgressFactory.ShowDialog((res, prop) =>
            {
                if ((IE_STATUS)prop == IE_STATUS.IE_START_CANCEL)
                {
                    Logger.Error("IE Progress cancel.");
                    Logger.Debug("*****ProgsessBar is {0}", _model.ieProgressFactory.Model.PercentValue);

                    // if collectpage is called is before cancel, the IE_STATUS message need be recived
                    if (_model.ProgressStatus == (int)IE_STATUS.IE_COLLECTPAGE || _model.ProgressStatus == (int)IE_STATUS.IE_RELEASEPAGE)
                    {
                        Logger.Info("*****add event IE_STATUS");
                        ServiceLocator.Event.AddEventHandler("IE_STATUS", EndRasterImageEvent);
                    }
                    else
                    {
                        Logger.Info("*****EndInspectionEquipment Level={0}", _model.IEParamLevel);
                        // Otherwise the inspection is ended at once at the model's current level,
                        // then opening is cancelled and the job unlocked.
                        _model.EndInspectionEquipment(_model.IEParamLevel, endRet =>
                        {
                            // A failing CancelOpening is only logged, so UnlockJob still runs
                            // after it.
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
                    // Written after the branch above, because that branch tests the status from
                    // before the cancel; the lock callback and LoadModelData then see
                    // IE_START_CANCEL and stop.
                    _model.ProgressStatus = (int)IE_STATUS.IE_START_CANCEL;
                }
            });
        }

        /// <summary>
        /// Runs on the server IE_STATUS event subscribed during a deferred cancel, and finishes the
        /// same end, cancel and unlock steps as the immediate path.
        /// </summary>
        public void EndRasterImageEvent(ServerEventArgs e)
        {
            Logger.Info("*****recive event IE_STATUS*****");
            Logger.Info("*****EndInspectionEquipment Level={0}", _model.IEParamLevel);
            _model.EndInspectionEquipment(_model.IEParamLevel, endRet =>
            {
                Logger.Info("*****remove event IE_STATUS*****");
                // The handler removes itself inside the end callback, so a later IE_STATUS event
                // cannot end and unlock a second time.
                ServiceLocator.Event.RemoveEventHandler("IE_STATUS", EndRasterImageEvent);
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

        #region Model

        /// <summary>
        /// LoadModelData
        /// </summary>
        /// <param name="callerback"></param>
        private void LoadModelData(Action<string, dynamic> callerback)
        {
            // Load reports only success or failure; on failure the reason is read afterwards from
            // the model's status and result fields.
            this._model.Load(result =>
            {
                if (result)
                {
                    // From here the load has succeeded; the progress dialog's button is disabled
                    // and the view model is built from the loaded model.
                    _model.ieProgressFactory.SetButtonEnable(false);
                    #region Create ViewModel
                    var viewModel = new InspectionEditorViewModel(this._model);
                    #endregion

                    this.CloseHandler += (_dialogView_Closed);

                    //close iepgrogress
                    this._model.CloseProgressDialogAsync(delegate (Object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
                    {
                        // AutoClose is set only around this Close and reset right after, so it is
                        // true just for this programmatic close.
                        if (_model.ieProgressFactory != null)
                        {
                            _model.ieProgressFactory.AutoClose = true;
                            _model.ieProgressFactory.DialogView.Close();
                            _model.ieProgressFactory.AutoClose = false;
                        }
                        #region Operate Record
                        // The job is recorded as recently used before the editor view is created.
                        this.AddRecentlyUsedJobs();

                        #endregion Operate Record    
                        // Creates and shows the editor view bound to the new view model, handing
                        // callerback through to the base.
                        this.CreateDialogView(viewModel, callerback, false, null, false);
                        if (DialogView != null)
                            DialogView.WindowState = WindowState.Maximized;

                        // An image error still opens the editor, then shows a message; dismissing
                        // it closes the view, which runs the close handlers and releases the lock.
                        if (_model.GetOriginalImageError)
                        {
                            AsyncMessage.ShowErrorMessage((s, ex) =>
                            {
                                this.DialogView.Close();
                            },
                              "InspectionEquipment_ImageData_Error");
                        }
                    });
                }
                else
                {
                    // On failure, opening is cancelled and the progress dialog closed before any
                    // message is chosen.
                    this.CancelOpening();
                    if (_model.ieProgressFactory != null)
                    {
                        _model.ieProgressFactory.AutoClose = true;
                        _model.ieProgressFactory.DialogView.Close();
                        _model.ieProgressFactory.AutoClose = false;
                    }

                    // The checks run in order and the first match wins. For example, a load the
                    // user cancelled ends silently here even if a download or image result was
                    // also recorded.
                    if (_model.ProgressStatus == (int)IE_STATUS.IE_START_CANCEL)
                    {
                        callerback.Invoke("StartOK", null);

                        // we will use this unlock job, so we should clear all opened page in fiery.
                        this.UnlockJob();
                    }
                    else if (_model.ProgressStatus == (int)IE_STATUS.IE_LOADJOB_CONTAINDUPLEXPG && _model.IsMsgNoButtonCheckedResult)
                    {
                        // A duplex-page stop combined with the model's IsMsgNoButtonCheckedResult
                        // flag ends without a message, like a cancel.
                        callerback.Invoke("StartOK", null);
                        // we will use this unlock job, so we should clear all opened page in fiery.
                        this.UnlockJob();
                    }
                    else if (_model.DownLoadProFileResult == ServiceResult.FILE_UNAUTHORIZED_ACCESS)
                    {
                        // File download failures show the model's FileName in the message; the
                        // general-exception case below needs a non-empty FileName, otherwise it
                        // falls through to later checks.
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            callerback.Invoke("StartOK", null);
                            // we will use this unlock job, so we should clear all opened page in fiery.
                            this.UnlockJob();
                        }, "common_file_unauthorizedAccess", _model.FileName);
                    }
                    else if (_model.DownLoadProFileResult == ServiceResult.FILE_GENERAL_EXCEPTION && _model.FileName != string.Empty)
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            callerback.Invoke("StartOK", null);
                            // we will use this unlock job, so we should clear all opened page in fiery.
                            this.UnlockJob();
                        }, 
                        "common_file_generalException", _model.FileName);
                    }
                    else if (_model.DownLoadProFileResult == ServiceResult.FileNotFound)
                    {
                        callerback.Invoke("StartOK", null);
                        // we will use this unlock job, so we should clear all opened page in fiery.
                        this.UnlockJob();
                    }
                    else if(_model.CreateImageResult== -2001)
                    {
                        // These numeric image and page results are turned into text by the model's
                        // GetErrorMessage; the codes are passed through unchanged.
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            callerback.Invoke("StartOK", null);
                            // we will use this unlock job, so we should clear all opened page in fiery.
                            this.UnlockJob();
                        }, _model.GetErrorMessage(-2001));

                    }
                    else if (_model.CreateImageResult == -2002)
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            callerback.Invoke("StartOK", null);
                            // we will use this unlock job, so we should clear all opened page in fiery.
                            this.UnlockJob();
                        }, _model.GetErrorMessage(-2002));

                    }
                    else if (_model.CollectPageResult == -3200)
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            callerback.Invoke("StartOK", null);
                            // we will use this unlock job, so we should clear all opened page in fiery.
                            this.UnlockJob();
                        },   _model.GetErrorMessage(-3200));

                    }
                    else if(_model.CreateImageResult == -3002)
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            callerback.Invoke("StartOK", null);
                            // we will use this unlock job, so we should clear all opened page in fiery.
                            this.UnlockJob();
                        }, _model.GetErrorMessage(-3002));

                    }
                    else if (_model.CreateImageResult == 3)
                    {
                        // A create-image result of 3 uses a fixed message key rather than
                        // GetErrorMessage.
                        AsyncMessage.ShowErrorMessage((sender, ex) =>
                        {
                            callerback.Invoke("StartOK", null);
                            // we will use this unlock job, so we should clear all opened page in fiery.
                            this.UnlockJob();
                        }, "ie_page_not_find_error");
                    }
                    else if (_model.MemoryMsgErrorResult == IE_STATUS.IE_START_OPENED_ERROR)
                    {
                        // The IE_START_OPENED_ERROR memory result ends silently, with no message
                        // here.
                        callerback.Invoke("StartOK", null);
                        // we will use this unlock job, so we should clear all opened page in fiery.
                        this.UnlockJob();
                    }
                    else if (_model.ProgressStatus == (int)IE_STATUS.IE_GETORIGIIMAGE_ERROR)
                    {
                        AsyncMessage.ShowErrorMessage((sender, ex) =>
                        {
                            callerback.Invoke("StartOK", null);
                            // we will use this unlock job, so we should clear all opened page in fiery.
                            this.UnlockJob();
                        }, "InspectionEquipment_ImageData_Error");
                    }
                    else if (_model.ProgressStatus == (int)IE_STATUS.IE_START_PRETIFF_ERROR)
                    {
                        AsyncMessage.ShowErrorMessage((sender, ex) =>
                        {
                            callerback.Invoke("StartOK", null);
                            // we will use this unlock job, so we should clear all opened page in fiery.
                            this.UnlockJob();
                        }, "InspectionEquipment_LcdsInspectionPagesNull_Error");
                    }
                    else
                    {
                        // Any failure not matched above shows the generic service error before
                        // returning "StartOK" and unlocking.
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            callerback.Invoke("StartOK", null);
                            // we will use this unlock job, so we should clear all opened page in fiery.
                            this.UnlockJob();
                        },
                          "serviceCall_error");
                    }
                }
            });
        }
        #endregion Model

        /// <summary>
        /// Attached as a close handler once the lock is held; it releases the job and then runs the
        /// same double collection used at opening to free the closed editor's memory.
        /// </summary>
        private void _dialogView_Closed(object sender, EventArgs e)
        {
            UnlockJob();
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
            System.GC.Collect();
        }

        /// <summary>
        /// Asynchronous: the result only drives logging and messages, and callers do not wait for
        /// it before going on.
        /// </summary>
        private void UnlockJob()
        {
            Logger.Debug("Unlock Job id={0}", this.JobId);

            ServiceLocator.Job.UnlockJob(SystemConfiguration.Current.ClientUniqueID, this.JobId,
                result =>
                {
                    // JOB_ALREADY_LOCKED is only logged, while any other failure also shows the
                    // generic service error with no dismiss callback.
                    if (result == ServiceResult.OK)
                    {
                        Logger.Debug("Unlock Job id={0} success", this.JobId);
                    }
                    else if (result == ServiceResult.JOB_ALREADY_LOCKED)
                    {
                        // Job is locked by another client.
                        // Nothing to do
                        Logger.Error("Unlock Job id={0} failed, return={1}", this.JobId, result);
                    }
                    else
                    {
                        Logger.Error("Unlock Job id={0} failed, return={1}", this.JobId, result);
                        AsyncMessage.ShowErrorMessage(null,
                          "serviceCall_error");
                    }
                });
        }

        #region Operate Record
        /// <summary>
        /// Optional hook that records a job id and name as recently used.
        /// </summary>
        private Action<uint, string> addRecentlyUsedJobs { get; set; }
        private void AddRecentlyUsedJobs()
        {
            // When no action has been assigned, recording is skipped without error.
            if(this.addRecentlyUsedJobs != null)
            this.addRecentlyUsedJobs.Invoke(this.JobId, this.JobName);
        }
        #endregion Operate Record
    }
}
