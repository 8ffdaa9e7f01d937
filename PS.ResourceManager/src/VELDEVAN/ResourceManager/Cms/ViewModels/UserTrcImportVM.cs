/*
 * Backs the user trace import dialog. The constructor builds an extended file selection limited to
 * .dpu files and sets its source side and starting folders from the same saved settings the export
 * dialog uses. Apply checks the selection in order, and each failed check shows a keyed error
 * message, calls completed(false) and returns. After those checks it validates the profile name
 * asynchronously. Only when that validation passes does it copy the selection into the model and
 * pass control to the base dialog's Apply.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation.Resources.Messages;
using System;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    public class UserTrcImportVM : PropsDialogViewModel<Models.UserTrcImportModel>
    {
        #region Constants

        /// <summary>
        /// Extension of import file.
        /// </summary>
        private const string DPU = "|*.dpu";
        #endregion

        #region Variables

        /// <summary>
        /// The file selection object.
        /// </summary>
        private FileSelectionExVM _fileSelection = null;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="UserTrcImportVM"/> class.
        /// </summary>
        /// <param name="model">The model.</param>
        public UserTrcImportVM(Models.UserTrcImportModel model)
            : base(model)
        {
            // The selection is built in the constructor, so FileSelection is already set before
            // any binding or Apply reads it.
            this.CreateFileSelection();
        }
        #endregion

        #region Environment

        /// <summary>
        /// Gets or sets the file selection object
        /// </summary>
        public FileSelectionExVM FileSelection
        {
            get { return this._fileSelection; }
            set { this._fileSelection = value; }
        }

        /// <summary>
        /// Gets or sets the state of the busy.
        /// </summary>
        /// <value>
        /// The state of the busy.
        /// </value>
        public string BusyStateText
        {
            get { return this.Model.BusyStateText; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is indeterminate.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is indeterminate; otherwise, <c>false</c>.
        /// </value>
        public bool IsIndeterminateBusyState
        {
            get { return this.Model.IsIndeterminateBusyState; }
        }

        /// <summary>
        /// Gets or sets the busy state progress bar value.
        /// </summary>
        /// <value>
        /// The busy state progress value.
        /// </value>
        public int BusyStateProgressValue
        {
            get { return this.Model.BusyStateProgressValue; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Create the file selection object.
        /// </summary>
        private void CreateFileSelection()
        {
            // Formatting with "{0}" gives back the localized label unchanged. Appending DPU then
            // yields a "label|*.dpu" pair, the description-then-pattern layout that file filters
            // use.
            var filter = string.Format("{0}", ApplicationStrings.profileImport_filterType_userTrc) + DPU;
            this._fileSelection = new FileSelectionExVM(filter, true);

            // Mirrors the export dialog: any saved source other than "Client" picks the server,
            // and only when both sides are selectable.
            if (FileSelection.SelectableType == FileSelectionViewModel.SelectableSourceType.Both)
            {
                if (AppSettings.Current.UserTrcSource == "Client")
                {
                    _fileSelection.SourceType = FileSelectionSourceType.Client;
                }
                else
                {
                    _fileSelection.SourceType = FileSelectionSourceType.Server;
                }
            }
            // An empty setting falls back to the selection's default folder, while a non-empty one
            // is used verbatim.
            if (AppSettings.Current.UserTrcClientFolder != "")
            {
                _fileSelection.InitialFolderPathClient = AppSettings.Current.UserTrcClientFolder;
            }
            else
            {
                _fileSelection.InitialFolderPathClient = FileSelection.DefaultClientPath;
            }
            
            if (AppSettings.Current.UserTrcServerFolder != "")
            {
                _fileSelection.InitialFolderPathServer = AppSettings.Current.UserTrcServerFolder;
            }
            else
            {
                _fileSelection.InitialFolderPathServer = FileSelection.DefaultServerPath;
            }
        }

        public override void Apply(Action<bool> completed)
        {
            // A directly selected full path takes priority. Otherwise the path is assembled from
            // the selected folder and file name after the three checks below.
            var ofp = this.FileSelection.SelectedFilePath;
            if (ofp == null)
            {
                // Each guard shows its error and calls completed(false) before returning, so the
                // model keeps its previous values.
                var folder = this.FileSelection.SelectedFolderItem;
                if (folder == null)
                {
                    VELDEVAN.Framework.AsyncMessage.ShowErrorMessage(null,
                        "profile_import_no_folder");
                    completed.Invoke(false);
                    return;
                }

                var fileName = this.FileSelection.SelectedFileName;
                if (string.IsNullOrEmpty(fileName))
                {
                    VELDEVAN.Framework.AsyncMessage.ShowErrorMessage(null,
                        "profile_import_notSelect");
                    completed.Invoke(false);
                    return;
                }

                if (this.FileSelection.SelectedFileItems == null || this.FileSelection.SelectedFileItems.Count <= 0)
                {
                    VELDEVAN.Framework.AsyncMessage.ShowErrorMessage(null,
                        "profile_import_notSelect");
                    completed.Invoke(false);
                    return;
                }

                // The parts are joined by plain concatenation, so FullName is expected to carry
                // its trailing separator, for example "D:\\trc\\" + "a.dpu".
                this.Model.FullPath = folder.FullName + fileName;
            }
            else
            {
                this.Model.FullPath = ofp;
            }

            // A profile name is required only when exactly one file is chosen. With two or more
            // files an empty name gets past this point.
            if (this.FileSelection.SelectedFileItems.Count == 1)
            {
                if (string.IsNullOrEmpty(this.FileSelection.ProfileName))
                {
                    VELDEVAN.Framework.AsyncMessage.ShowErrorMessage(null,
                        "profile_import_no_name",
                        MessageStrings.profile_import_userTrc);
                    completed.Invoke(false);
                    return;
                }
            }

            // Model fields are written only inside this callback, after the check on the name
            // succeeds. A false result calls completed(false) here without showing a message of
            // its own.
            Models.CmsCommonUtils.IsValid(this.FileSelection.ProfileName, result_data =>
            {
                if (!result_data)
                {
                    completed.Invoke(false);
                    return;
                }

                this.Model.ProfileName = this.FileSelection.ProfileName;
                this.Model.UploadProfileName = this.FileSelection.UploadProfileName;
                this.Model.Comment = this.FileSelection.Comment;

                this.Model.SourceType = this.FileSelection.SourceType;
                // The folder is taken from the selected folder item even when a full path was
                // chosen directly.
                this.Model.FolderPath = this.FileSelection.SelectedFolderItem.FullName;

                // The list is cleared first so that repeated Apply calls do not add files a second
                // time; the total then matches the number of items copied.
                this.Model.FileItems.Clear();
                foreach (var itm in this.FileSelection.SelectedFileItems)
                {
                    this.Model.FileItems.Add(itm);
                }
                this.Model.FileItemsTotalNum = this.FileSelection.SelectedFileItems.Count;

                ApplyBase(completed);
            },string.Empty);
        }

        /// <summary>
        /// The wrapper lets the lambda reach the base class's Apply instead of this override, which
        /// would run the checks again. DebuggerHidden keeps the debugger from stepping into this
        /// one-line hop.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        private void ApplyBase(Action<bool> completed)
        {
            base.Apply(completed);
        }
        #endregion
    }
}
