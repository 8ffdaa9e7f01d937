/*
 * Backs the dialog for exporting a media library: it exposes the export model's media name,
 * comment and destination folder selection for binding. The constructor builds the folder
 * selection, choosing client-only or client-and-server sources and restoring the last source and
 * folders from AppSettings. The busy text and progress properties read straight through to the
 * model. The PRAA properties switch parts of the dialog by the engine type of the first device in
 * DeviceInfo.Items.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Printer.Models;
using System.Windows;

namespace VELDEVAN.ResourceManager.Printer.ViewModels
{
    public class MediaLibCfExportVM : PropsDialogViewModel<MediaLibCfExportModel>
    {
        /// <summary>
        /// Same instance as the model passed to the base class; every property below reads and
        /// writes through it, so values set here are what the model sees.
        /// </summary>
        private MediaLibCfExportModel _exportModel;

        // ビジー状態のステートメッセージ
        public new string BusyStateText { get { return this.Model.BusyStateText; } }
        // ビジー状態のプログレスバー表示
        public new bool IsIndeterminateBusyState { get { return this.Model.IsIndeterminateBusyState; } }
        // プログレスバーのパーセント数
        public new int BusyStateProgressValue { get { return this.Model.BusyStateProgressValue; } }

        public MediaLibCfExportVM(MediaLibCfExportModel model)
            : base(model)
        {
            _exportModel = model;

            // With a mouse-like pointing device only client folders are offered, so no saved
            // source needs restoring; otherwise both sources are offered.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.MouseLike)
            {
                this.FolderSelection = new FolderSelectionViewModel(FileSelectionViewModel.SelectableSourceType.Client);
            }
            else
            {
                this.FolderSelection = new FolderSelectionViewModel(FileSelectionViewModel.SelectableSourceType.Both);

                // The selection can be narrowed from Both after construction, so the saved source
                // is applied only when both sources are still selectable.
                if (this.FolderSelection.SelectableType == FileSelectionViewModel.SelectableSourceType.Both)
                {
                    // Any saved value other than exactly "Client" selects Server, including an
                    // empty setting.
                    if ("Client" == AppSettings.Current.MediaLibCfSource)
                    {
                        this.FolderSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Client;
                    }
                    else
                    {
                        this.FolderSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Server;
                    }
                }
            }

            // An empty saved folder falls back to the selection's default path, so the first
            // export opens at the default location.
            if (AppSettings.Current.MediaLibCfClientFolder != "")
            {
                this.FolderSelection.InitialFolderPathClient = AppSettings.Current.MediaLibCfClientFolder;
            }
            else
            {
                this.FolderSelection.InitialFolderPathClient = this.FolderSelection.DefaultClientPath;
            }

            if (AppSettings.Current.MediaLibCfServerFolder != "")
            {
                this.FolderSelection.InitialFolderPathServer = AppSettings.Current.MediaLibCfServerFolder;
            }
            else
            {
                this.FolderSelection.InitialFolderPathServer = this.FolderSelection.DefaultServerPath;
            }
        }

        public string MediaName
        {
            get
            {
                return _exportModel.MediaName;
            }
            set  // プロパティグリッド用バインド指定に必要
            {
                _exportModel.MediaName = value;
            }
        }

        public string MediaComment
        {
            get
            {
                return _exportModel.MediaComment;
            }
            set  // プロパティグリッド用バインド指定に必要
            {
                _exportModel.MediaComment = value;
            }
        }

        public FolderSelectionViewModel FolderSelection
        {
            get
            {
                // The folder selection lives on the model, so the instance the constructor assigns
                // is the one the model uses for the export.
                return _exportModel.FolderSelection;
            }
            set
            {
                _exportModel.FolderSelection = value;
            }
        }

        /// <summary>
        /// エンジンタイプがPRAAに絞る
        /// </summary>
        public bool IsPRAA
        {
            get
            {
                // Only the first device entry is checked; the result is recomputed on every read.
                if (Framework.Printer.DeviceInfo.Items[0].EngineType != Services.UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_PRAA)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Visible only for a PRAA engine; IsNotVisiblePRAA below always returns the opposite
        /// value, so exactly one of the two areas is shown.
        /// </summary>
        public Visibility IsVisiblePRAA
        {
            get
            {
                if (!IsPRAA)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        public Visibility IsNotVisiblePRAA
        {
            get
            {
                if (!IsPRAA)
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }
    }
}
