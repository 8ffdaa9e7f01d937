/*
 * Backs the user trace export dialog. It shows the profile name and comment and reads the
 * busy-state text and progress from the wrapped model, so the model owns all state. The
 * constructor builds a folder selection whose source side and starting folders come from the saved
 * application settings. Apply copies the chosen folder into the model and leaves the rest of the
 * work to the model's own Apply.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.ViewModels;
using System;
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    public class UserTrcExportVM : PropsDialogViewModel<Models.UserTrcExportModel>
    {
        public string UserTrcProfName
        {
            get { return this.Model.UserTrcProfName; }
            set { this.Model.UserTrcProfName = value; }
        }

        public string Comment 
        { 
            get { return this.Model.Comment; } 
            set { this.Model.Comment = value; } 
        }

        public string BusyStateText
        {
            get { return this.Model.BusyStateText; }
        }

        public bool IsIndeterminateBusyState
        {
            get { return this.Model.IsIndeterminateBusyState; }
        }

        public int BusyStateProgressValue
        {
            get { return this.Model.BusyStateProgressValue; }
        }

        public UserTrcExportVM(Models.UserTrcExportModel model)
            : base(model)
        {
            // The source type is preset only when the selection offers both sides; any saved
            // source other than exactly "Client" selects the server.
            FolderSelection = new FolderSelectionViewModel(FileSelectionViewModel.SelectableSourceType.Both, false);
            if (FolderSelection.SelectableType == FileSelectionViewModel.SelectableSourceType.Both)
            {
                if (AppSettings.Current.UserTrcSource == "Client")
                {
                    FolderSelection.SourceType = FileSelectionSourceType.Client;
                }
                else
                {
                    FolderSelection.SourceType = FileSelectionSourceType.Server;
                }
            }

            // An empty saved folder falls back to the selection's default path, but a null setting
            // is not equal to "" and is passed on as it is.
            if (AppSettings.Current.UserTrcClientFolder != "")
            {
                FolderSelection.InitialFolderPathClient = AppSettings.Current.UserTrcClientFolder;
            }
            else
            {
                FolderSelection.InitialFolderPathClient = FolderSelection.DefaultClientPath;
            }

            if (AppSettings.Current.UserTrcServerFolder != "")
            {
                FolderSelection.InitialFolderPathServer = AppSettings.Current.UserTrcServerFolder;
            }
            else
            {
                FolderSelection.InitialFolderPathServer = FolderSelection.DefaultServerPath;
            }
        }

        public FolderSelectionViewModel FolderSelection { get; set; }

        /// <summary>
        /// No validation is done here, so the model receives whatever path and name are selected,
        /// even if they are null, and it reports success or failure through completed.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            Model.SelectedPath = this.FolderSelection.SelectedFilePath;
            Model.SourceType = this.FolderSelection.SourceType;
            Model.SelectedFolderName = this.FolderSelection.SelectedFileName;
            Model.Apply(completed);
        }
    }
}
