/*
 * Exposes front-side special-toner settings, plus some back-side overlay and pattern settings, as
 * bindable view-model properties, and most of them read and write straight through to Model
 * without keeping a copy. Where the UI and the model use different forms, the accessors convert
 * between them: strings parsed to uint, CMYK values scaled by 100, a one-based level, a signed
 * density scale, 1/0 flags shown as bools, and one bit field split into three checkboxes. The
 * enabled flags combine a unit-level flag with the model's own on/off switch for that feature. The
 * visibility values are chosen from mode numbers. The three tool tips are created on first read
 * and bound to the text they display.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace VELDEVAN.JobProperty.ViewModels
{
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        #region JobPropsModel Properties

        #region カラー画像設定
        #region 前面 : 版替え編集

        #region 前面色替え/前面文字追加

        /// <summary>重ね貼りテキスト編集入力欄 ツールチップ</summary>
        public ToolTip ImpositionSpTonerPatternNameFrontToolTip
        {
            // The tool tip is built only on the first read and kept in the field, so later reads
            // return that stored instance with its binding already attached, and no second binding
            // is created.
            get
            {
                if (_impositionSpTonerPatternNameFrontToolTip == null)
                {
                    _impositionSpTonerPatternNameFrontToolTip = new ToolTip();
                    // The binding names a path and no Source, so it resolves
                    // ImpositionSpTonerPatternNameFront against the tool tip's DataContext. OneWay
                    // lets the tip show the text but never write it back.
                    var b = new Binding(nameof(ImpositionSpTonerPatternNameFront))
                    {
                        Mode = BindingMode.OneWay
                    };
                    // Binding ContentProperty makes the bound string the tip's displayed content.
                    _impositionSpTonerPatternNameFrontToolTip.SetBinding(ContentControl.ContentProperty, b);
                }
                return _impositionSpTonerPatternNameFrontToolTip;
            }
        }
        /// <summary>重ね貼り記録紙位置の指定（X,Y）</summary>
        public uint ImpositionSpTonerPatternPositionFront
        {
            // Plain pass-through: the view model holds no copy, so reads and writes always go to
            // Model.
            get => Model.ImpositionSpTonerPatternPositionFront;
            set => Model.ImpositionSpTonerPatternPositionFront = value;
        }
        /// <summary>重ね貼り反転印刷 </summary>
        public bool ImpositionSpTonerPatternInvertFront
        {
            get => Model.ImpositionSpTonerPatternInvertFront;
            set => Model.ImpositionSpTonerPatternInvertFront = value;
        }
        /// <summary>重ね貼りテキスト編集入力欄 有効/無効</summary>
        [DependentProperty(nameof(IsImpositionSpTonerPatternFrontUnitEnabled))]
        [DependentProperty(nameof(ImpositionSpTonerPatternFront))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(SpTonerEmboss))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsImpositionSpTonerPatternNameFrontEnabled => !IsImpositionSpTonerPatternFrontUnitEnabled ? false : Model.ImpositionSpTonerPatternFront;

        /// <summary>
        /// The getter matches IsImpositionSpTonerPatternNameFrontEnabled: true only when the front
        /// imposition unit flag is true and Model.ImpositionSpTonerPatternFront is set. The ternary
        /// with false works as an AND that skips the model read when the unit is off. Its attribute
        /// list is longer, adding UseSpToner, UseSpTonerPreIcon, ImpositionTypeUI and
        /// SpTonerEmbossPreIcon, though the getter reads only the unit flag and the model switch.
        /// </summary>
        [DependentProperty(nameof(IsImpositionSpTonerPatternFrontUnitEnabled))]
        [DependentProperty(nameof(ImpositionSpTonerPatternFront))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(SpTonerEmboss))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(ImpositionTypeUI))]
        [DependentProperty(nameof(SpTonerEmbossPreIcon))]
        public bool IsImpositionSpTonerPatternPositionFrontEnabled => !IsImpositionSpTonerPatternFrontUnitEnabled ? false : Model.ImpositionSpTonerPatternFront;
        /// <summary>
        /// The expression is the same again, with the same ten attribute entries as the position
        /// flag, so the name, position and invert controls all follow one condition.
        /// </summary>
        [DependentProperty(nameof(IsImpositionSpTonerPatternFrontUnitEnabled))]
        [DependentProperty(nameof(ImpositionSpTonerPatternFront))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(SpTonerEmboss))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(ImpositionTypeUI))]
        [DependentProperty(nameof(SpTonerEmbossPreIcon))]
        public bool IsImpositionSpTonerPatternInvertFrontEnabled => !IsImpositionSpTonerPatternFrontUnitEnabled ? false : Model.ImpositionSpTonerPatternFront;

        #endregion

        #region 前面色替え
        /// <summary>版替え転写版１ 色置き換えモード</summary>
        public uint SpTonerPlateReplaceSpotFront
        {
            // This numeric mode for the first plate's spot replacement decides
            // IsSpTonerPlateReplaceSpotNameFrontEnable. The name field is enabled only when the
            // value is 1 and the plate-replace unit flag is true.
            get => Model.SpTonerPlateReplaceSpotFront;
            set => Model.SpTonerPlateReplaceSpotFront = value;
        }
        /// <summary>版替え転写版１ 色置き換えモード 転写体名</summary>
        public string SpTonerPlateReplaceSpotNameFront
        {
            get => Model.SpTonerPlateReplaceSpotNameFront;
            // This name text is what the tool tip below mirrors and what the enabled flag above
            // gates.
            set => Model.SpTonerPlateReplaceSpotNameFront = value;
        }
        /// <summary>版替え転写版１ 色置き換えモード 入力欄 ツールチップ</summary>
        public ToolTip SpTonerPlateReplaceSpotNameFrontToolTip
        {
            // Same lazy pattern as the imposition tip: one ToolTip is created on the first read
            // and bound OneWay to SpTonerPlateReplaceSpotNameFront.
            get
            {
                if (_spTonerPlateReplaceSpotNameFrontToolTip == null)
                {
                    _spTonerPlateReplaceSpotNameFrontToolTip = new ToolTip();
                    var b = new Binding(nameof(SpTonerPlateReplaceSpotNameFront))
                    {
                        Mode = BindingMode.OneWay
                    };
                    _spTonerPlateReplaceSpotNameFrontToolTip.SetBinding(ContentControl.ContentProperty, b);
                }
                return _spTonerPlateReplaceSpotNameFrontToolTip;
            }
        }
        /// <summary>前面色替え テキスト編集可能</summary>
        [DependentProperty(nameof(IsSpTonerPlateReplaceFrontUnitEnabled))]
        [DependentProperty(nameof(SpTonerPlateReplaceSpotFront))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(SpTonerEmboss))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerPlateReplaceSpotNameFrontEnable => !IsSpTonerPlateReplaceFrontUnitEnabled ? false : Model.SpTonerPlateReplaceSpotFront.Equals(1);

        /// <summary>色置き換え機能色置き換え機能置き換え先（ 印刷ランプで行う場合）</summary>
        public bool SpTonerColorReplaceFront
        {
            // This model switch gates the five IsSpTonerColorReplace…FrontEnabled flags further
            // down. Each of them is true only when this is true and
            // IsSpTonerColorReplaceFrontUnitEnabled is true.
            get => Model.SpTonerColorReplaceFront;
            set => Model.SpTonerColorReplaceFront = value;
        }

        /// <summary>色置き換え機能色置き換え機能置き換え元</summary>
        [DependentProperty(nameof(SpTonerColorReplaceRedFront))]
        [DependentProperty(nameof(SpTonerColorReplaceGreenFront))]
        [DependentProperty(nameof(SpTonerColorReplaceBlueFront))]
        [DependentProperty(nameof(SpTonerColorReplaceCyanFront))]
        [DependentProperty(nameof(SpTonerColorReplaceMagentaFront))]
        [DependentProperty(nameof(SpTonerColorReplaceYellowFront))]
        [DependentProperty(nameof(SpTonerColorReplaceBlackFront))]
        [DependentProperty(nameof(SpTonerColorReplaceSpaceFront))]
        public Color SpTonerColorReplaceFrontReplaceSource => Model.SpTonerColorReplaceFrontReplaceSource;

        /// <summary>色置き換え機能色置き換え機能箇所指定（色空間）</summary>
        public uint SpTonerColorReplaceSpaceFront
        {
            // Colour space selector: 0 makes the RGB group visible and 1 makes the CMYK group
            // visible, through the two Visibility properties below. Any other value collapses both
            // groups.
            get => Model.SpTonerColorReplaceSpaceFront;
            set => Model.SpTonerColorReplaceSpaceFront = value;
        }

        /// <summary>色置き換え機能色置き換え機能箇所指定（CMYK）</summary>
        public string SpTonerColorReplaceCyanFront
        {
            // The model stores CMYK values as whole hundredths, so the getter divides by 100. A
            // stored 1250 becomes 12.5 before RoundNum and the "F2" format produce the two-decimal
            // text.
            get => RoundNum((double)Model.SpTonerColorReplaceCyanFront / 100, 2).ToString("F2");
            // The reverse path parses the text with double.Parse, which uses the current culture
            // and throws on non-numeric or null text, then multiplies by 100 and casts to uint. So
            // "12.5" reaches RoundNum as 1250 before it is stored.
            set => Model.SpTonerColorReplaceCyanFront = (uint)RoundNum(double.Parse(value) * 100, 2);
        }
        /// <summary>
        /// Magenta, yellow and black repeat the cyan conversion exactly, each against its own model
        /// field, so a change to the scaling must be made in all four.
        /// </summary>
        public string SpTonerColorReplaceMagentaFront
        {
            get => RoundNum((double)Model.SpTonerColorReplaceMagentaFront / 100, 2).ToString("F2");
            set => Model.SpTonerColorReplaceMagentaFront = (uint)RoundNum(double.Parse(value) * 100, 2);
        }
        public string SpTonerColorReplaceYellowFront
        {
            get => RoundNum((double)Model.SpTonerColorReplaceYellowFront / 100, 2).ToString("F2");
            set => Model.SpTonerColorReplaceYellowFront = (uint)RoundNum(double.Parse(value) * 100, 2);
        }
        public string SpTonerColorReplaceBlackFront
        {
            get => RoundNum((double)Model.SpTonerColorReplaceBlackFront / 100, 2).ToString("F2");
            set => Model.SpTonerColorReplaceBlackFront = (uint)RoundNum(double.Parse(value) * 100, 2);
        }

        /// <summary>色置き換え機能色置き換え機能箇所指定（CMYK）の 入力 もしくは 調節 の MAX</summary>
        public double SpTonerColorReplaceFrontCmykMax => Model.SpTonerColorReplaceFrontCmykMax;

        /// <summary>色置き換え機能色置き換え機能箇所指定（CMYK）の 入力 もしくは 調節 の Nin</summary>
        public double SpTonerColorReplaceFrontCmykMin => Model.SpTonerColorReplaceFrontCmykMin;

        /// <summary>色置き換え機能色置き換え機能箇所指定（RGB）</summary>
        public uint SpTonerColorReplaceRedFront
        {
            // The RGB channels pass through as raw uints with no scaling, unlike the CMYK strings.
            // Their bounds are exposed separately as SpTonerColorReplaceFrontRgbMin and
            // SpTonerColorReplaceFrontRgbMax, read straight from Model.
            get => Model.SpTonerColorReplaceRedFront;
            set => Model.SpTonerColorReplaceRedFront = value;
        }
        public uint SpTonerColorReplaceGreenFront
        {
            get => Model.SpTonerColorReplaceGreenFront;
            set => Model.SpTonerColorReplaceGreenFront = value;
        }
        public uint SpTonerColorReplaceBlueFront
        {
            get => Model.SpTonerColorReplaceBlueFront;
            set => Model.SpTonerColorReplaceBlueFront = value;
        }
        /// <summary>色置き換え機能色置き換え機能箇所指定 (RGB) の 入力 もしくは 調節 の MAX</summary>
        public double SpTonerColorReplaceFrontRgbMax => Model.SpTonerColorReplaceFrontRgbMax;

        /// <summary>色置き換え機能色置き換え機能箇所指定 (RGB) の 入力 もしくは 調節 の MIN</summary>
        public double SpTonerColorReplaceFrontRgbMin => Model.SpTonerColorReplaceFrontRgbMin;

        /// <summary>色置き換え機能色置き換え機能の許容範囲の指定</summary>
        public uint SpTonerColorReplaceToleranceFront
        {
            // The tolerance passes through unscaled. Its limits are the
            // SpTonerColorReplaceToleranceFrontMin and SpTonerColorReplaceToleranceFrontMax values
            // below, and the setter itself does not clamp to them.
            get => Model.SpTonerColorReplaceToleranceFront;
            set => Model.SpTonerColorReplaceToleranceFront = value;
        }
        /// <summary>色置き換え機能色置き換え機能の許容範囲の指定  入力 もしくは 調節 の MAX</summary>
        public double SpTonerColorReplaceToleranceFrontMax => Model.SpTonerColorReplaceToleranceFrontMax;

        /// <summary>色置き換え機能色置き換え機能の許容範囲の指定  入力 もしくは 調節 の MIN</summary>
        public double SpTonerColorReplaceToleranceFrontMin => Model.SpTonerColorReplaceToleranceFrontMin;

        /// <summary>色置き換え機能色置き換え機能箇所指定（色空間）の 表示を決める (CMYK)</summary>
        [DependentProperty(nameof(SpTonerColorReplaceSpaceFront))]
        public Visibility SpTonerColorReplaceFrontCmykVisibility => !SpTonerColorReplaceSpaceFront.Equals(1) ? Visibility.Collapsed : Visibility.Visible;

        /// <summary>色置き換え機能色置き換え機能箇所指定（色空間）の 表示を決める (RGB)</summary>
        [DependentProperty(nameof(SpTonerColorReplaceSpaceFront))]
        public Visibility SpTonerColorReplaceFrontRgbVisibility => !SpTonerColorReplaceSpaceFront.Equals(0) ? Visibility.Collapsed : Visibility.Visible;

        /// <summary>色置き換え機能色置き換え機能置き換え元 の Icon編集可能</summary>
        [DependentProperty(nameof(IsSpTonerColorReplaceFrontUnitEnabled))]
        [DependentProperty(nameof(SpTonerColorReplaceFront))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(SpTonerEmboss))]
        public bool IsSpTonerColorReplaceFrontReplaceSourceEnabled => !IsSpTonerColorReplaceFrontUnitEnabled ? false : Model.SpTonerColorReplaceFront;

        /// <summary>色置き換え機能色置き換え機能箇所指定（色空間）の 編集可能</summary>
        [DependentProperty(nameof(IsSpTonerColorReplaceFrontUnitEnabled))]
        [DependentProperty(nameof(SpTonerColorReplaceFront))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(SpTonerEmboss))]
        public bool IsSpTonerColorReplaceSpaceFrontEnabled => !IsSpTonerColorReplaceFrontUnitEnabled ? false : Model.SpTonerColorReplaceFront;

        /// <summary>色置き換え機能色置き換え機能の許容範囲の指定 編集可能</summary>
        [DependentProperty(nameof(IsSpTonerColorReplaceFrontUnitEnabled))]
        [DependentProperty(nameof(SpTonerColorReplaceFront))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(SpTonerEmboss))]
        public bool IsSpTonerColorReplaceToleranceFrontEnabled => !IsSpTonerColorReplaceFrontUnitEnabled ? false : Model.SpTonerColorReplaceFront;

        /// <summary>色置き換え機能色置き換え機能箇所指定，色空間 指定 RGB の 編集可能</summary>
        [DependentProperty(nameof(IsSpTonerColorReplaceFrontUnitEnabled))]
        [DependentProperty(nameof(SpTonerColorReplaceFront))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(SpTonerEmboss))]
        public bool IsSpTonerColorReplaceFrontRgbEnabled => !IsSpTonerColorReplaceFrontUnitEnabled ? false : Model.SpTonerColorReplaceFront;

        /// <summary>色置き換え機能色置き換え機能箇所指定，色空間 指定 CMYK の 編集可能</summary>
        [DependentProperty(nameof(IsSpTonerColorReplaceFrontUnitEnabled))]
        [DependentProperty(nameof(SpTonerColorReplaceFront))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(SpTonerEmboss))]
        public bool IsSpTonerColorReplaceFrontCmykEnabled => !IsSpTonerColorReplaceFrontUnitEnabled ? false : Model.SpTonerColorReplaceFront;


        #endregion

        #region 前面1色指定
        /// <summary>前面1色指定置き換え先の色指定</summary>
        public string SpTonerSpecifyColorFrontUI { get => Model.SpTonerSpecifyColorFrontUI.ToString(); set => Model.SpTonerSpecifyColorFrontUI = uint.Parse(value); }
        /// <summary>前面1色指定</summary>
        public bool SpTonerSpecifyColorFront
        {
            // This switch, together with IsSpTonerSpecifyColorFrontUnitEnabled, decides
            // IsSpTonerColorFrontEnabled further down. Both must be true for the colour choice to
            // be enabled.
            get => Model.SpTonerSpecifyColorFront;
            set => Model.SpTonerSpecifyColorFront = value;
        }
        /// <summary>前面1色指定置き換え先の色指定</summary>
        public uint SpTonerColorFront
        {
            // The same model setting is also reachable as a number here, separate from the string
            // SpTonerSpecifyColorFrontUI above, which converts with ToString and uint.Parse. That
            // string setter therefore throws on empty, negative or non-numeric text instead of
            // storing it.
            get => Model.SpTonerColorFront;
            set => Model.SpTonerColorFront = value;
        }
        #endregion
        #endregion

        #region ページ範囲

        /// <summary>ページ範囲 色替え共通</summary>
        public string SpTonerPageRangeModeFront { get => Model.SpTonerPageRangeModeFront.ToString(); set => Model.SpTonerPageRangeModeFront = uint.Parse(value); }

        /// <summary>ページ範囲宛先入力欄の初期データ</summary>
        public string SpTonerPageRangeFront
        {
            // The range text is stored exactly as entered. Its input is visible and enabled only
            // when the page-range mode string parses to 3, and that mode string round-trips
            // through uint.Parse like the other UI strings.
            get => Model.SpTonerPageRangeFront;
            set => Model.SpTonerPageRangeFront = value;
        }
        #endregion

        #region 版替え編集
        /// <summary>色替え共通 </summary>
        public string SpTonerCalibrationTypeFront
        {
            // The combo value arrives as text but is kept as a number in Model, so a stored 2
            // reads back as "2".
            get => Model.SpTonerCalibrationTypeFront.ToString();
            set
            {
                // The model is written before the command is told its executability may have
                // changed, so any CanExecute re-check it triggers reads the new type. If
                // uint.Parse throws, neither the model nor the command is touched.
                Model.SpTonerCalibrationTypeFront = uint.Parse(value);
                SpTonerCalibrationTypeFrontCommand.OnCanExecuteChanged();
            }
        }
        /// <summary>前面調整パターン編集制御文字</summary>
        public string SpTonerCalibrationFront
        {
            // The calibration text passes through unchanged, with no parsing or validation here.
            get => Model.SpTonerCalibrationFront;
            set => Model.SpTonerCalibrationFront = value;
        }
        #endregion

        /// <summary>ページ範囲入力欄 表示/非表示</summary>
        [DependentProperty(nameof(SpTonerPageRangeModeFront))]
        [DependentProperty(nameof(SpTonerEmboss))]
        public Visibility IspTonerPageRangeFrontVisible => uint.Parse(SpTonerPageRangeModeFront) == 3 ? Visibility.Visible : Visibility.Collapsed;

        /// <summary>ページ範囲入力欄 有効/無効</summary>
        [DependentProperty(nameof(IsSpTonerPageRangeModeFrontUnitEnabled))]
        [DependentProperty(nameof(SpTonerPageRangeModeFront))]
        [DependentProperty(nameof(SpTonerEmboss))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerUseMode))]
        public bool IspTonerPageRangeFrontEnabled => !IsSpTonerPageRangeModeFrontUnitEnabled ? false : uint.Parse(SpTonerPageRangeModeFront) == 3;

        /// <summary>前面1色指定 色指定 有効/無効</summary>
        [DependentProperty(nameof(IsSpTonerSpecifyColorFrontUnitEnabled))]
        [DependentProperty(nameof(SpTonerSpecifyColorFront))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(SpTonerEmboss))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerColorFrontEnabled => !IsSpTonerSpecifyColorFrontUnitEnabled ? false : Model.SpTonerSpecifyColorFront;

        #region ピンク色をマゼンダに重ねて印刷する
        /// <summary>色指定 ピンク の [前面オーバーレイトナーマゼンタ]を使って印刷する</summary>
        public uint SpTonerPinkForMagentaLevelFront
        {
            // The view is one-based while the model is zero-based. A stored 0 is shown as 1, and
            // choosing 3 in the UI writes 2.
            get => Model.SpTonerPinkForMagentaLevelFront + 1;
            set => Model.SpTonerPinkForMagentaLevelFront = value - 1;
        }


        /// <summary>
        /// 前面濃生切り替え Enum に入る前に int に変換するプロパティ
        /// </summary>
        public int SpTonerDensityLevelFront
        {
            // The getter maps stored levels 0 to 6 onto a signed scale centred on 0, which amounts
            // to stored minus 3. For example, stored 3 reads as 0 and stored 6 reads as 3. Any
            // stored value outside 0 to 6 falls to the default case and reads as the neutral 0.
            get
            {
                switch ((int)Model.SpTonerDensityLevelFront)
                {
                    case 0:
                        return -3;
                    case 1:
                        return -2;
                    case 2:
                        return -1;
                    case 3:
                        return 0;
                    case 4:
                        return 1;
                    case 5:
                        return 2;
                    case 6:
                        return 3;
                    default:
                        return 0;
                }

            }

            // The setter is the inverse mapping, value plus 3: -3 stores 0 and 2 stores 5. An
            // out-of-range value such as 5 hits the default case and stores 0, which then reads
            // back as -3 rather than the 0 the getter uses for unknown stored values.
            set
            {
                switch (value)
                {
                    case -3:
                        Model.SpTonerDensityLevelFront = 0;
                        break;
                    case -2:
                        Model.SpTonerDensityLevelFront = 1;
                        break;
                    case -1:
                        Model.SpTonerDensityLevelFront = 2;
                        break;
                    case 0:
                        Model.SpTonerDensityLevelFront = 3;
                        break;
                    case 1:
                        Model.SpTonerDensityLevelFront = 4;
                        break;
                    case 2:
                        Model.SpTonerDensityLevelFront = 5;
                        break;
                    case 3:
                        Model.SpTonerDensityLevelFront = 6;
                        break;
                    default:
                        Model.SpTonerDensityLevelFront = 0;
                        break;
                }
            }
        }

        /// <summary>ピンク色をマゼンダに重ねて印刷する_自動で _取り込む </summary>
        public bool SpTonerPinkForMagentaModeFront
        {
            // The model keeps this flag as a uint. Only exactly 1 reads as true, so any other
            // non-zero stored value shows as unchecked, and the setter writes only 1 or 0.
            get => Model.SpTonerPinkForMagentaModeFront == 1;
            set => Model.SpTonerPinkForMagentaModeFront = (uint)(value ? 1 : 0);
        }

        /// <summary>濃生のレベルを逆に切替 印刷する </summary>
        public bool SpTonerInvertDensityFront
        {
            // Same 1/0 convention as the pink-for-magenta mode: only a stored 1 counts as checked.
            get => Model.SpTonerInvertDensityFront == 1;
            set => Model.SpTonerInvertDensityFront = (uint)(value ? 1 : 0);
        }

        /// <summary>CMYK+プレ版を肉太にして印刷する</summary>
        public bool SpTonerCmykOverlapModeFront
        {
            // Same 1/0 convention again for the overlap mode.
            get => Model.SpTonerCmykOverlapModeFront == 1;
            set => Model.SpTonerCmykOverlapModeFront = (uint)(value ? 1 : 0);
        }

        /// <summary>濃生オーバーレイ編集</summary>
        public bool SpTonerOverlayBack
        {
            // This back-side overlay switch, together with IsSpTonerOverlayBackUnitEnabled, gates
            // both IsSpTonerOverlayModeBackEnabled and IsSpTonerOverlayDensityBackEnabled. Those
            // two flags use one shared expression.
            get => Model.SpTonerOverlayBack;
            set => Model.SpTonerOverlayBack = value;
        }
        /// <summary>色指定共通 が オーバレイテキスト のとき</summary>
        [DependentProperty(nameof(SpTonerOverlayModeBack))]
        public Visibility SpTonerOverlayObjectBackVisibility => SpTonerOverlayModeBack != 4 ? Visibility.Collapsed : Visibility.Visible;
        /// <summary>濃生オーバーレイ編集 有効（可視）/無効（不可視）</summary>
        [DependentProperty(nameof(IsSpTonerOverlayBackUnitEnabled))]
        [DependentProperty(nameof(SpTonerOverlayBack))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        public bool IsSpTonerOverlayModeBackEnabled => !IsSpTonerOverlayBackUnitEnabled ? false : Model.SpTonerOverlayBack;

        /// <summary>濃生オーバーレイ色編集</summary>
        public uint SpTonerOverlayModeBack
        {
            // This overlay mode value drives SpTonerOverlayObjectBackVisibility above: the
            // object-type checkboxes are visible only when the mode is exactly 4.
            get => Model.SpTonerOverlayModeBack;
            set => Model.SpTonerOverlayModeBack = value;
        }

        /// <summary>オーバーレイ対象 透過画像</summary>
        [DependentProperty("SpTonerOverlayObjectBack")]
        public bool SpTonerOverlayObjectBackTransparentImage
        {
            // The object selection is one bit field shared by three checkboxes, and this one owns
            // mask 48 (bits 4 and 5). The getter is true if either bit is set, so a value with
            // only one of the pair set still shows as checked.
            get => (Model.SpTonerOverlayObjectBack & 48u) != 0;
            // Setting ORs in both bits and clearing ANDs with the complement, so the other
            // checkboxes' bits are left alone. Starting from 51 (48 + 3), clearing gives 3, and
            // the text/line box stays checked.
            set => Model.SpTonerOverlayObjectBack = value ? Model.SpTonerOverlayObjectBack | 48u : Model.SpTonerOverlayObjectBack & ~48u;
        }

        /// <summary>オーバーレイ対象 文字・線</summary>
        [DependentProperty("SpTonerOverlayObjectBack")]
        public bool SpTonerOverlayObjectBackTextStroke
        {
            // Mask 3 covers bits 0 and 1, with the same read and write rules as the
            // transparent-image pair.
            get => (Model.SpTonerOverlayObjectBack & 3u) != 0;
            // Example: starting from 0, checking this box gives 3, then checking fill/shade gives
            // 15, and unchecking this box again leaves 12.
            set => Model.SpTonerOverlayObjectBack = value ? Model.SpTonerOverlayObjectBack | 3u : Model.SpTonerOverlayObjectBack & ~3u;
        }

        /// <summary>オーバーレイ対象 塗りつぶし・網掛け</summary>
        [DependentProperty("SpTonerOverlayObjectBack")]
        public bool SpTonerOverlayObjectBackFillShade
        {
            // Mask 12 covers bits 2 and 3. The masks 3, 12 and 48 do not overlap, so each checkbox
            // changes only its own pair of bits.
            get => (Model.SpTonerOverlayObjectBack & 12u) != 0;
            set => Model.SpTonerOverlayObjectBack = value ? Model.SpTonerOverlayObjectBack | 12u : Model.SpTonerOverlayObjectBack & ~12u;
        }

        /// <summary>小 </summary>
        public uint SpTonerOverlayDensityBack
        {
            // The back overlay density passes through unchanged. Its control is enabled under the
            // same condition as the overlay mode.
            get => Model.SpTonerOverlayDensityBack;
            set => Model.SpTonerOverlayDensityBack = value;
        }
        /// <summary>小 編集 有効（可視）/無効（不可視）</summary>
        [DependentProperty(nameof(IsSpTonerOverlayBackUnitEnabled))]
        [DependentProperty(nameof(SpTonerOverlayBack))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        public bool IsSpTonerOverlayDensityBackEnabled => !IsSpTonerOverlayBackUnitEnabled ? false : Model.SpTonerOverlayBack;

        /// <summary>網パターン編集コントロール</summary>
        public bool SpTonerPatternCompositeBack
        {
            // This flag is passed straight to Model, and no enabled or visibility value for it is
            // computed in this section.
            get => Model.SpTonerPatternCompositeBack;
            set => Model.SpTonerPatternCompositeBack = value;
        }

        /// <summary>調整パターン編集</summary>
        public bool SpTonerPatternBack
        {
            // This back pattern switch, together with IsSpTonerPatternBackUnitEnabled, enables the
            // name, position and invert controls. The three IsSpTonerPattern…BackEnabled flags
            // below share that one expression.
            get => Model.SpTonerPatternBack;
            set => Model.SpTonerPatternBack = value;
        }

        /// <summary>調整パターン編集</summary>
        public string SpTonerPatternNameBack
        {
            // The pattern name text is stored as entered, and the tool tip below displays it.
            get => Model.SpTonerPatternNameBack;
            set => Model.SpTonerPatternNameBack = value;
        }
        /// <summary>調整パターン編集 編集（テキスト）のツールチップ</summary>
        public ToolTip SpTonerPatternNameBackToolTip
        {
            // Third copy of the lazy tool-tip pattern: created once on the first read and bound
            // OneWay to SpTonerPatternNameBack.
            get
            {
                if (_spTonerPatternNameBackToolTip == null)
                {
                    _spTonerPatternNameBackToolTip = new ToolTip();
                    var b = new Binding(nameof(SpTonerPatternNameBack))
                    {
                        Mode = BindingMode.OneWay
                    };
                    _spTonerPatternNameBackToolTip.SetBinding(ContentControl.ContentProperty, b);
                }
                return _spTonerPatternNameBackToolTip;
            }
        }
        /// <summary>パターン重ね  記録紙位置の指定（X,Y）</summary>
        public uint SpTonerPatternPositionBack
        {
            // The position code passes through as a single uint; the view model neither splits nor
            // range-checks it.
            get => Model.SpTonerPatternPositionBack;
            set => Model.SpTonerPatternPositionBack = value;
        }
        /// <summary>パターン重ね  反転印刷</summary>
        public bool SpTonerPatternInvertBack
        {
            // The invert flag passes through, and the control bound to it is enabled only by
            // IsSpTonerPatternInvertBackEnabled above.
            get => Model.SpTonerPatternInvertBack;
            set => Model.SpTonerPatternInvertBack = value;
        }
        /// <summary>パターン（テキスト）が編集可能（可視）/無効（不可視）</summary>
        [DependentProperty(nameof(IsSpTonerPatternBackUnitEnabled))]
        [DependentProperty(nameof(SpTonerPatternBack))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerPatternNameBackEnabled => !IsSpTonerPatternBackUnitEnabled ? false : Model.SpTonerPatternBack;

        /// <summary>色指定（コンボボックス）が編集可能（可視）/無効（不可視）</summary>
        [DependentProperty(nameof(IsSpTonerPatternBackUnitEnabled))]
        [DependentProperty(nameof(SpTonerPatternBack))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        public bool IsSpTonerPatternPositionBackEnabled => !IsSpTonerPatternBackUnitEnabled ? false : Model.SpTonerPatternBack;

        /// <summary>パターン重ね が有効のとき 反転印刷が使用可能</summary>
        [DependentProperty(nameof(IsSpTonerPatternBackUnitEnabled))]
        [DependentProperty(nameof(SpTonerPatternBack))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        public bool IsSpTonerPatternInvertBackEnabled => !IsSpTonerPatternBackUnitEnabled ? false : Model.SpTonerPatternBack;

        #region パターン重ね
        /// <summary>パターン重ね</summary>
        public bool ImpositionSpTonerPatternBack
        {
            // The back-side imposition pattern switch and its name pass through unchanged. This
            // section computes no enabled flag or tool tip for them.
            get => Model.ImpositionSpTonerPatternBack;
            set => Model.ImpositionSpTonerPatternBack = value;
        }
        /// <summary>パターン重ね  テキスト編集</summary>
        public string ImpositionSpTonerPatternNameBack
        {
            get => Model.ImpositionSpTonerPatternNameBack;
            set => Model.ImpositionSpTonerPatternNameBack = value;
        }
        #endregion

        #endregion
        #endregion
        #endregion
    }
}
