using System;
using System.Collections.Generic;
using System.IO;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Export of colour resources, as the output profile and spot colour exports do it: the given
    /// items, one at a time, to the chosen folder of the server, or of this client through the
    /// server's temporary export folder, as the scanner profile export does, asking before an
    /// existing file is overwritten. The names exported go back to the factory's caller.
    /// </summary>
    public abstract class CmsExportModel<TItem> : PropsDialogModel
    {
        private const string EXPORT_PATH_UI = "/UI/";
        private const string EXPORT_PATH_JOBRESCOLOREXPORT = "/JobResColorExport/";
        private string _selectedPath = string.Empty;
        private string _selectedFolderName = string.Empty;
        private FileSelectionSourceType _sourceType;
        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;
        private bool _isIndeterminate = true;
        private int _busyStateProgressValue;
        private uint _iotId;
        private List<TItem> _selectedItemList = new List<TItem>();
        private List<TItem> _exportItemList = new List<TItem>();
        private List<string> finallyExportNameList = new List<string>();
        private int fileItemsTotalNum;
        private bool _bOverwriteAll;
        private bool _bNoOverwriteAll;

        public string SelectedPath
        {
            get { return _selectedPath; }
            set
            {
                _selectedPath = value;
                OnPropertyChanged(nameof(SelectedPath));
            }
        }

        public string SelectedFolderName
        {
            get { return _selectedFolderName; }
            set
            {
                _selectedFolderName = value;
                OnPropertyChanged(nameof(SelectedFolderName));
            }
        }

        public FileSelectionSourceType SourceType
        {
            get { return _sourceType; }
            set
            {
                _sourceType = value;
                OnPropertyChanged(nameof(SourceType));
            }
        }

        public string BusyStateText
        {
            get { return _busyStateText; }
            set
            {
                _busyStateText = value;
                OnPropertyChanged(nameof(BusyStateText));
            }
        }

        public bool IsIndeterminateBusyState
        {
            get { return _isIndeterminate; }
            set
            {
                _isIndeterminate = value;
                OnPropertyChanged(nameof(IsIndeterminateBusyState));
            }
        }

        public int BusyStateProgressValue
        {
            get { return _busyStateProgressValue; }
            set
            {
                _busyStateProgressValue = value;
                OnPropertyChanged(nameof(BusyStateProgressValue));
            }
        }

        protected CmsExportModel(List<TItem> items, uint iotId)
        {
            _iotId = iotId;
            fileItemsTotalNum = items.Count;
            _selectedItemList.AddRange(items);
        }

        /// <summary>
        /// The item's name, as the service and the exported file know it.
        /// </summary>
        protected abstract string NameOf(TItem item);

        /// <summary>
        /// The item's name in the console log.
        /// </summary>
        protected virtual string DisplayNameOf(TItem item)
        {
            return NameOf(item);
        }

        /// <summary>
        /// The exported file's extension.
        /// </summary>
        protected abstract string Extension { get; }

        /// <summary>
        /// The key of the item's name in the export request.
        /// </summary>
        protected abstract string NameKey { get; }

        /// <summary>
        /// The kind of resource in the log lines.
        /// </summary>
        protected abstract string ResourceKindText { get; }

        /// <summary>
        /// Keeps the source and folder for the next export.
        /// </summary>
        protected abstract void SaveSourceTypeFolderPath();

        /// <summary>
        /// Asks the service to export one item.
        /// </summary>
        protected abstract void ExportFile(PropDict props, Action<ResourceResult> callback);

        /// <summary>
        /// Hands the factory its result: the names exported.
        /// </summary>
        protected abstract void SetFactoryProps(string result, List<string> names);

        public override void Apply(Action<bool> completed)
        {
            if (string.IsNullOrEmpty(SelectedPath) || string.IsNullOrEmpty(SelectedFolderName))
            {
                NotSelected(completed);
                return;
            }
            SaveSourceTypeFolderPath();
            _bOverwriteAll = false;
            _bNoOverwriteAll = false;
            finallyExportNameList.Clear();

            List<string> nameList = new List<string>();
            _exportItemList = new List<TItem>(_selectedItemList);
            foreach (TItem item in _exportItemList)
            {
                nameList.Add(DisplayNameOf(item));
            }
            IsIndeterminateBusyState = false;
            SetBusyState();
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.RESOURCE_EXPORT_001, CmsCommonUtils.SetConsoleLogNames(nameList));

            ExportNext(completed);
        }

        /// <summary>
        /// Exports the head of the queue and goes on with the rest; an error ends the export as done,
        /// a cancel as not done.
        /// </summary>
        private void ExportNext(Action<bool> completed)
        {
            if (_exportItemList.Count == 0)
            {
                Finish(true, completed);
                return;
            }
            ConfirmationOverwriteExport(_exportItemList[0], ret =>
            {
                if (ret == PROGRESS_RESULT.OK)
                {
                    _exportItemList.RemoveAt(0);
                    SetBusyState();
                    ExportNext(completed);
                }
                else
                {
                    Finish(ret == PROGRESS_RESULT.ERROR, completed);
                }
            });
        }

        /// <summary>
        /// On this client, a file already in the chosen folder is overwritten, or skipped, as the user
        /// answers; the server answers for its own folders.
        /// </summary>
        private void ConfirmationOverwriteExport(TItem item, Action<PROGRESS_RESULT> completed)
        {
            FileInfo fInfo = new FileInfo(SelectedPath + NameOf(item) + Extension);
            if (SourceType == FileSelectionSourceType.Server || _bOverwriteAll || !fInfo.Exists)
            {
                Export(item, fInfo, false, completed);
            }
            else if (_bNoOverwriteAll)
            {
                completed(PROGRESS_RESULT.OK);
            }
            else
            {
                AskOverwrite(fInfo.FullName, () => Export(item, fInfo, true, completed), completed);
            }
        }

        /// <summary>
        /// A single item gets a Yes/No question, several get the one with "the same for all"; No
        /// skips the item.
        /// </summary>
        private void AskOverwrite(string name, Action overwrite, Action<PROGRESS_RESULT> completed)
        {
            if (fileItemsTotalNum == 1)
            {
                AsyncMessage.ShowWarningMessageYN((sender, e) =>
                {
                    if (e.result == AsyncMessageResult.Yes)
                        overwrite();
                    else
                        completed(PROGRESS_RESULT.ERROR);
                }, "common_resource_export_already_exist", name);
                return;
            }
            AsyncMessage.ShowWarningMessageWithOption((sender, e) =>
            {
                if (e.result == AsyncMessageResult.Yes)
                {
                    _bOverwriteAll = e.sameway;
                    overwrite();
                }
                else if (e.result == AsyncMessageResult.No)
                {
                    _bNoOverwriteAll = e.sameway;
                    completed(PROGRESS_RESULT.OK);
                }
                else
                {
                    completed(PROGRESS_RESULT.CANCEL);
                }
            }, "common_resource_export_already_exist", name);
        }

        private void Export(TItem item, FileInfo fInfo, bool overwrite, Action<PROGRESS_RESULT> completed)
        {
            PropDict dict = SetExportInfo(item, overwrite);
            ExportFile(dict, result =>
            {
                if (result == ResourceResult.OK)
                {
                    Logger.Info("Export {0} Succeeded.", ResourceKindText);
                    if (SourceType == FileSelectionSourceType.Server)
                    {
                        finallyExportNameList.Add(NameOf(item));
                        completed(PROGRESS_RESULT.OK);
                    }
                    else
                    {
                        DownloadExport(item, fInfo, completed);
                    }
                }
                else if (result == ResourceResult.RscExist && _bNoOverwriteAll)
                {
                    completed(PROGRESS_RESULT.OK);
                }
                else if (result == ResourceResult.RscExist)
                {
                    AskOverwrite(SelectedPath + NameOf(item) + Extension, () => Export(item, fInfo, true, completed), completed);
                }
                else
                {
                    ExportFailed(result, NameOf(item), completed);
                }
            });
        }

        /// <summary>
        /// Tells why the server did not export the item; the export ends as an error once the
        /// message is closed.
        /// </summary>
        private void ExportFailed(ResourceResult result, string name, Action<PROGRESS_RESULT> completed)
        {
            if (result == ResourceResult.DiskFull)
            {
                Logger.Error("Export {0} failed. Error code is {1}", ResourceKindText, (int)result);
                AsyncMessage.ShowWarningMessageOK((s, ev) => completed(PROGRESS_RESULT.ERROR), "profile_DiskFull_Add_Error", name);
            }
            else if (result == ResourceResult.RscModifyNG)
            {
                Logger.Error("Export {0} failed by RscModifyNG from {1}", ResourceKindText, name);
                AsyncMessage.ShowWarningMessageOK((s, ev) => completed(PROGRESS_RESULT.ERROR), "profile_Modify_NG_Edit_Error", name);
            }
            else
            {
                Logger.Error("Export {0} failed. Error code is {1}", ResourceKindText, (int)result);
                ShowError("profile_Export_Error", name, completed);
            }
        }

        /// <summary>
        /// The item written to the server's temporary export folder is fetched into the client's
        /// folder; the server's copy is then removed, whatever the outcome.
        /// </summary>
        private void DownloadExport(TItem item, FileInfo fInfo, Action<PROGRESS_RESULT> completed)
        {
            string serverFilePath = TempExportFolder() + NameOf(item);
            ServiceLocator.File.Download(serverFilePath, (progress, curr, total) => { }, (result, inStream) =>
            {
                if (result == ServiceResult.OK)
                {
                    try
                    {
                        using (FileStream stream = new FileStream(fInfo.FullName, FileMode.Create))
                        {
                            inStream.CopyTo(stream);
                        }
                        finallyExportNameList.Add(NameOf(item));
                        completed(PROGRESS_RESULT.OK);
                    }
                    catch (UnauthorizedAccessException)
                    {
                        ShowError("common_file_unauthorizedAccess", fInfo.FullName, completed);
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.StackTrace);
                        ShowError("common_file_generalException", fInfo.FullName, completed);
                    }
                    finally
                    {
                        inStream.Close();
                    }
                }
                else
                {
                    Logger.Error("Download error code is {0}", (int)result);
                    ShowError(result == ServiceResult.DiskFull ? "profile_DiskFull_Add_Error" : "profile_Export_Error", fInfo.FullName, completed);
                }
                ServiceLocator.General.RemoveFileForce(SystemConfiguration.Current.UiTempDirOnServer + serverFilePath, removeFileRet => { });
            });
        }

        /// <summary>
        /// Shows an error about the item or file named; the export ends as an error once the message
        /// is closed.
        /// </summary>
        private static void ShowError(string msgTag, string name, Action<PROGRESS_RESULT> completed)
        {
            AsyncMessage.ShowErrorMessage((s, ev) => completed(PROGRESS_RESULT.ERROR), msgTag, name);
        }

        /// <summary>
        /// No destination chosen: the dialog stays open.
        /// </summary>
        private static void NotSelected(Action<bool> completed)
        {
            AsyncMessage.ShowWarningMessageOK(null, "profile_export_notSelect");
            completed(false);
        }

        /// <summary>
        /// The exported names go to the factory's caller; an export to this client also removes the
        /// server's temporary export folder.
        /// </summary>
        private void Finish(bool result, Action<bool> completed)
        {
            if (SourceType == FileSelectionSourceType.Server)
            {
                completed(result);
                SetFactoryProps(null, finallyExportNameList);
                return;
            }
            ServiceLocator.File.RemoveTempFolder(TempExportFolder(), removeRet =>
            {
                completed(result);
                SetFactoryProps(string.Empty, finallyExportNameList);
            });
        }

        private static string TempExportFolder()
        {
            return EXPORT_PATH_UI + SystemConfiguration.Current.ClientUniqueID.ToString() + EXPORT_PATH_JOBRESCOLOREXPORT;
        }

        /// <summary>
        /// The service reads the printer under "iotId"; Overwrite follows the user's answers.
        /// </summary>
        private PropDict SetExportInfo(TItem item, bool overwrite)
        {
            PropDict dict = new PropDict();
            dict.Add(NameKey, NameOf(item));
            dict.Add("iotId", _iotId);
            dict.Add("FullPath", SelectedPath);
            dict.Add("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
            dict.Add("IsServer", SourceType == FileSelectionSourceType.Server);
            dict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            dict.Add("Overwrite", overwrite || _bOverwriteAll);
            return dict;
        }

        private void SetBusyState()
        {
            int done = fileItemsTotalNum - _exportItemList.Count;
            BusyStateProgressValue = fileItemsTotalNum == 0 ? 0 : (done * 100) / fileItemsTotalNum;
            BusyStateText = string.Format(MessageStrings.common_resource_export_progress, done.ToString(), fileItemsTotalNum.ToString());
        }
    }
}
