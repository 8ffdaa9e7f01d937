/*
 * Backs the save dialog for a media library zip backup. The constructor chooses which file sources
 * are offered and restores the last used source and folders from AppSettings. Apply checks that a
 * folder is chosen, copies folder, source and file name into the model, stores the choice back
 * into AppSettings, and then hands off to Model.Apply with the same completion callback.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Printer.Models;
using VELDEVAN.Services;
using System;
using System.Windows;

namespace VELDEVAN.ResourceManager.Printer.ViewModels
{
	public class MediaLibBackupVM : DefaultDialogViewModel<MediaLibBackupModel>
	{
		public MediaLibBackupVM(MediaLibBackupModel model)
			: base(model)
		{
			// A loopback server address means the server runs on this machine, so only the server
			// source is offered. Otherwise both are offered.
			var ServerAddress = ServiceBase.GetServerAddress();
			FileSelectionViewModel.SelectableSourceType st;
			//Server & Client
			if (ServerAddress.IsLoopback)
				st = FileSelectionViewModel.SelectableSourceType.Server;
			else
				st = FileSelectionViewModel.SelectableSourceType.Both;

			FileSelection = new VELDEVAN.Framework.ViewModels.FileSelection.SaveFileSelectionViewModel((ApplicationStrings.restore_filter_zipfile + "|*.zip"), st);

			if (st == FileSelectionViewModel.SelectableSourceType.Both)
			{
				// The saved source applies only when both sources are offered, and any saved value
				// other than "Client" selects the server.
				if (VELDEVAN.Framework.AppSettings.Current.MediaBackupRestoreSource == "Client")
				{
					FileSelection.SourceType = VELDEVAN.Framework.Models.FileSelection.FileSelectionSourceType.Client;
				}
				else
				{
					FileSelection.SourceType = VELDEVAN.Framework.Models.FileSelection.FileSelectionSourceType.Server;
				}
			}
			else
			{
				FileSelection.SourceType = VELDEVAN.Framework.Models.FileSelection.FileSelectionSourceType.Server;
			}

			// An empty saved folder falls back to the file selector's default path, and each
			// source has its own path.
			if (VELDEVAN.Framework.AppSettings.Current.MediaBackupRestoreClientFolder != "")
			{
				FileSelection.InitialFolderPathClient = VELDEVAN.Framework.AppSettings.Current.MediaBackupRestoreClientFolder;
			}
			else
			{
				FileSelection.InitialFolderPathClient = FileSelection.DefaultClientPath;
			}

			if (VELDEVAN.Framework.AppSettings.Current.MediaBackupRestoreServerFolder != "")
			{
				FileSelection.InitialFolderPathServer = VELDEVAN.Framework.AppSettings.Current.MediaBackupRestoreServerFolder;
			}
			else
			{
				FileSelection.InitialFolderPathServer = FileSelection.DefaultServerPath;
			}

			// The suggested name is "MediaLibrary_" followed by the local time in the form
			// yyyyMMdd_HHmmss.
			FileSelection.InitialFileName = "MediaLibrary" + DateTime.Now.ToString("_yyyyMMdd_HHmmss");
		}

		public VELDEVAN.Framework.ViewModels.FileSelection.SaveFileSelectionViewModel FileSelection { get; set; }
		/// <summary>
		/// 選択されたフォルダ情報を取得
		/// </summary>

		public override void Apply(Action<bool> completed)
		{
			// Without a folder, a warning is shown and completed(false) is called, so nothing is
			// saved and the model is not called.
			if (FileSelection.SelectedFolderItem == null)
			{
				AsyncMessage.ShowWarningMessage(null, 1, "backup_no_folder");
				completed(false);
				return;
			}

			Model.FolderPath = FileSelection.SelectedFolderItem.FullName;
			Model.SourceType = FileSelection.SourceType;
			// ".zip" is always appended to the chosen base name, so "Lib" becomes "Lib.zip".
			Model.FileName = (FileSelection.SelectedFileName) + ".zip";

			// Only the folder of the chosen source is remembered, and the other source's saved
			// folder is kept.
			if (FileSelection.SourceType == VELDEVAN.Framework.Models.FileSelection.FileSelectionSourceType.Client)
			{
				VELDEVAN.Framework.AppSettings.Current.MediaBackupRestoreSource = "Client";
				VELDEVAN.Framework.AppSettings.Current.MediaBackupRestoreClientFolder = FileSelection.SelectedFolderItem.FullName;
			}
			else
			{
				VELDEVAN.Framework.AppSettings.Current.MediaBackupRestoreSource = "Server";
				VELDEVAN.Framework.AppSettings.Current.MediaBackupRestoreServerFolder = FileSelection.SelectedFolderItem.FullName;
			}

			Model.Apply(completed);
		}

	}
}
