/*
 * Builds and opens the dialog for adding or editing one control point. The constructor sets the
 * title from the page kind and keeps the point and its collection. ShowDialog then creates a model
 * from the point's in and out values, loads it, and on a successful load creates the view model
 * and view. If the load fails, it cancels the opening.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.UserTRC.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;
using System.Collections.ObjectModel;

namespace CALTAVIA.ResourceManager.PPSP.Cms
{
	/// <summary>
	/// ポイントデータ編集ダイアログファクトリ
	/// </summary>
	public class PointDataEditFactory : DialogFactory<PointDataEditModel, PointDataEditVM, PointDataEditView>
	{
		/// <summary>
		/// ポイントデータ
		/// </summary>
		private ControlPointItem _item;

		/// <summary>
		/// ポイントデータコレクション
		/// </summary>
		private ObservableCollection<ControlPointItem> _pointData;

		/// <summary>
		/// 表示画面区分
		/// </summary>
		private ShowPageKind _pageKind;

		/// <summary>
		/// ポイントデータ編集ダイアログファクトリのコンストラクタ
		/// </summary>
		/// <param name="item">ポイントデータ</param>
		/// <param name="showPageKind">表示画面区分</param>
		/// <param name="pointData">ポイントデータコレクション</param>
		public PointDataEditFactory(ControlPointItem item, ShowPageKind showPageKind,ObservableCollection<ControlPointItem> pointData)
		{
			_pageKind = showPageKind;
			// Any page kind other than EDIT gets the new-point title.
			if (_pageKind == ShowPageKind.EDIT)
			{
				Title = ApplicationStrings.PointEdit_Title;
			}
			else
			{
				Title = ApplicationStrings.PointNew_Title;
			}
			Width = 720;
			_item = item;
			_pointData = pointData;
		}

		/// <summary>
		/// ポイントデータ編集ダイアログを非同期で表示する
		/// </summary>
		/// <param name="callerback">ダイアログ終了時処理</param>
		public override void ShowDialog(Action<string, object> callerback)
		{
			// When StartOpening returns true, no model is created and callerback is never passed
			// on. The point's in and out values are read at show time, not in the constructor, so
			// changes made to the point after construction are picked up.
			if (StartOpening())
			{
				return;
			}

			//モデル作成
			PointDataEditModel model = new PointDataEditModel(this, _item.InValue, _item.OutValue,_pointData, _pageKind);
			//モデルのロード
			model.Load((bool result) =>
			{
				if (result)
				{
					//VMの作成
					PointDataEditVM vm = new PointDataEditVM(model);

					//ダイアログの作成
					CreateDialogView(vm, callerback, false, null);
				}
				else
				{
					CancelOpening();
				}
			});
		}
	}
}
