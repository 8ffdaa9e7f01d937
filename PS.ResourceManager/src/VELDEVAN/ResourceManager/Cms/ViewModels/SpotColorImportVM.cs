/*
 * View model for a dialog that imports spot color files filtered to the .spc extension. The
 * constructor builds a file selection that starts on the client or server source and on the last
 * used folders from AppSettings, falling back to the default paths, and hides the comment and
 * profile name boxes. Apply works out the full path from either a typed path or a chosen folder
 * and file, checks the profile name, and then asks CmsCommonUtils.IsValid for a verdict. On
 * success it copies the selection into the model and hands off to base.Apply; every failure path
 * calls completed(false) and returns.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager;
using VELDEVAN.ResourceManager.Cms.Models;
using System;
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    public class SpotColorImportVM : PropsDialogViewModel<SpotColorImportModel>
    {
        #region Constant
        /// <summary>
        /// Appended to the localized type label to make a "label|pattern" filter pair in the form
        /// Windows file dialogs use.
        /// </summary>
        private const string SPC = "|*.spc";
        #endregion
        #region Fields
        private FileSelectionExVM _fileSelection;

        #endregion
        public SpotColorImportVM(SpotColorImportModel model) : base(model)
        {
            CreateFileSelection();
        }

        #region Property
        public FileSelectionExVM FileSelection
        {
            get { return _fileSelection; }
            set { _fileSelection = value; }
        }

        /// <summary>
        /// Current Working Status
        /// </summary>
        public string BusyStateText { get { return Model.BusyStateText; } }
        public bool IsIndeterminateBusyState { get { return Model.IsIndeterminateBusyState; } }
        public int BusyStateProgressValue { get { return Model.BusyStateProgressValue; } }
        #endregion

        #region Methods

        /// <summary>
        /// Create FileSelection
        /// </summary>
        private void CreateFileSelection()
        {
            string typeString = string.Empty;
            typeString = ApplicationStrings.spotColorProfile_Import_filterType + SPC;
            // Both client and server sources are selectable; the branch below picks which one
            // starts active.
            _fileSelection = new FileSelectionExVM(typeString, true, FileSelectionViewModel.SelectableSourceType.Both, true);

            if (FileSelection.SelectableType == FileSelectionViewModel.SelectableSourceType.Both)
            {
                // Only the exact string "Client" selects the client source; any other value,
                // including null, selects the server.
                if (AppSettings.Current.SpotColorSource == "Client")
                {
                    FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Client;
                }
                else
                {
                    FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Server;
                }
            }

            // Last work directory
            if (AppSettings.Current.SpotColorClientFolder != "")
            {
                // Only an empty string falls back to DefaultClientPath; a null setting is assigned
                // as it is.
                FileSelection.InitialFolderPathClient = AppSettings.Current.SpotColorClientFolder;
            }
            else
            {
                FileSelection.InitialFolderPathClient = FileSelection.DefaultClientPath;
            }

            if (AppSettings.Current.SpotColorServerFolder != "")
            {
                // Same rule as the client folder, with DefaultServerPath as the fallback.
                FileSelection.InitialFolderPathServer = AppSettings.Current.SpotColorServerFolder;
            }
            else
            {
                FileSelection.InitialFolderPathServer = FileSelection.DefaultServerPath;
            }

            // Hide Comment and Profile File Name textboxes
            FileSelection.IsCommentVisible = Visibility.Collapsed;
            FileSelection.IsProfileNameVisible = Visibility.Collapsed;
        }
        #endregion

        /// <summary>
        /// Either a typed path is used directly, or a folder, a file name and at least one selected
        /// item are all required; each missing piece shows a message and reports false.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // full path of profile file
            string filePath = FileSelection.SelectedFilePath;

            if (filePath == null) // if not exist, select file from file list
            {
                // Profile Folder
                FolderItem folderItem = FileSelection.SelectedFolderItem;
                if (folderItem == null)
                {
                    AsyncMessage.ShowWarningMessageOK(null, "profile_import_no_folder");
                    completed(false);
                    return;
                }

                // Profile File Name
                string fileName = FileSelection.SelectedFileName;
                if (string.IsNullOrEmpty(fileName))
                {
                    AsyncMessage.ShowWarningMessageOK(null, "profile_import_notSelect");
                    completed(false);
                    return;
                }

                if (FileSelection.SelectedFileItems == null || FileSelection.SelectedFileItems.Count <= 0)
                {
                    AsyncMessage.ShowErrorMessage(null, "profile_import_notSelect");
                    completed(false);
                    return;
                }
                // Plain concatenation with no separator added, so FullName must already end with
                // one; for example, "C:\data\" + "a.spc" gives "C:\data\a.spc".
                Model.FullPath = folderItem.FullName + fileName;
            }
            else
            {
                Model.FullPath = filePath;
            }

            // check profile name
            if (FileSelection.SelectedFileItems.Count == 1 && string.IsNullOrEmpty(FileSelection.ProfileName))
            {
                // The name is required only when exactly one item is selected; with several items
                // an empty name passes this check.
                AsyncMessage.ShowErrorMessage(null, "profile_import_no_name", ApplicationStrings.spotColorManager_colorReplace_title);
                completed(false);
                return;
            }

            // The rest of Apply runs inside this callback, so the model is only filled once
            // IsValid has answered.
            CmsCommonUtils.IsValid(FileSelection.ProfileName, (result_data) =>
            {
                if (!result_data)
                {
                    // An invalid name ends the import with false and leaves the model unchanged.
                    completed(false);
                    return;
                }

                // set profile
                Model.ProfileName = FileSelection.ProfileName;
                Model.UploadProfileName = FileSelection.UploadProfileName;
                Model.Comment = FileSelection.Comment;
                Model.SourceType = FileSelection.SourceType;
                Model.FolderPath = FileSelection.SelectedFolderItem.FullName;

                // add file items
                Model.FileItems.Clear();
                // The list is cleared before copying, so running Apply again does not leave items
                // from an earlier selection.
                foreach (FileItem fileItem in FileSelection.SelectedFileItems)
                {

                    Model.FileItems.Add(fileItem);
                }
                Model.FileItemsTotalNum = FileSelection.SelectedFileItems.Count;

                // completed is passed on, so the caller's final result comes from base.Apply.
                base.Apply(completed);
            }, ""); 

        }
    }
}
