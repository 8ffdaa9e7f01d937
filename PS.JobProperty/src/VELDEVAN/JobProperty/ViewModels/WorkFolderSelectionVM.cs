/*
 * Lets the user pick a working folder on the server and saves it in both the application settings
 * and the model. The constructor opens the picker at the last saved folder, or at its default
 * server path when none is saved. Apply records the selection, then passes completion to the
 * model's Apply.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.Portability;
using System;

using Application = VELDEVAN.Portability.Application;

namespace VELDEVAN.JobProperty.ViewModels
{
	public class WorkFolderSelectionVM : DefaultDialogViewModel<WorkFolderSelectionModel>
	{
		public WorkFolderSelectionVM(WorkFolderSelectionModel model)
			: base(model)
		{
			this.FolderSelection = new FolderSelectionViewModel(
				FileSelectionViewModel.SelectableSourceType.Server,
				false,
				FileSelectionViewModel.CharCodeType.Unknown,
				UtfBomOption.None,
				false);
            // An empty string means no folder has been saved yet.
            if (AppSettings.Current.WorkFolderFolder != "")
            {
                this.FolderSelection.InitialFolderPathServer = AppSettings.Current.WorkFolderFolder;
            }
            else
            {
                this.FolderSelection.InitialFolderPathServer = this.FolderSelection.DefaultServerPath;
            }
		}

		public FolderSelectionViewModel FolderSelection
		{
			get;
			set;
		}

		//---------------------------------------------
		//  applyメソッド（OKボタンクリック後の処理）
		//---------------------------------------------
		public override void Apply(Action<bool> completed)
		{
			// Saving the selection to AppSettings first makes the next dialog open at this folder.
			AppSettings.Current.WorkFolderFolder = this.FolderSelection.SelectedFilePath;
            this.Model.FolderPath = this.FolderSelection.SelectedFilePath;
			this.Model.Apply(completed);
		}
	}
}
