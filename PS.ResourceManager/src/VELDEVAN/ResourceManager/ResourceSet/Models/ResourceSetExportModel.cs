/*
 * Exports one resource set as a zip file by driving a backup job through
 * ServiceLocator.SystemSetting and, when the target is not the HDD, downloading the finished file
 * into a local folder. Apply names the file and calls StartBackup, which opens a progress dialog
 * once the job is accepted. The job then reports through the BackupProgress, BackupCancel and
 * BackupEnd events, which AddEventHandler routes to WaitBackupProgress, WaitBackupCancel and
 * WaitBackupEnd and which RemoveEventHandler unhooks. The private Status field is the state these
 * methods share: StartBackup sets Execute, a progress of 100 sets Completed, the cancel button
 * sets Cancel, a failed progress report sets Error, and UnExecute makes all three handlers ignore
 * further events. Every branch of WaitBackupEnd except the default one asks to remove the
 * per-client temporary Backup folder.
 */
using System;
using System.Windows.Controls;
using System.IO;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.ResourceSet.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.ResourceSet.Models
{
    /// <summary>
    /// リソースセットエクスポートモデルクラス
    /// </summary>
    public class ResourceSetExportModel : BackupModelBase
    {
        /// <summary>
        /// Get Resource Set Name
        /// </summary>
        public string ResourceSetName 
        {
            get
            {
                // Returns the rscSetName value that the constructor copied from the item, so this
                // name is fixed for the life of the model.
                return this.rscSetName;
            }
        }

        /// <summary>
        /// Get Resource Set Comment
        /// </summary>
        public string ResourceSetComment
        {
            // Set only in the constructor from the item's Comment.
            get;
            private set;
        }

        /// <summary>
        /// Status
        /// </summary>
        private StatusType Status;

        /// <summary>
        /// ResourceSetExport Constructor
        /// </summary>
        /// <param name="item"></param>
        public ResourceSetExportModel(ResourceSetItemModel item)
        {
            // 対象バックアップリソースセット名称
            this.rscSetName = item.ResourceSetName;
            // 対応リソースセットコメント
            this.ResourceSetComment = item.Comment;
        }

        /// <summary>
        /// Export Resource Set with Backup Method 
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            // The zip name is the set name plus an extension, for example "Default" becomes
            // "Default.zip". Later paths join FolderPath and FileName with no separator, so
            // FolderPath must already end with one.
            this.FileName = this.rscSetName + ".zip";
            Logger.Info("RscSetBackup Start {0}", this.FolderPath + this.FileName);

            // ログを記録する
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.ExportFileFromResourceSet, this.rscSetName);

            // Apply returns as soon as the start request is sent. The rest of the export runs in
            // the StartBackup callback and in the event handlers.
            this.StartBackup(completed);
        }

        /// <summary>
        /// Wait Backup Progress
        /// </summary>
        /// <param name="e"></param>
        protected override void WaitBackupProgress(ServerEventArgs e)
        {
            // Events are ignored before the job starts, after it is reset, and after the user
            // cancels. In the cancelled case the reply is handled by WaitBackupCancel and
            // WaitBackupEnd instead.
            if (this.Status == StatusType.UnExecute
                || this.Status == StatusType.Cancel)
            {
                return;
            }

            // ErrorCode is read on every event but is used only by the failure branch, where
            // ShowErrorDialog turns it into a message.
            int resultValue = e.args.Get<int>("Result");
            int errCode = e.args.Get<int>("ErrorCode");

            // Any Result other than 0 is treated as failure of the whole job.
            if (resultValue == 0)
            {
                int progress = e.args.Get<int>("Progress");
                String filePath = e.args.Get<String>("Path");

                Logger.Info("RscSet Backup Progress :{0}:{1}", progress, filePath);

                // A progress event can arrive only once StartBackup has received OK and created
                // _pDlg. Without this check, an early event would dereference a missing dialog.
                if (this._pDlg != null)
                {
                    //プログレスが100に達したのであれば、終了リクエストを送る
                    if (progress == 100)
                    {
                        // Completed has to be set before EndBackup so that the BackupEnd event
                        // that follows is handled by the Completed branch of WaitBackupEnd. The
                        // first argument tells EndBackup whether the destination is the HDD.
                        this.Status = StatusType.Completed;
                        ServiceLocator.SystemSetting.EndBackup(
                            this.SourceType == FileSelectionSourceType.HDD,
                            (endResult) =>
                            {
                                // 終了リクエスト送信に成功したか
                                if (endResult != ServiceResult.OK)
                                {
                                    // If the end request fails, the dialog closes and
                                    // DefaultErrorDialog resets Status to UnExecute, so a later
                                    // BackupEnd event is ignored.
                                    this._pDlg.Close();
                                    this.DefaultErrorDialog();
                                }
                            }
                        );

                        // At 100 the method returns without calling ContinueBackup, so the job is
                        // only asked to end, not to go on.
                        return;
                    }

                    // プログレスの値をセットする
                    this._pDlg.SetProgressValue(progress);
                    // The post message shows the percentage, for example "45" for a progress of
                    // 45.
                    this._pDlg.SetMessagePost(string.Format(MessageStrings.backup_progressing_post, progress.ToString()));
                    // Every progress report below 100 must be acknowledged with ContinueBackup. If
                    // that acknowledgement is refused, the job is cancelled.
                    ServiceLocator.SystemSetting.ContinueBackup ( contResult =>
                        {
                            if (contResult != ServiceResult.OK)
                            {
                                // This cancel follows a failed continue request. Status is not
                                // changed here, so it remains Execute until a later event or
                                // DefaultErrorDialog changes it.
                                ServiceLocator.SystemSetting.CancelBackup(
                                    (cancelRes) =>
                                    {
                                        Logger.Error("RscSet Backup Cancel Request");
                                        // 終了リクエスト送信に成功したか
                                        if (cancelRes != ServiceResult.OK)
                                        {
                                            this._pDlg.Close();
                                            this.DefaultErrorDialog();
                                        }
                                    }
                                );
                            }
                        }
                    );
                }
            }
            else
            {
                // Failure branch: the dialog is closed and the error code is shown before the job
                // is cancelled.
                Logger.Error("RscSet Backup Progress Error:{0}", resultValue);

                this._pDlg.Close();
                ShowErrorDialog(errCode);

                // With Status set to Error, a later BackupEnd event falls into the default branch
                // of WaitBackupEnd, which only closes the dialog and resets Status.
                this.Status = StatusType.Error;

                ServiceLocator.SystemSetting.CancelBackup(
                    (cancelRes) =>
                    {
                        // 終了リクエスト送信に成功したか
                        if (cancelRes != ServiceResult.OK)
                        {
                            // If the cancel request itself fails, Status becomes UnExecute, so the
                            // handlers ignore any further events for this job.
                            this.Status = StatusType.UnExecute;
                        }
                    }
                );
            }
        }

        /// <summary>
        /// Wait Backup End
        /// </summary>
        /// <param name="e"></param>
        protected override void WaitBackupEnd(ServerEventArgs e)
        {
            // Cancel is not filtered out here, unlike in WaitBackupProgress, because the end event
            // of a cancelled job still has to show the cancel message and clean up.
            if (this.Status == StatusType.UnExecute)
            {
                return;
            }

            Logger.Info("RscSet Backup End");

            int resultValue = e.args.Get<int>("Result");
            string filePath = e.args.Get<String>("Path");
            // Size is the byte count of the produced file. It is used for the free-space check and
            // as the denominator of the download progress.
            long fileSize = e.args.Get<long>("Size");

            // Keeps only the part after the last "/". For example, "/UI/x/Backup/Set.zip" gives
            // "Set.zip". A path with no "/" gives -1 + 1 = 0, so the whole string is kept.
            string backupFileUrl = filePath.Substring(filePath.LastIndexOf("/") + 1);

            switch (this.Status)
            {
                //キャンセルの場合
                case StatusType.Cancel:
                    // Cancel branch: the user pressed cancel in the progress dialog, so the cancel
                    // message is shown and the temporary files are dropped.
                    AsyncMessage.ShowInformationMessage(null, "resourceset_exportcancel");

                    // 一時ファイルがあれば、削除する
                    ServiceLocator.File.RemoveTempFolder("/UI/"+ SystemConfiguration.Current.ClientUniqueID +"/Backup/", (removeResult) =>
                    {
                    });

                    // Status is reset at once so that any further events for this job are ignored.
                    this.Status = StatusType.UnExecute;

                    break;
                // Completed means progress reached 100 and EndBackup was sent. The Result in this
                // event still decides whether the file is usable.
                case StatusType.Completed:
                    //エクスポートがエラー終了の場合
                    if (resultValue != 0)
                    {
                        this._pDlg.Close();

                        Logger.Error("Export Error : FileName={0},  error={1}", this.FileName, resultValue);
                        // Result 20 selects the disk-full message. Every other non-zero result
                        // gets the general export error message.
                        if (resultValue == 20)
                        {
                            AsyncMessage.ShowErrorMessage(null, "resourceset_DiskFull_Export_Error", this.FileName);
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage(null, "resourceset_Export_Error", this.FileName);
                        }

                        // 一時ファイルがあれば、削除する
                        ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/Backup/", (removeResult) =>
                        {
                        });

                        // Status is reset before the early return, because that return skips the
                        // reset at the end of the method.
                        this.Status = StatusType.UnExecute;
                        return;
                    }

                    //エクスポート先がHDDの場合
                    if (this.SourceType == FileSelectionSourceType.HDD)
                    {
                        Logger.Info("RscSet Backup Success");

                        // dClose is declared first and assigned next so the lambda can be
                        // referenced when it is attached to the progress view's Closed event.
                        EventHandler dClose = null;
                        dClose = (s, e1) =>
                        {
                            // The success message is hooked to the owning Dialog's Closed event
                            // before that dialog is closed. The message therefore appears only
                            // after both the progress view and the owning dialog are gone.
                            this.Dialog.Closed += (s2, e2) =>
                            {
                                AsyncMessage.ShowInformationMessage(null, "resourceset_exportsuccess");
                            };
                            this.Dialog.Close();
                        };

                        // The handler must be attached before Close is called, or the Closed event
                        // would fire with no handler and the owning Dialog would stay open.
                        this._pDlg.DialogView.Closed += dClose;
                        this._pDlg.Close();

                        // 一時ファイルがあれば、削除する
                        ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/Backup/", (removeResult) =>
                        {
                        });
                    }
                    // ダウンロードするファイル
                    else
                    {
                        // Download branch: the same progress dialog is reused, reset to 0 and
                        // relabelled for the download.
                        this._pDlg.SetMessagePre(MessageStrings.backup_downloading);
                        this._pDlg.SetProgressValue(0);
                        this._pDlg.SetMessagePost(string.Format(MessageStrings.backup_progressing_post, "0"));

                        // The cancel button is hidden during the download. From here on,
                        // cancellation is decided only by isDownloadCancel.
                        this._pDlg.CancelButtonsVisibility(false);

                        // Free space is measured on the drive root of FolderPath. For example,
                        // "C:\Exports\" is checked on "C:\".
                        long freeSpace = new DriveInfo(Path.GetPathRoot(this.FolderPath)).TotalFreeSpace;

                        // ダウンロードサイズが空きディスク領域より大きい場合
                        if (freeSpace < fileSize)
                        {
                            this._pDlg.Close();
                            Logger.Error("Error DiskFull: FileName={0}, fileSize={1}, freeSpace={2}", this.FileName, fileSize, freeSpace);
                            AsyncMessage.ShowErrorMessage(null, "resourceset_DiskFull_Export_Error", this.FileName);

                            // 一時ファイルがあれば、削除する
                            ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/Backup/", (removeResult) =>
                            {
                            });

                            this.Status = StatusType.UnExecute;
                            return;
                        }

                        FileStream fs = null;
                        DateTime start = DateTime.Now;

                        try
                        {
                            // FileMode.Create replaces an existing file of the same name or
                            // creates a new one. It is also the likely source of the
                            // UnauthorizedAccessException handled below.
                            fs = new FileStream(this.FolderPath + this.FileName, FileMode.Create);

                            // The server path is rebuilt from the client's temporary Backup folder
                            // and the file name cut from the reported Path.
                            ServiceLocator.File.DownloadAndSave("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/Backup/" + backupFileUrl, fs,
                                (long currentBytes) =>
                                {
                                    // currentBytes * 100 / fileSize is long division, done before
                                    // the cast, so the percentage is already truncated. For
                                    // example, 1,500 of 4,000 bytes gives 150000 / 4000 = 37.
                                    int progress = (int)Math.Round((double)(currentBytes * 100 / fileSize));
                                    this._pDlg.SetProgressValue(progress);

                                    TimeSpan interval = DateTime.Now - start;

                                    // The remaining time is the projected total time minus the
                                    // elapsed time. For example, 10 s elapsed at 25% gives 10 * 4
                                    // - 10 = 30 s, rounded up to whole seconds.
                                    TimeSpan timeSpan = TimeSpan.FromSeconds(Math.Ceiling(interval.TotalSeconds * fileSize / currentBytes - interval.TotalSeconds));

                                    this._pDlg.SetMessagePost(string.Format(MessageStrings.download_remainingTime, progress.ToString(), timeSpan.ToString()));
                                },
                                (result_download) =>
                                {
                                    // ダウンロードが成功した場合
                                    if (result_download == ServiceResult.OK)
                                    {
                                        Logger.Info("Download Success");

                                        // Same close chain as in the HDD branch, so the success
                                        // message appears only after the owning Dialog has closed.
                                        EventHandler dClose = null;
                                        dClose = (s, e1) =>
                                        {
                                            this.Dialog.Closed += (s2, e2) =>
                                            {
                                                AsyncMessage.ShowInformationMessage(null, "resourceset_exportsuccess");
                                            };
                                            this.Dialog.Close();
                                        };

                                        // プログレスが出来立ての場合と、クローズ要求中の場合を区別する
                                        if (this._pDlg.DialogView != null && !this._pDlg.IsClosed)
                                        {
                                            this._pDlg.DialogView.Closed += dClose;
                                            this._pDlg.Close();
                                        }
                                        else
                                        {
                                            dClose.Invoke(this._pDlg, EventArgs.Empty);
                                        }
                                    }
                                    else
                                    {
                                        try
                                        {
                                            // A failed download leaves a partial file. It is
                                            // deleted, and any error from the delete is only
                                            // logged so that the user still sees the download
                                            // error.
                                            if (File.Exists(this.FolderPath + this.FileName))
                                            {
                                                File.Delete(this.FolderPath + this.FileName);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            Logger.Error("Exeption: {0}", ex.ToString());
                                        }

                                        Logger.Info("Download Fail");
                                        this._pDlg.Close();
                                        AsyncMessage.ShowErrorMessage(null, "backup_download_error");
                                    }

                                    // This runs after both success and failure, so the temporary
                                    // folder is removed whatever the download result.
                                    ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/Backup/", (removeResult) =>
                                    {
                                    });
                                },
                                () =>
                                {
                                    // Called by DownloadAndSave to ask whether the download should
                                    // stop. The answer comes from isDownloadCancel.
                                    return this.isDownloadCancel();
                                }
                            );
                        }
                        // ファイルアクセスエラー（アクセス制限）発生時
                        catch (UnauthorizedAccessException)
                        {
                            this._pDlg.Close();
                            AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", FolderPath + FileName);

                            try
                            {
                                if (File.Exists(this.FolderPath + this.FileName))
                                {
                                    File.Delete(this.FolderPath + this.FileName);
                                }
                            }
                            catch (Exception ex)
                            {
                                Logger.Error("Exeption: {0}", ex.ToString());
                            }

                            ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/Backup/", (removeResult) =>
                            {
                            });
                        }
                        // その他の例外発生時
                        catch (Exception generalEx)
                        {
                            this._pDlg.Close();

                            // The stream is closed before File.Delete, because an open FileStream
                            // keeps the file locked on Windows and the delete would fail.
                            if (fs != null)
                            {
                                fs.Close();
                            }

                            Logger.Error("Exeption: {0}", generalEx.ToString());
                            // This message joins FolderPath with the server file name
                            // backupFileUrl, not with FileName.
                            AsyncMessage.ShowErrorMessage(null, "common_file_generalException", FolderPath + backupFileUrl);

                            try
                            {
                                if (File.Exists(this.FolderPath + this.FileName))
                                {
                                    File.Delete(this.FolderPath + this.FileName);
                                }
                            }
                            catch (Exception ex)
                            {
                                Logger.Error("Exeption: {0}", ex.ToString());
                            }

                            ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/Backup/", (removeResult) =>
                            {
                            });
                        }
                    }
                    break;
                // Reached with Status Execute or Error. In the Error case the message was already
                // shown by WaitBackupProgress, so only the dialog is closed here.
                default:
                    this._pDlg.Close();
                    break;
            }

            // Every end event leaves Status as UnExecute, so stray events for the same job are
            // ignored until StartBackup sets Execute again.
            this.Status = StatusType.UnExecute;
        }

        /// <summary>
        /// Wait Backup Cancel
        /// </summary>
        /// <param name="e"></param>
        protected override void WaitBackupCancel(ServerEventArgs e)
        {
            // Unlike the other two handlers, this one does not change Status. After a user cancel,
            // Status stays Cancel, so the next BackupEnd event takes the Cancel branch.
            if (this.Status == StatusType.UnExecute)
            {
                return;
            }

            Logger.Info("Backup Cancel Reply");

             // The end request is sent with false as its flag here, whereas the completed path in
             // WaitBackupProgress passes whether the target is the HDD.
             ServiceLocator.SystemSetting.EndBackup( false, (endResult) =>
                 {
                     // 終了リクエスト送信に成功したか
                     if (endResult != ServiceResult.OK)
                     {
                          // On failure, DefaultErrorDialog resets Status, so the Cancel branch of
                          // WaitBackupEnd will not run.
                          this._pDlg.Close();
                        this.DefaultErrorDialog();
                     }
                 }
             );
        }

        /// <summary>
        /// Add Event Handler
        /// </summary>
        public void AddEventHandler()
        {
            //uiからuiにバックアップ進捗と完了のイベントハンドラを追加
            ServiceLocator.Event.AddEventHandler("BackupProgress", this.WaitBackupProgress);
            // The same method groups are passed as in RemoveEventHandler, so each registration
            // here has a matching removal.
            ServiceLocator.Event.AddEventHandler("BackupCancel", this.WaitBackupCancel);
            ServiceLocator.Event.AddEventHandler("BackupEnd", this.WaitBackupEnd);
        }

        /// <summary>
        /// Remove Event Handler
        /// </summary>
        public void RemoveEventHandler()
        {
            //uiからuiにバックアップ進捗と完了のイベントハンドラを削除
            ServiceLocator.Event.RemoveEventHandler("BackupProgress", this.WaitBackupProgress);
            // Mirrors AddEventHandler with the same event names and handlers.
            ServiceLocator.Event.RemoveEventHandler("BackupCancel", this.WaitBackupCancel);
            ServiceLocator.Event.RemoveEventHandler("BackupEnd", this.WaitBackupEnd);
        }

        /// <summary>
        /// Start Backup
        /// </summary>
        /// <param name="completed"></param>
        private void StartBackup(Action<bool> completed, bool isForce = false)
        {
            //バックアップ開始
            ServiceLocator.SystemSetting.StartBackup ( this.ToPropDict(true, isForce), (result) =>
                {
                    // Only an OK result creates the progress dialog and moves Status to Execute.
                    // The other results report false through completed.
                    if (result == ServiceResult.OK)
                    {
                        Status = StatusType.Execute;

                        //プログレスをだす
                        this._pDlg = new ProgressDialogFactory();
                        // The dialog starts at a post message of "0", matching the first progress
                        // value it will receive.
                        this._pDlg.SetMessage(MessageStrings.resourceset_exportfile, string.Format(MessageStrings.backup_progressing_post, "0"));
                        this._pDlg.OKButtonsVisibility(false);
                        this._pDlg.CancelButtonsVisibility(true);
                        this._pDlg.IsIndeterminate(false);
                        // Pressing cancel marks the job as Cancel first, so WaitBackupProgress
                        // stops acknowledging progress while the cancel request is sent.
                        this._pDlg.CanceledHandler = (object sender, EventArgs e) =>
                        {
                            Logger.Warn("RscSetBackup ProgressView Closed");
                            this.Status = StatusType.Cancel;

                            // キャンセル通知
                            ServiceLocator.SystemSetting.CancelBackup(
                                (cancelResult) =>
                                {
                                    // 終了リクエスト送信に成功したか
                                    if (cancelResult != ServiceResult.OK)
                                    {
                                        // If the cancel request is refused, Status is reset to
                                        // UnExecute and completed(false) tells the caller that the
                                        // export is over.
                                        this.DefaultErrorDialog();
                                        completed(false); // 終了通知
                                    }
                                }
                            );
                        };
                        // When the progress dialog closes, the owning Dialog's view model is read
                        // as a DialogViewModel and taken out of its busy state.
                        this._pDlg.CloseHandler += (object s, EventArgs e) =>
                        {
                            (this.Dialog.DataContext as Framework.ViewModels.DialogViewModel).IsBusyState = false;
                        };
                        this._pDlg.Show(VELDEVAN.Portability.Application.Current.MainWindow);
                    }
                    else if (result == ServiceResult.AlreadyExecuted)
                    {
                        // すでに開始されている場合は、エラーダイアログを出す
                        AsyncMessage.ShowWarningMessage(null, 1, "backup_duplicated");
                        // A backup that is already running blocks this one, and the caller is told
                        // at once through completed(false).
                        completed(false);
                    }
                    else if (result == ServiceResult.ExportAlreadyExist)
                    {
                        // The export file already exists. The user is asked, with the set name
                        // shown in the warning, whether to replace it.
                        AsyncMessage.ShowWarningMessage((s, e) =>
                        {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                // Answering Yes repeats the whole start request with isForce true,
                                // which is passed to ToPropDict. Any other answer ends with
                                // completed(false).
                                this.StartBackup(completed, true);
                            }
                            else
                            {
                                completed(false);
                            }
                        }, 12, "common_resource_export_already_exist", ResourceSetName);
                    }
                    else
                    {
                        // Any other start result is shown as the general export error.
                        Logger.Error("Start RscSet Backup Error");
                        DefaultErrorDialog();
                        completed(false); // 終了通知
                    }
                });
        }

        /// <summary>
        /// Show Error Dialog
        /// </summary>
        /// <param name="errCode"></param>
        private void ShowErrorDialog(int errCode)
        {
            // Maps the ErrorCode of a failed progress event to a message. Any code other than the
            // two listed falls back to DefaultErrorDialog.
            switch (errCode)
            {
                // Code -36 selects the message built from resourceset_full_backuperror with the
                // set name.
                case -36:

                    AsyncMessage.ShowErrorMessageString(
                        null,
                        String.Format(MessageStrings.resourceset_full_backuperror, ResourceSetName)
                    );
                    break;

                // Code -15 selects the message built from resourceset_notexist_backuperror with
                // the set name.
                case -15:
                    AsyncMessage.ShowErrorMessageString(
                        null,
                        string.Format(MessageStrings.resourceset_notexist_backuperror, ResourceSetName)
                    );
                    break;

                default:
                    this.DefaultErrorDialog();
                    break;
            }
        }

        /// <summary>
        /// Default Error Dialog
        /// </summary>
        private void DefaultErrorDialog()
        {

            // Shows the general export error with the set name. It then resets Status to
            // UnExecute, so all three event handlers ignore any later events for this job.
            AsyncMessage.ShowErrorMessageString(
                null,
                String.Format(MessageStrings.resourceset_exporterror, ResourceSetName)
            );
            this.Status = StatusType.UnExecute;
        }

        /// <summary>
        /// Dialog View Sender
        /// </summary>
        public DialogViewBase Dialog;
    }
}
