/*
 * Backs a scanner-profile import dialog for .spf files. On construction it builds a file picker
 * whose source and starting folders are preset from the application settings. Apply checks the
 * selection synchronously, showing a warning, calling completed(false) and returning on the first
 * problem. It then checks the profile name asynchronously through CmsCommonUtils.IsValid. Only if
 * that passes are the name, upload name, comment, source, folder and file items copied into the
 * model before the base Apply runs. Because of this, the completion result can arrive after Apply
 * has already returned.
 */
using System;

using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    public class ScannerProfileImportVM : PropsDialogViewModel<ScannerProfileImportModel>
    {
        /// <summary>
        /// Appended to a localized label to form a "label|pattern" filter pair, so the picker lists
        /// only files ending in .spf.
        /// </summary>
        private const string SPF = "|*.spf";
        private FileSelectionExVM _fileSelection;

        public ScannerProfileImportVM(ScannerProfileImportModel model)
            : base(model)
        {
            this.CreateFileSelection();
        }

        public FileSelectionExVM FileSelection
        {
            get { return this._fileSelection; }
            set { this._fileSelection = value; }
        }

        public string BusyStateText
        {
            get { return Model.BusyStateText; }
        }

        public bool IsIndeterminateBusyState
        {
            get { return Model.IsIndeterminateBusyState; }
        }

        public int BusyStateProgressValue
        {
            get { return Model.BusyStateProgressValue; }
        }

        private void CreateFileSelection()
        {
            string filter = string.Empty;
            filter = ApplicationStrings.profileImport_filterType_scannerProfile + SPF;

            this._fileSelection = new FileSelectionExVM(filter, true, FileSelectionViewModel.SelectableSourceType.Both, true);
            if (FileSelection.SelectableType == FileSelectionViewModel.SelectableSourceType.Both)
            {
                // Only the exact setting "Client" picks the client side. Every other value,
                // including null, picks Server.
                if ("Client" == AppSettings.Current.ScannerProfileSource)
                {
                    this._fileSelection.SourceType = FileSelectionSourceType.Client;
                }
                else
                {
                    this._fileSelection.SourceType = FileSelectionSourceType.Server;
                }
            }
            // Each side falls back to the picker's default folder when its saved setting is empty.
            if (AppSettings.Current.ScannerProfileClientFolder != "")
            {
                this._fileSelection.InitialFolderPathClient = AppSettings.Current.ScannerProfileClientFolder;
            }
            else
            {
                this._fileSelection.InitialFolderPathClient = this._fileSelection.DefaultClientPath;
            }
            if (AppSettings.Current.ScannerProfileServerFolder != "")
            {
                this._fileSelection.InitialFolderPathServer = AppSettings.Current.ScannerProfileServerFolder;
            }
            else
            {
                this._fileSelection.InitialFolderPathServer = this._fileSelection.DefaultServerPath;
            }
        }

        public override void Apply(Action<bool> completed)
        {
            // A direct file path takes priority. Without one, the path is assembled from the
            // selected folder and file name.
            var filePath = this.FileSelection.SelectedFilePath;
            if (filePath == null)
            {
                var newFolderItem = this.FileSelection.SelectedFolderItem;
                // The checks run in order: folder, then file name, then at least one file item. A
                // null item list and an empty one both count as nothing selected.
                if (newFolderItem == null)
                {
                    AsyncMessage.ShowWarningMessageOK(null, "profile_import_no_folder");
                    completed(false);
                    return;
                }

                string newFileName = this.FileSelection.SelectedFileName;
                if (String.IsNullOrEmpty(newFileName))
                {
                    AsyncMessage.ShowWarningMessageOK(null, "profile_import_notSelect");
                    completed(false);
                    return;
                }

                if (this.FileSelection.SelectedFileItems == null || this.FileSelection.SelectedFileItems.Count <= 0)
                {
                    AsyncMessage.ShowWarningMessageOK(null, "profile_import_notSelect");
                    completed(false);
                    return;
                }

                // The folder's FullName and the file name are joined by plain concatenation, with
                // no separator added.
                this.Model.FullPath = newFolderItem.FullName + newFileName;
            }
            else
            {
                this.Model.FullPath = filePath;
            }

            // A profile name is required only when exactly one file is selected. With several
            // files this check is skipped and the name goes straight to validation.
            if (FileSelection.SelectedFileItems.Count == 1 && String.IsNullOrEmpty(FileSelection.ProfileName))
            {
                AsyncMessage.ShowWarningMessageOK(null, "profile_import_no_name", MessageStrings.profile_import_scannerProfile);
                completed(false);
                return;
            }

            // Validation reports through a callback. Every later step, including copying values
            // into the model, waits for a true result, and false ends the dialog with
            // completed(false).
            CmsCommonUtils.IsValid(FileSelection.ProfileName, (result_data) =>
            {
                if (!result_data)
                {
                    completed(false);
                    return;
                }

                this.Model.ProfileName = FileSelection.ProfileName;
                this.Model.UploadProfileName = FileSelection.UploadProfileName;
                this.Model.Comment = FileSelection.Comment;

                this.Model.SourceType = this.FileSelection.SourceType;
                // SelectedFolderItem may be null when a direct file path was given, and the folder
                // path is then left null.
                var folderItem = this.FileSelection.SelectedFolderItem;
                this.Model.FolderPath = folderItem != null ? folderItem.FullName : null;
                // The list is cleared first so that a repeated Apply does not keep items from
                // before. For example, applying with 2 files and then with 3 leaves 3 items, not
                // 5.
                this.Model.FileItems.Clear();
                foreach (FileItem item in this.FileSelection.SelectedFileItems)
                {
                    this.Model.FileItems.Add(item);
                }
                // The total is the count of the selection just copied, so it matches the size of
                // FileItems.
                this.Model.FileItemsTotalNum = this.FileSelection.SelectedFileItems.Count;

                // The original completion callback is passed on, so the dialog learns the final
                // result from the base Apply.
                base.Apply(completed);
            });
        }
    }
}
