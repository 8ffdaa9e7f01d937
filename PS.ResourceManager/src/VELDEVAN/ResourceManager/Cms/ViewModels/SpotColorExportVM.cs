using System;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// View model of the spot colour export: the destination folder, on the client or the server,
    /// starts where the last spot colour import or export went, as the spot colour import's does.
    /// </summary>
    public class SpotColorExportVM : PropsDialogViewModel<SpotColorExportModel>
    {
        public SpotColorExportVM(SpotColorExportModel model)
            : base(model)
        {
            this.FolderSelection = new FolderSelectionViewModel(FileSelectionViewModel.SelectableSourceType.Both, false);
            FolderSelection.SourceType = "Client" == AppSettings.Current.SpotColorSource ? FileSelectionSourceType.Client : FileSelectionSourceType.Server;
            FolderSelection.InitialFolderPathClient = AppSettings.Current.SpotColorClientFolder != "" ? AppSettings.Current.SpotColorClientFolder : FolderSelection.DefaultClientPath;
            FolderSelection.InitialFolderPathServer = AppSettings.Current.SpotColorServerFolder != "" ? AppSettings.Current.SpotColorServerFolder : FolderSelection.DefaultServerPath;
        }

        public string SpotColorName
        {
            get { return Model.SpotColorName; }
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

        public FolderSelectionViewModel FolderSelection
        {
            get; set;
        }

        /// <summary>
        /// The folder chosen in the dialog goes to the model before its Apply exports.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            Model.SelectedPath = FolderSelection.SelectedFilePath;
            Model.SourceType = FolderSelection.SourceType;
            Model.SelectedFolderName = FolderSelection.SelectedFileName;
            Model.Apply(completed);
        }
    }
}
