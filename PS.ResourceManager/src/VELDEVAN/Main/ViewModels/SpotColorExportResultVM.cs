using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Main.Models;
using System;

namespace VELDEVAN.Main.ViewModels
{
	/// <summary>
	/// 読込/書出し結果ダイアログViewModel
	/// </summary>
	public class SpotColorExportResultVM : PropsDialogViewModel<SpotColorExportResultModel>
	{
		/// <summary>
		/// 読込/書出し結果アイテム名リスト(未登録アイテム)
		/// </summary>
		public string UntargetedItem
		{
			get { return Model.UntargetedItem; }
			set { Model.UntargetedItem = value; }
		}

		/// <summary>
		/// 名称テキスト表示領域高さ
		/// </summary>
		public int NameTextHeight
		{
			get
			{
				// A fixed height of 400 for the name list area, independent of how many names
				// there are.
				return 400;
			}
		}

		/// <summary>
		/// 読込/書出し結果ViewModelコンストラクタ
		/// </summary>
		/// <param name="model">読込/書出し結果モデル</param>
		public SpotColorExportResultVM(SpotColorExportResultModel model) : base(model)
		{
		}

		/// <summary>
		/// キャンセルボタン押下時処理
		/// </summary>
		/// <param name="completed">処理結果</param>
		public override void Cancel(Action<bool> completed)
		{
			//ダイアログの情報を外部に渡す
			Model.Factory.SetFactoryPropsEX(null, UntargetedItem);
			//キャンセルボタン押下時処理を起動
			base.Cancel(completed);
		}
	}
}
