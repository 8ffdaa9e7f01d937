/*
 * Touch UI entry points for user registmark resources. Each Show method hands off to a dedicated
 * touch factory created for that call, sets its title and calls ShowDialog. This class holds no
 * dialog or opening guard of its own. Edit picks a reference or edit title from the user's
 * authority. Delete confirms over the selected items and deletes only on a Yes answer.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.UserRegistmark;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models.FileSelection;
namespace TalviTec.PPSP.ResourceManager.Job
{
	public class UserRegistmarkTouchProps
	{
		private UserRegistmarkItemModel _item;
		private UserRegistmarkModel _regmarkModel;
		/// <summary>
		/// The item and list model go to the new, edit and copy factories. The list model also
		/// supplies the selected items for export and delete.
		/// </summary>
		public UserRegistmarkTouchProps(UserRegistmarkItemModel item, UserRegistmarkModel regmark)
		{
			_item = item;
			_regmarkModel = regmark;
		}

		/// <summary>
		/// 新規画面：表示処理
		/// </summary>
		/// <param name="strTitle"></param>
		private void Init(string strTitle)
		{
			// A new factory is created on each call, and nothing from it is kept here.
			UserRegistmarkTouchSettingFactory tmpDialog = new UserRegistmarkTouchSettingFactory(_item, _regmarkModel);

			tmpDialog.Title = strTitle;
			tmpDialog.ShowDialog();
		}
		/// <summary>
		/// 編集画面：表示処理
		/// </summary>
		/// <param name="strTitle"></param>
		private void InitEdit(string strTitle)
		{
			UserRegistmarkTouchEditFactory tmpDialog = new UserRegistmarkTouchEditFactory(_item, _regmarkModel);

			tmpDialog.Title = strTitle;
			tmpDialog.ShowDialog();
		}
		/// <summary>
		/// コピー画面：表示処理
		/// </summary>
		/// <param name="strTitle"></param>
		private void InitCopy(string strTitle)
		{
			UserRegistmarkTouchCopyFactory tmpDialog = new UserRegistmarkTouchCopyFactory(_item, _regmarkModel);

			tmpDialog.Title = strTitle;
			tmpDialog.ShowDialog();
		}

		/// <summary>
		/// エクスポート画面：表示処理
		/// </summary>
		/// <param name="strTitle"></param>
		private void InitExport(string strTitle)
		{
			// Collects the selected item names. With no selection, the list stays empty.
			int nNum = _regmarkModel.JobRscListSelectedItems.Count;
			List<string> sMultiText = new List<string>();

			if (0 < nNum)
			{
				foreach (UserRegistmarkItemModel addItem in _regmarkModel.JobRscListSelectedItems)
				{
					sMultiText.Add(addItem.JobRecListName);
				}
			}
			// Passes the same values the non-touch export passes, including the leading 5 and the
			// currently selected resource set.
			JobResTouchExportFactory tmpDialog = new JobResTouchExportFactory(
				5,
				TalviTec.PPSP.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
				sMultiText,
				_regmarkModel.JobRecListComment);

			tmpDialog.Title = strTitle;
			tmpDialog.ShowDialog();
		}

		/// <summary>
		/// インポート画面：表示処理
		/// </summary>
		/// <param name="strTitle"></param>
		private void InitImport(string strTitle)
		{
			JobResTouchImportFactory tmpDialog = new JobResTouchImportFactory(
				5, 
				TalviTec.PPSP.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

			tmpDialog.Title = strTitle;
			tmpDialog.ShowDialog();
		}

		/// <summary>
		/// 新規：表示処理の入口
		/// </summary>
		public void ShowNew()
		{
			Init(ApplicationStrings.TouchUI_UserRegistmark_Resource_New_title);
		}

		/// <summary>
		/// 編集：表示処理の入口
		/// </summary>
		public void ShowEdit()
		{
			// The title is decided before the factory is created, because InitEdit only passes it
			// through.
			string strTitle = "";
			// 権限なしだったら参照とする
			if (!SystemState.LogonState.HasAuthority("UserRegistmarkView_Edit"))
			{
				strTitle = ApplicationStrings.TouchUI_UserRegistmark_Resource_Reference_title;
			}
			else
			{
				strTitle = ApplicationStrings.TouchUI_UserRegistmark_Resource_Edit_title;
			}
			InitEdit(strTitle);
		}

		/// <summary>
		/// 削除：表示処理の入口
		/// </summary>
		public void ShowDelete()
		{
			// With no selection, nothing happens. After the prompt, only Yes acts, and other
			// answers leave the model unchanged.
			int nNum = 0;
			nNum = _regmarkModel.JobRscListSelectedItems.Count;
			if (0 < nNum)
			{
				List<String> names = new List<string>();

				foreach (UserRegistmarkItemModel itemdeleteTmp in _regmarkModel.JobRscListSelectedItems)
				{
					names.Add(itemdeleteTmp.JobRecListName);
				}

				AsyncMessage.ShowWarningMessageForMultiSelection(
					delegate(object sender, AsyncMessageNotifyEventArgs e) {
						if (e.result == AsyncMessageResult.Yes)
						{
							_regmarkModel.DeleteJobResourceList(5, names);
						}
					},
					"jobRes_ResourceList_Delete",
					"jobRes_ResourceList_Multi_Main",
					names,
					nNum
				);

			}
		}
		/// <summary>
		/// コピー：表示処理の入口
		/// </summary>
		public void ShowCopy()
		{
			InitCopy(ApplicationStrings.TouchUI_UserRegistmark_Resource_Copy_title);
		}

		/// <summary>
		/// エクスポート：表示処理の入口
		/// </summary>
		public void ShowSave()
		{
			InitExport(ApplicationStrings.TouchUI_UserRegistmark_Resource_Export_title);
		}

		/// <summary>
		/// インポート：表示処理の入口
		/// </summary>
		public void ShowLoad()
		{
			InitImport(ApplicationStrings.TouchUI_UserRegistmark_Resource_Import_title);
		}


		/// <summary>
		/// 画面再表示
		/// </summary>
		public void ReDisplay()
		{
			// Reloads the resource list, passing null as the argument.
			_regmarkModel.JobResourceListRefresh(null);
		}

	}
}
