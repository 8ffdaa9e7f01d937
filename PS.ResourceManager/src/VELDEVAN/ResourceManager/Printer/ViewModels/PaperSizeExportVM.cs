using System;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Printer.Models;

namespace VELDEVAN.ResourceManager.Printer.ViewModels
{
    /// <summary>
    /// View model of the paper size export: the destination folder, on the client or the server,
    /// starts where the last paper size export or import went.
    /// </summary>
    public class PaperSizeExportVM : PropsDialogViewModel<PaperSizeExportModel>
    {
        public PaperSizeExportVM(PaperSizeExportModel model)
            : base(model)
        {
            this.FolderSelection = new FolderSelectionViewModel(FileSelectionViewModel.SelectableSourceType.Both, false);
            FolderSelection.SourceType = "Client" == AppSettings.Current.PaperSizeSource ? FileSelectionSourceType.Client : FileSelectionSourceType.Server;
            FolderSelection.InitialFolderPathClient = AppSettings.Current.PaperSizeClientFolder != "" ? AppSettings.Current.PaperSizeClientFolder : FolderSelection.DefaultClientPath;
            FolderSelection.InitialFolderPathServer = AppSettings.Current.PaperSizeServerFolder != "" ? AppSettings.Current.PaperSizeServerFolder : FolderSelection.DefaultServerPath;
        }

        public string PaperSizeName
        {
            get { return Model.Name; }
        }

        public string PaperSizeComment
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
        /// The folder chosen in the dialog (its full name, as the import takes it) goes to the model
        /// before its Apply exports.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            Model.FolderPath = FolderSelection.SelectedFolderItem?.FullName;
            Model.SourceType = FolderSelection.SourceType;
            Model.Apply(completed);
        }
    }
}
