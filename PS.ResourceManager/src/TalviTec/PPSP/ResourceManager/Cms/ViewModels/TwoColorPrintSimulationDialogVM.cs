/*
 * Drives a dialog that sets one output colour, either a spot colour chosen by name or a CMYK mix,
 * and shows a preview of it. The values live on the model; the view model wraps them, re-raises
 * the model's change events, and works out the preview colour and the enabled, read-only and
 * visibility flags from OutType and the local data mode. The Select command opens the
 * spot-selection dialog and writes the picked spot's name and preview CMYK list back to the model.
 */
using System.Linq;
using System.Windows;
using System.Windows.Media;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
   /// <summary>
   /// 指定色をダブルトーン印刷.ViewModel
   /// </summary>
    public class TwoColorPrintSimulationDialogVM : PropsDialogViewModel<TwoColorPrintSimulationDialogModel>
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
        /// モデルデータ
        /// </summary>
        private TwoColorPrintSimulationDialogModel _model;
    
        /// <summary>
        /// 選択ボタンコマンド
        /// </summary>
        private RelayCommand<TwoColorPrintSimulationDialogVM> _selectCommand;

        /// <summary>
        /// 出力：出力色
        /// </summary>
        public string OutType
        {
            get
            {
                return Model.OutType;
            }

            // SelectCanExecute reads OutType, so the Select command is re-queried after every
            // change.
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
            // OutType stores a ColorType as the string of its GetHashCode() value; the CMYK inputs
            // are enabled only when it matches CMYK, and the spot inputs below only when it
            // matches Spot.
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
            // Gives the view's CMYK inputs their 0 to 100 range; the OutC to OutK setters pass
            // values straight to the model.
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
            // OutC to OutK are whole-number percentages that drive OutColor whenever the output
            // type is not Spot.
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
            get
            {
                // Spot output previews the model's conversion of entries 0 to 3 of _colorCMYKList,
                // or white in local data mode, where there is no picked preview; any other type
                // converts OutC to OutK here with GetColorValue.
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
        /// 選択ボタン
        /// </summary>
        public Visibility IsSelectBtnVisible
        {
            get
            {
                // Local data mode hides the Select button, and the spot name is typed instead,
                // which IsSpotNameReadOnly allows only in that mode.
                if (_model.IsLocalDataMode)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Spot名入力欄
        /// </summary>
        [DependentProperty("OutType")]
        public bool IsSpotNameReadOnly
        {
            get
            {
                // The name is editable only for Spot output in local data mode; every other
                // combination is read-only.
                return !OutType.Equals(ColorType.Spot.GetHashCode().ToString()) || !_model.IsLocalDataMode;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">モデルデータ</param>
        public TwoColorPrintSimulationDialogVM(TwoColorPrintSimulationDialogModel model)
            : base(model)
        {
            // Keeps a typed model reference, read for IsLocalDataMode and IsFromPage.
            this._model = model;
            // Model property changes are re-raised here under the same name, so bindings to the
            // wrapper properties refresh.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += ModelPropertyChanged;            
            // The OutType setter calls SelectCommand, so it works only after this line has run.
            this._selectCommand = new RelayCommand<TwoColorPrintSimulationDialogVM>(SelectExecute, SelectCanExecute);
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
        /// プレビュー領域にRGBカラー表示設定
        /// </summary>
        /// <returns>RGBカラー</returns>
        private Color GetColorValue()
        {
            // Converts the integer CMYK percentages with ColorUtils.CMYKtoRGB; alpha is set to 255
            // because a default Color has every channel at zero and would be fully transparent.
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

        #region ICommand

        /// <summary>
        /// 選択ボタンコマンド
        /// </summary>
        public RelayCommand<TwoColorPrintSimulationDialogVM> SelectCommand
        {
            get
            {
                return _selectCommand;
            }
        }

        /// <summary>
        /// コマンド選択押下時
        /// </summary>
        /// <param name="parameter">使用しない</param>
        public void SelectExecute(object parameter)
        {
            // Opens the spot-selection dialog and passes the current SpotName into it.
            ColorReplaceSelectSpotFactory colorReplaceSelectDialog = new ColorReplaceSelectSpotFactory(_model.IsLocalDataMode, _model.IsFromPage, true);
            colorReplaceSelectDialog.ShowDialog((result, dict) =>
            {
                // 選択肢ダイアログではOKした場合のみ値をセットするので、dictで条件を判定
                if (dict != null)
                {
                    string selectedSpotPreviewColor = ((PropDict)dict).Get<string>("PreviewColor");
                    // A PreviewColor of "(10,20,30,40)" loses its brackets and splits into the
                    // four strings that OutColor reads; the list is replaced before SpotName is
                    // set, so an OutColor refresh caused by the name change uses the new values.
                    Model._colorCMYKList = selectedSpotPreviewColor.Replace("(", string.Empty).Replace(")", string.Empty).Split(',').ToList();
                    SpotName = ((PropDict)dict).Get<string>("SpotName");
                }
            }, SpotName);
        }

        /// <summary>
        /// 選択ボタン選択可能判定
        /// </summary>
        /// <param name="parameter">使用しない</param>
        /// <returns>選択ボタン選択可能判定結果</returns>
        public bool SelectCanExecute(object parameter)
        {
            // The Select button works only for Spot output.
            return OutType.Equals(ColorType.Spot.GetHashCode().ToString());
        }
        #endregion
        
    }
}
