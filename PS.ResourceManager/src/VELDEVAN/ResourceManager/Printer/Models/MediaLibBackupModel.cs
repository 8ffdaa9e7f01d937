/*
 * Runs a media-library backup on the print service and, when the backup is not kept local,
 * downloads the finished file to the client. Apply resets the shared flags, prepares the progress
 * dialog and its cancel behaviour, subscribes to the "BackupProgress" and "BackupEnd" server
 * events, and then calls StartBackup. StartBackup sends the request and handles the immediate
 * reply. The rest of the work is driven by the events: WaitBackupProgress advances the dialog, and
 * WaitBackupEnd unsubscribes both handlers, then finishes, downloads, or reports failure. Every
 * path that ends the operation removes both event handlers so that a later backup does not receive
 * stale callbacks.
 */
using System;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models.FileSelection;
using System.IO;
using VELDEVAN.Framework.Views;

namespace VELDEVAN.ResourceManager.Printer.Models
{
    /// <summary>
    /// Backup model limited to the "Media" category. The dialog, flags, file location and source
    /// type it uses come from the base model.
    /// </summary>
    public class MediaLibBackupModel : VELDEVAN.ResourceManager.ResourceSet.Models.BackupModelBase
    {
        /// <summary>
        /// Step counter shown in the progress dialog. It moves by one per successful progress event
        /// and stops at 99.
        /// </summary>
        private int _progress;

        public MediaLibBackupModel() : base()
        {

        }

        public override void Apply(Action<bool> completed)
        {
            // These flags are shared with the cancel handler and the download callbacks, so they
            // are reset before any events can arrive. _attr_result is cleared so that it can hold
            // the first error attribute of this run.
            isCompleted = false;
            isCanceled = false;
            _attr_result = 0;

            // An existing progress dialog is reused, and only its texts, buttons and handler are
            // reset below.
            if (null == _pDlg)
            {
                _pDlg = new ProgressDialogFactory();
            }
            string msg = MessageStrings.backup_progressing;
            _pDlg.SetMessage(msg, string.Format(MessageStrings.backup_progressing_post, 0));

            _pDlg.OKButtonsVisibility(false);
            _pDlg.CancelButtonsVisibility(true);
            _pDlg.IsIndeterminate(false);

            // When the user closes the dialog while isCompleted is still false, the handler stops
            // listening for progress and asks the service to cancel. isCanceled is set in either
            // case, so later download failures are reported as a cancel rather than an error.
            _pDlg.CanceledHandler = new System.EventHandler((sender, e) =>
            {
                Logger.Warn("MediaLib Backup ProgressView Closed");
                isCanceled = true;
                if (!isCompleted)
                {
                    ServiceLocator.Event.RemoveEventHandler("BackupProgress", WaitBackupProgress);
                    // If the cancel request itself fails, the client cannot tell what state the
                    // server backup is in. The error message's callback then shuts the whole
                    // application down.
                    ServiceLocator.SystemSetting.CancelBackup((result) =>
                    {
                        if (result != ServiceResult.OK)
                        {
                            AsyncMessage.ShowErrorMessage(
                                (s, AsyncMsg) =>
                                {
                                    System.Windows.Application.Current.Shutdown();
                                },
                                "backup_failed_restart_client");
                        }
                    });
                }
            });

            Logger.Info("MediaLibrary backup Start {0}", FolderPath + FileName);

            // The handlers are subscribed before the request is sent, so events raised right after
            // the backup starts are not lost. Each early-exit path in StartBackup removes them
            // again.
            ServiceLocator.Event.AddEventHandler("BackupProgress", WaitBackupProgress);
            ServiceLocator.Event.AddEventHandler("BackupEnd", WaitBackupEnd);

            StartBackup(completed);
        }


