/*
 * Exports a cluster list from the printer service into a folder picked in a dialog, either
 * straight into a server folder or through the server and then downloaded to the client machine.
 * Apply checks the folder and the name, saves the chosen source and folder in AppSettings, builds
 * an export PropDict and branches by source type. On the client branch,
 * ConfirmationOverwriteExport checks for an existing local .clu, asks about overwriting, and has
 * SaveClusterProf export through the printer service before DownloadExportClusterProf copies the
 * file down. It repeats while _exportItemList still holds items. The overwrite-all flags and that
 * item queue are shared by these asynchronous callbacks and reset on each Apply, and every step
 * reports through a completion callback rather than a return value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using VELDEVAN.Services;
using VELDEVAN.PrintService;
using VELDEVAN.Framework;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Views;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.ResourceManager.Cms.Models;
using System.IO;

namespace VELDEVAN.ResourceManager.Printer.Models
{
    /// <summary>
    /// Service worker class for cluster list export. 
    /// </summary>
    public class ClusterExportModel : PropsDialogModel
    {
        #region Class constants
        /// <summary>
        /// Extension appended to the cluster name in the server path, the local path and the path
        /// sent to the printer service.
        /// </summary>
        private const string CLU = ".clu";
        /// <summary>
        /// With EXPORT_PATH_PRINTERRESEXPORT these wrap ClientUniqueID to form the per-client
        /// server folder that holds the exported file until it is downloaded and the folder is
        /// removed.
        /// </summary>
        private const string EXPORT_PATH_UI = "/UI/";
        private const string EXPORT_PATH_PRINTERRESEXPORT = "/PrinterResExport/";
        #endregion

        #region Fields
        /// <summary>
        /// All overwrite flag.
        /// </summary>
        private bool _bOverwriteAll;

        /// <summary>
        /// No overwrite flag.
        /// </summary>
        private bool _bNoOverwriteAll;

        /// <summary>
        /// Sent to the printer service as IotId by both SetExportInfo and SaveClusterProf; the
        /// constructor overwrites this default.
        /// </summary>
        private uint _type = 1;

        /// <summary>
        /// All export item list.
        /// </summary>
        private List<ClusterListItemModel> _exportItemList = new List<ClusterListItemModel>();

        /// <summary>
        /// Items copied into _exportItemList at each Apply; the export itself removes entries only
        /// from the copy, never from this list.
        /// </summary>
        private List<ClusterListItemModel> _selectedItemList = new List<ClusterListItemModel>();

        /// <summary>
        /// If "No overwrite all" is selected, it use to save cluster list name user selected.
        /// </summary>
        private List<string> finallyExportNameList = new List<string>();

        /// <summary>
        /// Total number of parm files to export.
        /// </summary>
        private int fileItemsTotalNum = 1;

        #region for BusyState
        /// <summary>
        /// The busy indicator starts indeterminate with the generic wait label; Apply switches it
        /// to determinate progress before exporting.
        /// </summary>
        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;
        private bool _isIndeterminate = true;
        private int _busyStateProgressValue;

        /// <summary>
        /// Status message string to be displayed on searching.
        /// </summary>
        public string BusyStateText
        {
            get { return _busyStateText; }
            set
            {
                _busyStateText = value;
                // Each of these setters raises PropertyChanged with the property's own name so
                // bound views refresh.
                OnPropertyChanged("BusyStateText");
            }
        }

        /// <summary>
        /// Bool value of whether show ProcessBar or not.
        /// </summary>
        public bool IsIndeterminateBusyState
        {
            get { return _isIndeterminate; }
            set
            {
                _isIndeterminate = value;
                OnPropertyChanged("IsIndeterminateBusyState");
            }
        }

        /// <summary>
        /// Bool value of ProcessBar present value.
        /// </summary>
        public int BusyStateProgressValue
        {
            get { return _busyStateProgressValue; }
            set
            {
                _busyStateProgressValue = value;
                OnPropertyChanged("BusyStateProgressValue");
            }
        }
        #endregion

        #region file&folderparameters
        private string _ClusterFileName = "";
        /// <summary>
        /// Cluster file name to export.
        /// </summary>
        public string ClusterFileName
        {
            get { return _ClusterFileName; }
            set
            {
                // Unlike the other settable properties here, this setter raises no change
                // notification, so a bound view will not see the new value.
                _ClusterFileName = value;
            }
        }
        private string _selectedPath = string.Empty;
        /// <summary>
        /// Selected upload file path.
        /// </summary>
        public string SelectedPath
        {
            get { return _selectedPath; }
            set
            {
                _selectedPath = value;
                OnPropertyChanged("SelectedPath");
            }
        }

        private string _selectedFolderName = string.Empty;
        /// <summary>
        /// Selected folder name.
        /// </summary>
        public string SelectedFolderName
        {
            get { return _selectedFolderName; }
            set
            {
                _selectedFolderName = value;
                OnPropertyChanged("SelectedFolderName");
            }
        }

        /// <summary>
        /// Folder selection view model.
        /// </summary>
        public FolderSelectionViewModel FolderSelection { get; set; }
        #endregion

        #endregion

        #region Constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        public ClusterExportModel(uint type, string name)
        {
            // The name is the file name without extension; Apply validates it and both export
            // paths append CLU to it.
            _type = type;
            _ClusterFileName = name;
        }
        #endregion

        #region Public Override method.
        /// <summary>
        /// Load initial information.
        /// </summary>
        /// <param name="completed">complete event handler.</param>
        public override void Load(Action<bool> completed)
        {
            // The initial name goes into the base-class _originalDict and _modifiedDict starts
            // empty; completion is reported synchronously with true.
            PropDict initPropDict = new PropDict();
            initPropDict.Add("ClusterFileName", ClusterFileName);

            this._originalDict = initPropDict;
            this._modifiedDict = new PropDict();

            completed(true);
        }

        /// <summary>
        /// Apply changed information.
        /// </summary>
        /// <param name="completed">The complete action.</param>
        public override void Apply(Action<bool> completed)
        {
            // With no folder chosen, completed(false) runs only after the user acknowledges the
            // warning with OK, so the caller is left waiting until then.
            if (this.FolderSelection.SelectedFolderItem == null)
            {
                AsyncMessage.ShowWarningMessageOK(
                    (sender, e) =>
                    {
                        if (e.result == AsyncMessageResult.OK)
                        {
                            completed(false);
                        }
                    },
                    "jobRes_ResourceList_NotSelectFolder_Export_Error");
                return;
            }
            // Everything after this runs inside the validation callback; a failed check reports
            // false before any setting is saved or flag is reset.
            ValidateClusterListExport(ClusterFileName, (result) =>
            {
                if (result == false)
                {
                    completed(false);
                    return;
                }

                // The folder choice is persisted here, before the export starts, so it is kept
                // even if the export later fails or is canceled.
                SaveSourceTypeFolderPath();

                // Clears the "same way" choices left by a previous Apply so every run starts out
                // prompting again.
                this._bOverwriteAll = false;
                this._bNoOverwriteAll = false;
                this._exportItemList.Clear();

                // Copied rather than aliased, because the export removes entries from the head of
                // _exportItemList as each one finishes.
                foreach (ClusterListItemModel item in _selectedItemList)
                {
                    this._exportItemList.Add(item);
                }
                // The flags were just reset, so the Overwrite entry built here is false;
                // SaveClusterProf sets it to true only after the user confirms.
                var exportInfo = this.SetExportInfo();

                // Switches the indicator to a determinate bar before SetBusyState sets its value
                // and text.
                this.IsIndeterminateBusyState = false;
                this.SetBusyState();

                string strlog = string.Empty;
                strlog += _ClusterFileName;
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.ClusteList_export, new string[] { strlog });

                // The client branch also needs a download step and temp-folder cleanup; the server
                // branch is a single printer-service call.
                if (this.FolderSelection.SourceType == FileSelectionSourceType.ClientMachinePath)
                {
                    this.ExportProfileOnClient(exportInfo, completed);
                }
                else
                {
                    this.ExportProfileOnServer(exportInfo, completed);
                }
            });
        }

        #endregion

        private void ValidateClusterListExport(string name, Action<bool> result)
        {
            // Both checks add to one validator so the user sees every error at once, and the
            // result is true only when ShowResult returns OK. For example, " Sheet" fails the
            // half-space rule while "Sheet" passes.
            PropertyValidator validator = new PropertyValidator();
            validator.ValidateMandatory(name, "imposition_RscName_invalid");

            // A name with a space at either end is rejected, but spaces inside the name are
            // allowed.
            if(name.StartsWith(" ") || name.EndsWith(" "))
            {
                validator.AddErrorString("Common_halfspace_invalid");
            }
            
            result(validator.ShowResult() == ValidationResult.OK);
        }

        /// <summary>
        /// Builds the dictionary that SaveClusterProf reads back. ClientUniqueID is stored as given
        /// and later read with Get&lt;int&gt;, so its type must match that read.
        /// </summary>
        private PropDict SetExportInfo()
        {
            PropDict exportInfo = new PropDict();

            exportInfo.Add("ClusterFileName", this._ClusterFileName);
            exportInfo.Add("IotId", this._type);
            exportInfo.Add("FullPath", this.SelectedPath);
            exportInfo.Add("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
            // True only for ServerPath; SaveClusterProf uses it to choose mode 1 with a full
            // folder path or mode 0 with the bare file name.
            exportInfo.Add("IsServer", this.FolderSelection.SourceType == FileSelectionSourceType.ServerPath);
            if (_bOverwriteAll)
            {
                exportInfo.Add("Overwrite", true);
            }
            else
            {
                exportInfo.Add("Overwrite", false);
            }
            return exportInfo;
        }

        /// <summary>
        /// Runs the confirm-and-download chain, then removes the per-client server folder on each
        /// outcome that ends the run. Success and error both report true to the caller, and only a
        /// cancel reports false.
        /// </summary>
        private void ExportProfileOnClient(PropDict exportInfo, Action<bool> completed)
        {
            this.ConfirmationOverwriteExport(exportInfo, (ret) =>
            {
                // For example, ClientUniqueID 7 gives "/UI/7/PrinterResExport/", the folder from
                // which ConfirmationOverwriteExport downloads.
                StringBuilder tempFullPath = new StringBuilder();
                tempFullPath.Append(EXPORT_PATH_UI);
                tempFullPath.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
                tempFullPath.Append(EXPORT_PATH_PRINTERRESEXPORT);

                if (ret == PROGRESS_RESULT.OK)
                {
                    // An OK result with the queue empty means every item was handled, so the
                    // folder is removed and true is reported.
                    if (this._exportItemList.Count <= 0)
                    {
                        // remove temp file.
                        ServiceLocator.File.RemoveTempFolder(tempFullPath.ToString(), (removeRet) =>
                        {
                            completed(true);
                            return;
                        });
                        return;
                    }
                }
                else if (ret == PROGRESS_RESULT.ERROR)
                {
                    // Drops any items not yet processed so they are not carried into a later run.
                    this._exportItemList.Clear();

                    ServiceLocator.File.RemoveTempFolder(tempFullPath.ToString(), (removeRet) =>
                    {
                        completed(true);
                        return;
                    });
                    return;
                }
                else
                {
                    // A cancel still removes the temp folder but reports false.
                    ServiceLocator.File.RemoveTempFolder(tempFullPath.ToString(), (removeRet) =>
                    {
                        completed(false);
                        return;
                    });
                    return;
                }
            });
        }

        /// <summary>
        /// Handles the head item of the export queue and then calls itself for the next one until
        /// the queue is empty. Each pass reports OK, ERROR or CANCEL, and recursion stops at the
        /// first result that is not OK.
        /// </summary>
        private void ConfirmationOverwriteExport(PropDict exportInfo, Action<PROGRESS_RESULT> completed)
        {
            // For example, ClientUniqueID 7 and name "A" give the server file
            // "/UI/7/PrinterResExport/A.clu".
            StringBuilder serverFullPath = new StringBuilder();
            serverFullPath.Append(EXPORT_PATH_UI);
            serverFullPath.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
            serverFullPath.Append(EXPORT_PATH_PRINTERRESEXPORT);
            serverFullPath.Append(exportInfo.Get<string>("ClusterFileName"));
            serverFullPath.Append(CLU);
            string serverFilePath = serverFullPath.ToString();

            StringBuilder fullPath = new StringBuilder();
            // FullName is joined with the name without a separator, so it must already end with
            // one; "C:\Out\" with "A" gives "C:\Out\A.clu".
            fullPath.Append(this.FolderSelection.SelectedFolderItem.FullName);
            fullPath.Append(exportInfo.Get<string>("ClusterFileName"));
            fullPath.Append(CLU);
            string tempFolderName = fullPath.ToString();

            FileInfo fInfo = new FileInfo(tempFolderName);
            // The user is asked only when the local file exists and overwrite-all is not in force;
            // otherwise the else branch overwrites or writes the file without asking.
            if (!_bOverwriteAll && fInfo.Exists)
            {
                if (!_bNoOverwriteAll)
                {
                    // A total of one uses a plain Yes/No prompt, while more items use the prompt
                    // with a "same way" option that can apply the choice to the rest.
                    if (fileItemsTotalNum == 1)
                    {
                        // Yes deletes the local file first; a failed delete is logged and shown,
                        // then reported as ERROR. The download then gets the outer completed
                        // directly, so this single-item branch does not recurse.
                        AsyncMessage.ShowWarningMessageYN(
                            (o, v) =>
                            {
                                if (v.result == AsyncMessageResult.Yes)
                                {
                                    try
                                    {
                                        fInfo.Delete();
                                    }
                                    catch (Exception ex)
                                    {
                                        Logger.Error(ex.ToString());
                                        AsyncMessage.ShowErrorMessage(
                                            (s, ev) =>
                                            {
                                                completed(PROGRESS_RESULT.ERROR);
                                            },
                                            "common_file_generalException", fInfo.FullName);
                                        return;
                                    }

                                    this.DownloadExportClusterProf(serverFilePath, exportInfo, fInfo, completed);
                                    return;
                                }
                                else
                                {
                                    completed(PROGRESS_RESULT.CANCEL);
                                    return;
                                }
                            },
                            "common_resource_export_already_exist", tempFolderName);
                    }
                    else
                    {
                        // Yes with "same way" ticked sets _bOverwriteAll, so later existing files
                        // reach the else branch and are overwritten without another prompt.
                        AsyncMessage.ShowWarningMessageWithOption(
                            (sender, e) =>
                            {
                                if (e.result == AsyncMessageResult.Yes)
                                {
                                    this._bOverwriteAll = e.sameway;
                                    
                                    this.DownloadExportClusterProf(serverFilePath, exportInfo, fInfo, (result) =>
                                    {
                                        if (result == PROGRESS_RESULT.OK)
                                        {
                                            this.SetBusyState();
                                            // Recursion moves on because a successful download
                                            // removed the head item; once the queue is empty, OK
                                            // is reported.
                                            if (this._exportItemList.Count > 0)
                                            {
                                                // Each pass resets the name to _ClusterFileName
                                                // before the next recursive call.
                                                exportInfo.Set("ClusterFileName", this._ClusterFileName);
                                                this.ConfirmationOverwriteExport(exportInfo, completed);
                                            }
                                            else
                                            {
                                                completed(PROGRESS_RESULT.OK);
                                            }
                                        }
                                        else
                                        {
                                            completed(result);
                                        }
                                    });
                                }
                                else if (e.result == AsyncMessageResult.No)
                                {
                                    // No skips this item without downloading it. With "same way"
                                    // ticked, _bNoOverwriteAll makes later existing files skip
                                    // silently through the branch below.
                                    this._bNoOverwriteAll = e.sameway;
                                    this._exportItemList.RemoveAt(0);
                                    this.SetBusyState();
                                    if (this._exportItemList.Count > 0)
                                    {
                                        exportInfo.Set("ClusterFileName", this._ClusterFileName);
                                        this.ConfirmationOverwriteExport(exportInfo, completed);
                                    }
                                    else
                                    {
                                        completed(PROGRESS_RESULT.OK);
                                    }
                                }
                                else
                                {
                                    // Any other answer cancels the remaining items.
                                    completed(PROGRESS_RESULT.CANCEL);
                                }


                            },
                            "common_resource_export_already_exist", tempFolderName);
                    }
                }
                else
                {
                    // No-overwrite-all is in force, so the existing file is kept and its item is
                    // dropped from the queue without a prompt.
                    this._exportItemList.RemoveAt(0);
                    if (this._exportItemList.Count == 0)
                    {
                        completed(PROGRESS_RESULT.OK);
                    }
                    else
                    {
                        this.SetBusyState();
                        exportInfo.Set("ClusterFileName", this._ClusterFileName);
                        this.ConfirmationOverwriteExport(exportInfo, completed);
                    }
                }
            }
            else
            {
                // Reached when overwrite-all is set or the file does not exist; an existing file
                // is deleted first, and a failed delete is reported as ERROR after the error
                // message.
                if (fInfo.Exists)
                {
                    try
                    {
                        fInfo.Delete();
                    }
                    catch (Exception e)
                    {
                        Logger.Error(e.ToString());
                        AsyncMessage.ShowErrorMessage(
                            (sender, v) =>
                            {
                                completed(PROGRESS_RESULT.ERROR);
                            },
                            "common_file_generalException", fInfo.FullName);
                        return;
                    }

                }

                // After each successful download the loop continues until the queue is empty; any
                // result other than OK stops it and is passed up unchanged.
                DownloadExportClusterProf(serverFilePath, exportInfo, fInfo, (result) =>
                {
                    if (result == PROGRESS_RESULT.OK)
                    {
                        if (this._exportItemList.Count == 0)
                        {
                            completed(PROGRESS_RESULT.OK);
                            return;
                        }
                        else
                        {
                            this.SetBusyState();
                            exportInfo.Set("ClusterFileName", this._ClusterFileName);
                            this.ConfirmationOverwriteExport(exportInfo, completed);
                        }
                    }
                    else
                    {
                        completed(result);
                    }
                });
            }
        }

        /// <summary>
        /// Asks the printer service to write the cluster list and reports OK, ERROR or CANCEL. When
        /// the service reports that the file already exists, it may call itself again with
        /// Overwrite set to true.
        /// </summary>
        private void SaveClusterProf(PropDict dict, Action<PROGRESS_RESULT> completed)
        {
            string name = dict.Get<string>("ClusterFileName");
            bool overwrite = dict.Get<bool>("Overwrite");
            bool bRet = true;
            int nRet = 0;
            bool bIsServer = dict.Get<bool>("IsServer");
            int iMode;
            string fullPath;
            // The value is read back as int and sent to the service as its decimal string.
            string nClientUniqueID = dict.Get<int>("ClientUniqueID").ToString();
            // Server mode (1) sends the full path in the selected folder, for example
            // "C:\Out\A.clu". Client mode (0) sends only "A.clu", and the file is later downloaded
            // from the per-client folder.
            if (bIsServer)
            {
                fullPath = this.FolderSelection.SelectedFolderItem.FullName + name + CLU;
                iMode = 1;
            }
            else
            {
                fullPath = name + CLU;   
                iMode = 0;
            }

            PropDict exportInfo = new PropDict();
            exportInfo.Add("IotId", _type);
            exportInfo.Add("Mode", (uint)iMode);
            exportInfo.Add("ExportPath", fullPath);
            exportInfo.Add("Force", overwrite);
            exportInfo.Add("ClientUniqueID", nClientUniqueID);
            ServiceLocator.Printer.ClusterListExport(exportInfo, (result) =>
            {
                // bResult says whether the export succeeded; when it did not, nDetail chooses
                // which message is shown.
                bRet = result.Get<bool>("bResult");
                nRet = result.Get<int>("nDetail");

                if (!bRet)
                {
                    if (!this._bOverwriteAll)
                    {
                        overwrite = false;
                    }

                    switch (nRet) {
                        // Shown with the disk-full warning, and ERROR is reported only once the
                        // user acknowledges with OK.
                        case -36:
                            AsyncMessage.ShowWarningMessageOK(
                                (sender, e) => {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        Logger.Error("ClusterListExport disk full from {0}", name);
                                        bRet = false;
                                        completed(PROGRESS_RESULT.ERROR);
                                    }
                                },
                            "jobRes_ResourceList_DiskFull_Export_Error", name);
                            break;
                        case -16:
                            // When either "same way" choice is in force, the already-exists reply
                            // counts as done and OK is reported without a prompt.
                            if (this._bOverwriteAll || this._bNoOverwriteAll)
                            {
                                Logger.Info("Export cluster list succeeded.");
                                completed(PROGRESS_RESULT.OK);
                                return;
                            }
                            // Single item: Yes retries the same dict with Overwrite true, which is
                            // sent as Force, and No reports CANCEL.
                            if (fileItemsTotalNum == 1)
                            {
                                AsyncMessage.ShowWarningMessageYN(
                                    (sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                            dict.Set("Overwrite", true);
                                            this.SaveClusterProf(dict, completed);
                                            return;
                                        }
                                        else
                                        {
                                            completed(PROGRESS_RESULT.CANCEL);
                                            return;
                                        }
                                    },
                                    "common_resource_export_already_exist", name);
                            }
                            else
                            {
                                // Several items: Yes stores the "same way" choice in
                                // _bOverwriteAll and retries forced; No stores it in
                                // _bNoOverwriteAll and reports OK so the caller moves on.
                                AsyncMessage.ShowWarningMessageWithOption(
                                    (sender, e) =>
                                    {
                                        bool bSameway = e.sameway;
                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                            this._bOverwriteAll = bSameway;
                                            dict.Set("Overwrite", true);
                                            this.SaveClusterProf(dict, completed);
                                        }
                                        else if (e.result == AsyncMessageResult.No)
                                        {
                                            this._bNoOverwriteAll = bSameway;
                                            completed(PROGRESS_RESULT.OK);
                                        }
                                        else
                                        {
                                            completed(PROGRESS_RESULT.CANCEL);
                                        }

                                    },
                                    "common_resource_export_already_exist", name);
                            }
                            break;
                        // Any other detail code shows the general export error, and ERROR is
                        // reported only after the user presses OK.
                        default:
                                AsyncMessage.ShowErrorMessage(
                                    (sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            Logger.Error("ClusterListExport error from {0}", name);
                                            bRet = false;
                                            completed(PROGRESS_RESULT.ERROR);
                                        }
                                    },
                                "jobRes_ResourceList_Export_Error", name);
                            break;
                    }
                   
                }
                else
                {
                    Logger.Info("Export cluster list profile {0} succeeded.", name);
                    completed(PROGRESS_RESULT.OK);
                }
            });
        }

        /// <summary>
        /// Runs SaveClusterProf first and downloads only when it returns OK; otherwise its result
        /// is passed through without any download.
        /// </summary>
        private void DownloadExportClusterProf(string serverFilePath, PropDict dict, FileInfo fInfo, Action<PROGRESS_RESULT> completed)
        {
            this.SaveClusterProf(dict, (ret) =>
            {
                if (ret == PROGRESS_RESULT.OK)
                {
                    // download cluster list profile file from server.

                    ServiceLocator.File.Download(serverFilePath, 
                        (progress, curr, total) => {},
                    (result, inStream) =>
                    {
                        if (result == ServiceResult.OK)
                        {
                            try
                            {

                                // FileMode.Create creates the file or truncates an existing one.
                                // The loop reads 1024-byte chunks, writes each chunk byte by byte,
                                // and stops when Read returns 0.
                                FileStream fs = new FileStream(fInfo.FullName, FileMode.Create);

                                int len;
                                int BUFFER_SIZE = 1024;
                                byte[] buffer = new byte[BUFFER_SIZE];
                                while ((len = inStream.Read(buffer, 0, BUFFER_SIZE)) > 0)
                                {
                                    for (int i = 0; i < len; i++)
                                    {
                                        fs.WriteByte(buffer[i]);
                                    }
                                }
                                fs.Close();

                                Logger.Info("Download Succeeded.");
                                // Removing the head item only after a successful download is what
                                // lets the recursion in ConfirmationOverwriteExport move forward;
                                // the count check keeps an empty queue from throwing.
                                if (this._exportItemList.Count > 0)
                                {
                                    this._exportItemList.RemoveAt(0);
                                }
                                completed(PROGRESS_RESULT.OK);
                            }
                            catch (UnauthorizedAccessException)
                            {
                                AsyncMessage.ShowErrorMessage(
                                    (s, ev) =>
                                    {
                                        Logger.Error("UnauthorizedAccessException");
                                        completed(PROGRESS_RESULT.ERROR);
                                    },
                                    "common_file_unauthorizedAccess", fInfo.FullName);
                                return;
                            }
                            catch (Exception e)
                            {
                                AsyncMessage.ShowErrorMessage(
                                    (s, ev) =>
                                    {
                                        Logger.Error(e.StackTrace);
                                        completed(PROGRESS_RESULT.ERROR);
                                    },
                                    "common_file_generalException", fInfo.FullName);
                                return;
                            }
                            finally
                            {
                                // Closes the input stream on success and on both caught failures.
                                inStream.Close();
                            }
                        }
                        else if (result == ServiceResult.DiskFull)
                        {
                            // A DiskFull result shows the disk-full warning, and ERROR is reported
                            // once it is dismissed.
                            AsyncMessage.ShowWarningMessageOK(
                                (s, ev) =>
                                {
                                    Logger.Error("Download error code is {0}", (int)result);
                                    completed(PROGRESS_RESULT.ERROR);
                                },
                                "jobRes_ResourceList_DiskFull_Add_Error", fInfo.FullName);
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage(
                                (s, ev) =>
                                {
                                    completed(PROGRESS_RESULT.ERROR);
                                    Logger.Error("Download error code is {0}", (int)result);
                                },
                                "jobRes_ResourceList_Export_Error", fInfo.FullName);
                        }
                    });
                }
                else
                {
                    Logger.Error("Save Media failed. result is {0}", ret);
                    completed(ret);
                }
            });
        }

        /// <summary>
        /// Makes one SaveClusterProf call with no download and no pass over the queue. ERROR
        /// reports true like OK, since SaveClusterProf has already shown its error message, and
        /// only a cancel reports false.
        /// </summary>
        private void ExportProfileOnServer(PropDict exportInfo, Action<bool> completed)
        {
            this.SaveClusterProf(exportInfo, (ret) =>
            {
                if (ret == PROGRESS_RESULT.OK)
                {
                    Logger.Debug("Export profile all of successful.");
                    completed(true);
                }
                else if (ret == PROGRESS_RESULT.ERROR)
                {
                    Logger.Error("Export media profile on server failed.");
                    completed(true);
                }
                else 
                {
                    Logger.Error("Export profile on server cancel.");
                    completed(false);
                }
            });
        }

        private void SaveSourceTypeFolderPath()
        {
            // Client and server folders are saved under separate keys, so each source keeps its
            // own last-used folder.
            if (this.FolderSelection.SourceType == FileSelectionSourceType.ClientMachinePath)
            {
                AppSettings.Current.MediaLibCfSource = "Client";
                AppSettings.Current.MediaLibCfClientFolder = FolderSelection.SelectedFilePath;
            }
            else
            {
                AppSettings.Current.MediaLibCfSource = "Server";
                AppSettings.Current.MediaLibCfServerFolder = FolderSelection.SelectedFilePath;
            }
        }

        private void SetBusyState()
        {
            // With fileItemsTotalNum 1 this gives (1*100)/1 = 100, and the text is formatted with
            // "1" and "1".
            this.BusyStateProgressValue = (fileItemsTotalNum * 100) / fileItemsTotalNum;
            this.BusyStateText = string.Format(MessageStrings.common_resource_export_progress, fileItemsTotalNum.ToString(), fileItemsTotalNum.ToString());
        }
    }
}
