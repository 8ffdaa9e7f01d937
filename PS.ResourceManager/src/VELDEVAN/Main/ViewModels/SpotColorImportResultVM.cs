using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Main.Models;
using System;

namespace VELDEVAN.Main.ViewModels
{
	/// <summary>
	/// 読込/書出し結果ダイアログViewModel
	/// </summary>
	public class SpotColorImportResultVM : PropsDialogViewModel<SpotColorImportResultModel>
	{
		/// <summary>
		/// 読込/書出し結果アイテム名リスト(正常終了アイテム)
		/// </summary>
		public string SuccessSpotName
		{
			get { return Model.SuccessSpotName; }
			set { Model.SuccessSpotName = value; }
		}

		/// <summary>
		/// 読込/書出し結果アイテム名リスト(正常終了アイテム)
		/// </summary>
		public string SuccessTintName
		{
			get { return Model.SuccessTintName; }
			set { Model.SuccessTintName = value; }
		}

		/// <summary>
		/// 名称テキスト表示領域高さ
		/// </summary>
		public int SuccessSpotNameTextHeight
		{
			get
			{
				// The spot and tint lists each get a fixed height of 170.
				return 170;
			}
		}

		/// <summary>
		/// 名称テキスト表示領域高さ
		/// </summary>
		public int SuccessTintNameTextHeight
		{
			get
			{
				return 170;
			}
		}

		/// <summary>
		/// 読込/書出し結果ViewModelコンストラクタ
		/// </summary>
		/// <param name="model">読込/書出し結果モデル</param>
		public SpotColorImportResultVM(SpotColorImportResultModel model) : base(model)
		{
		}

		/// <summary>
		/// キャンセルボタン押下時処理
		/// </summary>
		/// <param name="completed">処理結果</param>
		public override void Cancel(Action<bool> completed)
		{
			//ダイアログの情報を外部に渡す
			Model.Factory.SetFactoryPropsEX(null, Model.StringSplit(SuccessSpotName));
			//キャンセルボタン押下時処理を起動
			base.Cancel(completed);
		}
	}
}
