/*
 * Exports one or more scanner profiles from a dialog, either as a save on the server side or as a
 * server save followed by a download into a local folder. Apply checks the chosen folder, stores
 * it in app settings, rebuilds the work queue from the selected items and passes a PropDict built
 * for the first item to the server or the client path. Both paths go item by item through
 * asynchronous callbacks. They remove the head of _exportItemList once it is exported or skipped,
 * then recurse for the next item. The two "apply to all" flags and fileItemsTotalNum carry
 * overwrite answers and progress from one item to the next. When a path finishes, it calls the
 * completion action and hands results to the factory through SetFactoryProps.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace VELDEVAN.ResourceManager.Cms.Models {

    public class ScannerProfileExportModel : PropsDialogModel {
        /// <summary>
        /// Appended to the profile name to build the local target file and the path shown in
        /// overwrite prompts.
        /// </summary>
        private const string SPF = ".spf";
        /// <summary>
        /// These two parts, with ClientUniqueID between them, form the per-client server folder
        /// "/UI/&lt;id&gt;/JobResColorExport/". Client exports are fetched from there and the
        /// folder is removed afterwards.
        /// </summary>
        private const string EXPORT_PATH_UI = "/UI/";
        private const string EXPORT_PATH_JOBRESCOLOREXPORT = "/JobResColorExport/";
        private FileSelectionSourceType _sourceType;
        private string _scannerProfileName = String.Empty;
        private string _comment = String.Empty;
        private string _selectedPath = String.Empty;
        private string _selectedFolderName = String.Empty;
        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;
        private bool _isIndeterminate = true;
        private int _busyStateProgressValue;
        /// <summary>
        /// Default taken from the first device entry; the constructor always replaces it with its
        /// iotId argument.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;
        private ScannerProfileExportFactory _factory;
        /// <summary>
        /// Work queue whose head, index 0, is the item being exported now. It starts as the very
        /// list passed to the constructor, not a copy.
        /// </summary>
        private List<ScannerProfileFileItemModel> _exportItemList = new List<ScannerProfileFileItemModel>();
        /// <summary>
        /// Separate copy of the items, so Apply can clear and refill the work queue from it on
        /// every run.
        /// </summary>
        private List<ScannerProfileFileItemModel> _selectedItemList = new List<ScannerProfileFileItemModel>();
        /// <summary>
        /// Denominator for progress and the switch between the simple Yes/No prompt (value 1) and
        /// the prompt with an "apply to all" option. It starts at the item count and drops by one
        /// for each overwrite answer given without "apply to all", never below 1.
        /// </summary>
        private int fileItemsTotalNum;
        /// <summary>
        /// Set from the prompt's "same way" option: once true, later existing files are overwritten
        /// without asking.
        /// </summary>
        private bool _bOverwriteAll;
        /// <summary>
        /// Set from the prompt's "same way" option when the answer is No: once true, later existing
        /// files are skipped without asking.
        /// </summary>
        private bool _bNoOverwriteAll;
        /// <summary>
        /// Names the server accepted with ResourceResult.OK. Skipped items are not added. The
        /// server path passes this list to the factory when it finishes.
        /// </summary>
        private List<string> finallyExportNameList = new List<string>();

        public string ScannerProfileName {
            get { return _scannerProfileName; }
            set {
                _scannerProfileName = value;
                OnPropertyChanged(nameof(ScannerProfileName));
            }
        }

        public string Comment {
            get { return _comment; }
            set {
                _comment = value;
                OnPropertyChanged(nameof(Comment));
            }
        }

        public string SelectedPath {
            get { return _selectedPath; }
            set {
                _selectedPath = value;
                OnPropertyChanged(nameof(SelectedPath));
            }
        }

        public string SelectedFolderName {
            get { return _selectedFolderName; }
            set {
                _selectedFolderName = value;
                OnPropertyChanged(nameof(SelectedFolderName));
            }
        }

        public FileSelectionSourceType SourceType {
            get { return _sourceType; }
            set {
                _sourceType = value;
                OnPropertyChanged(nameof(SourceType));
            }
        }

        public string BusyStateText {
            get { return _busyStateText; }
            set {
                _busyStateText = value;
                OnPropertyChanged(nameof(BusyStateText));
            }
        }

        public bool IsIndeterminateBusyState {
            get { return _isIndeterminate; }
            set {
                _isIndeterminate = value;
                OnPropertyChanged(nameof(IsIndeterminateBusyState));
            }
        }

        public int BusyStateProgressValue {
            get { return _busyStateProgressValue; }
            set {
                _busyStateProgressValue = value;
                OnPropertyChanged(nameof(BusyStateProgressValue));
            }
        }

        /// <summary>
        /// Single selections prefill the name and comment fields from the item; multiple selections
        /// leave both empty. Every item starts selected.
        /// </summary>
        public ScannerProfileExportModel(ScannerProfileExportFactory factory, List<ScannerProfileFileItemModel> items, uint iotId) {
            this._factory = factory;
            this._iotId = iotId;
            this.fileItemsTotalNum = items.Count;
            _exportItemList = items;
            foreach (ScannerProfileFileItemModel fileItem in items) {
                _selectedItemList.Add(fileItem);
            }
            if (items.Count == 1) {
                ScannerProfileName = items[0].FileName;
                Comment = items[0].Comment;
            }
            else {
                ScannerProfileName = String.Empty;
                Comment = String.Empty;
            }
        }

        /// <summary>
        /// Nothing has to be fetched before the dialog shows, so loading reports success at once.
        /// </summary>
        public override void Load(Action<bool> completed) {
            completed(true);
        }

        public override void Apply(Action<bool> completed) {
            // Both the folder path and its display name are required; otherwise a warning is shown
            // and Apply fails before any setting or list is touched.
            if (string.IsNullOrEmpty(SelectedPath) || string.IsNullOrEmpty(SelectedFolderName)) {
                AsyncMessage.ShowWarningMessageOK(null, "profile_export_notSelect");
                completed(false);
                return;
            }

            //Save select export source
            SaveSourceTypeFolderPath();
            //Save overwrite status
            _bOverwriteAll = false;
            // Both flags start false on every run, so "apply to all" answers from an earlier Apply
            // can't skip or overwrite files in this one.
            _bNoOverwriteAll = false;

            List<string> nameList = new List<string>();
            // The queue is refilled in selection order, because each later step always works on
            // index 0.
            _exportItemList.Clear();
            foreach (ScannerProfileFileItemModel fileItem in _selectedItemList) {
                _exportItemList.Add(fileItem);
                nameList.Add(fileItem.DisplayName);
            }

            // Describes only the first item. The client path reuses this dict and swaps its
            // ScannerProfileName per item; the server path builds a fresh dict per item.
            PropDict dict = SetExportInfo(_exportItemList);

            // Switches to a percentage bar. With three items the first call yields 0, since none
            // are done yet.
            IsIndeterminateBusyState = false;
            SetBusyState(_exportItemList);

            // One console log entry covers every selected name rather than one entry per profile.
            string nameAll = CmsCommonUtils.SetConsoleLogNames(nameList);

            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.ExportScannerProfile, new string[] { nameAll });

            if (SourceType == FileSelectionSourceType.Server) {
                ExportScannerProfileOnServer(dict, completed);
            }
            else {
                ExportScannerProfileOnClient(dict, completed);
            }
        }

        /// <summary>
        /// Runs the overwrite-confirmation chain and, once it ends, removes the per-client server
        /// export folder before completing. OK and ERROR report true; cancel reports false.
        /// </summary>
        private void ExportScannerProfileOnClient(PropDict exportInfo, Action<bool> completed) {
            ConfirmationOverwriteExport(exportInfo, (ret) => {
                StringBuilder sb = new StringBuilder();
                sb.Append(EXPORT_PATH_UI);
                sb.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
                sb.Append(EXPORT_PATH_JOBRESCOLOREXPORT);
                switch (ret) {
                    case PROGRESS_RESULT.OK:
                        //Remove the temporary export folder
                        if (_exportItemList.Count <= 0) {
                            ServiceLocator.File.RemoveTempFolder(sb.ToString(), (removeRet) => {
                                completed(true);
                                _factory.SetFactoryProps(string.Empty, null);
                            });
                        }
                        break;
                    case PROGRESS_RESULT.ERROR:
                        // Items not yet handled are dropped. The result still counts as true, so
                        // the profiles already downloaded stay as they are.
                        _exportItemList.Clear();
                        //Remove the temporary export folder
                        ServiceLocator.File.RemoveTempFolder(sb.ToString(), (removeRet) => {
                            completed(true);
                            _factory.SetFactoryProps(string.Empty, null);
                        });
                        break;
                    // A cancel from an overwrite prompt lands here and reports false after
                    // cleanup.
                    default:
                        //Remove the temporary export folder
                        ServiceLocator.File.RemoveTempFolder(sb.ToString(), (removeRet) => {
                            completed(false);
                            _factory.SetFactoryProps(string.Empty, null);
                        });
                        break;
                }
            });
        }

        /// <summary>
        /// Handles the head item. It checks whether the local file exists, asks or applies the
        /// stored overwrite answer, downloads, then calls itself again for the next item until the
        /// queue is empty. The result passed back is OK, ERROR or CANCEL.
        /// </summary>
        private void ConfirmationOverwriteExport(PropDict exportInfo, Action<PROGRESS_RESULT> completed) {
            StringBuilder sbServerFilePath = new StringBuilder();
            //append path
            sbServerFilePath.Append(EXPORT_PATH_UI);
            sbServerFilePath.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
            sbServerFilePath.Append(EXPORT_PATH_JOBRESCOLOREXPORT);
            // Server-side source for the download, for example "/UI/<id>/JobResColorExport/A" for
            // profile "A".
            sbServerFilePath.Append(exportInfo.Get<string>("ScannerProfileName"));
            string serverFilePath = sbServerFilePath.ToString();

            StringBuilder sb = new StringBuilder();
            // SelectedPath is joined directly with no separator, so it must already end with one.
            // For example "C:\Exp\" and "A" give "C:\Exp\A.spf".
            sb.Append(SelectedPath);
            sb.Append(exportInfo.Get<string>("ScannerProfileName"));
            sb.Append(SPF);
            string fileName = sb.ToString();

            FileInfo fInfo = new FileInfo(fileName);
            // The prompts run only when the file exists and no "overwrite all" answer is stored; a
            // stored "skip all" answer takes the else branch further down.
            if (!_bOverwriteAll && fInfo.Exists) {
                if (!_bNoOverwriteAll) {
                    // With one item left to count, a plain Yes/No prompt is shown. Its download
                    // result goes straight back to the caller, with no move to further items.
                    if (fileItemsTotalNum == 1) {
                        AsyncMessage.ShowWarningMessageYN((sender, e) => {
                            if (e.result == AsyncMessageResult.Yes) {
                                try {
                                    // The old file is deleted before the download. If deletion
                                    // fails, an error is shown and the chain ends with ERROR.
                                    fInfo.Delete();
                                }
                                catch (Exception ex) {
                                    Logger.Error(ex.ToString());
                                    AsyncMessage.ShowErrorMessage((s, ev) => {
                                        completed(PROGRESS_RESULT.ERROR);
                                    }, "common_file_generalException", fInfo.FullName);
                                    return;
                                }
                                DownloadExportScannerProfile(serverFilePath, exportInfo, fInfo, completed);
                            }
                            else {
                                // Declining to overwrite the only profile ends the chain with
                                // ERROR, which the client path reports as true after cleanup.
                                completed(PROGRESS_RESULT.ERROR);
                            }
                        }, "common_resource_export_already_exist", fileName);
                    }
                    else {
                        AsyncMessage.ShowWarningMessageWithOption((sender, e) => {
                            if (e.result == AsyncMessageResult.Yes) {
                                // The option dialog's "same way" check turns this Yes into
                                // "overwrite all" for the remaining items.
                                _bOverwriteAll = e.sameway;
                                // Lowering the count brings the prompt closer to the simple Yes/No
                                // form. For example, with 3 items, two Yes answers without "same
                                // way" bring it to 1.
                                if (!_bOverwriteAll && fileItemsTotalNum > 1) {
                                    fileItemsTotalNum--;
                                }
                                // The download removes the head item on success, so index 0 is
                                // already the next profile when the chain resumes here.
                                DownloadExportScannerProfile(serverFilePath, exportInfo, fInfo, (result) => {
                                    if (result == PROGRESS_RESULT.OK) {
                                        SetBusyState(_exportItemList);
                                        if (_exportItemList.Count > 0) {
                                            exportInfo.Set("ScannerProfileName", _exportItemList[0].FileName);
                                            ConfirmationOverwriteExport(exportInfo, completed);
                                        }
                                        else {
                                            completed(PROGRESS_RESULT.OK);
                                        }
                                    }
                                    else {
                                        completed(result);
                                    }
                                });
                            }
                            else if (e.result == AsyncMessageResult.No) {
                                _bNoOverwriteAll = e.sameway;
                                if (!_bOverwriteAll && fileItemsTotalNum > 1) {
                                    fileItemsTotalNum--;
                                }
                                // No skips only this item, and nothing is downloaded for it.
                                _exportItemList.RemoveAt(0);
                                SetBusyState(_exportItemList);
                                if (_exportItemList.Count > 0) {
                                    exportInfo.Set("ScannerProfileName", _exportItemList[0].FileName);
                                    ConfirmationOverwriteExport(exportInfo, completed);
                                }
                                else {
                                    completed(PROGRESS_RESULT.OK);
                                }
                            }
                            else {
                                completed(PROGRESS_RESULT.CANCEL);
                            }
                        }, "common_resource_export_already_exist", fileName);
                    }
                }
                else {
                    // A stored "skip all" answer drops the item silently and moves to the next
                    // one, or finishes with OK.
                    _exportItemList.RemoveAt(0);
                    if (_exportItemList.Count == 0) {
                        completed(PROGRESS_RESULT.OK);
                    }
                    else {
                        SetBusyState(_exportItemList);
                        exportInfo.Set("ScannerProfileName", _exportItemList[0].FileName);
                        ConfirmationOverwriteExport(exportInfo, completed);
                    }
                }
            }
            else {
                // Reached when the file is missing or "overwrite all" is stored; any existing file
                // is deleted before the download replaces it.
                if (fInfo.Exists) {
                    try {
                        fInfo.Delete();
                    }
                    catch (Exception ex) {
                        Logger.Error(ex.ToString());
                        AsyncMessage.ShowErrorMessage((sender, e) => { completed(PROGRESS_RESULT.ERROR); }, "common_file_generalException", fInfo.FullName);
                        return;
                    }
                }
                DownloadExportScannerProfile(serverFilePath, exportInfo, fInfo, (result) => {
                    if (result == PROGRESS_RESULT.OK) {
                        if (_exportItemList.Count == 0) {
                            completed(PROGRESS_RESULT.OK);
                        }
                        else {
                            SetBusyState(_exportItemList);
                            exportInfo.Set("ScannerProfileName", _exportItemList[0].FileName);
                            ConfirmationOverwriteExport(exportInfo, completed);
                        }
                    }
                    else {
                        completed(result);
                    }
                });
            }
        }

        /// <summary>
        /// Saves the head item on the server. On OK it drops that item and recurses with a new dict
        /// for the next one. The first ERROR or cancel stops the run, and items still queued are
        /// not exported.
        /// </summary>
        private void ExportScannerProfileOnServer(PropDict exportInfo, Action<bool> completed) {
            SaveScannerProfile(exportInfo, (ret) => {
                if (ret == PROGRESS_RESULT.OK) {
                    _exportItemList.RemoveAt(0);
                    if (_exportItemList.Count == 0) {
                        Logger.Debug("Export profile all of successful.");
                        completed(true);
                        _factory.SetFactoryProps(null, finallyExportNameList);
                    }
                    else {
                        SetBusyState(_exportItemList);
                        ExportScannerProfileOnServer(SetExportInfo(_exportItemList), completed);
                    }
                }
                else if (ret == PROGRESS_RESULT.ERROR) {
                    Logger.Error($"Export ScannerProfile on server failed.");
                    completed(true);
                    _factory.SetFactoryProps(null, finallyExportNameList);
                }
                else {
                    Logger.Error($"Export ScannerProfile on server cancel.");
                    completed(false);
                    _factory.SetFactoryProps(null, finallyExportNameList);
                }
            });
        }

        /// <summary>
        /// Precondition: items is not empty, because only items[0] is read. Overwrite is true only
        /// when "overwrite all" has already been chosen.
        /// </summary>
        private PropDict SetExportInfo(List<ScannerProfileFileItemModel> items) {
            PropDict dict = new PropDict();
            dict.Add("ScannerProfileName", items[0].FileName);
            dict.Add("IotId", _iotId);
            dict.Add("FullPath", SelectedPath);
            dict.Add("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
            dict.Add("IsServer", (SourceType == FileSelectionSourceType.Server));
            dict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            if (_bOverwriteAll) {
                dict.Add("Overwrite", true);
            }
            else {
                dict.Add("Overwrite", false);
            }
            return dict;
        }

        /// <summary>
        /// Remembers the source and folder separately for client and server, so the next export can
        /// offer the last folder for each.
        /// </summary>
        private void SaveSourceTypeFolderPath() {
            if (SourceType == FileSelectionSourceType.Client) {
                AppSettings.Current.ScannerProfileSource = "Client";
                AppSettings.Current.ScannerProfileClientFolder = SelectedPath;
            }
            else {
                AppSettings.Current.ScannerProfileSource = "Server";
                AppSettings.Current.ScannerProfileServerFolder = SelectedPath;
            }
        }

        /// <summary>
        /// Calls the server export for one profile. It turns ResourceResult into PROGRESS_RESULT,
        /// showing prompts or messages first. An "already exists" result may lead to a prompt and
        /// then a retry of the same dict with Overwrite set.
        /// </summary>
        private void SaveScannerProfile(PropDict dict, Action<PROGRESS_RESULT> completed) {
            string name = dict.Get<string>("ScannerProfileName");
            ResourceProxy.ExportScannerProfile(dict, (result) => {
                // Clears an Overwrite flag set by a one-time Yes, so a reused dict does not
                // overwrite the next profile unasked.
                if (!_bOverwriteAll) {
                    dict.Set("Overwrite", false);
                }
                if (result == ResourceResult.OK) {
                    finallyExportNameList.Add(name);
                    Logger.Info("Save ScannerProfile Succeeded.");
                    completed(PROGRESS_RESULT.OK);
                }
                else if (result == ResourceResult.RscExist) {
                    // With either "all" answer stored, an existing profile counts as OK without a
                    // retry, and its name is not recorded.
                    if (_bOverwriteAll || _bNoOverwriteAll) {
                        Logger.Info("Save ScannerProfile Succeeded.");
                        completed(PROGRESS_RESULT.OK);
                        return;
                    }
                    // Single prompt: Yes retries with Overwrite true; No returns ERROR.
                    if (fileItemsTotalNum == 1) {
                        AsyncMessage.ShowWarningMessage((sender, e) => {
                            if (e.result == AsyncMessageResult.Yes) {
                                dict.Set("Overwrite", true);
                                SaveScannerProfile(dict, completed);
                            }
                            else {
                                completed(PROGRESS_RESULT.ERROR);
                            }
                        }, "common_resource_export_already_exist", SelectedPath + name + SPF);
                    }
                    else {
                        AsyncMessage.ShowWarningMessageWithOption((sender, e) => {
                            bool sameway = e.sameway;
                            if (e.result == AsyncMessageResult.Yes) {
                                // Yes with "same way" makes every later save go out with Overwrite
                                // true through SetExportInfo.
                                _bOverwriteAll = sameway;
                                if (!_bOverwriteAll && fileItemsTotalNum > 1) {
                                    fileItemsTotalNum--;
                                }
                                dict.Set("Overwrite", true);
                                SaveScannerProfile(dict, completed);
                            }
                            else if (e.result == AsyncMessageResult.No) {
                                // No with "same way" makes later existing profiles return OK at
                                // once through the check above.
                                _bNoOverwriteAll = sameway;
                                if (!_bOverwriteAll && fileItemsTotalNum > 1) {
                                    fileItemsTotalNum--;
                                }
                                completed(PROGRESS_RESULT.OK);
                            }
                            else {
                                completed(PROGRESS_RESULT.CANCEL);
                            }
                        }, "common_resource_export_already_exist", SelectedPath + name + SPF);
                    }
                }
                else if (result == ResourceResult.DiskFull) {
                    AsyncMessage.ShowWarningMessageOK((s, ev) => {
                        Logger.Error("Save ScannerProfile failed. Error code is {0}", (int)result);
                        completed(PROGRESS_RESULT.ERROR);
                    }, "profile_DiskFull_Add_Error", name);
                }
                else if (result == ResourceResult.RscModifyNG) {
                    AsyncMessage.ShowWarningMessageOK((s, ev) => {
                        Logger.Error("Save ScannerProfile failed by RscModifyNG from {0}", name);
                        completed(PROGRESS_RESULT.ERROR);
                    }, "profile_Modify_NG_Edit_Error", name);
                }
                else {
                    AsyncMessage.ShowErrorMessage((s, ev) => {
                        Logger.Error("Save ScannerProfile failed. Error code is {0}", (int)result);
                        completed(PROGRESS_RESULT.ERROR);
                    }, "profile_Export_Error", name);
                }
            });
        }

        /// <summary>
        /// Saves the profile on the server into the per-client folder, downloads it to the local
        /// file and removes the server copy. Only a successful download removes the head of the
        /// queue.
        /// </summary>
        private void DownloadExportScannerProfile(string serverFilePath, PropDict dict, FileInfo fInfo, Action<PROGRESS_RESULT> completed) {
            SaveScannerProfile(dict, (ret) => {
                if (ret == PROGRESS_RESULT.OK) {
                    ServiceLocator.File.Download(serverFilePath, (progress, curr, total) => { }, (result, inStream) => {
                        if (result == ServiceResult.OK) {
                            try {
                                // FileMode.Create truncates any file still present, so an old file
                                // that was not deleted is replaced. Data is read in 1 << 10 =
                                // 1024-byte blocks.
                                using (FileStream stream = new FileStream(fInfo.FullName, FileMode.Create)) {
                                    int length;
                                    int bufferLength = 1 << 10;
                                    byte[] buffer = new byte[bufferLength];
                                    while ((length = inStream.Read(buffer, 0, bufferLength)) > 0) {
                                        for (int i = 0; i < length; i++) {
                                            stream.WriteByte(buffer[i]);
                                        }
                                    }
                                    stream.Close();
                                    Logger.Info("Download Succeeded.");
                                    // The item is removed from the queue only here, after the file
                                    // is fully written.
                                    _exportItemList.RemoveAt(0);
                                    completed(PROGRESS_RESULT.OK);
                                }
                            }
                            catch (UnauthorizedAccessException) {
                                AsyncMessage.ShowErrorMessage((s, ev) => {
                                    Logger.Error("UnauthorizedAccessException");
                                    completed(PROGRESS_RESULT.ERROR);
                                }, "common_file_unauthorizedAccess", fInfo.FullName);
                            }
                            catch (Exception ex) {
                                AsyncMessage.ShowErrorMessage((s, ev) => {
                                    Logger.Error(ex.StackTrace);
                                    completed(PROGRESS_RESULT.ERROR);
                                }, "common_file_generalException", fInfo.FullName);
                            }
                            finally {
                                // The input stream is closed on every outcome once the download
                                // has succeeded, including write failures.
                                inStream.Close();
                            }
                        }
                        else if (result == ServiceResult.DiskFull) {
                            AsyncMessage.ShowErrorMessage((s, ev) => {
                                Logger.Error("Download error code is {0}", (int)result);
                                completed(PROGRESS_RESULT.ERROR);
                            }, "profile_DiskFull_Add_Error", fInfo.FullName);
                        }
                        else {
                            AsyncMessage.ShowErrorMessage((s, ev) => {
                                completed(PROGRESS_RESULT.ERROR);
                                Logger.Error("Download error code is {0}", (int)result);
                            }, "profile_Export_Error", fInfo.FullName);
                        }
                        // Runs after every download result, success or failure. It removes the
                        // file left on the server under UiTempDirOnServer plus the export path.
                        StringBuilder sbUiPath = new StringBuilder();
                        sbUiPath.Append(SystemConfiguration.Current.UiTempDirOnServer);
                        sbUiPath.Append(serverFilePath);
                        ServiceLocator.General.RemoveFileForce(sbUiPath.ToString(), (removeFileRet) => { });
                    });
                }
                else {
                    Logger.Error("Save ScannerProfile failed. result is {0}", ret);
                    completed(ret);
                }
            });
        }

        /// <summary>
        /// Progress is the finished share of the count, in whole percent. For example, 4 items with
        /// 3 still queued give (4 - 3) * 100 / 4 = 25, and the text shows 1 and 4. The result also
        /// changes when fileItemsTotalNum is lowered by a prompt.
        /// </summary>
        private void SetBusyState(List<ScannerProfileFileItemModel> exportItemList) {
            BusyStateProgressValue = ((fileItemsTotalNum - exportItemList.Count) * 100) / fileItemsTotalNum;
            BusyStateText = string.Format(MessageStrings.common_resource_export_progress, (fileItemsTotalNum - exportItemList.Count).ToString(), fileItemsTotalNum.ToString());
        }
    }
}
