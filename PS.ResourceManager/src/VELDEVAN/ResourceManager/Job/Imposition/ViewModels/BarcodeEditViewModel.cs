/*
 * Backs the barcode and cut-mark edit dialog. It exposes the model's two flags, Barcode and
 * CutMark, as one combo-box choice, picks the preview icon, sets which controls are enabled and
 * their foreground colour, and converts offsets and sizes between the model's CEP values and UI
 * units. User edits go through setters that check ranges before writing to the model. Model
 * changes come back through a dependency listener that re-raises them on this view model.
 * setImposerModel must run before any enable or foreground getter is read, because those getters
 * read the shared imposition editor model. On OK, Apply runs Validate and calls
 * Model.completedApply only when validation passes.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition.Models;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job.Imposition.ViewModels
{
    /// <summary>
    /// Binds to a BarcodeEditModel through the base dialog view model. The ImposerModel reference
    /// is shared with the model so the enable state can follow the imposition settings.
    /// </summary>
    public class BarcodeEditViewModel : PropsDialogViewModel<BarcodeEditModel>
    {
        // バーコード・カットマーク編集　Model
        ImpositionEditorModel ImposerModel;

        // validation
        private CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT selectedBarcodeCutMarkPrinting;
        /// <summary>
        /// Compared with ImposerModel.Duplex in IsEnable_BarcodeCutMarkPrintSide. When the two
        /// values match, the print-side choice is greyed out.
        /// </summary>
        private int Simplex;

        /// <summary>
        /// The listener returned by DependentPropertyAttribute.Initialize reports changes to
        /// BarcodeEditViewModel_PropertyChanged, so changes detected on the model also surface as
        /// notifications from this view model.
        /// </summary>
        public BarcodeEditViewModel(BarcodeEditModel model) : base(model)
        {
            // [Imposition]Model内の変化が検知するよう、依存関係解析リスナーの初期化
            DependentPropertyAttribute.Initialize(this, model)
                .PropertyChanged += BarcodeEditViewModel_PropertyChanged;
        }


        // バーコード・カットマークPropertyの依存関係処理
        private void BarcodeEditViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The name is re-raised unchanged, so any binding to a view-model property with that
            // name refreshes.
            OnPropertyChanged(e.PropertyName);
        }


        // Modelの初期化
        public void setImposerModel(ImpositionEditorModel imposerModel)
        {
            // Keep the reference before handing it to the model. The enable and foreground getters
            // dereference ImposerModel and would throw while it is null.
            ImposerModel = imposerModel;
            Model.setImposerModel(ImposerModel);
        }

        // URF0008, [Imposition Preview] : Preview Impositionで表示されるProperty
        #region Barcode_Cut_Mark
        // Barcode_Cut_Mark Combobox
        public string SelectedBarcodeCutMarkPrinting
        {
            get
            {
                // The two model flags map to one of four names. For example, Barcode true and
                // CutMark false gives "BARCODE", and both false gives "NONE".
                if (Model.Barcode == true && Model.CutMark == false)
                {
                    return CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.BARCODE.ToString();
                }
                else if (Model.Barcode == false && Model.CutMark == true)
                {
                    return CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.CUTMARK.ToString();
                }
                else if (Model.Barcode == true && Model.CutMark == true)
                {
                    return CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.BARCODE_CUTMARK.ToString();
                }
                else
                {
                    return CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.NONE.ToString();
                }
            }
            set
            {
                // The combo text is parsed back into the enum, and each case sets both flags
                // together. For example, "BARCODE_CUTMARK" sets Barcode and CutMark to true. A
                // value matching no case leaves both flags as they were.
                selectedBarcodeCutMarkPrinting = value.ToEnum<CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT>();
                switch (selectedBarcodeCutMarkPrinting)
                {
                    case CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.NONE:
                        Model.Barcode = false;
                        Model.CutMark = false;
                        break;
                    case CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.BARCODE:
                        Model.Barcode = true;
                        Model.CutMark = false;
                        break;
                    case CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.CUTMARK:
                        Model.Barcode = false;
                        Model.CutMark = true;
                        break;
                    case CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.BARCODE_CUTMARK:
                        Model.Barcode = true;
                        Model.CutMark = true;
                        break;
                    default:
                        break;
                }
                // Raise this property first, then the properties computed from the two flags, so
                // the enable states and the icon show the new choice.
                OnPropertyChanged(nameof(SelectedBarcodeCutMarkPrinting));

                // BarcodeCutMarkPrinting combobox変化時、変更するPropertyNameを更新
                BarcodeCutMarkPrintingChanged();
            }
        }


        // BarcodeCutMarkPrinting combobox変化時、変更するPropertyNameを更新
        // Main画面　背景色の変化 
        private void BarcodeCutMarkPrintingChanged()
        {
            // Each of these five getters reads Model.Barcode or Model.CutMark. Without this
            // notification, the panels and the icon would keep their old state after the combo
            // changes.
            OnPropertyChanged(nameof(IsEnable_BarcodeUI));
            OnPropertyChanged(nameof(IsEnableForeground_BarcodeUI));
            OnPropertyChanged(nameof(IsEnable_CutMarkUI));
            OnPropertyChanged(nameof(IsEnableForeground_CutMarkUI));
            OnPropertyChanged(nameof(BarcodeCutMarkImage));
        }


        ///////////////////////////////////////////////////////////////////////////////////////////
        // BarcodeCutMarkOrigin Resource Change
        public string SelectedBarcodeCutMarkOrigin
        {
            get
            {
                // Returns the enum name, which the combo box compares against its items.
                return Model.BarcodeCutMarkOrigin.ToString();
            }
            set
            {
                // The icon depends on the origin, so BarcodeCutMarkImage is raised after the
                // origin changes.
                Model.BarcodeCutMarkOrigin = value.ToEnum<CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN>();
                OnPropertyChanged(nameof(BarcodeCutMarkImage));
            }
        }



        /////////////////////////////////////////////////////////////////
        // MGR 仕様追加「両面（長辺）」時片寄りがある時に使用するプロパティ
        public CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT_SIDE BarcodeCutMarkPrintSide
        {
            get
            {
                return Model.BarcodeCutMarkPrintSide;
            }
            set
            {
                // Passes the value through to the model and notifies listeners. No check is made
                // here against IsEnable_BarcodeCutMarkPrintSide.
                Model.BarcodeCutMarkPrintSide = value;
                OnPropertyChanged(nameof(BarcodeCutMarkPrintSide));
            }
        }

        // SingleEvenPageを半選択有効する時間有効
        [DependentProperty("BarcodeCutMarkPrintSide")]
        public bool IsEnable_BarcodeCutMarkPrintSide
        {
            // The first rule that matches decides the result. For example, a booklet binding with
            // simplex printing gives true, because the booklet check runs before the duplex check.
            // A normal binding with simplex printing gives false.
            get
            {
                // 「小冊子」「特殊」を選択時は有効
                if (ImposerModel.BookBind.IsBookletBind() ||
                    ImposerModel.BookBind.IsSpecialBookBind())
                {
                    return true;
                }

                // 「通常」「面付け」以外はグレーアウトする
                if (!ImposerModel.BookBind.IsNormalBookBind() &&
                    !ImposerModel.BookBind.IsGangUpBookBind())
                {
                    return false;
                }

                // 「シンプレックス」のときグレーアウトする
                if (ImposerModel.Duplex == Simplex)
                {
                    return false;
                }

                return true;
            }
        }

        // SingleEvenPageを半選択有効する時間有効
        public Brush IsEnableForeground_BarcodeCutMarkPrintSide
        {
            get
            {
                // 無効
                int level = 1;

                // Imposition 設定行 使用中
                if (ImposerModel.IsEnable_ImpositionSetting == true)
                {
                    // Level 0 is chosen only when the imposition setting row is enabled and the
                    // print-side choice is enabled. Any other combination keeps level 1.
                    if (IsEnable_BarcodeCutMarkPrintSide == true)
                    {
                        // 有効
                        level = 0;
                    }
                }

                // ForegroundカラーのControlLevelにより設定
                return LayoutPropsHelper.CheckForeGroundColor(level);
            }
        }
        /////////////////////////////////////////////////////////////////


        ///////////////////////////////////////////////////////////////////////////////////////////
        // ResourceManager.JobはボタンごとにResourceを切り替えるのは不可能なので、
        // Imageを切り替えるのでBarcodeCutMark Imageを操作 
        public BitmapImage BarcodeCutMarkImage
        {
            // The icon is chosen first by the print choice, then by whether barcode text is
            // printed (the "T" suffix), then by origin corner. For example, barcode and cut mark
            // with no text at BOTTOM_LEFT gives "Icon_BarcodeCutMark_BL_BC".
            get
            {
                //「Bのみ」を選択
                if (SelectedBarcodeCutMarkPrinting.Equals(CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.BARCODE.ToString()))
                {
                    // With barcode text printing on, the "_BT" icons are used. Otherwise the "_B"
                    // icons are used. An origin outside the four corners falls through to the NONE
                    // icon.
                    if (Model.BarcodeTextPrint == true)
                    {
                        switch (Model.BarcodeCutMarkOrigin)
                        {
                            case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.TOP_RIGHT:
                                return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_TR_BT"];
                            case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.TOP_LEFT:
                                return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_TL_BT"];
                            case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.BOTTOM_RIGHT:
                                return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_BR_BT"];
                            case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.BOTTOM_LEFT:
                                return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_BL_BT"];
                        }
                    }
                    else
                    {
                        switch (Model.BarcodeCutMarkOrigin)
                        {
                            case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.TOP_RIGHT:
                                return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_TR_B"];
                            case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.TOP_LEFT:
                                return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_TL_B"];
                            case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.BOTTOM_RIGHT:
                                return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_BR_B"];
                            case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.BOTTOM_LEFT:
                                return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_BL_B"];
                        }
                    }
                }

                //「Cのみ」を選択
                else if (SelectedBarcodeCutMarkPrinting.Equals(CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.CUTMARK.ToString()))
                {
                    // The cut-mark-only icons ignore BarcodeTextPrint, because no barcode is
                    // drawn.
                    switch (Model.BarcodeCutMarkOrigin)
                    {
                        case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.TOP_RIGHT:
                            return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_TR_C"];
                        case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.TOP_LEFT:
                            return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_TL_C"];
                        case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.BOTTOM_RIGHT:
                            return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_BR_C"];
                        case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.BOTTOM_LEFT:
                            return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_BL_C"];
                    }
                }

                // 「B + C」を選択
                else if (SelectedBarcodeCutMarkPrinting.Equals(CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.BARCODE_CUTMARK.ToString()))
                {
                    // Same split as the barcode-only branch, using the "_BCT" icons with text and
                    // the "_BC" icons without.
                    if (Model.BarcodeTextPrint == true)
                    {
                        switch (Model.BarcodeCutMarkOrigin)
                        {
                            case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.TOP_RIGHT:
                                return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_TR_BCT"];
                            case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.TOP_LEFT:
                                return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_TL_BCT"];
                            case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.BOTTOM_RIGHT:
                                return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_BR_BCT"];
                            case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.BOTTOM_LEFT:
                                return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_BL_BCT"];
                        }
                    }
                    else
                    {
                        switch (Model.BarcodeCutMarkOrigin)
                        {
                            case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.TOP_RIGHT:
                                return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_TR_BC"];
                            case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.TOP_LEFT:
                                return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_TL_BC"];
                            case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.BOTTOM_RIGHT:
                                return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_BR_BC"];
                            case CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN.BOTTOM_LEFT:
                                return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_BL_BC"];
                        }
                    }
                }

                // "NONE"または該当しない場合はNONEアイコンを返す
                return (BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_NONE"];
            }
        }
        ///////////////////////////////////////////////////////////////////////////////////////////

        // BarcodeContextによるPropertyの変化
        public string BarcodeContet
        {
            get
            {
                // Passes the barcode text straight through to the model. Validate rejects it when
                // it is null or empty while Barcode is on.
                return Model.BarcodeContet;
            }
            set
            {
                Model.BarcodeContet = value;
            }
        }


        // BarcodeTextPrintによるPropertyの変化
        public bool BarcodeTextPrint
        {
            get
            {
                // Passes straight through to the model. The icon getter reads it to choose the
                // text variant.
                return Model.BarcodeTextPrint;
            }
            set
            {
                Model.BarcodeTextPrint = value;
            }
        }


        // BarcodeのGroup activation有効/無効設定
        public bool IsEnable_BarcodeUI
        {
            get
            {
                // Follows Model.Barcode directly, so the barcode group is enabled exactly when a
                // barcode is selected for printing.
                if (Model.Barcode == false)
                {
                    return false;
                }
                return true;
            }
        }


        // IsEnable_BarcodeUIによるForegroundカラーの変化
        public Brush IsEnableForeground_BarcodeUI
        {
            get
            {
                // 無効
                int level = 1;

                // Imposition 設定行 使用中
                if (ImposerModel.IsEnable_ImpositionSetting == true)
                {
                    // The foreground is the enabled colour only while both the imposition setting
                    // row and the barcode group are enabled.
                    if (IsEnable_BarcodeUI == true)
                    {
                        // 有効
                        level = 0;
                    }
                }

                // ForegroundカラーのControlLevelにより設定
                return LayoutPropsHelper.CheckForeGroundColor(level);
            }
        }



        //Unitラベル
        public string BarcodeCutMark_Unitlbl
        {
            get
            {
                // Wraps the current unit in parentheses for the label next to each numeric field.
                return "(" + InternationalPreference.Current.CurrentUnit + ")";

            }
        }

        // バーコードOffsetX
        public double BarcodeOffsetX
        {
            get
            {
                // The CEP value is shown in UI units rounded to 2 decimals. The same rounded value
                // is used for the equality check in the setter.
                return ConvertUnitUtility.CepToUiDouble(Model.BarcodeOffsetX, 2);
            }
            set
            {
                // The new value is compared with the rounded displayed value. Re-entering the
                // shown figure therefore leaves the model alone, instead of overwriting it with a
                // value converted back from the rounded number.
                double newValue = value;
                // 値が同じ場合は処理しない
                if (newValue == ConvertUnitUtility.CepToUiDouble(Model.BarcodeOffsetX, 2))
                {
                    return;
                }
                //入力値チェック
                if (OutOfRange(newValue, MinBarCodeCutMarkOffset, MaxBarCodeCutMarkOffset))
                {
                    // A value outside MinBarCodeCutMarkOffset..MaxBarCodeCutMarkOffset is dropped
                    // silently: the model is not changed and no message is shown. The bounds are
                    // inclusive, so a value equal to either bound is stored.
                    return;
                }

                // CEP数値に変換してModelにセットする
                Model.BarcodeOffsetX = ConvertUnitUtility.UiToCep(newValue);
            }
        }

        // バーコードOffsetY
        public double BarcodeOffsetY
        {
            get
            {
                // Same conversion, equality check and offset range as BarcodeOffsetX, applied to
                // the Y offset.
                return ConvertUnitUtility.CepToUiDouble(Model.BarcodeOffsetY, 2);
            }
            set
            {
                double newValue = value;
                // 値が同じ場合は処理しない
                if (newValue == ConvertUnitUtility.CepToUiDouble(Model.BarcodeOffsetY, 2))
                {
                    return;
                }
                //入力値チェック
                if (OutOfRange(newValue, MinBarCodeCutMarkOffset, MaxBarCodeCutMarkOffset))
                {
                    return;
                }

                // CEP数値に変換してModelにセットする
                Model.BarcodeOffsetY = ConvertUnitUtility.UiToCep(newValue);
            }
        }
        #endregion

        #region CutmarkSetting UI
        // CutmarkSettingのGroup activation有効/無効設定
        public bool IsEnable_CutMarkUI
        {
            get
            {
                // Follows Model.CutMark directly, so the cut-mark group is enabled exactly when
                // cut marks are selected for printing.
                if (Model.CutMark == false)
                {
                    return false;
                }
                return true;
            }
        }

        // IsEnable_CutMarkUIによるForegroundカラー
        public Brush IsEnableForeground_CutMarkUI
        {
            get
            {
                // 無効
                int level = 1;

                // Imposition 設定行 使用中
                if (ImposerModel.IsEnable_ImpositionSetting == true)
                {
                    // The foreground is the enabled colour only while both the imposition setting
                    // row and the cut-mark group are enabled.
                    if (IsEnable_CutMarkUI == true)
                    {
                        // 有効
                        level = 0;
                    }
                }

                // ForegroundカラーのControlLevelにより設定
                return LayoutPropsHelper.CheckForeGroundColor(level);
            }
        }



        // 幅
        public double CutMarkWidth
        {
            get
            {
                // Width and height are checked against MinCutMarkSize..MaxCutMarkSize, not against
                // the offset range.
                return ConvertUnitUtility.CepToUiDouble(Model.CutMarkWidth, 2);
            }
            set
            {
                double newValue = value;
                // 値が同じ場合は処理しない
                if (newValue == ConvertUnitUtility.CepToUiDouble(Model.CutMarkWidth, 2))
                {
                    return;
                }
                //入力値チェック
                if (OutOfRange(newValue, MinCutMarkSize, MaxCutMarkSize))
                {
                    return;
                }

                // CEP数値に変換してModelにセットする
                Model.CutMarkWidth = ConvertUnitUtility.UiToCep(newValue);
            }
        }


        // 高さ
        public double CutMarkHeight
        {
            get
            {
                // Same rounding, equality check and size range as CutMarkWidth, applied to the
                // height.
                return ConvertUnitUtility.CepToUiDouble(Model.CutMarkHeight, 2);
            }
            set
            {
                double newValue = value;
                // 値が同じ場合は処理しない
                if (newValue == ConvertUnitUtility.CepToUiDouble(Model.CutMarkHeight, 2))
                {
                    return;
                }
                //入力値チェック
                if (OutOfRange(newValue, MinCutMarkSize, MaxCutMarkSize))
                {
                    return;
                }

                // CEP数値に変換してModelにセットする
                Model.CutMarkHeight = ConvertUnitUtility.UiToCep(newValue);
            }
        }


        // CutMarkOffsetY
        public double CutMarkOffsetY
        {
            get
            {
                // Cut-mark offsets share the barcode offset range, so OffsetRangeLabel describes
                // both.
                return ConvertUnitUtility.CepToUiDouble(Model.CutMarkOffsetY, 2);
            }
            set
            {
                double newValue = value;
                // 値が同じ場合は処理しない
                if (newValue == ConvertUnitUtility.CepToUiDouble(Model.CutMarkOffsetY, 2))
                {
                    return;
                }
                //入力値チェック
                if (OutOfRange(newValue, MinBarCodeCutMarkOffset, MaxBarCodeCutMarkOffset))
                {
                    return;
                }

                // CEP数値に変換してModelにセットする
                Model.CutMarkOffsetY = ConvertUnitUtility.UiToCep(newValue);
            }
        }


        // CutMarkOffsetX
        public double CutMarkOffsetX
        {
            get
            {
                // Same conversion, equality check and offset range as CutMarkOffsetY, applied to
                // the X offset.
                return ConvertUnitUtility.CepToUiDouble(Model.CutMarkOffsetX, 2);
            }
            set
            {
                double newValue = value;
                // 値が同じ場合は処理しない
                if (newValue == ConvertUnitUtility.CepToUiDouble(Model.CutMarkOffsetX, 2))
                {
                    return;
                }
                //入力値チェック
                if (OutOfRange(newValue, MinBarCodeCutMarkOffset, MaxBarCodeCutMarkOffset))
                {
                    return;
                }

                // CEP数値に変換してModelにセットする
                Model.CutMarkOffsetX = ConvertUnitUtility.UiToCep(newValue);
            }
        }  
        #endregion


        #region 数値ラベル
        // オフセット　OffsetRangeLabel文字列
        public string OffsetRangeLabel
        {
            get
            {
                // Builds a label of the form "(min - max)" from the same strings that the numeric
                // bounds are parsed from.
                return "(" + MinBarCodeCutMarkOffsetString + " - " + MaxBarCodeCutMarkOffsetString + ")";
            }
        }


        // バーコードカットマークサイズ　OffsetRangeLabel文字列
        public string CutMarkSizeRangeLabel
        {
            get
            {
                // Same "(min - max)" form, built from the cut-mark size bound strings.
                return "(" + MinCutMarkSizeString + " - " + MaxCutMarkSizeString + ")";
            }
        }
        #endregion

        #region 数値の桁数(バーコードのオフセット値とカットマークのサイズ値の最小と最大)
        // バーコードカットマーク編集　最小オフセット数値
        public double MinBarCodeCutMarkOffset
        {
            get
            {
                // Each numeric bound is parsed from the 2-decimal UI string, so range checks
                // compare against exactly the figures shown in the labels.
                return double.Parse(InternationalPreference.Current.ConvertCepToUi(0, 2));
            }
        }
        // バーコードカットマーク編集　最大オフセット数値
        public double MaxBarCodeCutMarkOffset
        {
            get
            {
                return double.Parse(InternationalPreference.Current.ConvertCepToUi(276661, 2));
            }
        }
        // バーコードカットマーク編集　最小オフセット数値文字列
        public string MinBarCodeCutMarkOffsetString
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi(0, 2);
            }
        }
        // バーコードカットマーク編集　最大オフセット数値文字列
        public string MaxBarCodeCutMarkOffsetString
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi(276661, 2);
            }
        }


        // バーコードカットマーク編集　最小サイズ数値
        public double MinCutMarkSize
        {
            get
            {
                // The size bounds come from fixed CEP values and are converted to the current unit
                // each time they are read.
                return double.Parse(InternationalPreference.Current.ConvertCepToUi(2835, 2));
            }
        }
        // バーコードカットマーク編集　最大サイズ数値
        public double MaxCutMarkSize
        {
            get
            {
                return double.Parse(InternationalPreference.Current.ConvertCepToUi(11339, 2));
            }
        }
        // バーコードカットマーク編集　最小サイズ数値文字列
        public string MinCutMarkSizeString
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi(2835, 2);
            }
        }
        // バーコードカットマーク編集　最大サイズ数値文字列
        public string MaxCutMarkSizeString
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi(11339, 2);
            }
        }
        #endregion


        // OFFSETとSIZEの最小と最大の比較
        private static bool OutOfRange<T>(T target, T min, T max) where T : System.IComparable
        {
            // Both ends are inclusive: only values strictly below min or strictly above max count
            // as out of range. For example, with min 0 and max 10, both 0 and 10 pass and 10.01
            // fails.
            if (target.CompareTo(min) < 0)
            {
                return true;
            }

            if (target.CompareTo(max) > 0)
            {
                return true;
            }

            return false;
        }


        // BarcodeEditViewModel.Apply(Action<bool> completed)のoverride関数
        /********************************
        *　このOverrideは、元々Validate処理を追加しているだけなので、
        *　単にBARCODE_EDITOR編集のOKボタンの挙動の変化です(Validate処理後にCallbackが呼ばれている)。
        *　他の処理とは関係なしに処理可能な事を書いておきます。
        ********************************/
        public override void Apply(Action<bool> completed)
        {
            // completed receives false without applying anything when validation fails. On success
            // the model applies its changes first, and only then does the caller learn the result.
            Validate((ret) =>
            {
                if (ret == false)
                {
                    completed.Invoke(false);
                    return;
                }
                // 適用完了処理
                Model.completedApply();

                completed.Invoke(ret);
                return;
            });
        }

        // Validates the properties.
        private void Validate(Action<bool> callback)
        {
            // Only an enabled barcode is checked, so the cut-mark-only and NONE choices always
            // pass.
            if (Model.Barcode == true)
            {
                if (BarcodeContet == null || BarcodeContet.Equals(""))
                {
                    string ErrorValue = "imposition_barcodeText_warning";

                    // The warning is shown asynchronously. Validation reports false when the
                    // message closes, whichever button was pressed, and the method returns without
                    // falling through to the success callback.
                    AsyncMessage.ShowWarningMessage((s, e) => { callback(false); return; }, (int)ASyncMessageButtons.OKCancel, ErrorValue);
                    return;
                }
            }
            // On success the callback runs synchronously, before Validate returns.
            callback(true);

        }

        // Width of [OK] and [Cancel] button on imposition.
        public int ImpositionButtonWidth
        {
            get
            {
                // Returns the shared imposition button width from ImpositionLayoutSetting.
                return ImpositionLayoutSetting.ImpositionButton_Width;
            }
        }
    }
}
