/*
 * Backs the dialog that exports clusters. The constructor builds a folder picker whose selectable
 * side and start folders come from the pointing device type and the application settings, then
 * stores it in the export model. ClusterFileName and FolderSelection pass straight through to that
 * model. The busy-state properties read from the base class's Model, so this class keeps only the
 * model reference.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Printer.Models;

namespace VELDEVAN.ResourceManager.Printer.ViewModels
{
    /// <summary>
    /// Cluster Export ViewModel 
    /// </summary>
    public class ClusterExportViewModel : PropsDialogViewModel<ClusterExportModel>
    {
        private ClusterExportModel _exportModel;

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

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="model">Model</param>
        public ClusterExportViewModel(ClusterExportModel model) : base(model)
        {
            // Must precede the FolderSelection assignments below, because that setter stores into
            // this model.
            this._exportModel = model;

            //
            // フォルダ選択ビューモデルを作成
            //
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                // Touch devices may only browse the client; other devices may pick either side.
                FolderSelection = new FolderSelectionViewModel(FileSelectionViewModel.SelectableSourceType.Client);
            }
            else
            {
                FolderSelection = new FolderSelectionViewModel(FileSelectionViewModel.SelectableSourceType.Both);
                if (FolderSelection.SelectableType == FileSelectionViewModel.SelectableSourceType.Both)
                {
                    // Exactly "Client" starts on the client; any other setting, null included,
                    // starts on the server.
                    if ("Client" == AppSettings.Current.MediaLibCfSource)
                    {
                        FolderSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Client;
                    }
                    else
                    {
                        FolderSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Server;
                    }
                }
            }

            // クライアント側フォルダ設定
            if (AppSettings.Current.MediaLibCfClientFolder != "")
            {
                // An empty folder setting falls back to the picker's default path for that side,
                // here and for the server below.
                FolderSelection.InitialFolderPathClient = AppSettings.Current.MediaLibCfClientFolder;
            }
            else
            {
                FolderSelection.InitialFolderPathClient = FolderSelection.DefaultClientPath;
            }

            // サーバ側フォルダ設定
            if (AppSettings.Current.MediaLibCfServerFolder != "")
            {
                FolderSelection.InitialFolderPathServer = AppSettings.Current.MediaLibCfServerFolder;
            }
            else
            {
                FolderSelection.InitialFolderPathServer = FolderSelection.DefaultServerPath;
            }
        }

        public string ClusterFileName
        {
            get { return _exportModel.ClusterFileName; }
            set { _exportModel.ClusterFileName = value; }
        }

        public FolderSelectionViewModel FolderSelection
        {
            get
            {
                return _exportModel.FolderSelection;
            }

            set
            {
                // Stores the picker without raising a change notice from this setter.
                _exportModel.FolderSelection = value;
            }
        }
    }
}
