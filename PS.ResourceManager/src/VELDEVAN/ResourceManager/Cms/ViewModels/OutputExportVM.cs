using System;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// View model of the output profile export: the destination folder, on the client or the server,
    /// starts where the last export went, as the scanner profile export's does.
    /// </summary>
    public class OutputExportVM : PropsDialogViewModel<OutputExportModel>
    {
        public OutputExportVM(OutputExportModel model)
            : base(model)
        {
            this.FolderSelection = new FolderSelectionViewModel(FileSelectionViewModel.SelectableSourceType.Both, false);
            FolderSelection.SourceType = "Client" == AppSettings.Current.OutputProfSource ? FileSelectionSourceType.Client : FileSelectionSourceType.Server;
            FolderSelection.InitialFolderPathClient = AppSettings.Current.OutputProfClientFolder != "" ? AppSettings.Current.OutputProfClientFolder : FolderSelection.DefaultClientPath;
            FolderSelection.InitialFolderPathServer = AppSettings.Current.OutputProfServerFolder != "" ? AppSettings.Current.OutputProfServerFolder : FolderSelection.DefaultServerPath;
        }

        public string OutputProfileName
        {
            get { return Model.OutputProfileName; }
        }

        public string Comment
        {
            get { return Model.Comment; }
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
