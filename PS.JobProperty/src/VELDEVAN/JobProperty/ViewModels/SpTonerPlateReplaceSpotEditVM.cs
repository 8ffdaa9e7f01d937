/*
 * Backs the dialog where a spot name is chosen as the source of a toner plate replacement, and
 * where entries are added to or removed from the model's Replacements list. The spot name comes
 * from a selection dialog, which also supplies a preview CMYK string, or it is typed. When typed,
 * Iskeydown is true and Add first fetches the spot's CMYK from the resource proxy. Each add passes
 * a prohibited-character check, a duplicate check and a 255-byte limit on the combined names. The
 * names are then joined with a locale-dependent separator into OutputResultChars. Selecting a list
 * row converts its stored RGB back to CMYK for display.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.ViewModels.Commands;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Media;

namespace VELDEVAN.JobProperty.ViewModels
{
	public class SpTonerPlateReplaceSpotEditVM : PropsDialogViewModel<SpTonerPlateReplaceSpotEditModel>
	{
		#region Const

		private const int CMYK_MAX = 100;

		private const int CMYK_MIN = 0;

		private const int COLOR_VALUE_255 = 255;

		/// <summary>
		/// Both bracket constants are removed from the dialog's preview string in SelectExecute
		/// before it is split on COMMA_COLOR.
		/// </summary>
		private const string RIGHT_BRACKET = "(";

		private const string LEFT_BRACKET = ")";

		private const char COMMA_COLOR = ',';

		private const string ZERO = "0";

		private const UInt32 SPOTLIST_MAX = 10;

		/// <summary>
		/// The prohibited set holds both characters that COMMA can take, so an accepted spot name
		/// never contains the separator used to join names.
		/// </summary>
		private const string DISABLETEXT = ",=;";

		#endregion

		SpTonerPlateReplaceSpotEditModel _model;

		ColorReplacementListItemModel _selectedItem;
		IList _selectedListItems;
		int _selectedItemsCount;
		bool _iskeydown = false;
		/// <summary>
		/// This is the separator for OutputResultChars and for the _listName length buffer. The
		/// constructor sets it per locale.
		/// </summary>
		char COMMA = ',';
		/// <summary>
		/// Because it is static, this counter is shared by all instances. It counts calls to
		/// CheckSpTonerPlateReplaceName since the last reset and decides when _listName is seeded
		/// from Replacements.
		/// </summary>
		private static int addlistId = 0;
		public SpTonerPlateReplaceSpotEditVM(SpTonerPlateReplaceSpotEditModel model)
			: base(model)
		{
			// The de-DE, es-ES, it-IT and fr-FR locales join names with ';'. Every other locale
			// uses ','.
			if (AppSettings.Current.CurrentLocale == "de-DE" || AppSettings.Current.CurrentLocale == "es-ES" || AppSettings.Current.CurrentLocale == "it-IT" || AppSettings.Current.CurrentLocale == "fr-FR")
			{
				COMMA = ';';
			}
			else
			{
				COMMA = ',';
			}
			_model = model;
			// Model change notifications are raised again under the same name through
			// ModelPropertyChanged, so bindings on the pass-through properties below update.
			DependentPropertyAttribute.Initialize(this, model).PropertyChanged += new PropertyChangedEventHandler(ModelPropertyChanged);
			_selectCommand = new RelayCommand<SpTonerPlateReplaceSpotEditVM>(SelectExecute, SelectCanExecute);
			_addIntoListCommand = new RelayCommand<SpTonerPlateReplaceSpotEditVM>(AddIntoListExecute, AddIntoListCanExecute);
			_deleteCommand = new RelayCommand<SpTonerPlateReplaceSpotEditVM>(DeleteExcute, DeleteCanExcute);
			// Resetting the counter makes the first length check in this dialog copy the existing
			// Replacements names into _listName.
			addlistId = 0;
		}
		#region Properties

		/// <summary>
		/// OutKindのSlectedValuePath参照用
		/// </summary>
		public string OutType
		{
			get { return _model.OutType; }
			set
			{
				_model.OutType = value;
				// Select is enabled only when OutType is "3", so its state is refreshed whenever
				// OutType changes.
				SelectCommand.RaiseCanExecuteChanged();
			}
		}

		/// <summary>
		/// CMYK設定入力欄使用可能チェック
		/// </summary>
		[DependentPropertyAttribute("OutType")]
		public bool OutCmykEnability
		{
			get
			{
				return OutType.Equals(2.ToString());
			}
		}

		/// <summary>
		/// SPOT指定トナー版（SPOT名リスト）入力欄使用可能チェック
		/// </summary>
		[DependentPropertyAttribute("OutType")]
		public bool OutSpotEnability
		{
			get
			{
				return OutType.Equals(3.ToString());
			}
		}

		/// <summary>
		/// CMYK番号
		/// </summary>
		public int CmykMax
		{
			get { return CMYK_MAX; }
		}

		/// <summary>
		/// CMYK番号
		/// </summary>
		public int CmykMin
		{
			get { return CMYK_MIN; }
		}

		/// <summary>
		/// 変換結果 用 CMYK（C値）
		/// </summary>
		public int OutC
		{
			get { return _model.OutC; }
			set
			{
				_model.OutC = value;
			}
		}

		/// <summary>
		/// 変換結果 用 CMYK（M値）
		/// </summary>
		public int OutM
		{
			get { return _model.OutM; }
			set
			{
				_model.OutM = value;
			}
		}

		/// <summary>
		/// 変換結果 用 CMYK（Y値）
		/// </summary>
		public int OutY
		{
			get { return _model.OutY; }
			set
			{
				_model.OutY = value;
			}
		}

		/// <summary>
		/// 変換結果 用 CMYK（K値）
		/// </summary>
		public int OutK
		{
			get { return _model.OutK; }
			set
			{
				_model.OutK = value;
			}
		}

		/// <summary>
		/// 変換結果 用 SPOT名リスト
		/// </summary>
		public string SpotName
		{
			get { return _model.SpotName; }
			set
			{
				_model.SpotName = value;
			}
		}

		public Visibility IsSelectBtnVisible
		{
			get
			{
				// In local data mode this button and the spot name selection are hidden, and
				// OriginalColor stays white.
				if (this._model.IsLocalDataMode)
				{
					return System.Windows.Visibility.Collapsed;
				}

				return System.Windows.Visibility.Visible;
			}
		}

		/// <summary>
		/// 変換元 用 SPOT名リスト 色変換設定リスト アイテム
		/// </summary>
		public ColorReplacementListItemModel SelectedItem
		{
			get
			{
				return _selectedItem;
			}
			set
			{
				// Setting the selection also overwrites SpotName and OriginalColorCMYKList from
				// the item through DisplayReplaceSetting. A null value leaves them unchanged but
				// still refreshes Delete.
				_selectedItem = value;
				OnPropertyChanged("SelectedItem");

				//色変換リストで選択した項目が変更されている場合変換元のプレビュー色、CMYK値を変更する
				//（必要な為、setterにて設定を行う）
				DisplayReplaceSetting(value);
				DeleteCommand.RaiseCanExecuteChanged();
			}
		}

		/// <summary>
		/// 変換元 用 SPOT名リスト 色変換設定リスト 削除用 選択リスト
		/// </summary>
		public IList SelectedListItems
		{
			get
			{
				return _selectedListItems;
			}
			set
			{
				if (value != _selectedListItems)
				{
					_selectedListItems = value;
				}
			}
		}

		/// <summary>
		/// 変換元 用 SPOT名リスト 色変換設定リスト 削除用 選択アイテム数
		/// </summary>
		public int SelectedItemsCount
		{
			get
			{
				return _selectedItemsCount;
			}
			set
			{
				if (!_selectedItemsCount.Equals(value))
				{
					_selectedItemsCount = value;
					OnPropertyChanged("SelectedItemsCount");
					DeleteCommand.RaiseCanExecuteChanged();
				}
			}
		}

		/// <summary>
		/// 色変換設定リスト
		/// </summary>
		public ObservableCollection<ColorReplacementListItemModel> Replacements
		{
			get { return _model.Replacements; }
			set { _model.Replacements = value; }
		}

		/// <summary>
		/// 変換元CMYK値
		/// </summary>
		public List<string> OriginalColorCMYKList
		{
			get { return _model.OriginalColorCMYKList; }
			set { _model.OriginalColorCMYKList = value; }
		}

		/// <summary>
		/// 変換元が更新された場合にTrue
		/// </summary>
		public bool Iskeydown
		{
			get
			{
				return this._iskeydown;
			}
			set
			{
				this._iskeydown = value;
			}
		}

		/// <summary>
		/// 変換元 用 SPOT指定トナー版プレビュー用Color
		/// </summary>
		[DependentPropertyAttribute("SpotName")]
		public Color OriginalColor
		{
			get
			{
				if (this._model.IsLocalDataMode)
				{
					return System.Windows.Media.Colors.White;
				}

				// Entries are read in C, M, Y, K order. InitValue, RGB2CMYK and the empty-result
				// branch of GetSpotColorValue each build a list of exactly four entries.
				return _model.GetColorValue(OriginalColorCMYKList[0], OriginalColorCMYKList[1], OriginalColorCMYKList[2], OriginalColorCMYKList[3]);
			}
		}

		public string OutputResultChars
		{
			get
			{
				return this._model.OutputResultChars;
			}
			set
			{
				this._model.OutputResultChars = value;
			}
		}

		public Visibility IsSpTonerSpotNameSelectVisible
		{
			get
			{
				if (this._model.IsLocalDataMode)
				{
					return System.Windows.Visibility.Collapsed;
				}

				return System.Windows.Visibility.Visible;
			}
		}
		#endregion Properties

		void ModelPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			OnPropertyChanged(e.PropertyName);
		}

		#region Commands

		private RelayCommand<SpTonerPlateReplaceSpotEditVM> _selectCommand;

		public RelayCommand<SpTonerPlateReplaceSpotEditVM> SelectCommand
		{
			get { return _selectCommand; }
		}

		public void SelectExecute(object parameter)
		{
			// The selection dialog opens with the current SpotName and uses the model's profile
			// name, profile type and intent.
			ColorReplaceSelectSpotFactory factory = new ColorReplaceSelectSpotFactory(this._model.IsLocalDataMode, this._model.IsFromPage, true, this._model.ResourceSetName, this._model.ProfileName, this._model.ProfileType, this._model.SpotColorCorrectionIntent);

			factory.ShowDialog((result, dict) =>
			{
				PropDict dic = (PropDict)dict;

				// The dialog is closed for the "Close" result, but a non-null dict is still
				// applied below.
				if (result == ServiceResult.Close.ToString())
				{
					factory.DialogView.Close();
				}

				if (dict != null)
				{
					//SPOT名プレビュー用の文字列を取得
					string dilogCMYKValues = dic.Get<string>("PreviewColor");
					// For example, a preview string "(10,20,30,40)" becomes ["10","20","30","40"].
					// The split always uses ',' whatever the locale.
					OriginalColorCMYKList = dilogCMYKValues.Replace(RIGHT_BRACKET, string.Empty).Replace(LEFT_BRACKET, string.Empty).Split(COMMA_COLOR).ToList();

					SpotName = dic.Get<string>("SpotName");

					// A dialog pick supplies the CMYK directly, so Iskeydown is cleared and the
					// next Add skips the resource lookup.
					Iskeydown = false;
				}
			}, SpotName);
		}

		public bool SelectCanExecute(object parameter)
		{
			return OutType.Equals(3.ToString());
		}

		/// <summary>
		/// 返還設定入力用コマンド
		/// </summary>
		private RelayCommand<SpTonerPlateReplaceSpotEditVM> _addIntoListCommand;

		public RelayCommand<SpTonerPlateReplaceSpotEditVM> AddIntoListCommand
		{
			get { return _addIntoListCommand; }
		}
		/// <summary>
		/// This flag is false while an asynchronous spot lookup runs, which keeps Add disabled so a
		/// second click cannot start another lookup. The lookup callback sets it back to true
		/// whatever result it reports.
		/// </summary>
		bool isAddListEnable = true;
		public void AddIntoListExecute(object parameter)
		{

			//ユーザーがSPOT名を直接入力した場合
			if (this.Iskeydown)
			{
				isAddListEnable = false;
				this.AddIntoListCommand.RaiseCanExecuteChanged();

				GetSpotColorValue(result =>
				{
					isAddListEnable = true;
					this.AddIntoListCommand.RaiseCanExecuteChanged();
					if (result)
					{
						AddReplacementValuesIntoList();
					}
				});
				// Returning here keeps Add from running at once with the preview color from before
				// the lookup. The callback adds the entry only when the lookup reports success.
				return;
			}

			AddReplacementValuesIntoList();
		}

		public bool AddIntoListCanExecute(object parameter)
		{
			return isAddListEnable;
		}

		/// <summary>
		/// 色変換リストに画面入力内容を追加する
		/// </summary>
		private void AddReplacementValuesIntoList()
		{
			ColorReplacementListItemModel item = new ColorReplacementListItemModel();

			//リストに画面入力された内容を設定する
			item.IsFromColorReplace = false;
			item.InType = ColorType.SPOT;
			item.OriginalName = SpotName;
			Dictionary<ColorTypeIndex, double> InValues = new Dictionary<ColorTypeIndex, double>();
			// The entry's input values are the RGB channels of the current preview color, so a
			// typed spot gets the color just fetched.
			InValues.Add(ColorTypeIndex.CMY_COLOR_R, OriginalColor.R);
			InValues.Add(ColorTypeIndex.CMY_COLOR_G, OriginalColor.G);
			InValues.Add(ColorTypeIndex.CMY_COLOR_B, OriginalColor.B);
			item.InValues = InValues;
			item.InColorValues = OriginalColor;

			//1.入力チェック
			if (!this.ValidateProperty())
			{
				// The checks run in this order for a reason. On success the length check has
				// already appended SpotName to _listName, so it must come last, or a later
				// rejection would leave the buffer ahead of Replacements.
				return;
			}

			//2.独自チェック
			//・色情報の重複チェック
			if (Replacements.Where(e => e.InValue == item.InValue).FirstOrDefault() != null)
			{
				// 重複しているため登録できません。
				AsyncMessage.ShowWarningMessage(null, AsyncMessageButton.OK_BTN, "spTonerPlateReplaceSpot_notAdd_msg", new object[] { });
				return;
			}

			//・256以上の場合に、リストに表示されていないSPOT名がを削除
			if (!CheckOutputSpotChars())
			{
				return;
			}

			//リストに入力内容を設定
			Replacements.Add(item);

			//リストに追加した行をSelectedItemに設定
			SelectedItem = item;

			//既存設定内容の書き換え
			SetOutputResultChars();
		}

		private bool CheckOutputSpotChars()
		{
			if (!string.IsNullOrEmpty(this.SpotName))
			{
				switch (CheckSpTonerPlateReplaceName(this.SpotName))
				{
					case CHECK_RESULT.OK:
						return true;
					case CHECK_RESULT.MAXBYTELENGTH_ERR:
						AsyncMessage.ShowWarningMessage(null, AsyncMessageButton.OK_BTN, "spTonerPlateReplace_maxbyte_warning", new object[] { });
						return false;
					default:
						break;
				}
			}
			// A null or empty SpotName returns false without a message, so nothing is added.
			return false;
		}
		StringBuilder _listName = new StringBuilder("");
		/// <summary>
		/// Keeps _listName as the COMMA-joined names of Replacements plus the candidate. It returns
		/// MAXBYTELENGTH_ERR when that text is over 255 bytes in the server encoding. On the first
		/// call since a reset it copies in the existing names. Later calls add only COMMA and the
		/// candidate, relying on the buffer already matching the list.
		/// </summary>
		private CHECK_RESULT CheckSpTonerPlateReplaceName(string spotName)
		{
			CHECK_RESULT retValue = CHECK_RESULT.OK;
			Encoding encoding;
			try
			{
				// If reading the server encoding throws, UTF-8 is used instead. Byte counts depend
				// on the encoding; for example, a kana character takes 3 bytes in UTF-8.
				encoding = SystemConfiguration.Current.ServerEncoding;
			}
			catch (Exception)
			{
				encoding = Encoding.GetEncoding("utf-8");
			}
			StringBuilder checkName = new StringBuilder("");
			// Incremented on every check, including ones that fail, so only the first call after
			// construction or a deletion seeds the buffer from Replacements.
			addlistId++;
			// Example with ',' as COMMA: Replacements holds A and B on the first call, so
			// _listName becomes "A,B," and then "A,B,C" for candidate C. The next call, with D,
			// adds "," and gives "A,B,C,D".
			if (addlistId == 1 && Replacements.Count > 0)
			{
				foreach (var item in Replacements)
				{
					checkName.Append(item.OriginalName);
					checkName.Append(COMMA);
				}

				_listName.Append(checkName);
			}
			if (addlistId > 1 && Replacements.Count > 0)
			{
				_listName.Append(COMMA);
			}
			_listName.Append(spotName);
			// On overflow the buffer is rebuilt from Replacements alone and the candidate is
			// dropped. For example, on a later call the names A, B and C give "A,B,C,", and the
			// text before the last COMMA, "A,B,C", becomes _listName. An empty list empties the
			// buffer.
			if (encoding.GetByteCount(_listName.ToString()) > COLOR_VALUE_255)
			{
				if (Replacements.Count() > 0)
				{
					foreach (var item in Replacements)
					{
						checkName.Append(item.OriginalName);
						checkName.Append(COMMA);
					}
					string s = checkName.ToString();
					string result = s.Substring(0, s.LastIndexOf(COMMA));
					_listName = new StringBuilder(result);
				}
				else
				{
					_listName = new StringBuilder("");
				}
				retValue = CHECK_RESULT.MAXBYTELENGTH_ERR;
			}
			return retValue;
		}

		/// <summary>
		/// 色変換設定削除コマンド
		/// </summary>
		private RelayCommand<SpTonerPlateReplaceSpotEditVM> _deleteCommand;

		public RelayCommand<SpTonerPlateReplaceSpotEditVM> DeleteCommand
		{
			get { return _deleteCommand; }
		}

		public void DeleteExcute(object parameter)
		{
			DeleteSelectedReplacementItem();

			//既存設定内容の書き換え
			SetOutputResultChars();
		}

		public bool DeleteCanExcute(object parameter)
		{
			// Enablement follows the single SelectedItem, while DeleteSelectedReplacementItem
			// removes every entry in SelectedListItems.
			return (SelectedItem != null);
		}
		#endregion Commands

		#region PrivateMethodes

		/// <summary>
		/// 選択された色変換リストアイテムをList上から削除する
		/// </summary>
		private void DeleteSelectedReplacementItem()
		{
			// The loop walks SelectedListItems from the end and removes each non-null entry from
			// Replacements.
			for (int lop = SelectedListItems.Count - 1; lop >= 0; lop--)
			{
				ColorReplacementListItemModel item = (ColorReplacementListItemModel)SelectedListItems[lop];

				if (item != null)
				{
					Replacements.Remove(item);
				}
			}
			// Appends alone cannot take a name out of _listName. Clearing the buffer and zeroing
			// addlistId makes the next length check rebuild it from the remaining Replacements.
			_listName = new StringBuilder("");
			addlistId = 0;
		}

		private void InitValue()
		{
			OriginalColorCMYKList = new List<string>();
			OriginalColorCMYKList.Add(ZERO);
			OriginalColorCMYKList.Add(ZERO);
			OriginalColorCMYKList.Add(ZERO);
			OriginalColorCMYKList.Add(ZERO);

			SpotName = string.Empty;

			// A null property name raises a change for every binding at once.
			OnPropertyChanged(null);
		}

		/// <summary>
		/// 変換元の色をリセットする
		/// </summary>
		public void InitOriginalColor()
		{
			//ユーザー入力によってテキストボックスの初期化が行われた場合
			if (Iskeydown)
			{

				// If the color is already all zeros, the method returns early and raises no
				// notifications.
				if (OriginalColorCMYKList[0] == ZERO
					&& OriginalColorCMYKList[1] == ZERO
					&& OriginalColorCMYKList[2] == ZERO
					&& OriginalColorCMYKList[3] == ZERO)
				{
					return;
				}

				OriginalColorCMYKList = new List<string>();
				OriginalColorCMYKList.Add(ZERO);
				OriginalColorCMYKList.Add(ZERO);
				OriginalColorCMYKList.Add(ZERO);
				OriginalColorCMYKList.Add(ZERO);
				// OriginalColor is declared as depending only on SpotName, so it is raised here
				// explicitly after the CMYK list changes.
				OnPropertyChanged("OriginalColorCMYKList");
				OnPropertyChanged("OriginalColor");
			}
		}

		/// <summary>
		/// 色変換リストで選択したアイテムを変換元に表示するメソッド
		/// </summary>
		private void DisplayReplaceSetting(ColorReplacementListItemModel item)
		{
			if (item != null)
			{
				OriginalColorCMYKList = new List<string>();
				// The CMYK shown is derived from the item's stored RGB through RGB2CMYK, not taken
				// from the values fetched when the item was added.
				OriginalColorCMYKList = RGB2CMYK(item.InColorValues.R, item.InColorValues.G, item.InColorValues.B);
				SpotName = item.OriginalName;
				OnPropertyChanged(null);
			}
		}

		/// <summary>
		/// RGBからCMYK値の配列に変換して返す
		/// </summary>
		public List<string> RGB2CMYK(int red, int green, int blue)
		{
			List<string> ret = new List<string>();

			// Each channel is inverted into the range 0 to 1. For example, red 255, green 128 and
			// blue 0 give r = 0, g ≈ 0.498 and b = 1.
			double r = (COLOR_VALUE_255 - red) / 255.0;
			double g = (COLOR_VALUE_255 - green) / 255.0;
			double b = (COLOR_VALUE_255 - blue) / 255.0;

			// The smallest inverted channel becomes K. The other channels are then scaled by what
			// remains after K is removed.
			double min = Math.Min(r, Math.Min(g, b));

			// Pure black (all channels 0) makes min 1, which would divide by zero below. In that
			// case C, M and Y become 0 and K becomes 100.
			if (min == 1)
			{
				b = g = r = 0;
			}
			else
			{
				r = (r - min) / (1 - min);
				g = (g - min) / (1 - min);
				b = (b - min) / (1 - min);
			}

			// Continuing the example, min is 0, so the result is C "0", M "49.8039…", Y "100" and
			// K "0". Values are not rounded and are formatted with the current culture, so locales
			// with a decimal comma produce a comma.
			ret.Add((r * 100).ToString());
			ret.Add((g * 100).ToString());
			ret.Add((b * 100).ToString());
			ret.Add((min * 100).ToString());
			return ret;
		}

		/// <summary>
		/// 変換設定表示用文字列の設定
		/// </summary>
		private void SetOutputResultChars()
		{
			// OutputResultChars is rebuilt from scratch in list order. For example, the names A, B
			// and C give "A,B,C", or "A;B;C" in the semicolon locales, and an empty list gives an
			// empty string.
			StringBuilder res = new StringBuilder();

			foreach (ColorReplacementListItemModel item in Replacements)
			{
				if (res.Length != 0)
				{
					res.Append(COMMA);
				}

				res.Append(item.OriginalName);
			}

			this.OutputResultChars = res.ToString();
		}

		/// <summary>
		/// 入力チェック
		/// </summary>
		private bool ValidateProperty()
		{
			PropertyValidator validator = new PropertyValidator();

			//・使用不可文字チェック
			validator.ValidateProhibitCharacters(this.SpotName, DISABLETEXT, "SpTonerPlateReplaceSpotName_invalid");
			// SpotName is checked against the characters in DISABLETEXT. Only ValidationResult.OK
			// lets AddReplacementValuesIntoList continue.
			return validator.ShowResult() == ValidationResult.OK;
		}
		#endregion

		//スポット名取得メソッド
		private void GetSpotColorValue(Action<bool> callback)
		{
			// Looks up the CMYK of the typed SpotName using the preferences printer and color mode
			// plus the model's profile and intent. The callback reports whether the model's CMYK
			// list was filled. Each result branch below ends in one callback call, and that call
			// is what enables Add again.
			PropDict info = new PropDict();
			info.Add<string>("Print", AppSettings.Current.PreferencesPrinter);
			// PreferencesColorMode must be an integer string, because int.Parse throws otherwise.
			info.Add<int>("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));
			info.Add<string>("ProfileName", this._model.ProfileName);
			info.Add<string>("ProfileType", this._model.ProfileType);
			info.Add<int>("Intent", this._model.SpotColorCorrectionIntent);
			info.Set<string>("Name", this.SpotName);
			info.Add<bool>("IsSpotColor", false);
			ResourceProxy.GetTwoColorPressSimulationSpot(info, delegate(ResourceResult result, PropDict aryOrigin)
            {
                if (result == ResourceResult.OK)
                {
                    // Each component is appended only if the result contains it. The order C, M,
                    // Y, K matches the indices that OriginalColor reads.
                    if (aryOrigin.Length > 0)
                    {
                        this.Model.OriginalColorCMYKList.Clear();
                        if (aryOrigin.Contains("SpotColorC"))
                        {
                            this.Model.OriginalColorCMYKList.Add(aryOrigin.Get<double>("SpotColorC").ToString());
                        }
                        if (aryOrigin.Contains("SpotColorM"))
                        {
                            this.Model.OriginalColorCMYKList.Add(aryOrigin.Get<double>("SpotColorM").ToString());
                        }
                        if (aryOrigin.Contains("SpotColorY"))
                        {
                            this.Model.OriginalColorCMYKList.Add(aryOrigin.Get<double>("SpotColorY").ToString());
                        }
                        if (aryOrigin.Contains("SpotColorK"))
                        {
                            this.Model.OriginalColorCMYKList.Add(aryOrigin.Get<double>("SpotColorK").ToString());
                        }
                    }
                    else
                    {
                        // An OK result with no entries is treated as the color 0, 0, 0, 0.
                        this.Model.OriginalColorCMYKList.Clear();
                        this.Model.OriginalColorCMYKList.Add("0");
                        this.Model.OriginalColorCMYKList.Add("0");
                        this.Model.OriginalColorCMYKList.Add("0");
                        this.Model.OriginalColorCMYKList.Add("0");
                    }
                    callback(true);
                }
                else
                {
                    // For this result the user is asked about the profile preference. On Yes, the
                    // stored preference becomes "DEFAULT" and the lookup is retried once with an
                    // empty profile name and type.
                    if (result == ResourceResult.E_PPSP_RSCMGR_GET_ICC_PATH)
                    {
                        Logger.Error("GetTwoColorPressSimulationSpot failed by Other from {0}", new object[] { result });
                        AsyncMessage.ShowWarningMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                        {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                AppSettings.Current.PreferencesProfileText = string.Empty;
                                AppSettings.Current.PreferencesProfileValue = "DEFAULT";
                                info.Set<string>("ProfileType", string.Empty);
                                info.Set<string>("ProfileName", string.Empty);
                                // A failed retry or a "No" answer reports false to the callback,
                                // so Add is enabled again.
                                ResourceProxy.GetTwoColorPressSimulationSpot(info, delegate(ResourceResult ret, PropDict dit)
                                {
                                    if (ret == ResourceResult.OK)
                                    {
                                        if (dit.Length > 0)
                                        {
                                            this.Model.OriginalColorCMYKList.Clear();
                                            if (dit.Contains("SpotColorC"))
                                            {
                                                this.Model.OriginalColorCMYKList.Add(dit.Get<double>("SpotColorC").ToString());
                                            }
                                            if (dit.Contains("SpotColorM"))
                                            {
                                                this.Model.OriginalColorCMYKList.Add(dit.Get<double>("SpotColorM").ToString());
                                            }
                                            if (dit.Contains("SpotColorY"))
                                            {
                                                this.Model.OriginalColorCMYKList.Add(dit.Get<double>("SpotColorY").ToString());
                                            }
                                            if (dit.Contains("SpotColorK"))
                                            {
                                                this.Model.OriginalColorCMYKList.Add(dit.Get<double>("SpotColorK").ToString());
                                            }
                                        }
                                        else
                                        {
                                            this.Model.OriginalColorCMYKList.Clear();
                                            this.Model.OriginalColorCMYKList.Add("0");
                                            this.Model.OriginalColorCMYKList.Add("0");
                                            this.Model.OriginalColorCMYKList.Add("0");
                                            this.Model.OriginalColorCMYKList.Add("0");
                                        }
                                        callback(true);
                                    }
                                    else
                                    {
                                        callback(false);
                                    }
                                });
                            }
                            else
                            {
                                callback(false);
                            }
                        }, 1, "spotColor_preference_notExist_error", new object[0]);
                    }
                    else
                    {
                        // Any other failure logs the result, shows a generic service error and
                        // reports false.
                        Logger.Error("GetTwoColorPressSimulationSpot failed by Other from {0}", new object[] { result });
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error", new object[0]);
                        callback(false);
                    }
                }
            });
		}
	}
}
