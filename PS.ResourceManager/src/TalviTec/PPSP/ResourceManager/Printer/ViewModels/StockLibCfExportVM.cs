/*
 * Backs an export dialog by wrapping a StockLibCfExportModel; name, comment and folder picker all
 * read from and write to that model. The constructor builds the folder picker once. On a tablet it
 * offers only the client side. Otherwise it offers both sides and starts on the side named by the
 * saved MediaLibCfSource setting. It then seeds both starting folders from saved settings. The
 * busy-state properties only read from the base Model and cannot be set here.
 */
using System.Windows;
using System.Windows.Input;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;

using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.ResourceManager.Printer.Views;

namespace TalviTec.PPSP.ResourceManager.Printer.ViewModels
{
    /// <summary>
    /// Template Resource Export CommandFiles ViewModel class
    /// </summary>
    public class StockLibCfExportVM : PropsDialogViewModel<StockLibCfExportModel>
    {
        private StockLibCfExportModel _exportModel;

        #region Constructor / Destructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="model"></param>
        public StockLibCfExportVM(StockLibCfExportModel model)
            : base(model)
        {
            // Must be assigned before FolderSelection is set below, because that property's setter
            // stores the picker in this model.
            _exportModel = model;
            // Create the Folder Selection
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Tablet)
            {
                FolderSelection = new FolderSelectionViewModel(FileSelectionViewModel.SelectableSourceType.Client, false);
            }
            else
            {
                FolderSelection = new FolderSelectionViewModel(FileSelectionViewModel.SelectableSourceType.Both, false);
                #region Initializing unnecessarily tree structure of Client and Server
                if (FolderSelection.SelectableType == FileSelectionViewModel.SelectableSourceType.Both)
                {
                    // Only the exact text "Client" selects the client side; any other saved value,
                    // empty included, starts on the server side.
                    if ("Client" == AppSettings.Current.MediaLibCfSource) FolderSelection.SourceType = FileSelectionSourceType.Client;
                    else FolderSelection.SourceType = FileSelectionSourceType.Server;
                }
                #endregion
            }
            // A saved folder wins; an empty saved value falls back to the picker's default path,
            // and the next line applies the same rule to the server side.
            FolderSelection.InitialFolderPathClient = AppSettings.Current.MediaLibCfClientFolder != "" ? AppSettings.Current.MediaLibCfClientFolder : FolderSelection.DefaultClientPath;
            FolderSelection.InitialFolderPathServer = AppSettings.Current.MediaLibCfServerFolder != "" ? AppSettings.Current.MediaLibCfServerFolder : FolderSelection.DefaultServerPath;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Export Pattern name
        /// </summary>
        public string StockName
        {
            get { return _exportModel.StockName; }
            set { _exportModel.StockName = value; }
        }

        /// <summary>
        /// Export Pattern comment
        /// </summary>
        public string StockComment
        {
            get { return _exportModel.StockComment; }
            set { _exportModel.StockComment = value; }
        }

        /// <summary>
        /// Folder Selection
        /// </summary>
        public FolderSelectionViewModel FolderSelection
        {
            // The picker is held by the model, so the model and this view model share one
            // instance.
            get { return _exportModel.FolderSelection; }
            set { _exportModel.FolderSelection = value; }
        }

        #endregion

        #region BusyState

        /// <summary>
        /// BusyStateText
        /// </summary>
        public string BusyStateText
        {
            // Read-only pass-through; the busy state is owned and updated by the model.
            get { return Model.BusyStateText; }
        }
        /// <summary>
        /// IsIndeterminateBusyState
        /// </summary>
        public bool IsIndeterminateBusyState
        {
            get { return Model.IsIndeterminateBusyState; }
        }
        /// <summary>
        /// BusyStateProgressValue
        /// </summary>
        public int BusyStateProgressValue
        {
            get { return Model.BusyStateProgressValue; }
        }
        #endregion

    }
}
