/*
 * Backs a scanner-profile export dialog. Name and comment pass straight through to the model, and
 * the busy-state properties are read-only views of the model's progress. The constructor builds a
 * folder picker whose starting source and folders come from the application settings. Apply reads
 * the picker only when the dialog is confirmed, copies the chosen path, source and folder name
 * into the model, and hands the completion callback to the model.
 */
using System;

using VELDEVAN.Framework;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    public class ScannerProfileExportVM : PropsDialogViewModel<ScannerProfileExportModel>
    {
        public string ScannerProfileName
        {
            get { return this.Model.ScannerProfileName; }
            set { this.Model.ScannerProfileName = value; }
        }

        public string Comment
        {
            get { return this.Model.Comment; }
            set { this.Model.Comment = value; }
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

        public ScannerProfileExportVM(ScannerProfileExportModel model)
            : base(model)
        {
            this.FolderSelection = new FolderSelectionViewModel(FileSelectionViewModel.SelectableSourceType.Both, false);
            // The starting source is forced only when the picker offers both client and server.
            // Otherwise the picker keeps its own source.
            if (FolderSelection.SelectableType == FileSelectionViewModel.SelectableSourceType.Both)
            {
                // Only the exact string "Client" selects the client side. Any other value in the
                // setting, including null, falls through to Server.
                if ("Client" == AppSettings.Current.ScannerProfileSource)
                {
                    FolderSelection.SourceType = FileSelectionSourceType.Client;
                }
                else
                {
                    FolderSelection.SourceType = FileSelectionSourceType.Server;
                }
            }

            // A non-empty saved folder becomes the starting folder. An empty setting falls back to
            // the picker's default, and the client and server sides are decided independently.
            if (AppSettings.Current.ScannerProfileClientFolder != "")
            {
                FolderSelection.InitialFolderPathClient = AppSettings.Current.ScannerProfileClientFolder;
            }
            else
            {
                FolderSelection.InitialFolderPathClient = FolderSelection.DefaultClientPath;
            }

            if (AppSettings.Current.ScannerProfileServerFolder != "")
            {
                FolderSelection.InitialFolderPathServer = AppSettings.Current.ScannerProfileServerFolder;
            }
            else
            {
                FolderSelection.InitialFolderPathServer = FolderSelection.DefaultServerPath;
            }
        }

        public FolderSelectionViewModel FolderSelection
        {
            get; set;
        }

        public override void Apply(Action<bool> completed)
        {
            // The picker's selected file path and file name are stored as the export path and
            // folder name. They are read at this moment, so later changes to the picker are not
            // seen by the model.
            this.Model.SelectedPath = this.FolderSelection.SelectedFilePath;
            this.Model.SourceType = this.FolderSelection.SourceType;
            this.Model.SelectedFolderName = this.FolderSelection.SelectedFileName;

            // Whatever completion the model reports reaches the dialog through the same callback.
            this.Model.Apply(completed);
        }
    }
}
