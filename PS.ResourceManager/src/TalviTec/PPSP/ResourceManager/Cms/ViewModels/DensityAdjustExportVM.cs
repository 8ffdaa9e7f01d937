/*
 * Backs a dialog for exporting a density adjustment profile: the name and comment edits pass
 * straight through to the model, and the busy-state text and progress are read from it. The
 * constructor sets up a folder picker from saved application settings, choosing the client or
 * server source and the starting folder for each. Apply then copies the picker's selection into
 * the model and hands control to the model's own Apply.
 */
using System;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Controls.Commands;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public class DensityAdjustExportVM : PropsDialogViewModel<DensityAdjustExportModel>
    {
        public string DensityAdjustProfName
        {
            get
            {
                return Model.DensityAdjustProfName;
            }
            set
            {
                Model.DensityAdjustProfName = value;
            }
        }

        public string Comment
        {
            get
            {
                return Model.Comment;
            }
            set
            {
                Model.Comment = value;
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

        public DensityAdjustExportVM(DensityAdjustExportModel model)
            : base(model)
        {
            // The picker is created for the combined client/server source kind, which the check
            // below relies on.
            FolderSelection = new FolderSelectionViewModel(FileSelectionViewModel.SelectableSourceType.ClientServerFolder, false);

            if (FolderSelection.SelectableType == FileSelectionViewModel.SelectableSourceType.ClientServerFolder)
            {
                // The comparison is exact and case-sensitive, so any other stored value, including
                // an empty one, selects the server source.
                if ("Client" == AppSettings.Current.DensityAdjustSource)
                {
                    FolderSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Client;
                }
                else
                {
                    FolderSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Server;
                }
            }

            // An empty stored folder falls back to the picker's default path, for example on first
            // use before any folder has been saved.
            if (AppSettings.Current.DensityAdjustClientFolder != "")
            {
                FolderSelection.InitialFolderPathClient = AppSettings.Current.DensityAdjustClientFolder;
            }
            else
            {
                FolderSelection.InitialFolderPathClient = FolderSelection.DefaultClientPath;
            }

            if (AppSettings.Current.DensityAdjustServerFolder != "")
            {
                FolderSelection.InitialFolderPathServer = AppSettings.Current.DensityAdjustServerFolder;
            }
            else
            {
                FolderSelection.InitialFolderPathServer = FolderSelection.DefaultServerPath;
            }
        }

        public FolderSelectionViewModel FolderSelection
        {
            get;
            set;
        }

        /// <summary>
        /// The picker's path, source type and folder name are copied into the model before
        /// Model.Apply runs, so it works on the current selection; completed is passed on
        /// unchanged.
        /// </summary>
        public override void Apply(System.Action<bool> completed)
        {
            Model.SelectedPath = FolderSelection.SelectedFilePath;
            Model.SourceType = FolderSelection.SourceType;
            Model.SelectedFolderName = FolderSelection.SelectedFileName;
            Model.Apply(completed);
        }
    }
}
