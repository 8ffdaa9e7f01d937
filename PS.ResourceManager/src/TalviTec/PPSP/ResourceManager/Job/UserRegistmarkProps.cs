/*
 * Drives the dialogs for user registmark job resources: new, edit, copy, export and import each
 * get their own model, view model, view and size, and delete shows a confirmation over the
 * selected items. Every public Show method except ShowDialog and ReDisplay takes the StartOpening
 * guard and releases it with CancelOpening once its dialog or prompt is shown, or once the edit
 * load fails. All dialogs share the dialogView field. Init, InitEdit and InitCopy build only while
 * that field is null, so a later call reuses whichever dialog exists. InitExport and InitImport
 * always replace it. Closing a dialog dispatches a JobWaterListRefresh server event.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Services;
namespace TalviTec.PPSP.ResourceManager.Job
{
	public class UserRegistmarkProps : DialogFactory<UserRegistmarkModel, UserRegistmarkVM, UserRegistmarkView>
	{

		/// <summary>
		/// Init, InitEdit and InitCopy build a dialog only while this field is null. Once it is
		/// set, they leave it as it is.
		/// </summary>
		private DialogView dialogView;
		private UserRegistmarkItemModel _item;
		private UserRegistmarkModel _regmarkModel;

		private UserRegistmarkPropEditModel _editmodel;
		private UserRegistmarkPropEditVM _editvm;
		private UserRegistmarkPropEditView _editview;
		private UserRegistmarkPropAddView _addview;

		private UserRegistmarkCopyModel modelCopy;
		private UserRegistmarkCopyVM vmCopy;
		private UserRegistmarkCopyView viewCopy;

		private JobResExportCommonModel modelExport;
		private JobResExportCommonVM vmExport;
		private JobResExportCommonView viewExport;

		private JobResImportCommonModel modelImport;
		private JobResImportCommonVM vmImport;
		private JobResImportCommonView viewImport;

		/// <summary>
		/// This size is used for the new-item dialog that Init builds.
		/// </summary>
		private const int DIALOG_HEIGHT = 660;
		private const int DIALOG_WIDTH = 800;

		/// <summary>
        /// 編集ダイアログ画面サイズ
        /// </summary>
        private const int DIALOG_EDIT_HEIGHT = 500;
        private const int DIALOG_EDIT_WIDTH = 650;
        /// <summary>
        /// コピー画面サイズ
        /// </summary>
        private const int DIALOG_COPY_HEIGHT = 500;
        private const int DIALOG_COPY_WIDTH = 500;
        /// <summary>
        /// エクスポート/インポート画面サイズ
        /// </summary>
   		private const int DIALOG_EXPIMP_HEIGHT = 730;
   		private const int DIALOG_EXPIMP_WIDTH = 800;

		/// <summary>
		/// The item and the list model go to the edit and copy models. The list model also supplies
		/// the selected items for export and delete.
		/// </summary>
		public UserRegistmarkProps(UserRegistmarkItemModel item, UserRegistmarkModel regmark)
		{
			_item = item;
			_regmarkModel = regmark;
		}
		public override void ShowDialog()
		{
			if (StartOpening())
			{
				return;
			}
		}


		/// <summary>
		/// Builds the new-item dialog from the edit model and view model, using the add view as
		/// content.
		/// </summary>
		private void Init()
		{
			if (null == dialogView)
			{
				_editmodel = new UserRegistmarkPropEditModel(_item, _regmarkModel);
				_editvm = new UserRegistmarkPropEditVM(_editmodel);
				_addview = new UserRegistmarkPropAddView();

				dialogView = new DialogView(DialogViewButtons.Ok | DialogViewButtons.Cancel);
				dialogView.DialogContent = _addview;
				dialogView.DataContext = _editvm;
				dialogView.Height = DIALOG_HEIGHT;
				dialogView.Width = DIALOG_WIDTH;
				// Every dialog this class builds routes its Closed event to addDialog_Closed.
				dialogView.Closed += new EventHandler(addDialog_Closed);
			}
		}
		/// <summary>
        /// 連帳ジョブ編集の画面生成処理
		/// </summary>
		private void InitEdit()
		{
			// If a dialog already exists, nothing is built here, and ShowEdit shows the existing
			// dialog itself.
			if(null == dialogView )
			{
				_editmodel = new UserRegistmarkPropEditModel(_item, _regmarkModel);

				// The view is built only inside the load callback, which then shows it. If the
				// load fails, dialogView stays null and the opening guard is released.
				_editmodel.Load(delegate(bool result){
					if (result){
						_editvm = new UserRegistmarkPropEditVM(_editmodel);

						_editview = new UserRegistmarkPropEditView();
						dialogView = new DialogView(DialogViewButtons.Ok | DialogViewButtons.Cancel);
						dialogView.DialogContent = _editview;
        				dialogView.DataContext = _editvm;
						dialogView.Height = DIALOG_EDIT_HEIGHT;
						dialogView.Width = DIALOG_EDIT_WIDTH;
						dialogView.Closed += new EventHandler(addDialog_Closed);
						// Shows the dialog and releases the opening guard taken in ShowEdit.
						ShowEditView();
					}
					else
					{
						CancelOpening();
					}
				});
			}
		}

		/// <summary>
		/// 連帳ジョブコピーの画面生成処理
		/// </summary>
		private void InitCopy()
		{
			if( null == dialogView )
			{
				modelCopy = new UserRegistmarkCopyModel(_item, _regmarkModel);
				vmCopy = new UserRegistmarkCopyVM(modelCopy);
				viewCopy = new UserRegistmarkCopyView();

				dialogView = new DialogView(DialogViewButtons.Ok | DialogViewButtons.Cancel);
				dialogView.DialogContent = viewCopy;
				dialogView.DataContext = vmCopy;
				dialogView.Height = DIALOG_COPY_HEIGHT;
				dialogView.Width = DIALOG_COPY_WIDTH;
				dialogView.Closed += new EventHandler(addDialog_Closed);
			}
		}
		/// <summary>
        /// 連帳ジョブエクスポートの画面生成処理
		/// </summary>
		private void InitExport()
		{
			// Collects the names of the selected items. With none selected, the list stays empty.
			// For example, items named A and B give ["A", "B"].
			int nNum = _regmarkModel.JobRscListSelectedItems.Count;
			List<string> sMultiText = new List<string>();

			if( 0 < nNum )
			{
				foreach(UserRegistmarkItemModel addItem in _regmarkModel.JobRscListSelectedItems)
				{
					sMultiText.Add(addItem.JobRecListName);
				}
			}
			// The leading argument 5 is the same value that InitImport and the delete call pass.
			modelExport = new JobResExportCommonModel(
					5,
					TalviTec.PPSP.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
					sMultiText,
					_regmarkModel.JobRecListComment);
			vmExport = new JobResExportCommonVM(modelExport);
			// The client side is chosen only when the setting is exactly "Client" and
			// ServiceBase.IsLoopback is false. Any other value, or a loopback connection, selects
			// the server side.
			if( "Client" == AppSettings.Current.UserRegistmarkSource && !ServiceBase.IsLoopback )
			{
				vmExport.FolderSelection.SourceType = FileSelectionSourceType.Client;
			}
			else
			{
				vmExport.FolderSelection.SourceType = FileSelectionSourceType.Server;
			}
			// An empty setting falls back to the default client path. A null setting is not equal
			// to "", so it is assigned unchanged.
			if( "" != AppSettings.Current.UserRegistmarkClientFolder )
			{
				vmExport.FolderSelection.InitialFolderPathClient = AppSettings.Current.UserRegistmarkClientFolder;
			}
			else
			{
				vmExport.FolderSelection.InitialFolderPathClient = vmExport.FolderSelection.DefaultClientPath;
			}
			if( "" != AppSettings.Current.UserRegistmarkServerFolder )
			{
				vmExport.FolderSelection.InitialFolderPathServer = AppSettings.Current.UserRegistmarkServerFolder;
			}
			else
			{
				vmExport.FolderSelection.InitialFolderPathServer = vmExport.FolderSelection.DefaultServerPath;
			}

			viewExport = new JobResExportCommonView();

			// Unlike Init, InitEdit and InitCopy, this builds a new DialogView unconditionally and
			// overwrites the shared field.
			dialogView = new DialogView(DialogViewButtons.Ok | DialogViewButtons.Cancel);
			dialogView.DialogContent = viewExport;
			dialogView.DataContext = vmExport;
			dialogView.Height = DIALOG_EXPIMP_HEIGHT;
			dialogView.Width = DIALOG_EXPIMP_WIDTH;
			dialogView.Closed += new EventHandler(addDialog_Closed);
		}
		/// <summary>
        /// 連帳ジョブインポートの画面生成処理
		/// </summary>
		private void InitImport()
		{
			modelImport = new JobResImportCommonModel(
					5, 
					TalviTec.PPSP.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

			vmImport = new JobResImportCommonVM(modelImport);

			// Unlike export, import does not check ServiceBase.IsLoopback, so "Client" alone
			// selects the client side.
			if ("Client" == AppSettings.Current.UserRegistmarkSource)
			{
				vmImport.FileSelection.SourceType = FileSelectionSourceType.Client;
			}
			else
			{
				vmImport.FileSelection.SourceType = FileSelectionSourceType.Server;
			}

			if ("" != AppSettings.Current.UserRegistmarkClientFolder)
			{
				vmImport.FileSelection.InitialFolderPathClient = AppSettings.Current.UserRegistmarkClientFolder;
			}
			else
			{
				vmImport.FileSelection.InitialFolderPathClient = vmImport.FileSelection.DefaultClientPath;
			}
			if ("" != AppSettings.Current.UserRegistmarkServerFolder)
			{
				vmImport.FileSelection.InitialFolderPathServer = AppSettings.Current.UserRegistmarkServerFolder;
			}
			else
			{
				vmImport.FileSelection.InitialFolderPathServer = vmImport.FileSelection.DefaultServerPath;
			}

			viewImport = new JobResImportCommonView();

			dialogView = new DialogView(DialogViewButtons.Ok | DialogViewButtons.Cancel);
			dialogView.DialogContent = viewImport;
			dialogView.DataContext = vmImport;
			dialogView.Height = DIALOG_EXPIMP_HEIGHT;
			dialogView.Width = DIALOG_EXPIMP_WIDTH;
			dialogView.Closed += new EventHandler(addDialog_Closed);
		}


		/// <summary>
		/// Takes the guard, builds the dialog if none exists, sets the title, shows the dialog and
		/// then releases the guard.
		/// </summary>
		public void ShowNew()
		{
			if (StartOpening())
			{
				return;
			}

			Init();

			dialogView.Title = ApplicationStrings.UserRegistmark_Resource_New_title;
			dialogView.Show();
			CancelOpening();
		}

		public void ShowEdit()
		{
			if (StartOpening())
			{
				return;
			}

			// This must be checked before InitEdit runs. A new dialog is shown by the load
			// callback, so ShowEditView is called here only for an existing dialog, which keeps it
			// from being shown twice.
			bool reuse = null != dialogView;
			InitEdit();
			if (reuse)
			{
				ShowEditView();
			}
		}

		private void ShowEditView()
		{
			// 権限なしだったら参照とする
			dialogView.DisableContentExecute(dialogView.DialogContent, "UserRegistmarkPropEditView");
			// Users without the UserRegistmarkView_Edit authority see the reference title.
			if( !SystemState.LogonState.HasAuthority("UserRegistmarkView_Edit") )
			{
				dialogView.Title = ApplicationStrings.UserRegistmark_Resource_Reference_title;
			}
			else
			{
				dialogView.Title = ApplicationStrings.UserRegistmark_Resource_Edit_title;
			}
			dialogView.Show();
			CancelOpening();
		}



		public void ShowDelete()
		{
			if (StartOpening())
			{
				return;
			}

			// With no selection, no prompt is shown and the guard is released right away.
			int nNum = 0;
			nNum = _regmarkModel.JobRscListSelectedItems.Count;
			if (0 < nNum)
			{
				List<String> names = new List<string>();

				// The names are captured before the prompt, so the callback deletes exactly the
				// items selected at this moment.
				foreach (UserRegistmarkItemModel itemdeleteTmp in _regmarkModel.JobRscListSelectedItems)
				{
					names.Add(itemdeleteTmp.JobRecListName);
				}

				AsyncMessage.ShowWarningMessageForMultiSelection(
					delegate(object sender, AsyncMessageNotifyEventArgs e) {
						// Any answer other than Yes restores the list buttons, leaving Copy
						// disabled.
						if (e.result == AsyncMessageResult.Yes)
						{
							_regmarkModel.DeleteJobResourceList(5, names);
						}
						else
						{
							_regmarkModel.IsBtnRscNew = true;
							_regmarkModel.IsBtnRscEdit = true;
							_regmarkModel.IsBtnRscDelete = true;
							_regmarkModel.IsBtnRscCopy = false;
							_regmarkModel.IsBtnRscSave = true;
							_regmarkModel.IsBtnRscLoad = true;
						}
					},
					"jobRes_ResourceList_Delete",
					"jobRes_ResourceList_Multi_Main",
					names,
					nNum
				);

			}
			// The guard is released as soon as the prompt is shown, not when it is answered.
			CancelOpening();
		}

		public void ShowCopy()
		{
			if (StartOpening())
			{
				return;
			}

			InitCopy();

			dialogView.Title = ApplicationStrings.UserRegistmark_Resource_Copy_title;
			dialogView.Show();
			CancelOpening();
		}

		public void ShowSave()
		{
			if (StartOpening())
			{
				return;
			}

			InitExport();

			dialogView.Title = ApplicationStrings.UserRegistmark_Resource_Export_title;
			dialogView.Show();
			CancelOpening();
		}

		public void ShowLoad()
		{
			if (StartOpening())
			{
				return;
			}

			InitImport();

			dialogView.Title = ApplicationStrings.UserRegistmark_Resource_Import_title;
			dialogView.Show();
			CancelOpening();
		}



		/// <summary>
		/// Reloads the resource list, passing null as the argument.
		/// </summary>
		public void ReDisplay()
		{
			_regmarkModel.JobResourceListRefresh(null);
		}


		void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
					ServerEventArgs args = new ServerEventArgs(true);
					args.ArgsAdd("result", dialogView.DialogResult == true ? true : false);
					args.ArgsAdd("modified", true);
	                // The refresh event is sent on every close, whatever the dialog result. If
	                // dispatch throws, the exception is only logged at debug level.
	                var eventArgs = new PrintService.ServerEvent
	                {
	                    type = "JobWaterListRefresh"
	                };
	                ServiceLocator.Event.DispatchEvent(eventArgs);
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }
	}
}