        /// <summary>
        /// isForce is false on the first attempt. It is true only on the retry after the user
        /// agrees to overwrite an existing file. A retry reuses the same completed callback and the
        /// event handlers that are already registered.
        /// </summary>
        private void StartBackup(Action<bool> completed, bool isForce = false)
        {
            PropArray arry = new PropArray();
            arry.Add("Media");
            
            PropDict dict = ToPropDict(false, isForce);
            dict.Add("Category", arry);
            dict.Add("Comment", "");

            // OK only means the backup has started. completed(true) fires here, and the actual end
            // of the backup arrives later through WaitBackupEnd.
            ServiceLocator.SystemSetting.StartBackup(dict, (result) =>
            {
                if (result == ServiceResult.OK)
                {
                    _pDlg.Show();
                    completed(true);
                }

                else if (result == ServiceResult.BackupAlreadyStarted)
                {
                    ServiceLocator.Event.RemoveEventHandler("BackupProgress", WaitBackupProgress);
                    ServiceLocator.Event.RemoveEventHandler("BackupEnd", WaitBackupEnd);
                    AsyncMessage.ShowWarningMessage(null, 1, "backup_duplicated");
                    completed(false);
                }
                else if (result == ServiceResult.ScheduleAlreadyStarted)
                {
                    ServiceLocator.Event.RemoveEventHandler("BackupProgress", WaitBackupProgress);
                    ServiceLocator.Event.RemoveEventHandler("BackupEnd", WaitBackupEnd);
                    AsyncMessage.ShowWarningMessage(null, 1, "backup_stopSchedule_failed");
                    completed(false);
                }
                else if (result == ServiceResult.FileAlreadyExist)
                {
                    // The event handlers are kept while the question is shown. Yes resends the
                    // request with force set. Any other answer unsubscribes the handlers and
                    // reports false.
                    AsyncMessage.ShowWarningMessage(
                        (s, e) =>
                        {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                StartBackup(completed, true);
                            }
                            else
                            {
                                ServiceLocator.Event.RemoveEventHandler("BackupProgress", WaitBackupProgress);
                                ServiceLocator.Event.RemoveEventHandler("BackupEnd", WaitBackupEnd);
                                completed(false);
                            }
                        },
                        12,
                        "common_resource_export_already_exist", FileName);
                }
                else
                {
                    Logger.Error("Start MediaLibrary Backup Error");
                    AsyncMessage.ShowErrorMessage(null, "backup_failed");
                    ServiceLocator.Event.RemoveEventHandler("BackupProgress", WaitBackupProgress);
                    ServiceLocator.Event.RemoveEventHandler("BackupEnd", WaitBackupEnd);
                    completed(false);
                }
            });
        }

        /// <summary>
        /// The server's Current, Total and Progress values are only logged. The bar follows the
        /// local counter instead. An event with a nonzero Result is logged and does not move the
        /// bar.
        /// </summary>
        protected override void WaitBackupProgress(VELDEVAN.Services.ServerEventArgs e)
        {
            int result = e.args.Get<int>("Result"); 

            if (result == 0)
            {
                int current = e.args.Get<int>("Current"); 
                int total = e.args.Get<int>("Total"); 
                int progress = e.args.Get<int>("Progress"); 

                Logger.Info("RscSet Backup Progress :{0}:{1}/{2}", progress, current, total);

                // Example: after 150 successful events _progress is 99, not 150. The bar therefore
                // never reaches 100 before the end event.
                if (_progress < 99) _progress++;

                if (null != _pDlg)
                {
                    _pDlg.SetProgressValue(_progress);
                    _pDlg.SetMessagePost(string.Format(MessageStrings.backup_progressing_post, _progress.ToString()));
                }
            }
            else
            {
                int attr = 0;
                if (e.args.Contains("Attr")) attr = e.args.Get<int>("Attr"); 
                Logger.Error("Restore Progress Error:{0} : {1}", result, attr);

                // Only the first nonzero attribute is kept. If the first error has Attr 5 and a
                // later one has Attr 7, _attr_result stays 5. An error with no Attr leaves it at
                // 0, so a later error can still set it.
                if (_attr_result == 0)
                {
                    _attr_result = attr;
                }
            }            
        }

