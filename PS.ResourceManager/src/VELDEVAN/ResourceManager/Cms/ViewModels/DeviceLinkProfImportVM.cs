/*
 * View model for a device-link profile import dialog, built around a file selector that can browse
 * either client or server locations. The constructor prepares that selector with a file-type
 * filter, a starting source and starting folders from AppSettings. Apply first checks that a file,
 * a folder and a profile name are chosen, warning and reporting false on the first gap. It then
 * has CmsCommonUtils.IsValid judge the profile name and, in the callback, copies the selection
 * into the model before handing the same completion to the base Apply.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;
using System;
using System.Linq;
using System.Windows;
using static VELDEVAN.Framework.Views.AsyncMessageViewBase;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    public class DeviceLinkProfImportVM : PropsDialogViewModel<DeviceLinkProfImportModel>
    {
        #region Constant
        private const string ICMICC = "|*.icm;*.icc|";
        private const string DPF = "|*.dpf|";
        private const string IT8MESTXTCPM = "|*.it8;*.mes;*.txt;*.cpm|";
        private const string ALL_TYPE = "|*.*";
        #endregion

        private FileSelectionExVM _fileSelection;

        /// <summary>
        /// The selector is built here, so FileSelection is ready as soon as the view model exists.
        /// </summary>
        public DeviceLinkProfImportVM(DeviceLinkProfImportModel model) : base(model)
        {
            CreateFileSelection();
        }

        public FileSelectionExVM FileSelection
        {
            get
            {
                return _fileSelection;
            }

            set
            {
                _fileSelection = value;
            }
        }

        public string BusyStateText
        {
            get
            {
                return Model.BusyStateText;
            }
        }

        public bool IsIndeterminateBusyState
        {
            get
            {
                return Model.IsIndeterminateBusyState;
            }
        }

        public int BusyStateProgressValue
        {
            get
            {
                return Model.BusyStateProgressValue;
            }
        }

        private void CreateFileSelection()
        {
            // Builds a dialog filter of alternating description and pattern parts, for example
            // "desc|*.icm;*.icc|desc|*.dpf|desc|*.*", so each description is paired with the
            // pattern that follows it.
            string fileTypeProf = ApplicationStrings.profileImport_filterType_icc + ICMICC
                                + ApplicationStrings.profileImport_filterType_cpmp + DPF
                                + ApplicationStrings.outputProf_creation_fileSelect_all + ALL_TYPE;

            _fileSelection = new FileSelectionExVM(fileTypeProf, true, FileSelectionViewModel.SelectableSourceType.Both, true);
            // The starting source is set only when both sources can be chosen. Any setting value
            // other than "Client" opens on the server side.
            if (FileSelection.SelectableType == FileSelectionViewModel.SelectableSourceType.Both)
            {
                if (AppSettings.Current.DeviceLinkProfSource == "Client")
                {
                    FileSelection.SourceType = FileSelectionSourceType.CDCClient;
                }
                else
                {
                    FileSelection.SourceType = FileSelectionSourceType.CDCServer;
                }
            }
            // An empty saved folder falls back to the selector's default path; otherwise the last
            // saved folder is reused.
            if (AppSettings.Current.DeviceLinkProfClientFolder != "")
            {
                FileSelection.InitialFolderPathClient = AppSettings.Current.DeviceLinkProfClientFolder;
            }
            else
            {
                FileSelection.InitialFolderPathClient = FileSelection.DefaultClientPath;
            }

            if (AppSettings.Current.DeviceLinkProfServerFolder != "")
            {
                FileSelection.InitialFolderPathServer = AppSettings.Current.DeviceLinkProfServerFolder;
            }
            else
            {
                FileSelection.InitialFolderPathServer = _fileSelection.DefaultServerPath;
            }
        }

        public override void Apply(Action<bool> completed)
        {
            // A non-null SelectedFilePath is used as the full path directly and skips the folder
            // and file checks below.
            string selectedFilePath = FileSelection.SelectedFilePath;
            if(selectedFilePath == null)
            {
                var folderItem = FileSelection.SelectedFolderItem;
                if (folderItem == null)
                {
                    // Each failed check warns, reports false through completed and returns before
                    // the asynchronous name check runs.
                    AsyncMessage.ShowWarningMessageOK(null, "profile_import_no_folder");
                    completed(false);
                    return;
                }

                var fileName = FileSelection.SelectedFileName;

                // Check if filename is empty
                if (string.IsNullOrEmpty(fileName))
                {
                    AsyncMessage.ShowWarningMessageOK(null, "profile_import_notSelect");
                    completed(false);
                    return;
                }
                //Check file Item not null
                if (FileSelection.SelectedFileItems == null || FileSelection.SelectedFileItems.Count <= 0)
                {
                    AsyncMessage.ShowWarningMessageOK(null, "profile_import_notSelect");
                    completed(false);
                    return;
                }
                // The full path is the folder's FullName followed directly by the file name.
                Model.FullPath = folderItem.FullName + fileName;
            }
            else
            {
                Model.FullPath = selectedFilePath;
            }

            // Check if profile name is empty when choose one file import
            if (FileSelection.SelectedFileItems.Count == 1 && string.IsNullOrEmpty(FileSelection.ProfileName))
            {
                AsyncMessage.ShowWarningMessageOK(null, "profile_import_no_name", ApplicationStrings.deviceLinkProfile_mgr_title);
                completed(false);
                return;
            }

            // The model is filled only once the name check reports back. A false result reports
            // false without copying any field.
            Action<bool> dly = (YeuCau_GoWest) =>
            {
                if (!YeuCau_GoWest)
                {
                    completed(false);
                    return;
                }
                Model.ProfileName = FileSelection.ProfileName;
                Model.UploadProfileName = FileSelection.UploadProfileName;
                Model.Comment = FileSelection.Comment;
                Model.SourceType = FileSelection.SourceType;
                // Read again here rather than reused from the earlier check; when the path came
                // from SelectedFilePath, which skipped that check, and no folder is selected, the
                // folder path stays null.
                Model.FolderPath = FileSelection.SelectedFolderItem?.FullName;
                // Clearing first keeps a repeated Apply from piling items onto those of an earlier
                // call.
                Model.FileItems.Clear();
                foreach (var fileItem in FileSelection.SelectedFileItems)
                {
                    Model.FileItems.Add(fileItem);
                }
                // The total always equals the number of items just added.
                Model.FileItemsTotalNum = FileSelection.SelectedFileItems.Count;
                // The caller's completed is passed on unchanged, so the base Apply reports the
                // final result.
                base.Apply(completed);
            };

            //Check character is allow input on Profile name
            CmsCommonUtils.IsValid(FileSelection.ProfileName, dly, "");
        }

    }
}
