/*
 * Backs a WPF properties dialog for building a device-link color profile. It exposes the model's
 * input and output profile choices, toner-control radios, color-adjustment checkboxes and sliders,
 * and white-point XYZ values as bindable properties, and many of these read and write the model
 * directly. Setters clamp numeric input, and two radio setters reject an incompatible combination
 * by showing a warning and re-raising change so the view rereads the model. The adjustment
 * checkboxes share five private enabled flags that the On...Changed methods recompute; the
 * constructor seeds those flags from the loaded model without changing its checked values.
 * Choosing an output profile chains two asynchronous ResourceProxy requests, one for toner
 * settings and then one for the toner limit and PCF name, while Save packs the settings into a
 * PropDict and WindowClose removes the recorded temporary upload folder.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// プロパティダイアログのソフトしてカラー調整(6191) ViewModel
    /// </summary>
    public class DeviceLinkProfPropsVM : PropsDialogViewModel<DeviceLinkProfPropsModel>
    {
        /// <summary>
        /// Temporary folder reported by the file-reference dialogs. Only the first non-empty value
        /// is kept, and WindowClose deletes that folder when the window closes.
        /// </summary>
        private string _uploadPath = String.Empty;       //お気に入り出力資源ファイル和紙アップロードパス

        /// <summary>
        /// Backing field that the TonerCtrlValVisibility getter overwrites on every read, so any
        /// value stored through its setter lasts only until the next read.
        /// </summary>
        private Visibility _tonerCtrlValVisibility = Visibility.Collapsed;  //トナーコントロール有効範囲
       
        #region 定数定義

        // D50白色点 X値
        const double ORG_D50_X_VAL = 96.42;
        // D50白色点 Y値
        const double ORG_D50_Y_VAL = 100.00;
        // D50白色点 Z値
        const double ORG_D50_Z_VAL = 82.49;
        // トナー厚み制御値 (下限値)
        const uint TONER_LIMIT_MIN = 200;
        // マクロ補正の上下限値
        const short ADJUST_MAX = 100; // プラス
        /// <summary>
        /// Bounds applied by the four shift-slider setters. Their upper test compares against
        /// ORG_D50_Y_VAL, which is also 100, so the effective range is -100..100.
        /// </summary>
        const short ADJUST_MIN = -100; // マイナス
        //【VL1796】User D50白色点の数値入力上下限値
        const double XYZ_MAX = 1000.0;
        /// <summary>
        /// Range for the six white-point X/Y/Z setters: 1200 is stored as 1000, -5 as 0, and 96.42
        /// is kept unchanged.
        /// </summary>
        const double XYZ_MIN = 0;

        //コンポ―ネント・OEM対応
        const int DISPLAYNAME = 0;  //名称
        /// <summary>
        /// Indices into the string list returned by the profile selection dialogs. The output
        /// dialog's list is used only when it has two entries (name, type); the input dialog's only
        /// when it has three (name, type, file name).
        /// </summary>
        const int TYPE = 1;     //タイプ
        const int FILENAME = 2; //ファイル名

        #endregion 定数定義

        #region パラメータ関連プロパティ
        /// <summary>
        /// プロパティ名
        /// </summary>
        public int TextBoxWidth
        {
            get
            {
                // The width depends only on the current locale: exactly "en-US" gets 990, and any
                // other locale, including a null one, gets 866.
                if ("en-US".Equals(AppSettings.Current.CurrentLocale))
                {

                    return 990;
                }
                else
                {
                    return 866;
                }
            }
        }

        /// <summary>
        /// The same model instance given to the base constructor. It is kept here for
        /// CreateAdjustInputData and for building the nested input-selection command.
        /// </summary>
        private DeviceLinkProfPropsModel _model;

        private const int _textHeight = 50;
        /// <summary>
        /// Taller text rows for non-desktop pointing devices; TextHeight picks between this and the
        /// desktop height.
        /// </summary>
        private const int _textTouchtHeight = 80;

        public int TextHeight
        {
            get
            {
                // Only the Desktop pointing type gets the 50 height; every other
                // PointingDeviceType value gets 80.
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Desktop)
                {
                    return _textHeight;
                }
                else
                {
                    return _textTouchtHeight;
                }
            }
        }
        /// <summary>
        /// Fixed value; the Save button is visible no matter what state the dialog is in.
        /// </summary>
        public Visibility IsShowAdjustSave
        {
            get { return Visibility.Visible; }
        }

        /// <summary>
        /// Pass-through to the model. Like the other plain pass-throughs, the setter raises no
        /// notification of its own here.
        /// </summary>
        public int NewPageIndex
        {
            get { return this.Model.NewPageIndex; }
            set
            {
                this.Model.NewPageIndex = value;
            }
        }

        public bool PageEnable
        {
            get { return this.Model.PageEnable; }
            set
            {
                this.Model.PageEnable = value;
            }
        }

        public Cursor PageCursor
        {
            get { return this.Model.PageCursor; }
            set
            {
                this.Model.PageCursor = value;
            }
        }
        
        /// <summary>
        /// Created on first read of SelectInputProfCommand and then reused; it gets _model at that
        /// point.
        /// </summary>
        private DeviceLinkNewSelectInputProfCommand _selectInputProfCommand;
        
        
        /// <summary>
        /// 入力ファイル選択ボタンを押下した場合の制御
        /// </summary>
        public DeviceLinkNewSelectInputProfCommand SelectInputProfCommand
        {
            // Lazily builds the command with _model, so it depends on the constructor having
            // assigned _model first.
            get { return this._selectInputProfCommand ?? (this._selectInputProfCommand = new DeviceLinkNewSelectInputProfCommand(_model)); }
        }

        /// <summary>
        /// Assigned in the constructor. Unlike the input-selection command, it is not created
        /// lazily, so the getter only returns the stored instance.
        /// </summary>
        private DelegateCommand<DeviceLinkProfPropsVM> _referenceInputProfCommand;

        /// <summary>
        /// 入力ファイル参照ボタン押下時に発行されるコマンド
        /// </summary>
        public DelegateCommand<DeviceLinkProfPropsVM> ReferenceInputProfCommand
        {
            get { return this._referenceInputProfCommand; }
        }

        /// <summary>
        /// A DelegateCommand whose can-execute state is re-evaluated by the IsStandardChecked
        /// setter and the IsStandardProfileUsed getter.
        /// </summary>
        private DelegateCommand<DeviceLinkProfPropsVM> _selectOutputProfCommand;

        /// <summary>
        /// 出力ファイルを選択ボタンを押下した場合の制御
        /// </summary>
        public DelegateCommand<DeviceLinkProfPropsVM> SelectOutputProfCommand
        {
            get { return _selectOutputProfCommand; }
        }

        private DelegateCommand<DeviceLinkProfPropsVM> _referenceOutputProfCommand;

        /// <summary>
        /// 出力ファイル参照ボタン押下時に発行されるコマンド
        /// </summary>
        public DelegateCommand<DeviceLinkProfPropsVM> ReferenceOutputProfCommand
        {
            get { return _referenceOutputProfCommand; }
        }

        /// <summary>
        /// プロパティ名
        /// </summary>
        public String ProfileName
        {
            get { return this.Model.ProfileName; }
            set
            {
                this.Model.ProfileName = value;
            }
        }

        /// <summary>
        /// プロパティ名
        /// </summary>
        public String Comment
        {
            get { return this.Model.Comment; }
            set
            {
                this.Model.Comment = value;
            }
        }

        /// <summary>
        /// プロパティ名
        /// </summary>
        public String InputFileName
        {
            get { return this.Model.InputFileName; }
            set
            {
                this.Model.InputFileName = value;
            }
        }

        /// <summary>
        /// プロパティ名
        /// </summary>
        public String InputOrgFileName
        {
            get { return this.Model.InputOrgFileName; }
            set
            {
                this.Model.InputOrgFileName = value;
            }
        }

        /// <summary>
        /// プロパティ名
        /// </summary>
        public UInt32 InputFileKind
        {
            get { return this.Model.InputFileKind; }
            set
            {
                this.Model.InputFileKind = value;
            }
        }

        /// <summary>
        /// プロパティ名
        /// </summary>
        public String InputFilePatternName
        {
            get { return this.Model.InputFilePatternName; }
            set
            {
                this.Model.InputFilePatternName = value;
            }
        }

        /// <summary>
        /// プロパティ名
        /// </summary>
        public bool InputMesPatternChecked
        {
            get { return this.Model.InputMesPatternChecked; }
            set
            {
                this.Model.InputMesPatternChecked = value;
            }
        }

        /// <summary>
        /// プロパティ名
        /// </summary>
        public String InputRealFilePath
        {
            get { return this.Model.InputRealFilePath; }
            set
            {
                this.Model.InputRealFilePath = value;
            }
        }

        /// <summary>
        /// プロパティ名
        /// </summary>
        public String OutputFileName
        {
            get { return this.Model.OutputFileName; }
            set
            {
                this.Model.OutputFileName = value;
            }
        }

        /// <summary>
        /// プロパティ名
        /// </summary>
        public UInt32 OutputFileKind
        {
            get { return this.Model.OutputFileKind; }
            set
            {
                this.Model.OutputFileKind = value;
            }
        }

        /// <summary>
        /// プロパティ名
        /// </summary>
        public String OutputFilePatternName
        {
            get { return this.Model.OutputFilePatternName; }
            set
            {
                this.Model.OutputFilePatternName = value;
            }
        }

        /// <summary>
        /// プロパティ名
        /// </summary>
        public bool OutputMesPatternChecked
        {
            get { return this.Model.OutputMesPatternChecked; }
            set
            {
                this.Model.OutputMesPatternChecked = value;
            }
        }

        /// <summary>
        /// プロパティ名
        /// </summary>
        public String OutputRealFilePath
        {
            get { return this.Model.OutputRealFilePath; }
            set
            {
                this.Model.OutputRealFilePath = value;
            }
        }

        /// <summary>
        /// プロパティ名
        /// </summary>
        public String PCFName
        {
            get { return this.Model.PCFName; }
            set
            {
                this.Model.PCFName = value;
            }
        }
        /// <summary>
        /// プロパティ名
        /// </summary>
        public String InputFileKindString
        {
            get { return this.Model.InputFileKindString; }
            set
            {
                this.Model.InputFileKindString = value;
            }
        }

        /// <summary>
        /// プロパティ名
        /// </summary>
        public String OutputFileKindString
        {
            get { return this.Model.OutputFileKindString; }
            set
            {
                this.Model.OutputFileKindString = value;
            }
        }

        /// <summary>
        /// 出力PCFファイルリスト プロパティ
        /// </summary>
        public Collection<String> PrinterConfigFiles
        {
            get { return this.Model.PrinterConfigFiles; }
            set
            {
                this.Model.PrinterConfigFiles = value;
            }
        }

        /// <summary>
        /// プロパティ名
        /// </summary>
        public String PrinterConfigFileName
        {
            get { return this.Model.PrinterConfigFileName; }
            set
            {
                this.Model.PrinterConfigFileName = value;
            }
        }

        /// <summary>
        /// The value is kept on the view model only and is not written to the model. The reference
        /// dialogs fill it only while it is still empty.
        /// </summary>
        public String UploadPath
        {
            get
            {
                return this._uploadPath;
            }

            set
            {
                this._uploadPath = value;
            }
        }
        
        /// <summary>
        /// コンボボックス選択値 プロパティ
        /// </summary>
        public int selectedPCFComboBoxIndex
        {
            get { return this.Model.selectedPCFComboBoxIndex; }
            set
            {
                this.Model.selectedPCFComboBoxIndex = value;
            }
        }

        /// <summary>
        /// OutputProfileファイルのトナー上限値 プロパティ
        /// </summary>
        [DependentProperty("OutputFileKindString")]
        public UInt32 PrinterConfigFileTonerLimitMax
        {
            // Reads the toner limit that SetTonerProps stores after the PCF path lookup.
            // TonerCtrlValRangeLabel and UnDefaultValueShow compare against it.
            get { return this.Model.PrinterConfigFileTonerLimitMax; }
            set
            {
                this.Model.PrinterConfigFileTonerLimitMax = value;
            }
        }

        /// <summary>
        /// OutputProfileファイルのトナー下限値 プロパティ
        /// </summary>
        public UInt32 PrinterConfigFileTonerLimitMin
        {
            // Fixed lower bound of 200, exposed to the view as the toner control minimum.
            get { return TONER_LIMIT_MIN; }
        }

        /// <summary>
        /// プロパティ名
        /// </summary>
        public bool IsStandardChecked
        {
            get
            {
                return this.Model.IsStandardChecked;
            }
            // After storing the flag, both output commands are told to recheck CanExecute. Both
            // commands return !IsStandardChecked, so checking the standard option disables output
            // selection and output reference.
            set
            {
                this.Model.IsStandardChecked = value;
                SelectOutputProfCommand.OnCanExecuteChanged();
                ReferenceOutputProfCommand.OnCanExecuteChanged();
            }
        }

        /// <summary>
        /// プロパティ名
        /// </summary>
        [DependentProperty("IsStandardChecked")]
        public bool IsStandardProfileUsed
        {
            // Reading this property has a side effect: it tells the select-output command to
            // recheck. Because it depends on IsStandardChecked, every change to that flag re-reads
            // it and so refreshes the command again.
            get
            {
                //標準をリンクが押下されたら、有効化の状態がチェックされ、
                SelectOutputProfCommand.OnCanExecuteChanged();
                // DependentPropertyによる判定用なので、内部状態を返却を返します
                return !IsStandardChecked;
            }
        }

        /// <summary>
        /// トナー厚み制御値の選択値範囲ラベル プロパティ
        /// </summary>
        [DependentProperty("OutputFileKindString")]
        public String TonerCtrlValRangeLabel
        {
            // Builds the range shown next to the toner control value; for example, a limit of 300
            // gives "(200 - 300)".
            get { return string.Format("({0} - {1})", TONER_LIMIT_MIN, this.PrinterConfigFileTonerLimitMax); }
        }

        /// <summary>
        /// 黒色点再現制御 プロパティ
        /// </summary>
        public String BlackPointRadio
        {
            get { return this.Model.BlackPointRadio; }
            set
            {
                // A null assignment is ignored, so the model keeps its last value. The other radio
                // setters below do the same.
                if (value != null)
                {
                    this.Model.BlackPointRadio = value;
                }
            }
        }

        /// <summary>
        /// プロパティ名
        /// </summary>
        public String KKeepRadio
        {
            get { return this.Model.KKeepRadio; }
            set
            {
                // Rejects turning K protection to Other while the toner control radio is UltraLow.
                // The warning's callback re-raises KKeepRadio, so the view rereads the model,
                // which still holds the old value. The early return skips the store.
                if (value != null)
                {
                    if (this.TonerCtrlRadio.Equals(((int)TonerCtrlRaidoOption.UltraLow).ToString()))
                    {
                        if (value.Equals(((int)KKeepRaidoOption.Other).ToString()))
                        {
                            //「超低トナー領域K保護」を「ON」にする場合は、先にIUT使用レベルの「全色」か「出力プロファイル」を選択して下さい。
                            AsyncMessage.ShowWarningMessage((send, e) =>
                            {
                                //K保護スイッチの値をもとの「OFF」に戻します
                                this.OnPropertyChanged("KKeepRadio");
                                return;
                            }, AsyncMessageButton.OK_BTN, "deviceLinkProf_kKeepRadio_warn");
                            return;
                        }
                    }
                    // On acceptance the model is updated and KKeepRadio is raised explicitly,
                    // which also refreshes IsShowEnable through its DependentProperty.
                    this.Model.KKeepRadio = value;
                    this.OnPropertyChanged("KKeepRadio");
                }
            }
        }

        /// <summary>
        /// K保護データ生成設定 プロパティ
        /// </summary>
        [DependentProperty("KKeepRadio")]
        public bool IsShowEnable
        {
            get
            {
                // Radio values are the enum's integer written as a decimal string, so KKeepRadio
                // must parse as an int. The result is false only for OFF and true for any other
                // option.
                if (int.Parse(this.KKeepRadio).Equals((int)KKeepRaidoOption.OFF))
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// K単色部対象 プロパティ
        /// </summary>
        public String KOneColorRadio
        {
            get { return this.Model.KOneColorRadio; }
            set
            {
                if (value != null)
                {
                    this.Model.KOneColorRadio = value;
                }
            }
        }

        /// <summary>
        /// K100%部対象 プロパティ
        /// </summary>
        public String K100Radio
        {
            get { return this.Model.K100Radio; }
            set
            {
                if (value != null)
                {
                    this.Model.K100Radio = value;
                }
            }
        }

        /// <summary>
        /// トナー厚み制御スイッチ プロパティ
        /// </summary>
        public String TonerCtrlRadio
        {
            get { return this.Model.TonerCtrlRadio; }
            set
            {
                // This is the reverse of the KKeepRadio check. While K protection is Other,
                // choosing UltraLow shows a warning and re-raises TonerCtrlRadio so the view
                // rereads the unchanged model value. Null is ignored, as in the other radio
                // setters.
                if (value != null)
                {
                    if (this.KKeepRadio.Equals(((int)KKeepRaidoOption.Other).ToString()))
                    {
                        if (value.Equals(((int)TonerCtrlRaidoOption.UltraLow).ToString()))
                        {
                            //「超低トナー領域K保護」を「ON」にする場合は、先にIUT使用レベルの「全色」か「出力プロファイル」を選択して下さい。
                            AsyncMessage.ShowWarningMessage((send, e) =>
                            {
                                //K保護スイッチの値をもとの「OFF」に戻します
                                this.OnPropertyChanged("TonerCtrlRadio");
                                return;
                            }, AsyncMessageButton.OK_BTN, "cpmp_ultraLowSetting_warning");
                            return;
                        }
                    }
                    // Any accepted value is stored in the model without an explicit notification
                    // here. NotDisplay and Optimal are never rejected by this setter.
                    this.Model.TonerCtrlRadio = value;
                }
            }
        }

        /// <summary>
        /// トナー厚み制御値の有効／無効状態 プロパティ
        /// </summary>
        [DependentProperty("TonerCtrlRadio")]
        public bool TonerCtrlValEnabled
        {
            // The toner control value field is editable only while the radio holds the Optimal
            // option's integer string.
            get { return ((int)TonerCtrlRaidoOption.Optimal).ToString().Equals(TonerCtrlRadio); }
        }

        /// <summary>
        /// トナー厚み制御値の表示状態 プロパティ その２
        /// </summary>
        [DependentProperty("TonerCtrlRadio")]
        public Visibility TonerCtrlValVisibility
        {
            get
            {
                // Visible only when the radio is Optimal and UnDefaultValueShow is Visible. The
                // radio is checked first, so UnDefaultValueShow is evaluated, with its possible
                // side effect, only when Optimal is selected.
                if (((int)TonerCtrlRaidoOption.Optimal).ToString().Equals(TonerCtrlRadio) && UnDefaultValueShow == Visibility.Visible)
                {
                    this._tonerCtrlValVisibility = Visibility.Visible;
                }
                else
                {
                    this._tonerCtrlValVisibility = Visibility.Collapsed;
                }
                return _tonerCtrlValVisibility;
            }
            set
            {
                this._tonerCtrlValVisibility = value;
            }
        }

        /// <summary>
        /// 分割ライン/トナー厚み制御値プロパティの値　プロパティ
        /// </summary>
        [DependentProperty("PrinterConfigFileName")]
        public UInt32 SplitControlValue
        {
            // Holds the toner control value. SetTonerProps fills it from the toner info when
            // Optimal is selected, and from the PCF toner limit otherwise.
            get { return this.Model.SplitControlValue; }
            set
            {
                this.Model.SplitControlValue = value;
            }
        }

        /// <summary>
        /// MANA分割値（MaxIUT）の有効／無効状態 プロパティ
        /// </summary>
        [DependentProperty("TonerCtrlRadio")]
        public bool TonerRegulateCtrlValEnable
        {
            // The MaxIUT field is editable only while the UltraLow option is selected;
            // TonerRegulateCtrlValVisibility shows it under the same condition.
            get { return ((int)TonerCtrlRaidoOption.UltraLow).ToString().Equals(TonerCtrlRadio); }
        }

        /// <summary>
        /// MANA分割値（MaxIUT）の表示状態 プロパティ
        /// </summary>
        [DependentProperty("TonerCtrlRadio")]
        public Visibility TonerRegulateCtrlValVisibility
        {
            get
            {
                if (!((int)TonerCtrlRaidoOption.UltraLow).ToString().Equals(TonerCtrlRadio))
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
        /// トナー厚み制御値　未定値表示 プロパティ
        /// </summary>
        [DependentProperty("PrinterConfigFileTonerLimits")]
        public Visibility UnDefaultValueShow
        {
            // Returns Collapsed straight away on the legacy continuous-feed engine. Otherwise the
            // value is Visible only when the PCF toner limit exceeds 200.
            get
            {
                //IUT継続の場合は、「未定値表示」は表示しない
                if(SystemConfiguration.Current.IsRegacyContinuousFeedEngine)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    if (PrinterConfigFileTonerLimitMax > TONER_LIMIT_MIN)
                    {
                        return Visibility.Visible;
                    }
                    // Side effect: with a limit of 200 or less (for example, a limit that is still
                    // 0) while Optimal is selected, the radio is moved to NotDisplay through its
                    // setter. That setter never rejects NotDisplay, so an Optimal choice cannot
                    // remain without a usable range.
                    if (((int)TonerCtrlRaidoOption.Optimal).ToString().Equals(TonerCtrlRadio))
                    {
                        TonerCtrlRadio = ((int)TonerCtrlRaidoOption.NotDisplay).ToString();
                    }
                    return Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// MaxIUT(MANA分割値) プロパティ
        /// </summary>
        public String TonerRegulateSelected
        {
            get
            {
                // The model string must parse as an int. Reads are capped at 200, so a model value
                // of "350" is shown as "200" and "120" as "120". The setter stores its value
                // unchanged.
                if (int.Parse(this.Model.TonerRegulateSelected) > TONER_LIMIT_MIN)
                {
                    return TONER_LIMIT_MIN.ToString();
                }
                return this.Model.TonerRegulateSelected;
            }
            set
            {
                this.Model.TonerRegulateSelected = value;
            }
        }

        /// <summary>
        /// カラー調整を行う プロパティ
        /// </summary>
        public bool TargetAdjustChecked
        {
            get
            {
                return this.Model.TargetAdjustChecked;
            }
            set
            {
                // Save is enabled only while this flag is set, so the RelayCommand is told to
                // recheck CanExecute. The five *Enabled properties also follow this flag through
                // DependentProperty.
                this.Model.TargetAdjustChecked = value;

                this._adjustSaveCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// 明度シフト値 プロパティ
        /// </summary>
        public Double BrightnessSlider
        {
            get { return this.Model.BrightnessSlider; }
            set
            {
                // Clamps to -100..100 and truncates toward zero when narrowing to short: 150
                // becomes 100, 42.8 becomes 42, and -42.8 becomes -42. The explicit notification
                // makes the slider show the stored value rather than the value that was dragged.
                if (value > ORG_D50_Y_VAL)
                {
                    this.Model.BrightnessSlider = ADJUST_MAX;
                }
                else if (value < ADJUST_MIN)
                {
                    this.Model.BrightnessSlider = ADJUST_MIN;
                }
                else
                {
                    this.Model.BrightnessSlider = (short)value;
                }

                OnPropertyChanged("BrightnessSlider");
            }
        }

        /// <summary>
        /// 彩度シフト値 プロパティ
        /// </summary>
        public Double ChromaSlider
        {
            get { return this.Model.ChromaSlider; }
            set
            {
                // Same clamp and truncation as BrightnessSlider; for example, -130 is stored as
                // -100.
                if (value > ORG_D50_Y_VAL)
                {
                    this.Model.ChromaSlider = ADJUST_MAX;
                }
                else if (value < ADJUST_MIN)
                {
                    this.Model.ChromaSlider = ADJUST_MIN;
                }
                else
                {
                    this.Model.ChromaSlider = (short)value;
                }

                OnPropertyChanged("ChromaSlider");
            }
        }

        /// <summary>
        /// 色相シフト値(GR軸) プロパティ
        /// </summary>
        public Double HueGRSlider
        {
            get { return this.Model.HueGRSlider; }
            set
            {
                // Same clamp and truncation as BrightnessSlider, applied to the GR-axis hue shift.
                if (value > ORG_D50_Y_VAL)
                {
                    this.Model.HueGRSlider = ADJUST_MAX;
                }
                else if (value < ADJUST_MIN)
                {
                    this.Model.HueGRSlider = ADJUST_MIN;
                }
                else
                {
                    this.Model.HueGRSlider = (short)value;
                }

                OnPropertyChanged("HueGRSlider");
            }
        }

        /// <summary>
        /// 色相シフト値(BY軸) プロパティ
        /// </summary>
        public Double HueBYSlider
        {
            get { return this.Model.HueBYSlider; }
            set
            {
                // Same clamp and truncation as BrightnessSlider, applied to the BY-axis hue shift.
                if (value > ORG_D50_Y_VAL)
                {
                    this.Model.HueBYSlider = ADJUST_MAX;
                }
                else if (value < ADJUST_MIN)
                {
                    this.Model.HueBYSlider = ADJUST_MIN;
                }
                else
                {
                    this.Model.HueBYSlider = (short)value;
                }

                OnPropertyChanged("HueBYSlider");
            }
        }

        /// <summary>
        /// ハイライト プロパティ
        /// </summary>
        public bool HighlightChecked
        {
            get { return this.Model.HighlightChecked; }
            set
            {
                this.Model.HighlightChecked = value;
            }
        }

        /// <summary>
        /// ミッドトーン プロパティ
        /// </summary>
        public bool MidChecked
        {
            get { return this.Model.MidChecked; }
            set
            {
                this.Model.MidChecked = value;
            }
        }

        /// <summary>
        /// シャドー プロパティ
        /// </summary>
        public bool ShadowChecked
        {
            get { return this.Model.ShadowChecked; }
            set
            {
                this.Model.ShadowChecked = value;
            }
        }

        /// <summary>
        /// 黄 プロパティ
        /// </summary>
        public bool HueYChecked
        {
            get { return this.Model.HueYChecked; }
            set
            {
                // Each of the six hue setters stores the new value first, then calls
                // OnAdjustHueChanged so the check sees the updated state.
                this.Model.HueYChecked = value;

                OnAdjustHueChanged();
            }
        }

        /// <summary>
        /// 緑 プロパティ
        /// </summary>
        public bool HueGChecked
        {
            get { return this.Model.HueGChecked; }
            set
            {
                this.Model.HueGChecked = value;

                OnAdjustHueChanged();
            }
        }

        /// <summary>
        /// 赤 プロパティ
        /// </summary>
        public bool HueRChecked
        {
            get { return this.Model.HueRChecked; }
            set
            {
                this.Model.HueRChecked = value;

                OnAdjustHueChanged();
            }
        }

        /// <summary>
        /// シアン プロパティ
        /// </summary>
        public bool HueCChecked
        {
            get { return this.Model.HueCChecked; }
            set
            {
                this.Model.HueCChecked = value;

                OnAdjustHueChanged();
            }
        }

        /// <summary>
        /// マゼンタ プロパティ
        /// </summary>
        public bool HueMChecked
        {
            get { return this.Model.HueMChecked; }
            set
            {
                this.Model.HueMChecked = value;

                OnAdjustHueChanged();
            }
        }

        /// <summary>
        /// 青 プロパティ
        /// </summary>
        public bool HueBChecked
        {
            get { return this.Model.HueBChecked; }
            set
            {
                this.Model.HueBChecked = value;

                OnAdjustHueChanged();
            }
        }

        /// <summary>
        /// 白色点 プロパティ
        /// </summary>
        public bool WhitePointChecked
        {
            get { return this.Model.WhitePointChecked; }
            set
            {
                this.Model.WhitePointChecked = value;
            }
        }

        /// <summary>
        /// グレー軸 プロパティ
        /// </summary>
        public bool GrayAreaChecked
        {
            get { return this.Model.GrayAreaChecked; }
            set
            {
                // Storing first and then calling OnGrayAreaChanged updates whether OnColor is
                // enabled and always unchecks OnColor.
                this.Model.GrayAreaChecked = value;

                OnGrayAreaChanged();
            }
        }

        /// <summary>
        /// 黒色点 プロパティ
        /// </summary>
        public bool BlackPointChecked
        {
            get { return this.Model.BlackPointChecked; }
            set
            {
                this.Model.BlackPointChecked = value;
            }
        }
        
        /// <summary>
        /// オン色 プロパティ
        /// </summary>
        public bool OnColorChecked
        {
            get { return this.Model.OnColorChecked; }
            set
            {
                // Stores the new value, then lets OnOnColorChanged force white point, black point,
                // gray area and shadow-only.
                this.Model.OnColorChecked = value;

                OnOnColorChanged();
            }
        }

        /// <summary>
        /// 全色シャドー部のみ プロパティ
        /// </summary>
        public bool ShadowOnlyChecked
        {
            get { return this.Model.ShadowOnlyChecked; }
            set
            {
                // Stores the new value, then lets OnShadowOnlyChanged force the white-point and
                // black-point checkboxes.
                this.Model.ShadowOnlyChecked = value;

                OnShadowOnlyChanged();
            }
        }

        /// <summary>
        /// 白色点 選択可能状態 プロパティ
        /// </summary>
        [DependentProperty("TargetAdjustChecked")]
        public bool WhitePointEnabled
        {
            // A checkbox is enabled only when its state flag allows it and color adjustment is on.
            // Flag changes are announced by OnAdjustOtherPropChanged, and adjustment changes
            // through DependentProperty.
            get { return _whitePointEnabled && TargetAdjustChecked; }
        }

        /// <summary>
        /// グレー軸 選択可能状態 プロパティ
        /// </summary>
        [DependentProperty("TargetAdjustChecked")]
        public bool GrayAreaEnabled
        {
            get { return _grayAreaEnabled && TargetAdjustChecked; }
        }

        /// <summary>
        /// 黒色点 選択可能状態 プロパティ
        /// </summary>
        [DependentProperty("TargetAdjustChecked")]
        public bool BlackPointEnabled
        {
            get { return _blackPointEnabled && TargetAdjustChecked; }
        }



        /// <summary>
        /// オン色 選択可能状態 プロパティ
        /// </summary>
        [DependentProperty("TargetAdjustChecked")]
        public bool OnColorEnabled
        {
            get { return _onColorEnabled && TargetAdjustChecked; }
        }

        /// <summary>
        /// 全色シャドー部のみ 選択可能状態 プロパティ
        /// </summary>
        [DependentProperty("TargetAdjustChecked")]
        public bool ShadowOnlyEnabled
        {
            get { return _shadowOnlyEnabled && TargetAdjustChecked; }
        }

        /// <summary>
        /// 紙白色値補正 プロパティ
        /// </summary>
        public String PaperColorCorrectRadio
        {
            get { return this.Model.PaperColorCorrectRadio; }
            set
            {
                if (value != null)
                {
                    this.Model.PaperColorCorrectRadio = value;
                }
            }
        }

        /// <summary>
        /// 印刷装置XYZの定義 プロパティ
        /// </summary>
        public String PrintXYZValRadio
        {
            get { return this.Model.PrintXYZValRadio; }
            set
            {
                if (value != null)
                {
                    this.Model.PrintXYZValRadio = value;
                }
            }
        }

        /// <summary>
        /// 印刷装置XYZ数値有効／無効状態有効／無効状態 プロパティ
        /// </summary>
        [DependentProperty("PrintXYZValRadio")]
        public bool PrintXYZUseValEnabled
        {
            // The string "1" selects user-entered XYZ values; any other string, including null,
            // leaves the numeric fields disabled.
            get { return PrintXYZValRadio == "1" ? true : false; }
        }

        /// <summary>
        /// 印刷装置XYZ数値表示状態 プロパティ
        /// </summary>
        [DependentProperty("PrintXYZValRadio")]
        public Visibility PrintXYZUseValVisiblity
        {
            get
            {
                // The numeric fields are shown only when IsFromProfile is set and "1" is selected.
                // The result is written to the backing field before it is returned.
                if (IsFromProfile)
                {
                    if (PrintXYZValRadio == "1")
                    {
                        _printXYZUseValVisiblity = Visibility.Visible;
                    }
                    else
                    {
                        _printXYZUseValVisiblity = Visibility.Collapsed;
                    }
                }
                else
                {
                    _printXYZUseValVisiblity = Visibility.Collapsed;
                }
                return _printXYZUseValVisiblity;
            }
        }

        /// <summary>
        /// User D50白色点のX値 プロパティ
        /// </summary>
        public Double PrintXVal
        {
            get { return this.Model.PrintXVal; }
            // For example, 1500 is stored as 1000 and -2 as 0. Unlike the sliders, this setter
            // raises no notification of its own.
            set
            {
                //【VL1796】User D50白色点の数値入力上下限値
                if (value > XYZ_MAX)
                {
                    this.Model.PrintXVal = XYZ_MAX;
                }
                else if (value < XYZ_MIN)
                {
                    this.Model.PrintXVal = XYZ_MIN;
                }
                else
                {
                    this.Model.PrintXVal = value;
                }
            }
        }

        /// <summary>
        /// User D50白色点のY値 プロパティ
        /// </summary>
        public Double PrintYVal
        {
            get { return this.Model.PrintYVal; }
            set
            {
                //【VL1796】User D50白色点の数値入力上下限値
                if (value > XYZ_MAX)
                {
                    this.Model.PrintYVal = XYZ_MAX;
                }
                else if (value < XYZ_MIN)
                {
                    this.Model.PrintYVal = XYZ_MIN;
                }
                else
                {
                    this.Model.PrintYVal = value;
                }
            }
        }

        /// <summary>
        /// User D50白色点のZ値 プロパティ
        /// </summary>
        public Double PrintZVal
        {
            get { return this.Model.PrintZVal; }
            set
            {
                //【VL1796】User D50白色点の数値入力上下限値
                if (value > XYZ_MAX)
                {
                    this.Model.PrintZVal = XYZ_MAX;
                }
                else if (value < XYZ_MIN)
                {
                    this.Model.PrintZVal = XYZ_MIN;
                }
                else
                {
                    this.Model.PrintZVal = value;
                }
            }
        }
        /// <summary>
        /// User D50白色点を印刷装置の紙白色点で補正の定義 プロパティ
        /// </summary>
        public String PrinterXYZValRadio
        {
            get { return this.Model.PrinterXYZValRadio; }
            set
            {
                if (value != null)
                {
                    this.Model.PrinterXYZValRadio = value;
                }
            }
        }

        /// <summary>
        /// User D50白色点を印刷装置の紙白色点で補正の数値有効／無効状態 プロパティ
        /// </summary>
        [DependentProperty("PrinterXYZValRadio")]
        public bool PrinterXYZUseValEnabled
        {
            // Same "1" rule as PrintXYZUseValEnabled, applied to the paper-white correction
            // values.
            get { return PrinterXYZValRadio == "1" ? true : false; }
        }


        /// <summary>
        /// User D50白色点を印刷装置の紙白色点で補正の数値表示状態 プロパティ
        /// </summary>
        [DependentProperty("PrinterXYZValRadio")]
        public Visibility PrinterXYZUseValVisiblity
        {
            get
            {
                // Same rule as PrintXYZUseValVisiblity: Visible requires both IsFromProfile and
                // the "1" option.
                if (IsFromProfile)
                {
                    if (PrinterXYZValRadio == "1")
                    {
                        _printerXYZUseValVisiblity = Visibility.Visible;
                    }
                    else
                    {
                        _printerXYZUseValVisiblity = Visibility.Collapsed;
                    }
                }
                else
                {
                    _printerXYZUseValVisiblity = Visibility.Collapsed;
                }
                return _printerXYZUseValVisiblity;
            }
        }

        /// <summary>
        /// User D50白色点を印刷装置の紙白色点で補正のX値 プロパティ
        /// </summary>
        public Double PrinterXVal
        {
            get { return this.Model.PrinterXVal; }
            set
            {
                // Same 0..1000 clamp as the PrintX/Y/Z setters; for example, -0.5 is stored as 0.
                if (value > XYZ_MAX)
                {
                    this.Model.PrinterXVal = XYZ_MAX;
                }
                else if (value < XYZ_MIN)
                {
                    this.Model.PrinterXVal = XYZ_MIN;
                }
                else
                {
                    this.Model.PrinterXVal = value;
                }
            }
        }

        /// <summary>
        /// User D50白色点を印刷装置の紙白色点で補正のY値 プロパティ
        /// </summary>
        public Double PrinterYVal
        {
            get { return this.Model.PrinterYVal; }
            set
            {
                if (value > XYZ_MAX)
                {
                    this.Model.PrinterYVal = XYZ_MAX;
                }
                else if (value < XYZ_MIN)
                {
                    this.Model.PrinterYVal = XYZ_MIN;
                }
                else
                {
                    this.Model.PrinterYVal = value;
                }
            }
        }

        /// <summary>
        /// User D50白色点を印刷装置の紙白色点で補正のZ値 プロパティ
        /// </summary>
        public Double PrinterZVal
        {
            get { return this.Model.PrinterZVal; }
            set
            {
                if (value > XYZ_MAX)
                {
                    this.Model.PrinterZVal = XYZ_MAX;
                }
                else if (value < XYZ_MIN)
                {
                    this.Model.PrinterZVal = XYZ_MIN;
                }
                else
                {
                    this.Model.PrinterZVal = value;
                }
            }
        }

        /// <summary>
        /// 1/4010補正の定義 プロパティ
        /// </summary>
        public String PrecisionRadio
        {
            get { return this.Model.PrecisionRadio; }
            set
            {
                if (value != null)
                {
                    this.Model.PrecisionRadio = value;
                }
            }
        }

        /// <summary>
        /// Gamut Compress補正の定義 プロパティ
        /// </summary>
        public String GamutCompRadio
        {
            get { return this.Model.GamutCompRadio; }
            set
            {
                if (value != null)
                {
                    this.Model.GamutCompRadio = value;
                }
            }
        }

        /// <summary>
        /// シアン単色値の変換補正方法 プロパティ
        /// </summary>
        public String PureColorCRadio
        {
            get { return this.Model.PureColorCRadio; }
            set
            {
                if (value != null)
                {
                    this.Model.PureColorCRadio = value;
                }
            }
        }

        /// <summary>
        /// マジェンタ単色値の変換補正方法 プロパティ
        /// </summary>
        public String PureColorMRadio
        {
            get { return this.Model.PureColorMRadio; }
            set
            {
                if (value != null)
                {
                    this.Model.PureColorMRadio = value;
                }
            }
        }

        /// <summary>
        /// イエロー単色値の変換補正方法 プロパティ
        /// </summary>
        public String PureColorYRadio
        {
            get { return this.Model.PureColorYRadio; }
            set
            {
                if (value != null)
                {
                    this.Model.PureColorYRadio = value;
                }
            }
        }

        /// <summary>
        /// ファクトリの処理内容を反映するか
        /// </summary>
        public Boolean IsFromProfile
        {
            // Several of the visibility properties below collapse their sections while this flag
            // is false.
            get { return this.Model.IsFromProfile; }
            set { this.Model.IsFromProfile = value; }
        }

        /// <summary>
        /// いいえ_表示切り替え プロパティ
        /// </summary>
        [DependentProperty("IsFromProfile")]
        public Visibility CreateVisiblity
        {
            get
            {
                // Visible exactly when IsFromProfile is true; BlackPointVisiblity and
                // GamutCompressVisiblity use the same rule.
                if (!IsFromProfile) { return Visibility.Collapsed; }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// 黒色点再現制御_表示切り替え プロパティ
        /// </summary>
        [DependentProperty("IsFromProfile")]
        public Visibility BlackPointVisiblity
        {
            get
            {
                if (!IsFromProfile) { return Visibility.Collapsed; }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Gamut Compress補正_表示切り替え プロパティ
        /// </summary>
        [DependentProperty("IsFromProfile")]
        public Visibility GamutCompressVisiblity
        {
            get
            {
                if (!IsFromProfile) { return Visibility.Collapsed; }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// K保護データ生成設定_表示切り替え プロパティ 
        /// </summary>
        public Visibility KSaveVisiblity
        {
            get
            {
                // Fixed value; the K protection section is shown regardless of any other setting.
                // The next two properties behave the same way.
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// K単色部対象_表示切り替え プロパティ
        /// </summary>
        public Visibility PrintKOnlyVisiblity
        {
            get
            {
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// K100%部対象_表示切り替え プロパティ
        /// </summary>
        public Visibility PrintK100Visiblity
        {
            get
            {
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// SL型プロファイル編集画面を表示するか。
        /// </summary>
        public Visibility IsSLShow
        {
            // A fixed pair: the SL editing view is always hidden and the WPF view (next property)
            // is always shown.
            get { return Visibility.Collapsed; }
        }

        /// <summary>
        /// WPF型プロファイル編集画面を表示するか。
        /// </summary>
        public Visibility IsWPFShow
        {
            get { return Visibility.Visible; }
        }
        #endregion パラメータ関連プロパティ

        #region Commands

        /// <summary>
        /// Created in the constructor; its CanExecute always returns true.
        /// </summary>
        RelayCommand<DeviceLinkProfPropsVM> _setD50forPrintXYZCommand;

        /// <summary>
        /// User D50白色点のD50ボタン押下で発行されるコマンド
        /// </summary>
        public ICommand SetD50forPrintXYZCommand
        {
            get { return _setD50forPrintXYZCommand; }
        }

        RelayCommand<DeviceLinkProfPropsVM> _setD50forPrinterXYZCommand;

        /// <summary>
        /// User D50白色点を印刷装置の紙白色点で補正のD50ボタン押下で発行されるコマンド
        /// </summary>
        public ICommand SetD50forPrinterXYZCommand
        {
            get { return _setD50forPrinterXYZCommand; }
        }

        /// <summary>
        /// Its CanExecute follows TargetAdjustChecked, and it is refreshed by that property's
        /// setter.
        /// </summary>
        private RelayCommand<DeviceLinkProfPropsVM> _adjustSaveCommand;

        /// <summary>
        /// お気に入り保存ボタン押下時に発行されるコマンド
        /// </summary>
        public RelayCommand<DeviceLinkProfPropsVM> AdjustSaveCommand
        {
            get { return _adjustSaveCommand; }
        }

        #endregion Commands

        #region Enable/Visibility制御関連フィールド

        //白色点の有効状態
        private bool _whitePointEnabled = true;
        //グレー軸の有効状態
        private bool _grayAreaEnabled = true;
        //黒色点の有効状態
        private bool _blackPointEnabled = true;
        //オン色の有効状態
        private bool _onColorEnabled = true;
        //全色シャドー部のみの有効状態
        private bool _shadowOnlyEnabled = true;
        //印刷装置XYZ数値の有効状態
        private Visibility _printXYZUseValVisiblity;
        // [Y]を選択中: [印刷装置XYZ]エンタリを可能
        //印刷装置XYZ数値を印刷装置の紙白色点で補正の有効状態
        private Visibility _printerXYZUseValVisiblity;
        // [Y]を選択中: [印刷装置XYZ]エンタリを可能
        #endregion Enable/Visibility制御関連フィールド    

        #region コンストラクタ
        /// <summary>
        /// DeviceLinkProfPropsVM コンストラクタ
        /// </summary>
        public DeviceLinkProfPropsVM(DeviceLinkProfPropsModel model)
            : base(model)
        {
            // Assigned before any command is built, because the lazily built input command and
            // CreateAdjustInputData both read _model.
            _model = model;
            // Every command except the input-selection one is built here, so the getters above
            // return null only if they are read before construction finishes.
            _setD50forPrintXYZCommand = new RelayCommand<DeviceLinkProfPropsVM>(
                SetD50forPrintXYZExecute, SetD50forPrintXYCanExecute);
            _setD50forPrinterXYZCommand = new RelayCommand<DeviceLinkProfPropsVM>(
                SetD50forPrinterXYZExecute, SetD50forPrinterXYCanExecute);
            _adjustSaveCommand = new RelayCommand<DeviceLinkProfPropsVM>(
                AdjustSaveExecute, AdjustSaveCanExecute);
            _selectOutputProfCommand = new DelegateCommand<DeviceLinkProfPropsVM>(
                SelectOutputProfExecute, SelectOutputProfCanExecute);
            _referenceInputProfCommand = new DelegateCommand<DeviceLinkProfPropsVM>(
                ReferenceInputProfExecute, ReferenceInputProfCanExecute);
            _referenceOutputProfCommand = new DelegateCommand<DeviceLinkProfPropsVM>(
                ReferenceOutputProfExecute, ReferenceOutputProfCanExecute);

            // 依存プロパティ監視用
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += Model_PropertyChanged;

            // 依存プロパティ監視の初期化設定
            // 依存先プロパティに値がそのまま設定されても、OnAdjustHueChanged時にWPFの表示制御が正常に動作しないため
            bool isInit = false;
            // The seeding order matters. If any of the six hues is off, all five flags are
            // disabled and nothing else runs. Only when all hues are on is OnColor consulted, and
            // only when OnColor is off are ShadowOnly and then GrayArea applied. Passing true
            // changes only the enabled flags and raises notifications; the loaded checked values
            // stay as they are.
            isInit = OnAdjustHueChanged(true);
            if (!isInit)
            {
                isInit = OnOnColorChanged(true);
                if (!isInit)
                {
                    OnShadowOnlyChanged(true);
                    OnGrayAreaChanged(true);
                }
            }
        }
        #endregion コンストラクタ
        #region イベント処理

        /// <summary>
        /// モデルのプロパティが変化したときに呼び出されます
        /// 
        /// </summary>
        /// <remarks> 依存プロパティ指定が行えないので明示的に処理 </remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Re-raises each forwarded name on the view model, so bindings to the pass-through
            // properties and their DependentProperty dependents are refreshed.
            OnPropertyChanged(e.PropertyName);
        }
        #endregion イベント処理

        #region 【User D50白色点のD50】コマンド

        /// <summary>
        /// 【User D50白色点のD50】ボタンの押下理
        /// </summary>
        /// <param name="parameter"></param>
        private void SetD50forPrintXYZExecute(object parameter)
        {
            // Goes through the clamping setters. All three D50 values lie within 0..1000, so they
            // are stored unchanged.
            this.PrintXVal = ORG_D50_X_VAL;
            this.PrintYVal = ORG_D50_Y_VAL;
            this.PrintZVal = ORG_D50_Z_VAL;
        }

        /// <summary>
        /// 【User D50白色点のD50】ボタンの処理可能判断
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns>コマンド処理可否フラグ</returns>
        private bool SetD50forPrintXYCanExecute(object parameter)
        {
            // Always returns true, so the D50 button stays enabled.
            return true;
        }
        #endregion

        #region 【User D50白色点を印刷装置の紙白色点で補正】コマンド

        /// <summary>
        /// 【User D50白色点を印刷装置の紙白色点で補正のD50】ボタンの押下理
        /// </summary>
        /// <param name="parameter"></param>
        private void SetD50forPrinterXYZExecute(object parameter)
        {
            // Same D50 reset as for the user white point, applied to the paper-white correction
            // values.
            this.PrinterXVal = ORG_D50_X_VAL;
            this.PrinterYVal = ORG_D50_Y_VAL;
            this.PrinterZVal = ORG_D50_Z_VAL;
        }

        /// <summary>
        /// 【User D50白色点のD50】ボタンの処理可能判断
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns>コマンド処理可否フラグ</returns>
        private bool SetD50forPrinterXYCanExecute(object parameter)
        {
            // Always returns true.
            return true;
        }

        #endregion

        /// <summary>
        /// お気に入り保存ボタン押下時に発行されるコマンドの処理
        /// </summary>
        /// <param name="parameter">RelayCommandにて上記処理メソッドにバインド中の ViewModel</param>
        private void AdjustSaveExecute(object parameter)
        {
            // ソフトウェアカラー調整 Panel16542
            if (String.IsNullOrEmpty(this.InputFileName))
            {
                // Save requires an input profile. With an empty or null InputFileName, only the
                // warning is shown and no dialog opens.
                AsyncMessage.ShowWarningMessage(null, AsyncMessageButton.OK_BTN, "devicelinkNew_InPutFile_none");
                return;
            }

            // The dialog receives a snapshot taken now. Later edits in this view model do not
            // reach a dialog that is already open.
            var dialog = new DeviceLinkAdjustSaveFactory(this.CreateAdjustInputData());
            dialog.ShowDialog((name, result) =>
            {
                // The result is ignored; the save dialog's outcome does not change this view
                // model.
                return;
            });

        }

        /// <summary>
        /// お気に入り保存ボタン押下で発行されるコマンド
        /// </summary>
        /// <param name="parameter">RelayCommandにて上記処理メソッドにバインド中の ViewModel</param>
        /// <returns>コマンド発行可否 true:コマンド処理可能</returns>
        private bool AdjustSaveCanExecute(object parameter)
        {
            // Tied only to the adjustment checkbox; the presence of an input file is checked
            // later, inside the execute method.
            return this.TargetAdjustChecked;
        }

        /// <summary>
        /// お気に入り保存用の入力データを作成する
        /// </summary>
        private PropDict CreateAdjustInputData()
        {
            // Each key matches the view-model property it comes from. Values are read through the
            // view-model getters, so TonerRegulateSelected goes in already capped at 200.
            PropDict dict = new PropDict();

            // The model's IotId is narrowed to UInt32 for the request.
            dict.Add<UInt32>("IotId", (UInt32)this._model.IotId);
            dict.Add<String>("InputFileName", this.InputFileName);
            dict.Add<String>("PrinterConfigFileName", this.PrinterConfigFileName);
            dict.Add<String>("BlackPointRadio", this.BlackPointRadio);
            dict.Add<String>("KKeepRadio", this.KKeepRadio);
            dict.Add<String>("KOneColorRadio", this.KOneColorRadio);
            dict.Add<String>("K100Radio", this.K100Radio);
            // KColorCtrlSelected has no view-model property in this class, so it is read from the
            // model directly.
            dict.Add<String>("KColorCtrlSelected", this._model.KColorCtrlSelected);
            dict.Add<String>("TonerCtrlRadio", this.TonerCtrlRadio);
            dict.Add<String>("TonerRegulateSelected", this.TonerRegulateSelected);
            dict.Add<String>("PaperColorCorrectRadio", this.PaperColorCorrectRadio);
            dict.Add<String>("PrintXYZValRadio", this.PrintXYZValRadio);
            dict.Add<String>("PrinterXYZValRadio", this.PrinterXYZValRadio);
            dict.Add<String>("PrecisionRadio", this.PrecisionRadio);
            dict.Add<String>("GamutCompRadio", this.GamutCompRadio);
            dict.Add<String>("PureColorCRadio", this.PureColorCRadio);
            dict.Add<String>("PureColorMRadio", this.PureColorMRadio);
            dict.Add<String>("PureColorYRadio", this.PureColorYRadio);
            // A constant; every save request carries NeedFxa set to true.
            dict.Add<Boolean>("NeedFxa", true);
            dict.Add<Boolean>("TargetAdjustChecked", this.TargetAdjustChecked);
            dict.Add<Boolean>("HighlightChecked", this.HighlightChecked);
            dict.Add<Boolean>("MidChecked", this.MidChecked);
            dict.Add<Boolean>("ShadowChecked", this.ShadowChecked);
            dict.Add<Boolean>("HueYChecked", this.HueYChecked);
            dict.Add<Boolean>("HueGChecked", this.HueGChecked);
            dict.Add<Boolean>("HueRChecked", this.HueRChecked);
            dict.Add<Boolean>("HueCChecked", this.HueCChecked);
            dict.Add<Boolean>("HueMChecked", this.HueMChecked);
            dict.Add<Boolean>("HueBChecked", this.HueBChecked);
            dict.Add<Boolean>("WhitePointChecked", this.WhitePointChecked);
            dict.Add<Boolean>("GrayAreaChecked", this.GrayAreaChecked);
            dict.Add<Boolean>("BlackPointChecked", this.BlackPointChecked);
            dict.Add<Boolean>("OnColorChecked", this.OnColorChecked);
            dict.Add<Boolean>("ShadowOnlyChecked", this.ShadowOnlyChecked);
            dict.Add<UInt32>("InputFileKind", this.InputFileKind);
            dict.Add<UInt32>("OutputFileKind", this.OutputFileKind);
            dict.Add<UInt32>("SplitControlValue", this.SplitControlValue);
            // The four shift values are read from the model, not from the Double view-model
            // properties, so they go in as Int16 values that are already clamped and truncated.
            dict.Add<Int16>("BrightnessSlider", this._model.BrightnessSlider);
            dict.Add<Int16>("ChromaSlider", this._model.ChromaSlider);
            dict.Add<Int16>("HueGRSlider", this._model.HueGRSlider);
            dict.Add<Int16>("HueBYSlider", this._model.HueBYSlider);
            dict.Add<Double>("PrintXVal", this.PrintXVal);
            dict.Add<Double>("PrintYVal", this.PrintYVal);
            dict.Add<Double>("PrintZVal", this.PrintZVal);
            dict.Add<Double>("PrinterXVal", this.PrinterXVal);
            dict.Add<Double>("PrinterYVal", this.PrinterYVal);
            dict.Add<Double>("PrinterZVal", this.PrinterZVal);

            return dict;
        }

        #region Change State Functions

        /// <summary>
        /// 色相選択操作により他控制項目の状態を変更(未定値表示より常時決定)。
        /// </summary>
        /// <param name="isConstructed">コンストラクタからの呼出しフラグ</param>
        /// <returns>制御実施フラグ</returns>
        private bool OnAdjustHueChanged(bool isConstructed = false)
        {
            // Returns true when forced restrictions were applied. The constructor uses this to
            // skip the later seeding steps.
            bool isAdjusted = false;

            // Any one of the six hues being unchecked is enough: a partial hue selection disables
            // all five dependent checkboxes.
            if (!this.HueRChecked || !this.HueYChecked || !this.HueGChecked
                || !this.HueCChecked || !this.HueBChecked || !this.HueMChecked)
            {
                _whitePointEnabled = false;
                _blackPointEnabled = false;
                _shadowOnlyEnabled = false;
                _grayAreaEnabled = false;
                _onColorEnabled = false;

                // When the user makes the change, the checked values are forced through the model:
                // white, black and gray on; shadow-only and OnColor off. Writing the model
                // directly skips the view-model setters, so the other On...Changed methods do not
                // cascade.
                if (!isConstructed)
                {
                    this.Model.WhitePointChecked = true;
                    this.Model.BlackPointChecked = true;
                    this.Model.GrayAreaChecked = true;
                    this.Model.ShadowOnlyChecked = false;
                    this.Model.OnColorChecked = false;
                }

                isAdjusted = true;
            }
            else
            {
                // All six hues are on, so every dependent checkbox is enabled again. On user
                // changes, all five are also cleared.
                _whitePointEnabled = true;
                _blackPointEnabled = true;
                _shadowOnlyEnabled = true;
                _grayAreaEnabled = true;
                _onColorEnabled = true;

                if (!isConstructed)
                {
                    this.Model.WhitePointChecked = false;
                    this.Model.BlackPointChecked = false;
                    this.Model.ShadowOnlyChecked = false;
                    this.Model.GrayAreaChecked = false;
                    this.Model.OnColorChecked = false;
                }
            }

            // The enabled flags are plain fields, so the notifications must be raised explicitly
            // for bindings to see them.
            OnAdjustOtherPropChanged();
            return isAdjusted;
        }

        /// <summary>
        /// 全色シャドー部のみにチェック操作により他控制項目の状態を変更。
        /// </summary>
        /// <param name="isConstructed">コンストラクタからの呼出しフラグ</param>
        private void OnShadowOnlyChanged(bool isConstructed = false)
        {
            // Shadow-only affects only the white-point and black-point flags; the gray-area and
            // OnColor flags are left as they are.
            if (this.ShadowOnlyChecked)
            {
                _whitePointEnabled = false;
                _blackPointEnabled = false;

                if (!isConstructed)
                {
                    // Forces white point on and black point off while both checkboxes are
                    // disabled.
                    this.Model.WhitePointChecked = true;
                    this.Model.BlackPointChecked = false;
                }
            }
            else
            {
                // Unchecking shadow-only re-enables both checkboxes and, on user changes, clears
                // both.
                _whitePointEnabled = true;
                _blackPointEnabled = true;

                if (!isConstructed)
                {
                    this.Model.WhitePointChecked = false;
                    this.Model.BlackPointChecked = false;
                }
            }

            OnAdjustOtherPropChanged();
        }

        /// <summary>
        /// オン色にチェック操作により他控制項目の状態を変更。
        /// </summary>
        /// <param name="isConstructed">コンストラクタからの呼出しフラグ</param>
        /// <returns>制御実施フラグ</returns>
        private bool OnOnColorChanged(bool isConstructed = false)
        {
            bool isAdjusted = false;

            // OnColor disables the four other checkboxes but never changes its own enabled flag.
            if (this.OnColorChecked)
            {
                _whitePointEnabled = false;
                _blackPointEnabled = false;
                _shadowOnlyEnabled = false;
                _grayAreaEnabled = false;

                // Forces white and black on, and gray and shadow-only off, through the model so no
                // further handlers run.
                if (!isConstructed)
                {
                    this.Model.WhitePointChecked = true;
                    this.Model.BlackPointChecked = true;
                    this.Model.GrayAreaChecked = false;
                    this.Model.ShadowOnlyChecked = false;
                }

                // The constructor reads this flag to decide whether ShadowOnly and GrayArea still
                // need to be seeded.
                isAdjusted = true;
            }
            else
            {
                _whitePointEnabled = true;
                _blackPointEnabled = true;
                _shadowOnlyEnabled = true;
                _grayAreaEnabled = true;

                if (!isConstructed)
                {
                    this.Model.WhitePointChecked = false;
                    this.Model.BlackPointChecked = false;
                    this.Model.ShadowOnlyChecked = false;
                    this.Model.GrayAreaChecked = false;
                }
            }

            OnAdjustOtherPropChanged();
            return isAdjusted;
        }

        /// <summary>
        /// グレー軸にチェック操作により他控制項目の状態を変更。
        /// </summary>
        /// <param name="isConstructed">コンストラクタからの呼出しフラグ</param>
        private void OnGrayAreaChanged(bool isConstructed = false)
        {
            // Gray area affects only whether OnColor is enabled. In both branches a user change
            // leaves OnColor unchecked.
            if (this.GrayAreaChecked)
            {
                _onColorEnabled = false;

                if (!isConstructed)
                {
                    this.Model.OnColorChecked = false;
                }
            }
            else
            {
                _onColorEnabled = true;

                if (!isConstructed)
                {
                    this.Model.OnColorChecked = false;
                }
            }

            OnAdjustOtherPropChanged();
        }

        /// <summary>
        /// プロパティ変化を通知する
        /// </summary>
        private void OnAdjustOtherPropChanged()
        {
            // Raises every enabled and checked name, because the handlers write the model directly
            // and can change several values at once.
            OnPropertyChanged("WhitePointEnabled");
            OnPropertyChanged("BlackPointEnabled");
            OnPropertyChanged("ShadowOnlyEnabled");
            OnPropertyChanged("GrayAreaEnabled");
            OnPropertyChanged("OnColorEnabled");
            OnPropertyChanged("WhitePointChecked");
            OnPropertyChanged("BlackPointChecked");
            OnPropertyChanged("ShadowOnlyChecked");
            OnPropertyChanged("GrayAreaChecked");
            OnPropertyChanged("OnColorChecked");
        }

        #endregion Change State Functions

        #region 【出力ファイルを選択】コマンド
        /// <summary>
        /// 【出力ファイルを選択】ボタンの押下理 f
        /// </summary>
        /// <param name="parameter"></param>
        private void SelectOutputProfExecute(object parameter)
        {
            // Opens the printer output-profile picker in its device-link mode; the last arguments
            // pass the current kind and name.
            var dialog = new OutputProfileFactory(OUTPUTPROFILE_TYPE.PRINTER);
            dialog.IsFromDeviceLinkNew = true;
            // The command parameter must be a DeviceLinkProfPropsVM, or the cast fails. The
            // results are written to that instance, while the toner request reads this instance's
            // Model and OutputFileName.
            var vm = (DeviceLinkProfPropsVM)parameter;

            dialog.ShowDialog((result, list) =>
            {

                // A null list is treated as a cancelled dialog, and nothing is changed.
                if (list == null) return;

                var infoProperty = (List<String>)list;

                // Only a two-entry list (name, type) is applied. "ICC" maps to ICC, and every
                // other type string maps to STANDERD.
                if (infoProperty.Count == 2)
                {
                    vm.OutputFileName = infoProperty[DISPLAYNAME];
                    if (infoProperty[TYPE].Equals("ICC"))
                    {
                        vm.OutputFileKind = (UInt32)DeviceLinkPropertyModel.PROFILE_TYPE.ICC;
                    }
                    else
                    {
                        vm.OutputFileKind = (UInt32)DeviceLinkPropertyModel.PROFILE_TYPE.STANDERD;
                    }

                    // Request for the toner settings stored with the chosen output profile, scoped
                    // to the selected resource set.
                    var dict_TonerRequest = new PropDict();
                    dict_TonerRequest.Set<int>("IotId", this.Model.IotId);
                    dict_TonerRequest.Set<String>("OutputFileName", this.OutputFileName);
                    dict_TonerRequest.Set<UInt32>("Type", vm.OutputFileKind);
                    dict_TonerRequest.Set <String>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                    //File取得引数設定
                    ResourceProxy.GetPrinterMesTonerInfo(
                        dict_TonerRequest,
                        (result_TonerInfo, dict_TonerInfo) =>
                        {
                            // Only an OK result feeds SetTonerProps. On any other result the
                            // failure is logged and the toner settings keep their previous values.
                            if (result_TonerInfo == ResourceResult.OK)
                            {
                                SetTonerProps(dict_TonerInfo);
                            }
                            else
                            {
                                Logger.Error("DeviceLinkProfPropsVM GetPrinterMesTonerInfo Error");
                            }
                        });
                }
                // These lines run after the callback returns, even when the list did not have two
                // entries. The real path is cleared because the profile came from the picker, not
                // from a file reference.
                vm.OutputRealFilePath = String.Empty;
                // Records the kind that is now current, as ReferenceOutputProfExecute also does.
                vm.Model.BeforeOutputFileKind = vm.OutputFileKind;



            }, (VELDEVAN.Services.CommonInfoEnum.COMM_PRFILE_TYPE)(int)vm.OutputFileKind, vm.OutputFileName);
        }


        /// <summary>
        /// Applies the toner info, then requests the PCF path and toner limit for the current
        /// output profile. The second request uses OutputFileName and OutputFileKind as they stand
        /// when this method runs.
        /// </summary>
        private void SetTonerProps(PropDict dict_TonerInfo)
        {
            if (dict_TonerInfo.Contains("TonerCtrlRadio"))
            {
                // This goes through the view-model setter, so the KKeep check applies. If K
                // protection is Other and the service returns UltraLow, a warning is shown and the
                // radio keeps its old value, which then decides the branch below.
                this.TonerCtrlRadio = dict_TonerInfo.Get<String>("TonerCtrlRadio");
            }

            // Only the value that belongs to the selected radio is copied: the split value for
            // Optimal, and MaxIUT for UltraLow.
            if (this.TonerCtrlRadio == ((int)TonerCtrlRaidoOption.Optimal).ToString())
            {
                if (dict_TonerInfo.Contains("SplitControlValue"))
                {
                    this.SplitControlValue = dict_TonerInfo.Get<UInt32>("SplitControlValue");
                }
            }
            else if (this.TonerCtrlRadio == ((int)TonerCtrlRaidoOption.UltraLow).ToString())
            {
                if (dict_TonerInfo.Contains("TonerRegulateSelected"))
                {
                    this.TonerRegulateSelected = dict_TonerInfo.Get<String>("TonerRegulateSelected");
                }
            }

            // The second request sends OutputFileKind under the PCFFileId key, together with the
            // profile name and the resource set.
            var dict = new PropDict();
            dict.Set<UInt32>("IotId", (UInt32)this.Model.IotId);
            dict.Set<String>("Name", this.OutputFileName);
            dict.Set<UInt32>("PCFFileId", this.OutputFileKind);
            dict.Set<String>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            //File取得引数設定
            ResourceProxy.GetOutputProfilePCFPath(
                dict,
                (result_path, dict_path) =>
                {
                    if (result_path == ResourceResult.OK)
                    {
                        if (dict_path.Contains("TonerLimit"))
                        {
                            // The new limit drives TonerCtrlValRangeLabel and UnDefaultValueShow.
                            this.PrinterConfigFileTonerLimitMax = dict_path.Get<UInt32>("TonerLimit");

                            //「分割＆制御」の場合は、上記で割り当てたトナー制御値を初期値として分割制御値へ割り当てる
                            if (!this.TonerCtrlRadio.Equals(((int)TonerCtrlRaidoOption.Optimal).ToString()))
                            {
                                // With Optimal selected, the split value from the toner info is
                                // kept. With any other radio it is reset to the limit; for
                                // example, NotDisplay with a limit of 280 gives 280.
                                this.SplitControlValue = this.PrinterConfigFileTonerLimitMax;
                            }
                        }

                        if (dict_path.Contains("PcfName"))
                        {
                            // The same PCF name is stored three times: as the bound value, as the
                            // combo-box display text, and in the model's MOD copy.
                            this.PrinterConfigFileName = dict_path.Get<String>("PcfName");
                            //PCFコンボボックスの表示に使用。
                            this.Model.PCFDisplayName = this.PrinterConfigFileName;

                            //CI対応で取得したパスの保存
                            this.Model.PrinterConfigFileNameMOD = this.PrinterConfigFileName;
                        }
                    }
                    else
                    {
                        // Failures are only logged; the limit and the PCF name keep their earlier
                        // values.
                        Logger.Error("DeviceLinkProfPropsVM GetOutputProfilePCFPath Error (result_TonerInfo = %d)", result_path);
                    }
                });
        }

        /// <summary>
        /// 【出力ファイルを選択】ボタンの処理可能判断
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns>コマンド処理可否フラグ</returns>
        private bool SelectOutputProfCanExecute(object parameter)
        {
            // Disabled while the standard option is checked. The IsStandardChecked setter
            // refreshes this state.
            return !this.IsStandardChecked;
        }

        #endregion

        #region 【入力ファイルを参照】コマンド
        /// <summary>
        /// 【入力ファイルを参照】ボタンの押下時処理
        /// </summary>
        /// <param name="parameter"></param>
        private void ReferenceInputProfExecute(object parameter)
        {
            // Opens the file-reference dialog for the input side; a null result is ignored.
            DeviceLinkNewFileReferenceFactory dialog = new DeviceLinkNewFileReferenceFactory(
                OpenDeviceLinkFileReferenceDialogType.OpenInputFileReferenceDialog);

            dialog.ShowDialog((result, dict) =>
                {
                    if (dict != null)
                    {
                        PropDict openFileDialogResult = (PropDict)dict;

                        // ファイル名、色空間種別の設定
                        InputFileName = openFileDialogResult.Get<String>("FileName");
                        // A referenced file uses the same value for its display name and its
                        // original file name. The picker path instead takes the original name from
                        // list index 2.
                        InputOrgFileName = InputFileName;
                        InputFileKind = openFileDialogResult.Get<UInt32>("FileKind");
                        InputFilePatternName = openFileDialogResult.Get<String>("PatternName");
                        InputRealFilePath = openFileDialogResult.Get<String>("RealFilePath");
                        InputMesPatternChecked = openFileDialogResult.Get<Boolean>("IsMesPatternChecked");
                        // Only the first upload folder is recorded. Later references that return a
                        // different folder do not replace it, so WindowClose removes only the
                        // first one.
                        if (String.IsNullOrEmpty(this.UploadPath))
                        {
                            this.UploadPath = openFileDialogResult.Get<String>("UploadPath");
                        }
                    }
                });
        }

        /// <summary>
        /// 【入力ファイルを参照】ボタンの処理可能判断
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns>コマンド処理可否フラグ</returns>
        private bool ReferenceInputProfCanExecute(object parameter)
        {
            return true;
        }

        #endregion

        #region 【出力ファイルを参照】コマンド
        /// <summary>
        /// 【出力ファイルを参照】ボタンの押下時処理
        /// </summary>
        /// <param name="parameter"></param>
        private void ReferenceOutputProfExecute(object parameter)
        {
            DeviceLinkNewFileReferenceFactory dialog = new DeviceLinkNewFileReferenceFactory(
                OpenDeviceLinkFileReferenceDialogType.OpenOutputFileReferenceDialog);

            dialog.ShowDialog((result, dict) =>
                {
                    if (dict != null)
                    {
                        PropDict openFileDialogResult = (PropDict)dict;

                        // ファイル名、色空間種別の設定
                        OutputFileName = openFileDialogResult.Get<String>("FileName");
                        // PCFName and PrinterConfigFileName both take the same dialog value.
                        PCFName = openFileDialogResult.Get<String>("PrinterConfigFileName");
                        PrinterConfigFileName = openFileDialogResult.Get<String>("PrinterConfigFileName");
                        //PCFコンボボックスの表示に使用。
                        this.Model.PCFDisplayName = PrinterConfigFileName;

                        //CI対応で取得したパスの保存
                        this.Model.PrinterConfigFileNameMOD = PrinterConfigFileName;

                        // The kind comes from the dialog rather than from a type string, and it is
                        // recorded in BeforeOutputFileKind as in the picker path.
                        OutputFileKind = openFileDialogResult.Get<UInt32>("FileKind");

                        OutputFilePatternName = openFileDialogResult.Get<String>("PatternName");
                        OutputMesPatternChecked = openFileDialogResult.Get<Boolean>("IsMesPatternChecked");
                        OutputRealFilePath = openFileDialogResult.Get<String>("RealFilePath");
                        this.Model.BeforeOutputFileKind = OutputFileKind;
                        // Same first-wins rule for the upload folder as on the input side.
                        if (String.IsNullOrEmpty(this.UploadPath))
                        {
                            this.UploadPath = openFileDialogResult.Get<String>("UploadPath");
                        }
                    }
                });
        }

        /// <summary>
        /// 【出力ファイルを参照】ボタンの処理可能判断
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns>コマンド処理可否フラグ</returns>
        private bool ReferenceOutputProfCanExecute(object parameter)
        {
            // Same rule as SelectOutputProfCanExecute: unavailable while the standard option is
            // checked.
            return !this.IsStandardChecked;
        }

        #endregion

        /// <summary>
        /// Matches the EventHandler signature so it can be attached to the window's close event.
        /// </summary>
        public void WindowClose(object sender,EventArgs e)
        {
            // Does nothing when no reference dialog has supplied an upload folder.
            if (!string.IsNullOrEmpty(this.UploadPath))
            {
                // The removal result is ignored, so closing continues even if the folder cannot be
                // deleted.
                VELDEVAN.Services.ServiceLocator.File.RemoveTempFolder(this.UploadPath.ToString(),
                    (res) =>
                    {
                        //エラーになっても処理継続
                        return;
                    }
                    );
            }
        }

        /// <summary>
        /// Evaluated on every read. With the new brand it returns the SCB_FGD_7 application
        /// resource, which must be a SolidColorBrush; otherwise each read creates a new brush of a
        /// fixed opaque color.
        /// </summary>
        public Brush RightScrollFlameColor => ThemeSetting.IsNewBrand ? (SolidColorBrush)Application.Current.Resources["SCB_FGD_7"] : new SolidColorBrush(Color.FromArgb(0xFF, 0xC9, 0xC8, 0xCD));
       
        /// <summary>
        /// 入力ファイルを選択ボタンの処理クラス
        /// </summary>
        public class DeviceLinkNewSelectInputProfCommand : ICommand
        {
            private DeviceLinkProfPropsModel _model;

            public DeviceLinkNewSelectInputProfCommand(DeviceLinkProfPropsModel model)
            {
                _model = model;
            }

            /// <summary>
            /// コマンド可否の変化を通知する
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                // The null-conditional invoke makes this a no-op when nothing is subscribed.
                this.CanExecuteChanged?.Invoke(this, EventArgs.Empty);
            }

            /// <summary>
            /// コマンド可否処理
            /// </summary>
            /// <param name="parameter"></param>
            /// <returns></returns>
            public Boolean CanExecute(object parameter)
            {
                // Always returns true, so input selection is always enabled, unlike the output
                // commands.
                return true;
            }

            /// <summary>
            /// コマンド可否判定時のイベント通知
            /// </summary>
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// コマンド実行処理
            /// </summary>
            /// <param name="parameter"></param>
            public void Execute(object parameter)
            {
                // Opens the CMYK input-profile picker for print targets in device-link mode. The
                // parameter must be a DeviceLinkProfPropsVM, and the results go to that instance.
                var dialog = new CmykInputProfileFactory(INPUTPROFILE_TYPE.PRINTTARGET);
                dialog.IsFromDeviceLinkNew = true;
                var vm = (DeviceLinkProfPropsVM)parameter;

                dialog.ShowDialog((result, list) =>
                {
                    // 中断操作されている場合のチェック
                    if (list == null) return;

                    var infoProperty = (List<String>)list;

                    // Only a three-entry list is applied; any other count leaves the view model
                    // untouched, including its real file path.
                    if (infoProperty.Count == 3)
                    {
                        vm.InputFileName = infoProperty[DISPLAYNAME];
                        // "ICC" and "Colorimetry" are mapped; any other type string leaves
                        // InputFileKind at its previous value.
                        switch (infoProperty[TYPE])
                        {
                            case "ICC":
                                vm.InputFileKind = (UInt32)DeviceLinkPropertyModel.PROFILE_TYPE.ICC;
                                break;
                            case "Colorimetry":
                                vm.InputFileKind = (UInt32)DeviceLinkPropertyModel.PROFILE_TYPE.COLORIMETRIC;
                                break;
                        }
                        // The original file name comes from index 2, separate from the display
                        // name at index 0.
                        vm.InputOrgFileName = infoProperty[FILENAME];
                        // Clears any path left by an earlier file reference, because this profile
                        // came from the picker.
                        vm.InputRealFilePath = String.Empty;
                    }
                }, (VELDEVAN.Services.CommonInfoEnum.COMM_PRFILE_TYPE)(int)vm.InputFileKind, vm.InputFileName);
            }
        }
    }
}
