/*
 * Drives a dialog that builds a list of spot-colour replacements, each mapping an input spot
 * colour, picked or typed by name, to an output that is either another spot colour or a CMYK mix.
 * The user sets the input and output, both previewed as colours, then adds the pair to
 * Replacements. After each add, overwrite or delete, the list is flattened into the
 * OutputResultChars string. Selecting a list row copies its stored values back into the editor
 * fields through DisplayReplaceSetting. Most state lives on the model; the view model keeps the
 * selection and the commands, and re-raises the model's change events for the view.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Media;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Spot色(プリンター出力カラー):ViewModel
    /// </summary>
    public class SpotColorPrintSimulationDialogVM : PropsDialogViewModel<SpotColorPrintSimulationDialogModel>
    {
        /// <summary>
        /// CMYK最大値
        /// </summary>
        private const int CMYK_MAX = 100;

        /// <summary>
        /// CMYK最小値 
        /// </summary>
        private const int CMYK_MIN = 0;

        /// <summary>
        /// 色値
        /// </summary>
        private const int COLOR_VALUE_255 = 255;

        /// <summary>
        /// 括弧(開き)
        /// </summary>
        private const string RIGHT_BRACKET = "(";

        /// <summary>
        /// 括弧(閉じ)
        /// </summary>
        private const string LEFT_BRACKET = ")";

        /// <summary>
        /// カンマ
        /// </summary>
        private const char COMMA = ',';

        /// <summary>
        /// イコール
        /// </summary>
        private const string EQUAL = "=";

        /// <summary>
        /// ゼロ
        /// </summary>
        private const string ZERO = "0";

        /// <summary>
        /// モデルデータ
        /// </summary>
        private SpotColorPrintSimulationDialogModel _model = null;

        /// <summary>
        /// 色置き換え情報リスト選択アイテム
        /// </summary>
        private ColorReplacementListItemModel _selectedItem = null;

        /// <summary>
        /// 色置き換え情報リスト選択アイテム(複数行)
        /// </summary>
        private IList _selectedListItems = null;

        /// <summary>
        /// 色置き換え情報リスト選択アイテム数
        /// </summary>
        private int _selectedItemsCount;

        /// <summary>
        /// 選択ボタンコマンド
        /// </summary>
        private RelayCommand<SpotColorPrintSimulationDialogVM> _selectCommand;

        /// <summary>
        /// 入力詳細の選択ボタンコマンド
        /// </summary>
        private RelayCommand<SpotColorPrintSimulationDialogVM> _originalSelectCommand;

        /// <summary>
        /// リストに追加するコマンド
        /// </summary>
        private RelayCommand<SpotColorPrintSimulationDialogVM> _addIntoListCommand;

        /// <summary>
        /// 削除ボタンコマンド
        /// </summary>
        private RelayCommand<SpotColorPrintSimulationDialogVM> _deleteCommand;

        /// <summary>
        /// 入力：見本名
        /// </summary>
        public string OriginalColorName
        {
            get
            {
                return Model.OriginalColorName;
            }

            set
            {
                Model.OriginalColorName = value;
            }
        }

        /// <summary>
        /// 入力色
        /// </summary>
        [DependentProperty("OriginalColorName")]
        public Color OriginalColor
        {
            // The input preview is built from entries 0 to 3 of _originalColorCMYKList, so that
            // list must hold at least four values; InitValue, DisplayReplaceSetting and
            // OriginalSelectExecute are the places in this class that fill it.
            get
            {
                // In local data mode there is no picked preview colour, so the swatch is white,
                // and AddReplacementValuesIntoList then stores white as the item's input colour as
                // well.
                if (_model.IsLocalDataMode)
                {
                    return Colors.White;
                }
                return Model.GetColorValue(Model._originalColorCMYKList[0], Model._originalColorCMYKList[1], Model._originalColorCMYKList[2], Model._originalColorCMYKList[3]);
            }
        }

        /// <summary>
        /// 出力：出力色
        /// </summary>
        public string OutType
        {
            get
            {
                return Model.OutType;
            }

            // SelectCanExecute reads OutType, so the Select command is told to re-query its
            // enabled state after every change of output type.
            set
            {
                Model.OutType = value;
                SelectCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// 出力CMYK入力可能判定
        /// </summary>
        [DependentProperty("OutType")]
        public bool OutCmykEnability
        {
            // OutType holds a ColorType as the string of its GetHashCode() value, while
            // AddReplacementValuesIntoList turns it back with int.Parse and a cast to ColorType,
            // so both forms must stay in step; the CMYK inputs are enabled only when the string
            // matches CMYK, the spot inputs below only when it matches Spot.
            get
            {
                return OutType.Equals(ColorType.CMYK.GetHashCode().ToString());
            }
        }

        /// <summary>
        /// 出力Spot入力可能判定
        /// </summary>
        [DependentProperty("OutType")]
        public bool OutSpotEnability
        {
            get
            {
                return OutType.Equals(ColorType.Spot.GetHashCode().ToString());
            }
        }

        /// <summary>
        /// CMYK最大値
        /// </summary>
        public int CmykMax
        {
            // Exposes the 0 to 100 percentage range to the view's CMYK inputs; the OutC to OutK
            // setters below pass values straight to the model.
            get
            {
                return CMYK_MAX;
            }
        }

        /// <summary>
        /// CMYK最小値
        /// </summary>
        public int CmykMin
        {
            get
            {
                return CMYK_MIN;
            }
        }

        /// <summary>
        /// Cyan
        /// </summary>
        public int OutC
        {
            // OutC to OutK are whole-number percentages kept on the model; they drive OutColor
            // only when the output type is not Spot, and are copied into an item's OutValues only
            // for CMYK output.
            get
            {
                return Model.OutC;
            }

            set
            {
                Model.OutC = value;
            }
        }

        /// <summary>
        /// Magenta
        /// </summary>
        public int OutM
        {
            get
            {
                return Model.OutM;
            }

            set
            {
                Model.OutM = value;
            }
        }

        /// <summary>
        /// Yellow
        /// </summary>
        public int OutY
        {
            get
            {
                return Model.OutY;
            }

            set
            {
                Model.OutY = value;
            }
        }

        /// <summary>
        /// Black
        /// </summary>
        public int OutK
        {
            get
            {
                return Model.OutK;
            }

            set
            {
                Model.OutK = value;
            }
        }

        /// <summary>
        /// Spot名
        /// </summary>
        public string SpotName
        {
            get
            {
                return Model.SpotName;
            }

            set
            {
                Model.SpotName = value;
            }
        }

        /// <summary>
        /// Spot名入力欄
        /// </summary>
        [DependentProperty("OutType")]
        public bool IsSpotNameReadOnly
        {
            // The output spot name can be typed only for Spot output in local data mode: Spot with
            // local mode gives false, so the field is editable, while CMYK output or non-local
            // mode gives true, and in non-local mode the name comes from the Select dialog.
            get
            {
                return !OutType.Equals(ColorType.Spot.GetHashCode().ToString()) || !_model.IsLocalDataMode;
            }
        }

        /// <summary>
        /// Spot名入力欄
        /// </summary>
        public bool IsOriginalSpotNameReadOnly
        {
            // The input name is editable only in local data mode; otherwise it is set by
            // OriginalSelectExecute.
            get
            {
                return !_model.IsLocalDataMode;
            }
        }

        /// <summary>
        /// 出力色
        /// </summary>
        [DependentProperty("OutType")]
        [DependentProperty("OutC")]
        [DependentProperty("OutM")]
        [DependentProperty("OutY")]
        [DependentProperty("OutK")]
        [DependentProperty("SpotName")]
        public Color OutColor
        {
            // For Spot output the preview is the model's conversion of _colorCMYKList, filled from
            // the picked spot's preview colour, or white in local data mode; for any other output
            // type the OutC to OutK percentages are converted here by GetColorValue.
            get
            {
                if (OutType.Equals(ColorType.Spot.GetHashCode().ToString()))
                {
                    if (_model.IsLocalDataMode)
                    {
                        return Colors.White;
                    }
                    return Model.GetColorValue(Model._colorCMYKList[0], Model._colorCMYKList[1], Model._colorCMYKList[2], Model._colorCMYKList[3]);
                }
                else
                {
                    return GetColorValue();
                }
            }
        }

        /// <summary>
        /// 色修正設定
        /// </summary>
        public Visibility IsNewVisible
        {
            // Both of these panels are always collapsed in this dialog.
            get
            {
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        ///  色修正設定
        /// </summary>
        public Visibility IsEditVisible
        {
            get
            {
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 色置き換え情報リスト
        /// </summary>
        public ObservableCollection<ColorReplacementListItemModel> Replacements
        {
            // This is the model's collection; every add, overwrite and delete in this class
            // changes it in place, and SetOutputResultChars reads it in its current order.
            get
            {
                return Model.Replacements;
            }
            set
            {
                Model.Replacements = value;
            }
        }

        /// <summary>
        /// 色置き換え情報リスト選択アイテム
        /// </summary>
        public ColorReplacementListItemModel SelectedItem
        {
            get
            {
                return _selectedItem;
            }

            // Selecting a row loads its values back into the editor through DisplayReplaceSetting
            // and re-queries the delete command, whose CanExecute depends on this selection; a
            // null selection leaves the editor fields as they were.
            set
            {
                _selectedItem = value;
                OnPropertyChanged("SelectedItem");
                DisplayReplaceSetting(value);
                DeleteCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// 色置き換え情報リスト選択アイテム(複数行)
        /// </summary>
        public IList SelectedListItems
        {
            get
            {
                return _selectedListItems;
            }

            set
            {
                // Assigning the same list reference again is ignored, and no change notification
                // is raised in either case.
                if (value == _selectedListItems)
                {
                    return;
                }
                _selectedListItems = value;
            }
        }

        /// <summary>
        /// 色置き換え情報リスト選択アイテム数
        /// </summary>
        public int SelectedItemsCount
        {
            get
            {
                return _selectedItemsCount;
            }

            // Only a real change of the count raises the notification and re-queries the delete
            // command.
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
        /// 色の置き換え結果文字列
        /// </summary>
        private string _outputResultChars = string.Empty;

        /// <summary>
        /// 色の置き換え結果文字列を取得または設定する。
        /// </summary>
        public string OutputResultChars
        {
            // Reads and writes the model's copy of the flattened string that SetOutputResultChars
            // builds.
            get
            {
                return Model.OutputResultChars;
            }

            set
            {
                Model.OutputResultChars = value;
            }
        }

        /// <summary>
        /// 選択ボタン
        /// </summary>
        public Visibility IsSelectBtnVisible
        {
            // In local data mode the Select buttons are collapsed and names are typed instead,
            // which matches the read-only rules for the name fields above.
            get
            {
                if (_model.IsLocalDataMode)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }



        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">モデルデータ</param>
        public SpotColorPrintSimulationDialogVM(SpotColorPrintSimulationDialogModel model)
            : base(model)
        {
            // Keeps a typed reference to the model, read for IsLocalDataMode and IsFromPage.
            this._model = model;
            // Model property changes are re-raised on this view model under the same name through
            // ModelPropertyChanged, so bindings to wrapper properties such as OutType or SpotName
            // refresh when the model changes.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += ModelPropertyChanged;

            // The commands are created after the model hookup; each pairs an execute method with
            // the CanExecute method defined below.
            this._originalSelectCommand = new RelayCommand<SpotColorPrintSimulationDialogVM>(OriginalSelectExecute, OriginalSelectCanExecute);
            this._selectCommand = new RelayCommand<SpotColorPrintSimulationDialogVM>(SelectExecute, SelectCanExecute);
            this._addIntoListCommand = new RelayCommand<SpotColorPrintSimulationDialogVM>(AddIntoListExecute, AddIntoListCanExecute);
            this._deleteCommand = new RelayCommand<SpotColorPrintSimulationDialogVM>(DeleteExcute, DeleteCanExcute);
        }

        /// <summary>
        /// モデルのプロパティ変更
        /// </summary>
        /// <param name="sender">モデロ</param>
        /// <param name="e">遷移</param>
        private void ModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// プロパティ初期設定
        /// </summary>
        private void InitValue()
        {
            // initialize input value
            Model._originalColorCMYKList = new List<string>();
            // Four zero entries keep the indexes 0 to 3 that OriginalColor reads valid after a
            // reset.
            Model._originalColorCMYKList.Add("0");
            Model._originalColorCMYKList.Add("0");
            Model._originalColorCMYKList.Add("0");
            Model._originalColorCMYKList.Add("0");
            OriginalColorName = string.Empty;

            // initialize output value
            Model._colorCMYKList = new List<string>();
            // The output list gets the same four zeros, because OutColor reads entries 0 to 3 for
            // Spot output.
            Model._colorCMYKList.Add("0");
            Model._colorCMYKList.Add("0");
            Model._colorCMYKList.Add("0");
            Model._colorCMYKList.Add("0");

            // initialize selected tab char
            OutType = ColorType.Spot.GetHashCode().ToString();

            // initialize CMYK Out value    
            OutC = OutM = OutY = OutK = 0;

            // initialize Spot Out value
            SpotName = string.Empty;
            // A null property name is the INotifyPropertyChanged convention for all properties
            // changed, so every binding refreshes after the reset.
            OnPropertyChanged((string)null);
        }

        /// <summary>
        /// プレビュー領域にRGBカラー表示設定
        /// </summary>
        /// <returns>RGBカラー</returns>
        private Color GetColorValue()
        {
            // Converts the integer CMYK percentages to RGB with ColorUtils.CMYKtoRGB and returns a
            // fully opaque colour; alpha has to be set because a default Color has every channel,
            // alpha included, at zero and would render transparent.
            Color color = new Color();
            int red = 0;
            int green = 0;
            int blue = 0;
            ColorUtils.CMYKtoRGB(this.OutC, this.OutM, this.OutY, this.OutK, out red, out green, out blue);
            color.A = (byte)COLOR_VALUE_255;
            color.R = (byte)red;
            color.G = (byte)green;
            color.B = (byte)blue;

            return color; 
        }

        /// <summary>
        /// リストに色情報追加
        /// </summary>
        private void AddReplacementValuesIntoList()
        {
            // Builds an item from the editor's current state; the input side is always a spot
            // colour named by OriginalColorName, carrying its preview RGB.
            var newItem = new ColorReplacementListItemModel();

            newItem.IsFromColorReplace = false;

            // from originalColor
            newItem.InType = ColorType.Spot;
            newItem.OriginalName = OriginalColorName;
            Dictionary<ColorTypeIndex, double> inValueDictionary = new Dictionary<ColorTypeIndex, double>();
            // Each OriginalColor read recomputes the colour from the model, so these reads agree
            // as long as nothing changes in between.
            inValueDictionary.Add(ColorTypeIndex.r, OriginalColor.R);
            inValueDictionary.Add(ColorTypeIndex.g, OriginalColor.G);
            inValueDictionary.Add(ColorTypeIndex.b, OriginalColor.B);
            newItem.InValues = inValueDictionary;
            newItem.InColorValues = OriginalColor;

            // from outColor
            newItem.OutType = (ColorType)int.Parse(OutType);
            // CMYK output stores the four percentages as OutValues and Spot output stores only the
            // name; any other OutType value sets neither.
            if (OutType.Equals(ColorType.CMYK.GetHashCode().ToString()))
            {
                Dictionary<ColorTypeIndex, double> outValueDictionary = new Dictionary<ColorTypeIndex, double>();
                outValueDictionary.Add(ColorTypeIndex.c, OutC);
                outValueDictionary.Add(ColorTypeIndex.m, OutM);
                outValueDictionary.Add(ColorTypeIndex.y, OutY);
                outValueDictionary.Add(ColorTypeIndex.k, OutK);
                newItem.OutValues = outValueDictionary;
            }
            else if (OutType.Equals(ColorType.Spot.GetHashCode().ToString()))
            {
                // A Spot output without a name shows an error and returns before the list or the
                // output string changes.
                if (string.IsNullOrEmpty(SpotName))
                {
                    AsyncMessage.ShowErrorMessage(null, "colorReplace_not_select_spotColor");
                    return;
                }

                newItem.SpotName = SpotName;
            }

            // The output preview is stored as a colour, and DisplayReplaceSetting later rebuilds
            // the spot CMYK list from its RGB with RGB2CMYK.
            newItem.OutColorValues = OutColor;

            if (newItem != null)
            {
                int indexItem = 0;
                bool isExists = false;
                // This add path keeps entries unique by OriginalName, using case-sensitive string
                // equality; the loop stops at the first match, which leaves indexItem at that
                // entry's position for the overwrite below.
                foreach (var item in Replacements)
                {
                    if (newItem.OriginalName.Equals(item.OriginalName))
                    {
                        isExists = true;
                        break;
                    }

                    indexItem++;
                }

                if (isExists)
                {
                    // The overwrite happens only if the user answers YES to the asynchronous
                    // prompt, and it uses indexItem as captured when the prompt was shown.
                    AsyncMessage.ShowMessageQuestion((object sender, AsyncMessageNotifyEventArgs e) =>
                    {
                        if (e.result == AsyncMessageResult.YES)
                        {
                            // Replacing by index keeps the entry's position in the list; selecting
                            // it reloads the editor, and then the output string is rebuilt.
                            Replacements[indexItem] = newItem;
                            SelectedItem = newItem;
                            SetOutputResultChars();
                        }
                    }, "colorReplace_overwrite");
                }
                else
                {
                    // A new name goes to the end of the list and becomes the selection before the
                    // output string is rebuilt.
                    AddReplacementItemToList(newItem);
                    SetOutputResultChars();
                }
            }
        }

        /// <summary>
        /// 色置き換え情報リストにアイテムを追加する
        /// </summary>
        /// <param name="item">色置き換え情報リストアイテム</param>
        private void AddReplacementItemToList(ColorReplacementListItemModel item)
        {
            // The item is added before it is selected, so DisplayReplaceSetting runs on an item
            // that is already in the list.
            AddDataToCollection(item);
            SelectedItem = item;
        }

        /// <summary>
        /// 色置き換え設定を色置き換え情報リストに追加する
        /// </summary>     
        /// <param name="item">色置き換え情報リストアイテム</param>
        private void AddDataToCollection(ColorReplacementListItemModel item)
        {
            if (item != null)
            {
                Replacements.Add(item);
            }
        }

        /// <summary>
        /// 置き換え結果文字列を設定する
        /// </summary>
        private void SetOutputResultChars()
        {
            // "色1,色2=spot名,色3=(={0}%,{1}%,{2}%,{3}%)"
            StringBuilder replacementChars = new StringBuilder();
            // Flattens the list in order, comma-separated. For example, entry A with Spot output
            // S1 followed by entry B with CMYK output 10, 20, 30, 40 gives "A=S1,B==" followed by
            // the C, M, Y and K plate labels from JobPropertyStrings, each followed by its value;
            // an entry whose InValue equals its OutValue adds only its name.
            foreach (ColorReplacementListItemModel item in Replacements)
            {
                // ','
                if (replacementChars.Length != 0)
                {
                    replacementChars.Append(",");
                }

                if (item.InValue.Equals(item.OutValue))
                {
                    // 色1
                    replacementChars.Append(item.OriginalName);
                }
                else
                {
                    if (item.OutType == ColorType.Spot)
                    {
                        // Spot名
                        // 色3=Spot名
                        replacementChars.Append(item.OriginalName);
                        replacementChars.Append("=");
                        replacementChars.Append(item.SpotName);
                    }
                    else if (item.OutType == ColorType.CMYK)
                    {
                        // ={0}%,{1}%,{2}%,{3}%
                        // 色2=(={0}%,{1}%,{2}%,{3}%)
                        replacementChars.Append(item.OriginalName);
                        replacementChars.Append("=");
                        replacementChars.Append("=");
                        replacementChars.Append(JobPropertyStrings.WithSpecifiedPlates_C);
                        replacementChars.Append(item.OutValues[ColorTypeIndex.c]);
                        replacementChars.Append(JobPropertyStrings.WithSpecifiedPlates_M);
                        replacementChars.Append(item.OutValues[ColorTypeIndex.m]);
                        replacementChars.Append(JobPropertyStrings.WithSpecifiedPlates_Y);
                        replacementChars.Append(item.OutValues[ColorTypeIndex.y]);
                        replacementChars.Append(JobPropertyStrings.WithSpecifiedPlates_K);
                        replacementChars.Append(item.OutValues[ColorTypeIndex.k]);
                    }
                }
            }

            // Writing through OutputResultChars stores the string on the model.
            OutputResultChars = replacementChars.ToString();
        }

        /// <summary>
        /// 色置き換え情報リスト選択アイテムを削除する
        /// </summary>
        private void DeleteSelectedReplacementItem()
        {
            // Walks from the last index down, so that if removing an entry from Replacements also
            // removes it from SelectedListItems, the indexes still to be visited stay valid; every
            // element must be a ColorReplacementListItemModel, or the cast throws.
            for (int i = SelectedListItems.Count - 1; i >= 0; i--)
            {
                var item = (ColorReplacementListItemModel)SelectedListItems[i];
                DeleteReplacementItem(item);
            }
        }

        /// <summary>
        /// 色置き換え情報リストアイテムから削除する
        /// </summary>
        /// <param name="item">色置き換え情報リストアイテム</param>
        private void DeleteReplacementItem(ColorReplacementListItemModel item)
        {
            if (item != null)
            {
                DeleteItemData(item);
            }
        }

        /// <summary>
        /// 色置き換え情報リストから削除する
        /// </summary>
        /// <param name="item">色置き換え情報リストアイテム</param>
        private void DeleteItemData(ColorReplacementListItemModel item)
        {
            Replacements.Remove(item);
        }

        /// <summary>
        /// チェックされるアイテムを基づいて色置き換え表示設定
        /// </summary>
        /// <param name="item">色置き換え情報リストアイテム</param>
        private void DisplayReplaceSetting(ColorReplacementListItemModel item)
        {
            // A null item, as when the selection is cleared, leaves every editor field untouched.
            if (item != null)
            {
                Model._originalColorCMYKList = new List<string>();
                // The input side of an item is kept only as RGB, so its CMYK list is rebuilt from
                // those values; see RGB2CMYK for worked numbers.
                Model._originalColorCMYKList = RGB2CMYK(item.InColorValues.R, item.InColorValues.G, item.InColorValues.B);

                // input value
                OriginalColorName = item.OriginalName;

                // output value
                int outType = (int)item.OutType;
                // OutType is rebuilt as the number string of the item's enum value.
                OutType = outType.ToString();
                if (item.OutType == ColorType.CMYK)
                {
                    Model._colorCMYKList = new List<string>();
                    Model._colorCMYKList.Add(item.OutValues[ColorTypeIndex.c].ToString());
                    Model._colorCMYKList.Add(item.OutValues[ColorTypeIndex.m].ToString());
                    Model._colorCMYKList.Add(item.OutValues[ColorTypeIndex.y].ToString());
                    Model._colorCMYKList.Add(item.OutValues[ColorTypeIndex.k].ToString());
                    // The stored doubles are truncated to whole percentages for the editor fields,
                    // while the _colorCMYKList copy above keeps their full string form.
                    OutC = (int)item.OutValues[ColorTypeIndex.c];
                    OutM = (int)item.OutValues[ColorTypeIndex.m];
                    OutY = (int)item.OutValues[ColorTypeIndex.y];
                    OutK = (int)item.OutValues[ColorTypeIndex.k];
                    SpotName = string.Empty;                    
                }
                else if (item.OutType == ColorType.Spot)
                {
                    // Spot output clears the CMYK fields and rebuilds the spot preview list from
                    // the RGB of OutColorValues; an item added in local data mode stored white
                    // there, which gives four zeros.
                    OutC = OutM = OutY = OutK = 0;
                    Model._colorCMYKList = new List<string>();
                    Model._colorCMYKList = RGB2CMYK(item.OutColorValues.R, item.OutColorValues.G, item.OutColorValues.B);
                    SpotName = item.SpotName;
                }

                // All properties are announced together after the bulk update.
                OnPropertyChanged((string)null);
            }
        }

        /// <summary>
        /// RGBをCMYKに変換する
        /// </summary>
        /// <param name="red">R値</param>
        /// <param name="green">G値</param>
        /// <param name="blue">B値</param>
        /// <returns>CMYK値</returns>
        public List<string> RGB2CMYK(int red, int green, int blue)
        {
            // Converts 0 to 255 RGB into four CMYK percentage strings, with K taken as the
            // smallest of the three inverted fractions. For example, pure red (255,0,0) gives c=0,
            // m=1, y=1 and k=0, which becomes "0","100","100","0"; white (255,255,255) gives all
            // four as "0".
            List<string> cmyk = new List<string>();
            double c = (COLOR_VALUE_255 - red) / 255.0;
            double m = (COLOR_VALUE_255 - green) / 255.0;
            double y = (COLOR_VALUE_255 - blue) / 255.0;
            double w = Math.Min(c, Math.Min(m, y));

            // Black (0,0,0) makes w equal to 1 and 1 - w zero, so C, M and Y are set to zero
            // directly instead of being divided; the result is "0","0","0","100".
            if (w == 1)
            {
                c = m = y = 0;
            }
            else
            {
                c = (c - w) / (1 - w);
                m = (m - w) / (1 - w);
                y = (y - w) / (1 - w);
            }

            // Values are converted with the default double formatting, so fractions are kept; mid
            // grey (128,128,128) gives C, M and Y of 0 and K of about 49.8.
            cmyk.Add((c * CMYK_MAX).ToString());
            cmyk.Add((m * CMYK_MAX).ToString());
            cmyk.Add((y * CMYK_MAX).ToString());
            cmyk.Add((w * CMYK_MAX).ToString());
            return cmyk;
        }


        #region ICommand

        /// <summary>
        /// 選択ボタンコマンド
        /// </summary>
        public RelayCommand<SpotColorPrintSimulationDialogVM> SelectCommand
        {
            get
            {
                return _selectCommand;
            }
        }

        /// <summary>
        /// 入力詳細の選択ボタンコマンド
        /// </summary>
        public RelayCommand<SpotColorPrintSimulationDialogVM> OriginalSelectCommand
        {
            get
            {
                return _originalSelectCommand;
            }
        }

        /// <summary>
        /// リストに追加するコマンド
        /// </summary>
        public RelayCommand<SpotColorPrintSimulationDialogVM> AddIntoListCommand
        {
            get
            {
                return _addIntoListCommand;
            }
        }

        /// <summary>
        /// 削除ボタンコマンド
        /// </summary>
        public RelayCommand<SpotColorPrintSimulationDialogVM> DeleteCommand
        {
            get
            {
                return _deleteCommand;
            }
        }

        /// <summary>
        /// コマンド選択押下時
        /// </summary>
        /// <param name="parameter">使用しない</param>
        public void SelectExecute(object parameter)
        {
            // Picks the output spot colour from the selection dialog and passes the current
            // SpotName into it.
            ColorReplaceSelectSpotFactory colorReplaceSelectDialog = new ColorReplaceSelectSpotFactory(_model.IsLocalDataMode, _model.IsFromPage, true);
            colorReplaceSelectDialog.ShowDialog((result, dict) =>
            {
                // 選択肢ダイアログではOKした場合のみ値をセットするので、dictで条件を判定
                if (dict != null)
                {
                    string selectedSpotPreviewColor = ((PropDict)dict).Get<string>("PreviewColor");
                    // PreviewColor is a bracketed, comma-separated list: "(10,20,30,40)" loses its
                    // brackets and splits into the four strings that OutColor reads. The list is
                    // replaced before SpotName is set, so an OutColor refresh caused by the name
                    // change reads the new values.
                    Model._colorCMYKList = selectedSpotPreviewColor.Replace("(", string.Empty).Replace(")", string.Empty).Split(',').ToList();
                    SpotName = ((PropDict)dict).Get<string>("SpotName");
                }
            }, SpotName);
        }

        /// <summary>
        /// コマンド選択押下時
        /// </summary>
        /// <param name="parameter">使用しない</param>
        public void OriginalSelectExecute(object parameter)
        {
            ColorReplaceSelectSpotFactory colorReplaceSelectDialog = new ColorReplaceSelectSpotFactory(_model.IsLocalDataMode, _model.IsFromPage, true);
            colorReplaceSelectDialog.ShowDialog((result, dict) =>
            {
                // 選択肢ダイアログではOKした場合のみ値をセットするので、dictで条件を判定
                if (dict != null)
                {
                    string selectedSpotPreviewColor = ((PropDict)dict).Get<string>("PreviewColor");
                    // Parses PreviewColor the same way as SelectExecute, but fills the input list
                    // that OriginalColor reads; the list is replaced before OriginalColorName,
                    // which OriginalColor depends on.
                    Model._originalColorCMYKList = selectedSpotPreviewColor.Replace("(", string.Empty).Replace(")", string.Empty).Split(',').ToList();
                    OriginalColorName = ((PropDict)dict).Get<string>("SpotName");
                }
            }, OriginalColorName);
        }

        /// <summary>
        /// 選択ボタン選択可能判定
        /// </summary>
        /// <param name="parameter">使用しない</param>
        /// <returns>選択ボタン選択可能判定結果</returns>
        public bool SelectCanExecute(object parameter)
        {
            // Only Spot output has a spot colour to pick; the OutType setter re-queries this
            // check.
            return OutType.Equals(ColorType.Spot.GetHashCode().ToString());
        }

        /// <summary>
        /// 入力詳細の選択ボタン選択可能判定
        /// </summary>
        /// <param name="parameter">使用しない</param>
        /// <returns>入力詳細の選択ボタン選択可能判定結果</returns>
        public bool OriginalSelectCanExecute(object parameter)
        {
            // Picking the input colour is always allowed.
            return true;
        }

        /// <summary>
        /// コマンド「リストに追加」押下時
        /// </summary>
        /// <param name="parameter">使用しない</param>
        public void AddIntoListExecute(object parameter)
        {
            // Name checks and duplicate handling happen inside AddReplacementValuesIntoList, so
            // this command itself is always enabled.
            AddReplacementValuesIntoList();
        }

        /// <summary>
        /// コマンド「リストに追加」選択可能判定
        /// </summary>
        /// <param name="parameter">使用しない</param>
        /// <returns>コマンド「リストに追加」選択可能判定結果</returns>
        public bool AddIntoListCanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// コマンド「削除」押下時
        /// </summary>
        /// <param name="parameter">使用しない</param>
        public void DeleteExcute(object parameter)
        {
            // Nothing happens unless the user answers YES; then the selected rows are removed,
            // InitValue resets the editor, the output string is rebuilt from the remaining
            // entries, and the model's Load is called with an empty completion callback.
            AsyncMessage.ShowMessageQuestion((object sender, AsyncMessageNotifyEventArgs e) => 
            {
                if (e.result == AsyncMessageResult.YES)
                {
                    DeleteSelectedReplacementItem();
                    InitValue();
                    SetOutputResultChars();
                    Model.Load(completed => { });
                }
            }, "colorReplaceProp_delete");
        }

        /// <summary>
        /// コマンド「削除」選択可能判定
        /// </summary>
        /// <param name="parameter">使用しない</param>
        /// <returns>コマンド「削除」の選択可能判定結果</returns>
        public bool DeleteCanExcute(object parameter)
        {
            // Enabled whenever SelectedItem is set, while the delete itself removes every entry in
            // SelectedListItems.
            return SelectedItem != null;
        }
        #endregion
    }
}
