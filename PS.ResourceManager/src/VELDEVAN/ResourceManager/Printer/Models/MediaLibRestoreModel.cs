/*
 * Restores the printer's media library from a backup file. When the source type is Location, the
 * selected path is passed to the service as it is; otherwise the local file is first uploaded to a
 * per-client temporary folder. Apply resets the cancel and error state and builds a restore
 * request whose Category names only "Media". It subscribes WaitRestoreProgress and WaitRestoreEnd
 * to the service's restore events and starts the restore, with a progress dialog tracking upload
 * and restore. WaitRestoreEnd unsubscribes both handlers, reports the outcome, dispatches a media
 * library refresh on success and removes the temporary folder. The cancel buttons set _isCanceled,
 * which the upload polls through IsCancel and which later chooses the end message.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.IO;
using System.Windows;
using System.Windows.Threading;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.Models;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Printer.Views;
using VELDEVAN.Foundation;

namespace VELDEVAN.ResourceManager.Printer.Models {
    public class MediaLibRestoreModel : ResourceSet.Models.RestoreModelBase {
        public MediaLibRestoreModel() : base() {
        }

        /// <summary>
        /// リストアを行う
        /// </summary>
        /// <param name="completed">リストア実行指示が成功・失敗したかを通知するコールバック</param>
        public override void Apply(Action<bool> completed) {

            // _attr_result keeps only the first non-zero Attr from an error progress event, so it
            // is cleared before each run. _isCanceled is cleared so that a cancel from an earlier
            // run neither stops this upload nor turns this run's end message into a cancellation
            // notice.
            _attr_result = 0;
            _isCanceled = false;

            // Used for the start log and for the File.Exists check; both branches below rebuild
            // the same folder-plus-name path on their own.
            string selectedResource = this.SelectedFolder.FullName + "/" + this.SelectedFile.Name;

            PropArray propArr = new PropArray();

            propArr.Add("Media");

            Logger.Info("Media Library Restore Start : {0}", selectedResource);

            if (this.SourceType == FileSelectionSourceType.Location) {
                PropDict dict = ToPropDict(false, this.SelectedFolder.FullName + "/" + this.SelectedFile.Name, false);
                dict.Add("Category", propArr);
                // The handlers are registered before StartRestore so that events raised right
                // after the start are not missed; if the start is refused they are removed again
                // before the message is shown.
                ServiceLocator.Event.AddEventHandler(nameof(PrintServiceEvents.RestoreEnd), WaitRestoreEnd);
                ServiceLocator.Event.AddEventHandler(nameof(PrintServiceEvents.RestoreProgress), WaitRestoreProgress);
                ServiceLocator.SystemSetting.StartRestore(dict, startResult => {
                    if (startResult == ServiceResult.OK) {
                        // true here only means the start request was accepted; the restore's own
                        // result arrives later through WaitRestoreEnd.
                        completed(true);

                        // The dialog is created once and reused by later runs of Apply on the same
                        // model.
                        if (pDlg == null) {
                            pDlg = new ProgressDialogFactory();
                        }
                        this.pDlg.SetMessage(MessageStrings.restore_progressing, string.Format(MessageStrings.restore_progressing_post, "0"));

                        this.pDlg.OKButtonsVisibility(false);
                        this.pDlg.CancelButtonsVisibility(true);
                        this.pDlg.IsIndeterminate(false);
                        // OnDClosed sends CancelRestore straight away, because in this branch no
                        // upload comes before the restore.
                        this.pDlg.CanceledHandler = OnDClosed;

                        this.pDlg.Show(null);

                    } else {
                        ServiceLocator.Event.RemoveEventHandler(nameof(PrintServiceEvents.RestoreEnd), WaitRestoreEnd);
                        ServiceLocator.Event.RemoveEventHandler(nameof(PrintServiceEvents.RestoreProgress), WaitRestoreProgress);
                        completed(false);

                        // A refused start is split into three messages: a restore already running,
                        // Cannot_Cancel, and every other result as a general restore failure.
                        if (startResult == ServiceResult.Duplicated_Job) {
                            AsyncMessage.ShowWarningMessage(null, 1, "restore_duplicated");
                        } else if (startResult == ServiceResult.Cannot_Cancel) {
                            AsyncMessage.ShowWarningMessage(null, 1, "backup_stopSchedule_failed");
                            completed(false);
                        } else {
                            AsyncMessage.ShowErrorMessage(null, "restore_failed");
                        }
                    }
                });

            } else {

                // A local source is checked on disk before any request is sent; a missing file
                // ends the run with completed(false) and no dialog.
                if (!File.Exists(selectedResource)) {
                    Logger.Error("File Not Exist");
                    AsyncMessage.ShowErrorMessage(null, "restore_invalid_file");
                    completed(false);
                    return;
                }

                // Upload target /UI/<ClientUniqueID>/Restore/. WaitRestoreEnd rebuilds this exact
                // path to delete the folder, so the two must stay identical.
                string tmpFolder = "/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/Restore/";
                string tmpFilePath = tmpFolder + this.SelectedFile.Name;

                PropDict dict = ToPropDict(false, tmpFilePath, false);
                dict.Add("Category", propArr);

                try {
                    // completed(true) is reported before the file is even opened; every later
                    // failure in this branch is shown as a message only and never reaches the
                    // callback.
                    completed(true);
                    FileStream fs = new FileStream(this.SelectedFolder.FullName + "/" + this.SelectedFile.Name, FileMode.Open, FileAccess.Read);
                    if (pDlg == null) {
                        pDlg = new ProgressDialogFactory();
                    }
                    pDlg.SetMessagePre(MessageStrings.restore_upload_progressing);
                    pDlg.OKButtonsVisibility(false);
                    pDlg.CancelButtonsVisibility(true);
                    pDlg.IsIndeterminate(false);
                    // OnClosed is used instead of OnDClosed: it sends CancelRestore only after the
                    // upload has finished, and before that the upload stops by polling IsCancel.
                    pDlg.CanceledHandler = OnClosed;

                    pDlg.Show(null);
                    // The start time feeds the remaining-time estimate in the progress callback.
                    var start = DateTime.Now;
                    _isUploadCompleted = false;
                    // Upload receives the server path, the open stream, a progress callback, a
                    // completion callback, two zero arguments and IsCancel as the cancel check.
                    ServiceLocator.File.Upload(
                              tmpFilePath
                            , fs
                            , (progress, curr, total)=>{
                                    pDlg.SetProgressValue(progress);
                                    var elapsed = DateTime.Now - start;
                                    // Remaining time is elapsed × total / curr − elapsed, rounded
                                    // up to whole seconds. For example, 10 s elapsed with 25 of
                                    // 100 units sent gives 10 × 4 − 10 = 30 s.
                                    var timeSpan = TimeSpan.FromSeconds(Math.Ceiling( elapsed.TotalSeconds * (((double)total) / curr) - elapsed.TotalSeconds));
                                    pDlg.SetMessagePost(string.Format(MessageStrings.restore_upload_progressing_post, progress, timeSpan.ToString()));
                              }
                            , (upResult)=>{
                                #region アップロード完了時
                                if(upResult == ServiceResult.OK){
                                    // In this branch the restore events are subscribed only after
                                    // a successful upload, so nothing is listening during the
                                    // upload itself.
                                    ServiceLocator.Event.AddEventHandler(nameof(PrintServiceEvents.RestoreEnd), WaitRestoreEnd);
                                    ServiceLocator.Event.AddEventHandler(nameof(PrintServiceEvents.RestoreProgress), WaitRestoreProgress);

                                    // From here on, OnClosed sends CancelRestore instead of
                                    // relying on the upload's cancel check.
                                    _isUploadCompleted = true;
                                    ServiceLocator.SystemSetting.StartRestore(dict, startResult => {
                                        if (startResult == ServiceResult.OK) {
                                            pDlg.SetMessage(MessageStrings.restore_progressing, string.Format(MessageStrings.restore_progressing_post, "0"));
                                            pDlg.OKButtonsVisibility(false);
                                            pDlg.CancelButtonsVisibility(true);
                                            pDlg.IsIndeterminate(false);
                                            // The bar still shows the upload percentage, so it is
                                            // reset to 0, and _progress restarts the count used by
                                            // WaitRestoreProgress.
                                            pDlg.SetProgressValue(0);
                                            _progress = 0;

                                        } else {
                                            // On a refused start the uploaded copy is deleted,
                                            // both handlers are removed and the dialog is closed
                                            // before the message chooses between duplicated job,
                                            // Cannot_Cancel and general failure.
                                            ServiceLocator.File.RemoveTempFolder(tmpFolder, removeResult => { });

                                            ServiceLocator.Event.RemoveEventHandler(nameof(PrintServiceEvents.RestoreEnd), WaitRestoreEnd);
                                            ServiceLocator.Event.RemoveEventHandler(nameof(PrintServiceEvents.RestoreProgress), WaitRestoreProgress);
                                            pDlg.Close();

                                            if (startResult == ServiceResult.Duplicated_Job) {
                                                AsyncMessage.ShowWarningMessage(null, 1, "restore_duplicated");
                                            } else if (startResult == ServiceResult.Cannot_Cancel) {
                                                AsyncMessage.ShowWarningMessage(null, 1, "backup_stopSchedule_failed");
                                            } else {
                                                AsyncMessage.ShowErrorMessage(null, "restore_failed");
                                            }

                                            ServiceLocator.File.RemoveTempFolder(tmpFolder, removeResult => { });
                                        }
                                    });
                                    return;
                                }
                                #endregion

                                // Cancellation is checked before any error code, so a cancelled
                                // upload only removes the temp folder and closes the dialog, with
                                // no error message.
                                if(_isCanceled){
                                    Logger.Info("Upload Cancel");
                                    ServiceLocator.File.RemoveTempFolder(tmpFolder, removeResult => {
                                        pDlg.Close();
                                    });
                                    return;
                                }

                                #region ネットワークエラー
                                // Cancelled_Upload without a user cancel is reported as a network
                                // error naming the file.
                                if(upResult == ServiceResult.Cancelled_Upload){
                                    Logger.Error("failed to upload");
                                    ServiceLocator.File.RemoveTempFolder(tmpFolder, removeResult => {
                                        pDlg.Close();
                                        AsyncMessage.ShowErrorMessage(null, "common_file_upload_network_error", SelectedFile.Name);
                                    });
                                    return;
                                }
                                #endregion

                                #region アップロードサイズ超過エラー
                                // RequestUriTooLong gets its own message naming the file; as in
                                // the other failure paths, the dialog closes and the message
                                // appears only inside the RemoveTempFolder callback.
                                if (upResult == ServiceResult.RequestUriTooLong)
                                {
                                    Logger.Error("Request URI Too Long");
                                    ServiceLocator.File.RemoveTempFolder(tmpFolder, removeResult => {
                                        pDlg.Close();
                                        AsyncMessage.ShowErrorMessage(null, "common_file_upload_request_uri_too_long", SelectedFile.Name);
                                    });
                                    return;
                                }
                                #endregion
                                // Any other non-OK result is reported as a general upload error.
                                ServiceLocator.File.RemoveTempFolder(tmpFolder, removeResult => {
                                    pDlg.Close();
                                    AsyncMessage.ShowErrorMessage(null, "restore_upload_error");
                                });
                              }
                            , 0
                            , 0
                            , IsCancel
                    );

                } catch (Exception ex) {
                    // An exception from opening the file or starting the upload is logged and
                    // shown as an upload error. completed has already received true, and no
                    // restore handlers have been registered yet.
                    Logger.Error(ex.ToString());
                    if (pDlg != null) pDlg.Close();
                    AsyncMessage.ShowErrorMessage(null, "restore_upload_error");
                }

            }

        }

        /// <summary>
        /// Polled by the upload to learn whether the user pressed cancel.
        /// </summary>
        public bool IsCancel() {
            return _isCanceled;
        }

        /// <summary>
        /// Result 0 is a normal progress report. The server's Current, Total and Progress are only
        /// logged; the dialog shows _progress instead, which rises by one per event and stops at
        /// 99. After 150 events the bar reads 99, and the dialog closes when the restore ends.
        /// </summary>
        protected override void WaitRestoreProgress(ServerEventArgs e) {

            var res = e.args.Get<int>("Result");

            switch (res) {
                case 0:
                    var current = e.args.Get<int>("Current");
                    var total = e.args.Get<int>("Total");
                    var progress = e.args.Get<int>("Progress");
                    Logger.Info("Backup Progress :{0}:{1}/{2}", progress, current, total);
                    if (_progress < 99) _progress++;
                    if (pDlg != null) {
                        this.pDlg.SetProgressValue(_progress);
                        this.pDlg.SetMessagePost(string.Format(MessageStrings.backup_progressing_post, _progress.ToString()));
                    }
                    break;

                default:
                    // Attr is optional and counts as 0 when absent. Only the first non-zero Attr
                    // is kept in _attr_result, so a later error cannot overwrite it.
                    var attr = 0;
                    if (e.args.Contains("Attr")) {
                        attr = e.args.Get<int>("Attr");
                    }

                    Logger.Error("Restore Progress Error:{0} : {1}", res, attr);
                    if (_attr_result == 0) {
                        _attr_result = attr;
                    }
                    break;
            }

        }

        /// <summary>
        /// Both handlers are removed first so that a later Apply, which adds them again, does not
        /// get duplicate calls. After a user cancel the dialog is not closed here.
        /// </summary>
        protected override void WaitRestoreEnd(ServerEventArgs e) {
            Logger.Info("Restore End");
            ServiceLocator.Event.RemoveEventHandler(nameof(PrintServiceEvents.RestoreEnd), WaitRestoreEnd);
            ServiceLocator.Event.RemoveEventHandler(nameof(PrintServiceEvents.RestoreProgress), WaitRestoreProgress);
            if (!_isCanceled) {
                pDlg.Close();
            }

            // On Result 0 a success message is shown and a MediaLib_Refresh event with an empty
            // SelResName is dispatched through the event service to its listeners.
            switch (e.args.Get<int>("Result")) {
                case 0:
                    AsyncMessage.ShowInformationMessage(null, "restore_success_no_reboot");
                    Logger.Info("Restore successfully completed");
                    PropDict dict = new PropDict();
                    dict.Add("SelResName", "");

                    var sevent = new ServerEvent() {
                        type = PrintServiceEvents.MediaLib_Refresh.ToString(),
                        args = dict
                    };

                    ServiceLocator.Event.DispatchEvent(sevent);

                    break;
                default:
                    // A non-zero Result after the user cancelled is shown as a cancellation notice
                    // rather than a failure.
                    if (_isCanceled) {
                        AsyncMessage.ShowInformationMessage(null, "restore_cancel");
                    } else {
                        AsyncMessage.ShowErrorMessage(null, "restore_failed");
                    }

                    break;
            }

            // The folder path matches the one built in Apply. It is removed for both outcomes,
            // including Location runs where nothing was uploaded.
            var tmpFolder = "/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/Restore/";
            ServiceLocator.File.RemoveTempFolder(tmpFolder, (removeResult) => {
            });
        }

        /// <summary>
        /// Asks the service to restart; a non-OK result is logged and shown as an error, and
        /// success is only logged.
        /// </summary>
        private void RestartService() {
            ServiceLocator.General.RestartService(result => {
                if (result != ServiceResult.OK) {
                    Logger.Error("RestartService error: {0}", result);
                    AsyncMessage.ShowErrorMessage(null, "restartService_error");
                } else {
                    Logger.Info("RestartService succeeded");
                }
            });

        }

        /// <summary>
        /// User Clicks Cancel to cancel Restore
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDClosed(object sender, EventArgs e) {
            // Used when no upload comes first: it marks the run cancelled and asks the service to
            // cancel at once. The cancel result is ignored, and the outcome comes through
            // RestoreEnd.
            Logger.Warn("Restore ProgressView Closed");
            _isCanceled = true;

            ServiceLocator.SystemSetting.CancelRestore(res => {
            });
        }
        private void OnClosed(object sender, EventArgs e) {
            Logger.Warn("Restore ProgressView Closed");
            _isCanceled = true;

            // Before the upload completes no restore exists on the service, so the flag alone
            // stops the upload through IsCancel.
            if (_isUploadCompleted) {
                ServiceLocator.SystemSetting.CancelRestore(cancelResult => {
                });
            }
        }
    }
}
