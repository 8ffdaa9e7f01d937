/*
 * Keeps one shared set of font lists built from printer font data. CreateListInfo fills the
 * standard and option lists from two property arrays, then joins them, standard first, into the
 * full list. It then builds the selectable list from a leading default entry plus every valid font
 * in the full list. Each collection is created on first access and is later cleared and refilled
 * in place, so views bound to a collection keep the same instance across rebuilds.
 */
using TalviTec.PPSP.Framework.Platform.Models;
using TalviTec.PPSP.PrintService;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.Framework.Platform {
	/// <summary>
	/// フォント情報を保持するクラス
	/// </summary>
	public class FontListInfo {

		#region Fields

		private static FontListInfo _instance;
		private ObservableCollection<FontItemModel> _standardFonts;
		private ObservableCollection<FontItemModel> _selectableFontList;
		private ObservableCollection<FontItemModel> _optionFonts;
		private ObservableCollection<FontItemModel> _allFontsList;

		#endregion //Fields

		#region Properties

		/// <summary>
		/// Creates the instance on first access and stores it in _instance, so later reads return
		/// the same object.
		/// </summary>
		public static FontListInfo Current {
			get {
				var singleton = _instance ?? new FontListInfo();
				_instance = singleton;

				return singleton;
			}
		}

		/// <summary>
		/// 標準フォントのフォントリスト
		/// </summary>
		public ObservableCollection<FontItemModel> StandardFonts {
			get {
				var list = _standardFonts ?? (_standardFonts = new ObservableCollection<FontItemModel>());
				return list;
			}
		}

		/// <summary>
		/// 選択可能なフォントリスト
		/// </summary>
		public ObservableCollection<FontItemModel> SelectableFonts {
			get {
				var list = _selectableFontList ?? (_selectableFontList = new ObservableCollection<FontItemModel>());
				return list;
			}
		}

		/// <summary>
		/// オプションフォントのフォントリスト
		/// </summary>
		public ObservableCollection<FontItemModel> OptionFonts {
			get {
				var list = _optionFonts ?? (_optionFonts = new ObservableCollection<FontItemModel>());
				return list;
			}
		}

		/// <summary>
		/// 全てのフォントのフォントリスト
		/// </summary>
		public ObservableCollection<FontItemModel> AllFontsList {
			get {
				var list = _allFontsList ?? (_allFontsList = new ObservableCollection<FontItemModel>());
				return list;
			}
		}

		#endregion //Properties

		#region Methods

		/// <summary>
		/// インスタンス作成
		/// </summary>
		/// <param name="stdArray">標準フォント情報配列</param>
		/// <param name="optArray">負荷デバイスのフォンド情報配列</param>
		public void CreateListInfo(PropArray stdArray, PropArray optArray) {

			#region 標準フォント設定

			var stdList = this.StandardFonts;
			stdList.Clear();
			// Each element of the array's item is cast to a PropDict, and the loop runs Length
			// times, so Length must not exceed the size of that object array.
			for(var index = 0; index < stdArray.Length; index++) {
				var dict = (PropDict)((object[])stdArray.item)[index];
				stdList.Add(new FontItemModel(dict));
			}
			#endregion

			#region オプションフォント設定
			var opList = this.OptionFonts;
			opList.Clear();
			for(var index = 0; index < optArray.Length; index++) {
				var dict = (PropDict)((object[])optArray.item)[index];
				opList.Add(new FontItemModel(dict));
			}

			#endregion

			#region 全フォント設定
			// The full list holds the same FontItemModel objects as the two source lists, standard
			// fonts first; for example, 3 standard and 2 option fonts give 5 entries.
			var allList = this.AllFontsList;
			allList.Clear();
			if(stdList.Count != 0) {
				foreach(FontItemModel item in stdList) {
					allList.Add(item);
				}
			}
			if(opList.Count != 0) {
				foreach(FontItemModel item in opList) {
					allList.Add(item);
				}
			}
			#endregion

			#region 選択可能なフォント設定
			var selFontList = this.SelectableFonts;
			selFontList.Clear();

			// デフォルトフォント設定
			var defaultFontDict = new PropDict();
			defaultFontDict.Add<string>("FontName", "SYSTEM_DEFAULT");
			defaultFontDict.Add<string>("DisplayName", ComboStrings.FontName_Default);
			selFontList.Add(new FontItemModel(defaultFontDict));
			if(allList.Count != 0) {
				foreach(FontItemModel item in allList) {
					// Invalid fonts stay in the full list but are left out here; with 3 standard
					// fonts (one invalid) and 2 option fonts, the selectable list holds the
					// default entry plus 4 fonts.
					if(item.IsValid) {
						selFontList.Add(item);
					}
				}
			}
			#endregion
		}

		#endregion //Methods
	}
}
