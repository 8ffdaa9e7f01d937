/*
 * Backs the custom paper stock dialog by passing most values straight through to CustomStockModel
 * and adding the limits, hints and enable flags the view binds to. Paper sizes are stored in the
 * model in an internal unit and converted to and from the current UI unit by
 * InternationalPreference. Size and weight limits are chosen from the engine type of the first
 * device info entry, and the longest length also depends on the PaperSizeLimitBreak setting.
 * Several enable flags parse StockPaperTypeUI as a "type_index" string and apply per-engine allow
 * or deny lists. The constructor relays each PropertyChanged raised by the object that
 * DependentPropertyAttribute.Initialize returns, re-raising it under the same name on this view
 * model.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Resources;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Localizability;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    /// <summary>
    /// Every engine-dependent member reads Printer.DeviceInfo.Items[0], so the printer must have at
    /// least one device info item before any of them is read; nothing is cached, so each read
    /// follows the current device.
    /// </summary>
    public class CustomStockVM : PropsDialogViewModel<CustomStockModel>
    {
        /// <summary>
        /// Smallest allowed long side in the internal size unit: PAPERSIZE_LENGTH_MINIMUM_CHM2 on a
        /// UPD_CHM2 engine, PAPERSIZE_LENGTH_MINIMUM on every other engine.
        /// </summary>
        private int PaperSizeLengthMinimum
        {
            get
            {
                // ペーパーサイズのチェック
                UPRTStructuresEnum.UPD_ENGINE nEngineType = (UPRTStructuresEnum.UPD_ENGINE)Printer.DeviceInfo.Items[0].EngineType;

                if (nEngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_CHM2)
                {
                    return PAPERSIZE_LENGTH_MINIMUM_CHM2;
                }
                else
                {
                    return PAPERSIZE_LENGTH_MINIMUM;
                }
            }
        }
        // ペーパーサイズ長辺MAX値
        private int PaperSizeLengthMaximum
        {
            // Uses the same engine test as the minimum: UPD_CHM2 gets
            // PAPERSIZE_LENGTH_MAXIMUM_CHM2 and other engines get the default;
            // StockPaperSizeLengthMaxRange bypasses this value while the limit break setting is
            // on.
            get
            {
                // ペーパーサイズのチェック
                UPRTStructuresEnum.UPD_ENGINE nEngineType = (UPRTStructuresEnum.UPD_ENGINE)Printer.DeviceInfo.Items[0].EngineType;

                if (nEngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_CHM2)
                {
                    return PAPERSIZE_LENGTH_MAXIMUM_CHM2;
                }
                else
                {
                    return PAPERSIZE_LENGTH_MAXIMUM;
                }
            }
        }
        // ペーパーサイズ短辺MIN値
        private int PaperSizeWidthMinimum
        {
            // Unlike the length limits, the width minimum depends on UPD_STAN rather than
            // UPD_CHM2; every other engine, CHM2 included, uses PAPERSIZE_WIDTH_MINIMUM.
            get
            {
                // ペーパーサイズのチェック
                UPRTStructuresEnum.UPD_ENGINE nEngineType = (UPRTStructuresEnum.UPD_ENGINE)Printer.DeviceInfo.Items[0].EngineType;

                if (nEngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_STAN)
                {
                    return PAPERSIZE_WIDTH_MINIMUM_STAN;
                }
                else
                {
                    return PAPERSIZE_WIDTH_MINIMUM;
                }
            }
        }
        // ペーパーサイズ短辺MAX値
        private readonly int PAPERSIZE_WIDTH_MAXIMUM = 187200;
        // ペーパーサイズ長辺MAX値
        private readonly int PAPERSIZE_LENGTH_MAXIMUM = 374400;
        // チャーミングの時、ペーパーサイズ長辺MAX値
        private readonly int PAPERSIZE_LENGTH_MAXIMUM_CHM2 = 680315;
        // 紙サイズ制限解除時のペーパーサイズ長辺MAX値
        private readonly int PAPERSIZE_MAXIMUM_EX = 680315;

        // ペーパーサイズ短辺MIN値
        private readonly int PAPERSIZE_WIDTH_MINIMUM = 55559;
        // ペーパーサイズ短辺MIN値 STANの場合
        private readonly int PAPERSIZE_WIDTH_MINIMUM_STAN = 56693;
        // ペーパーサイズ長辺MIN値
        private readonly int PAPERSIZE_LENGTH_MINIMUM = 83905;
        // チャーミングの時、ペーパーサイズ長辺MIN値
        private readonly int PAPERSIZE_LENGTH_MINIMUM_CHM2 = 82771;
        // ペーパーサイズ短辺MAX値 破棄値
        private readonly string PAPERSIZE_WIDTH_MAXIMUM_BREAK = "9999";

        // 坪量MIN値
        private readonly int WEIGHT_VALUE_MIN = 52;
        // 坪量MAX値
        private readonly int WEIGHT_VALUE_MAX = 350;
        // 坪量MAX値 CHM2
        private readonly int WEIGHT_VALUE_MAX_CHM2 = 400;
        /// <summary>
        /// Initialize receives both this view model and the model, and the handler added to the
        /// object it returns re-raises each reported change on this view model.
        /// </summary>
        public CustomStockVM(CustomStockModel model)
            : base(model)
        {
            // View との values の同期のためにPropertyChangedイベントハンドラを追加
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += new PropertyChangedEventHandler(this.VM_PropertyChanged);
        }

        private void VM_PropertyChanged(Object sender, PropertyChangedEventArgs e)
        {
            // Forwards the property name unchanged, so a change reported under a model property
            // name reaches the view only when this class exposes a property of the same name, as
            // the pass-through properties below do.
            this.OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// 用紙種類リスト
        /// </summary>
        public ObservableCollection<PaperTypeItemModel> PaperTypeCollection
        {
            get
            {
                // Returns the model's own collection instance, so items the model adds or removes
                // appear in the view without a separate notification from here.
                return Model.PaperTypeCollection;
            }
        }

        /// <summary>
        /// TC/坪量対応機種
        /// </summary>
        public Visibility IsMediaWeightRangeSupported
        {
            // Visible only when the first device reports media weight range support; Collapsed
            // rather than Hidden, so the hidden area takes no layout space.
            get
            {
                // TC/坪量対応機種かどうかをチェックします
                if (!Printer.DeviceInfo.Items[0].IsMediaWeightRangeSupported)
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
        /// TC/坪量対応機種以外
        /// </summary>
        public Visibility IsMediaWeightRangeNotSupported
        {
            // Exact inverse of IsMediaWeightRangeSupported, so one of the two paired areas is
            // always Visible and the other Collapsed.
            get
            {
                // TC/坪量対応機種かどうかをチェックします
                if (Printer.DeviceInfo.Items[0].IsMediaWeightRangeSupported)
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
        /// 用紙サイズリストModel
        /// </summary>
        public PaperSizeListModel PaperSizeCollection
        {
            get
            {
                return Model.PaperSizeCollection;
            }
        }

        /// <summary>
        /// 選択されている用紙サイズ
        /// </summary>
        [DependentPropertyAttribute("StockPaperSizeName")]
        public PaperSizeItemModel SelectedPaperSizeItem
        {
            get
            {
                return Model.SelectedPaperSizeItem;
            }
            set
            {
                // Null is ignored, so a binding that clears its selection leaves the previously
                // selected item in the model.
                if (value != null)
                {
                    Model.SelectedPaperSizeItem = value;
                }
            }
        }

        /// <summary>
        /// 用紙サイズがカスタムの場合ｔｒｕｅを返します
        /// </summary>
        [DependentPropertyAttribute("StockPaperSizeName")]
        public bool IsCustomPaperSizeEnabled
        {
            // False while nothing is selected; otherwise the item's display name is compared with
            // the text EnumUtility returns for COMM_MS_CUSTOM, so the match is made by name, not
            // by PaperSizeValue.
            get
            {
                return this.SelectedPaperSizeItem != null && this.SelectedPaperSizeItem.PaperSizeName ==
                        EnumUtility.GetString<CommonInfoEnum.COMM_MEDIA_SIZE>(CommonInfoEnum.COMM_MEDIA_SIZE.COMM_MS_CUSTOM, null);
            }
        }


        /// <summary>
        /// カスタム用紙サイズ縦タイトル
        /// </summary>
        public string CustomSizeLengthTitle
        {
            get
            {
                // The current unit name is inserted into the localized title format on each read,
                // so the label follows a change of unit.
                return string.Format(JobPropertyStrings.CustomSizeLength_Title, InternationalPreference.Current.CurrentUnit);
            }
        }

        /// <summary>
        /// カスタム用紙サイズ横タイトル
        /// </summary>
        public string CustomSizeWidthTitle
        {
            get
            {
                return string.Format(JobPropertyStrings.CustomSizeWidth_Title, InternationalPreference.Current.CurrentUnit);
            }
        }

        /// <summary>
        /// カスタム用紙サイズ横
        /// </summary>
        public string StockPaperSizeWidth
        {
            get
            {
                // Converts the stored value for display with a fixed 2 decimal places, independent
                // of StockPaperSizeDecimalPlaces; the setter converts the typed text back with
                // ConvertUiToCep, and no range check is made here.
                return InternationalPreference.Current.ConvertCepToUi(Model.StockPaperSizeWidth, 2u);
            }
            set
            {
                Model.StockPaperSizeWidth = InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        /// <summary>
        /// カスタム用紙サイズ縦
        /// </summary>
        public string StockPaperSizeLength
        {
            get
            {
                // Uses the same conversion pair as StockPaperSizeWidth, applied to the length.
                return InternationalPreference.Current.ConvertCepToUi(Model.StockPaperSizeLength, 2u);
            }
            set
            {
                Model.StockPaperSizeLength = InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        /// <summary>
        /// カスタム用紙サイズ横MAX値
        /// </summary>
        [DependentPropertyAttribute("SelectedPaperSizeItem")]
        public string StockPaperSizeWidthMaxRange
        {
            // Reads SelectedPaperSizeItem without a null check, so a selection must exist. Only a
            // custom size whose nPaperSizeType is UPRT_SHEET gets a real width limit; if either
            // test fails, the early return applies.
            get
            {
                // シングルシートの場合の処理
                // ENUM_NEW_PAPER_SIZE  発行方式対応
                if ((CommonInfoEnum.COMM_MEDIA_SIZE)this.SelectedPaperSizeItem.PaperSizeValue != CommonInfoEnum.COMM_MEDIA_SIZE.COMM_MS_CUSTOM
                    || this.SelectedPaperSizeItem.nPaperSizeType != (uint)CommonInfoEnum.ENUM_NEW_PAPER_SIZE.UPRT_SHEET)
                {
                    // The break text is returned as it stands, with no unit conversion or decimal
                    // formatting, unlike every other limit in this class.
                    return this.PAPERSIZE_WIDTH_MAXIMUM_BREAK;
                }

                // Decimal places follow the unit: in inch mode StockPaperSizeDecimalPlaces is "2",
                // which uint.Parse turns into 2u; in any other unit it is 1u.
                return InternationalPreference.Current.ConvertCepToUi(this.PAPERSIZE_WIDTH_MAXIMUM, uint.Parse(this.StockPaperSizeDecimalPlaces));
            }
        }

        /// <summary>
        /// カスタム用紙サイズ縦MAX値
        /// </summary>
        public string StockPaperSizeLengthMaxRange
        {
            get
            {
                // While PaperSizeLimitBreak is on, PAPERSIZE_MAXIMUM_EX replaces the
                // engine-dependent maximum. The round-down conversion keeps the shown maximum from
                // exceeding that limit. StockPaperSizeLengthRange repeats this expression, so the
                // two must be changed together.
                return InternationalPreference.Current.ConvertCepToUiRoundDown((SystemConfiguration.Current.PaperSizeLimitBreak ? PAPERSIZE_MAXIMUM_EX : this.PaperSizeLengthMaximum), uint.Parse(this.StockPaperSizeDecimalPlaces));
            }
        }

        /// <summary>
        /// カスタム用紙サイズ横MIN値
        /// </summary>
        public string StockPaperSizeWidthMinRange
        {
            get
            {
                // Rounds the width minimum up, the mirror of the length maximum, so the shown
                // minimum is not below the limit; StockPaperSizeWidthRange uses the same
                // conversion.
                return InternationalPreference.Current.ConvertCepToUiRoundUp(this.PaperSizeWidthMinimum, uint.Parse(this.StockPaperSizeDecimalPlaces));
            }
        }

        /// <summary>
        /// カスタム用紙サイズ縦MIN値
        /// </summary>
        [DependentPropertyAttribute("SelectedPaperSizeItem")]
        public string StockPaperSizeLengthMinRange
        {
            // Like the width maximum, this reads SelectedPaperSizeItem without a null check and
            // tests for a custom UPRT_SHEET size.
            get
            {
                // シングルシートの場合の処理
                // ENUM_NEW_PAPER_SIZE  発行方式対応
                if ((CommonInfoEnum.COMM_MEDIA_SIZE)this.SelectedPaperSizeItem.PaperSizeValue != CommonInfoEnum.COMM_MEDIA_SIZE.COMM_MS_CUSTOM
                    || this.SelectedPaperSizeItem.nPaperSizeType != (uint)CommonInfoEnum.ENUM_NEW_PAPER_SIZE.UPRT_SHEET)
                {
                    // For any other selection the length minimum falls back to the width minimum,
                    // so both fields share one lower bound.
                    return this.StockPaperSizeWidthMinRange;
                }

                // For a custom sheet, the length minimum is converted without rounding, unlike the
                // rounded-up width minimum.
                return InternationalPreference.Current.ConvertCepToUi(this.PaperSizeLengthMinimum, uint.Parse(this.StockPaperSizeDecimalPlaces));
            }
        }

        /// <summary>
        /// カスタム用紙サイズ横範囲ヒント
        /// </summary>
        public string StockPaperSizeWidthRange
        {
            get
            {
                // The minimum matches StockPaperSizeWidthMinRange, but the maximum is always the
                // converted PAPERSIZE_WIDTH_MAXIMUM whatever size is selected, whereas
                // StockPaperSizeWidthMaxRange switches to the break text for non-custom sizes.
                return string.Format(JobPropertyStrings.common_range_form, 
                                        InternationalPreference.Current.ConvertCepToUiRoundUp(this.PaperSizeWidthMinimum, uint.Parse(this.StockPaperSizeDecimalPlaces)),
                                        InternationalPreference.Current.ConvertCepToUi(this.PAPERSIZE_WIDTH_MAXIMUM, uint.Parse(this.StockPaperSizeDecimalPlaces)));
            }
        }

        /// <summary>
        /// カスタム用紙サイズ縦範囲ヒント
        /// </summary>
        public string StockPaperSizeLengthRange
        {
            get
            {
                // Uses the same minimum and maximum expressions as the custom-sheet branch of
                // StockPaperSizeLengthMinRange and StockPaperSizeLengthMaxRange; this hint makes
                // no selection test.
                return string.Format(JobPropertyStrings.common_range_form, 
                                              InternationalPreference.Current.ConvertCepToUi(this.PaperSizeLengthMinimum, uint.Parse(this.StockPaperSizeDecimalPlaces)),
                                              InternationalPreference.Current.ConvertCepToUiRoundDown((SystemConfiguration.Current.PaperSizeLimitBreak ? this.PAPERSIZE_MAXIMUM_EX : this.PaperSizeLengthMaximum), uint.Parse(this.StockPaperSizeDecimalPlaces)));
            }
        }

        /// <summary>
        /// カスタム用紙サイズの小数点位置
        /// </summary>
        public string StockPaperSizeDecimalPlaces
        {
            get
            {
                // Compared case-sensitively with "inch", and any other unit text gives one decimal
                // place. The result is returned as text and parsed with uint.Parse by the range
                // properties, so it must stay a non-negative integer string.
                if (InternationalPreference.Current.CurrentUnit == "inch")
                {
                    return "2";
                }
                else
                {
                    return "1";
                }
            }
        }

        /// <summary>
        /// カスタム用紙サイズの最小単位
        /// </summary>
        public string StockPaperSizeIncrement
        {
            get
            {
                // Keeps the step in line with StockPaperSizeDecimalPlaces: two decimal places pair
                // with 0.01 and one place with 0.1.
                if (InternationalPreference.Current.CurrentUnit == "inch")
                {
                    return "0.01";
                }
                else
                {
                    return "0.1";
                }
            }
        }

        /// <summary>
        /// 用紙タイプコードの取得
        /// 印刷方式タイプと紙種Indexを"_"で連結
        /// </summary>
        public string StockPaperTypeUI
        {
            get
            {
                return Model.StockPaperTypeUI;
            }
            set
            {
                Model.StockPaperTypeUI = value;
            }
        }

        /// <summary>
        /// カスタム用紙種類
        /// </summary>
        public string StockCustomPaperType
        {
            get
            {
                return Model.StockCustomPaperType;
            }

            set
            {
                Model.StockCustomPaperType = value;
            }
        }

        /// <summary>
        /// カスタム用紙番号
        /// </summary>
        public int StockCustomPaperNumber
        {
            get
            {
                return Model.StockCustomPaperNumber;
            }

            set
            {
                Model.StockCustomPaperNumber = value;
            }
        }

        /// <summary>
        /// カスタム用紙種類Enableflg
        /// </summary>
        [DependentPropertyAttribute("StockPaperTypeUI")]
        public bool IsStockCustomPaperTypeEnabled
        {
            get
            {
                // A value without '_' throws IndexOutOfRangeException on the second element, and
                // non-numeric parts throw FormatException from int.Parse.
                string[] nTypeIndex = this.StockPaperTypeUI.Split(new char[] { '_' });
                int nPrintType = int.Parse(nTypeIndex[0]);
                int nIndex = int.Parse(nTypeIndex[1]);

                // Only the type part decides the result: Custom enables the custom type entry, and
                // every other type, StockAsIs included, disables it.
                if ((int)MediaPage.MediaPaperTypeKind.Custom == nPrintType)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// プリントフェッチの取得
        /// </summary>
        public bool StockPreprinted
        {
            get
            {
                // Stored as a numeric string: only "1" reads as true, any other integer reads as
                // false, and non-numeric text throws FormatException. The setter writes "1" or
                // "0".
                return (int.Parse(Model.StockPreprinted) == 1);
            }
            set
            {
                Model.StockPreprinted = value?1.ToString():0.ToString();
            }
        }

        /// <summary>
        /// プリントフェッチのEnable
        /// </summary>
        [DependentPropertyAttribute("StockPaperTypeUI")]
        public bool IsPreprintedEnabled
        {
            get
            {
                string[] strTypeIndex = this.StockPaperTypeUI.Split(new char[] { '_' });
                int nPrintType = int.Parse(strTypeIndex[0]);
                int nIndex = int.Parse(strTypeIndex[1]);
                // On UPD_CHM2 the listed types form a deny list and the index part is ignored. On
                // other engines only the listed types are allowed, and only when the index part is
                // 0.
                var EngineType = Printer.DeviceInfo.Items[0].EngineType;

                if (EngineType == TalviTec.PPSP.Services.UPRTStructuresEnum.UPD_ENGINE.UPD_CHM2)
                {
                    // 以下の用紙種類は、プリントフェッチを設定できない
                    switch (nPrintType)
                    {
                        // 映長13用紙
                        case (int)MediaPage.MediaPaperTypeKind.FM13:
                        // タブ紙(不透明)
                        case (int)MediaPage.MediaPaperTypeKind.Tab_Paper_Opaque:
                        // ラベル紙
                        case (int)MediaPage.MediaPaperTypeKind.Label_Paper:
                        // トレーシングペーパー
                        case (int)MediaPage.MediaPaperTypeKind.Transparent_Paper:
                        // OHPフィルム
                        case (int)MediaPage.MediaPaperTypeKind.Transparency:
                        // "ハガキ"
                        case (int)MediaPage.MediaPaperTypeKind.Postcard:
                        // カスタム
                        case (int)MediaPage.MediaPaperTypeKind.Custom:
                            return false;
                        default:
                            return true;
                    }

                }
                else
                {
                    // For example, on a non-CHM2 engine Coated_Paper with index 0 returns true,
                    // but the same type with index 1 falls through to false.
                    if (nIndex == 0)
                    {
                        // 以下の用紙種類は、プリントフェッチを設定できる
                        switch (nPrintType)
                        {
                            // がむじ
                            case (int)MediaPage.MediaPaperTypeKind.StockAsIs:
                            // 'コート紙'
                            case (int)MediaPage.MediaPaperTypeKind.Coated_Paper:
                            // '厚紙'
                            case (int)MediaPage.MediaPaperTypeKind.Cardboard:
                                return true;
                        }
                    }
                }

                // Reached only on non-CHM2 engines, either for a nonzero index or for a type
                // outside the list.
                return false;
            }

        }

        /// <summary>
        /// 穴あけインデックス
        /// </summary>
        public string StockDrilled
        {
            get
            {
                return Model.StockDrilled;
            }
            set
            {
                Model.StockDrilled = value;
            }
        }

        /// <summary>
        /// 穴あけ項目Enableflg
        /// 穴あけEnableflg
        /// </summary>
        [DependentPropertyAttribute("StockPaperTypeUI")]
        public bool IsDrilledEnabled
        {
            get
            {
                // Uses the same parsing and engine split as IsPreprintedEnabled with different
                // lists. On UPD_CHM2, FM13, Tab_Paper_Opaque, Label_Paper, Postcard_Opaque and
                // Postcard_OneSide are denied; other engines allow the listed types at index 0.
                string[] strTypeIndex = this.StockPaperTypeUI.Split(new char[] { '_' });
                int nPrintType = int.Parse(strTypeIndex[0]);
                int nIndex = int.Parse(strTypeIndex[1]);
                var EngineType = Printer.DeviceInfo.Items[0].EngineType;

                if (EngineType == TalviTec.PPSP.Services.UPRTStructuresEnum.UPD_ENGINE.UPD_CHM2)
                {
                    // 以下の用紙種類は、穴あけを設定できない
                    switch (nPrintType)
                    {
                        // 映長13用紙
                        case (int)MediaPage.MediaPaperTypeKind.FM13:
                        // タブ紙(不透明)
                        case (int)MediaPage.MediaPaperTypeKind.Tab_Paper_Opaque:
                        // ラベル紙
                        case (int)MediaPage.MediaPaperTypeKind.Label_Paper:
                        // 'ハガキ(不透明)'
                        case (int)MediaPage.MediaPaperTypeKind.Postcard_Opaque:
                        // 'ハガキ（別反）'
                        case (int)MediaPage.MediaPaperTypeKind.Postcard_OneSide:
                            return false;
                        default:
                            return true;
                    }

                }
                else
                {
                    // For example, Postcard with index 0 is allowed here. On UPD_CHM2, Postcard is
                    // not in the deny list, so it is allowed whatever the index.
                    if (nIndex == 0)
                    {
                        // 以下の用紙種類は、穴あけを設定できる
                        switch (nPrintType)
                        {
                            // がむじ
                            case (int)MediaPage.MediaPaperTypeKind.StockAsIs:
                            // '厚紙'
                            case (int)MediaPage.MediaPaperTypeKind.Cardboard:
                            // 'コート紙'
                            case (int)MediaPage.MediaPaperTypeKind.Coated_Paper:
                            // トレーシングペーパー
                            case (int)MediaPage.MediaPaperTypeKind.Transparent_Paper:
                            // OHPフィルム
                            case (int)MediaPage.MediaPaperTypeKind.Transparency:
                            // ハガキ
                            case (int)MediaPage.MediaPaperTypeKind.Postcard:
                            // カスタム
                            case (int)MediaPage.MediaPaperTypeKind.Custom:
                                return true;

                        }
                    }
                }
                // Non-CHM2 engines end here for a nonzero index or an unlisted type.
                return false;
            }
        }

        /// <summary>
        ///  カスタム用紙坪量
        /// </summary>
       public string StockWeight
        {
            get
            {
                return Model.StockWeight;
            }

            set
            {
                Model.StockWeight = value;
            }
        }

       /// <summary>
       /// 坪量値
       /// </summary>
       public int StockWeightValue
       {
           get
           {
               return Model.StockWeightValue;
           }

           set
           {
               Model.StockWeightValue = value;
           }
       }

       /// <summary>
       /// 選択されている用紙タイプが「OHPフィルム」「映写13用紙」以外ならばtrueを返す
       /// </summary>
       [DependentPropertyAttribute("StockPaperTypeUI")]
       public bool IsStockWeightValueEnabled
       {
           get
           {
               // Only the type part is parsed, so the index part is not needed here. Transparency
               // and FM13 disable the weight value and every other type enables it, with no engine
               // test.
               string[] strTypes = this.StockPaperTypeUI.Split(new char[] { '_' });
               int nPrintType = int.Parse(strTypes[0]);
               if ((int)MediaPage.MediaPaperTypeKind.Transparency == nPrintType
                    || (int)MediaPage.MediaPaperTypeKind.FM13 == nPrintType
                    )
               {
                   return false;
               }
               return true;
           }
       }

       /// <summary>
       /// 坪量最大値
       /// </summary>
       public int StockWeightValueMax
       {
           get
           {
               // 坪量のチェック
               UPRTStructuresEnum.UPD_ENGINE nEngineType = (UPRTStructuresEnum.UPD_ENGINE)Printer.DeviceInfo.Items[0].EngineType;

               // UPD_CHM2 raises the upper weight limit to WEIGHT_VALUE_MAX_CHM2 (400); every
               // other engine uses WEIGHT_VALUE_MAX (350).
               if (nEngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_CHM2)
               {
                   return WEIGHT_VALUE_MAX_CHM2;
               }
               else
               {
                   return WEIGHT_VALUE_MAX;
               }
               
           }
       }

       /// <summary>
       /// 坪量最小値
       /// </summary>
       public int StockWeightValueMin
       {
           get
           {
               // The lower limit is WEIGHT_VALUE_MIN (52) for every engine.
               return WEIGHT_VALUE_MIN;
           }
       }

       /// <summary>
       /// 坪量範囲ヒント
       /// </summary>
       public string StockWeightValueRange
       {
           get
           {
               // Formats the same limits the view gets from StockWeightValueMin and
               // StockWeightValueMax: 52 and 400 on UPD_CHM2, and 52 and 350 elsewhere.
               return string.Format(JobPropertyStrings.common_range_form, this.StockWeightValueMin, this.StockWeightValueMax);
                                              
           }
       }

        /// <summary>
        /// カスタム用紙色    
        /// </summary>
        public string StockPaperColor
        {
            get
            {
                return Model.StockPaperColor;
            }

            set
            {
                Model.StockPaperColor = value;
            }
        }

        /// <summary>
        /// カスタム用紙色その他
        /// </summary>
        public string StockCustomPaperColor
        {
            get
            {
                return Model.StockCustomPaperColor;
            }

            set
            {
                Model.StockCustomPaperColor = value;
            }
        }

        /// <summary>
        /// カスタム用紙カラータイプEnableflg
        /// </summary>
        [DependentPropertyAttribute("StockPaperColor")]
        public bool IsStockCustomPaperColorEnabled
        {
            get
            {
                // StockPaperColor holds the selected color code as a numeric string, and
                // non-numeric text throws FormatException. Only the UserDefined code enables the
                // free-text color entry.
                int selectIndex = int.Parse(StockPaperColor);

                if ((int)MediaPage.MediaPaperColorCode.UserDefined == selectIndex)
                {
                    //その他が選択されていれば編集エリアを表示する
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// 光沢微光沢
        /// </summary>
        public string StockGlossFine
        {
            get
            {
                return Model.StockGlossFine;
            }
            set
            {
                Model.StockGlossFine = value;
            }
        }

        /// <summary>
        /// 光沢微光沢Enableflg
        /// </summary>
        [DependentPropertyAttribute("StockPaperTypeUI")]
        public bool IsGlossFineEnabled
        {
            get
            {
                string[] strTypes = this.StockPaperTypeUI.Split(new char[] { '_' });
                int nPrintType = int.Parse(strTypes[0]);
                int nIndex = int.Parse(strTypes[1]);

                // There is no engine test here: gloss is enabled only for StockAsIs or Custom with
                // index 0, so Custom with index 2, for example, is disabled.
                if (nIndex == 0)
                {
                    if (nPrintType == (int)MediaPage.MediaPaperTypeKind.StockAsIs
                        || nPrintType == (int)MediaPage.MediaPaperTypeKind.Custom)
                    {
                        //　フラグ取得
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// 表面コート
        /// </summary>
        public string StockCoatingMaterial
        {
            get
            {
                return Model.StockCoatingMaterial;
            }
            set
            {
                Model.StockCoatingMaterial = value;
            }
        }

        /// <summary>
        /// 表面コートEnableflg
        /// </summary>
        [DependentPropertyAttribute("StockPaperTypeUI")]
        public bool IsCoatingEnabled
        {
            get
            {
                string[] strTypes = this.StockPaperTypeUI.Split(new char[] { '_' });
                int nPrintType = int.Parse(strTypes[0]);
                int nIndex = int.Parse(strTypes[1]);
                // On UPD_CHM2 the list is an allow list with the index ignored, the reverse of the
                // deny lists in IsPreprintedEnabled and IsDrilledEnabled; other engines still
                // require index 0.
                var EngineType = Printer.DeviceInfo.Items[0].EngineType;

                if (EngineType == TalviTec.PPSP.Services.UPRTStructuresEnum.UPD_ENGINE.UPD_CHM2)
                {
                    // 以下の用紙種類は、表面コートを設定できる
                    switch (nPrintType)
                    {
                        // がむじ
                        case (int)MediaPage.MediaPaperTypeKind.StockAsIs:
                        // 'ハガキ(不透明)'
                        case (int)MediaPage.MediaPaperTypeKind.Postcard_Opaque:
                        // 'ハガキ（別反）'
                        case (int)MediaPage.MediaPaperTypeKind.Postcard_OneSide:
                        // カスタム
                        case (int)MediaPage.MediaPaperTypeKind.Custom:
                            return true;
                        default:
                            return false;
                    }

                }
                else
                {

                    // For example, Cardboard with index 0 enables coating on a non-CHM2 engine,
                    // but on UPD_CHM2 Cardboard hits the default branch and is disabled.
                    if (nIndex == 0)
                    {
                        // 以下の用紙種類は、表面コートを設定できる
                        switch (nPrintType)
                        {
                            // がむじ
                            case (int)MediaPage.MediaPaperTypeKind.StockAsIs:
                            // '厚紙'
                            case (int)MediaPage.MediaPaperTypeKind.Cardboard:
                            // 'コート紙'
                            case (int)MediaPage.MediaPaperTypeKind.Coated_Paper:
                            // トレーシングペーパー
                            case (int)MediaPage.MediaPaperTypeKind.Transparent_Paper:
                            // 'ハガキ(不透明)'
                            case (int)MediaPage.MediaPaperTypeKind.Postcard_Opaque:
                            // 'ハガキ'
                            case (int)MediaPage.MediaPaperTypeKind.Postcard:
                            // カスタム
                            case (int)MediaPage.MediaPaperTypeKind.Custom:
                                return true;
                        }
                    }
                }
                // Non-CHM2 engines reach this for a nonzero index or a type outside the list.
                return false;
            }

        }

        /// <summary>
        /// 給紙の印刷順
        /// </summary>
        public int StockSequence
        {
            get
            {
                return Model.StockSequence;
            }
            set
            {
                Model.StockSequence = value;
            }
        }

        /// <summary>
        /// 給紙の印刷順Enable
        /// </summary>
        [DependentPropertyAttribute("StockPaperTypeUI")]
        public bool IsSequenceEnabled
        {
            get
            {
                // UPD_STAN takes a separate path from every other engine and reads
                // StockPaperTypeUI as a media type name or number rather than as type and index.
                if (Printer.DeviceInfo.Items[0].EngineType == TalviTec.PPSP.Services.UPRTStructuresEnum.UPD_ENGINE.UPD_STAN)
                {
                    MediaTypeInfoItemModel infoModel = new MediaTypeInfoItemModel(CommonInfoEnum.COMM_CONV_MEDIA_TYPE.COMM_MT_NONE);
                    
                    // 検出した用紙種類のインデックス値を取得
                    string[] strTypeIndex = StockPaperTypeUI.Split(new char[] { '?' });
                    // 用紙種類
                    CommonInfoEnum.COMM_CONV_MEDIA_TYPE commMediaType = (CommonInfoEnum.COMM_CONV_MEDIA_TYPE)System.Enum.Parse(typeof(CommonInfoEnum.COMM_CONV_MEDIA_TYPE), strTypeIndex[0]);

                    // On UPD_STAN, only the two COAT_100_200 fold media types enable the print
                    // order.
                    if (commMediaType == CommonInfoEnum.COMM_CONV_MEDIA_TYPE.COMM_MT_COAT_100_200_FOLD
                       || commMediaType == CommonInfoEnum.COMM_CONV_MEDIA_TYPE.COMM_MT_COAT_100_200_Z_FOLD)
                    {
                        return true;
                    }
                }
                else
                {
                    // Other engines look only at the index part, whatever the type: index 1 or 3
                    // gives true, and 0 or 2, for example, gives false.
                    int nIndex = int.Parse(StockPaperTypeUI.Split(new char[] { '_' })[1]);
                    if (nIndex == 1 || nIndex == 3)
                    {
                        return true;
                    }
                }

                return false;
            }
        }
    }
}
