/*
 * Backs a WPF dialog that adjusts a device link profile, either by grid point IDs or by CMYK
 * values, and sends each step to the model as an asynchronous request whose result arrives in a
 * callback. The constructor resets the model's adjustment parameters and immediately asks it to
 * calculate CMYK values. The string properties turn text-box input into clamped numbers through
 * ParseGridIdValue and ParseValue, and format model numbers back for display according to
 * CmykMode. Four nested ICommand classes get this view model as their command parameter: Decide
 * validates the input values and recalculates, Apply validates the adjustment values and adjusts
 * the profile, and Update and Cancel ask for confirmation, end the modification with true or false
 * and then close the dialog. The Apply and Cancel overrides end the modification the same way but
 * report the outcome through a callback instead of closing the view.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Portability.Controls;
using VELDEVAN.PrintService;
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.Views;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// The adjustment method given to the constructor decides, in every getter and command, between
    /// the grid-ID path and the CMYK path. The visibility and information getters read it on each
    /// call, but setting AdjustmentBy raises no property-change notice, so bound controls keep what
    /// they last read.
    /// </summary>
    public class DeviceLinkProfileAdjustProfVM : PropsDialogViewModel<DeviceLinkProfileAdjustModel>
    {
        /// <summary>
        /// 指定値で始まるCMYK値の最小値
        /// ・8bit指定・・・0を表す整数値
        /// ・%指定・・・0を表す百分率
        /// </summary>
        private const ushort EIGHT_BIN_MIN = 0;

        /// <summary>
        /// 指定値で始まるCMYK値の最大値
        /// ・8bit指定・・・255を表す整数値
        /// </summary>
        private const ushort EIGHT_BIN_MAX = 255;

        /// <summary>
        /// CMYK値の最小値
        /// 0～100の百分率による指定の場合の最小値。実際には単位「%」は含まない
        /// </summary>
        private const double PERCENT_MIN = 0;

        /// <summary>
        /// CMYK値の最大値
        /// 0～100の百分率による指定の場合の最大値。実際には単位「%」は含まない
        /// </summary>
        private const double PERCENT_MAX = 100;

        /// <summary>
        /// 格子点IDの最小値
        /// </summary>
        private const byte GRID_MIN = 0;

        /// <summary>
        /// 調整値を持つためのファクトリ
        /// </summary>
        private DeviceLinkProfileAdjustProfFactory _factory;

        /// <summary>
        /// 調整方法
        /// </summary>
        private DeviceLinkProfileAdjustmentBy _adjustmentBy;

        /// <summary>
        /// 決定コマンド
        /// </summary>
        private DeviceLinkProfileAdjustProfDecideCommand _decideCommand;

        /// <summary>
        /// 適用コマンド
        /// </summary>
        private DeviceLinkProfileAdjustProfApplyCommand _applyCommand;

        /// <summary>
        /// 更新コマンド
        /// </summary>
        private DeviceLinkProfileAdjustProfUpdateCommand _updateCommand;

        /// <summary>
        /// キャンセルコマンド
        /// </summary>
        private DeviceLinkProfileAdjustProfCancelCommand _cancelCommand;

        /// <summary>
        /// CMYK値に入力できない文字列
        /// </summary>
        private string _cmykForbiddenChars = "";

        /// <summary>
        /// 入力値の範囲を表すキャッシュ
        /// </summary>
        private string _gridRange = string.Empty;

        /// <summary>
        /// 説明文
        /// </summary>
        public String Information
        {
            // Computed on each read from AdjustmentBy: grid-ID mode returns the grid explanation
            // text and every other mode returns the CMYK explanation text.
            get
            {
                if (AdjustmentBy == DeviceLinkProfileAdjustmentBy.GridID)
                {
                    return ApplicationStrings.deviceLinkAjst_grid_info;
                }
                else
                {
                    return ApplicationStrings.deviceLinkAjst_cmyk_info;
                }
            }
            // The setter discards the value, so a two-way binding cannot change the text; the same
            // empty-setter pattern recurs on every computed property below.
            set
            {
            }
        }

        /// <summary>
        /// 説明文（サブ）
        /// </summary>
        public String InformationSub
        {
            get
            {
                // In CMYK mode the sub-text is an empty string, so the bound label shows nothing
                // rather than being hidden.
                if (AdjustmentBy == DeviceLinkProfileAdjustmentBy.GridID)
                {
                    return ApplicationStrings.deviceLinkAjst_grid_info_sub;
                }
                else
                {
                    return "";
                }
            }
            set
            {
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">モデル</param>
        /// <param name="factory">ファクトリ</param>
        /// <param name="adjustment">調整方法</param>
        public DeviceLinkProfileAdjustProfVM(DeviceLinkProfileAdjustModel model, DeviceLinkProfileAdjustProfFactory factory, DeviceLinkProfileAdjustmentBy adjustment)
            : base(model)
        {
            // The factory is kept because the Update and Cancel commands later close the dialog
            // through Factory.DialogView, so it must be set before those commands run.
            Factory = factory;
            AdjustmentBy = adjustment;

            // The adjustment parameters are reset before the first calculation request is sent, so
            // that request runs on the reset parameters.
            Model.ResetAdjustmentParameter();
            // The input CMYK fields are read-only in grid-ID mode (see IsEnabledInputCmyk), so
            // this mode asks the model for both input and output CMYK, while CMYK mode asks only
            // for output CMYK from the typed input.
            if (AdjustmentBy == DeviceLinkProfileAdjustmentBy.GridID)
            {
                Model.RequestCalcInputOutputCMYK(completed =>
                {
                    // Only a failed result is handled, by an error message with no follow-up
                    // callback; the constructor returns without waiting, so the dialog can appear
                    // before the calculation finishes.
                    if (completed != PrintService.CmsResDlpAdjustResult.OK)
                    {
                        AsyncMessage.ShowErrorMessage(null, "deviceLinkAjst_calc_inoutcmyk_error");
                    }
                });
            }
            else
            {
                Model.RequestCalcOutputCMYK(completed =>
                {
                    if (completed != PrintService.CmsResDlpAdjustResult.OK)
                    {
                        AsyncMessage.ShowErrorMessage(null, "deviceLinkAjst_calc_outcmyk_error");
                    }
                });
            }

        }

        /// <summary>
        /// ファクトリ
        /// </summary>
        public DeviceLinkProfileAdjustProfFactory Factory
        {
            get { return _factory; }
            set { _factory = value; }
        }

        /// <summary>
        /// 調整方法
        /// </summary>
        public DeviceLinkProfileAdjustmentBy AdjustmentBy
        {
            get { return _adjustmentBy; }
            set
            {
                // Assignment only; no notification is raised, so views that already read the
                // mode-dependent properties are not refreshed.
                if (_adjustmentBy != value) {
                    _adjustmentBy = value;
                }
            }
        }

        /// <summary>
        /// 決定コマンド
        /// </summary>
        public DeviceLinkProfileAdjustProfDecideCommand DecideCommand
        {
            get
            {
                // Created lazily on the first read and then reused, so the binding always gets the
                // same instance; the setter ignores assigned values.
                if (_decideCommand == null)
                {
                    _decideCommand = new DeviceLinkProfileAdjustProfDecideCommand();
                }
                return _decideCommand;
            }
            set
            {
            }
        }

        /// <summary>
        /// 適用コマンド
        /// </summary>
        public DeviceLinkProfileAdjustProfApplyCommand ApplyProfileCommand
        {
            get
            {
                if (_applyCommand == null)
                {
                    _applyCommand = new DeviceLinkProfileAdjustProfApplyCommand();
                }
                return _applyCommand;
            }
            set
            {
            }
        }

        /// <summary>
        /// 更新コマンド
        /// </summary>
        public DeviceLinkProfileAdjustProfUpdateCommand UpdateProfileCommand
        {
            get
            {
                if (_updateCommand == null)
                {
                    _updateCommand = new DeviceLinkProfileAdjustProfUpdateCommand();
                }
                return _updateCommand;
            }
            set
            {
            }
        }

        /// <summary>
        /// キャンセルコマンド
        /// </summary>
        public DeviceLinkProfileAdjustProfCancelCommand AdjustCancelCommand
        {
            get
            {
                if (_cancelCommand == null)
                {
                    _cancelCommand = new DeviceLinkProfileAdjustProfCancelCommand();
                }
                return _cancelCommand;
            }
            set
            {
            }
        }

        /// <summary>
        /// 決定ボタンの状態
        /// </summary>
        public bool IsDecided
        {
            // A pass-through to the model; the Decide command sets it to true only after a
            // successful calculation.
            get { return Model.IsDecided; }
            set { Model.IsDecided = value; }
        }

        /// <summary>
        /// 適用ボタンの状態
        /// </summary>
        public bool IsApplied
        {
            get { return Model.IsApplied; }
            set { Model.IsApplied = value; }
        }

        /// <summary>
        /// CMYK値の指定方法
        /// </summary>
        public string CmykMode
        {
            // The model stores the mode as an int and this property exposes it as text for
            // binding.
            get { return Model.CmykMode.ToString(); }
            set
            {
                // int.Parse throws a FormatException for empty or non-numeric text, so the bound
                // source must supply only the numeric values of the mode enumeration.
                Model.CmykMode = int.Parse(value);
                // 調整前出力の各CMYK値
                OnPropertyChanged("InputC");
                // The stored numbers are not converted here; the notices make every value field
                // re-run its getter, which formats with two decimals in Float mode and plainly
                // otherwise, e.g. 50 shows as "50.00" or "50".
                OnPropertyChanged("InputM");
                OnPropertyChanged("InputY");
                OnPropertyChanged("InputK");
                // 調整後出力の各CMYK値
                OnPropertyChanged("OutputC");
                OnPropertyChanged("OutputM");
                OnPropertyChanged("OutputY");
                OnPropertyChanged("OutputK");
                // 調整値の各CMYK値
                OnPropertyChanged("AdjustC");
                OnPropertyChanged("AdjustM");
                OnPropertyChanged("AdjustY");
                OnPropertyChanged("AdjustK");
                // 8bit値および％指定
                OnPropertyChanged("CmykRange");
                if (Model.CmykMode == (int)DeviceLinkProfileCmykMode.Float)
                {
                    // CMYK値の%指定の場合、「.」を入力可能
                    CmykForbiddenChars = "";
                }
                else
                {
                    // In 8-bit mode "." is forbidden, which matches ParseValue: "1.5" would fail
                    // ushort.TryParse there and be replaced by 255.
                    CmykForbiddenChars = ".";
                }
            }
        }

        /// <summary>
        /// バインド用CMYK値入力禁止文字列
        /// </summary>
        public string CmykForbiddenChars
        {
            get { return _cmykForbiddenChars; }
            set
            {
                _cmykForbiddenChars = value;
                // Notifies on every assignment, even when the text is unchanged.
                OnPropertyChanged("CmykForbiddenChars");
            }
        }

        /// <summary>
        /// 影響範囲設定のVisibility
        /// </summary>
        public Visibility EffectRangeSettingsVisibility
        {
            // The effect range group is shown only in CMYK mode; grid-ID adjustments do not use
            // it.
            get
            {
                // グリッドIDによる調整の場合は非表示
                if (AdjustmentBy == DeviceLinkProfileAdjustmentBy.GridID)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    // CMYKによる調整の場合は表示
                    return Visibility.Visible;
                }
            }
            set
            {
            }
        }

        /// <summary>
        /// 調整CMYK値に影響をおよぼす近傍点数
        /// </summary>
        public string EffectRange
        {
            get
            {
                // The model stores the neighbour point count as an int, shown here as text.
                return Model.EffectRange.ToString();
            }
            set
            {
                // int.Parse throws on empty or non-numeric text, and no range check is done here;
                // out-of-range counts surface only as the BadAreaSizeOrWeight result of the CMYK
                // adjustment request.
                Model.EffectRange = int.Parse(value);
            }
        }

        /// <summary>
        /// 調整する出力プロファイルの格子点IDによって調整するためのグループVisibility
        /// </summary>
        public Visibility GridIdSettingsVisibility
        {
            // The opposite of EffectRangeSettingsVisibility: the grid point group is shown only in
            // grid-ID mode.
            get
            {
                // グリッドIDによる調整の場合は表示
                if (AdjustmentBy == DeviceLinkProfileAdjustmentBy.GridID)
                {
                    return Visibility.Visible;
                }
                else
                {
                    // CMYKによる調整の場合は非表示
                    return Visibility.Collapsed;
                }
            }
            set
            {
            }
        }

        /// <summary>
        /// 調整対象格子点C
        /// </summary>
        public string GridIdC
        {
            get
            {
                // The model holds a grid ID as a byte, displayed in plain decimal.
                return Model.GridIdC.ToString();
            }
            set
            {
                // The text is clamped into 0..GridMax before it is stored; with GridMax 16, "20"
                // stores 16 and "abc" also stores 16.
                Model.GridIdC = ParseGridIdValue(value);
            }
        }

        /// <summary>
        /// 調整対象格子点M
        /// </summary>
        public string GridIdM
        {
            get
            {
                return Model.GridIdM.ToString();
            }
            set
            {
                Model.GridIdM = ParseGridIdValue(value);
            }
        }

        /// <summary>
        /// 調整対象格子点Y
        /// </summary>
        public string GridIdY
        {
            get
            {
                return Model.GridIdY.ToString();
            }
            set
            {
                Model.GridIdY = ParseGridIdValue(value);
            }
        }

        /// <summary>
        /// 調整対象格子点K
        /// </summary>
        public string GridIdK
        {
            get
            {
                return Model.GridIdK.ToString();
            }
            set
            {
                Model.GridIdK = ParseGridIdValue(value);
            }
        }

        /// <summary>
        /// 調整する出力プロファイルのCMYK値グループVisibility
        /// </summary>
        public Visibility InputCmykRangeVisibility
        {
            // The editable input CMYK group is shown only in CMYK mode; in grid-ID mode the input
            // values come from the model's calculation.
            get
            {
                // グリッドIDによる調整の場合は非表示
                if (AdjustmentBy == DeviceLinkProfileAdjustmentBy.GridID)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    // CMYKによる調整の場合は表示
                    return Visibility.Visible;
                }
            }
            set
            {
            }
        }

        /// <summary>
        /// 調整する出力プロファイルのCMYK値の入力可能状態
        /// </summary>
        public bool IsEnabledInputCmyk
        {
            // Read-only in grid-ID mode, since those fields are filled by the model's input/output
            // calculation rather than typed in.
            get
            {

                // グリッドIDによる調整の場合は入力不可（編集不可）
                if (AdjustmentBy == DeviceLinkProfileAdjustmentBy.GridID)
                {
                    return false;
                }
                else
                {
                    // CMYKによる調整の場合は入力可能（編集可能）
                    return true;
                }
            }
            set
            {
            }
        }

        /// <summary>
        /// 調整する出力プロファイルのC値
        /// </summary>
        public string InputC
        {
            get
            {
                // Float mode always shows two decimals, e.g. 12.5 as "12.50"; 8-bit mode uses
                // default formatting. Both use the current culture, as does double.Parse in the
                // validation methods, so the round trip stays consistent.
                if (Model.CmykMode == (int)DeviceLinkProfileCmykMode.Float)
                {
                    // 小数点以下２桁表示
                    return Model.InputC.ToString("0.00");
                }
                else
                {
                    return Model.InputC.ToString();
                }
            }
            set
            {
                // ParseValue clamps to the current mode's range and replaces unreadable text with
                // the maximum, so the model never receives an out-of-range value through this
                // setter.
                Model.InputC = ParseValue(value);
            }
        }

        /// <summary>
        /// 調整する出力プロファイルのM値
        /// </summary>
        public string InputM
        {
            get
            {
                if (Model.CmykMode == (int)DeviceLinkProfileCmykMode.Float)
                {
                    // 小数点以下２桁表示
                    return Model.InputM.ToString("0.00");
                }
                else
                {
                    return Model.InputM.ToString();
                }
            }
            set
            {
                // Same conversion and clamping as InputC.
                Model.InputM = ParseValue(value);
            }
        }

        /// <summary>
        /// 調整する出力プロファイルのY値
        /// </summary>
        public string InputY
        {
            get
            {
                if (Model.CmykMode == (int)DeviceLinkProfileCmykMode.Float)
                {
                    // 小数点以下２桁表示
                    return Model.InputY.ToString("0.00");
                }
                else
                {
                    return Model.InputY.ToString();
                }
            }
            set
            {
                // Same conversion and clamping as InputC.
                Model.InputY = ParseValue(value);
            }
        }

        /// <summary>
        /// 調整する出力プロファイルのK値
        /// </summary>
        public string InputK
        {
            get
            {
                if (Model.CmykMode == (int)DeviceLinkProfileCmykMode.Float)
                {
                    // 小数点以下２桁表示
                    return Model.InputK.ToString("0.00");
                }
                else
                {
                    return Model.InputK.ToString();
                }
            }
            set
            {
                // Same conversion and clamping as InputC.
                Model.InputK = ParseValue(value);
            }
        }

        /// <summary>
        /// 調整前出力Ｃ
        /// </summary>
        public string OutputC
        {
            get
            {
                // Output values are results of the model's calculation; they follow the same
                // display formatting as the input values.
                if (Model.CmykMode == (int)DeviceLinkProfileCmykMode.Float)
                {
                    // 小数点以下２桁表示
                    return Model.OutputC.ToString("0.00");
                }
                else
                {
                    return Model.OutputC.ToString();
                }
            }
            // The setter discards edits, so output values change only through model calculations
            // followed by property notices.
            set
            {
            }
        }

        /// <summary>
        /// 調整前出力Ｍ
        /// </summary>
        public string OutputM
        {
            get
            {
                if (Model.CmykMode == (int)DeviceLinkProfileCmykMode.Float)
                {
                    // 小数点以下２桁表示
                    return Model.OutputM.ToString("0.00");
                }
                else
                {
                    return Model.OutputM.ToString();
                }
            }
            set
            {
            }
        }

        /// <summary>
        /// 調整前出力Ｙ
        /// </summary>
        public string OutputY
        {
            get
            {
                if (Model.CmykMode == (int)DeviceLinkProfileCmykMode.Float)
                {
                    // 小数点以下２桁表示
                    return Model.OutputY.ToString("0.00");
                }
                else
                {
                    return Model.OutputY.ToString();
                }
            }
            set
            {
            }
        }

        /// <summary>
        /// 調整前出力Ｋ
        /// </summary>
        public string OutputK
        {
            get
            {
                if (Model.CmykMode == (int)DeviceLinkProfileCmykMode.Float)
                {
                    // 小数点以下２桁表示
                    return Model.OutputK.ToString("0.00");
                }
                else
                {
                    return Model.OutputK.ToString();
                }
            }
            set
            {
            }
        }

        /// <summary>
        /// 調整値Ｃ
        /// </summary>
        public string AdjustC
        {
            get
            {
                // Adjustment values are editable and use the same formatting and parsing as the
                // input values.
                if (Model.CmykMode == (int)DeviceLinkProfileCmykMode.Float)
                {
                    // 小数点以下２桁表示
                    return Model.AdjustC.ToString("0.00");
                }
                else
                {
                    return Model.AdjustC.ToString();
                }
            }
            set
            {
                // Clamped by ParseValue, so with the 8-bit mode, "300" stores 255 and "-5" (not a
                // valid ushort) also stores 255.
                Model.AdjustC = ParseValue(value);
            }
        }

        /// <summary>
        /// 調整値Ｍ
        /// </summary>
        public string AdjustM
        {
            get
            {
                if (Model.CmykMode == (int)DeviceLinkProfileCmykMode.Float)
                {
                    // 小数点以下２桁表示
                    return Model.AdjustM.ToString("0.00");
                }
                else
                {
                    return Model.AdjustM.ToString();
                }
            }
            set
            {
                Model.AdjustM = ParseValue(value);
            }
        }

        /// <summary>
        /// 調整値Ｙ
        /// </summary>
        public string AdjustY
        {
            get
            {
                if (Model.CmykMode == (int)DeviceLinkProfileCmykMode.Float)
                {
                    // 小数点以下２桁表示
                    return Model.AdjustY.ToString("0.00");
                }
                else
                {
                    return Model.AdjustY.ToString();
                }
            }
            set
            {
                Model.AdjustY = ParseValue(value);
            }
        }

        /// <summary>
        /// 調整値Ｋ
        /// </summary>
        public string AdjustK
        {
            get
            {
                if (Model.CmykMode == (int)DeviceLinkProfileCmykMode.Float)
                {
                    // 小数点以下２桁表示
                    return Model.AdjustK.ToString("0.00");
                }
                else
                {
                    return Model.AdjustK.ToString();
                }
            }
            set
            {
                Model.AdjustK = ParseValue(value);
            }
        }

        /// <summary>
        /// 8bit値および％指定
        /// </summary>
        public string CmykRange
        {
            get
            {
                // The range hint follows CmykMode and is refreshed by the CmykMode setter.
                if (Model.CmykMode == (int)DeviceLinkProfileCmykMode.Float)
                {
                    return ApplicationStrings.deviceLinkAjst_cmn_cmyk_percentrange;
                }
                else
                {
                    return ApplicationStrings.deviceLinkAjst_cmn_cmyk_8bitintrange;
                }
            }
            set
            {
            }
        }

		/// <summary>
		/// 格子点IDの入力範囲
		/// </summary>
		public string GridRange
		{
			get
			{
                // Built on the first read and cached, so Model.GridMax is read once; with GridMax
                // 16 the text is "[0 - 16]" for the life of this view model.
                if (string.IsNullOrEmpty(_gridRange))
                {
                    _gridRange = string.Format("[{0} - {1}]", GRID_MIN, Model.GridMax);
                }
                return _gridRange;
			}
			set
			{
			}
		}

        /// <summary>
        /// 決定押した時の値が正常か
        /// </summary>
        /// <returns>正常か</returns>
        private bool InputValueIsValid()
        {
            // Checks the values the user sees before the Decide command sends its request; it
            // parses the formatted string properties rather than the model fields.
            bool isValid = true;
            double min = 0;
            double max = 0;

            // In grid-ID mode only the four grid IDs are checked, against the inclusive range
            // 0..GridMax.
            if (AdjustmentBy == DeviceLinkProfileAdjustmentBy.GridID)
            {
                max = Model.GridMax;
                // double.Parse can read these strings because the getters produce plain numeric
                // text; any single component out of range fails the whole check.
                if (double.Parse(GridIdC) < min || max < double.Parse(GridIdC) ||
                    double.Parse(GridIdM) < min || max < double.Parse(GridIdM) ||
                    double.Parse(GridIdY) < min || max < double.Parse(GridIdY) ||
                    double.Parse(GridIdK) < min || max < double.Parse(GridIdK))
                {
                    isValid = false;
                }
            }
            else
            {
                // The CMYK upper bound depends on the mode: 100 for Float, 255 otherwise, with 0
                // as the lower bound in both cases.
                max = Model.CmykMode == (int)DeviceLinkProfileCmykMode.Float ? PERCENT_MAX : EIGHT_BIN_MAX;
                if (double.Parse(InputC) < min || max < double.Parse(InputC) ||
                    double.Parse(InputM) < min || max < double.Parse(InputM) ||
                    double.Parse(InputY) < min || max < double.Parse(InputY) ||
                    double.Parse(InputK) < min || max < double.Parse(InputK))
                {
                    isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// 調整後CMYKの値が正常か
        /// </summary>
        /// <returns>正常か</returns>
        private bool AdjustValueIsValid()
        {
            // Runs before the Apply command sends its adjustment request, covering the four
            // adjustment values only.
            bool isValid = true;
            double min = 0;
            // The setters already clamp through ParseValue, so a value can fail here only if the
            // model holds a number outside the current mode's range, for example one stored under
            // 8-bit mode and read after switching to Float, since the CmykMode setter does not
            // convert stored values.
            double max = Model.CmykMode == (int)DeviceLinkProfileCmykMode.Float ? PERCENT_MAX : EIGHT_BIN_MAX;
            if (double.Parse(AdjustC) < min || max < double.Parse(AdjustC) ||
                double.Parse(AdjustM) < min || max < double.Parse(AdjustM) ||
                double.Parse(AdjustY) < min || max < double.Parse(AdjustY) ||
                double.Parse(AdjustK) < min || max < double.Parse(AdjustK))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// 適用押した時の処理
        /// </summary>
        /// <param name="completed">終わった後のコールバック</param>
        public override void Apply(Action<bool> completed)
        {
            // Asks for confirmation first. Yes ends the modification with true; OK marks the model
            // initialised and reports true, any other result shows an error and reports false once
            // the message is closed, and No reports false without any request.
            AsyncMessage.ShowMessageQuestion((s, e) =>
            {
                if (e.result == Framework.AsyncMessageResult.Yes)
                {
                    Model.RequestEndModifierDeviceLinkProfile(true, result =>
                    {
                        if (result == CmsResDlpAdjustResult.OK)
                        {
                            // IsInit is set before completed runs, so the caller sees the
                            // initialised state when it receives true.
                            Model.IsInit = true;
                            completed(true);
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage((sender, ev) =>
                            {
                                completed(false);
                            }, "deviceLinkAjst_restore_profile_error");
                          
                        }
                    });
                }
                else
                {
                    completed(false);
                }
            }, "deviceLinkAjst_apply_process");
        }

        /// <summary>
        /// Confirms before ending the modification with false. On success completed(true) is
        /// called; on failure it is called only if the error message returns OK; a No answer
        /// reports false.
        /// </summary>
        public override void Cancel(Action<bool> completed)
        {
            AsyncMessage.ShowMessageQuestion((sender, e) =>
            {
                if (e.result == Framework.AsyncMessageResult.Yes)
                {
                    Model.RequestEndModifierDeviceLinkProfile(false, result =>
                    {
                        if (result != CmsResDlpAdjustResult.OK)
                        {
                            AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                // A failed end still counts as a completed cancel, but only when
                                // the user acknowledges the error with OK.
                                if (ev.result == Framework.AsyncMessageResult.OK)
                                {
                                    completed(true);
                                }
                            }, "deviceLinkAjst_restore_profile_error");
                        }
                        else
                        {
                            completed(true);
                        }
                    });
                }
                else
                {
                    completed(false);
                }

            }, "deviceLinkAjst_cancel_process");
        }



		/// <summary>
		/// 格子点IDのパース
		/// </summary>
		/// <param name="value">入力されたKey</param>
		/// <returns>格子点ID</returns>
		private byte ParseGridIdValue(string value)
		{
			byte result = 0;

			if (byte.TryParse(value, out result))
			{
                if (result > Model.GridMax)
                {
                    return Model.GridMax;
                }
                else if (result < 0)
                {
                    return 0;
                }
                else
                {
                    return result;
                }
			}

            return Model.GridMax;
        }

        /// <summary>
        /// 調整するプロファイルのCMYK値入力欄のバインド値用パーサ
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private double ParseValue(string value)
        {
            double floatValue = 0;
            ushort intValue = 0;
            if (Model.CmykMode == (int)DeviceLinkProfileCmykMode.Float)
            {
                if (double.TryParse(value, out floatValue))
                {
                    if (floatValue > PERCENT_MAX)
                    {
                        return PERCENT_MAX;
                    }
                    else if (floatValue < PERCENT_MIN)
                    {
                        return PERCENT_MIN;
                    }
                    else
                    {
                        // 小数点第３位以下は四捨五入
                        floatValue = Math.Round(floatValue, 2);
                        return floatValue;
                    }
                }
                return PERCENT_MAX;// 無効な値はInputModelで初期化された%換算の255
            }
            else
            {
                if (ushort.TryParse(value, out intValue))
                {
                    if (intValue > EIGHT_BIN_MAX)
                    {
                        return EIGHT_BIN_MAX;
                    }
                    else if (intValue < EIGHT_BIN_MIN)
                    {
                        return EIGHT_BIN_MIN;
                    }
                    else
                    {
                        return intValue;
                    }
                }
                return EIGHT_BIN_MAX;// 無効な値はInputModelで初期化された%換算の255
            }
        }

        #region CommandImpl

        /// <summary>
        /// 決定コマンド
        /// </summary>
        public class DeviceLinkProfileAdjustProfDecideCommand : ICommand
        {
            /// <summary>
            /// CanExecute never changes, so this event fires only when RaiseCanExecuteChanged is
            /// called from outside.
            /// </summary>
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            public DeviceLinkProfileAdjustProfDecideCommand()
            {
            }

            /// <summary>
            /// 実行状態再評価イベント
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                // The delegate is copied to a local so that a handler removed between the null
                // check and the call cannot cause a null invocation.
                var changed = CanExecuteChanged;
                if (changed != null)
                {
                    changed(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// 実行状態
            /// </summary>
            /// <param name="parameter">パラメータ（this）</param>
            /// <returns>実行状態</returns>
            public bool CanExecute(object parameter)
            {
                // Always executable; invalid input is reported inside Execute rather than by
                // disabling the button.
                return true;
            }

            /// <summary>
            /// 決定処理
            /// </summary>
            /// <param name="parameter">パラメータ（this）</param>
            public void Execute(object parameter)
            {
                // The binding must pass this view model as the command parameter; any other object
                // makes the cast throw an InvalidCastException.
                DeviceLinkProfileAdjustProfVM vm = (DeviceLinkProfileAdjustProfVM)parameter;

                // 調整前出力CMYK値チェック
                if (!vm.InputValueIsValid())
                {
                    // The error text names the field group that was checked: grid IDs in grid-ID
                    // mode, input CMYK values otherwise.
                    if (vm.AdjustmentBy == DeviceLinkProfileAdjustmentBy.GridID)
                    {
                        VELDEVAN.Framework.AsyncMessage.ShowMessage(null, Framework.AsyncMessageType.Error, 1, null, "deviceLinkAjst_grid_outofrange");
                    }
                    else
                    {
                        VELDEVAN.Framework.AsyncMessage.ShowMessage(null, Framework.AsyncMessageType.Error, 1, null, "deviceLinkAjst_cmyk_outofrange");
                    }
                    // Returning here sends no calculation request and leaves IsDecided unchanged.
                    return;
                }

                // 調整するプロファイルのCMYK値取得
                if (vm.AdjustmentBy == DeviceLinkProfileAdjustmentBy.GridID)
                {
                    // Grid-ID mode recalculates both input and output CMYK; IsDecided becomes true
                    // only on OK.
                    vm.Model.RequestCalcInputOutputCMYK(completed =>
                    {
                        if (completed == PrintService.CmsResDlpAdjustResult.OK)
                        {
                            vm.IsDecided = true;
                        }
                        else
                        {
                            // On failure IsDecided keeps its previous value.
                            VELDEVAN.Framework.AsyncMessage.ShowErrorMessage(null, "deviceLinkAjst_calc_inoutcmyk_error");
                        }
                    });
                }
                else
                {
                    // CMYK mode recalculates only the output values from the typed input CMYK.
                    vm.Model.RequestCalcOutputCMYK(completed =>
                    {
                        if (completed == PrintService.CmsResDlpAdjustResult.OK)
                        {
                            vm.IsDecided = true;
                        }
                        else
                        {
                            VELDEVAN.Framework.AsyncMessage.ShowErrorMessage(null, "deviceLinkAjst_calc_outcmyk_error");
                        }
                    });
                }
            }
        }

        /// <summary>
        /// 適用コマンド
        /// </summary>
        public class DeviceLinkProfileAdjustProfApplyCommand : ICommand
        {
            public event EventHandler CanExecuteChanged;
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public DeviceLinkProfileAdjustProfApplyCommand()
            {
            }

            /// <summary>
            /// 実行状態再評価
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                var changed = CanExecuteChanged;
                if (changed != null)
                {
                    changed(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// 実行状態
            /// </summary>
            /// <param name="parameter">パラメータ（this）</param>
            /// <returns>実行状態</returns>
            public bool CanExecute(object parameter)
            {
                return true;
            }

            /// <summary>
            /// 適用処理
            /// </summary>
            /// <param name="parameter">パラメータ（this）</param>
            public void Execute(object parameter)
            {
                // The same parameter contract as the Decide command: the command parameter must be
                // this view model.
                DeviceLinkProfileAdjustProfVM vm = (DeviceLinkProfileAdjustProfVM)parameter;

                // 調整後のCMYK値の値チェック
                if (!vm.AdjustValueIsValid())
                {
                    // Range errors in the adjustment values always use the CMYK message, since
                    // grid-ID mode also edits CMYK adjustment values.
                    VELDEVAN.Framework.AsyncMessage.ShowMessage(null, Framework.AsyncMessageType.Error, 1, null, "deviceLinkAjst_cmyk_outofrange");
                    return;
                }

                // 調整する出力プロファイルから、新しい出力プロファイルへの変換テーブルの調整
                if (vm.AdjustmentBy == DeviceLinkProfileAdjustmentBy.GridID)
                {
                    // Grid-ID adjustment reports a rejected grid ID (BadGridId) separately from
                    // any other failure.
                    vm.Model.RequestAdjustDeviceLinkProfileByGrid(completed =>
                    {
                        if (completed == PrintService.CmsResDlpAdjustResult.OK)
                        {
                            VELDEVAN.Framework.AsyncMessage.ShowMessage(null, Framework.AsyncMessageType.Success, 1, null, "deviceLinkAjst_complete_process");
                        }
                        else if (completed == CmsResDlpAdjustResult.BadGridId)
                        {
                            VELDEVAN.Framework.AsyncMessage.ShowErrorMessage(null, "deviceLinkAjst_grid_outofrange");
                        }
                        else
                        {
                            VELDEVAN.Framework.AsyncMessage.ShowErrorMessage(null, "deviceLinkAjst_adjstbygrid_error");
                        }
                    });
                }
                else
                {
                    // CMYK adjustment has two specific failures: an effect range or weight out of
                    // range, and a target colour too close to white; other non-OK results get a
                    // generic message.
                    vm.Model.RequestAdjustDeviceLinkProfileByCMYK(completed =>
                    {
                        if (completed == PrintService.CmsResDlpAdjustResult.OK)
                        {
                            VELDEVAN.Framework.AsyncMessage.ShowMessage(null, Framework.AsyncMessageType.Success, 1, null, "deviceLinkAjst_complete_process");
                        }
                        else if (completed == CmsResDlpAdjustResult.BadAreaSizeOrWeight)
                        {
                            VELDEVAN.Framework.AsyncMessage.ShowErrorMessage(null, "deviceLinkAjst_range_or_weight_outofrange");
                        }
                        else if (completed == CmsResDlpAdjustResult.NearWhite)
                        {
                            VELDEVAN.Framework.AsyncMessage.ShowErrorMessage(null, "deviceLinkAjst_cmyk_nearwhite");
                        }
                        else
                        {
                            VELDEVAN.Framework.AsyncMessage.ShowErrorMessage(null, "deviceLinkAjst_adjstbycmyk_error");
                        }
                    });
                }
            }
        }

        /// <summary>
        /// 更新コマンド
        /// </summary>
        public class DeviceLinkProfileAdjustProfUpdateCommand : ICommand
        {
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            public DeviceLinkProfileAdjustProfUpdateCommand()
            {
            }

            /// <summary>
            /// 実行状態再評価
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                var changed = CanExecuteChanged;
                if (changed != null)
                {
                    changed(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// 実行状態
            /// </summary>
            /// <param name="parameter">パラメータ（this）</param>
            /// <returns>実行状態</returns>
            public bool CanExecute(object parameter)
            {
                return true;
            }

            /// <summary>
            /// 適用処理
            /// </summary>
            /// <param name="parameter">パラメータ（this）</param>
            public void Execute(object parameter)
            {
                // Confirmation comes first; the command parameter is cast only after Yes, so a No
                // answer does nothing at all.
                VELDEVAN.Framework.AsyncMessage.ShowMessageQuestion((sender, e) =>
                {
                    if (e.result == Framework.AsyncMessageResult.Yes)
                    {
                        DeviceLinkProfileAdjustProfVM vm = (DeviceLinkProfileAdjustProfVM)parameter;
                        // true ends the modification keeping the adjustments, as in the Apply
                        // override.
                        vm.Model.RequestEndModifierDeviceLinkProfile(true, result =>
                        {
                            if (result == CmsResDlpAdjustResult.OK)
                            {
                                // The model is marked initialised before the dialog closes.
                                vm.Model.IsInit = true;
                                // The close is queued on the dialog view's Dispatcher so
                                // CloseDialog runs on the thread that owns the view, whichever
                                // thread delivers the result.
                                vm.Factory.DialogView.Dispatcher.BeginInvoke(new Action(() =>
                                {
                                    vm.Factory.DialogView.CloseDialog();
                                }));
                            }
                            else
                            {
                                // On failure the dialog stays open and only the error is shown.
                                VELDEVAN.Framework.AsyncMessage.ShowErrorMessage(null, "deviceLinkAjst_restore_profile_error");
                            }
                        });
                    }
                }, "deviceLinkAjst_apply_process");
            }
        }

        /// <summary>
        /// キャンセルコマンド
        /// </summary>
        public class DeviceLinkProfileAdjustProfCancelCommand : ICommand
        {
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            public DeviceLinkProfileAdjustProfCancelCommand()
            {
            }

            /// <summary>
            /// 実行状態再評価
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                var changed = CanExecuteChanged;
                if (changed != null)
                {
                    changed(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// 実行状態
            /// </summary>
            /// <param name="parameter">パラメータ（this）</param>
            /// <returns>実行状態</returns>
            public bool CanExecute(object parameter)
            {
                return true;
            }

            /// <summary>
            /// 適用処理
            /// </summary>
            /// <param name="parameter">パラメータ（this）</param>
            public void Execute(object parameter)
            {
                // Confirms before discarding; a No answer leaves the dialog open with nothing
                // changed.
                VELDEVAN.Framework.AsyncMessage.ShowMessageQuestion((sender, e) =>
                {
                    if (e.result == Framework.AsyncMessageResult.Yes)
                    {
                        DeviceLinkProfileAdjustProfVM vm = (DeviceLinkProfileAdjustProfVM)parameter;
                        // false ends the modification without keeping the adjustments, as in the
                        // Cancel override.
                        vm.Model.RequestEndModifierDeviceLinkProfile(false, result =>
                        {
                            if (result != CmsResDlpAdjustResult.OK)
                            {
                                // When the end fails, the dialog closes only after the user
                                // acknowledges the error with OK; any other result of that message
                                // leaves it open.
                                VELDEVAN.Framework.AsyncMessage.ShowErrorMessage((s, ev) =>
                                {
                                    if (ev.result == Framework.AsyncMessageResult.OK)
                                    {
                                        vm.Factory.DialogView.Dispatcher.BeginInvoke(new Action(() =>
                                        {
                                            vm.Factory.DialogView.CloseDialog();
                                        }));
                                    }
                                }, "deviceLinkAjst_restore_profile_error");
                            }
                            else
                            {
                                // On success the dialog is closed through the Dispatcher in the
                                // same way as after an update.
                                vm.Factory.DialogView.Dispatcher.BeginInvoke(new Action(() =>
                                {
                                    vm.Factory.DialogView.CloseDialog();
                                }));
                            }
                        });
                    }
                }, "deviceLinkAjst_cancel_process");
            }
        }

        #endregion
    }
}
