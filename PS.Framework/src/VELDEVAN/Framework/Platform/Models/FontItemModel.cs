/*
 * Represents one font entry read from a property dictionary. It holds the name, display name and
 * validity flag, shows a warning icon for invalid fonts, and uses the display name as its text.
 */
namespace VELDEVAN.Framework.Platform.Models {
	using System.Windows;
	using VELDEVAN.Foundation.Resources.Messages;
	using VELDEVAN.Framework.Models;
	using VELDEVAN.PrintService;

	public class FontItemModel : ItemModel {

		/// <summary>
		/// フォント名(MS明朝 etc.)
		/// </summary>
		public string FontName {
			get;
			set;
		}

		/// <summary>
		/// フォント表示名(HeiseiMin-W3 etc.)
		/// </summary>
		public string DisplayFontName {
			get;
			set;
		}

		/// <summary>
		/// PDLフォントのみ負荷・操作UI間といったフォント状態エラー時に利用不可とするものあり。
		/// </summary>
		public bool IsValid {
			get;
			set;
		}

		/// <summary>
		///  警告アイコンの Visiblity
		/// </summary>
		public Visibility WarningIconVisible {
			get {
				if(!IsValid) {
					return Visibility.Visible;
				} else {
					return Visibility.Collapsed;
				}
			}
		}

		public FontItemModel(PropDict dict) {

			// The entry is valid unless the dictionary says otherwise, so entries without an
			// IsValid key, or with no items at all, count as valid.
			this.IsValid = true;
			if(dict.item == null) {
				return;
			}

			foreach(PropKeyValue item in dict.item) {
				// Keys other than the three below are ignored, and a later duplicate key
				// overwrites an earlier one.
				switch(item.key) {
					case ("FontName"):
						this.FontName = (string)item.val;
						break;
					case ("DisplayName"):
						this.DisplayFontName = (string)item.val;
						break;
					case ("IsValid"):
						this.IsValid = (bool)item.val;
						break;
				}
			}
		}

		/// <summary>
		/// SDN_611088対応:感嘆符がついても文字列が暗転しない。
		/// </summary>
		public override string ToString() {
			// Returns null when no DisplayName key was read.
			return this.DisplayFontName;
		}
		
	}
}
