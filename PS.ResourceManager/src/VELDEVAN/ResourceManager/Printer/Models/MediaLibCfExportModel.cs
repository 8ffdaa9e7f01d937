/*
 * Exports the chosen media records one at a time as .stk files into a folder the user picked,
 * updating the dialog's busy indicator as it goes. Apply checks and saves the folder choice, then
 * ExportNext works through a queue and moves on only from Export's callback, so requests never
 * overlap. For a server folder the print service writes the file directly. For a client folder the
 * file is downloaded from the service's temporary folder, written locally, and then the temporary
 * folder is removed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Printer.Models
{
    /// <summary>
    /// Exports the selected media of the media library as media files (.stk) into a folder: on the
    /// printer side directly, on the client side through the print service's temporary folder.
    /// </summary>
    public class MediaLibCfExportModel : PropsDialogModel
    {
        private const string STK = ".stk";
        private const string EXPORT_PATH_UI = "/UI/";
        private const string EXPORT_PATH_PRINTERRESEXPORT = "/PrinterResExport/";

        private readonly uint _iotId;
        private readonly List<MediaResourceListItemModel> _items;

        public MediaLibCfExportModel(uint iotId, string name, string comment, List<MediaResourceListItemModel> items)
        {
            _iotId = iotId;
            MediaName = name;
            MediaComment = comment;
            // A copy, so later changes to the caller's list do not alter what Apply exports.
            _items = new List<MediaResourceListItemModel>(items);
        }

        public string MediaName { get; set; }

        public string MediaComment { get; set; }

        public FolderSelectionViewModel FolderSelection { get; set; }

        #region BusyState
        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;
        public string BusyStateText
        {
            get { return _busyStateText; }
            set { _busyStateText = value; OnPropertyChanged("BusyStateText"); }
        }

        private bool _isIndeterminate = true;
        public bool IsIndeterminateBusyState
        {
            get { return _isIndeterminate; }
            set { _isIndeterminate = value; OnPropertyChanged("IsIndeterminateBusyState"); }
        }

        private int _busyStateProgressValue;
        public int BusyStateProgressValue
        {
            get { return _busyStateProgressValue; }
            set { _busyStateProgressValue = value; OnPropertyChanged("BusyStateProgressValue"); }
        }
        #endregion

        public override void Load(Action<bool> completed)
        {
            PropDict props = new PropDict();
            props.Add("MediaName", MediaName);
            props.Add("MediaComment", MediaComment);
            // Nothing is fetched, so completed is always called with true.
            SetOriginalDict(props);
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            // Without a folder, false is reported only after the warning is closed, and no
            // settings are saved.
            if (FolderSelection == null || FolderSelection.SelectedFolderItem == null)
            {
                AsyncMessage.ShowWarningMessageOK((sender, e) => completed(false), "jobRes_ResourceList_NotSelectFolder_Export_Error");
                return;
            }
            // The folder and the side are kept for the next export.
            AppSettings.Current.MediaLibCfSource = FolderSelection.SourceType == FileSelectionSourceType.Client ? "Client" : "Server";
            if (FolderSelection.SourceType == FileSelectionSourceType.Client)
            {
                AppSettings.Current.MediaLibCfClientFolder = FolderSelection.SelectedFolderItem.FullName;
            }
            else
            {
                AppSettings.Current.MediaLibCfServerFolder = FolderSelection.SelectedFolderItem.FullName;
            }
            // A fresh queue each time, so every Apply starts from the full list; total stays fixed
            // for the progress figure.
            ExportNext(new Queue<MediaResourceListItemModel>(_items), _items.Count, completed);
        }

        private void ExportNext(Queue<MediaResourceListItemModel> items, int total, Action<bool> completed)
        {
            // With no items at all this returns before the division below, so a total of 0 is
            // never divided by.
            if (items.Count == 0)
            {
                completed(true);
                return;
            }
            IsIndeterminateBusyState = total == 1;
            // This runs before the dequeue, so it shows the share already finished: with 4 media,
            // the first call gives (4-4)*100/4 = 0 and the second gives (4-3)*100/4 = 25.
            BusyStateProgressValue = (total - items.Count) * 100 / total;
            string name = items.Dequeue().MediaName;
            Export(name, false, result =>
            {
                if (result)
                {
                    ExportNext(items, total, completed);
                }
                else
                {
                    // One failed media stops the queue, and the rest are not tried.
                    completed(false);
                }
            });
        }

        /// <summary>
        /// A file that is there already is replaced only after the user agrees.
        /// </summary>
        private void Export(string name, bool force, Action<bool> completed)
        {
            bool onClient = FolderSelection.SourceType == FileSelectionSourceType.Client;
            string folder = FolderSelection.SelectedFolderItem.FullName;
            FileInfo local = onClient ? new FileInfo(folder + name + STK) : null;
            // Only the client side checks for an existing file here; force skips this check once
            // the user has agreed to overwrite.
            if (onClient && local.Exists && !force)
            {
                AskOverwrite(name, completed);
                return;
            }
            string rscSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            // On the client side the service gets only the file name and mode 0, and writes into
            // the temporary folder read back below; on the server side it gets the full target
            // path and mode 1.
            string path = onClient ? name + STK : folder + name + STK;
            ServiceLocator.Printer.StkCfResourceListExport(_iotId, rscSet, name, path, onClient ? 0 : 1, force, result =>
            {
                if (!result.Get<bool>("bResult"))
                {
                    int detail = result.Get<int>("nDetail");
                    // A detail of -16 leads to the same overwrite question; -36 picks the
                    // disk-full message, anything else the general one, and the export ends as not
                    // done once the message is closed.
                    if (detail == -16)
                    {
                        AskOverwrite(name, completed);
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage((s, e) => completed(false),
                            detail == -36 ? "jobRes_ResourceList_DiskFull_Export_Error" : "jobRes_ResourceList_Export_Error", name);
                    }
                    return;
                }
                if (!onClient)
                {
                    completed(true);
                    return;
                }
                string serverPath = EXPORT_PATH_UI + SystemConfiguration.Current.ClientUniqueID + EXPORT_PATH_PRINTERRESEXPORT + name + STK;
                ServiceLocator.File.Download(serverPath, (progress, curr, all) => { }, (downloaded, stream) =>
                {
                    if (downloaded != ServiceResult.OK)
                    {
                        AsyncMessage.ShowErrorMessage((s, e) => completed(false), "jobRes_ResourceList_Export_Error", name);
                        return;
                    }
                    try
                    {
                        // FileMode.Create replaces an existing file, which is why Export asks the
                        // user first.
                        using (FileStream fs = new FileStream(local.FullName, FileMode.Create))
                        {
                            stream.CopyTo(fs);
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.ToString());
                        AsyncMessage.ShowErrorMessage((s, e) => completed(false), "common_file_unauthorizedAccess", local.FullName);
                        return;
                    }
                    // The media counts as exported whatever the removal returns.
                    ServiceLocator.File.RemoveTempFolder(EXPORT_PATH_UI + SystemConfiguration.Current.ClientUniqueID + EXPORT_PATH_PRINTERRESEXPORT, removed => completed(true));
                });
            });
        }

        private void AskOverwrite(string name, Action<bool> completed)
        {
            AsyncMessage.ShowWarningMessageYN((s, e) =>
            {
                if (e.result == AsyncMessageResult.Yes)
                {
                    // Yes repeats the whole export with force set, so the service is asked again.
                    Export(name, true, completed);
                }
                else
                {
                    // No skips only this media; returning true lets ExportNext go on with the next
                    // one.
                    completed(true);
                }
            }, "common_resource_export_already_exist", name);
        }
    }
}
