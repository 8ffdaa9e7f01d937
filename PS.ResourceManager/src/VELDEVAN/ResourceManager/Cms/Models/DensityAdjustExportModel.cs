/*
 * Drives the density-adjust profile export dialog. Apply checks that a destination is chosen,
 * stores it in AppSettings, refills a work queue from the selected items and then exports them one
 * at a time, head of the queue first. For a server destination, each item is saved on the printer
 * through ResourceProxy and ExportProfileOnServer advances the queue. For a client destination,
 * ConfirmationOverwriteExport first checks for an existing local .dpd file;
 * DownloadExportDensityAdjustProf then saves the profile, downloads it into that file and removes
 * the head item. Overwrite prompts can set shared "overwrite all" or "no to all" flags, which
 * later items read instead of asking again. Progress is updated through SetBusyState, and the
 * outcome goes to the completed callback and then to the factory through SetFactoryProps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using VELDEVAN.Framework.Models;
using System.IO;
using VELDEVAN.Framework;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.Printer;
namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Export File Dialog ViewModel
    /// </summary>
    public class DensityAdjustExportModel : PropsDialogModel
    {
        /// <summary>
        /// Extension added to the profile name to form the local file path, both in
        /// ConfirmationOverwriteExport and in the overwrite prompts of SaveDensityAdjustProf.
        /// </summary>
        private const string DPD = ".dpd";

        /// <summary>
        /// Together with the client unique ID and EXPORT_PATH_JOBRESCOLOREXPORT, forms the server
        /// folder /UI/&lt;ClientUniqueID&gt;/JobResColorExport/. Exported profiles are downloaded
        /// from this folder, and it is removed when a client export ends.
        /// </summary>
        private const string EXPORT_PATH_UI = "/UI/";
        private const string EXPORT_PATH_JOBRESCOLOREXPORT = "/JobResColorExport/";

        //Text
        public string DensityAdjustProfName
        {
            get { return _densityAdjustProfName; }
            set { _densityAdjustProfName = value; OnPropertyChanged("DensityAdjustProfName"); }
        }

        public string Comment
        {
            get { return _comment; }
            set { _comment = value; OnPropertyChanged("Comment"); }
        }

        /// <summary>
        /// Destination folder. Local file paths are built by appending the profile name and .dpd
        /// directly, so a value of C:\out\ with name A gives C:\out\A.dpd.
        /// </summary>
        public string SelectedPath
        {
            get { return _selectedPath; }
            set { _selectedPath = value; OnPropertyChanged("SelectedPath"); }
        }

        public string SelectedFolderName
        {
            get { return _selectedFolderName; }
            set { _selectedFolderName = value; OnPropertyChanged("SelectedFolderName"); }
        }

        /// <summary>
        /// Chooses the export route in Apply: Server goes through ExportProfileOnServer and any
        /// other value through ExportProfileOnClient. It also decides which AppSettings folder is
        /// saved.
        /// </summary>
        public FileSelectionSourceType SourceType
        {
            get { return _sourceType; }
            set { _sourceType = value; OnPropertyChanged("SourceType"); }
        }

        //Busy State
        public string BusyStateText
        {
            get { return _busyStateText; }
            set { _busyStateText = value; OnPropertyChanged("BusyStateText"); }
        }
        public bool IsIndeterminateBusyState
        {
            get { return _isIndeterminate; }
            set { _isIndeterminate = value; OnPropertyChanged("IsIndeterminateBusyState"); }
        }
        /// <summary>
        /// Whole-number percentage of items handled so far, computed by SetBusyState.
        /// </summary>
        public int BusyStateProgressValue
        {
            get { return _busyStateProgressValue; }
            set { _busyStateProgressValue = value; OnPropertyChanged("BusyStateProgressValue"); }
        }

        private string _densityAdjustProfName = String.Empty;
        private string _comment = String.Empty;
        private string _selectedPath = String.Empty;
        private string _selectedFolderName = string.Empty;
        private FileSelectionSourceType _sourceType;
        /// <summary>
        /// Default busy text, shown until SetBusyState replaces it with a done-of-total message.
        /// </summary>
        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;
        /// <summary>
        /// Starts indeterminate; Apply switches it off once the item counts are known.
        /// </summary>
        private bool _isIndeterminate = true;
        private int _busyStateProgressValue = 0;
        /// <summary>
        /// Work queue. Its head (index 0) is always the item being exported, and items are removed
        /// from the front as they finish or are skipped.
        /// </summary>
        private List<DensityAdjustListItemModel> _exportItemList = new List<DensityAdjustListItemModel>();
        /// <summary>
        /// Items chosen for export; Apply copies them into the work queue on each run.
        /// </summary>
        private List<DensityAdjustListItemModel> _selectedItemList = new List<DensityAdjustListItemModel>();
        /// <summary>
        /// Names of profiles the printer reported as saved. They are handed to the factory when a
        /// server export ends.
        /// </summary>
        private List<string> finallyExportNameList = new List<string>();
        /// <summary>
        /// Replaced by the constructor argument.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;
        /// <summary>
        /// Receives the result through SetFactoryProps when an export ends.
        /// </summary>
        private DensityAdjustExportFactory _factory = null;

        /// <summary>
        /// Item count, fixed at construction. It is the denominator for progress and decides
        /// between the plain Yes/No prompt (one item) and the prompt with an apply-to-all option.
        /// </summary>
        private int fileItemsTotalNum;
        /// <summary>
        /// Set from the apply-to-all option when the user answers Yes. While true, existing files
        /// are replaced without asking. Reset at the start of each Apply.
        /// </summary>
        private bool _bOverwriteAll = false;
        /// <summary>
        /// Set from the apply-to-all option when the user answers No. While true, existing files
        /// are skipped without asking.
        /// </summary>
        private bool _bNoOverwriteAll = false;

        public DensityAdjustExportModel(DensityAdjustExportFactory factory, List<DensityAdjustListItemModel> items, uint iotId)
        {
            _factory = factory;
            _iotId = iotId;

            fileItemsTotalNum = items.Count;

            // Keeps the caller's list object itself as the work queue. _selectedItemList gets its
            // own copy of the entries so Apply can refill the queue.
            _exportItemList = items;
            foreach (DensityAdjustListItemModel item in items)
            {
                _selectedItemList.Add(item);
            }

            // Name and comment are filled in only for a single item; with several items they stay
            // empty.
            if (items.Count == 1)
            {
                DensityAdjustProfName = items[0].Name;
                Comment = items[0].Comment;
            }
            else
            {
                DensityAdjustProfName = string.Empty;
                Comment = string.Empty;
            }
        }
        /// <summary>
        /// To execute the toutine for Load processing.
        /// </summary>
        /// <param name="completed">Action</param>
        public override void Load(Action<bool> completed)
        {
            // Nothing to load; reports success at once.
            completed.Invoke(true);
        }

        public override void Apply(Action<bool> completed)
        {
            // Both a folder path and a folder name are required. Otherwise a warning is shown and
            // false is reported without exporting.
            if (string.IsNullOrEmpty(this.SelectedPath) || string.IsNullOrEmpty(this.SelectedFolderName))
            {
                AsyncMessage.ShowWarningMessage(null, 1, "profile_export_notSelect");
                ////Not Select Profile to Export.
                completed.Invoke(false);
                return;

            }
            // Stores the destination before exporting, so it is kept even if the export later
            // fails.
            SaveSourceTypeFolderPath();

            // Overwrite choices from an earlier run must not carry over.
            _bOverwriteAll = false;
            _bNoOverwriteAll = false;

            List<String> items = new List<String>();
            // Rebuilds the queue from the selection and collects display names for the console log
            // in the same pass.
            _exportItemList.Clear();
            foreach (DensityAdjustListItemModel item in _selectedItemList)
            {
                _exportItemList.Add(item);
                items.Add(item.DisplayName);
            }
            // The export info describes the head item. Later items get fresh info or an updated
            // name as the queue advances.
            PropDict exportInfo = SetExportInfo(_exportItemList);
            // Progress becomes determinate. With 3 items and none done, SetBusyState gives 0 and
            // formats the text with 0 and 3.
            IsIndeterminateBusyState = false;
            SetBusyState(_exportItemList);

            string str = CmsCommonUtils.SetConsoleLogNames(items);
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.ButtonDensityAdjustExport, str);

            if (this.SourceType == FileSelectionSourceType.Server)
            {
                this.ExportProfileOnServer(exportInfo, completed);
            }
            else
            {
                this.ExportProfileOnClient(exportInfo, completed);
            }
        }
        //Export profile from server to client.
        private void ExportProfileOnClient(PropDict exportInfo, Action<bool> completed)
        {
            // Runs the confirmation and download chain for every queued item. In each outcome the
            // server temp folder is removed before reporting: OK and ERROR report true, anything
            // else reports false, and the factory is reset with an empty name and no list.
            this.ConfirmationOverwriteExport(exportInfo, new Action<PROGRESS_RESULT>((PROGRESS_RESULT ret) =>
            {
                // Temp folder /UI/<ClientUniqueID>/JobResColorExport/ on the server, which holds
                // the files produced for download.
                StringBuilder serverDestFileInfo = new StringBuilder();
                serverDestFileInfo.Append(EXPORT_PATH_UI);
                serverDestFileInfo.Append(SystemConfiguration.Current.ClientUniqueID);
                serverDestFileInfo.Append(EXPORT_PATH_JOBRESCOLOREXPORT);

                if (ret == PROGRESS_RESULT.OK)
                {
                    // When the chain reports OK the queue is already empty, so the folder is
                    // removed and true reported.
                    if (this._exportItemList.Count <= 0)
                    {
                        ServiceLocator.File.RemoveTempFolder(serverDestFileInfo.ToString(), new Action<ServiceResult>((removeRet) =>
                        {
                            completed.Invoke(true);
                            _factory.SetFactoryProps(String.Empty, null);
                        }));
                    }
                }
                else if (ret == PROGRESS_RESULT.ERROR)
                {
                    // On error the remaining items are dropped.
                    this._exportItemList.Clear();
                    ServiceLocator.File.RemoveTempFolder(serverDestFileInfo.ToString(), new Action<ServiceResult>((removeRet) =>
                    {
                        completed.Invoke(true);
                        _factory.SetFactoryProps(String.Empty, null);
                    }));
                }
                else
                {
                    ServiceLocator.File.RemoveTempFolder(serverDestFileInfo.ToString(), new Action<ServiceResult>((removeRet) =>
                    {
                        completed.Invoke(false);
                        _factory.SetFactoryProps(String.Empty, null);
                    }));
                }
            }));
        }
        //Export profile from client to server.
        private void ExportProfileOnServer(PropDict exportInfo, Action<bool> completed)
        {
            // Saves the head item on the printer. Each OK removes it and recurses on the next
            // item, so three items give three nested saves before true is reported.
            this.SaveDensityAdjustProf(exportInfo, new Action<PROGRESS_RESULT>((PROGRESS_RESULT ret) =>
            {
                if (ret == PROGRESS_RESULT.OK)
                {
                    // Skipped items (No in the prompt, or no-to-all) also return OK and are
                    // removed here like saved ones. Only saved names reach finallyExportNameList.
                    _exportItemList.RemoveAt(0);
                    if (_exportItemList.Count == 0)
                    {
                        Logger.Debug("Export profile all of successful.");
                        completed.Invoke(true);
                        _factory.SetFactoryProps(null, finallyExportNameList);
                    }
                    else
                    {
                        this.SetBusyState(this._exportItemList);
                        this.ExportProfileOnServer(this.SetExportInfo(this._exportItemList), completed);
                    }
                }
                else if (ret == PROGRESS_RESULT.ERROR)
                {
                    // An error stops the run but still reports true, and the names saved so far
                    // still go to the factory.
                    Logger.Error("Export DensityAdjust profile on server failed.");
                    completed.Invoke(true);
                    _factory.SetFactoryProps(null, finallyExportNameList);
                }
                else
                {
                    // Cancel reports false.
                    Logger.Error("Export profile on server cancel.");
                    completed.Invoke(false);
                    _factory.SetFactoryProps(null, finallyExportNameList);
                }
            }));
        }

        private PropDict SetExportInfo(List<DensityAdjustListItemModel> items)
        {
            // Describes the head of the given list, so the list needs at least one item.
            PropDict propDict = new PropDict();
            propDict.Add("DensityAdjustProfName", items[0].Name);
            propDict.Add("IotId", _iotId);
            propDict.Add("FullPath", this.SelectedPath);
            propDict.Add("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
            propDict.Add("IsServer", this.SourceType == FileSelectionSourceType.Server);

            // Overwrite mirrors the overwrite-all flag. SaveDensityAdjustProf sets it to true only
            // for a retry after the user agrees.
            if (_bOverwriteAll)
                propDict.Add("Overwrite", true);
            else
                propDict.Add("Overwrite", false);

            return propDict;
        }

        private void ConfirmationOverwriteExport(PropDict exportInfo, Action<PROGRESS_RESULT> completed)
        {
            // Server path of the head item's exported file, for example
            // /UI/<ClientUniqueID>/JobResColorExport/A for name A; the local path is SelectedPath
            // + A + .dpd.
            StringBuilder serverInfo = new StringBuilder();
            serverInfo.Append(EXPORT_PATH_UI);
            serverInfo.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
            serverInfo.Append(EXPORT_PATH_JOBRESCOLOREXPORT);
            serverInfo.Append(exportInfo.Get<string>("DensityAdjustProfName"));
            string serverFilePath = serverInfo.ToString();//file path on server

            StringBuilder clientInfo = new StringBuilder();
            clientInfo.Append(this.SelectedPath);
            clientInfo.Append(exportInfo.Get<string>("DensityAdjustProfName"));
            clientInfo.Append(DPD);
            string clientPath = clientInfo.ToString();//file path on client
            // Whether the local file exists decides the branch. With overwrite-all set, or no
            // existing file, the item is downloaded without asking; otherwise the user is asked
            // unless no-to-all is set.
            FileInfo fInfo = new FileInfo(clientPath);//target file info

            //overwrite all case or missing target file does not require verification
            if (true == this._bOverwriteAll || false == fInfo.Exists)
            {
                //exist
                if (fInfo.Exists)
                {
                    // An existing file is deleted first. If deletion fails, an error message is
                    // shown and ERROR is reported once the user closes it, which ends the chain.
                    try
                    {
                        fInfo.Delete();
                    }
                    catch (Exception exp)
                    {
                        Logger.Error(exp.ToString());
                        //Failed to export. Check the file path you set.<FilePath(Strings[0])>
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            completed.Invoke(PROGRESS_RESULT.ERROR);
                        }, "common_file_generalException", fInfo.FullName);
                        return;
                    }
                }

                // A successful download removes the head item, so the count here already excludes
                // the finished item. The chain recurses with the next name, or reports OK when
                // nothing is left.
                DownloadExportDensityAdjustProf(serverFilePath, exportInfo, fInfo, new Action<PROGRESS_RESULT>((PROGRESS_RESULT result) =>
                {
                    if (result == PROGRESS_RESULT.OK)
                    {
                        //Check all items are exported to end.When there is a remaining Items, then report export again
                        if (this._exportItemList.Count == 0)
                        {
                            completed.Invoke(PROGRESS_RESULT.OK);
                        }
                        else
                        {
                            SetBusyState(this._exportItemList);
                            // exportInfo is reused across items: only the name changes, while
                            // Overwrite is managed by SaveDensityAdjustProf.
                            exportInfo.Set<string>("DensityAdjustProfName", this._exportItemList[0].Name);
                            ConfirmationOverwriteExport(exportInfo, completed);
                        }
                    }
                    else
                    {
                        completed.Invoke(result);
                    }
                }));
            }
            else
            {
                //If the target name file exists, then display a confirmation message that overwrite can be continued. 
                if (!_bNoOverwriteAll)
                {
                    // A single item gets a plain Yes/No question. No reports ERROR, which ends the
                    // run in ExportProfileOnClient.
                    if (fileItemsTotalNum == 1)
                    {
                        AsyncMessage.ShowMessageQuestion((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                //Delete overwrite target file for new profile
                                try
                                {
                                    fInfo.Delete();
                                }
                                catch (Exception exp)
                                {
                                    Logger.Error(exp.ToString());
                                    //Failed to export. Check the file path you set.<FilePath(Strings[0])>
                                    AsyncMessage.ShowErrorMessage((s, ev) =>
                                    {
                                        completed.Invoke(PROGRESS_RESULT.ERROR);
                                    }, "common_file_generalException", fInfo.FullName);
                                    return;
                                }

                                // The callback is passed straight through, since there is no next
                                // item to chain.
                                DownloadExportDensityAdjustProf(serverFilePath, exportInfo, fInfo, completed);
                            }
                            else
                            {
                                completed.Invoke(PROGRESS_RESULT.ERROR);
                            }
                        }, "common_resource_export_already_exist", clientPath);
                    }
                    else
                    {
                        // With several items, the question carries an apply-to-all option
                        // (e.sameway), which sets the shared flag for the answer given.
                        AsyncMessage.ShowQuestionMessageWithOption((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                // The existing file is not deleted here; FileMode.Create in the
                                // download truncates it.
                                _bOverwriteAll = e.sameway;
                                DownloadExportDensityAdjustProf(serverFilePath, exportInfo, fInfo, new Action<PROGRESS_RESULT>((result) =>
                                {
                                    if (result == PROGRESS_RESULT.OK)
                                    {
                                        SetBusyState(this._exportItemList);
                                        if (_exportItemList.Count > 0)
                                        {
                                            exportInfo.Set<string>("DensityAdjustProfName", this._exportItemList[0].Name);
                                            ConfirmationOverwriteExport(exportInfo, completed);
                                        }
                                        else
                                        {
                                            completed.Invoke(PROGRESS_RESULT.OK);
                                        }
                                    }
                                    else
                                    {
                                        completed.Invoke(result);
                                    }
                                }));
                            }
                            else if (e.result == AsyncMessageResult.No)
                            {
                                // No skips the head item without downloading and moves on. Cancel
                                // stops the chain with CANCEL.
                                _bNoOverwriteAll = e.sameway;
                                _exportItemList.RemoveAt(0);
                                SetBusyState(this._exportItemList);
                                if (_exportItemList.Count > 0)
                                {
                                    exportInfo.Set<string>("DensityAdjustProfName", this._exportItemList[0].Name);
                                    ConfirmationOverwriteExport(exportInfo, completed);
                                }
                                else
                                {
                                    completed.Invoke(PROGRESS_RESULT.OK);
                                }
                            }
                            else
                            {
                                completed.Invoke(PROGRESS_RESULT.CANCEL);
                            }

                        }, "common_resource_export_already_exist", clientPath);
                    }
                }
                else
                {
                    //Select "No to all", end export. No to all
                    _exportItemList.RemoveAt(0);
                    // With no-to-all set, existing files are skipped without a prompt until the
                    // queue is empty.
                    if (_exportItemList.Count == 0)
                    {
                        completed.Invoke(PROGRESS_RESULT.OK);
                    }
                    else
                    {
                        SetBusyState(this._exportItemList);
                        exportInfo.Set<string>("DensityAdjustProfName", this._exportItemList[0].Name);
                        ConfirmationOverwriteExport(exportInfo, completed);
                    }
                }
            }
        }

        /// <summary>
        /// Save the profile and export in specified folder.
        /// </summary>
        /// <param name="dict">Dictionary containing profile information.</param>
        /// <param name="completed">Completed by this module.</param>
        private void DownloadExportDensityAdjustProf(string serverFilePath, PropDict dict, FileInfo fInfo, Action<PROGRESS_RESULT> completed)
        {
            // Asks the printer to save the profile first. The file is downloaded from
            // serverFilePath only after OK; any other result is passed back unchanged.
            this.SaveDensityAdjustProf(dict, new Action<PROGRESS_RESULT>((PROGRESS_RESULT ret) =>
            {
                if (ret == PROGRESS_RESULT.OK)
                {
                    // Download progress is ignored.
                    ServiceLocator.File.Download(serverFilePath, (int progress, long curr, long total) =>
                    {
                    }, new Action<ServiceResult, Stream>((ServiceResult result, Stream inStream) =>
                    {
                        if (result == ServiceResult.OK)
                        {
                            try
                            {
                                // FileMode.Create creates the target or truncates it. The stream
                                // is copied in reads of up to 1024 bytes, written byte by byte.
                                FileStream writer = new FileStream(fInfo.FullName, FileMode.Create);
                                int len;
                                int bufSize = 1024;
                                byte[] buf = new byte[bufSize];
                                while ((len = inStream.Read(buf, 0, bufSize)) > 0)
                                {
                                    for (int i = 0; i < len; i++)
                                    {
                                        writer.WriteByte(buf[i]);
                                    }
                                }
                                writer.Close();

                                Logger.Info("Download Succeeded.");
                                // Invoke OK callback
                                _exportItemList.RemoveAt(0);
                                completed.Invoke(PROGRESS_RESULT.OK);
                            }
                            catch (UnauthorizedAccessException)
                            {
                                //Failed to download .<FilePath(Strings[0])>
                                AsyncMessage.ShowErrorMessage((s, ev) =>
                                {
                                    Logger.Error("UnauthorizedAccessException");
                                    completed.Invoke(PROGRESS_RESULT.ERROR);
                                }, "common_file_unauthorizedAccess", fInfo.FullName);
                            }
                            catch (Exception ex)
                            {
                                //Failed to export. Check the file path you set.<FilePath(Strings[0])>
                                AsyncMessage.ShowErrorMessage((s, ev) =>
                                {
                                    Logger.Error(ex.StackTrace);
                                    completed.Invoke(PROGRESS_RESULT.ERROR);
                                }, "common_file_generalException", fInfo.FullName);
                            }
                            finally
                            {
                                // The download stream is closed whether writing succeeded or
                                // failed.
                                inStream.Close();
                            }
                        }
                        else
                        {
                            // Disk full on the device gets its own message, and other download
                            // results get a general export-failure message. Both report ERROR once
                            // the message is closed.
                            if (result == ServiceResult.DiskFull)
                            {
                                //If there is not enough free memory on the MFP device (Disk Full),
                                //the following message will be displayed.
                                //Do not have enough memory on your printer. Delete unnecessary resources or jobs in your printer, and try again.<ResourceName>
                                AsyncMessage.ShowErrorMessage((s, ev) =>
                                {
                                    Logger.Error("Download error code is {0}", (int)result);
                                    completed.Invoke(PROGRESS_RESULT.ERROR);
                                }, "jobRes_ResourceList_DiskFull_Add_Error", fInfo.FullName);
                            }
                            else
                            {
                                AsyncMessage.ShowErrorMessage((s, ev) =>
                                {
                                    completed.Invoke(PROGRESS_RESULT.ERROR);
                                    Logger.Error("Download error code is {0}", (int)result);
                                }, "colorReplace_export_fail", fInfo.FullName);
                            }
                        }

                        //Remove temporary files that are generated on the printer during downloading
                        StringBuilder serverDestFileInfo = new StringBuilder();
                        // Removal of UiTempDirOnServer + serverFilePath is requested after every
                        // download result, and its outcome is ignored.
                        serverDestFileInfo.Append(SystemConfiguration.Current.UiTempDirOnServer);
                        serverDestFileInfo.Append(serverFilePath);
                        ServiceLocator.General.RemoveFileForce(serverDestFileInfo.ToString(), (removeFileRet) =>
                        {
                        });
                    }));
                }
                else
                {
                    Logger.Error("SaveDensityAdjust failed. result is {0}", ret);
                    completed.Invoke(ret);
                }
            }));
        }

        private void SetBusyState(List<DensityAdjustListItemModel> exportItemList)
        {
            // Integer percentage of items done. With 4 items and 3 left, (4-3)*100/4 = 25; with 3
            // items and 1 left, 200/3 = 66.
            this.BusyStateProgressValue = (this.fileItemsTotalNum - exportItemList.Count) * 100 / this.fileItemsTotalNum;
            // The message is formatted with the done count first and the total second.
            this.BusyStateText = string.Format(MessageStrings.common_resource_export_progress, (this.fileItemsTotalNum - exportItemList.Count).ToString(), this.fileItemsTotalNum.ToString());
        }

        private void SaveSourceTypeFolderPath()
        {
            // Stores the source kind and folder so that each kind keeps its own last folder. Any
            // value other than Client counts as Server.
            if (SourceType == FileSelectionSourceType.Client)
            {
                AppSettings.Current.DensityAdjustSource = "Client";
                AppSettings.Current.DensityAdjustClientFolder = SelectedPath;
            }
            else
            {
                AppSettings.Current.DensityAdjustSource = "Server";
                AppSettings.Current.DensityAdjustServerFolder = SelectedPath;
            }
        }

        /// <summary>
        /// Save the DensityAdjust profile to Printer.
        /// Only uses for export the DensityAdjust, please set Propdict data with key = "DensityAdjustProfName".
        /// The DensityAdjust Name is mandatory.
        /// In other is optional.
        /// </summary>
        /// <param name="dict">Profile information for save.</param>
        /// <param name="completed">return callback</param>
        private void SaveDensityAdjustProf(PropDict dict, Action<PROGRESS_RESULT> completed)
        {
            // Read before the call so the callback can record and log the same name.
            string name = dict.Get<string>("DensityAdjustProfName");

            ResourceProxy.ExportDensityAdjustProfile(dict, (ResourceResult result) =>
            {
                // Unless overwrite-all is set, the Overwrite flag is cleared after every reply, so
                // a Yes for one item does not carry over to the next item through the reused dict.
                if (_bOverwriteAll == false)
                    dict.Set<bool>("Overwrite", false);

                if (result == ResourceResult.SuccessSave)//save success
                {
                    // Only successful saves are recorded for the factory.
                    this.finallyExportNameList.Add(name);
                    Logger.Info("Save DensityAdjust Succeeded.");
                    completed.Invoke(PROGRESS_RESULT.OK);
                }
                else if (result == ResourceResult.RscExist)//target file already exist
                {
                    //Overwrite All or No To All case
                    if (_bOverwriteAll || _bNoOverwriteAll)
                    {
                        // With overwrite-all or no-to-all set, an existing resource is reported as
                        // OK without saving and without recording the name.
                        Logger.Info("Save UserTrcProf Succeeded.");
                        completed.Invoke(PROGRESS_RESULT.OK);
                        return;
                    }

                    // A single item gets a plain Yes/No. Yes retries this save with Overwrite
                    // true; No reports ERROR.
                    if (fileItemsTotalNum == 1)
                    {
                        AsyncMessage.ShowMessageQuestion((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                dict.Set<bool>("Overwrite", true);
                                SaveDensityAdjustProf(dict, completed);
                            }
                            else
                            {
                                completed.Invoke(PROGRESS_RESULT.ERROR);
                            }
                        }, "common_resource_export_already_exist", SelectedPath + name + DPD);
                    }
                    else
                    {
                        // With several items, Yes retries with Overwrite true and may set
                        // overwrite-all. No reports OK, so the caller skips the item, and may set
                        // no-to-all. Any other answer is CANCEL.
                        AsyncMessage.ShowQuestionMessageWithOption((sender, e) =>
                        {
                            bool sameway = e.sameway;

                            if (e.result == AsyncMessageResult.Yes)
                            {
                                _bOverwriteAll = sameway;
                                dict.Set<bool>("Overwrite", true);
                                SaveDensityAdjustProf(dict, completed);
                            }
                            else if (e.result == AsyncMessageResult.No)
                            {
                                _bNoOverwriteAll = sameway;
                                completed.Invoke(PROGRESS_RESULT.OK);
                            }
                            else
                            {
                                completed.Invoke(PROGRESS_RESULT.CANCEL);
                            }
                        }, "common_resource_export_already_exist", SelectedPath + name + DPD);
                    }
                }
                else if (result == ResourceResult.RscModifyNG)
                {
                    // The remaining results show an error message and report ERROR once it is
                    // closed. Modify-not-allowed and disk-full have their own messages.
                    AsyncMessage.ShowErrorMessage((s, ev) =>
                    {
                        Logger.Error("Save DensityAdjust failed by RscModifyNG from {0}", name);
                        completed.Invoke(PROGRESS_RESULT.ERROR);
                    }, "jobRes_ResourceList_Modify_NG_Edit_Error", name);
                }
                else if (result == ResourceResult.DiskFull)
                {
                    AsyncMessage.ShowErrorMessage((s, ev) =>
                    {
                        Logger.Error("Save DensityAdjust failed. Error code is {0}", (int)result);
                        completed.Invoke(PROGRESS_RESULT.ERROR);
                    }, "jobRes_ResourceList_DiskFull_Add_Error", name);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage((s, ev) =>
                    {
                        Logger.Error("Save DensityAdjust failed. Error code is {0}", (int)result);
                        completed.Invoke(PROGRESS_RESULT.ERROR);

                    }, "colorReplace_export_fail", name);
                }
            });
        }
    }
}
