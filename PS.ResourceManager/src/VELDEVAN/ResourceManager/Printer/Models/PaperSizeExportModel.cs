using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Printer.Models
{
    /// <summary>
    /// Exports the selected paper sizes, one request each, as the paper size files (.psz) that the
    /// import reads, to the chosen folder of the server, or of this client through the server's
    /// temporary export folder (the import likewise reads a client's file from its upload folder).
    /// </summary>
    public class PaperSizeExportModel : PropsDialogModel
    {
        private const string PSZ = ".psz";
        private const string EXPORT_PATH_UI = "/UI/";
        private const string EXPORT_PATH_PRINTERRESEXPORT = "/PrinterResExport/";

        private List<PaperSizeItemModel> _exportItemList = new List<PaperSizeItemModel>();
        private int fileItemsTotalNum;
        private bool _bOverwriteAll;
        private bool _bNoOverwriteAll;

        /// <summary>
        /// The printer's type (IoT id) the requests carry, as the import's.
        /// </summary>
        public uint Type { get; private set; }

        /// <summary>
        /// Handed over by the caller.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Handed over by the caller.
        /// </summary>
        public string Comment { get; private set; }

        /// <summary>
        /// Handed over by the caller.
        /// </summary>
        public IList SelectedItems { get; private set; }

        public FileSelectionSourceType SourceType { get; set; }

        public string FolderPath { get; set; }

        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;
        public string BusyStateText
        {
            get { return _busyStateText; }
            set
            {
                _busyStateText = value;
                OnPropertyChanged("BusyStateText");
            }
        }

        private bool _isIndeterminate = true;
        public bool IsIndeterminateBusyState
        {
            get { return _isIndeterminate; }
            set
            {
                _isIndeterminate = value;
                OnPropertyChanged("IsIndeterminateBusyState");
            }
        }

        private int _busyStateProgressValue;
        public int BusyStateProgressValue
        {
            get { return _busyStateProgressValue; }
            set
            {
                _busyStateProgressValue = value;
                OnPropertyChanged("BusyStateProgressValue");
            }
        }

        public PaperSizeExportModel(uint type, string name, string comment, IList selectedItems)
        {
            Type = type;
            Name = name;
            Comment = comment;
            SelectedItems = selectedItems;
        }

        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Apply saves the chosen source and folder and logs the operation before exporting.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (string.IsNullOrEmpty(FolderPath))
            {
                NotSelected(completed);
                return;
            }
            SaveSourceTypeFolderPath();
            _bOverwriteAll = false;
            _bNoOverwriteAll = false;
            _exportItemList = SelectedItems.OfType<PaperSizeItemModel>().ToList();
            fileItemsTotalNum = _exportItemList.Count;
            IsIndeterminateBusyState = fileItemsTotalNum <= 1;
            SetBusyState();
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_PRTRSC_PAPERSIZE_EXP,
                CmsCommonUtils.SetConsoleLogNames(_exportItemList.Select(x => x.PaperSizeName).ToList()));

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
            ConfirmationOverwriteExport(_exportItemList[0].PaperSizeName, ret =>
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
        /// answers.
        /// </summary>
        private void ConfirmationOverwriteExport(string name, Action<PROGRESS_RESULT> completed)
        {
            FileInfo fInfo = new FileInfo(FolderPath + name + PSZ);
            if (SourceType != FileSelectionSourceType.Client || _bOverwriteAll || !fInfo.Exists)
            {
                ExportPaperSize(name, fInfo, completed);
            }
            else if (_bNoOverwriteAll)
            {
                completed(PROGRESS_RESULT.OK);
            }
            else
            {
                AskOverwrite(fInfo.FullName, () => ExportPaperSize(name, fInfo, completed), completed);
            }
        }

        /// <summary>
        /// dist_select is the file the service writes: in the chosen server folder, or in this client's
        /// temporary export folder, named without "/UI/" as the import names its upload; nMode is the
        /// side, as the import's.
        /// </summary>
        private void ExportPaperSize(string name, FileInfo fInfo, Action<PROGRESS_RESULT> completed)
        {
            bool onClient = SourceType == FileSelectionSourceType.Client;
            string distSelect = (onClient ? SystemConfiguration.Current.ClientUniqueID + EXPORT_PATH_PRINTERRESEXPORT : FolderPath) + name + PSZ;
            ServiceLocator.Printer.PaperSizeListExport(Type, name, distSelect, (int)SourceType, result =>
            {
                if (!result.Get<bool>("bResult"))
                {
                    int nDetail = result.Get<int>("nDetail");
                    Logger.Error("PaperSizeListExport failed. nDetail is {0}", nDetail);
                    ShowError(nDetail == -36 ? "jobRes_ResourceList_DiskFull_Export_Error" : "jobRes_ResourceList_Export_Error", name, completed);
                }
                else if (onClient)
                {
                    DownloadExportPaperSize(name, fInfo, completed);
                }
                else
                {
                    completed(PROGRESS_RESULT.OK);
                }
            });
        }

        /// <summary>
        /// The file written to the server's temporary export folder is fetched into the client's folder.
        /// </summary>
        private void DownloadExportPaperSize(string name, FileInfo fInfo, Action<PROGRESS_RESULT> completed)
        {
            ServiceLocator.File.Download(TempExportFolder() + name + PSZ, (progress, curr, total) => { }, (result, inStream) =>
            {
                if (result != ServiceResult.OK)
                {
                    Logger.Error("Download error code is {0}", (int)result);
                    ShowError(result == ServiceResult.DiskFull ? "jobRes_ResourceList_DiskFull_Export_Error" : "jobRes_ResourceList_Export_Error", fInfo.FullName, completed);
                    return;
                }
                try
                {
                    using (FileStream stream = new FileStream(fInfo.FullName, FileMode.Create))
                    {
                        inStream.CopyTo(stream);
                    }
                }
                catch (UnauthorizedAccessException)
                {
                    ShowError("common_file_unauthorizedAccess", fInfo.FullName, completed);
                    return;
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.StackTrace);
                    ShowError("common_file_generalException", fInfo.FullName, completed);
                    return;
                }
                finally
                {
                    inStream.Close();
                }
                completed(PROGRESS_RESULT.OK);
            });
        }

        /// <summary>
        /// A single paper size gets a Yes/No question, several get the one with "the same for all"; No
        /// skips the paper size of several, and keeps the dialog open for a single one.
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
                        completed(PROGRESS_RESULT.CANCEL);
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

        /// <summary>
        /// Shows an error about the paper size or file named; the export ends as an error once the
        /// message is closed.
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
            AsyncMessage.ShowWarningMessageOK((sender, e) => completed(false), "jobRes_ResourceList_NotSelectFolder_Export_Error");
        }

        /// <summary>
        /// An export to this client also removes the server's temporary export folder.
        /// </summary>
        private void Finish(bool result, Action<bool> completed)
        {
            if (SourceType != FileSelectionSourceType.Client)
            {
                completed(result);
                return;
            }
            ServiceLocator.File.RemoveTempFolder(TempExportFolder(), removeRet => completed(result));
        }

        private static string TempExportFolder()
        {
            return EXPORT_PATH_UI + SystemConfiguration.Current.ClientUniqueID + EXPORT_PATH_PRINTERRESEXPORT;
        }

        private void SaveSourceTypeFolderPath()
        {
            if (SourceType == FileSelectionSourceType.Client)
            {
                AppSettings.Current.PaperSizeSource = "Client";
                AppSettings.Current.PaperSizeClientFolder = FolderPath;
            }
            else
            {
                AppSettings.Current.PaperSizeSource = "Server";
                AppSettings.Current.PaperSizeServerFolder = FolderPath;
            }
        }

        private void SetBusyState()
        {
            int done = fileItemsTotalNum - _exportItemList.Count;
            BusyStateProgressValue = fileItemsTotalNum == 0 ? 0 : (done * 100) / fileItemsTotalNum;
            BusyStateText = string.Format(MessageStrings.common_resource_export_progress, done.ToString(), fileItemsTotalNum.ToString());
        }
    }
}
