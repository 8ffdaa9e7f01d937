using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Cms;
using System;
using System.Windows;

namespace VELDEVAN.Main.Models
{
	/// <summary>
	/// 読込/書出し結果ダイアログModel
	/// </summary>
	public class SpotColorExportResultModel : PropsDialogModel
	{
		/// <summary>
		/// 対象外アイテムリスト
		/// </summary>
		private string _untargetedItem;
		/// <summary>
		/// 対象外アイテムリスト
		/// </summary>
		public string UntargetedItem
		{
			get { return _untargetedItem; }
			set
			{
				// Assignment only takes place when the value changes; no change notification is
				// raised.
				if (value != _untargetedItem)
				{
					_untargetedItem = value;
				}
			}
		}

		/// <summary>
		/// 読込/書出し結果ダイアログファクトリ
		/// </summary>
		private SpotColorExportResultDialogFactory _factory;
		/// <summary>
		/// 読込/書出し結果ダイアログファクトリ
		/// </summary>
		public SpotColorExportResultDialogFactory Factory
		{
			get
			{
				return _factory;
			}
			set
			{
				_factory = value;
			}
		}

		/// <summary>
		/// 読込/書出し結果ダイアログModelコンストラクタ
		/// </summary>
		/// <param name="factory">読込/書出し結果ダイアログファクトリ</param>
		public SpotColorExportResultModel(SpotColorExportResultDialogFactory factory, string names)
		{
			// The factory is kept so the VM can pass results back through Model.Factory on cancel.
			_factory = factory;
			UntargetedItem = names;
		}

		/// <summary>
		/// 適応処理
		/// </summary>
		/// <param name="completed">処理トリガー</param>
		public override void Apply(Action<bool> completed)
		{
			// Nothing is saved, so Apply always reports success.
			completed(true);
		}

		/// <summary>
		/// ロード処理
		/// </summary>
		/// <param name="completed">処理トリガー</param>
		public override void Load(Action<bool> completed)
		{
			// There is nothing to load, so the dialog always opens.
			completed(true);
		}
	}
}
