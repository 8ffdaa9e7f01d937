/*
 * Binds the imposition settings dialog to an ImpositionEditorModel, turning stored count-unit
 * lengths into numbers the user edits and turning edits back into counts. Lengths use one of two
 * scales. When IsMonoAndContinuousSheet and the app's dot-unit setting are both true, they are
 * whole dots from CepToUiDot and DotToCep. Otherwise they are the UI unit at two decimals. Layout
 * setters write to Model and then call UpdateLayoutPreview; barcode and center-mark setters only
 * write to Model. Enable flags, foreground brushes and visibilities are recomputed on each read
 * from Model, the finish size selection and the user mode, and DependentProperty attributes name
 * the properties each one is derived from.
 */
using System;
using System.Windows;
using System.Windows.Input;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition.Models;
using VELDEVAN.ResourceManager.Job.Imposition.Views;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Services;
using static VELDEVAN.Services.CommonInfoEnum;


namespace VELDEVAN.ResourceManager.Job.Imposition.ViewModels
{
    /// <summary>
    /// インポジ設定画面のViewModel
    /// </summary>
    public partial class ImpositionEditorViewModel : PropsDialogViewModel<ImpositionEditorModel>
    {
        #region Dependent props

        /// <summary>
        /// 出力紙カスタムサイズの縦横の背景色
        /// </summary>
        /// <value>出力紙カスタムサイズの縦横の背景色</value>
        [DependentProperty("SelectedOutputPaperSize")]
        public bool IsEnableCustomArea_Output
        {
            // Recomputed from SelectedOutputPaperSize, the property its attribute names. The
            // ternary returns the same bool that IsCustomSize gives, so this is true only for a
            // custom output size.
            get
            {
                return PaperSizeInfoHelper.IsCustomSize(SelectedOutputPaperSize) ? true : false;
            }
        }

        /// <summary>
        /// 「カスタム」チェックボックスのEnable状態
        /// </summary>
        /// <value>Enable状態</value>
        [DependentProperty("ImpositionMode")]
        [DependentProperty("SelectedFittingMethod")]
        public System.Windows.Media.Brush IsEnableForeground_CustomMagSize
        {
            // The brush has two inputs, imposition availability and the fitting method, which is
            // why both ImpositionMode and SelectedFittingMethod are listed as dependencies.
            get
            {
                // インポジ可かつノドの取り方がユーザー指定の場合はEnable
                int flag = 1;//0:Disable,1:Enable
                // This reads Model.SelectedFittingMethod, not the FittingMethod property below.
                // The flag drops to 0 only when imposition settings are enabled and that method is
                // COMM_FITTING_BY_UI; for example, imposition disabled with the by-UI method still
                // keeps 1.
                if (this.IsEnable_ImpositionSetting && Model.SelectedFittingMethod == COMM_FITTING.COMM_FITTING_BY_UI)
                {
                    flag = 0;
                }
                // CheckForeGroundColor maps the 0/1 flag to a brush, and every IsEnableForeground_
                // property in this class ends with this same call.
                return LayoutPropsHelper.CheckForeGroundColor(flag);
            }
        }

        /// <summary>
        /// 用紙の方向
        /// </summary>
        /// <value>COMM_SHEET_DIRECTION</value>
        public COMM_SHEET_DIRECTION SheetDirection 
        { 
            get 
            { 
                // Plain read from Model with no unit conversion, because the direction is an enum.
                return Model.SheetDirection; 
            } 
            set 
            { 
                // Model is written before UpdateLayoutPreview is called, and every setter here
                // that refreshes the preview keeps that write-then-refresh order.
                Model.SheetDirection = value;
                // No equality check guards this call, so assigning the current direction again
                // still triggers a preview refresh.
                UpdateLayoutPreview();
            } 
        }

        /// <summary>
        /// 見返し固定フォーム
        /// </summary>
        /// <value>見返し固定フォーム</value>
        public string FinishFixedForm 
        { 
            get 
            { 
                return Model.FinishFixedForm; 
            } 
            set 
            { 
                // The text is stored as given, with no validation of null or empty strings.
                Model.FinishFixedForm = value;
                // Refreshes the preview even when the same form name is assigned again.
                UpdateLayoutPreview();
            } 
        }

        /// <summary>
        /// 仕上がりサイズの幅 x。単位付き
        /// </summary>
        /// <returns>仕上がりサイズの幅。単位付きの文字列。</returns>
        [DependentProperty("FinishedSizeWidth")]
        public string FinishedSizeWidthUI_CurrentUnit
        {
            get
            {
                // Always formats the stored width with "F" and two decimals, then appends
                // ImpValue_Unit in parentheses; a width shown as 210 gives "(210.00 " plus the
                // unit text and ")". It ignores dot-unit mode, so in that mode it can differ from
                // FinishedSizeWidthUI.
                return "(" + InternationalPreference.Current.ConvertCepToUi((int)Model.FinishedSizeWidth, "F", 2) + " " + this.ImpValue_Unit + ")";
            }
        }

