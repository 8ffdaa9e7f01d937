/*
 * Drives the dialog that exports a color replacement profile to a chosen folder. The constructor
 * builds a FolderSelectionViewModel and sets its initial source and client and server folders from
 * app settings. An empty folder setting falls back to the selection's default path. Apply copies
 * the chosen path, source type and name into the model, then calls Model.Apply rather than
 * base.Apply, so the model finishes the export and calls completed.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;
using System;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// 色置換プロファイルエクスポート画面ViewModelクラス
    /// </summary>
    public class ColorReplaceProfExportVM : Framework.ViewModels.PropsDialogViewModel<ColorReplaceProfExportModel>
    {

        #region Property
        /// <summary>
        /// FolderSelection
        /// </summary>
        public FolderSelectionViewModel FolderSelection { get; set; }

        /// <summary>
        /// ColorReplaceProfName
        /// </summary>
        public string ColorReplaceProfName
        {
            get { return Model.ColorReplaceProfName; }
            set { Model.ColorReplaceProfName = value; }
        }

        /// <summary>
        /// Comment
        /// </summary>
        public string Comment
        {
            get { return Model.Comment; }
            set { Model.Comment = value; }
        }

        /// <summary>
        /// BusyStateText
        /// </summary>
        public string BusyStateText
        {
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

        #region PublicMethod

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">モデル</param>
        public ColorReplaceProfExportVM(ColorReplaceProfExportModel model)
            : base(model)
        {
            // Both sources are offered, with the character code limited to OnlyUTF8 and the BOM
            // option set to WithMessage; the two false flags are passed as they are.
            FolderSelection = new FolderSelectionViewModel(VELDEVAN.Framework.ViewModels.FileSelectionViewModel.SelectableSourceType.Both, false, VELDEVAN.Framework.ViewModels.FileSelectionViewModel.CharCodeType.OnlyUTF8, Framework.UtfBomOption.WithMessage, false);

            if (FolderSelection.SelectableType == Framework.ViewModels.FileSelectionViewModel.SelectableSourceType.Both)
            {
                // Only the exact string "Client" selects the client source; any other value
                // selects the server.
                if ("Client" == Framework.AppSettings.Current.ColorReplaceProfSource)
                {
                    FolderSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Client;  
                }
                else
                {
                    FolderSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Server;
                }
            }
            
            // An empty folder setting falls back to the default client path; the server folder
            // below follows the same rule.
            if ( Framework.AppSettings.Current.ColorReplaceProfClientFolder != "")
            {
                FolderSelection.InitialFolderPathClient = Framework.AppSettings.Current.ColorReplaceProfClientFolder;
            }
            else
            {
                FolderSelection.InitialFolderPathClient = FolderSelection.DefaultClientPath;
            }

            if (Framework.AppSettings.Current.ColorReplaceProfServerFolder != "")
            {
                FolderSelection.InitialFolderPathServer = Framework.AppSettings.Current.ColorReplaceProfServerFolder;
            }
            else
            {
                FolderSelection.InitialFolderPathServer = FolderSelection.DefaultServerPath;
            }
        }

        /// <summary>
        /// 適用ボタン押下時のコマンド
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // SelectedFilePath becomes the export target, and SelectedFileName is stored as the
            // folder name.
            Model.SelectedPath = FolderSelection.SelectedFilePath;
            Model.SourceType = FolderSelection.SourceType;
            Model.SelectedFolderName = FolderSelection.SelectedFileName;
            // The callback goes to the model, which reports success or failure to the caller.
            Model.Apply(completed);
        }
        #endregion

    }

}
