/*
 * Exposes the back-side spot toner settings and the CMYK color-correction settings of the job
 * properties dialog to WPF bindings. These cover the placement pattern, plate replacement, color
 * replacement, specified-color range, calibration, pink-for-magenta and density settings. Most
 * properties read and write straight through to base.Model and keep no copy of their own. Some
 * convert between the model's uint values and the strings, booleans or signed levels the controls
 * bind to. Enabled and Visibility properties are worked out on every read from a per-unit enabled
 * flag plus model values, and their DependentProperty attributes name the properties they derive
 * from. Each ToolTip property builds its tooltip on first read and binds its content one-way to a
 * text property of this view model.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Data;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Job;
using VELDEVAN.JobProperty.Models;


namespace VELDEVAN.JobProperty.ViewModels
{
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        #region W7
        /// <summary>
        /// 裏面用スポットトナー配置パターン名のツールチップ
        /// </summary>
        public ToolTip ImpositionSpTonerPatternNameBackToolTip
        {
            get
            {
                // The ToolTip is built only on the first read and kept in the field. Every later
                // read returns that same instance, already carrying its binding.
                if (_impositionSpTonerPatternNameBackToolTip == null)
                {
                    this._impositionSpTonerPatternNameBackToolTip = new ToolTip();
                    // The binding names only a path, so it resolves against the tooltip's
                    // DataContext. The content follows ImpositionSpTonerPatternNameBack, and
                    // OneWay means the tooltip never writes a value back.
                    Binding b = new Binding("ImpositionSpTonerPatternNameBack");
                    b.Mode = BindingMode.OneWay;
                    this._impositionSpTonerPatternNameBackToolTip.SetBinding(ToolTip.ContentProperty, b);
                }
                return this._impositionSpTonerPatternNameBackToolTip;
            }
        }
        #endregion

        #region WAF2
        // 
        // 概要:
        //     裏面用スポットトナー配置パターン配置位置
        public uint ImpositionSpTonerPatternPositionBack
        {
            get
            {
                // Pass-through only: the model is the single store of the position, and no range
                // check is made here.
                return base.Model.ImpositionSpTonerPatternPositionBack;
            }
            set
            {
                base.Model.ImpositionSpTonerPatternPositionBack = value;
            }
        }

        // 概要:
        //     裏面用スポットトナー配置パターン左右反転
        public bool ImpositionSpTonerPatternInvertBack
        {
            get
            {
                // The invert flag is stored in the model as given. Whether it can be changed is
                // decided by IsImpositionSpTonerPatternInvertBackEnabled, not by this setter.
                return base.Model.ImpositionSpTonerPatternInvertBack;
            }
            set
            {
                base.Model.ImpositionSpTonerPatternInvertBack = value;
            }
        }

        // 概要:
        //     裏面用スポットトナー配置パターン名Enabled制御
        [DependentProperty("IsImpositionSpTonerPatternBackUnitEnabled")]
        [DependentProperty("ImpositionSpTonerPatternBack")]
        [DependentProperty("SpTonerUseMode")]
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        public bool IsImpositionSpTonerPatternNameBackEnabled
        {
            get
            {
                // There are two gates, checked in order. First the unit-level flag must allow the
                // back-side pattern group; then the pattern itself must be switched on in the
                // model. With the unit disabled the result is false whatever the pattern flag
                // holds.
                if(!IsImpositionSpTonerPatternBackUnitEnabled)
                {
                    return false;
                }

                if (base.Model.ImpositionSpTonerPatternBack)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// The getter below applies the same two checks as the pattern name's enabled state. It
        /// lists three more dependency names, but it reads only the unit flag and the model's
        /// pattern flag.
        /// </summary>
        [DependentProperty("IsImpositionSpTonerPatternBackUnitEnabled")]
        [DependentProperty("ImpositionSpTonerPatternBack")]
        [DependentProperty("SpTonerUseMode")]
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        [DependentProperty("UseSpToner")]
        [DependentProperty("UseSpTonerPreIcon")]
        [DependentProperty("ImpositionTypeUI")]
        public bool IsImpositionSpTonerPatternPositionBackEnabled
        {
            get
            {
                if (!IsImpositionSpTonerPatternBackUnitEnabled)
                {
                    return false;
                }

                if (base.Model.ImpositionSpTonerPatternBack)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Computed exactly like the position's enabled state, so the invert checkbox and the
        /// position control are always enabled or disabled together.
        /// </summary>
        [DependentProperty("IsImpositionSpTonerPatternBackUnitEnabled")]
        [DependentProperty("ImpositionSpTonerPatternBack")]
        [DependentProperty("SpTonerUseMode")]
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        [DependentProperty("UseSpToner")]
        [DependentProperty("UseSpTonerPreIcon")]
        [DependentProperty("ImpositionTypeUI")]
        public bool IsImpositionSpTonerPatternInvertBackEnabled
        {
            get
            {
                if (!IsImpositionSpTonerPatternBackUnitEnabled)
                {
                    return false;
                }

                if (base.Model.ImpositionSpTonerPatternBack)
                {
                    return true;
                }
                return false;
            }
        }

        // 概要:
        //     裏面用スポットトナープレート置換スポット名
        public uint SpTonerPlateReplaceSpotBack
        {
            get
            {
                // The selected replacement spot is kept as a uint.
                // IsSpTonerPlateReplaceSpotNameBackEnable compares it against the その他の色 value.
                return base.Model.SpTonerPlateReplaceSpotBack;
            }
            set
            {
                base.Model.SpTonerPlateReplaceSpotBack = value;
            }
        }
        // 概要:
        //     裏面用スポットトナープレート置換スポット名
        public string SpTonerPlateReplaceSpotNameBack
        {
            get
            {
                // The spot name text is stored unchanged; no trimming or validation happens in
                // this view model.
                return base.Model.SpTonerPlateReplaceSpotNameBack;
            }
            set
            {
                base.Model.SpTonerPlateReplaceSpotNameBack = value;
            }
        }

        #region W10
        /// <summary>
        /// 裏面用スポットトナープレート置換スポット名のツールチップ
        /// </summary>
        public ToolTip SpTonerPlateReplaceSpotNameBackToolTip
        {
            get
            {
                // Same lazy pattern as the other tooltips: one ToolTip is created on first read,
                // with its content bound one-way to SpTonerPlateReplaceSpotNameBack.
                if (_spTonerPlateReplaceSpotNameBackToolTip == null)
                {
                    this._spTonerPlateReplaceSpotNameBackToolTip = new ToolTip();
                    Binding b = new Binding("SpTonerPlateReplaceSpotNameBack");
                    b.Mode = BindingMode.OneWay;
                    this._spTonerPlateReplaceSpotNameBackToolTip.SetBinding(ToolTip.ContentProperty, b);
                }
                return this._spTonerPlateReplaceSpotNameBackToolTip;
            }
        }
        #endregion

        // 概要:
        //     裏面用スポットトナープレート置換スポット置換Enabled制御
        [DependentProperty("IsSpTonerPlateReplaceBackUnitEnabled")]
        [DependentProperty("SpTonerPlateReplaceSpotBack")]
        [DependentProperty("SpTonerUseMode")]
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        public bool IsSpTonerPlateReplaceSpotNameBackEnable
        {
            get
            {
                // The free-text spot name can be edited only when the plate-replacement unit is
                // enabled and the selected spot equals the その他の色 value. Every other spot selection
                // leaves the name disabled.
                if(!IsSpTonerPlateReplaceBackUnitEnabled)
                {
                    return false;
                }

                // The enum member is cast to uint so that Equals compares two uint values.
                // Comparing the uint against the boxed enum itself would never match.
                if (base.Model.SpTonerPlateReplaceSpotBack.Equals((uint)SpTonerPlateReplaceSpot.その他の色)) 
                {
                    return true;
                }
                return false;
            }
        }
        // 
        // 概要:
        //     裏面用スポットトナープレート置換色置換
        public bool SpTonerColorReplaceBack
        {
            get
            {
                // The color-replacement switch gates all five of the Is...Enabled properties of
                // this group further down.
                return base.Model.SpTonerColorReplaceBack;
            }
            set
            {
                base.Model.SpTonerColorReplaceBack = value;
            }
        }

        /// <summary>
        /// クライアントの色空間毎色置換 入力色取得
        /// </summary>
        [DependentProperty("SpTonerColorReplaceRedBack")]
        [DependentProperty("SpTonerColorReplaceGreenBack")]
        [DependentProperty("SpTonerColorReplaceBlueBack")]
        [DependentProperty("SpTonerColorReplaceCyanBack")]
        [DependentProperty("SpTonerColorReplaceMagentaBack")]
        [DependentProperty("SpTonerColorReplaceYellowBack")]
        [DependentProperty("SpTonerColorReplaceBlackBack")]
        [DependentProperty("SpTonerColorReplaceSpaceBack")]
        public Color SpTonerColorReplaceBackReplaceSource
        {
            get
            {
                // Read-only: the model produces this color from the current color-space selection
                // and component values. The attribute list names the seven RGB and CMYK components
                // and the space selector as its inputs.
                return base.Model.SpTonerColorReplaceBackReplaceSource;
            }
        }

        // 概要:
        //     裏面用クライアントの色空間毎の色置換選択値
        public uint SpTonerColorReplaceSpaceBack
        {
            get
            {
                // The chosen space is compared with SpTonerColorReplaceSpace.CMYK and .RGB by the
                // two Visibility properties below.
                return base.Model.SpTonerColorReplaceSpaceBack;
            }
            set
            {
                base.Model.SpTonerColorReplaceSpaceBack = value;
            }
        }


        // 概要:
        //     裏面用クライアントの色空間毎の色置換選択値
        public string SpTonerColorReplaceCyanBack
        {
            get 
            {
                // The model stores each CMYK component as a uint in hundredths. The getter divides
                // by 100, rounds with RoundNum to two places and formats with two decimals.
                // Example: a stored 1234 becomes 12.34 and is shown as "12.34".
                return RoundNum(base.Model.SpTonerColorReplaceCyanBack / 100d, 2).ToString("F2"); 
            }
            set
            {
                // This reverses the getter: the text is parsed, multiplied by 100, rounded by
                // RoundNum and cast to uint. Example: "12.34" gives 1234. double.Parse follows the
                // current culture and throws on null or non-numeric text.
                base.Model.SpTonerColorReplaceCyanBack = (uint)RoundNum(double.Parse(value) * 100, 2);
            }
        }  

        // 概要:
        //     裏面用クライアントの色空間毎の色置換選択値
        public string SpTonerColorReplaceMagentaBack
        {
            get
            { 
                // Magenta uses the same hundredths scaling as cyan. A stored 50 is shown as
                // "0.50".
                return RoundNum(base.Model.SpTonerColorReplaceMagentaBack / 100d, 2).ToString("F2");
            }
            set
            {
                base.Model.SpTonerColorReplaceMagentaBack = (uint)RoundNum(double.Parse(value) * 100, 2);
            }
        }  

        // 概要:
        //     裏面用クライアントの色空間毎の色置換選択値
        public string SpTonerColorReplaceYellowBack
        {
            get
            { 
                // Yellow uses the same hundredths conversion; the setter parses the text,
                // multiplies by 100 and casts to uint.
                return RoundNum(base.Model.SpTonerColorReplaceYellowBack / 100d, 2).ToString("F2");
            }
            set
            {
                base.Model.SpTonerColorReplaceYellowBack = (uint)RoundNum(double.Parse(value) * 100, 2);
            }
        }
        // 概要:
        //     裏面用クライアントの色空間毎の色置換選択値
        public string SpTonerColorReplaceBlackBack
        {
            get
            {
                // Black uses the same hundredths conversion, so all four CMYK fields display with
                // exactly two decimals.
                return RoundNum(base.Model.SpTonerColorReplaceBlackBack / 100d, 2).ToString("F2");
            }
            set
            {
                base.Model.SpTonerColorReplaceBlackBack = (uint)RoundNum(double.Parse(value) * 100, 2);
            }
        }     

        // 概要:
        //     裏面用クライアントの色空間毎の色置換 CMYK Max値
        public double SpTonerColorReplaceBackCmykMax
        {
            get
            {
                // The CMYK limits come from the model and are exposed only for the input controls.
                // The CMYK setters above do not check values against them.
                return base.Model.SpTonerColorReplaceBackCmykMax;
            }
        }

        // 概要:
        //     裏面用クライアントの色空間毎の色置換 CMYK Min値
        public double SpTonerColorReplaceBackCmykMin
        {
            get
            {
                return base.Model.SpTonerColorReplaceBackCmykMin;
            }
        }

        // 概要:
        //     裏面用クライアントの色空間毎の色置換選択値
        public uint SpTonerColorReplaceRedBack
        {
            get
            {
                // Unlike CMYK, the RGB components pass through as raw uint values with no scaling
                // or string conversion.
                return base.Model.SpTonerColorReplaceRedBack;
            }
            set
            {
                base.Model.SpTonerColorReplaceRedBack = value;
            }
        }
        // 概要:
        //     裏面用クライアントの色空間毎の色置換選択値
        public uint SpTonerColorReplaceGreenBack
        {
            get
            {
                return base.Model.SpTonerColorReplaceGreenBack;
            }
            set
            {
                base.Model.SpTonerColorReplaceGreenBack = value;
            }
        }
        // 概要:
        //     裏面用クライアントの色空間毎の色置換選択値
        public uint SpTonerColorReplaceBlueBack
        {
            get
            {
                return base.Model.SpTonerColorReplaceBlueBack;
            }
            set
            {
                base.Model.SpTonerColorReplaceBlueBack = value;
            }
        }
        // 概要:
        //     裏面用クライアントの色空間毎の色置換 RGB Max値
        public double SpTonerColorReplaceBackRgbMax
        {
            get
            {
                // The RGB limits are exposed for the controls only; the RGB setters store whatever
                // they receive.
                return base.Model.SpTonerColorReplaceBackRgbMax;
            }
        }

        // 概要:
        //     裏面用クライアントの色空間毎の色置換 RGB Min値
        public double SpTonerColorReplaceBackRgbMin
        {
            get
            {
                return base.Model.SpTonerColorReplaceBackRgbMin;
            }
        }


        // 概要:
        //     裏面用クライアントの色空間毎の色置換許容値の選択値
        public uint SpTonerColorReplaceToleranceBack
        {
            get
            {
                // The tolerance is stored as given, and its min and max below are not enforced by
                // this setter.
                return base.Model.SpTonerColorReplaceToleranceBack;
            }
            set
            {
                base.Model.SpTonerColorReplaceToleranceBack = value;
            }
        }
        // 概要:
        //     裏面用クライアントの色空間毎の色置換許容値の最大値
        public double SpTonerColorReplaceToleranceBackMax
        {
            get
            {
                return base.Model.SpTonerColorReplaceToleranceBackMax;
            }
        }
        // 概要:
        //     裏面用クライアントの色空間毎の色置換許容値の最小値
        public double SpTonerColorReplaceToleranceBackMin
        {
            get
            {
                return base.Model.SpTonerColorReplaceToleranceBackMin;
            }
        }
        // 概要:
        //     裏面用クライアントの色空間毎の色置換 CMYKの表示切替
        [DependentProperty("SpTonerColorReplaceSpaceBack")]
        public Visibility SpTonerColorReplaceBackCmykVisibility
        {
            get
            {
                // Shown only when the selected space equals the CMYK value. If the selection
                // matches neither CMYK nor RGB, both this group and the RGB group are collapsed.
                if (SpTonerColorReplaceSpaceBack.Equals((uint)SpTonerColorReplaceSpace.CMYK))
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }

        // 概要:
        //     裏面用クライアントの色空間毎の色置換 RGBの表示切替
        [DependentProperty("SpTonerColorReplaceSpaceBack")]
        public Visibility SpTonerColorReplaceBackRgbVisibility
        {
            get
            {
                // This is the RGB counterpart of the CMYK visibility. For any given selection at
                // most one of the two groups is visible.
                if (SpTonerColorReplaceSpaceBack.Equals((uint)SpTonerColorReplaceSpace.RGB))
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }

        // 
        // 概要:
        //     裏面用クライアントの色空間毎の色置換replaceSourceEnabled制御
        [DependentProperty("IsSpTonerColorReplaceBackUnitEnabled")]
        [DependentProperty("SpTonerColorReplaceBack")]
        [DependentProperty("SpTonerUseMode")]
        public bool IsSpTonerColorReplaceBackReplaceSourceEnabled
        {
            get
            {
                // All five color-replacement Enabled properties use this same rule: false when the
                // unit is disabled, otherwise the model's SpTonerColorReplaceBack flag. Unlike the
                // pattern and plate groups, they list no ColorMode or BackSideColorMode
                // dependency.
                if (!IsSpTonerColorReplaceBackUnitEnabled)
                {
                    return false;
                }
                if (base.Model.SpTonerColorReplaceBack)
                {
                    return true;
                }
                return false;
            }
        }
        // 概要:
        //     裏面用クライアントの色空間毎の色置換SpaceEnabled制御
        [DependentProperty("IsSpTonerColorReplaceBackUnitEnabled")]
        [DependentProperty("SpTonerColorReplaceBack")]
        [DependentProperty("SpTonerUseMode")]
        public bool IsSpTonerColorReplaceSpaceBackEnabled
        {
            get
            {
                // Uses the same gate as the replace-source control, so the space selector is
                // enabled or disabled together with it.
                if (!IsSpTonerColorReplaceBackUnitEnabled)
                {
                    return false;
                }
                if (base.Model.SpTonerColorReplaceBack)
                {
                    return true;
                }
                return false;
            }
        }
        // 概要:
        //     裏面用クライアントの色空間毎の色置換許容値Enabled制御
        [DependentProperty("IsSpTonerColorReplaceBackUnitEnabled")]
        [DependentProperty("SpTonerColorReplaceBack")]
        [DependentProperty("SpTonerUseMode")]
        public bool IsSpTonerColorReplaceToleranceBackEnabled
        {
            get
            {
                // Uses the same gate again, so the tolerance input follows the color-replacement
                // switch.
                if (!IsSpTonerColorReplaceBackUnitEnabled)
                {
                    return false;
                }
                if (base.Model.SpTonerColorReplaceBack)
                {
                    return true;
                }
                return false;
            }
        }
        // 概要:
        //     裏面用クライアントの色空間毎の色置換RGBEnabled制御
        [DependentProperty("IsSpTonerColorReplaceBackUnitEnabled")]
        [DependentProperty("SpTonerColorReplaceBack")]
        [DependentProperty("SpTonerUseMode")]
        public bool IsSpTonerColorReplaceBackRgbEnabled
        {
            get
            {
                // The RGB inputs use the same gate. Whether they are shown at all is decided
                // separately by SpTonerColorReplaceBackRgbVisibility.
                if (!IsSpTonerColorReplaceBackUnitEnabled)
                {
                    return false;
                }
                if (base.Model.SpTonerColorReplaceBack)
                {
                    return true;
                }
                return false;
            }
        }
        // 概要:
        //     裏面用クライアントの色空間毎の色置換CMYKEnabled制御
        [DependentProperty("IsSpTonerColorReplaceBackUnitEnabled")]
        [DependentProperty("SpTonerColorReplaceBack")]
        [DependentProperty("SpTonerUseMode")]
        public bool IsSpTonerColorReplaceBackCmykEnabled
        {
            get
            {
                // The CMYK inputs use the same gate. Their visibility depends only on the chosen
                // color space.
                if (!IsSpTonerColorReplaceBackUnitEnabled)
                {
                    return false;
                }
                if (base.Model.SpTonerColorReplaceBack)
                {
                    return true;
                }
                return false;
            }
        }
        // 
        // 概要:
        //     裏面用スポットトナー特色指定作成
        public string SpTonerSpecifyColorBackUI
        {
            get
            {
                // The model holds a uint while the UI binds a string, so the getter formats the
                // value and the setter parses it back. uint.Parse throws on null, empty, negative
                // or non-numeric text.
                return base.Model.SpTonerSpecifyColorBackUI.ToString();
            }
            set
            {
                base.Model.SpTonerSpecifyColorBackUI = uint.Parse(value);
            }
        }
        // 概要:
        //     裏面用スポットトナー特色指定作成
        public bool SpTonerSpecifyColorBack
        {
            get
            {
                // This boolean switch is what IsSpTonerColorBackEnabled returns once the unit flag
                // allows it.
                return base.Model.SpTonerSpecifyColorBack;
            }
            set
            {
                base.Model.SpTonerSpecifyColorBack = value;
            }
        }
        // 概要:
        //     裏面用スポットトナー特色指定変換範囲
        public string SpTonerPageRangeModeBack
        {
            get
            {
                // The mode is exposed as text. The visibility and enabled properties below parse
                // this string again on every read.
                return base.Model.SpTonerPageRangeModeBack.ToString();
            }
            set
            {
                base.Model.SpTonerPageRangeModeBack = uint.Parse(value);
            }
        }
        // 概要:
        //     裏面用スポットトナー特色指定変換範囲枚数指定
        public string SpTonerPageRangeBack
        {
            // The page range is kept as free text and passed through unchanged; no parsing happens
            // here.
            get { return base.Model.SpTonerPageRangeBack; }
            set { base.Model.SpTonerPageRangeBack = value; }
        }
        public string SpTonerCalibrationTypeBack
        {
            get
            {
                // The calibration type is converted between uint and string in the same way as the
                // other string-bound settings.
                return base.Model.SpTonerCalibrationTypeBack.ToString();
            }
            set
            {
                // The model is updated before the command is told to re-query CanExecute. That way
                // the command sees the new calibration type when it is evaluated.
                base.Model.SpTonerCalibrationTypeBack = uint.Parse(value);
                this.SpTonerCalibrationTypeBackCommand.OnCanExecuteChanged();
            }
        }
        // 概要:
        //     裏面用スポットトナー特色補正値
        public string SpTonerCalibrationBack
        {
            // The calibration value is stored as a string, exactly as entered.
            get { return base.Model.SpTonerCalibrationBack;}
            set { base.Model.SpTonerCalibrationBack = value; }
        }
        // 概要:裏面用スポットトナー変換範囲選択可視制御
        [DependentProperty("SpTonerPageRangeModeBack")]
        public Visibility IsSpTonerPageRangeBackVisible
        {
            get
            {
                // The mode round-trips through the string property: the model value becomes text
                // and is then parsed again. The range input is visible only when the mode equals
                // 枚数指定 and that value is above 全ページ; any other mode collapses it.
                var pageRangeMode = uint.Parse(this.SpTonerPageRangeModeBack);
                if (pageRangeMode > (uint)SpTonerSpecifyColorRangeBack.全ページ && pageRangeMode == (uint)SpTonerSpecifyColorRangeBack.枚数指定)
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }

        //概要:裏面用 スポットトナー変換範囲選択可否制御
        [DependentProperty("IsSpTonerPageRangeModeBackUnitEnabled")]
        [DependentProperty("SpTonerPageRangeModeBack")]
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        [DependentProperty("UseSpToner")]
        [DependentProperty("UseSpTonerPreIcon")]
        [DependentProperty("SpTonerUseMode")]
        public bool IsSpTonerPageRangeBackEnabled
        {
            get
            {
                // The unit-level flag is checked first. After that, the same mode test as the
                // visibility applies, so the range input is enabled only when it would also be
                // shown.
                if (!IsSpTonerPageRangeModeBackUnitEnabled)
                {
                    return false;
                }

                var pageRangeMode = uint.Parse(this.SpTonerPageRangeModeBack);
                if (pageRangeMode > (uint)SpTonerSpecifyColorRangeBack.全ページ && pageRangeMode == (uint)SpTonerSpecifyColorRangeBack.枚数指定)
                {
                    return true;
                }
                return false;
            }
        }
        // 
        // 概要:
        //     裏面用スポットトナー特色指定色
        public uint SpTonerColorBack
        {
            get
            {
                // The specified color is stored as a uint and can be edited only while
                // IsSpTonerColorBackEnabled is true.
                return base.Model.SpTonerColorBack;
            }
            set
            {
                base.Model.SpTonerColorBack = value;
            }
        }
        // 概要:
        //     裏面用スポットトナー特色指定色Enabled制御
        [DependentProperty("IsSpTonerSpecifyColorBackUnitEnabled")]
        [DependentProperty("SpTonerSpecifyColorBack")]
        [DependentProperty("SpTonerUseMode")]
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        public bool IsSpTonerColorBackEnabled
        {
            get
            {              
                // Unlike most Enabled getters here, this one returns the model flag directly once
                // the unit flag allows it. It is true exactly when both are true.
                if (!IsSpTonerSpecifyColorBackUnitEnabled)
                {
                    return false;
                }
                return base.Model.SpTonerSpecifyColorBack;
            }
        }

        // 
        // 概要:
        //     裏面用スポットトナーマゼンタをピンク化モード
        public bool SpTonerPinkForMagentaModeBack
        {
            get
            {
                // The UI sees a checkbox. It reads true only when the stored mode equals 実施; any
                // other stored value reads as false.
                return base.Model.SpTonerPinkForMagentaModeBack == (uint)SpTonerPinkForMagenta.実施;
            }
            set
            {
                // Setting true stores the 実施 value, multiplied by 1. Setting false multiplies that
                // value by 0 and stores 0.
                base.Model.SpTonerPinkForMagentaModeBack = (uint)(((int)SpTonerPinkForMagenta.実施) * (value? 1: 0));
            }
        }
        // 概要:
        //     裏面用スポットトナー文文字ピンク化レベル
        public uint SpTonerPinkForMagentaLevelBack
        {
            get
            {
                // The model's level is zero-based while the UI's is one-based. A stored 0 is shown
                // as 1 and a stored 2 as 3, and the setter subtracts 1 on the way back.
                return base.Model.SpTonerPinkForMagentaLevelBack + 1;
            }
            set
            {
                base.Model.SpTonerPinkForMagentaLevelBack = value - 1;
            }
        }
        // 
        // 概要:
        //     裏面用スポットトナー特色指定トナー濃度
        public int SpTonerDensityLevelBack
        {
            get
            {
                // Maps the model's stored enum value to a signed step from -3 to +3, with 標準 as 0.
                // A stored value matching none of the seven members reads as 0.
                switch ((int)base.Model.SpTonerDensityLevelBack)
                {
                    case (int)SpTonerDensityLevelsBack.マイナス3:
                        {
                            return -3;
                        }
                    case (int)SpTonerDensityLevelsBack.マイナス2:
                        {
                            return -2;
                        }
                    case (int)SpTonerDensityLevelsBack.マイナス1:
                        {
                            return -1;
                        }
                    case (int)SpTonerDensityLevelsBack.標準:
                        {
                            return 0;
                        }
                    case (int)SpTonerDensityLevelsBack.プラス1:
                        {
                            return 1;
                        }
                    case (int)SpTonerDensityLevelsBack.プラス2:
                        {
                            return 2;
                        }
                    case (int)SpTonerDensityLevelsBack.プラス3:
                        {
                            return 3;
                        }
                    default:
                        {
                            return 0;
                        }
                }

            }
            set
            {
                // This is the inverse map, from signed step to enum value. Any value outside -3..3
                // is stored as マイナス3, so setting 5 and reading back gives -3.
                switch (value)
                {
                    case -3:
                        {
                            base.Model.SpTonerDensityLevelBack = (uint)SpTonerDensityLevelsBack.マイナス3;
                            break;
                        }
                    case -2:
                        {
                            base.Model.SpTonerDensityLevelBack = (uint)SpTonerDensityLevelsBack.マイナス2;
                            break;
                        }
                    case -1:
                        {
                            base.Model.SpTonerDensityLevelBack = (uint)SpTonerDensityLevelsBack.マイナス1;
                            break;
                        }
                    case 0:
                        {
                            base.Model.SpTonerDensityLevelBack = (uint)SpTonerDensityLevelsBack.標準;
                            break;
                        }
                    case 1:
                        {
                            base.Model.SpTonerDensityLevelBack = (uint)SpTonerDensityLevelsBack.プラス1;
                            break;
                        }
                    case 2:
                        {
                            base.Model.SpTonerDensityLevelBack = (uint)SpTonerDensityLevelsBack.プラス2;
                            break;
                        }
                    case 3:
                        {
                            base.Model.SpTonerDensityLevelBack = (uint)SpTonerDensityLevelsBack.プラス3;
                            break;
                        }
                    default:
                        {
                            base.Model.SpTonerDensityLevelBack = (uint)SpTonerDensityLevelsBack.マイナス3;
                            break;
                        }
                }
            }
        }
        // 
        // 概要:
        //     裏面用スポットトナー特色指定反転
        public bool SpTonerInvertDensityBack
        {
            get
            {
                // Only a stored 1 reads as true; 0 or any other value reads as false. The setter
                // writes only 1 or 0.
                return base.Model.SpTonerInvertDensityBack == 1u;
            }
            set
            {
                base.Model.SpTonerInvertDensityBack = (uint)(value ? 1 : 0);
            }
        }
        // 
        // 概要:
        //     表面カラーモード（標準ビューモデル）
        public string ColorMode
        {
            get
            {
                return base.Model.ColorMode;
            }
            set
            {
                // Null and unchanged values are ignored, so the model is written only when a new
                // non-null mode arrives.
                if (value != null && value != base.Model.ColorMode)
                {
                    base.Model.ColorMode = value;
                }
            }
        }
        // 概要:
        //     裏面カラーモード
        public string BackSideColorMode
        {
            get
            {
                return base.Model.BackSideColorMode;
            }
            set
            {
                // The back-side mode uses the same filter as ColorMode: null and repeated values
                // leave the model untouched.
                if (value != null && value != base.Model.BackSideColorMode)
                {
                    base.Model.BackSideColorMode = value;
                }
            }
        }


        // 概要:
        //     裏面カラー表示制御
        [DependentProperty("ColorMode")]
        public bool IsBackSideColorModeColorVisibled
        {
            get {
                // ColorMode holds a numeric string, and this option is visible when it parses to
                // 1. int.Parse throws if the model holds null or non-numeric text.
                return int.Parse(base.Model.ColorMode) == 1;
            }
        }
        // 概要:
        //     裏面グレー表示制御
        [DependentProperty("ColorMode")]
        public bool IsBackSideColorModeGrayVisibled
        {
            get 
            { 
                // The gray option is visible when ColorMode parses to 0. Any other number hides
                // both this option and the color option.
                return int.Parse(base.Model.ColorMode) == 0;
            }
        }

        // 概要:
        //     スポットトナーPreviewボトナー色制御
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        public string BackSideColorModeIcon
        {
            get {
                // When the back-side mode parses to 5, the icon follows the front ColorMode
                // instead; otherwise the back-side mode itself is returned. Example: front "1"
                // with back "5" yields "1", while back "0" yields "0".
                if (int.Parse(base.Model.BackSideColorMode) == 5)
                {
                    return base.Model.ColorMode;
                }
                return base.Model.BackSideColorMode;
            }
        }
        #endregion

        #region W12
        
        // 概要:
        //     カラープロファイル設定の表示制御
        public Visibility ColorProfileSettingVisible
        {
            get {
                // The mock-UI visibility overrides everything; the IsFenviroTouch configuration also
                // hides the panel.
                if (IsClientUIMockInvisible == Visibility.Collapsed)
                {
                    return Visibility.Collapsed;
                }

                if(SystemConfiguration.Current.IsFenviroTouch)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }
        #endregion

        #region WA
        //
        // 概要:
        //     CMYKカラーマッチング
        public bool CMYKColorCorrection
        {
            get
            {
                // This CMYK correction switch gates every Enabled property of this region after
                // the unit flag.
                return base.Model.CMYKColorCorrection;
            }
            set
            {
                base.Model.CMYKColorCorrection = value;
            }
        }
        //
        // 概要:
        //    CMYKカラーマッチングプロファイル種類
        public string CmykColorCorrectionProfileType
        {
            get
            {
                return base.Model.CmykColorCorrectionProfileType;
            }
            set
            {
                // Null and unchanged values are ignored. The value "0" selects the device-link
                // controls and "1" the input-profile controls.
                if (value != null && value != base.Model.CmykColorCorrectionProfileType)
                {
                    base.Model.CmykColorCorrectionProfileType = value;
                }
            }
        }
        //CMYKカラーマッチングプロファイル表示制御
        [DependentProperty("IsCMYKColorCorrectionUnitEnabled")]
        [DependentProperty("CmykColorCorrection")]
        public bool IsColorCorrectionEnabled
        {
            get
            {
                // The unit flag is checked first; after that the result simply follows the
                // CMYKColorCorrection checkbox.
                if (!IsCMYKColorCorrectionUnitEnabled)
                {
                    return false;
                }
                return CMYKColorCorrection;
            }
        }



        // 
        // 概要:
        //     DeviceLinkプロファイル
        public string CmykDeviceLinkProfile
        {
            get
            {
                // The device-link profile name is stored as given, and its tooltip binds to this
                // property.
                return base.Model.CmykDeviceLinkProfile;
            }
            set
            {
                base.Model.CmykDeviceLinkProfile = value;
            }
        }
        // 概要:
        //     CmykDeviceLinkプロファイルのツールチップ
        public ToolTip CmykDeviceLinkProfileToolTip
        {
            get
            {
                if (_cmykDeviceLinkProfileToolTip == null)
                {
                    this._cmykDeviceLinkProfileToolTip = new ToolTip();
                    Binding b = new Binding("CmykDeviceLinkProfile");
                    b.Mode = BindingMode.OneWay;
                    this._cmykDeviceLinkProfileToolTip.SetBinding(ToolTip.ContentProperty, b);
                }
                return this._cmykDeviceLinkProfileToolTip;
            }
        }

        // 
        // 概要:
        //     DeviceLinkプロファイルのEnabled制御
        [DependentProperty("IsCMYKColorCorrectionUnitEnabled")]
        [DependentProperty("CmykColorCorrection")]
        [DependentProperty("CmykColorCorrectionProfileType")]
        public bool IsCmykDeviceLinkEnabled
        {
            get
            {
                // The device-link controls are usable only when the unit is enabled, correction is
                // on and the profile type is "0". The input-profile controls use "1", so the two
                // groups are never enabled at the same time.
                if (!IsCMYKColorCorrectionUnitEnabled)
                {
                    return false;
                }

                if (CMYKColorCorrection)
                {
                    if (CmykColorCorrectionProfileType == "0")
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        // 
        // 概要:
        //     DeviceLinkプロファイルのVisible制御
        [DependentProperty("IsCMYKColorCorrectionUnitEnabled")]
        [DependentProperty("CmykColorCorrection")]
        [DependentProperty("CmykColorCorrectionProfileType")]
        public Visibility IsCmykDeviceLinkVisible
        {
            get
            {
                // Visibility depends on the profile type alone. A device-link control therefore
                // stays visible but disabled when correction or the unit is off.
                if (CmykColorCorrectionProfileType == "0")
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }


        // 
        // 概要:
        //     裏面にDeviceLinkプロファイルを適用する
        public bool CmykDeviceLinkProfileToBackSide
        {
            get
            {
                // When this is true, IsBackSideCmykDeviceLinkProfileEnabled turns false and the
                // separate back-side profile can no longer be edited.
                return base.Model.CmykDeviceLinkProfileToBackSide;
            }
            set
            {
                base.Model.CmykDeviceLinkProfileToBackSide = value;
            }
        }
        // 
        // 概要:
        //     裏面にDeviceLinkプロファイル
        public string BackSideCmykDeviceLinkProfile
        {
            get
            {
                return base.Model.BackSideCmykDeviceLinkProfile;
            }
            set
            {
                base.Model.BackSideCmykDeviceLinkProfile = value;
            }
        }
        // 概要:
        //     裏面にDeviceLinkプロファイルのツールチップ
        public ToolTip BackSideCmykDeviceLinkProfileToolTip
        {
            get
            {
                // The field named _backSideCmykDeviceLinkProfile holds this ToolTip, not a profile
                // string. It is created once and bound one-way to BackSideCmykDeviceLinkProfile.
                if (_backSideCmykDeviceLinkProfile == null)
                {
                    this._backSideCmykDeviceLinkProfile = new ToolTip();
                    Binding b = new Binding("BackSideCmykDeviceLinkProfile");
                    b.Mode = BindingMode.OneWay;
                    this._backSideCmykDeviceLinkProfile.SetBinding(ToolTip.ContentProperty, b);
                }
                return this._backSideCmykDeviceLinkProfile;
            }
        }
        // 
        // 概要:
        //     裏側DeviceLinkプロファイルチェックボックスのEnabled制御
        [DependentProperty("IsCMYKColorCorrectionUnitEnabled")]
        [DependentProperty("CmykColorCorrection")]
        [DependentProperty("CmykColorCorrectionProfileType")]
        [DependentProperty("CmykDeviceLinkProfileToBackSide")]
        public bool IsBackSideCmykDeviceLinkProfileEnabled
        {
            get
            {
                // Enabled under the same conditions as the front device-link profile, plus
                // CmykDeviceLinkProfileToBackSide being false. Checking that option disables the
                // separate back-side profile.
                if (!IsCMYKColorCorrectionUnitEnabled)
                {
                    return false;
                }
                if (CMYKColorCorrection)
                {
                    if(CmykColorCorrectionProfileType == "0" && !CmykDeviceLinkProfileToBackSide)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        // 
        // 概要:
        //     イメージプロファイル種類
        public string CmykImageProfileType
        {
            get
            {
                return base.Model.CmykImageProfileType;
            }
            set
            {
                // Only null is filtered here. Unlike the other string setters, an unchanged value
                // is written to the model again.
                if (value != null)
                {
                    base.Model.CmykImageProfileType = value;
                }
            }
        }
        // 
        // 概要:
        //     イメージプロファイルのVisible制御
        [DependentProperty("IsCMYKColorCorrectionUnitEnabled")]
        [DependentProperty("CmykColorCorrection")]
        [DependentProperty("CmykColorCorrectionProfileType")]
        public Visibility IsInputProfileVisible
        {
            get
            {
                // The input profile is visible only for profile type "1", whatever the state of
                // correction or the unit flag.
                if (CmykColorCorrectionProfileType == "1")
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }
        // 
        // 概要:
        //     イメージプロファイルのEnabled制御
        [DependentProperty("IsCMYKColorCorrectionUnitEnabled")]
        [DependentProperty("CmykColorCorrection")]
        [DependentProperty("CmykColorCorrectionProfileType")]
        public bool IsInputProfileEnabled
        {
            get
            {
                // Enabled when the unit is enabled, correction is on and the type is "1". This
                // mirrors the device-link rule, which uses "0".
                if (!IsCMYKColorCorrectionUnitEnabled)
                {
                    return false;
                }
                if (CMYKColorCorrection)
                {
                    if (CmykColorCorrectionProfileType == "1")
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        // 
        // 概要:
        //     イメージプロファイル名
        public string CmykImageProfileName
        {
            get
            {
                return base.Model.CmykImageProfileName;
            }
            set
            {
                base.Model.CmykImageProfileName = value;
            }
        }
        // 概要:
        //     イメージプロファイル名のツールチップ
        public ToolTip CmykImageProfileNameToolTip
        {
            get
            {
                // The tooltip is created once and shows CmykImageProfileName through a one-way
                // binding.
                if (_cmykImageProfileNameToolTip == null)
                {
                    this._cmykImageProfileNameToolTip = new ToolTip();
                    Binding b = new Binding("CmykImageProfileName");
                    b.Mode = BindingMode.OneWay;
                    this._cmykImageProfileNameToolTip.SetBinding(ToolTip.ContentProperty, b);
                }
                return this._cmykImageProfileNameToolTip;
            }
        }

        // 
        // 概要:
        //     プロファイル作成クイックでプロファイル作成
        public bool CmykQuickProfileGeneration
        {
            get
            {
                // The quick-generation flag passes straight through to the model; no Enabled
                // property here depends on it.
                return base.Model.CmykQuickProfileGeneration;
            }
            set
            {
                base.Model.CmykQuickProfileGeneration = value;
            }
        }
        // 概要:
        //     CMYKカラーコレクションシステム
        public bool CmykColorCorrectionSystem
        {
            get
            {
                return base.Model.CmykColorCorrectionSystem;
            }
            set
            {
                base.Model.CmykColorCorrectionSystem = value;
            }
        }
        // 概要:
        //     CMYKカラーコレクションシステムのEnabled制御
        [DependentProperty("IsCMYKColorCorrectionUnitEnabled")]
        [DependentProperty("CmykColorCorrection")]
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        public bool IsCmykColorCorrectionSystemEnabled
        {
            get
            {
                // False when the unit is disabled or when either the front or the back color mode
                // parses to 0; otherwise it follows the model's CMYKColorCorrection flag. Example:
                // front "1" with back "0" gives false. Both modes must hold numeric strings, or
                // int.Parse throws.
                if (!IsCMYKColorCorrectionUnitEnabled)
                {
                    return false;
                }
                if (int.Parse(base.Model.ColorMode) == 0 || int.Parse(base.Model.BackSideColorMode) == 0)
                {
                    return false;
                }
                return base.Model.CMYKColorCorrection;
            }
        }
        // 概要:
        //     CMYKカラーコレクション～画像~
        public Visibility IsCmykColorCorrectionOnlyImageVisible
        {
            get
            {
                // Decided only by the first entry of DeviceInfo.Items: visible when that device
                // reports IsContinuousSheet, collapsed otherwise. There is no DependentProperty
                // list, so no setting in this class marks it for re-evaluation.
                if (!DeviceInfo.Items[0].IsContinuousSheet)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        // 概要:
        //     CMYKカラーコレクション～画像~
        public bool CmykColorCorrectionOnlyImage
        {
            get
            {
                // The image-only flag is stored as given. Whether its control is shown depends on
                // the device, through IsCmykColorCorrectionOnlyImageVisible.
                return base.Model.CmykColorCorrectionOnlyImage;
            }
            set
            {
                base.Model.CmykColorCorrectionOnlyImage = value;
            }
        }

        // 概要:
        //     CMYKカラーコレクション~スポットカラー上書き優先
        public bool CmykSpotColorOverlapPriority
        {
            get
            {
                // The overlap priority flag passes straight through to the model, with no Enabled
                // or Visibility rule in this class.
                return base.Model.CmykSpotColorOverlapPriority;
            }
            set
            {
                base.Model.CmykSpotColorOverlapPriority = value;
            }
        }

        #endregion
    }
}