        /// <summary>
        /// 仕上がりサイズの幅 x
        /// </summary>
        /// <returns>仕上がりサイズの幅</returns>
        [DependentProperty("FinishedSizeWidth")]
        public double FinishedSizeWidthUI
        {
            get 
            {
                // Dot-unit mode shows the width as whole dots with 0 decimals; every other case
                // falls through to the two-decimal UI value.
                if (this.IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    return ConvertUnitUtility.CepToUiDot((int)Model.FinishedSizeWidth, 0);
                }

                return ConvertUnitUtility.CepToUiDouble(Model.FinishedSizeWidth, 2);
            } 
            set 
            {
                // The setter tests the same mode as the getter, so a typed number is converted
                // back with the scale it was shown in.
                if (this.IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    var current = ConvertUnitUtility.CepToUiDot((int)Model.FinishedSizeWidth, 0);
                    // Comparing against the displayed form of the stored value drops writes where
                    // a binding pushes back exactly what it read, which also skips a needless
                    // preview refresh.
                    if (value == current)
                    {
                        return;
                    }

                    // Only a changed value reaches here. The count from DotToCep is cast to uint
                    // to fit the model field.
                    Model.FinishedSizeWidth = (uint)ConvertUnitUtility.DotToCep(value);
                }
                else
                {
                    // Rounded to 2 decimals as in the getter. Typing 210.00 while the stored width
                    // already shows as 210.00 returns early and leaves Model untouched.
                    var current = ConvertUnitUtility.CepToUiDouble((int)Model.FinishedSizeWidth, 2);
                    if (value == current)
                    {
                        return;
                    }

                    // Width and height use UiToCepTruncate, whereas BleedSize uses UiToCep. This
                    // setter applies no range check itself; its bounds are only exposed through
                    // MinFinishedSizeWidth and MaxFinishedSizeWidth.
                    Model.FinishedSizeWidth = (uint)ConvertUnitUtility.UiToCepTruncate(value);
                }

                // Reached only after a real change in either scale.
                UpdateLayoutPreview();
            }
        }
        /// <summary>
        /// 仕上がりサイズの幅最小値
        /// </summary>
        /// <returns>仕上がりサイズの幅最小値</returns>
        [DependentProperty("SelectedFinishSize")]
        public double MinFinishedSizeWidth
        {
            // For a custom finish size the lower bound is the device's FinishedSizeWidthMin in the
            // active scale; for any preset size it is 0.
            get
            {
                // Keep it low at 0.0 for custom size setting.
                if (PaperSizeInfoHelper.IsCustomSize(this.SelectedFinishSize))
                {
                    if (this.IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                    {
                        // Reads only the first device's limits, so DeviceInfo.Items must hold at
                        // least one entry or the index throws.
                        return ConvertUnitUtility.CepToUiDot(DeviceInfo.Items[0].FinishedSizeWidthMin,0);
                    }

                    // The minimum is formatted with the round-up variant and the "N" format, then
                    // parsed back into a double for the binding.
                    return double.Parse(InternationalPreference.Current.ConvertCepToUiRoundUp(DeviceInfo.Items[0].FinishedSizeWidthMin, 2, "N"));
                }
                else
                {
                    // Returned for preset sizes in both unit modes, since this branch does not
                    // test the dot-unit setting.
                    return 0;
                }
            }
        }

        /// <summary>
        /// 仕上がりサイズの幅最大値
        /// </summary>
        /// <returns>仕上がりサイズの幅カウント最大値</returns>
        [DependentProperty("SelectedFinishSize")]
        public double MaxFinishedSizeWidth
        {
            // Mirrors MinFinishedSizeWidth. Custom sizes get the device maximum; presets get the
            // uint maximum, which leaves the upper bound effectively open.
            get
            {
                // Keep it Max for custom size setting.
              if (PaperSizeInfoHelper.IsCustomSize(this.SelectedFinishSize))
                {
                    if (this.IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                    {
                        // In dot mode the device maximum is converted with 0 decimals, matching
                        // how the width itself is shown.
                        return ConvertUnitUtility.CepToUiDot(DeviceInfo.Items[0].FinishedSizeWidthMax,0);
                    }
                    // Unlike the height maximum, the width maximum uses plain ConvertCepToUi with
                    // no rounding variant and no format string before parsing.
                    return double.Parse(InternationalPreference.Current.ConvertCepToUi(DeviceInfo.Items[0].FinishedSizeWidthMax, 2));
                }
                else
                {
                    // UInt32.MaxValue
                    return 4294967295;
                }
            }
        }

        /// <summary>
        /// 幅(mm) y 編集可否
        /// </summary>
        /// <returns>幅(mm) y 編集可否/returns>
        [DependentProperty("SelectedFinishSize")]
        public bool IsEnable_TrimCustomSize
        {
            get
            {
                // Gives the same result as IsEnableCustomArea_Finished; both depend only on
                // SelectedFinishSize.
                return PaperSizeInfoHelper.IsCustomSize(this.SelectedFinishSize);
            }
        }

        /// <summary>
        /// 幅(mm) y Foreground color
        /// </summary>
        /// <returns>Foreground color</returns>
        [DependentProperty("ImpositionMode")]
        [DependentProperty("SelectedFinishSize")]
        public System.Windows.Media.Brush IsEnableForeground_TrimCustomSize
        {
            // The brush needs both the imposition state and the finish size, so both are listed as
            // dependencies.
            get
            {
                // インポジ可かつカスタムの場合はEnable
                int flag = 1;//0:Disable,1:Enable
                // The flag becomes 0 only for a custom finish size while imposition is enabled. A
                // preset size, or imposition turned off, keeps 1.
                if (this.IsEnable_ImpositionSetting && PaperSizeInfoHelper.IsCustomSize(this.SelectedFinishSize))
                {
                    flag = 0;
                }
                return LayoutPropsHelper.CheckForeGroundColor(flag);
            }
        }

        /// <summary>
        /// 仕上がりサイズカスタムの背景色
        /// </summary>
        /// <value>仕上がりサイズカスタムの背景色</value>
        [DependentProperty("SelectedFinishSize")]
        public bool IsEnableCustomArea_Finished
        {
            get
            {
                // Same test as IsEnable_TrimCustomSize; the ternary adds nothing to the bool from
                // IsCustomSize.
                return PaperSizeInfoHelper.IsCustomSize(this.SelectedFinishSize) ? true : false;
            }
        }

        /// <summary>
        /// 仕上がりサイズの高さ y 単位付きの文字列。
        /// </summary>
        /// <returns>仕上がりサイズの高さ。単位付きの文字列。</returns>
        [DependentProperty("FinishedSizeHeight")]
        public string FinishedSizeHeightUI_CurrentUnit
        {
            get
            {
                // Height counterpart of FinishedSizeWidthUI_CurrentUnit. It is always two decimals
                // in the UI unit, regardless of dot-unit mode.
                return "(" + InternationalPreference.Current.ConvertCepToUi((int)Model.FinishedSizeHeight, "F", 2) + " " + this.ImpValue_Unit + ")";
            }
        }

        /// <summary>
        /// 仕上がりサイズの高さ y
        /// </summary>
        /// <returns>仕上がりサイズの高さ</returns>
        [DependentProperty("FinishedSizeHeight")]
        public double FinishedSizeHeightUI
        {
            get 
            {
                // Same two-scale logic as FinishedSizeWidthUI, applied to FinishedSizeHeight.
                if (this.IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    return ConvertUnitUtility.CepToUiDot((int)Model.FinishedSizeHeight, 0);
                }

                return ConvertUnitUtility.CepToUiDouble(Model.FinishedSizeHeight, 2);
            } 
            set 
            {
                // The mode test must match the getter's, or a value shown in dots would be read
                // back as millimetre-style UI units.
                if (this.IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    var current = ConvertUnitUtility.CepToUiDot((int)Model.FinishedSizeHeight, 0);
                    // An unchanged dot value returns before any write or refresh.
                    if (value == current)
                    {
                        return;
                    }

                    Model.FinishedSizeHeight = (uint)ConvertUnitUtility.DotToCep(value);
                }
                else
                {
                    // Compared at two decimals, as the getter displays it.
                    var current = ConvertUnitUtility.CepToUiDouble((int)Model.FinishedSizeHeight, 2);
                    if (value == current)
                    {
                        return;
                    }

                    // Uses the truncating conversion, as the width setter does, and applies no
                    // range check here.
                    Model.FinishedSizeHeight = (uint)ConvertUnitUtility.UiToCepTruncate(value);
                }

                // Refreshes the layout preview only when the height actually changed.
                UpdateLayoutPreview();
            }
        }
        /// <summary>
        /// 仕上がりサイズの高さ最小値
        /// </summary>
        /// <returns>仕上がりサイズの高さ最小値</returns>
        [DependentProperty("SelectedFinishSize")]
        public double MinFinishedSizeHeight
        {
            // Lower bound for the height: the device minimum for custom sizes, 0 for presets.
            get
            {
                // Keep it low at 0.0 for custom size setting.
                if (PaperSizeInfoHelper.IsCustomSize(this.SelectedFinishSize))
                {
                    // Only the first device entry's limits are used.
                    if (this.IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                    {
                        return ConvertUnitUtility.CepToUiDot(DeviceInfo.Items[0].FinishedSizeHeightMin,0);
                    }

                    // Formatted with round-up and "N" and then parsed, the same as the width
                    // minimum.
                    return double.Parse(InternationalPreference.Current.ConvertCepToUiRoundUp(DeviceInfo.Items[0].FinishedSizeHeightMin, 2, "N"));
                }
                else
                {
                    // Preset sizes get a lower bound of 0 whatever the unit mode.
                    return 0;
                }
            }
        }

        /// <summary>
        /// 仕上がりサイズの高さ最大値
        /// </summary>
        /// <returns>仕上がりサイズの高さ最大値</returns>
        [DependentProperty("SelectedFinishSize")]
        public double MaxFinishedSizeHeight
        {
            // Upper bound for the height: the device maximum for custom sizes, the uint maximum
            // for presets.
            get
            {
                // Keep it Max for custom size setting.
                if (PaperSizeInfoHelper.IsCustomSize(this.SelectedFinishSize))
                {
                    // Dot mode converts the maximum with 0 decimals.
                    if (this.IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                    {
                        return ConvertUnitUtility.CepToUiDot(DeviceInfo.Items[0].FinishedSizeHeightMax,0);
                    }
                    // The height maximum uses the round-down variant with "N" before parsing,
                    // while the width maximum uses plain ConvertCepToUi.
                    return double.Parse(InternationalPreference.Current.ConvertCepToUiRoundDown(DeviceInfo.Items[0].FinishedSizeHeightMax, 2, "N"));
                }
                else
                {
                    // UInt32.MaxValue
                    return 4294967295;
                }
            }
        }

        /// <summary>
        /// 印刷倍率(%)最小値 
        /// </summary>
        public double MinImpositionMag => 10d;

        /// <summary>
        /// 印刷倍率(%)最大値 
        /// </summary>
        public double MaxImpositionMag => 1000d;

        /// <summary>
        /// 面付け出力の面付け方向
        /// </summary>
        /// <value>面付け出力の面付け方向</value>
        public COMM_FINISH_SHEET_DIRECTION FinishSheetDirection
        {
            get
            {
                // Direct enum pass-through with no conversion.
                return Model.FinishSheetDirection;
            }
            set
            {
                // Stored first, then the preview is rebuilt; no equality check, so repeated
                // assignments still refresh.
                Model.FinishSheetDirection = value;
                UpdateLayoutPreview();
            }
        }

        /// <summary>
        /// 面付け出力と見返し出力にかかる回転
        /// </summary>
        /// <value>COMM_FINISH_ROTATE</value>
        public COMM_FINISH_ROTATE FinishedRotate
        {
            get
            {
                // Passes Model.FinishedRotate through unchanged; there is no conversion or check
                // here.
                return Model.FinishedRotate;
            }
            set
            {
                // Assigning the same rotation again still refreshes the preview.
                Model.FinishedRotate = value;
                UpdateLayoutPreview();
            }
        }

        /// <summary>
        /// ジョブ間スペース
        /// </summary>
        /// <value>ジョブ間スペース</value>
        public bool Fitting
        {
            get
            {
                // The obsolete IsEnable_FitParam reads this same Model.Fitting flag.
                return Model.Fitting;
            }
            set
            {
                // Every assignment refreshes the preview, including one with the current value.
                Model.Fitting = value;
                UpdateLayoutPreview();
            }
        }


        /// <summary>
        /// ジョブノドの取り方
        /// </summary>
        /// <value>ジョブノドの取り方</value>
        public COMM_FITTING FittingMethod
        {
            get
            {
                // IsEnableForeground_CustomMagSize is driven by Model.SelectedFittingMethod, not
                // by this property.
                return Model.FittingMethod;
            }
            set
            {
                // Each assignment writes the method and refreshes the preview, even if the value
                // is unchanged.
                Model.FittingMethod = value;
                UpdateLayoutPreview();
            }
        }

        /// <summary>
        /// "仕上がりサイズを超えるエラー停止"
        /// </summary>
        /// <value>"仕上がりサイズを超えるエラー停止"。true: する, false: しない。</value>
        public bool PageSizeErrStop
        {
            get
            {
                // True means processing stops with an error when content exceeds the finished
                // size, as the summary states.
                return Model.PageSizeErrStop;
            }
            set
            {
                // Written before the refresh; no equality check.
                Model.PageSizeErrStop = value;
                UpdateLayoutPreview();
            }
        }
        
        /// <summary>
        /// ブリードサイズ
        /// </summary>
        /// <example>
        /// 10mmとは : "10.00"
        /// </example>
        /// <returns></returns>
        [DependentProperty("BleedSize")]
        public string BleedSize_CurrentUnit
        {
            get
            {
                // Always two-decimal UI unit text, even in dot-unit mode where BleedSize itself
                // shows dots.
                return "(" + InternationalPreference.Current.ConvertCepToUi((int)Model.BleedSize, "F", 2) + " " + this.ImpValue_Unit + ")";
            }
        }
        /// <summary>
        /// Both unit-visibility properties are collapsed outside professional mode. Inside it, this
        /// one shows only in dot-unit mode, while ProfessionalSettings_ImpUnitVisibility shows in
        /// every other case, so exactly one is visible.
        /// </summary>
        public Visibility ProfessionalSettings_DotUnitVisibility
        {
            get
            {
                if (this.PropsSettingMode != PROPS_SETTING_MODE.PROFESSIONAL_USER)
                {
                    return Visibility.Collapsed;
                }

                // The same dot-unit test used by the length properties picks which unit controls
                // appear.
                if (this.IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    return Visibility.Visible;
                }

                return Visibility.Collapsed;
            }
        }
        /// <summary>
        /// The complement of ProfessionalSettings_DotUnitVisibility within professional mode.
        /// </summary>
        public Visibility ProfessionalSettings_ImpUnitVisibility
        {
            get
            {
                if (this.PropsSettingMode != PROPS_SETTING_MODE.PROFESSIONAL_USER)
                {
                    return Visibility.Collapsed;
                }

                // In dot-unit mode the ordinary unit controls hide, leaving the dot controls
                // shown.
                if (this.IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }
        /// <summary>
        /// Bleed follows the same two-scale scheme as the finished size. Its setter also rejects
        /// out-of-range input: such a value is dropped silently, leaving Model and the preview
        /// unchanged.
        /// </summary>
        public double BleedSize
        {
            get
            {
                // Whole dots in dot-unit mode; otherwise the UI unit at two decimals.
                if (this.IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    return ConvertUnitUtility.CepToUiDot((int)Model.BleedSize,0);
                }
                return ConvertUnitUtility.CepToUiDouble((int)Model.BleedSize, 2);
            }
            set
            {
                if (this.IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    // Compared in dots, the same scale the getter shows.
                    var current = ConvertUnitUtility.CepToUiDot((int)Model.BleedSize, 0);

                    if (value == current)
                    {
                        return;
                    }

                    // The bounds are MinBlankSpace and MaxBlankSpace. The same pair is used in
                    // both branches and compared against the value in whichever scale is active.
                    if (this.OutOfRange(value, this.MinBlankSpace, this.MaxBlankSpace))
                    {
                        return;
                    }

                    // The dot value goes through DotToCep and is cast to uint for the model.
                    Model.BleedSize = (uint)ConvertUnitUtility.DotToCep(value);
                }
                else
                {
                    // Compared at two decimals, as displayed.
                    var current = ConvertUnitUtility.CepToUiDouble((int)Model.BleedSize, 2);

                    if (value == current)
                    {
                        return;
                    }

                    // An out-of-range value returns here, so the binding still shows the typed
                    // text while Model keeps the old bleed.
                    if (this.OutOfRange(value, this.MinBlankSpace, this.MaxBlankSpace))
                    {
                        return;
                    }

                    // This branch uses UiToCep rather than the truncating variant used for
                    // finished sizes.
                    Model.BleedSize = (uint)ConvertUnitUtility.UiToCep(value);
                }

                // Runs only after an in-range, changed value has been stored.
                UpdateLayoutPreview();
            }
        }

        /// <summary>
        /// ブリード幅(mm) 編集可否のForeground color
        /// </summary>
        /// <returns></returns>
        [DependentProperty("IsEnable_BleedWidth")]
        [DependentProperty("ImpositionMode")]
        public System.Windows.Media.Brush IsEnableForeground_BleedWidth
        {
            // Both the width's own enable flag and the imposition state feed the brush, hence the
            // two dependency attributes.
            get
            {
                int flag = 1;//0:Disable,1:Enable
                // The flag becomes 0 only when imposition settings are enabled and the model
                // allows bleed width editing.
                if (this.IsEnable_ImpositionSetting && this.IsEnable_BleedWidth)
                {
                    flag = 0;
                }
                // CheckForeGroundColor converts the flag into the brush.
                return LayoutPropsHelper.CheckForeGroundColor(flag);
            }
        }

        /// <summary>
        /// ブリード幅(mm) 編集可否
        /// </summary>
        /// <returns>ブリード幅(mm) 編集可否</returns>
        public bool IsEnable_BleedWidth
        {
            get
            {
                // The value comes only from Model.
                return Model.IsEnable_BleedWidth;
            }
            // The setter ignores its value, so a binding that writes back has no effect on Model.
            set
            {
            }
        }

        /// <summary>
        /// げラインが中央ではない場合でブリード幅利用可能な位置に存在しない場合に警告を出力するオプション機能ON
        /// </summary>
        /// <returns>Visibility</returns>
        [DependentProperty("BookBind")]
        [DependentProperty("PropsSettingMode")]
        public Visibility BleedSizeVisibility
        {
            // The visibility is recomputed from the user mode and the category state on each read.
            get
            {
                // カテゴリのカスタムが有効なら不要（endpage同様）
                if (this.IsProUserMode && !IsCategoryOfCustom)
                {
                    // Visible only for professional users when the custom category option is off.
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// 幅(mm)束紙のフォーム幅のFitting編集可否
        /// </summary>
        /// <returns>幅(mm)束紙のフォーム幅のFitting編集可否</returns>
        [Obsolete("This Property is Obsolete.")]
        [DependentProperty("Fitting")]
        public bool IsEnable_FitParam
        {
            get
            {
                // Marked obsolete, and it only mirrors Model.Fitting.
                return Model.Fitting;
            }
        }

        /// <summary>
        /// "仕上がりサイズを超えるエラー停止"編集可否
        /// </summary>
        /// <returns>"仕上がりサイズを超えるエラー停止"編集可否</returns>
        public bool IsEnable_ErrorOverSize
        {
            get
            {
                // A constant true: the error-stop option is never disabled by this view model.
                return true;
            }
        }

        /// <summary>
        /// 回転
        /// </summary>
        /// <returns>回転</returns>
        public string RotationAngle
        {
            get
            {
                // Exposes the rotation enum as its name string, so the view can bind it like other
                // string selections.
                return Model.RotationAngle.ToString();
            }
            set
            {
                // The incoming string is parsed back to COMM_ROTATE through ImpositionUtil.ToEnum
                // before the model is written and the preview rebuilt.
                Model.RotationAngle = ImpositionUtil.ToEnum<COMM_ROTATE>(value);
                UpdateLayoutPreview();
            }
        }
        
        /// <summary>
        /// レジマーク標識 true:印刷 false:印刷しない
        /// </summary>
        /// <value>レジマーク標識</value>
        public bool PositioningRegiMark
        {
            get
            {
                // Model holds the flag; this property adds no logic to the read.
                return Model.PositioningRegiMark;
            }
            set
            {
                // Each assignment, even an unchanged one, refreshes the preview.
                Model.PositioningRegiMark = value;
                UpdateLayoutPreview();
            }
        }

        /// <summary>
        /// レジマーク標識の存在可否フラグ
        /// </summary>
        /// <returns>レジマーク標識の存在可否フラグ</returns>
        public bool IsEnable_PositioningRegiMark
        {
            get
            {
                // Read-only availability flag taken straight from Model.
                return Model.IsEnable_PositioningRegiMark;
            }
        }

        /// <summary>
        /// レジマーク標識の表示フラグ
        /// </summary>
        /// <returns>Visibility</returns>
        public Visibility PositioningCropMarkVisibility
        {
            get
            {
                // Non-professional users never see it; professional users get whatever visibility
                // Model provides.
                return IsProUserMode ? Model.PositioningCropMarkVisibility : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 折り標識 true:印刷 false:印刷しない
        /// </summary>
        /// <value>折り標識</value>
        public bool FoldRegiMark
        {
            get
            {
                // Returns the model's fold mark flag as is.
                return Model.FoldRegiMark;
            }
            set
            {
                // Written first, then the preview is rebuilt.
                Model.FoldRegiMark = value;
                UpdateLayoutPreview();
            }
        }
        /// <summary>
        /// 折り標識利用可能フラグ
        /// </summary>
        /// <returns>折り標識利用可能フラグ</returns>
        public bool IsEnable_Fold_CropMark
        {
            get
            {
                // Availability comes only from Model.
                return Model.IsEnable_Fold_CropMark;
            }
        }

        /// <summary>
        /// 折標示フラグ
        /// </summary>
        /// <returns>折標示フラグ</returns>
        public Visibility FoldRegiMarkVisibility
        {
            get
            {
                // Professional mode gates Model's own visibility choice.
                return IsProUserMode ? Model.FoldRegiMarkVisibility : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// ノドのリピート位置指定。true:印刷 false:印刷しない
        /// </summary>
        /// <value>ノドのリピート位置指定</value>
        public bool RepeatRegiMark
        {
            get
            {
                // Model holds the repeat flag; the getter does nothing else.
                return Model.RepeatRegiMark;
            }
            set
            {
                // Stored, then the preview is refreshed; there is no equality check.
                Model.RepeatRegiMark = value;
                UpdateLayoutPreview();
            }
        }

        /// <summary>
        /// ノドのリピート位置指定利用可能フラグ
        /// </summary>
        public bool IsEnable_Repeat_CropMark
        {
            get
            {
                // Read-only availability taken from Model.
                return Model.IsEnable_Repeat_CropMark;
            }
        }

        /// <summary>
        /// ノドのリピートフラグ
        /// </summary>
        public Visibility RepeatRegiMarkVisibility
        {
            get
            {
                // Collapsed for non-professional users, otherwise Model's value.
                return IsProUserMode ? Model.RepeatRegiMarkVisibility : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 裏面マーク。true:印刷 false:印刷しない
        /// </summary>
        /// <value>裏面マーク</value>
        public bool BackMark
        {
            get
            {
                // The getter adds no logic; the back mark flag lives in Model.
                return Model.BackMark;
            }
            set
            {
                // Every assignment refreshes the preview.
                Model.BackMark = value;
                UpdateLayoutPreview();
            }
        }
        /// <summary>
        /// The title follows IsEnable_Back_Signature, not IsEnable_Back_Mark, so it shows whenever
        /// back signatures are available.
        /// </summary>
        public Visibility BackMarkTitleVisibility
        {
            get
            {
                return IsEnable_Back_Signature ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 裏面マーク利用可能フラグ
        /// </summary>
        /// <value>裏面マーク利用可能フラグ(trueで利用する)</value>
        public bool IsEnable_Back_Mark
        {
            get
            {
                // Read-only availability from Model.
                return Model.IsEnable_Back_Mark;
            }
        }

        /// <summary>
        /// 裏面署名。true:印刷 false:印刷しない
        /// </summary>
        /// <value>裏面署名</value>
        public bool BackSignature
        {
            get
            {
                // The back signature flag is read from Model with no extra logic.
                return Model.BackSignature;
            }
            set
            {
                // Written, then the preview is refreshed.
                Model.BackSignature = value;
                UpdateLayoutPreview();
            }
        }

        /// <summary>
        /// 裏面署名利用可能フラグ
        /// </summary>
        /// <value>裏面署名利用可能フラグ(trueで利用する)</value>
        public bool IsEnable_Back_Signature
        {
            get
            {
                // Model supplies this flag, and it also drives BackMarkTitleVisibility.
                return Model.IsEnable_Back_Signature;
            }
        }

        /// <summary>
        /// 裏面マーク表示フラグ
        /// </summary>
        public Visibility BackMarkVisibility
        {
            get
            {
                // The || is evaluated before ?:, so the mark is collapsed for non-professional
                // users and whenever IsPRRI is true; otherwise Model decides.
                return !this.IsProUserMode || this.IsPRRI ? Visibility.Collapsed : Model.BackMarkVisibility;
            }
        }

        /// <summary>
        /// ジョブ情報。true:使う false:使わない
        /// </summary>
        /// <value>ジョブ情報使用</value>
        public bool ImpositionJobInformation
        {
            get
            {
                // Model holds the job information flag; nothing else happens on read.
                return Model.ImpositionJobInformation;
            }
            set
            {
                // Stored and then previewed, with no equality check.
                Model.ImpositionJobInformation = value;
                UpdateLayoutPreview();
            }
        }

        /// <summary>
        /// ジョブ情報ON/OFFボタンの有効フラグ
        /// </summary>
        public bool IsEnable_ImpositionJobInformation
        {
            get
            {
                // Model alone decides whether the toggle is enabled.
                return Model.IsEnable_ImpositionJobInformation;
            }
        }
        
        /// <summary>
        /// ジョブ情報の印刷表示フラグ
        /// </summary>
        public Visibility MarkAddJobInfomationVisibility
        {
            get
            {
                // Same gating as BackMarkVisibility: it needs professional mode and IsPRRI false
                // before Model's value is used.
                return !IsProUserMode || this.IsPRRI ? Visibility.Collapsed : Model.MarkAddJobInfomationVisibility;
            }
        }
        
        /// <summary>
        /// カラーパッチ表示フラグ
        /// </summary>
        public Visibility ColorpatchVisibility
        {
            get
            {
                // Visible only if the job information row is not collapsed and the first device
                // reports color. For example, a professional user on a device whose IsColor is
                // false still gets Collapsed.
                return (MarkAddJobInfomationVisibility != Visibility.Collapsed 
                    && DeviceInfo.Items[0].IsColor) ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 裏面奥付（ページ番号）
        /// </summary>
        /// <value>裏面奥付（ページ番号）表示フラグ</value>
        public Visibility AddmarkPrintPageNumberOutsideTrimVisibility
        {
            get
            {
                // Collapsed outside professional mode or when IsPRRI is true; otherwise Model
                // decides.
                return !this.IsProUserMode || this.IsPRRI ? Visibility.Collapsed : Model.AddmarkPrintPageNumberOutsideTrimVisibility;
            }
        }

        /// <summary>
        /// バーコード・センターマーク
        /// </summary>
        /// <value>バーコードの表示フラグ</value>
        public Visibility BarcodeCutMarkVisibility
        {
            get
            {
                // Depends only on IsPRRI, so unlike the mark rows above it stays visible for
                // non-professional users.
                return this.IsPRRI ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>
        /// 付加マーク
        /// </summary>
        public Visibility AddMarkTileVisibility
        {
            get
            {
                // Same rule as BarcodeCutMarkVisibility: only IsPRRI hides it.
                return this.IsPRRI ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>
        /// バーコード/センターマーク「設定」ボタンが押された
        /// </summary>
        public ICommand BarcodeCutMarkShowDialog
        {
            get
            {
                // The command is built on the first read and cached in _barcodeCutMarkShow, so
                // every later read returns the same instance.
                if (_barcodeCutMarkShow == null)
                {
                    _barcodeCutMarkShow = new DelegateCommand<object>((p) =>
                    {
                        // Opens the barcode and center mark editor through BarcodeEditFactory,
                        // handing it this view model's Model instance.
                        new BarcodeEditFactory(Model).ShowDialog();
                    }, (p) =>
                    {
                        // The can-execute delegate always returns true, so the command never
                        // disables itself; IsEnable_BarcodeEdit is a separate flag.
                        return true;
                    });
                }

                return _barcodeCutMarkShow;
            }
        }

        /// <summary>
        /// バーコード/センターマーク利用中の設定ボタンのアイコン変更処理
        /// </summary>
        /// <example>
        /// バーコードもしくはセンターマークのいずれかを行う場合は、アイコンを変更する。
        /// </example>
        [DependentProperty("ImpositionMode")]
        public System.Windows.Media.Imaging.BitmapImage BarcodeCutMarkIcon
        {
            get
            {
                // The ON icon shows whenever barcode or center mark printing is on; OFF shows only
                // when both are false.
                if (Model.Barcode || Model.CutMark)
                {
                    // The resource is cast to BitmapImage, so the resource under this key must be
                    // a BitmapImage.
                    return (System.Windows.Media.Imaging.BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_ON"];
                }
                else
                {
                    return (System.Windows.Media.Imaging.BitmapImage)Application.Current.Resources["Icon_BarcodeCutMark_OFF"];
                }
            }
        }
        
        /// <summary>
        /// BarcodeCutMarkPrintSide ラジオボタンの制御
        /// </summary>
        public bool IsEnable_BarcodeCutMarkPrintSide
        {
            get
            {
                // Booklet and special binds skip the inner test and return true. For other binds,
                // false is returned when the bind is neither normal nor gang-up, or when printing
                // is simplex.
                if (!BookBindingEnumExtension.IsBookletBind(BookBind) && !BookBindingEnumExtension.IsSpecialBookBind(BookBind))
                {
                    if (!(BookBindingEnumExtension.IsNormalBookBind(BookBind) || BookBindingEnumExtension.IsGangUpBookBind(BookBind))
                        || (Duplex == Simplex))
                    {
                        // For example, a normal bind with Duplex equal to Simplex ends here, while
                        // the same bind printed duplex falls through to true.
                        return false;
                    }
                }
                return true;
            }
        }
        /// <summary>
        /// バーコード/センターマークダイアログの編集可否フラグ
        /// </summary>
        public bool IsEnable_BarcodeEdit
        {
            get
            {
                // The editor is editable exactly when IsPRRI is false.
                return !this.IsPRRI;
            }
        }

        /// <summary>
        /// バーコードの内容
        /// </summary>
        public string BarcodeContet
        {
            // A plain pass-through: no conversion, no validation and no preview refresh.
            get { return Model.BarcodeContet; }
            set { Model.BarcodeContet = value; }
        }
        
        // バーコードテキスト印刷
        public bool BarcodeTextPrint
        {
            // Pass-through to Model without a preview refresh.
            get { return Model.BarcodeTextPrint; }
            set { Model.BarcodeTextPrint = value; }
        }
        
        /// <summary>
        /// バーコードの編集可否フラグ
        /// </summary>
        [DependentProperty("ImpositionMode")]
        [DependentProperty("SelectedBarcodeCutMarkPrinting")]
        public bool IsEnable_BarcodeUI
        {
            get
            {
                // Equivalent to returning Model.Barcode.
                if (!Model.Barcode)
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Unlike the other brush properties, this reads Model.IsEnable_ImpositionSetting directly
        /// rather than the view model's IsEnable_ImpositionSetting.
        /// </summary>
        [DependentProperty("ImpositionMode")]
        [DependentProperty("SelectedBarcodeCutMarkPrinting")]
        public System.Windows.Media.Brush IsEnableForeground_BarcodeUI
        {
            get
            {
                int flag = 1;//0:Disable,1:Enable
                // The flag becomes 0 only when imposition is enabled and barcode printing is on.
                if (Model.IsEnable_ImpositionSetting && IsEnable_BarcodeUI)
                {
                    flag = 0;
                }
                return LayoutPropsHelper.CheckForeGroundColor(flag);
            }
        }
        /// <summary>
        /// バーコードの単位のラベル
        /// </summary>
        /// <returns>バーコードの単位のラベル</returns>
        public string BarcodeCutMark_Unitlbl
        {
            get
            {
                // Uses InternationalPreference's CurrentUnit directly rather than ImpValue_Unit,
                // so the label does not follow dot-unit mode.
                return "(" + InternationalPreference.Current.CurrentUnit + ")";
            }
        }

        /// <summary>
        /// バーコードの位置オフセットX
        /// </summary>
        /// <returns>バーコードの位置オフセットX</returns>
        public double BarcodeOffsetX
        {
            get
            {
                            // Offsets always use the two-decimal UI scale; there is no dot-unit
                            // branch for barcode or center mark values.
                            return ConvertUnitUtility.CepToUiDouble(Model.BarcodeOffsetX, 2);
            }
            set
            {
                // An unchanged value returns early, so read-back writes from the binding are
                // ignored.
                var current = ConvertUnitUtility.CepToUiDouble(Model.BarcodeOffsetX, 2);

                if (value == current)
                {
                    return;
                }

                // Values outside MinBarCodeCutMarkOffset to MaxBarCodeCutMarkOffset are dropped
                // silently, leaving the old offset in Model.
                if (this.OutOfRange(value, this.MinBarCodeCutMarkOffset, this.MaxBarCodeCutMarkOffset))
                {
                    return;
                }

                // No preview refresh follows this write, unlike the layout setters.
                Model.BarcodeOffsetX = ConvertUnitUtility.UiToCep(value);
            }
        }

        /// <summary>
        /// バーコードの位置オフセットY
        /// </summary>
        /// <returns>バーコードの位置オフセットY</returns>
        public double BarcodeOffsetY
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(Model.BarcodeOffsetY, 2);
            }
            set
            {
                // Same early return as the X offset.
                var current = ConvertUnitUtility.CepToUiDouble(Model.BarcodeOffsetY, 2);

                if (value == current)
                {
                    return;
                }

                // The Y offset shares the X offset's bounds.
                if (this.OutOfRange(value, this.MinBarCodeCutMarkOffset, this.MaxBarCodeCutMarkOffset))
                {
                    return;
                }

                // Stored without a preview refresh.
                Model.BarcodeOffsetY = ConvertUnitUtility.UiToCep(value);
            }
        }
        /// <summary>
        /// センターマークの編集可否フラグ
        /// </summary>
        [DependentProperty("ImpositionMode")]
        [DependentProperty("SelectedBarcodeCutMarkPrinting")]
        public bool IsEnable_CutMarkUI
        {
            get
            {
                // Equivalent to returning Model.CutMark.
                if (!Model.CutMark)
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// センターマークの色変更用
        /// </summary>
        [DependentProperty("ImpositionMode")]
        [DependentProperty("SelectedBarcodeCutMarkPrinting")]
        public System.Windows.Media.Brush IsEnableForeground_CutMarkUI
        {
            get
            {
                int flag = 1;//0:Disable,1:Enable
                // As with the barcode brush, this reads the model's imposition flag, and the flag
                // becomes 0 only when center mark printing is also on.
                if (Model.IsEnable_ImpositionSetting && IsEnable_CutMarkUI)
                {
                    flag = 0;
                }
                return LayoutPropsHelper.CheckForeGroundColor(flag);
            }
        }

        /// <summary>
        /// センターマークの幅
        /// </summary>
        /// <returns>センターマークの幅</returns>
        public double CutMarkWidth
        {
            get
            {
                // Two-decimal UI scale only.
                return ConvertUnitUtility.CepToUiDouble(Model.CutMarkWidth, 2);
            }
            set
            {
                var current = ConvertUnitUtility.CepToUiDouble(Model.CutMarkWidth, 2);

                if (value == current)
                {
                    return;
                }

                // Width and height share the MinCutMarkSize to MaxCutMarkSize bounds; an
                // out-of-range value is dropped silently.
                if (this.OutOfRange(value, this.MinCutMarkSize, this.MaxCutMarkSize))
                {
                    return;
                }

                // Stored without a preview refresh.
                Model.CutMarkWidth = ConvertUnitUtility.UiToCep(value);
            }
        }

        /// <summary>
        /// センターマークの高さ
        /// </summary>
        /// <returns>センターマークの高さ</returns>
        public double CutMarkHeight
        {
            get
            {
                // Read at two decimals, the same scale as the width.
                return ConvertUnitUtility.CepToUiDouble(Model.CutMarkHeight, 2);
            }
            set
            {
                var current = ConvertUnitUtility.CepToUiDouble(Model.CutMarkHeight, 2);

                if (value == current)
                {
                    return;
                }

                // Same bounds as the width; rejected input leaves Model unchanged.
                if (this.OutOfRange(value, this.MinCutMarkSize, this.MaxCutMarkSize))
                {
                    return;
                }

                // Stored without a preview refresh.
                Model.CutMarkHeight = ConvertUnitUtility.UiToCep(value);
            }
        }

        /// <summary>
        /// Y Offset(0 - 273.23 mm)(0mm stands for no offset)
        /// </summary>
        /// <returns>Y Offset</returns>
        public double CutMarkOffsetY
        {
            get
            {
                // The center mark offsets use the same bounds as the barcode offsets.
                return ConvertUnitUtility.CepToUiDouble(Model.CutMarkOffsetY, 2);
            }
            set
            {
                var current = ConvertUnitUtility.CepToUiDouble(Model.CutMarkOffsetY, 2);

                if (value == current)
                {
                    return;
                }

                // Out-of-range input is ignored, with no message.
                if (this.OutOfRange(value, this.MinBarCodeCutMarkOffset, this.MaxBarCodeCutMarkOffset))
                {
                    return;
                }

                // Stored without a preview refresh.
                Model.CutMarkOffsetY = ConvertUnitUtility.UiToCep(value);
            }
        }

        /// <summary>
        /// X Offset(0 - 273.23 mm)(0mm stands for no offset)
        /// </summary>
        /// <returns>X Offset</returns>
        public double CutMarkOffsetX
        {
            get
            {
                // Same scale and bounds as CutMarkOffsetY.
                return ConvertUnitUtility.CepToUiDouble(Model.CutMarkOffsetX, 2);
            }
            set
            {
                var current = ConvertUnitUtility.CepToUiDouble(Model.CutMarkOffsetX, 2);

                if (value == current)
                {
                    return;
                }

                // Checks against the shared barcode and center mark offset bounds.
                if (this.OutOfRange(value, this.MinBarCodeCutMarkOffset, this.MaxBarCodeCutMarkOffset))
                {
                    return;
                }

                // Stored without a preview refresh.
                Model.CutMarkOffsetX = ConvertUnitUtility.UiToCep(value);
            }
        }
        
        /// <summary>
        /// オフセットの有効範囲ラベル 
        /// </summary>
        public string OffsetRangeLabel => "(" + this.MinBarCodeCutMarkOffsetString + " - " + this.MaxBarCodeCutMarkOffsetString + ")";

        /// <summary>
        /// センターマークサイズの有効範囲ラベル
        /// </summary>
        public string CutMarkSizeRangeLabel => "(" + this.MinCutMarkSizeString + " - " + this.MaxCutMarkSizeString + ")";

        /// <summary>
        /// オフセットの値の最小値 : 0(mm) カウント単位の値
        /// </summary>
        public double MinBarCodeCutMarkOffset => double.Parse(InternationalPreference.Current.ConvertCepToUi(SizeRangeConstants.BarcodeCutMarkOffset.Min, 2));
        
        /// <summary>
        /// オフセットの値の最小値(文字列にして返す)
        /// </summary>
        public string MinBarCodeCutMarkOffsetString => InternationalPreference.Current.ConvertCepToUi(SizeRangeConstants.BarcodeCutMarkOffset.Min, 2);

        /// <summary>
        /// オフセットの値の最大値 : 273.230(mm)(4mの1/3辺) カウント単位の値
        /// </summary>
        public double MaxBarCodeCutMarkOffset => double.Parse(InternationalPreference.Current.ConvertCepToUi(SizeRangeConstants.BarcodeCutMarkOffset.Max, 2));
        
        /// <summary>
        /// オフセットの値の最大値(文字列にして返す)
        /// </summary>
        public string MaxBarCodeCutMarkOffsetString => InternationalPreference.Current.ConvertCepToUi(SizeRangeConstants.BarcodeCutMarkOffset.Max, 2);

        /// <summary>
        /// センターマークサイズの値の最小値 : 2.835(10pt)(mm) カウント単位の値
        /// </summary>
        public double MinCutMarkSize => double.Parse(InternationalPreference.Current.ConvertCepToUi(SizeRangeConstants.CutMarkSize.Min, 2));
        
        /// <summary>
        /// センターマークサイズの値の最小値(文字列にして返す)
        /// </summary>
        public string MinCutMarkSizeString => InternationalPreference.Current.ConvertCepToUi(SizeRangeConstants.CutMarkSize.Min, 2);

        /// <summary>
        /// センターマークサイズの値の最大値 : 11.339(40pt)(mm) カウント単位の値
        /// </summary>
        public double MaxCutMarkSize => double.Parse(InternationalPreference.Current.ConvertCepToUi(SizeRangeConstants.CutMarkSize.Max, 2));
        
        /// <summary>
        /// センターマークサイズの値の最大値(文字列にして返す)
        /// </summary>
        public string MaxCutMarkSizeString => InternationalPreference.Current.ConvertCepToUi(SizeRangeConstants.CutMarkSize.Max, 2);

        /// <summary>
        /// （面付け完了時）印刷面選択	BarcodeCutMarkPrintSide
        /// </summary>
        public COMM_BARCODE_CUTMARK_PRINT_SIDE BarcodeCutMarkPrintSide 
        { 
            get
            {
                // The print side enum comes straight from Model.
                return Model.BarcodeCutMarkPrintSide;
            }
            set
            {
                // The setter raises its own change notification rather than refreshing the
                // preview.
                Model.BarcodeCutMarkPrintSide = value;
                OnPropertyChanged("BarcodeCutMarkPrintSide");
            }
        }

        /// <summary>
        /// バーコード/センターマークの「バーコード印刷」/「センターマーク印刷」/「バーコード印刷センターマーク印刷」/「バーコード/センターマーク印刷しない」の値
        /// </summary>
        /// <value>文字列</value>
        public string SelectedBarcodeCutMarkPrinting 
        {
            get
            {
                // Turns the two model flags into one of four enum names. For example, Barcode true
                // with CutMark false gives COMM_BARCODE_PRINT, and both false gives
                // COMM_BARCODE_CUTMARK_NOT_PRINT.
                if (Model.Barcode && !Model.CutMark)
                {
                    return COMM_BARCODE_CUTMARK_PRINT.COMM_BARCODE_PRINT.ToString();
                }
                else if (!Model.Barcode && Model.CutMark)
                {
                    return COMM_BARCODE_CUTMARK_PRINT.COMM_CUTMARK_PRINT.ToString();
                }
                else if (Model.Barcode && Model.CutMark)
                {
                    return COMM_BARCODE_CUTMARK_PRINT.COMM_BARCODE_CUTMARK_PRINT.ToString();
                }
                else
                {
                    return COMM_BARCODE_CUTMARK_PRINT.COMM_BARCODE_CUTMARK_NOT_PRINT.ToString();
                }
            }
            set
            {
                // The parsed enum is kept in selectedBarcodeCutMarkPrinting, but the getter
                // ignores that field and always recomputes from Model.
                selectedBarcodeCutMarkPrinting = ImpositionUtil.ToEnum<COMM_BARCODE_CUTMARK_PRINT>(value);
                // Each of the four cases sets both flags, so the getter maps them back to the same
                // name. An enum value outside these cases leaves both flags as they were.
                switch (selectedBarcodeCutMarkPrinting)
                {
                    case COMM_BARCODE_CUTMARK_PRINT.COMM_BARCODE_CUTMARK_NOT_PRINT:
                        Model.Barcode = false;
                        Model.CutMark = false;
                        break;
                    case COMM_BARCODE_CUTMARK_PRINT.COMM_BARCODE_PRINT:
                        Model.Barcode = true;
                        Model.CutMark = false;
                        break;
                    case COMM_BARCODE_CUTMARK_PRINT.COMM_CUTMARK_PRINT:
                        Model.Barcode = false;
                        Model.CutMark = true;
                        break;
                    case COMM_BARCODE_CUTMARK_PRINT.COMM_BARCODE_CUTMARK_PRINT:
                        Model.Barcode = true;
                        Model.CutMark = true;
                        break;
                }

                // Notifies bindings of this property. IsEnable_BarcodeUI, IsEnable_CutMarkUI and
                // their brushes all name it as a dependency.
                this.OnPropertyChanged("SelectedBarcodeCutMarkPrinting");
            }
        }
        #endregion Dependent props
    }
}
