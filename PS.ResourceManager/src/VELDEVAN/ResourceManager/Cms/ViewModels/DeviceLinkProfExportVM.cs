/*
 * Backs the export dialog for a device link profile. The constructor prepares a folder browser
 * whose source and starting folders come from the saved profile settings. Apply copies the chosen
 * path, source and folder name into the model and passes completion to the model's own Apply
 * rather than the base dialog's. The busy-state properties only read model state for the progress
 * display.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.ViewModels;
using System;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    public class DeviceLinkProfExportVM : PropsDialogViewModel<DeviceLinkProfExportModel>
    {
        #region Property Value
        public string DeviceLinkProfName
        {
            get { return Model.DeviceLinkProfName; }
            set { Model.DeviceLinkProfName = value; }
        }
        public string Comment
        {
            get { return Model.Comment; }
            set { Model.Comment = value; }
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

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="model">DeviceLinkProfExportModel object.</param>
        public DeviceLinkProfExportVM(DeviceLinkProfExportModel model)
            : base(model)
        {
            FolderSelection = new FolderSelectionViewModel();
            // The source is set only when both client and server are selectable; exactly "Client"
            // picks the client, and any other setting picks the server.
            if (FolderSelection.SelectableType == FileSelectionViewModel.SelectableSourceType.Both)
            {
                if ("Client" == AppSettings.Current.DeviceLinkProfSource)
                {
                    FolderSelection.SourceType = FileSelectionSourceType.Client;
                }
                else
                {
                    FolderSelection.SourceType = FileSelectionSourceType.Server;
                }
            }

            // An empty setting falls back to the browser's default path, so an export with no
            // saved folder starts from the default folder.
            if (AppSettings.Current.DeviceLinkProfClientFolder != "")
            {
                FolderSelection.InitialFolderPathClient = AppSettings.Current.DeviceLinkProfClientFolder;
            }
            else
            {
                FolderSelection.InitialFolderPathClient = FolderSelection.DefaultClientPath;
            }
            if (AppSettings.Current.DeviceLinkProfServerFolder != "")
            {
                FolderSelection.InitialFolderPathServer = AppSettings.Current.DeviceLinkProfServerFolder;
            }
            else
            {
                FolderSelection.InitialFolderPathServer = FolderSelection.DefaultServerPath;
            }
        }

        public FolderSelectionViewModel FolderSelection { get; set; }

        /// <summary>
        /// Apply.
        /// </summary>
        /// <param name="completed">completed.</param>
        public override void Apply(Action<bool> completed)
        {
            // The three values are copied as they stand, with nothing checked here. Model.Apply
            // then receives the completion callback, so the dialog's result is reported through
            // it.
            Model.SelectedPath = FolderSelection.SelectedFilePath;
           Model.SourceType = FolderSelection.SourceType;
            Model.SelectedFolderName = FolderSelection.SelectedFileName;
            Model.Apply(completed);
        }

    }
}
