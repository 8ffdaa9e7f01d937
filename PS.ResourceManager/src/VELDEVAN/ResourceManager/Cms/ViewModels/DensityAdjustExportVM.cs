/*
 * Backs a dialog for exporting a density adjustment profile. Name and comment pass straight
 * through to the model, and busy-state text and progress are exposed read-only from it. The
 * constructor builds a folder picker whose source and starting folders come from application
 * settings. Apply copies the picker's choice into the model and then hands control to the model's
 * own Apply.
 */
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using System;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    public class DensityAdjustExportVM : PropsDialogViewModel<DensityAdjustExportModel>
    {
        public string DensityAdjustProfName
        {
            get { return Model.DensityAdjustProfName; }
            set { Model.DensityAdjustProfName = value; }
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


        public DensityAdjustExportVM(DensityAdjustExportModel model) : base(model)
        {
            FolderSelection = new FolderSelectionViewModel(FileSelectionViewModel.SelectableSourceType.Client);
            if (FolderSelection.SelectableType == FileSelectionViewModel.SelectableSourceType.Client)
            {
                // Only the exact, case-sensitive value "Client" selects the client source; any
                // other value, including empty, selects the server.
                if ("Client" == AppSettings.Current.DensityAdjustSource)
                {
                    FolderSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Client;
                }
                else
                {
                    FolderSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Server;
                }
            }

            // Only an exactly empty setting falls back to the picker's default client path; any
            // other stored value is used as the starting folder.
            if (AppSettings.Current.DensityAdjustClientFolder != "")
            {
                FolderSelection.InitialFolderPathClient = AppSettings.Current.DensityAdjustClientFolder;
            }
            else
            {
                FolderSelection.InitialFolderPathClient = FolderSelection.DefaultClientPath;
            }

            // Same fallback rule as the client folder, applied to the server starting path.
            if (AppSettings.Current.DensityAdjustServerFolder != "")
            {
                FolderSelection.InitialFolderPathServer = AppSettings.Current.DensityAdjustServerFolder;
            }
            else
            {
                FolderSelection.InitialFolderPathServer = FolderSelection.DefaultServerPath;
            }
        }


        public FolderSelectionViewModel FolderSelection { get; set; }

        public override void Apply(Action<bool> completed)
        {
            // The model fields are filled before Model.Apply runs, so the model sees the current
            // picker state; the callback is passed on unchanged.
            Model.SelectedPath = FolderSelection.SelectedFilePath;

            Model.SourceType = FolderSelection.SourceType;
            Model.SelectedFolderName = FolderSelection.SelectedFileName;
            Model.Apply(completed);
        }

    }
}