        /// <summary>
        /// The end of the backup. The handlers are removed first so that nothing else updates the
        /// dialog. A nonzero Result closes the dialog and reports failure.
        /// </summary>
        protected void WaitBackupEnd(VELDEVAN.Services.ServerEventArgs e)
        {
            int result = e.args.Get<int>("Result"); 
            ServiceLocator.Event.RemoveEventHandler("BackupProgress", WaitBackupProgress);
            ServiceLocator.Event.RemoveEventHandler("BackupEnd", WaitBackupEnd);

            if (result == 0)
            {
                // For a Local source the backup needs no download, so success is reported
                // immediately.
                if (SourceType == FileSelectionSourceType.Local)
                {
                    Logger.Info("Backup Success");
                    _pDlg.Close();
                    AsyncMessage.ShowInformationMessage(null, "backup_success");
                }
                else 
                {
                    _pDlg.SetMessagePre(MessageStrings.backup_downloading);
                    _pDlg.SetProgressValue(0);
                    _pDlg.SetMessagePost(string.Format(MessageStrings.backup_progressing_post, 0));

                    // The cancel button is hidden during the download. Cancellation is polled
                    // through isDownloadCancel instead.
                    _pDlg.CancelButtonsVisibility(false);

                    ulong fileSize = e.args.Get<ulong>("FileSize"); 
                    FileStream fileStream = null;
                    DateTime start = DateTime.Now;
                    try
                    {
                        // The local path is built by plain concatenation, so FolderPath must end
                        // with a directory separator. FileMode.Create overwrites any existing
                        // file.
                        fileStream = new FileStream(FolderPath + FileName, FileMode.Create);
                        ServiceLocator.File.DownloadAndSave("/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString()
                                + "/Backup/" + FileName, fileStream,
                        (currentBytes) =>
                        {
                            // currentBytes is multiplied by 100 before dividing by fileSize, using
                            // integer division. Example: 3,000 of 8,000 bytes gives 300,000 /
                            // 8,000 = 37.
                            int progress = (int)Math.Round((double)((ulong)(currentBytes * 100) / fileSize));
                            _pDlg.SetProgressValue(progress);
                            TimeSpan sp_pass = DateTime.Now - start;
                            // The remaining time is elapsed × total / done − elapsed, rounded up
                            // to whole seconds. Example: 10 s elapsed at 2,000 of 8,000 bytes
                            // gives 40 − 10 = 30 s.
                            TimeSpan sp_remaining = TimeSpan.FromSeconds(Math.Ceiling(sp_pass.TotalSeconds * fileSize / currentBytes - sp_pass.TotalSeconds)); 
                            _pDlg.SetMessagePost(string.Format(MessageStrings.download_remainingTime, progress.ToString(), sp_remaining.ToString()));
                        },
                        (result_download) =>
                        {
                            _pDlg.Close();
                            if (result_download == ServiceResult.OK)
                            {
                                Logger.Info("Download Success");
                                _pDlg.Close();
                                AsyncMessage.ShowInformationMessage(null, "backup_success");
                            }
                            else
                            {
                                // A failed or cancelled download leaves a partial local file,
                                // which is deleted. A failure to delete is only logged.
                                try
                                {
                                    if (File.Exists(FolderPath + FileName))
                                    {
                                        File.Delete(FolderPath + FileName);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Logger.Error("Exeption: {0}", ex.ToString());
                                }
                                if (isCanceled) AsyncMessage.ShowInformationMessage(null, "backup_cancel");
                                else
                                {
                                    Logger.Info("Download Fail");
                                    _pDlg.Close();
                                    AsyncMessage.ShowErrorMessage(null, "backup_download_error");
                                }
                            }
                                // On both success and failure, the server-side backup folder for
                                // this client is removed afterwards. The result of that removal is
                                // ignored.
                                ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/Backup/",
                                    (removeResult) => { });
                        },
                        () =>
                        {
                            // The download keeps running until this predicate returns true.
                            return isDownloadCancel();
                        });
                    }
                    catch (UnauthorizedAccessException)
                    {
                        // The local file could not be opened for writing. The user is shown the
                        // path, any leftover file is removed, and the server folder is cleaned up
                        // as in the other failure paths.
                        _pDlg.Close();
                        
                        AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", FolderPath + FileName);
                        try
                        {
                            if (File.Exists(FolderPath + FileName))
                            {
                                File.Delete(FolderPath + FileName);
                            }
                        }
                        catch (Exception ex2)
                        {
                            Logger.Error("Exeption: {0}", ex2.ToString());
                        }

                        ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/Backup/",
                            (removeResult) => { });
                    }
                    catch (Exception ex)
                    {
                        // Any other failure while opening the file or starting the download. The
                        // stream is closed before the file is deleted, so that an open handle does
                        // not block File.Delete.
                        _pDlg.Close();
                        
                        if (fileStream != null)
                        {
                            fileStream.Close();
                        }
                        Logger.Error("Exeption: {0}", ex.ToString());
                        
                        AsyncMessage.ShowErrorMessage(null, "common_file_generalException", FolderPath + FileName);
                        try
                        {
                            if (File.Exists(FolderPath + FileName))
                            {
                                File.Delete(FolderPath + FileName);
                            }
                        }
                        catch (Exception ex2)
                        {
                            Logger.Error("Exeption: {0}", ex2.ToString());
                        }

                        ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/Backup/",
                            (removeResult) => { });
                    }
                }
            }
            else
            {
                // The server reported failure, so nothing is downloaded.
                _pDlg.Close();
                AsyncMessage.ShowErrorMessage(null, "backup_failed");
            }
        }
    }
}
