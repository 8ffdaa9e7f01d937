/*
 * Imports a resource set into the device through a server-side restore and shows its progress.
 * Apply reads the checked resource kinds from the RestoreItems tree and keeps the candidate file
 * names whose third underscore-separated token matches a checked kind. It sorts them into
 * _restoreFiles and then takes one of two paths: for a File source it asks the server for the
 * list, and for a local zip it uploads entries to the client's Restore folder before starting.
 * StartRestore sends the set name and comment and opens a progress dialog. From then on, the
 * RestoreProgress, RestoreEnd and RestoreCancel handlers registered by AddEventHandler move
 * through _restoreFiles one file per progress event, and Status, shared by all these callbacks,
 * decides what each one does.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.ResourceSet.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.Portability;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using Telerik.Windows.Zip;

namespace VELDEVAN.ResourceManager.ResourceSet.Models
{
    public class ResourceSetImportModel : RestoreModelBase
    {
        /// <summary>
        /// Host dialog for the import. WaitRestoreEnd closes it after a successful restore, and the
        /// progress dialog's close handler casts its DataContext to DialogViewModel to clear the
        /// busy state, so it must be assigned before a restore starts.
        /// </summary>
        public DialogViewBase Dialog;

        private string _resourceSetName = "";
        /// <summary>
        /// Name sent to the server as RscSetName and used in the error and duplicate messages.
        /// </summary>
        public string ResourceSetName
        {
            get { return _resourceSetName; }
            set
            {
                _resourceSetName = value;
                // A value longer than TextInputFilter.RESOURCE_NAME_LENGTH keeps only its first
                // RESOURCE_NAME_LENGTH characters. Because Length is read straight after the
                // assignment, setting null throws.
                if (_resourceSetName.Length > TextInputFilter.RESOURCE_NAME_LENGTH)
                {
                    _resourceSetName = _resourceSetName.Substring(0, TextInputFilter.RESOURCE_NAME_LENGTH);
                }
            }
        }

        /// <summary>
        /// Free-text comment sent as RscSetComment. Unlike the name, it is stored with no length
        /// limit.
        /// </summary>
        private string _resourceSetComment = "";
        public string ResourceSetComment
        {
            get { return _resourceSetComment; }
            set { _resourceSetComment = value; }
        }

        /// <summary>
        /// Selection tree that Load rebuilds. Until Load has run it is null, so every Is… property
        /// below, and therefore Apply, needs Load to have been called first.
        /// </summary>
        private ObservableCollection<RestoreItem> _restoreItems;
        public ObservableCollection<RestoreItem> RestoreItems { get { return _restoreItems; } }

        /// <summary>
        /// These properties read child groups of the single root. By their use, group 0 holds the
        /// color kinds, group 1 the job kinds and group 2 the printer kinds. Each is true when any
        /// child of the named type in its group is checked.
        /// </summary>
        private bool IsDevLinkPro
        {
            get { return RestoreItems[0].SubRestoreItems[0].SubRestoreItems.FirstOrDefault(x => x.ResourceType == RestoreItem.RestoreType.Color_DevLinkPro && x.IsChecked) != null; }
        }

        private bool IsCmykInputPro
        {
            get { return RestoreItems[0].SubRestoreItems[0].SubRestoreItems.FirstOrDefault(x => x.ResourceType == RestoreItem.RestoreType.Color_CmykInputPro && x.IsChecked) != null; }
        }

        private bool IsRgbInputPro
        {
            get { return RestoreItems[0].SubRestoreItems[0].SubRestoreItems.FirstOrDefault(x => x.ResourceType == RestoreItem.RestoreType.Color_RgbInputPro && x.IsChecked) != null; }
        }

        private bool IsOutputPro
        {
            get { return RestoreItems[0].SubRestoreItems[0].SubRestoreItems.FirstOrDefault(x => x.ResourceType == RestoreItem.RestoreType.Color_OutputPro && x.IsChecked) != null; }
        }

        private bool IsUserAdjust
        {
            get { return RestoreItems[0].SubRestoreItems[0].SubRestoreItems.FirstOrDefault(x => x.ResourceType == RestoreItem.RestoreType.Color_UserAdjust && x.IsChecked) != null; }
        }

        /// <summary>
        /// Job group, read from SubRestoreItems[1] of the root.
        /// </summary>
        private bool IsImposition
        {
            get { return RestoreItems[0].SubRestoreItems[1].SubRestoreItems.FirstOrDefault(x => x.ResourceType == RestoreItem.RestoreType.Job_Imposition && x.IsChecked) != null; }
        }

        private bool IsPagination
        {
            get { return RestoreItems[0].SubRestoreItems[1].SubRestoreItems.FirstOrDefault(x => x.ResourceType == RestoreItem.RestoreType.Job_Pagination && x.IsChecked) != null; }
        }

        private bool IsUserMark
        {
            get { return RestoreItems[0].SubRestoreItems[1].SubRestoreItems.FirstOrDefault(x => x.ResourceType == RestoreItem.RestoreType.Job_UserMark && x.IsChecked) != null; }
        }

        /// <summary>
        /// Unlike the other flags, this depends on no checkbox, only on the engine type of the
        /// first device item. On that engine it is always true, so the nothing-selected warning in
        /// Apply cannot appear there and every Lcds* file name passes the filter.
        /// </summary>
        private bool IsLcds
        {
            get
            {
                if (DeviceInfo.Items[0].EngineType != UPRTStructuresEnum.UPD_ENGINE.ENGINETYPE_PRTA4)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Printer group, read from SubRestoreItems[2] of the root.
        /// </summary>
        private bool IsPrinterSetInfo
        {
            get { return RestoreItems[0].SubRestoreItems[2].SubRestoreItems.FirstOrDefault(x => x.ResourceType == RestoreItem.RestoreType.Printer_SetInfo && x.IsChecked) != null; }
        }

        private bool IsStockLib
        {
            get { return RestoreItems[0].SubRestoreItems[2].SubRestoreItems.FirstOrDefault(x => x.ResourceType == RestoreItem.RestoreType.Printer_StockLib && x.IsChecked) != null; }
        }

        /// <summary>
        /// Restore state shared by Apply, the three event handlers, the cancel button and
        /// ShowErrorDialog. While it is NoStart, each handler returns without acting on the event.
        /// </summary>
        StatusType Status;

        /// <summary>
        /// Upload folder for this client, built once when the model is created. Zip entries are
        /// uploaded to dirPath plus their entry name, and the folder is removed when a client-side
        /// start fails.
        /// </summary>
        string dirPath = "/UI/" + SystemConfiguration.Current.ClientUniqueID + "/Restore/";

        public ResourceSetImportModel() 
        {
        }

        /// <summary>
        /// Replaces any earlier tree with a new one holding a single All root, so earlier check
        /// states are lost. It reports success synchronously.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            _restoreItems = new ObservableCollection<RestoreItem>();
            var root = new RestoreItem(RestoreItem.RestoreType.All, null);
            _restoreItems.Add(root);

            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            // Full path of the chosen archive or file. It is passed to the server for a File
            // source and opened locally for a zip source.
            string filePath = SelectedFolder.FullName + "/" + SelectedFile.Name;
            // If no restore kind is in effect, the user is warned and the restore is not started.
            if (!IsDevLinkPro && !IsCmykInputPro && !IsRgbInputPro && !IsOutputPro && !IsUserAdjust && !IsImposition && !IsPagination && !IsUserMark && !IsLcds && !IsPrinterSetInfo && !IsStockLib)
            {
                AsyncMessage.ShowWarningMessage(null, 1, "restore_no_target");
                completed(false);
                return;
            }
            // Summary used only for the start log line. For example, with DevLinkPro and OutputPro
            // checked it reads "Overwrite:CmykDlp/PrtIcc/PrtMes/".
            string resources = "";
            resources += "Overwrite:";
            if (IsDevLinkPro)
            {
                resources += "CmykDlp/";
            }
            if (IsCmykInputPro)
            {
                resources += "CmykTarIcc/";
                resources += "CmykTarMes/";
            }
            if (IsRgbInputPro)
            {
                resources += "RgbTarIcc/";
            }
            if (IsOutputPro)
            {
                resources += "PrtIcc/";
                resources += "PrtMes/";
            }
            if (IsUserAdjust)
            {
                resources += "UserAdj/";
            }
            if (IsImposition)
            {
                resources += "ImpTemp/";
            }
            if (IsPagination)
            {
                resources += "PageNo/";
            }
            if (IsUserMark)
            {
                resources += "PrintMark/";
            }
            if (IsLcds)
            {
                resources += "Lcds";

            }
            if (IsPrinterSetInfo)
            {
                resources += "Printer/";
            }
            if (IsStockLib)
            {
                resources += "Stock/";
            }

            Logger.Info("RscSetRestore Start {0} : {1}", resources, filePath);
            // The list is reused between runs, so it is emptied before candidates are collected.
            // The progress handler indexes it later.
            _restoreFiles.Clear();
            // Adds the console log entry for this restore, tagged with the resource set name,
            // before any file is examined.
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.RSCSET_BACKUP_RESTORE, ResourceSetName);
            // The File path lets the server list and read the files itself. The other path opens
            // the archive on the client and uploads its entries.
            if (SourceType == FileSelectionSourceType.File)
            {
                // The server returns the names of the files held under filePath. A failed listing
                // ends the import with completed(false).
                ServiceLocator.SystemSetting.GetRestoreFiles(filePath, (getFilesResult, ary) =>
                {
                    if (getFilesResult != ServiceResult.OK)
                    {
                        Logger.Error("GetRestoreFiles Error");
                        AsyncMessage.ShowWarningMessage(null, 1, "resourceset_notexist_restore_error", SelectedFile.Name);
                        completed(false);
                        return;
                    }
                    for (int i = 0; i < ary.Length; i++)
                    {
                        string file = (string)ary.item[i].val;
                        char[] chDelimiterName = { '_' };
                        // A name such as "A_B_PrtIcc_C" splits into four tokens, and token 2,
                        // "PrtIcc", is the kind that gets matched. A name with fewer than three
                        // tokens is skipped.
                        string[] file_data = file.Split(chDelimiterName);
                        if (file_data.Length > 2)
                        {
                            // The first clause has no parentheses, but && binds tighter than || in
                            // C#, so it groups the same way as the rest. Each kind is accepted
                            // only when its matching flag is true, and the Cmyk input and output
                            // kinds each accept two token values.
                            if (file_data[2] == "CmykDlp" && IsDevLinkPro ||
                                (file_data[2] == "CmykTarIcc" && IsCmykInputPro) ||
                                (file_data[2] == "CmykTarMes" && IsCmykInputPro) ||
                                (file_data[2] == "RgbTarIcc" && IsRgbInputPro) ||
                                (file_data[2] == "PrtIcc" && IsOutputPro) ||
                                (file_data[2] == "PrtMes" && IsOutputPro) ||
                                (file_data[2] == "UserAdj" && IsUserAdjust) ||
                                (file_data[2] == "ImpTemp" && IsImposition) ||
                                (file_data[2] == "PageNo" && IsPagination) ||
                                (file_data[2] == "PrintMark" && IsUserMark) ||
                                (file_data[2] == "LcdsCME" && IsLcds) ||
                                (file_data[2] == "LcdsFNT" && IsLcds) ||
                                (file_data[2] == "LcdsFRM" && IsLcds) ||
                                (file_data[2] == "LcdsFSL" && IsLcds) ||
                                (file_data[2] == "LcdsIMG" && IsLcds) ||
                                (file_data[2] == "LcdsINK" && IsLcds) ||
                                (file_data[2] == "LcdsJDL" && IsLcds) ||
                                (file_data[2] == "LcdsJSL" && IsLcds) ||
                                (file_data[2] == "LcdsLGO" && IsLcds) ||
                                (file_data[2] == "LcdsPDE" && IsLcds) ||
                                (file_data[2] == "LcdsTIL" && IsLcds) ||
                                (file_data[2] == "LcdsTST" && IsLcds) ||
                                (file_data[2] == "LcdsSYS" && IsLcds) ||
                                (file_data[2] == "Printer" && IsPrinterSetInfo) ||
                                (file_data[2] == "Stock" && IsStockLib)
                            )
                            {
                                _restoreFiles.Add(file);
                            }
                        }
                    }
                    // If no listed file matches a checked kind, the user is warned with the file
                    // name and nothing is started.
                    if (_restoreFiles.Count == 0)
                    {
                        Logger.Error("GetRscSetRestoreFiles : No Traget File");
                        AsyncMessage.ShowWarningMessage(null, 1, "resourceset_notexist_restore_error", SelectedFile.Name);
                        completed(false);
                        return;
                    }
                    // Sorting fixes the order that WaitRestoreProgress walks by _restoreCount. The
                    // first name is logged as the starting file.
                    _restoreFiles.Sort();
                    Logger.Info("RscSetRestore File : {0}", _restoreFiles[0]);
                    // isClient is false because nothing was uploaded, so a failed start has no
                    // temporary folder to remove.
                    StartRestore(completed, false, filePath);
                });
            }
            else
            {
                // For a zip source the archive must exist on the local file system.
                if (!File.Exists(filePath))
                {
                    Logger.Error("File Not Exist");
                    AsyncMessage.ShowErrorMessage(null, "resourceset_notexist_restore_error", SelectedFile.Name);
                    completed(false);
                    return;
                }
                // Records whether the archive carries the version file, which must be uploaded
                // before the resource files.
                bool SysVersionFlg = false;
                Stream zipStream = null;
                try
                {
                    // Opened read-only. This stream stays open across the asynchronous uploads and
                    // is closed in each callback or failure path that ends its use.
                    zipStream = File.Open(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    ZipArchive zipArchive = new ZipArchive(zipStream);

                    // An archive with no entries aborts here, and the stream is closed.
                    if ((zipArchive == null) || (zipArchive.Entries.Count() == 0))
                    {
                        zipStream.Close();
                        Logger.Error("Zip Open Error : {0} ", filePath);
                        AsyncMessage.ShowErrorMessageString(null, MessageStrings.resourceset_importerror);
                        completed(false);
                        return;
                    }
                    if (zipArchive.Entries.Count() == 0)
                    {
                        zipStream.Close();
                        AsyncMessage.ShowErrorMessageString(null, MessageStrings.resourceset_importerror);
                        completed(false);
                        return;
                    }
                    // The filtering matches the server path, but it uses entry names inside the
                    // archive. The version file is only flagged here, because its name is checked
                    // against SYSVERSION_INI separately.
                    foreach (ZipArchiveEntry entry in zipArchive.Entries)
                    {
                        var fileName = entry.Name;
                        if (fileName == RestoreModelBase.SYSVERSION_INI)
                        {
                            SysVersionFlg = true;
                        }
                        char[] chDelimiterName = { '_' };
                        string[] file_data = fileName.Split(chDelimiterName);
                        if (file_data.Length > 2)
                        {
                            if (file_data[2] == "CmykDlp" && IsDevLinkPro ||
                                (file_data[2] == "CmykTarIcc" && IsCmykInputPro) ||
                                (file_data[2] == "CmykTarMes" && IsCmykInputPro) ||
                                (file_data[2] == "RgbTarIcc" && IsRgbInputPro) ||
                                (file_data[2] == "PrtIcc" && IsOutputPro) ||
                                (file_data[2] == "PrtMes" && IsOutputPro) ||
                                (file_data[2] == "UserAdj" && IsUserAdjust) ||
                                (file_data[2] == "ImpTemp" && IsImposition) ||
                                (file_data[2] == "PageNo" && IsPagination) ||
                                (file_data[2] == "PrintMark" && IsUserMark) ||
                                (file_data[2] == "LcdsCME" && IsLcds) ||
                                (file_data[2] == "LcdsFNT" && IsLcds) ||
                                (file_data[2] == "LcdsFRM" && IsLcds) ||
                                (file_data[2] == "LcdsFSL" && IsLcds) ||
                                (file_data[2] == "LcdsIMG" && IsLcds) ||
                                (file_data[2] == "LcdsINK" && IsLcds) ||
                                (file_data[2] == "LcdsJDL" && IsLcds) ||
                                (file_data[2] == "LcdsJSL" && IsLcds) ||
                                (file_data[2] == "LcdsLGO" && IsLcds) ||
                                (file_data[2] == "LcdsPDE" && IsLcds) ||
                                (file_data[2] == "LcdsTIL" && IsLcds) ||
                                (file_data[2] == "LcdsTST" && IsLcds) ||
                                (file_data[2] == "LcdsSYS" && IsLcds) ||
                                (file_data[2] == "Printer" && IsPrinterSetInfo) ||
                                (file_data[2] == "Stock" && IsStockLib)
                            )
                            {
                                _restoreFiles.Add(fileName);
                            }
                        }
                    }
                    // A zip with entries but none of the checked kinds closes the stream and fails
                    // with the generic import error.
                    if (_restoreFiles.Count == 0)
                    {
                        zipStream.Close();
                        Logger.Error("GetRestoreFiles : No Traget File");
                        AsyncMessage.ShowErrorMessageString(null, MessageStrings.resourceset_importerror);
                        completed(false);
                        return;
                    }
                    // Sorting before the upload decides which entry UploadRestoreFile sends first,
                    // namely _restoreFiles[0]. It also sets the order the progress handler
                    // continues in.
                    _restoreFiles.Sort();
                    // When the zip has a version file, it must upload before the first resource
                    // entry. If that upload fails, the archive is closed and the import fails.
                    if (SysVersionFlg)
                    {
                        // The entry is looked up again by name so that it can be opened for
                        // upload.
                        var entry = zipArchive.Entries.FirstOrDefault(x => x.Name == SYSVERSION_INI);
                        if (entry != null)
                        {
                            Stream fstr = entry.Open();
                            // The upload goes to dirPath under the version file's name. The
                            // progress callback is empty, and the entry length is passed as the
                            // expected size.
                            ServiceLocator.File.Upload(dirPath + SYSVERSION_INI, fstr, (p, c, t) => { }, r =>
                            {
                                // The entry stream is disposed before the archive stream is used
                                // or closed.
                                fstr.Dispose();
                                if (r == ServiceResult.OK)
                                {
                                    // The closeStream action lets UploadRestoreFile close the
                                    // archive once the first resource upload finishes, whether it
                                    // succeeds or fails.
                                    UploadRestoreFile(completed, zipArchive, new Action(() =>
                                    {
                                        zipStream.Close();
                                    }));
                                }
                                else
                                {
                                    zipStream.Close();
                                    AsyncMessage.ShowErrorMessageString(null, MessageStrings.resourceset_importerror);
                                    completed(false);
                                }
                            }, entry.Length);
                        }
                    }
                    else
                    {
                        // With no version file, the first resource entry is uploaded at once.
                        UploadRestoreFile(completed, zipArchive, new Action(() =>
                        {
                            zipStream.Close();
                        }));
                    }
                }
                catch (Exception ex)
                {
                    // A file that cannot be opened or read as a zip ends here, with its stream
                    // closed.
                    zipStream?.Close();
                    // Covers failures from File.Open, from ZipArchive construction and from
                    // reading entries, as well as any exception thrown synchronously by the upload
                    // calls.
                    Logger.Error("fileOpen Error : {0} : {1}", filePath, ex.Message);
                    AsyncMessage.ShowErrorMessageString(null, MessageStrings.resourceset_importerror);
                    completed(false);
                }
            }
        }

        /// <summary>
        /// Runs once per server progress event. A Result of 0 means the current file was restored.
        /// The next file is then sent, or EndRestore is called after the last one. Any other Result
        /// is a failure code that closes the dialog.
        /// </summary>
        protected override void WaitRestoreProgress(ServerEventArgs e)
        {
            if (Status == StatusType.NoStart)
            {
                return;
            }

            // ErrorCode is read on every event but used only in the generic failure branch below.
            int process = e.args.Get<int>("Result");
            int errCode = e.args.Get<int>("ErrorCode");
            Logger.Info("Restore Progress : {0}", process);
            if (process == 0)
            {
                // Counts the files the server has finished. For example, with 3 sorted files the
                // first success makes it 1, and the third makes it equal to Count.
                _restoreCount++;
                // With no progress dialog, the count still advances, but no further file is sent
                // and EndRestore is not called.
                if (pDlg != null)
                {
                    // After the last file, Status becomes Completed so that WaitRestoreEnd takes
                    // its success branch. The dialog is closed here only if EndRestore itself
                    // fails.
                    if (_restoreCount == _restoreFiles.Count)
                    {
                        Status = StatusType.Completed;
                        ServiceLocator.SystemSetting.EndRestore(endResult =>
                        {
                            if (endResult != ServiceResult.OK)
                            {
                                pDlg.Close();
                                ShowErrorDialog();
                            }
                        });
                    }
                    else
                    {
                        // Integer percentage of finished files. For example, 1 of 3 gives 1*100/3
                        // = 33, and 2 of 3 gives 66.
                        int progress = _restoreCount * 100 / _restoreFiles.Count;
                        pDlg.SetProgressValue(progress);
                        pDlg.SetMessagePost(string.Format(MessageStrings.restore_progressing_post, progress.ToString()));
                        if (SourceType == FileSelectionSourceType.File)
                        {
                            //SourceType ファイル
                            Logger.Info("Restore File : {0}", _restoreFiles[_restoreCount]);
                            // The server already holds these files, so only the next name is sent.
                            // If continuing fails, the restore is cancelled, and the dialog is
                            // closed with an error only if that cancel also fails.
                            ServiceLocator.SystemSetting.ContinueRestore(_restoreFiles[_restoreCount], contResult =>
                            {
                                if (contResult != ServiceResult.OK)
                                {
                                    ServiceLocator.SystemSetting.CancelRestore(endResult =>
                                    {
                                        if (endResult != ServiceResult.OK)
                                        {
                                            pDlg.Close();
                                            ShowErrorDialog();
                                        }
                                    });
                                }
                            });
                        }
                        else
                        {
                            Stream zipStream = null;
                            try
                            {
                                // The zip is reopened for each file because the stream from Apply
                                // was closed after the first upload. This stream is closed once
                                // the upload finishes, or if the entry is missing or the file
                                // cannot be read.
                                zipStream = File.Open(SelectedFolder.FullName + "/" + SelectedFile.Name, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                                ZipArchive zipArchive = new ZipArchive(zipStream);
                                if (zipArchive != null)
                                {
                                    // Next file in sorted order. _restoreCount was just
                                    // incremented, so this is the entry after the one the server
                                    // finished.
                                    var fileName = _restoreFiles[_restoreCount];
                                    var entry = zipArchive.Entries.FirstOrDefault(x => x.Name == fileName);
                                    if (entry != null)
                                    {
                                        Stream zipFileStream = entry.Open();
                                        long fileLength = entry.Length;
                                        // アップロード
                                        ServiceLocator.File.Upload(dirPath + _restoreFiles[_restoreCount], zipFileStream, (p, c, t) => { }, upResult =>
                                        {
                                            // Both streams are released as soon as the upload
                                            // ends, before the result is checked.
                                            zipFileStream.Dispose();
                                            zipStream.Close();
                                            if (upResult == ServiceResult.OK)
                                            {
                                                Logger.Info("Restore File : {0}", _restoreFiles[_restoreCount]);
                                                //アップロード成功
                                                ServiceLocator.SystemSetting.ContinueRestore(_restoreFiles[_restoreCount], contResult =>
                                                {
                                                    if (contResult != ServiceResult.OK)
                                                    {
                                                        ServiceLocator.SystemSetting.CancelRestore(endResult =>
                                                        {
                                                            if (endResult != ServiceResult.OK)
                                                            {
                                                                pDlg.Close();
                                                                ShowErrorDialog();
                                                            }
                                                        });
                                                    }
                                                });
                                                // On success the handler stops here. Further
                                                // progress comes from the next server event.
                                                return;
                                            }
                                            // A failed upload cancels the server restore instead
                                            // of continuing it.
                                            Logger.Error("Upload Failed:{0}", _restoreFiles[_restoreCount]);
                                            ServiceLocator.SystemSetting.CancelRestore(endResult =>
                                            {
                                                if (endResult != ServiceResult.OK)
                                                {
                                                    pDlg.Close();
                                                    ShowErrorDialog();
                                                }
                                            });
                                        }, fileLength);
                                    }
                                    else
                                    {
                                        // The sorted name came from this same archive in Apply, so
                                        // a missing entry means the file changed since then. The
                                        // restore is cancelled.
                                        zipStream.Close();
                                        Logger.Error("Zip Open Error : {0} ", SelectedFolder.FullName + "/" + SelectedFile.Name);
                                        ServiceLocator.SystemSetting.CancelRestore(endResult =>
                                        {
                                            if (endResult != ServiceResult.OK)
                                            {
                                                pDlg.Close();
                                                ShowErrorDialog();
                                            }
                                        });
                                    }
                                }
                                else
                                {
                                    // In this branch no stream is closed before the restore is
                                    // cancelled.
                                    Logger.Error("Zip Open Error : {0} ", SelectedFolder.FullName + "/" + SelectedFile.Name);
                                    ServiceLocator.SystemSetting.CancelRestore(endResult =>
                                    {
                                        if (endResult != ServiceResult.OK)
                                        {
                                            pDlg.Close();
                                            ShowErrorDialog();
                                        }

                                    });
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any failure while reopening or reading the archive cancels the
                                // server restore.
                                zipStream?.Close();
                                Logger.Error("fileOpen Error : {0} : {1}", SelectedFolder.FullName + "/" + SelectedFile.Name, ex.Message);
                                ServiceLocator.SystemSetting.CancelRestore(endResult =>
                                {
                                    if (endResult != ServiceResult.OK)
                                    {
                                        pDlg.Close();
                                        ShowErrorDialog();
                                    }
                                });
                            }
                        }
                    }
                }
            }
            else
            {
                // A nonzero Result ends the restore. The dialog is closed first, then a message is
                // chosen and the server restore is cancelled.
                pDlg.Close();
                if (process == (int)ErrCode.ErrDuplicatedJobNumber)
                {
                    // A job number already in use is reported with the set name, and no generic
                    // dialog is shown.
                    AsyncMessage.ShowErrorMessageString(null, string.Format(MessageStrings.resourceset_jobexist_importerror, ResourceSetName));
                    Status = StatusType.Error;
                }
                else if (process == (int)ErrCode.ErrUserCanceled)
                {
                    // A user cancel shows nothing here. WaitRestoreEnd shows the cancel message
                    // when its event arrives.
                    Status = StatusType.Cancel;
                }
                else
                {
                    // ShowErrorDialog sets Status to UnExecute, so the assignment on the next line
                    // must come after it for the state to read Error.
                    ShowErrorDialog(errCode);
                    Status = StatusType.Error;
                }
                // A failed cancel leaves Status as UnExecute, which sends WaitRestoreEnd to its
                // default branch.
                ServiceLocator.SystemSetting.CancelRestore(endResult =>
                {
                    if (endResult != ServiceResult.OK)
                    {
                        Status = StatusType.UnExecute;
                    }
                });
            }
        }

        /// <summary>
        /// Closes the progress dialog according to Status and then resets Status to UnExecute for
        /// the next run.
        /// </summary>
        protected override void WaitRestoreEnd(ServerEventArgs e)
        {
            if (Status == StatusType.NoStart)
            {
                return;
            }

            Logger.Info("RscSetRestore End");

            switch (Status)
            {
                case StatusType.Completed:
                    {
                        // The handlers are attached before Close so that they run in order: once
                        // the progress dialog closes, the host dialog closes, and only then is the
                        // success message shown.
                        pDlg.DialogView.Closed += (s, e1) =>
                        {
                            this.Dialog.Closed += (s2, e2) =>
                            {
                                AsyncMessage.ShowInformationMessage(null, "rscsetrestore_success");
                            };
                            this.Dialog.Close();
                        };
                        pDlg.Close();
                        Logger.Info("Restore successfully completed");
                        // Reloads the resource set list so that the imported set appears. No
                        // callback is passed.
                        ResourceSetInfo.Current.RscSetList.LoadAsync(null);
                        break;
                    }
                // Reached after the cancel button or a user-cancel progress event set Status to
                // Cancel.
                case StatusType.Cancel:
                    {
                        pDlg.Close();
                        AsyncMessage.ShowInformationMessage(null, "resourceset_importcancel");
                        break;
                    }
                default:
                    {
                        // Error and other states close the dialog without a message, because the
                        // failure paths have already reported.
                        pDlg.Close();
                        break;
                    }
            }
            // Reset on every path, so a later event from this run finds no Completed or Cancel
            // state.
            Status = StatusType.UnExecute;
        }

        /// <summary>
        /// Ends the server restore session when the server reports a cancel. The dialog is closed
        /// and an error shown only if ending the session fails.
        /// </summary>
        protected override void WaitRestoreCancel(ServerEventArgs e)
        {
            if (Status == StatusType.NoStart)
            {
                return;
            }

            Logger.Info("RscSetRestore Cancel");
            ServiceLocator.SystemSetting.EndRestore(endResult =>
            {
                if (endResult != ServiceResult.OK)
                {
                    pDlg.Close();
                    ShowErrorDialog();
                }
            });
        }

        /// <summary>
        /// Starts from the base class dictionary for the given path and adds the set name and
        /// comment under the keys the server reads.
        /// </summary>
        PropDict RscInfoToPropDict(string zipFilePath)
        {
            var propdict = ToPropDict(true, zipFilePath, true);
            propdict.Add("RscSetName", ResourceSetName);
            propdict.Add("RscSetComment", ResourceSetComment);
            return propdict;
        }

        /// <summary>
        /// Handlers must be added before Apply, or the progress events that drive the upload
        /// sequence are never received. They should be removed with the matching call when done.
        /// </summary>
        /// <summary>
        /// A newly selected archive is read when the restore starts, from SelectedFolder and
        /// SelectedFile; the name and comment stay as entered.
        /// </summary>
        public void FileSelectionChanged(Action<bool> completed)
        {
            // Reports success synchronously, because nothing is read or validated when the
            // selection changes.
            completed(true);
        }

        /// <summary>
        /// Binds the three server events to this model's overrides. RemoveEventHandler must be
        /// given the same method groups to detach them.
        /// </summary>
        public void AddEventHandler()
        {
            ServiceLocator.Event.AddEventHandler("RestoreProgress", WaitRestoreProgress);
            ServiceLocator.Event.AddEventHandler("RestoreCancel", WaitRestoreCancel);
            ServiceLocator.Event.AddEventHandler("RestoreEnd", WaitRestoreEnd);
        }

        public void RemoveEventHandler()
        {
            ServiceLocator.Event.RemoveEventHandler("RestoreProgress", WaitRestoreProgress);
            ServiceLocator.Event.RemoveEventHandler("RestoreCancel", WaitRestoreCancel);
            ServiceLocator.Event.RemoveEventHandler("RestoreEnd", WaitRestoreEnd);
        }

        //リストア開始
        void StartRestore(Action<bool> completed, bool isClient, string filePath = "")
        {
            // A successful start moves Status to Execute so the event handlers act, and shows the
            // progress dialog. A duplicate or failed start reports the error and ends with
            // completed(false).
            ServiceLocator.SystemSetting.StartRestore(RscInfoToPropDict(filePath), startResult =>
            {
                if (startResult == ServiceResult.OK)
                {
                    Status = StatusType.Execute;
                    // A new dialog is created for each start. It starts at 0 percent with only the
                    // cancel button shown, and it shows determinate progress.
                    pDlg = new ProgressDialogFactory();
                    pDlg.SetMessage(MessageStrings.restore_progressing, string.Format(MessageStrings.restore_progressing_post, "0"));
                    pDlg.OKButtonsVisibility(false);
                    pDlg.CancelButtonsVisibility(true);
                    pDlg.IsIndeterminate(false);
                    // Cancelling marks the run as cancelled and hides the button so only one
                    // cancel request is sent. completed(false) is called only when the cancel
                    // request itself fails.
                    pDlg.CanceledHandler = (sender, e) =>
                    {
                        Logger.Warn("Restore ProgressView Closed");
                        _isCanceled = true;
                        Status = StatusType.Cancel;
                        pDlg.CancelButtonsVisibility(false);
                        ServiceLocator.SystemSetting.CancelRestore(cancelResult =>
                        {
                            if (cancelResult != ServiceResult.OK)
                            {
                                AsyncMessage.ShowErrorMessageString(null, MessageStrings.resourceset_importerror);
                                completed(false);
                            }
                        });
                    };
                    // When the progress dialog closes, for any reason, the host dialog is released
                    // from its busy state.
                    pDlg.CloseHandler += (s, e) =>
                    {
                        (Dialog.DataContext as DialogViewModel).IsBusyState = false;
                    };
                    // The dialog is shown with the main window as its owner.
                    pDlg.Show(Application.Current.MainWindow);
                }
                else if (startResult == ServiceResult.ErrDuplicatedJobNumber)
                {
                    AsyncMessage.ShowWarningMessage(null, 1, "restore_duplicated");
                    completed(false);

                    // Only a client-side start, after a zip upload, has files in dirPath to
                    // remove. The removal result is ignored.
                    if (isClient)
                    {
                        ServiceLocator.File.RemoveTempFolder(dirPath, res =>
                        {
                        });
                    }
                }
                else
                {
                    AsyncMessage.ShowErrorMessageString(null, MessageStrings.resourceset_importerror);
                    completed(false);

                    if (isClient)
                    {
                        ServiceLocator.File.RemoveTempFolder(dirPath, res =>
                        {
                        });
                    }
                }
            });
        }

        /// <summary>
        /// 逐次アップロードを行う。
        /// </summary>
        void UploadRestoreFile(Action<bool> completed, ZipArchive zipArchive, Action closeStream)
        {
            // Only the first sorted entry is uploaded before StartRestore. WaitRestoreProgress
            // uploads each later entry after the server reports the previous one done.
            var fileName = _restoreFiles[0];
            var entry = zipArchive.Entries.FirstOrDefault(x => x.Name == fileName);
            if (entry != null)
            {
                Stream fstr = entry.Open();
                long fileLength = entry.Length;
                // アップロード
                ServiceLocator.File.Upload(dirPath + _restoreFiles[0], fstr, (p, c, t) => { }, upResult =>
                {
                    // The entry stream is disposed before closeStream closes the archive it was
                    // read from.
                    fstr.Dispose();
                    if (upResult == ServiceResult.OK)
                    {
                        // The archive is closed before the start request. WaitRestoreProgress
                        // reopens the file for each later entry.
                        closeStream();
                        //アップロード成功
                        StartRestore(completed, true);
                        return;
                    }

                    // On upload failure the archive is closed as well, and the import ends with
                    // completed(false) and no server restore is started.
                    closeStream();
                    Logger.Error("Upload Failed:{0}", fileName);
                    AsyncMessage.ShowErrorMessageString(null, MessageStrings.resourceset_importerror);
                    completed(false);
                }, fileLength);
            }
        }

        /// <summary>
        /// Printing3 エラー文言表示
        /// </summary>
        void ShowErrorDialog(int errCode = int.MaxValue)
        {
            // With no argument, errCode is int.MaxValue and falls to the generic import error,
            // unless one of the listed codes has that value. A code of 0 shows nothing.
            switch (errCode)
            {
                case 0:
                    break;
                // Each specific code has its own message, formatted with the resource set name.
                case (int)ErrCode.ErrMaxNumber:
                    AsyncMessage.ShowErrorMessageString(null, string.Format(MessageStrings.resource_max_restoreerror, ResourceSetName));
                    break;
                case (int)ErrCode.ErrMaxSetCount:
                    AsyncMessage.ShowErrorMessageString(null, string.Format(MessageStrings.resourceset_max_restoreerror, ResourceSetName));
                    break;
                case (int)ErrCode.ErrExclusiveControl:
                    AsyncMessage.ShowErrorMessageString(null, string.Format(MessageStrings.resourceset_locked_restoreerror, ResourceSetName));
                    break;
                case (int)ErrCode.ErrDiskFull:
                    AsyncMessage.ShowErrorMessageString(null, string.Format(MessageStrings.resourceset_diskfull_restoreerror, ResourceSetName));
                    break;
                default:
                    AsyncMessage.ShowErrorMessageString(null, MessageStrings.resourceset_importerror);
                    break;
            }
            // Every call sets Status to UnExecute. Callers that need another state must set it
            // afterwards, as the failure branch in WaitRestoreProgress does.
            Status = StatusType.UnExecute;
        }
    }
}
