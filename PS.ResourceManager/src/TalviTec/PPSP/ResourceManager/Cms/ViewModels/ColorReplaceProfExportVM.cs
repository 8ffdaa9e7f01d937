/*
 * Backs the colour replacement profile export dialog. The constructor creates a folder picker with
 * both client and server sources selectable and restores the last source and start folders from
 * AppSettings. Apply copies the chosen path, source type and folder name into the model and hands
 * the completion callback to the model's own Apply. The name, comment and busy-state properties
 * read or write the model directly.
 */
using System;

using System.Windows;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using System.Windows.Controls;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
	/// <summary>
	/// [ColorReplaceProfExportVM] class
	/// </summary>
	public class ColorReplaceProfExportVM : PropsDialogViewModel<ColorReplaceProfExportModel>
	{
		/// <summary>
		/// Created in the constructor and read by Apply to fill the model.
		/// </summary>
		public FolderSelectionViewModel FolderSelection { get; set; }

        public string ColorReplaceProfName
        {
            get { return this.Model.ColorReplaceProfName; }		// データアクセス部
            set { this.Model.ColorReplaceProfName = value; }		// データアクセス部
        }

        public string Comment
        {
            get { return this.Model.Comment; }		// データアクセス部
            set { this.Model.Comment = value; }		// データアクセス部
        }

        public string BusyStateText
        {
            get { return this.Model.BusyStateText; }		// データアクセス部
        }

        public bool IsIndeterminateBusyState
        {
            get { return this.Model.IsIndeterminateBusyState; }		// データアクセス部
        }

        public int BusyStateProgressValue
        {
            get { return this.Model.BusyStateProgressValue; }		// データアクセス部
        }

		/// <summary>
		/// Ctor
		/// </summary>
        public ColorReplaceProfExportVM(ColorReplaceProfExportModel model)
			: base(model)
		{
            // Both sources are enabled here, so the check below always holds for a freshly built
            // picker.
            FolderSelection = new FolderSelectionViewModel(FolderSelectionViewModel.SelectableSourceType.Both, false);

            // ユーザーのフォルダ選択情報を設定する
            if (FolderSelection.SelectableType == FolderSelectionViewModel.SelectableSourceType.Both)
            {
                // The setting must equal "Client" exactly, and any other value, empty included,
                // selects the server.
                if ("Client" == AppSettings.Current.ColorReplaceProfSource)
                {
                    FolderSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Client;
                }
                else
                {
                    FolderSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Server;
                }
            }

            // An empty saved folder falls back to the picker's default client path, and the server
            // folder below follows the same rule.
            if (AppSettings.Current.ColorReplaceProfClientFolder != "")
            {
                FolderSelection.InitialFolderPathClient = AppSettings.Current.ColorReplaceProfClientFolder;
            }
            else
            {
                FolderSelection.InitialFolderPathClient = FolderSelection.DefaultClientPath;
            }
            if (AppSettings.Current.ColorReplaceProfServerFolder != "")
            {
                FolderSelection.InitialFolderPathServer = AppSettings.Current.ColorReplaceProfServerFolder;
            }
            else
            {
                FolderSelection.InitialFolderPathServer = FolderSelection.DefaultServerPath;
            }
		}

        /// <summary>
        /// The picker's SelectedFilePath becomes the model's SelectedPath, and its SelectedFileName
        /// becomes SelectedFolderName.
        /// </summary>
        public override void Apply(System.Action<bool> completed)
        {
            //選択のフォルダーとパスをセットする
            this.Model.SelectedPath = FolderSelection.SelectedFilePath;
            this.Model.SourceType = FolderSelection.SourceType;
            this.Model.SelectedFolderName = FolderSelection.SelectedFileName;
            // Completion is delegated to the model's Apply rather than to base.Apply, so whether
            // completed is called is decided in the model.
            this.Model.Apply(completed);
        }
    }
}
