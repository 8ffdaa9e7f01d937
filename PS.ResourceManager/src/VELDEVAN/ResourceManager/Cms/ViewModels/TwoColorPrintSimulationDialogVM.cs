/*
 * Backs a dialog that sets output values either as CMYK separations or as a spot color, with a
 * preview swatch. OutType picks the mode: it enables the CMYK or spot inputs, decides whether
 * Select can run and which way OutColor is computed. In CMYK mode the swatch comes from OutC to
 * OutK through ColorUtils.CMYKtoRGB; in spot mode it comes from the model's _colorCMYKList, which
 * SelectExecute fills from a ColorReplaceSelectSpotFactory dialog along with SpotName. Model
 * change notices are re-raised under the same names so DependentProperty-linked values refresh.
 */
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// 特徴色置換出力属性ダイアログ ViewModelクラス。
    /// </summary>
    public class TwoColorPrintSimulationDialogVM : PropsDialogViewModel<TwoColorPrintSimulationDialogModel>
    {
        private const int CMYK_MAX = 100;           // 色分解値最大値
        private const int CMYK_MIN = 0;             // 色分解値最小値
        private const int COLOR_VALUE_255 = 255;    // カラー値最大値

        /// <summary>
        /// Holds the constructor's model; IsLocalDataMode and the values handed to the spot picker
        /// are read through it.
        /// </summary>
        private TwoColorPrintSimulationDialogModel _model;

        /// <summary>
        /// Execute Command
        /// </summary>
        private RelayCommand<TwoColorPrintSimulationDialogVM> _selectCommand;

        /// <summary>
        /// 出力デバイスタイプ
        /// </summary>
        public string OutType
        {
            get { return Model.OutType; }
            set
            {
                // Setting the mode also re-checks SelectCommand, since Select is allowed only in
                // spot mode.
                Model.OutType = value;

                // 実行ボタンの使用可能、不可能状態を変更
                _selectCommand.RaiseCanExecuteChanged();
            }
        }

        /// <see cref="DependentPropertyAttribute"/>の使用例<br/>
        /// <br/>
        /// プロパティがその他のプロパティの変更に依存する場合に<br/>
        /// <br/>
        /// プロパティの変更通知を届けるために<br/>
        /// <br/>
        /// 使用する。<br/>
        /// <br/>
        /// 依存性を判断するプロパティの数だけ指定が可能。<br/>
        /// <br/>
        /// このプロパティの変更だけでなく<br/>
        /// <br/>
        /// Attributeコンストラクタにて指定された依存プロパティが変更された場合に<br/>
        /// <br/>
        /// このプロパティの変更通知イベントが発生する。<br/>
        /// <br/>
        /// ※意味的に依存関係がなくてもプロパティの変更通知イベントを<br/>
        /// <br/>
        /// 発生させたいだけの場合にも使える。

        #region [ CMYK色分解値]

        /// <summary>
        /// 色分解値C使用可能判断
        /// </summary>
        [DependentProperty("OutType")]
        public bool OutCmykEnability
        {
            // OutType holds the mode's integer value as text, so each mode test compares it with
            // ((int)mode).ToString().
            get { return OutType.Equals(((int)UtOutType.PRESS_MODE).ToString()); }
        }

        /// <summary>
        /// 色分解値S使用可能判断
        /// </summary>
        [DependentProperty("OutType")]
        public bool OutSpotEnability
        {
            get { return OutType.Equals(((int)UtOutType.SPOT_MODE).ToString()); }
        }

        /// <summary>
        /// 色分解値最大数
        /// </summary>
        public int CmykMax
        {
            // Bounds for the CMYK inputs, 0 to 100.
            get { return CMYK_MAX; }
        }

        /// <summary>
        /// 色分解値最小数
        /// </summary>
        public int CmykMin
        {
            get { return CMYK_MIN; }
        }

        /// <summary>
        /// 色分解値C
        /// </summary>
        public double OutC
        {
            get { return Model.OutC; }
            // Values are rounded to whole numbers before reaching the model; Math.Round rounds
            // halves to even, so 42.6 becomes 43 and 42.5 becomes 42.
            set { Model.OutC = (int)Math.Round(value); }
        }

        /// <summary>
        /// 色分解値M
        /// </summary>
        public double OutM
        {
            get { return Model.OutM; }
            set { Model.OutM = (int)Math.Round(value); }
        }

        /// <summary>
        /// 色分解値Y
        /// </summary>
        public double OutY
        {
            get { return Model.OutY; }
            set { Model.OutY = (int)Math.Round(value); }
        }

        /// <summary>
        /// 色分解値K
        /// </summary>
        public double OutK
        {
            get { return Model.OutK; }
            set { Model.OutK = (int)Math.Round(value); }
        }

        /// <summary>
        /// 色分解値Sの特徴色名
        /// </summary>
        public string SpotName
        {
            get { return Model.SpotName; }
            set { Model.SpotName = value; }
        }

        #endregion

        #region [ カラー色 ]

        /// <summary>
        /// 色分解値により求められたカラー色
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
                // Spot mode previews the chosen spot's CMYK list; every other mode converts the
                // entered OutC to OutK.
                if (OutType.Equals(((int)UtOutType.SPOT_MODE).ToString()))
                {
                    if (_model.IsLocalDataMode)
                    {
                        // In local data mode the spot's CMYK list is not used and the swatch is
                        // plain white.
                        return Colors.White;
                    }
                    else
                    {
                        // Passes the list entries at the c, m, y and k positions of ColorTypeIndex
                        // to the model's conversion.
                        return Model.GetColorValue(
Model._colorCMYKList[(int)ColorTypeIndex.c]
, Model._colorCMYKList[(int)ColorTypeIndex.m]
, Model._colorCMYKList[(int)ColorTypeIndex.y]
, Model._colorCMYKList[(int)ColorTypeIndex.k]);
                    }
                }
                else
                {
                    return GetColorValue();
                }
            }
        }

        #endregion

        /// <summary>
        /// [...]ボタン表示の判断
        /// </summary>
        public Visibility IsSelectBtnVisible
        {
            get
            {
                // The [...] spot picker is hidden in local data mode, where the spot name is typed
                // instead; see IsSpotNameReadOnly.
                if (_model.IsLocalDataMode)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// 特徴色名ReadOnlyCheck中心
        /// </summary>
        [DependentProperty("OutType")]
        public bool IsSpotNameReadOnly
        {
            get
            {
                // The spot name is editable only in spot mode with local data; in all other cases
                // it is read-only, and outside local data it is filled by the picker.
                return !OutType.Equals(((int)UtOutType.SPOT_MODE).ToString()) || !_model.IsLocalDataMode;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">Model</param>
        public TwoColorPrintSimulationDialogVM(TwoColorPrintSimulationDialogModel model) : base(model)
        {
            _model = model;

            // DependentPropertyAttribute.Initialize gets both this view model and the model, and
            // the PropertyChanged event of what it returns is relayed through
            // ModelPropertyChanged.
            DependentPropertyAttribute.Initialize(this, model)
                .PropertyChanged += ModelPropertyChanged;

            _selectCommand = new RelayCommand<TwoColorPrintSimulationDialogVM>(SelectExecute, SelectCanExecute);
        }

        /// <summary>
        /// Modelの通知を、ViewModelに伝える
        /// </summary>
        private void ModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Re-raises the same property name on the view model, so bindings to view model
            // properties see changes made on the model side.
            OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// GetColorValue
        /// </summary>
        private Color GetColorValue()
        {
            // 色値
            Color value = new Color();
            // 変換
            int R = 0;
            int G = 0;
            int B = 0;
            // Converts the current separation values to R, G and B, which are then cast to bytes.
            ColorUtils.CMYKtoRGB(OutC, OutM, OutY, OutK, out R, out G, out B);

            // Alpha 255 makes the swatch fully opaque.
            value.A = COLOR_VALUE_255;
            value.R = (byte)R;
            value.G = (byte)G;
            value.B = (byte)B;

            return value;
        }

        /// <summary>
        /// Selectボタンクリック操作の定義
        /// </summary>
        public RelayCommand<TwoColorPrintSimulationDialogVM> SelectCommand
        {
            get
            {
                return _selectCommand;
            }
        }

        /// <summary>
        /// Selectボタンクリック操作
        /// </summary>
        /// <param name="parameter">
        /// コマンド実行パラメータ
        /// <remarks>バインド前の指定: 1(固定値)</remarks>
        /// </param>
        public void SelectExecute(object parameter)
        {
            // The picker gets the model's mode flags, resource set, profile and intent; SpotName
            // is passed as the extra ShowDialog argument after the callback.
            var dialogView = new ColorReplaceSelectSpotFactory(_model.IsLocalDataMode, _model.IsFromPage, true, _model.ResourceSetName, _model.ProfileName, _model.ProfileType, _model.SpotColorCorrectionIntent);

            // 親ウインドウを指定してtrueを返すコンストラクタを持つダイアログから
            // ダイアログを開く(このメソッドはasyncメソッドである！)
            dialogView.ShowDialog(delegate (string result, dynamic dict)
            {
                // 「閉じる」の場合には、ダイアログを閉じる
                if (result == ServiceResult.Close.ToString())
                {
                    // A Close result closes the picker, but the dict check still follows, so
                    // values returned along with Close are applied too.
                    dialogView.DialogView.Close();
                }

                // 特徴色が返された場合には、CMYK値と特徴色名を更新する
                if (dict != null)
                {
                    string previewColor = dict.Get<string>("PreviewColor");

                    // CMYK値を変更する
                    Model._colorCMYKList = previewColor.Replace("(", string.Empty).Replace(")", string.Empty).Split(',').ToList();

                    // The list is replaced before SpotName is set, so an OutColor refresh tied to
                    // SpotName reads the new values.
                    SpotName = dict.Get<string>("SpotName");
                }
            }, SpotName);
        }


        /// <summary>
        /// ダイアログ表示OK操作の使用可否制御
        /// </summary>
        /// <param name="parameter">
        /// コマンド実行パラメータ
        /// <remarks>バインド前の指定: 1(固定値)</remarks>
        /// </param>
        /// <returns></returns>
        public bool SelectCanExecute(object parameter)
        {
            // Spot色の場合
            if (OutType.Equals(((int)UtOutType.SPOT_MODE).ToString()))
            {
                // Select is enabled only in spot mode; the OutType setter raises CanExecuteChanged
                // so this follows mode changes.
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
