/*
 * Exports a queue of device link profiles from a properties dialog in one of two ways. For a
 * server target, each profile is saved through ResourceProxy. For a local target, each profile is
 * saved on the server, the resulting file is downloaded, and it is written under SelectedPath with
 * a .dpf extension. Apply checks the target, refills _exportItemList from _selectedItemList and
 * picks one of the two paths. Each path works on the head of the queue, removes it once handled
 * and calls itself again through asynchronous callbacks until the queue is empty or a step stops.
 * Overwrite answers are shared between items through _bOverwriteAll and _bNoOverwriteAll, and
 * SetBusyState turns the remaining count into progress.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.Framework.Printer;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// A PropsDialogModel whose Load does nothing and whose Apply runs the export. Its fields keep
    /// the queue, the overwrite answers and the saved names between the asynchronous steps.
    /// </summary>
    public class DeviceLinkProfExportModel : PropsDialogModel
    {
        /// <summary>
        /// Prefix of the client's working folder on the server. Both ConfirmationOverwriteExport
        /// and ExportDeviceLinkProfileOnClient build this prefix, then the ClientUniqueID, then
        /// EXPORT_PATH_JOBRESCOLOREXPORT, giving "/UI/&lt;id&gt;/JobResColorExport/".
        /// </summary>
        private const string EXPORT_PATH_UI = "/UI/";//UpLoad使用的IP直下固定路径
        /// <summary>
        /// ConfirmationOverwriteExport appends the profile name after this folder to form the
        /// server file that DownloadExportDeviceLinkProf fetches.
        /// </summary>
        private const string EXPORT_PATH_JOBRESCOLOREXPORT = "/JobResColorExport/";//JobRes下的颜色转换文件存放目录
        private bool flag = false;
        /// <summary>
        /// Added after the profile name for the local file and for the path shown in overwrite
        /// prompts. With SelectedPath "D:\Out\" and name "P1", the file is "D:\Out\P1.dpf".
        /// </summary>
        private const string DPF = ".dpf";

        #region Properties

        private string _deviceLinkProfName = string.Empty;
        /// <summary>
        /// DeviceLinkProf Name Property
        /// </summary>
        public string DeviceLinkProfName
        {
            get
            {
                return _deviceLinkProfName;
            }
            set
            {
                _deviceLinkProfName = value;
                this.OnPropertyChanged("DeviceLinkProfName");
            }
        }

        private string _comment = string.Empty;
        /// <summary>
        /// DeviceLinkProfComment Property
        /// </summary>
        public string Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                _comment = value;
                this.OnPropertyChanged("Comment");
            }
        }

        /// <summary>
        /// Used as a plain string prefix. Both the local file path and the prompt text join it
        /// directly with the name, so it has to end with a directory separator already.
        /// </summary>
        private string _selectedPath = string.Empty;
        /// <summary>
        /// 保存路径
        /// </summary>
        public string SelectedPath
        {
            get
            {
                return _selectedPath;
            }
            set
            {
                _selectedPath = value;
                this.OnPropertyChanged("SelectedPath");
            }
        }

        private string _selectedFolderName = string.Empty;
        /// <summary>
        /// 文件夹名称
        /// </summary>
        public string SelectedFolderName
        {
            get
            {
                return _selectedFolderName;
            }
            set
            {
                _selectedFolderName = value;
                this.OnPropertyChanged("SelectedFolderName");
            }
        }

        /// <summary>
        /// Selecting fileSelection source type: UI or PC
        /// </summary>
        private FileSelectionSourceType _sourceType;
        /// <summary>
        /// Apply sends Server to ExportDeviceLinkProfileOnServer and every other value to the
        /// client path, and SetExportInfo makes the same test for "IsServer".
        /// SaveSourceTypeFolderPath tests Local instead.
        /// </summary>
        public FileSelectionSourceType SourceType
        {
            get
            {
                return _sourceType;
            }
            set
            {
                _sourceType = value;
                this.OnPropertyChanged("SourceType");
            }
        }

        /// <summary>
        /// Holds the generic wait text until the first SetBusyState call replaces it with the
        /// progress text.
        /// </summary>
        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;
        /// <summary>
        /// 繁忙状態の文字列
        /// </summary>
        public string BusyStateText
        {
            get { return _busyStateText; }
            set
            {
                _busyStateText = value;
                OnPropertyChanged("BusyStateText");
            }
        }

        /// <summary>
        /// 是否允许进度条不定状态
        /// </summary>
        private bool _isIndeterminate = true;
        /// <summary>
        /// Starts true. Apply sets it false before the first SetBusyState call, so the bar shows
        /// BusyStateProgressValue instead of running without a value.
        /// </summary>
        public bool IsIndeterminateBusyState
        {
            get
            {
                return _isIndeterminate;
            }
            set
            {
                _isIndeterminate = value;
                OnPropertyChanged("IsIndeterminateBusyState");
            }
        }

        /// <summary>
        /// 進捗バーの進捗率
        /// </summary>
        private int _busyStateProgressValue;
        /// <summary>
        /// A whole-number percentage from 0 to 100, written only by SetBusyState.
        /// </summary>
        public int BusyStateProgressValue
        {
            get
            {
                return _busyStateProgressValue;
            }
            set
            {
                _busyStateProgressValue = value;
                OnPropertyChanged("BusyStateProgressValue");
            }
        }
        #endregion

        #region Public Method

        /// <summary>
        /// The working queue. Its head is the item being exported, and each path removes it with
        /// RemoveAt(0) once it is handled. The constructor assigns the caller's list object itself
        /// here, not a copy.
        /// </summary>
        private List<DeviceLinkProfileItemModel> _exportItemList = new List<DeviceLinkProfileItemModel>();
        /// <summary>
        /// A separate copy of the constructor's items. Apply rebuilds the queue from it, so a later
        /// Apply exports the full selection again even after the queue was emptied.
        /// </summary>
        private List<DeviceLinkProfileItemModel> _selectedItemList = new List<DeviceLinkProfileItemModel>();
        /// <summary>
        /// The initializer runs before the constructor body, which then replaces the value with the
        /// iotId argument. SetExportInfo sends the value as "IotId".
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;
        /// <summary>
        /// The item count at construction time. It stays fixed while the queue shrinks, and is the
        /// denominator for progress. It also decides the prompt type: a count of 1 gets the plain
        /// question, and any other count gets the dialog with an apply-to-all option.
        /// </summary>
        private int fileItemsTotalNum;
        /// <summary>
        /// Receives the outcome when an export chain ends. The server path passes null and
        /// finallyExportNameList; the client path passes string.Empty and null.
        /// </summary>
        private DeviceLinkProfExportFactory _factory;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="factory"></param>
        public DeviceLinkProfExportModel(DeviceLinkProfExportFactory factory, List<DeviceLinkProfileItemModel> items, uint iotId)
        {
            this.fileItemsTotalNum = items.Count; // Total file items to be exported
            this._exportItemList = items;
            this._factory = factory;
            this._iotId = iotId;
            // Items are added one by one so _selectedItemList stays its own list while the queue
            // is consumed.
            foreach (DeviceLinkProfileItemModel item in items)
            {
                this._selectedItemList.Add(item);
            }

            // If only one profile is selected, its name and comment are shown, otherwise name and comment are empty.
            if (items.Count == 1)
            {
                this.DeviceLinkProfName = items[0].Name;
                this.Comment = items[0].Comment;
            }
            else
            {
                this.DeviceLinkProfName = string.Empty;
                this.Comment = string.Empty;
            }
        }
        #endregion

        #region ExportModel Function

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
            // There is nothing to load, so the dialog is reported ready at once.
            completed(true);
        }

        /// <summary>
        /// Apply-to-all answers from the multi-item prompts. _bOverwriteAll makes later existing
        /// files be replaced without asking, and _bNoOverwriteAll makes them be skipped. Apply
        /// clears both, so one run's choice does not carry into the next.
        /// </summary>
        private bool _bOverwriteAll = false;
        private bool _bNoOverwriteAll = false;

        /// <summary>
        /// Apply
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            // If path or foldername is empty show message and return.
            if (string.IsNullOrEmpty(this.SelectedPath) || string.IsNullOrEmpty(this.SelectedFolderName))
            {
                // completed(false) ends Apply here, before the settings are saved or the queue is
                // touched.
                AsyncMessage.ShowWarningMessage(null, 1, "profile_export_notSelect");
                completed(false);
                return;
            }

            // Save history current location which selected export.
            this.SaveSourceTypeFolderPath();

            _bOverwriteAll = false;
            _bNoOverwriteAll = false;
            List<string> exportFileName = new List<string>();
            // Export the files.
            this._exportItemList.Clear();
            // Rebuilds the queue from the saved selection in the same order. The display names are
            // collected only for the console log entry.
            foreach (var row in this._selectedItemList)
            {
                this._exportItemList.Add(row);
                exportFileName.Add(row.DisplayName);
            }
            // Built from the first item. The client chain reuses this same dictionary and only
            // changes the name and type for each item. The server chain builds a new one from
            // SetExportInfo for each following item.
            PropDict exportInfo = this.SetExportInfo(this._exportItemList);
            exportInfo.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            // Set Busy state
            this.IsIndeterminateBusyState = false;
            // With the full queue this gives 0 percent and a text of "0" out of the total.
            this.SetBusyState(this._exportItemList);

            string logText = CmsCommonUtils.SetConsoleLogNames(exportFileName);
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.RESOURCE_EXPORT_001, logText);

            if (this.SourceType == FileSelectionSourceType.Server)
            {
                this.ExportDeviceLinkProfileOnServer(exportInfo, completed);
            }
            else
            {
                this.ExportDeviceLinkProfileOnClient(exportInfo, completed);
            }
        }

        /// <summary>
        /// 导出客户端的DeviceLinkProfile
        /// </summary>
        /// <param name="exportDeviceInkInfo"></param>
        /// <returns></returns>
        private void ExportDeviceLinkProfileOnClient(PropDict exportInfo, Action<bool> completed)
        {
            // Runs the whole confirmation and download chain, then removes the client's server
            // working folder in every outcome. Both OK with an empty queue and ERROR report true
            // to the dialog; only the remaining result, the cancel, reports false. The factory
            // reset runs inside the removal callback, after completed.
            this.ConfirmationOverwriteExport(exportInfo, (ret) =>
            {
                StringBuilder serverFilePath = new StringBuilder();
                serverFilePath.Append(EXPORT_PATH_UI);
                serverFilePath.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
                serverFilePath.Append(EXPORT_PATH_JOBRESCOLOREXPORT);
                if (ret == PROGRESS_RESULT.OK)
                {
                    // The chain returns OK only after the download or skip branches have removed
                    // the last item, so this branch expects an empty queue.
                    if (this._exportItemList.Count <= 0)
                    {
                        // 导出成功，删除本次的转换存储文件
                        ServiceLocator.File.RemoveTempFolder(serverFilePath.ToString(), (removeRet) =>
                        {
                            completed(true);
                            // After successfully export all profiles, reset factory props.
                            this._factory.SetFactoryProps(string.Empty, null);
                            return;
                        });
                        return;
                    }
                }
                else if (ret == PROGRESS_RESULT.ERROR)
                {
                    // Drops any items still queued after an error, while the dialog is still told
                    // true.
                    _exportItemList.Clear();
                    ServiceLocator.File.RemoveTempFolder(serverFilePath.ToString(), (removeRet) =>
                    {
                        completed(true);
                        // Reset factory props.
                        this._factory.SetFactoryProps(string.Empty, null);
                        return;
                    });
                    return;
                }
                else
                {
                    // 导出失败，删除本次的转换存储文件
                    ServiceLocator.File.RemoveTempFolder(serverFilePath.ToString(), (removeRet) =>
                    {
                        completed(false);
                        // Reset factory props.
                        this._factory.SetFactoryProps(string.Empty, null);
                        return;
                    });
                    return;
                }
            });
        }

        /// <summary>
        /// 新建或覆盖确认
        /// </summary>
        private void ConfirmationOverwriteExport(PropDict exportInfo, Action<PROGRESS_RESULT> completed)
        {
            // serverFile is the working-folder path plus the bare name, while the local file is
            // SelectedPath + name + ".dpf". For name "P1" that gives ".../JobResColorExport/P1" on
            // the server and "D:\Out\P1.dpf" locally.
            StringBuilder serverFilePath = new StringBuilder();
            serverFilePath.Append(EXPORT_PATH_UI);
            serverFilePath.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
            serverFilePath.Append(EXPORT_PATH_JOBRESCOLOREXPORT);
            serverFilePath.Append(exportInfo.Get<string>("DeviceLinkProfName"));
            string serverFile = serverFilePath.ToString();
            StringBuilder fullPath = new StringBuilder();
            fullPath.Append(this.SelectedPath);
            fullPath.Append(exportInfo.Get<string>("DeviceLinkProfName"));
            //Save this as .dpf later
            fullPath.Append(DPF);
            string filePath = fullPath.ToString();
            // A new FileInfo is made on each call, so Exists reflects the disk at the moment this
            // item is reached.
            FileInfo fInfo = new FileInfo(filePath);

            // There are three cases. If the file exists and no apply-to-all answer is set, the
            // user is asked. If it exists and "no to all" is set, the item is skipped. Otherwise,
            // with overwrite-all set or no file present, the file is deleted if needed and the
            // profile is downloaded.
            if (!_bOverwriteAll && fInfo.Exists)
            {
                if (!this._bNoOverwriteAll)
                {
                    // A single-item export uses a plain OK/cancel question. Declining ends the
                    // chain with ERROR, which ExportDeviceLinkProfileOnClient still reports as
                    // true.
                    if (this.fileItemsTotalNum == 1)
                    {
                        AsyncMessage.ShowMessageQuestion(delegate(object sender, AsyncMessageNotifyEventArgs e)
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                try
                                {
                                    // The existing file is deleted before the download. If
                                    // deletion fails, the error message is shown and ERROR is
                                    // reported from that message's callback instead of
                                    // downloading.
                                    fInfo.Delete();
                                }
                                catch (Exception ex)
                                {
                                    Logger.Error(ex.ToString());
                                    AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                                    {
                                        completed(PROGRESS_RESULT.ERROR);
                                    }, "common_file_generalException", fInfo.FullName);
                                    return;
                                }
                                this.DownloadExportDeviceLinkProf(serverFile, exportInfo, fInfo, completed);
                            }
                            else
                            {
                                completed(PROGRESS_RESULT.ERROR);
                                return;
                            }
                        }, "common_resource_export_already_exist", filePath);
                    }
                    else
                    {
                        // With several items the question carries an apply-to-all option.
                        // e.sameway tells whether the answer also covers the items that follow.
                        AsyncMessage.ShowQuestionMessageWithOption(delegate(object sender, AsyncMessageNotifyEventArgs e)
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                // This branch does not delete the local file first. The download
                                // opens it with FileMode.Create, which replaces the existing
                                // content.
                                this._bOverwriteAll = e.sameway;

                                // DownloadExportDeviceLinkProf removes the head on success, so
                                // _exportItemList[0] in the continuation is already the next item.
                                this.DownloadExportDeviceLinkProf(serverFile, exportInfo, fInfo, result =>
                                {
                                    if (result == PROGRESS_RESULT.OK)
                                    {
                                        this.SetBusyState(this._exportItemList);
                                        if (this._exportItemList.Count > 0)
                                        {
                                            // The name and type are changed between items. The
                                            // other entries in exportInfo stay as they were set
                                            // for the first item.
                                            exportInfo.Set<string>("DeviceLinkProfName", this._exportItemList[0].Name);
                                            exportInfo.Set("Type", this._exportItemList[0].Type);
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
                                // Choosing No skips this item. It is removed without being saved
                                // or downloaded, and the next one is checked. With sameway set,
                                // later existing files go to the "no to all" branch below without
                                // a prompt.
                                this._bNoOverwriteAll = e.sameway;
                                this._exportItemList.RemoveAt(0);
                                this.SetBusyState(this._exportItemList);
                                // Items remain in the export queue, so confirm the next one.
                                if (this._exportItemList.Count > 0)
                                {
                                    exportInfo.Set<string>("DeviceLinkProfName", this._exportItemList[0].Name);
                                    exportInfo.Set("Type", this._exportItemList[0].Type);
                                    this.ConfirmationOverwriteExport(exportInfo, completed);
                                }
                                else
                                {
                                    completed(PROGRESS_RESULT.OK);
                                }
                            }
                            else
                            {
                                // Cancel stops the chain at once. The remaining items stay queued
                                // and ExportDeviceLinkProfileOnClient reports false.
                                completed(PROGRESS_RESULT.CANCEL);
                            }
                        }, "common_resource_export_already_exist", filePath);
                    }
                }
                else
                {
                    // "No to all" is in force, so the existing local file is kept. The item is
                    // dropped without a prompt or a server save, and the next item goes through
                    // the same check.
                    this._exportItemList.RemoveAt(0);
                    if (this._exportItemList.Count == 0)
                    {
                        completed(PROGRESS_RESULT.OK);
                    }
                    else
                    {
                        // 輸出を継続する場合に、進捗状況を更新する
                        this.SetBusyState(this._exportItemList);
                        exportInfo.Set<string>("DeviceLinkProfName", this._exportItemList[0].Name);
                        exportInfo.Set("Type", this._exportItemList[0].Type);
                        this.ConfirmationOverwriteExport(exportInfo, completed);
                    }
                }
            }
            else
            {
                // Reached when overwrite-all is set or the file does not exist. An existing file
                // is deleted first, and a failed delete ends the chain with ERROR after the
                // message.
                if (fInfo.Exists)
                {
                    try
                    {
                        fInfo.Delete();
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.ToString());
                        AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                        {
                            completed(PROGRESS_RESULT.ERROR);
                            return;
                        }, "common_file_generalException", fInfo.FullName);
                        return;
                    }
                }

                // Same continuation as in the prompted case. On OK the download has already
                // removed the head, so either the queue is empty and OK is returned, or the new
                // head is confirmed. Any other result is passed straight up.
                this.DownloadExportDeviceLinkProf(serverFile, exportInfo, fInfo, result =>
                {
                    if (result == PROGRESS_RESULT.OK)
                    {
                        if (this._exportItemList.Count == 0)
                        {
                            completed(PROGRESS_RESULT.OK);
                        }
                        else
                        {
                            // 輸出を継続する場合に、進捗状況を更新する
                            this.SetBusyState(this._exportItemList);
                            exportInfo.Set<string>("DeviceLinkProfName", this._exportItemList[0].Name);
                            exportInfo.Set("Type", this._exportItemList[0].Type);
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
        /// Export for UI
        /// </summary>
        /// <returns></returns>
        private void ExportDeviceLinkProfileOnServer(PropDict exportInfo, Action<bool> completed)
        {
            // Each item is saved through SaveDeviceLinkProf. On OK the head is removed and a new
            // exportInfo is built from the new head, which picks up the current _bOverwriteAll.
            // ERROR still reports true to the dialog and cancel reports false. In all three
            // endings the factory receives finallyExportNameList after completed runs.
            this.SaveDeviceLinkProf(exportInfo, ret =>
            {
                // 导出成功
                if (ret == PROGRESS_RESULT.OK)
                {
                    // 导出的任务队列里没有挖的话就提示导出成功
                    this._exportItemList.RemoveAt(0);
                    if (this._exportItemList.Count == 0)
                    {
                        Logger.Debug("Export profile all of successful.");
                        completed(true);
                        this._factory.SetFactoryProps(null, this.finallyExportNameList);
                    }
                    else
                    {
                        // 輸出を継続する場合に、進捗状況を更新する
                        this.SetBusyState(this._exportItemList);
                        // 下一条开始导出
                        this.ExportDeviceLinkProfileOnServer(this.SetExportInfo(this._exportItemList), completed);
                    }
                }
                else if (ret == PROGRESS_RESULT.ERROR)
                {
                    Logger.Error("ExportDeviceLinkProfileOnServer failed.");
                    completed(true);
                    this._factory.SetFactoryProps(null, this.finallyExportNameList);
                }
                else
                {
                    Logger.Error("Export profile on server cancel.");
                    completed(false);
                    this._factory.SetFactoryProps(null, this.finallyExportNameList);
                }
            });
        }

        /// <summary>
        /// Set export information based on items conunts in export queue
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        private PropDict SetExportInfo(List<DeviceLinkProfileItemModel> items)
        {
            // Requires a non-empty list, because the name and type come from items[0], which
            // throws ArgumentOutOfRangeException on an empty list. "Overwrite" is true only if
            // overwrite-all was already chosen; SaveDeviceLinkProf may set it for a single item
            // after a prompt.
            PropDict exportInfo = new PropDict();
            exportInfo.Add("DeviceLinkProfName", items[0].Name);
            exportInfo.Add("IotId", this._iotId);
            exportInfo.Add("Type", items[0].Type);
            exportInfo.Add("FullPath", this.SelectedPath);
            exportInfo.Add("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
            if (this.SourceType == FileSelectionSourceType.Server)
            {
                exportInfo.Add("IsServer", true);
            }
            else
            {
                exportInfo.Add("IsServer", false);
            }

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
        /// Save established export source type's UI or PC and specific folder path.
        /// </summary>
        private void SaveSourceTypeFolderPath()
        {
            // Only Local counts as the client side; any other source type is stored as the server
            // choice. SelectedPath is kept separately for each side, so each remembers its own
            // folder.
            if (this.SourceType == FileSelectionSourceType.Local)
            {
                AppSettings.Current.DeviceLinkProfSource = "Client";
                AppSettings.Current.DeviceLinkProfClientFolder = this.SelectedPath;
            }
            else
            {
                AppSettings.Current.DeviceLinkProfSource = "Server";
                AppSettings.Current.DeviceLinkProfServerFolder = this.SelectedPath;
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Names of profiles whose save returned OK, in save order. Items skipped by No, or
        /// accepted through an apply-to-all answer when the resource already existed, are not
        /// added. Nothing here clears the list between Apply calls.
        /// </summary>
        List<string> finallyExportNameList = new List<string>();

        /// <summary>
        /// Save
        /// </summary>
        /// <param name="dict"></param>
        /// <returns></returns>
        private void SaveDeviceLinkProf(PropDict dict, Action<PROGRESS_RESULT> completed)
        {
            // Sends dict to ResourceProxy and maps the ResourceResult to PROGRESS_RESULT. When the
            // resource already exists, a prompt can lead to a second call of this same method with
            // "Overwrite" set to true.
            ResourceProxy.SaveDeviceLinkProfile(dict, result =>
            {
                // restore initial state...
                if (!this._bOverwriteAll)
                {
                    dict.Set<bool>("Overwrite", false);
                }

                if (result == ResourceResult.OK)
                {
                    this.finallyExportNameList.Add(dict.Get<string>("DeviceLinkProfName"));
                    Logger.Info("SaveDeviceLinkProf Succeeded.");
                    completed(PROGRESS_RESULT.OK);
                }
                else if (result == ResourceResult.RscExist)
                {
                    // When an apply-to-all answer was already given, the existing resource counts
                    // as handled and OK is returned without another save.
                    if (this._bOverwriteAll || this._bNoOverwriteAll)
                    {
                        Logger.Info("SaveDeviceLinkProf Succeeded.");
                        completed(PROGRESS_RESULT.OK);
                    }
                    else
                    {
                        // With a single item, OK retries with "Overwrite" set to true, and any
                        // other answer gives ERROR.
                        if (this.fileItemsTotalNum == 1)
                        {
                            AsyncMessage.ShowMessageQuestion(delegate(object sender, AsyncMessageNotifyEventArgs e)
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    dict.Set<bool>("Overwrite", true);
                                    this.SaveDeviceLinkProf(dict, completed);
                                }
                                else
                                {
                                    completed(PROGRESS_RESULT.ERROR);
                                }
                            }, "common_resource_export_already_exist", this.SelectedPath + dict.Get<string>("DeviceLinkProfName") + DPF);
                        }
                        else
                        {
                            AsyncMessage.ShowQuestionMessageWithOption(delegate(object sender, AsyncMessageNotifyEventArgs e)
                            {
                                // OK sets overwrite-all from sameway and retries with overwrite.
                                // No sets no-to-all from sameway and reports OK, so the caller
                                // moves on. Any other answer gives CANCEL.
                                bool sameway = e.sameway;
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    this._bOverwriteAll = sameway;
                                    dict.Set<bool>("Overwrite", true);
                                    this.SaveDeviceLinkProf(dict, completed);
                                }
                                else if (e.result == AsyncMessageResult.No)
                                {
                                    this._bNoOverwriteAll = sameway;
                                    completed(PROGRESS_RESULT.OK);
                                }
                                else
                                {
                                    completed(PROGRESS_RESULT.CANCEL);
                                }
                            }, "common_resource_export_already_exist", this.SelectedPath + dict.Get<string>("DeviceLinkProfName") + DPF);
                        }
                    }
                }
                else if (result == ResourceResult.EResResourceInVisible)
                {
                    // Each of the remaining results shows its own message, logs the numeric result
                    // and reports ERROR from the message callback.
                    AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                    {
                        Logger.Error("SaveDeviceLinkProf failed. Error code is {0}", (int)result);
                        completed(PROGRESS_RESULT.ERROR);
                    }, "jobRes_ResourceList_Modify_NG_Edit_Error", dict.Get<string>("DeviceLinkProfName"));
                }
                else if (result == ResourceResult.DiskFull)
                {
                    AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                    {
                        Logger.Error("SaveDeviceLinkProf failed. Error code is {0}", (int)result);
                        completed(PROGRESS_RESULT.ERROR);
                    }, "jobRes_ResourceList_DiskFull_Add_Error", dict.Get<string>("DeviceLinkProfName"));
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                    {
                        Logger.Error("SaveDeviceLinkProf failed. Error code is {0}", (int)result);
                        completed(PROGRESS_RESULT.ERROR);
                    }, "deviceLinkProf_export_fail", dict.Get<string>("DeviceLinkProfName"));
                }
            });
        }

        /// <summary>
        /// Download to export profile
        /// </summary>
        private void DownloadExportDeviceLinkProf(string serverFilePath, PropDict dict, FileInfo fInfo, Action<PROGRESS_RESULT> completed)
        {
            // The profile is first saved on the server through SaveDeviceLinkProf. Only an OK from
            // that step leads to the download of serverFilePath; any other result is passed up
            // unchanged.
            SaveDeviceLinkProf(dict, ret =>
                {
                    if (ret == PROGRESS_RESULT.OK)
                    {
                        if (this.flag)
                        {
                            this.flag = false;
                            completed(PROGRESS_RESULT.OK);
                            return;
                        }
                        //此處嘗試下載服務器檔並另存為本地檔
                        ServiceLocator.File.Download(serverFilePath, (progress, curr, total) =>
                        {
                        }, (result, inStream) =>
                        {
                            if (result == ServiceResult.OK)
                            {
                                try
                                {
                                    // The stream is copied into the local file in reads of up to
                                    // 1024 bytes until Read returns 0. FileMode.Create makes a new
                                    // file or truncates an existing one.
                                    FileStream localFile = new FileStream(fInfo.FullName, System.IO.FileMode.Create);
                                    int bytesRead;
                                    int chunkSize = 1024;
                                    byte[] buffer = new byte[chunkSize];

                                    while ((bytesRead = inStream.Read(buffer, 0, chunkSize)) > 0)
                                    {
                                        for (int i = 0; i < bytesRead; i++)
                                        {
                                            localFile.WriteByte(buffer[i]);
                                        }
                                    }
                                    localFile.Close();
                                    Logger.Info("Download Succeeded.");

                                    // At first delete from the export queue and then show the view. 
                                    // If export files count  (eg.3) is multi, at first queue must be deleted at first export, then third time export view  will show. 
                                    // The second file will be trtated as last one. So this case must delete at first export.
                                    this._exportItemList.RemoveAt(0);

                                    // Reported only after the file is closed and the head removed,
                                    // so the caller's continuation sees the next item.
                                    completed(PROGRESS_RESULT.OK);

                                }
                                catch (UnauthorizedAccessException)
                                {
                                    AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                                    {
                                        Logger.Error("UnauthorizedAccessException");
                                        completed(PROGRESS_RESULT.ERROR);
                                    }, "common_file_unauthorizedAccess", fInfo.FullName);
                                }
                                catch (Exception ex)
                                {
                                    AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                                    {
                                        Logger.Error(ex.StackTrace);
                                        completed(PROGRESS_RESULT.ERROR);
                                    }, "common_file_generalException", fInfo.FullName);
                                }
                                finally
                                {
                                    // The input stream is closed whether the copy succeeded or
                                    // threw.
                                    inStream.Close();
                                }
                            }
                            else if (result == ServiceResult.DiskFull)
                            {
                                AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                                {
                                    Logger.Error("Download error code is {0}", (int)result);
                                    completed(PROGRESS_RESULT.ERROR);
                                }, "jobRes_ResourceList_DiskFull_Add_Error", fInfo.FullName);
                            }
                            else
                            {
                                AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                                {
                                    completed(PROGRESS_RESULT.ERROR);
                                    Logger.Error("Download error code is {0}", (int)result);
                                }, "deviceLinkProf_export_fail", fInfo.FullName);
                            }
                            // Finally remove the temporary download file on the server.
                            StringBuilder tempDlFilePath = new StringBuilder();
                            // Runs after every download outcome, including errors, without waiting
                            // for the messages above. The server path is UiTempDirOnServer
                            // followed by serverFilePath, and the removal result is ignored.
                            tempDlFilePath.Append(SystemConfiguration.Current.UiTempDirOnServer);
                            tempDlFilePath.Append(serverFilePath);
                            ServiceLocator.General.RemoveFileForce(tempDlFilePath.ToString(), (removeFileRet) =>
                                {
                                    return;
                                });
                        });
                    }
                    else
                    {
                        // server export failed.
                        Logger.Error("SaveDeviceLinkProf failed. result is {0}", ret);
                        completed(ret);
                    }
                });

        }

        /// <summary>
        /// Set progress bar's text and percentage.
        /// </summary>
        /// <returns></returns>
        private void SetBusyState(List<DeviceLinkProfileItemModel> exportItemList)
        {
            // Integer percentage of items handled. With 3 items and 2 left, (3 - 2) * 100 / 3 =
            // 33; with none left it is 100. fileItemsTotalNum has to be non-zero for this
            // division.
            BusyStateProgressValue = (fileItemsTotalNum - exportItemList.Count) * 100 / fileItemsTotalNum;
            // The message receives the handled count and the total as strings, for example "1" and
            // "3".
            BusyStateText = string.Format(MessageStrings.common_resource_export_progress, (fileItemsTotalNum - exportItemList.Count).ToString(), fileItemsTotalNum.ToString());
        }
        #endregion
    }
}
