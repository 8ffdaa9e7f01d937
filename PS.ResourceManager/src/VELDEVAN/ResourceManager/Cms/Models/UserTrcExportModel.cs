/*
 * Runs a dialog that exports one or more UserTrc profiles. Server exports are saved by the
 * resource service into a server folder. Client exports are first saved by the server under a
 * per-client temporary path, then downloaded to a local .dpu file. Apply checks the chosen folder,
 * fills a work queue from the selection, and passes a PropDict for the head item to the server
 * chain or the client chain. Both chains are callback driven: each finished step removes the queue
 * head, updates the progress and calls itself for the next head, until the queue is empty or a
 * step reports ERROR or CANCEL. In multi-item runs, the dialog's 'same way' option is stored in
 * _bOverwriteAll or _bNoOverwriteAll so that later existing targets are decided without asking
 * again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.Views;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Models;
using VELDEVAN.Services;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// UserTrcExportModel ....
    /// </summary>
    public class UserTrcExportModel : PropsDialogModel
    {
        /// <summary>
        /// Extension added to the profile name to form the local file name. With SelectedPath
        /// "C:\out\" and name "A" the target is C:\out\A.dpu, because the parts are joined with no
        /// separator added.
        /// </summary>
        private const string DPU = ".dpu";
        /// <summary>
        /// Together with the next constant, this builds the server path
        /// /UI/{ClientUniqueID}/JobResColorExport/, where the server keeps exported profiles for
        /// this client before download. The same prefix is removed as a folder when a client export
        /// ends.
        /// </summary>
        private const string EXPORT_PATH_UI = "/UI/";
        private const string EXPORT_PATH_JOBRESCOLOREXPORT = "/JobResColorExport/";

        private string _userTrcProfName = string.Empty;
        private string _comment = string.Empty;
        private string _selectedPath = string.Empty;
        private string _selectedFolderName = string.Empty;
        private FileSelectionSourceType _sourceType = FileSelectionSourceType.Client;
        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;
        private bool _isIndeterminate = true;
        private int _busyStateProgressValue = (int)NumericsConstants.Zero;
        /// <summary>
        /// Default comes from the first device entry and is then replaced by the constructor
        /// argument. It is sent as IotId in every export request.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;
        /// <summary>
        /// Receives the outcome through SetFactoryProps when a run ends. The client path passes an
        /// empty string and null; the server path passes null and the list of saved names.
        /// </summary>
        private UserTrcExportFactory _factory;
        /// <summary>
        /// Work queue of the current run. Index 0 is the item being processed, each finished or
        /// skipped item is removed from the front, and an empty list ends the run. The constructor
        /// assigns the caller's list itself, and Apply clears and refills it.
        /// </summary>
        private List<UserTrcListItemModel> _exportItemList = new List<UserTrcListItemModel>();
        /// <summary>
        /// Item-by-item copy of the constructor's items. Nothing removes from it, so Apply uses it
        /// as the source for refilling the queue, and a second Apply exports the same selection
        /// again.
        /// </summary>
        private List<UserTrcListItemModel> _selectedItemList = new List<UserTrcListItemModel>();
        /// <summary>
        /// Names the resource service reported as saved with ResourceResult.OK. Nothing clears this
        /// list, so it grows across runs of the same model. The server path hands it to the
        /// factory.
        /// </summary>
        private List<string> finallyExportNameList = new List<string>();
        /// <summary>
        /// Item count fixed at construction. It is the denominator of the progress percentage, and
        /// it chooses between the single-item question dialog (count 1) and the multi-item dialog
        /// with a 'same way' option.
        /// </summary>
        private int fileItemsTotalNum;
        /// <summary>
        /// Set from the 'same way' option when the user agrees to overwrite in the multi-item
        /// dialog. While it is true, later existing targets are overwritten without asking;
        /// _bNoOverwriteAll plays the same role for skipping. Apply resets both to false.
        /// </summary>
        private bool _bOverwriteAll;
        private bool _bNoOverwriteAll;

        /// <summary>
        /// Initializes a new instance of the <see cref="UserTrcExportModel"/> class.
        /// </summary>
        /// <param name="factory">factory</param>
        /// <param name="items">items to export</param>
        /// <param name="iotId">iotId</param>
        public UserTrcExportModel(UserTrcExportFactory factory, List<UserTrcListItemModel> items, uint iotId)
        {
            this._factory = factory;
            this._iotId = iotId;
            this.fileItemsTotalNum = items.Count;
            this._exportItemList = items;
            // The selection is copied here, while _exportItemList keeps the caller's list, so
            // later removals from the queue leave this copy intact.
            foreach (UserTrcListItemModel item in items)
            {
                this._selectedItemList.Add(item);
            }

            // With exactly one item, the name and comment fields are prefilled from it. With
            // several there is no single value to show, so both stay empty.
            if (items.Count == (int)NumericsConstants.One)
            {
                this.UserTrcProfName = items[0].Name;
                this.Comment = items[0].Comment;
            }
            else
            {
                this.UserTrcProfName = string.Empty;
                this.Comment = string.Empty;
            }
        }

        #region UI

        /// <summary>
        /// Gets or sets UserTrcProfName
        /// </summary>
        public string UserTrcProfName
        {
            get
            {
                return this._userTrcProfName;
            }

            set
            {
                this._userTrcProfName = value;
                this.OnPropertyChanged("UserTrcProfName");
            }
        }

        /// <summary>
        /// Gets or sets Comment
        /// </summary>
        public string Comment
        {
            get
            {
                return this._comment;
            }

            set
            {
                this._comment = value;
                this.OnPropertyChanged("Comment");
            }
        }

        /// <summary>
        /// Gets or sets SelectedPath
        /// </summary>
        public string SelectedPath
        {
            get
            {
                return this._selectedPath;
            }

            set
            {
                this._selectedPath = value;
                this.OnPropertyChanged("SelectedPath");
            }
        }

        /// <summary>
        /// Gets or sets SelectedFolderName
        /// </summary>
        public string SelectedFolderName
        {
            get
            {
                return this._selectedFolderName;
            }

            set
            {
                this._selectedFolderName = value;
                this.OnPropertyChanged("SelectedFolderName");
            }
        }

        /// <summary>
        /// Gets or sets SourceType
        /// </summary>
        public FileSelectionSourceType SourceType
        {
            get
            {
                return this._sourceType;
            }

            set
            {
                this._sourceType = value;
                this.OnPropertyChanged("SourceType");
            }
        }
        
        /// <summary>
        /// Gets or sets BusyStateText
        /// </summary>
        /// <remarks>BusyIndicator</remarks>
        public string BusyStateText
        {
            get { return this._busyStateText; }
            set
            {
                this._busyStateText = value;
                this.OnPropertyChanged("BusyStateText");
            }
        }

        /// <summary>
        /// Gets or sets IsIndeterminateBusyState
        /// </summary>
        /// <remarks>BusyIndicator</remarks>
        public bool IsIndeterminateBusyState
        {
            get { return this._isIndeterminate; }
            set
            {
                this._isIndeterminate = value;
                this.OnPropertyChanged("IsIndeterminateBusyState");
            }
        }

        /// <summary>
        /// Gets or sets BusyStateProgressValue
        /// </summary>
        /// <remarks>BusyIndicator</remarks>
        public int BusyStateProgressValue
        {
            get { return this._busyStateProgressValue; }
            set
            {
                this._busyStateProgressValue = value;
                this.OnPropertyChanged("BusyStateProgressValue");
            }
        }

        #endregion UI

        #region Confirmation overwert export profile

        /// <summary>
        /// ConfirmationOverwriteExport ...
        /// </summary>
        /// <param name="exportInfo">PropDict ...</param>
        /// <param name="completed">Action</param>
        private void ConfirmationOverwriteExport(PropDict exportInfo, Action<PROGRESS_RESULT> completed)
        {
            // serverFilePath is where the server writes the exported profile for this client, such
            // as /UI/{id}/JobResColorExport/Name with no extension. It is the download source and,
            // prefixed by the server temp directory, the file removed after the download.
            StringBuilder str = new StringBuilder();
            str.Append(EXPORT_PATH_UI);
            str.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
            str.Append(EXPORT_PATH_JOBRESCOLOREXPORT);
            str.Append(exportInfo.Get<string>("UserTrcProfName"));
            string serverFilePath = str.ToString();

            // destFilePath is the local target. SelectedPath is used as given, so it needs a
            // trailing separator for the file to land inside the folder.
            str = new StringBuilder();
            str.Append(this.SelectedPath);
            str.Append(exportInfo.Get<string>("UserTrcProfName"));
            str.Append(DPU);
            string destFilePath = str.ToString();
            var fInfo = new FileInfo(destFilePath);
            // Three routes follow. If the local file exists and no 'same way' choice is stored,
            // the user is asked. If it exists and skip-all is stored, the item is dropped.
            // Otherwise overwrite-all is set or the file is absent, so any old file is deleted and
            // the download runs without asking.
            if (!this._bOverwriteAll && fInfo.Exists)
            {
                if (!this._bNoOverwriteAll)
                {
                    // A single-item export uses the plain question. Its continuation is the
                    // caller's completed directly, because after this item the queue has nothing
                    // more to process.
                    if (this.fileItemsTotalNum == (int)NumericsConstants.One)
                    {
                        AsyncMessage.ShowMessageQuestion(
                        (sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                try
                                {
                                    // The old file is deleted before the server is contacted. If
                                    // the delete fails, an error dialog is shown and the run ends
                                    // with ERROR once it is dismissed.
                                    fInfo.Delete();
                                }
                                catch (Exception ex)
                                {
                                    Logger.Error(ex.ToString());
                                    AsyncMessage.ShowErrorMessage((object s, AsyncMessageNotifyEventArgs ev) =>
                                    {
                                        completed.Invoke(PROGRESS_RESULT.ERROR);
                                    },
                                    CmsCommonConstants.DialogErrorMessageInfo.Common_File_generalException,
                                                 fInfo.FullName);
                                    return;
                                }

                                this.DownloadExportUserTrcProf(serverFilePath, exportInfo, fInfo, completed);
                            }
                            else
                            {
                                // Declining the single-item question is reported as ERROR, not
                                // CANCEL, so the client path still completes the dialog with true.
                                completed.Invoke(PROGRESS_RESULT.ERROR);
                            }
                        },
                        "common_resource_export_already_exist", destFilePath);
                    }
                    else
                    {
                        // With several items the dialog also offers 'same way'. OK overwrites, No
                        // skips this item, and any other answer cancels the whole run.
                        AsyncMessage.ShowQuestionMessageWithOption(
                            (sender, e) =>
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    // Storing the option before the download lets later recursive
                                    // calls take the branch that does not ask. The existing local
                                    // file is not deleted in this branch; the download opens it
                                    // with FileMode.Create, which replaces its contents.
                                    this._bOverwriteAll = e.sameway;
                                    this.DownloadExportUserTrcProf(serverFilePath, exportInfo, fInfo, (result) =>
                                    {
                                        if (result == PROGRESS_RESULT.OK)
                                        {
                                            // DownloadExportUserTrcProf has already removed the
                                            // finished head. The progress therefore counts it, and
                                            // the next head, if any, becomes UserTrcProfName in
                                            // the reused exportInfo.
                                            this.SetBusyState(this._exportItemList);
                                            if (this._exportItemList.Count > 0)
                                            {
                                                exportInfo.Set<string>("UserTrcProfName", this._exportItemList[0].Name);
                                                this.ConfirmationOverwriteExport(exportInfo, completed);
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
                                    });
                                }
                                else if (e.result == AsyncMessageResult.No)
                                {
                                    // No skips this item without exporting it. With 'same way'
                                    // ticked, every later existing target is skipped too through
                                    // the skip-all branch below.
                                    this._bNoOverwriteAll = e.sameway;
                                    this._exportItemList.RemoveAt(0);
                                    this.SetBusyState(this._exportItemList);
                                    if (this._exportItemList.Count > 0)
                                    {
                                        exportInfo.Set<string>("UserTrcProfName", this._exportItemList[0].Name);
                                        this.ConfirmationOverwriteExport(exportInfo, completed);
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
                            },
                            "common_resource_export_already_exist", destFilePath);
                    }
                }
                else
                {
                    // Skip-all is in effect. The existing file is left alone, the item is dropped
                    // without contacting the server, and the run either ends with OK or moves to
                    // the next head.
                    this._exportItemList.RemoveAt(0);
                    if (this._exportItemList.Count == (int)NumericsConstants.Zero)
                    {
                        completed.Invoke(PROGRESS_RESULT.OK);
                        return;
                    }
                    else
                    {
                        this.SetBusyState(this._exportItemList);
                        exportInfo.Set<string>("UserTrcProfName", this._exportItemList[0].Name);
                        this.ConfirmationOverwriteExport(exportInfo, completed);
                    }
                }
            }
            else
            {
                // Reached when overwrite-all is set or the file is absent. Deleting first means a
                // failed delete stops the run with ERROR before any server work is done.
                if (fInfo.Exists)
                {
                    try
                    {
                        fInfo.Delete();
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.ToString());
                        AsyncMessage.ShowErrorMessage((object sender, AsyncMessageNotifyEventArgs e) =>
                        {
                            completed.Invoke(PROGRESS_RESULT.ERROR);
                        },
                       CmsCommonConstants.DialogErrorMessageInfo.Common_File_generalException,
                                    fInfo.FullName);
                        return;
                    }
                }

                // After each successful download the queue is checked again. With three items the
                // chain runs three downloads, each removing one head; the third finds an empty
                // list and reports OK.
                this.DownloadExportUserTrcProf(serverFilePath, exportInfo, fInfo, (result) =>
                {
                    if (result == PROGRESS_RESULT.OK)
                    {
                        if (this._exportItemList.Count == (int)NumericsConstants.Zero)
                        {
                            completed.Invoke(PROGRESS_RESULT.OK);
                        }
                        else
                        {
                            this.SetBusyState(this._exportItemList);
                            exportInfo.Set<string>("UserTrcProfName", this._exportItemList[0].Name);
                            this.ConfirmationOverwriteExport(exportInfo, completed);
                        }
                    }
                    else
                    {
                        completed.Invoke(result);
                    }
                });
            }
        }

        #endregion Confirmation overwert export profile

        #region Client side / Server side export profile

        /// <summary>
        /// Apply
        /// </summary>
        /// <param name="completed">Action</param>
        public override void Apply(Action<bool> completed)
        {
            // Both a path and a folder name must be chosen. Otherwise a warning is shown and the
            // dialog reports false without exporting anything.
            if (string.IsNullOrEmpty(this.SelectedPath) || string.IsNullOrEmpty(this.SelectedFolderName))
            {
                AsyncMessage.ShowWarningMessage(null, 1, CmsCommonConstants.DialogErrorMessageInfo.Profile_Export_NotSelect);
                completed.Invoke(false);
                return;
            }

            // The chosen source and folder are saved to AppSettings, with client and server
            // folders kept under separate keys.
            this.SaveSourceTypeFolderPath();

            // Flags from an earlier run are cleared so each run starts by asking about existing
            // targets again.
            this._bOverwriteAll = false;
            this._bNoOverwriteAll = false;

            var fileNames = new List<string>();

            // The queue is rebuilt from the selection copy, and display names are gathered for the
            // console log entry.
            this._exportItemList.Clear();
            foreach (UserTrcListItemModel model in this._selectedItemList)
            {
                this._exportItemList.Add(model);
                fileNames.Add(model.DisplayName);
            }

            // Export info is built for the first item. SetExportInfo reads items[0], so the
            // selection must not be empty at this point.
            PropDict export = this.SetExportInfo(this._exportItemList);
            // The indicator switches to determinate mode before the first progress value is set.
            // That value is 0% because nothing has been removed from the queue yet.
            this.IsIndeterminateBusyState = false;
            this.SetBusyState(this._exportItemList);

            string fileNameList = CmsCommonUtils.SetConsoleLogNames(fileNames);
            ConsoleLogGenerator.Current.AddLog(Framework.ConsoleLogType.UserTrcProfileExport_StartExportUserTrcProfiles, fileNameList);

            // Server exports are only saved by the resource service. Client exports are saved on
            // the server and then downloaded.
            if (this.SourceType == FileSelectionSourceType.Server)
            {
                this.ExportUserTrcProfileOnServer(export, completed);
            }
            else
            {
                this.ExportUserTrcProfileOnClient(export, completed);
            }
        }

        private void ExportUserTrcProfileOnClient(PropDict exportInfo, Action<bool> completed)
        {
            // ret is the outcome of the whole confirmation chain. Every branch except OK with
            // items still queued removes the server temp folder before completing.
            this.ConfirmationOverwriteExport(exportInfo, ret =>
            {
                StringBuilder temp = new StringBuilder();
                temp.Append(EXPORT_PATH_UI);
                temp.Append(SystemConfiguration.Current.ClientUniqueID);
                temp.Append(EXPORT_PATH_JOBRESCOLOREXPORT);

                if (ret == PROGRESS_RESULT.OK)
                {
                    // An OK that arrives while items remain returns without calling completed and
                    // without removing the temp folder.
                    if (this._exportItemList.Count > 0)
                    {
                        return;
                    }

                    // completed is invoked inside the removal callback, so the dialog result is
                    // reported only after the cleanup answers. SetFactoryProps runs after
                    // completed.
                    ServiceLocator.File.RemoveTempFolder(temp.ToString(), removeRet =>
                    {
                        completed.Invoke(true);
                        this._factory.SetFactoryProps(string.Empty, null);
                    });
                }
                else if (ret == PROGRESS_RESULT.ERROR)
                {
                    // On ERROR the remaining items are discarded, yet the dialog still reports
                    // true; only a cancel reports false.
                    this._exportItemList.Clear();

                    ServiceLocator.File.RemoveTempFolder(temp.ToString(), removeRet =>
                    {
                        completed.Invoke(true);
                        this._factory.SetFactoryProps(string.Empty, null);
                    });
                }
                else
                {
                    ServiceLocator.File.RemoveTempFolder(temp.ToString(), removeRet =>
                    {
                        completed.Invoke(false);
                        this._factory.SetFactoryProps(string.Empty, null);
                    });
                }
            });
        }

        /// <summary>
        /// Export user trc profile on server
        /// </summary>
        /// <param name="exportInfo">export info</param>
        /// <param name="completed">Action</param>
        private void ExportUserTrcProfileOnServer(PropDict exportInfo, Action<bool> completed)
        {
            // Server chain. Each call saves the head item; on success it removes the head and
            // calls itself with a freshly built PropDict, so Overwrite reflects the current
            // _bOverwriteAll for each item.
            this.SaveUserTrcProf(exportInfo, ret =>
            {
                if (ret == PROGRESS_RESULT.OK)
                {
                    this._exportItemList.RemoveAt(0);
                    if (this._exportItemList.Count == (int)NumericsConstants.Zero)
                    {
                        Logger.Debug("Export profile all of successful.");
                        completed.Invoke(true);
                        this._factory.SetFactoryProps(null, this.finallyExportNameList);
                        return;
                    }
                    else
                    {
                        this.SetBusyState(this._exportItemList);
                        this.ExportUserTrcProfileOnServer(this.SetExportInfo(this._exportItemList), completed);
                    }
                }
                else if (ret == PROGRESS_RESULT.ERROR)
                {
                    // An error stops the run but still reports true and passes the names saved so
                    // far. A cancel, below, reports false.
                    Logger.Error("Export UserTrc profile on server failed.");
                    completed.Invoke(true);
                    this._factory.SetFactoryProps(null, this.finallyExportNameList);
                    return;
                }
                else
                {
                    Logger.Error("Export UserTrc profile on server cancel.");
                    completed.Invoke(false);
                    this._factory.SetFactoryProps(null, this.finallyExportNameList);
                    return;
                }
            });
        }

        /// <summary>
        /// SetExportInfo ...
        /// </summary>
        /// <param name="items">items to export</param>
        /// <returns>exportInfo</returns>
        private PropDict SetExportInfo(List<UserTrcListItemModel> items)
        {
            // Built fresh for each server item, while the client path builds it once and only
            // updates UserTrcProfName. It carries the name of items[0], the device id, the target
            // folder, the client id, whether the target is the server, and the selected resource
            // set.
            PropDict exportInfo = new PropDict();
            exportInfo.Add("UserTrcProfName", items[0].Name);
            exportInfo.Add("IotId", this._iotId);
            exportInfo.Add("FullPath", this.SelectedPath);
            exportInfo.Add("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
            exportInfo.Add("IsServer", this.SourceType == FileSelectionSourceType.Server);
            exportInfo.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            // Overwrite starts true only after the user has chosen overwrite-all with 'same way'.
            // Otherwise an existing profile comes back as RscExist, and SaveUserTrcProf asks the
            // user.
            if (this._bOverwriteAll)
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
        /// Records which source was used and its folder, keeping separate remembered folders for
        /// client and server exports.
        /// </summary>
        private void SaveSourceTypeFolderPath()
        {
            if (SourceType == FileSelectionSourceType.Client)
            {
                AppSettings.Current.UserTrcSource = "Client";
                AppSettings.Current.UserTrcClientFolder = SelectedPath;
            }
            else
            {
                AppSettings.Current.UserTrcSource = "Server";
                AppSettings.Current.UserTrcServerFolder = SelectedPath;
            }
        }

        #endregion Client side / Server side export profile

        /// <summary>
        /// SaveUserTrcProf ...
        /// </summary>
        /// <param name="dict">PropDict ...</param>
        /// <param name="completed">Action</param>
        private void SaveUserTrcProf(PropDict dict, Action<PROGRESS_RESULT> completed)
        {
            // The name is read before the async call. It is used for the saved-name list and for
            // the dialog texts.
            string name = dict.Get<string>("UserTrcProfName");
            ResourceProxy.ExportUserTrcProfile(dict, result =>
            {
                // Unless overwrite-all is in effect, Overwrite is reset after every response. A
                // one-off overwrite answer set for a retry therefore does not carry over to the
                // next item in the reused client-side dict.
                if (!this._bOverwriteAll)
                {
                    dict.Set<bool>("Overwrite", false);
                }

                // Only a fresh OK adds the name to finallyExportNameList. Skipped profiles
                // complete OK without being listed.
                if (result == ResourceResult.OK)
                {
                    this.finallyExportNameList.Add(name);
                    Logger.Info("Save UserTrcProf Succeeded.");
                    completed.Invoke(PROGRESS_RESULT.OK);
                }
                else if (result == ResourceResult.RscExist)
                {
                    // A stored 'same way' choice answers without a dialog: the call completes OK
                    // and leaves the caller to carry on with the queue.
                    if (this._bOverwriteAll || this._bNoOverwriteAll)
                    {
                        Logger.Info("Save UserTrcProf Succeeded.");
                        completed.Invoke(PROGRESS_RESULT.OK);
                        return;
                    }

                    // For a single item, OK retries the same request with Overwrite true. The
                    // retry reuses completed, so its result is what the caller sees; any other
                    // answer gives ERROR.
                    if (this.fileItemsTotalNum == (int)NumericsConstants.One)
                    {
                        AsyncMessage.ShowMessageQuestion(
                        (sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                dict.Set<bool>("Overwrite", true);
                                this.SaveUserTrcProf(dict, completed);
                            }
                            else
                            {
                                completed.Invoke(PROGRESS_RESULT.ERROR);
                            }
                        }, "common_resource_export_already_exist", this.SelectedPath + name + DPU);
                    }
                    else
                    {
                        // Multi-item dialog. OK stores 'same way' in _bOverwriteAll and retries
                        // with Overwrite true. No stores it in _bNoOverwriteAll and completes OK
                        // without saving. Any other answer completes CANCEL.
                        AsyncMessage.ShowQuestionMessageWithOption(
                            (sender, e) =>
                            {
                                bool sameWay = e.sameway;
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    this._bOverwriteAll = sameWay;
                                    dict.Set<bool>("Overwrite", true);
                                    this.SaveUserTrcProf(dict, completed);
                                }
                                else if (e.result == AsyncMessageResult.No)
                                {
                                    this._bNoOverwriteAll = sameWay;
                                    completed.Invoke(PROGRESS_RESULT.OK);
                                }
                                else
                                {
                                    completed.Invoke(PROGRESS_RESULT.CANCEL);
                                }
                            },
                            "common_resource_export_already_exist", this.SelectedPath + name + DPU);
                    }
                }
                else if (result == ResourceResult.DiskFull)
                {
                    // Each failure shows an error dialog first. completed fires only when the
                    // dialog is dismissed, which holds the next step until then.
                    AsyncMessage.ShowErrorMessage((s, ev) =>
                    {
                        Logger.Error("Save UserTrc failed. Error code is {0}", (int)result);
                        completed.Invoke(PROGRESS_RESULT.ERROR);
                    },
                    CmsCommonConstants.DialogErrorMessageInfo.jobRes_ResourceList_DiskFull_Add_Error,
                    name);
                }
                else if (result == ResourceResult.RscModifyNG)
                {
                    AsyncMessage.ShowErrorMessage((s, ev) =>
                    {
                        Logger.Error("Save UserTrc failed by RscModifyNG from {0}", name);
                        completed.Invoke(PROGRESS_RESULT.ERROR);
                    },
                    CmsCommonConstants.DialogErrorMessageInfo.jobRes_ResourceList_Modify_NG_Edit_Error,
                    name);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage((s, ev) =>
                    {
                        Logger.Error("Save UserTrc failed. Error code is {0}", (int)result);
                        completed.Invoke(PROGRESS_RESULT.ERROR);
                    },
                     CmsCommonConstants.DialogErrorMessageInfo.userTrc_export_fail,
                                      name);
                }
            });
        }

        /// <summary>
        /// Save UserTrcProf and download it
        /// </summary>
        /// <param name="serverFilePath">source UserTrcProf file path on the server side.</param>
        /// <param name="dict">the dictionary store info.</param>
        /// <param name="fInfo">FileInfo</param>
        /// <param name="completed">Action</param>
        private void DownloadExportUserTrcProf(string serverFilePath, PropDict dict, FileInfo fInfo, Action<PROGRESS_RESULT> completed)
        {
            // The server save must succeed before the download. A non-OK save result is logged and
            // passed on unchanged, and the head item is not removed.
            this.SaveUserTrcProf(dict, ret =>
            {
                if (ret == PROGRESS_RESULT.OK)
                {
                    // The progress callback is empty, so the dialog's progress moves only once per
                    // item, through SetBusyState.
                    ServiceLocator.File.Download(serverFilePath, (progress, curr, total) =>
                    {
                    }, (result, inStream) =>
                    {
                        if (result == ServiceResult.OK)
                        {
                            try
                            {
                                // FileMode.Create creates the file or truncates an existing one.
                                // The stream is read in blocks of up to 1024 bytes, and each block
                                // is written one byte at a time.
                                var lFs = new FileStream(fInfo.FullName, FileMode.Create);
                                int byteRead;
                                const int BUF_LEN = 1024;
                                var buffer = new byte[BUF_LEN];
                                while ((byteRead = inStream.Read(buffer, 0, BUF_LEN)) > (int)NumericsConstants.Zero)
                                {
                                    for (int i = 0; i < byteRead; i++)
                                    {
                                        lFs.WriteByte(buffer[i]);
                                    }
                                }

                                lFs.Close();
                                Logger.Info("Download Succeeded.");

                                // The head item is removed only after the file has been written.
                                // This removal is what advances the client-side queue on success.
                                this._exportItemList.RemoveAt(0);
                                completed.Invoke(PROGRESS_RESULT.OK);
                            }
                            catch (System.UnauthorizedAccessException)
                            {
                                AsyncMessage.ShowErrorMessage((s, ev) =>
                                {
                                    Logger.Error("UnauthorizedAccessException");
                                    completed.Invoke(PROGRESS_RESULT.ERROR);
                                },
                                CmsCommonConstants.DialogErrorMessageInfo.Common_File_unauthorizedAccess,
                                             fInfo.FullName);
                            }
                            catch (Exception ex)
                            {
                                AsyncMessage.ShowErrorMessage((s, ev) =>
                                {
                                    Logger.Error(ex.StackTrace);
                                    completed.Invoke(PROGRESS_RESULT.ERROR);
                                },
                                CmsCommonConstants.DialogErrorMessageInfo.Common_File_generalException,
                                             fInfo.FullName);
                            }
                            finally
                            {
                                // The downloaded stream is closed whether or not writing
                                // succeeded.
                                inStream.Close();
                            }
                        }
                        else if (result == ServiceResult.DiskFull)
                        {
                            AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("Download error code is {0}", (int)result);
                                completed.Invoke(PROGRESS_RESULT.ERROR);
                            },
                            CmsCommonConstants.DialogErrorMessageInfo.jobRes_ResourceList_DiskFull_Add_Error,
                            fInfo.FullName);
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                completed.Invoke(PROGRESS_RESULT.ERROR);
                                Logger.Error("Download error code is {0}", (int)result);
                            }, CmsCommonConstants.DialogErrorMessageInfo.userTrc_export_fail, fInfo.FullName);
                        }

                        // 削除結果に関わらず終了
                        StringBuilder destPath = new StringBuilder();
                        // Removal of the server copy at UiTempDirOnServer plus serverFilePath is
                        // requested after every download result, success or failure, without
                        // waiting for any error dialog.
                        destPath.Append(SystemConfiguration.Current.UiTempDirOnServer);
                        destPath.Append(serverFilePath);
                        ServiceLocator.General.RemoveFileForce(destPath.ToString(), removeFileRet =>
                        {
                        });
                    });
                }
                else
                {
                    Logger.Error("Save UserTrc failed. result is {0}", ret);
                    completed.Invoke(ret);
                }
            });
        }

        private void SetBusyState(List<UserTrcListItemModel> exportItemList)
        {
            // Percent done uses integer division: with 3 items in total and 2 left, (3-2)*100/3 =
            // 33. fileItemsTotalNum must be non-zero here.
            this.BusyStateProgressValue = (this.fileItemsTotalNum - exportItemList.Count) * 100 / this.fileItemsTotalNum;
            // The text shows finished and total counts, for example 1 and 3, placed into the
            // localized progress message.
            this.BusyStateText = string.Format(MessageStrings.common_resource_export_progress, (this.fileItemsTotalNum - exportItemList.Count).ToString(), this.fileItemsTotalNum.ToString());
        }

        #region dialog model method

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="completed">Action</param>
        public override void Load(Action<bool> completed)
        {
            // return value 'true' shows dialog, 'false' not shows.
            completed.Invoke(true);
        }

        #endregion dialog model method
    }
}
