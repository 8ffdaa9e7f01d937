/*
 * Backs the dialog that imports color replacement profiles from .csb files. The constructor builds
 * a file-selection view model whose client or server source and starting folders come from
 * application settings. Apply checks the selection in order: a direct path or a folder plus file
 * name, then at least one selected file item, then a profile name when exactly one item is chosen.
 * It then validates the profile name through an asynchronous CmsCommonUtils.IsValid callback. Only
 * when that callback reports success are the selection values copied into the model and the base
 * Apply run; every earlier failure reports false through completed.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.Views;
using System;
using System.Linq;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// ColorReplaceProf 设定的import的Props视图的VM
    /// </summary>
    public class ColorReplaceProfImportVM : PropsDialogViewModel<ColorReplaceProfImportModel>
    {
        /// <summary>
        /// Appended to a localized description to form a file-dialog filter of the form
        /// description|pattern, so only .csb files are listed.
        /// </summary>
        private const string CSB = "|*.csb";

        /// <summary>
        /// Created in the constructor; the public setter can replace it, and Apply reads whichever
        /// instance is current at that moment.
        /// </summary>
        private FileSelectionExVM _fileSelection;

        public ColorReplaceProfImportVM(ColorReplaceProfImportModel model) : base(model)
        {
            CreateFileSelection();
        }

        /// <summary>
        /// 选择文件管理VM
        /// </summary>
        public FileSelectionExVM FileSelection
        {
            get => _fileSelection;
            set => _fileSelection = value;
        }

        /// <summary>
        /// This and the next two busy-state properties read through to the model on each get; this
        /// class raises no change notification for them.
        /// </summary>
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
            var filterType = string.Empty;
            // For example, a localized text "Profile" yields the filter "Profile|*.csb".
            filterType = ApplicationStrings.colorReplaceProfile_Import_filterType + CSB;
            _fileSelection = new FileSelectionExVM(filterType, true, FileSelectionViewModel.SelectableSourceType.Both, true);
            // The source type is preset only when the selector allows both client and server
            // sources; otherwise the selector's own setting stands.
            if (FileSelection.SelectableType == FileSelectionViewModel.SelectableSourceType.Both)
            {
                // Any saved value other than exactly "Client", including an empty one, selects the
                // server source.
                if (VELDEVAN.Framework.AppSettings.Current.ColorReplaceProfSource == "Client")
                {
                    FileSelection.SourceType = FileSelectionSourceType.Client;
                }
                else
                {
                    FileSelection.SourceType = FileSelectionSourceType.Server;
                }
            }
            // An empty saved folder falls back to the selector's default path; the client and
            // server folders are resolved independently of each other.
            if(AppSettings.Current.ColorReplaceProfClientFolder !="")
            {
                FileSelection.InitialFolderPathClient = AppSettings.Current.ColorReplaceProfClientFolder;
            }
            else
            {
                FileSelection.InitialFolderPathClient = FileSelection.DefaultClientPath;
            }
            if (AppSettings.Current.ColorReplaceProfServerFolder != "")
            {
                FileSelection.InitialFolderPathServer = AppSettings.Current.ColorReplaceProfServerFolder;
            }
            else
            {
                FileSelection.InitialFolderPathServer = FileSelection.DefaultServerPath;
            }
        }

        /// <summary>
        /// 参照
        /// </summary>
        /// <param name="completed">complete</param>
        public override void Apply(Action<bool> completed)
        {
            // A non-null selected path is used as the full path unchanged; otherwise the full path
            // is built from the selected folder and the typed file name.
            var selectPath = FileSelection.SelectedFilePath;
            //不选文件时判断选择目录信息
            if (selectPath == null)
            {
                var folder = FileSelection.SelectedFolderItem;
                if (folder == null)
                {
                    AsyncMessage.ShowWarningMessageOK(null, "profile_import_no_folder");
                    completed(false);
                    return;
                }

                var fileName = FileSelection.SelectedFileName;
                if (string.IsNullOrEmpty(fileName))
                {
                    AsyncMessage.ShowWarningMessageOK(null, "profile_import_notSelect");
                    completed(false);
                    return;
                }
                // Plain concatenation with no separator added, so the folder's FullName must
                // already end with one; e.g. "C:\Profiles\" plus "a.csb" gives
                // "C:\Profiles\a.csb".
                Model.FullPath = folder.FullName + fileName;
            }
            else
            {
                Model.FullPath = selectPath;
            }
            // Both ways need the selected file items, since the model imports those.
            if (FileSelection.SelectedFileItems == null || FileSelection.SelectedFileItems.Count <= 0)
            {
                AsyncMessage.ShowErrorMessage(null, "profile_import_notSelect");
                completed(false);
                return;
            }

            // With several files selected an empty profile name passes this check; a single file
            // requires a name.
            if (FileSelection.SelectedFileItems.Count == 1 && string.IsNullOrEmpty(FileSelection.ProfileName))
            {
                AsyncMessage.ShowWarningMessageOK(null, "colorReplaceProp_nameNone_error");
                completed(false);
                return;
            }
            // Validation finishes in a callback, so the model is filled only after it reports
            // true; on failure completed gets false and the model is left as it was.
            CmsCommonUtils.IsValid(FileSelection.ProfileName, result_data =>
            {
                if (!result_data)
                {
                    completed(false);
                    return;
                }
                base.Model.ProfileName = FileSelection.ProfileName;
                base.Model.UploadProfileName = FileSelection.UploadProfileName;
                base.Model.Comment = FileSelection.Comment;
                base.Model.SourceType = FileSelection.SourceType;
                // This reads the selected folder even when a direct path was chosen; with no
                // selected folder the folder path stays null.
                base.Model.FolderPath = FileSelection.SelectedFolderItem?.FullName;
                // Cleared before refilling so that a repeated Apply does not keep items from an
                // earlier selection.
                base.Model.FileItems.Clear();
                foreach (var fileItem in FileSelection.SelectedFileItems)
                {
                    base.Model.FileItems.Add(fileItem);
                }
                // Total equals the number of items just copied, e.g. 3 selected files give 3.
                base.Model.FileItemsTotalNum = FileSelection.SelectedFileItems.Count;
                base.Apply(completed);

            }, "");
        }
    }
}
