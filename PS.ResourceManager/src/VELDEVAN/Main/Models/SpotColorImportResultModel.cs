/*
 * Holds the spot and tint names reported as successfully imported, which the result view model
 * reads. Both are copied from the PropDict in the constructor. Load and Apply report success at
 * once and do no other work. StringSplit breaks a block of names into separate lines.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms;
using System;
using System.Windows;

namespace VELDEVAN.Main.Models
{
	/// <summary>
	/// 読込/書出し結果ダイアログModel
	/// </summary>
	public class SpotColorImportResultModel : PropsDialogModel
	{
		/// <summary>
		/// 正常アイテムリスト(文字色)開始
		/// </summary>
		private string _successSpotName = "";
		/// <summary>
		/// 正常アイテムリスト(文字色)
		/// </summary>
		public string SuccessSpotName
		{
			get { return _successSpotName; }
			set
			{
				// The value is assigned only when it changes, and no change notification is
				// raised.
				if (value != _successSpotName)
				{
					_successSpotName = value;
				}
			}
		}

		/// <summary>
		/// 正常アイテムリスト(触り色)
		/// </summary>
		private string _successTintName = "";
		/// <summary>
		/// 正常アイテムリスト(触り色)
		/// </summary>
		public string SuccessTintName
		{
			get { return _successTintName; }
			set
			{
				if (value != _successTintName)
				{
					_successTintName = value;
				}
			}
		}

		/// <summary>
		/// 読込/書出し結果ダイアログファクトリ
		/// </summary>
		private SpotColorImportResultDialogFactory _factory;
		/// <summary>
		/// 読込/書出し結果ダイアログファクトリ
		/// </summary>
		public SpotColorImportResultDialogFactory Factory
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
		public SpotColorImportResultModel(SpotColorImportResultDialogFactory factory ,PropDict names)
		{
			_factory = factory;
			// The entry is read as a StringBuilder and ToString copies its current text, so later
			// appends to that builder are not seen here.
			SuccessSpotName = names.Get<System.Text.StringBuilder>("SuccessSpotName").ToString();
			SuccessTintName = names.Get<System.Text.StringBuilder>("SuccessTintName").ToString();
		}

		/// <summary>
		/// 適応処理
		/// </summary>
		/// <param name="completed">処理トリガー</param>
		public override void Apply(Action<bool> completed)
		{
			completed(true);
		}

		/// <summary>
		/// ロード処理
		/// </summary>
		/// <param name="completed">処理トリガー</param>
		public override void Load(Action<bool> completed)
		{
			completed(true);
		}
		/// <summary>
		/// Splits on both CR and LF and drops empty pieces, so "A\r\nB\n" gives ["A", "B"] and a
		/// string of only line breaks gives an empty array. A null str throws a
		/// NullReferenceException.
		/// </summary>
		public string[] StringSplit(string str)
		{
			return str.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
		}
	}
}
