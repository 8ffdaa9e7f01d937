/*
 * A dialog view model for importing .dpd density-adjust files: the constructor builds a file
 * selector preset from application settings, and Apply checks the user's choice before copying it
 * into the model. Apply resolves the full path, either from a directly chosen path or from a
 * folder plus a file name. Any missing piece shows a message and calls the callback with false.
 * Only after an asynchronous profile-name check succeeds are the fields copied into the model and
 * control passed to the base Apply. The busy-state properties read straight through to the model.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.DensityAdjust.Models;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System;

namespace VELDEVAN.ResourceManager.Cms.DensityAdjust.ViewModels
{
    public class DensityAdjustImportVM : PropsDialogViewModel<DensityAdjustImportModel>
    {
        /// <summary>
        /// Appended to a localized description so the filter reads as description, bar, pattern.
        /// </summary>
        private const string DPD = "|*.dpd";

        #region Private Member
        private FileSelectionExVM _fileSelection;

        public DensityAdjustImportVM(DensityAdjustImportModel model)
                : base(model)
        {
            // Built in the constructor so FileSelection already exists when the dialog binds to it
            // or Apply runs.
            CreateFileSelection();
        }

        #region Properties
        public FileSelectionExVM FileSelection
        {
            get { return _fileSelection; }
            set { _fileSelection = value; }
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
        #endregion

        private void CreateFileSelection()
        {
            string strFilter = string.Empty;
            strFilter = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.profileImport_filterType_dpd + DPD;
            this._fileSelection = new FileSelectionExVM(
                            strFilter,
                            true,
                FileSelectionViewModel.SelectableSourceType.Both,
                true);

            // The stored source is applied only when both client and server can be chosen. Any
            // setting other than exactly "Client", empty included, selects Server.
            if (FileSelection.SelectableType == FileSelectionViewModel.SelectableSourceType.Both)
            {
                if ("Client" == AppSettings.Current.DensityAdjustSource)
                {
                    FileSelection.SourceType = FileSelectionSourceType.Client;
                }
                else
                {
                    FileSelection.SourceType = FileSelectionSourceType.Server;
                }
            }

            // An empty stored folder falls back to the selector's default client path; the server
            // path below follows the same rule.
            if (AppSettings.Current.DensityAdjustClientFolder != "")
            {
                FileSelection.InitialFolderPathClient = AppSettings.Current.DensityAdjustClientFolder;
            }
            else
            {
                FileSelection.InitialFolderPathClient = FileSelection.DefaultClientPath;
            }

            if (AppSettings.Current.DensityAdjustServerFolder != "")
            {
                FileSelection.InitialFolderPathServer = AppSettings.Current.DensityAdjustServerFolder;
            }
            else
            {
                FileSelection.InitialFolderPathServer = FileSelection.DefaultServerPath;
            }
        }
        #endregion

        #region Public Method

        public override void Apply(Action<bool> completed)
        {
            string filePath = this.FileSelection.SelectedFilePath;
            // A null path means no file path was given directly, so the path is rebuilt from the
            // selected folder and file name, and each part is checked first.
            if (filePath == null)
            {
                var selectedFolderItem = this.FileSelection.SelectedFolderItem;
                if (selectedFolderItem == null)
                {
                    Framework.AsyncMessage.ShowWarningMessageOK(null, "profile_import_no_folder");
                    completed(false);
                    return;
                }

                string fileName = this.FileSelection.SelectedFileName;
                if (string.IsNullOrEmpty(fileName))
                {
                    Framework.AsyncMessage.ShowWarningMessageOK(null, "profile_import_notSelect");
                    completed(false);
                    return;
                }
                if (this.FileSelection.SelectedFileItems == null || this.FileSelection.SelectedFileItems.Count <= 0)
                {
                    Framework.AsyncMessage.ShowErrorMessage(null, "profile_import_notSelect");
                    completed(false);
                    return;
                }
                // The folder's FullName is joined to the file name with no separator added.
                Model.FullPath = selectedFolderItem.FullName + fileName;
            }
            else
            {
                Model.FullPath = filePath;
            }

            // A profile name is required only when exactly one file is selected; with several
            // files an empty name passes this check.
            if (FileSelection.SelectedFileItems.Count==1 && string.IsNullOrEmpty(FileSelection.ProfileName))
            {
                Framework.AsyncMessage.ShowWarningMessageOK(null, "profile_import_no_name", VELDEVAN.Foundation.Resources.Messages.MessageStrings.profile_import_densityAdjust);
                completed(false);
                return;
            }

            // IsValid reports through a callback, so Apply may return before completed is called;
            // every later step runs inside that callback.
            CmsCommonUtils.IsValid(FileSelection.ProfileName, (result_data) =>
            {
                if (result_data == false)
                {
                    completed(false);
                    return;
                }

                this.Model.ProfileName = this.FileSelection.ProfileName;
                this.Model.UploadProfileName = this.FileSelection.UploadProfileName;
                this.Model.Comment = this.FileSelection.Comment;
                this.Model.SourceType = this.FileSelection.SourceType;
                this.Model.FolderPath = this.FileSelection.SelectedFolderItem.FullName;
                // The list is cleared first so a repeated Apply does not keep items from an
                // earlier attempt. The total count is then stored alongside the items.
                Model.FileItems.Clear();
                foreach (var model in this.FileSelection.SelectedFileItems)
                {
                    this.Model.FileItems.Add(model);
                }
                this.Model.FileItemsTotalNum = this.FileSelection.SelectedFileItems.Count;
                // The base class receives the same completed callback and finishes the dialog
                // flow.
                base.Apply(completed);

            }, "");
        }
        #endregion Public Method
    }
}
