/*
 * Decides, for the job properties dialog, whether each special-toner and inspection-setting
 * control is enabled, and computes one visibility flag. Each getter runs a chain of early-return
 * gates over view-model values such as UseSpToner, SpTonerUseMode and InspectionSettingMode. Only
 * when every gate passes does it fall through to the matching flag on Model, which acts as the
 * base answer. Front-side special-toner units are switched off by SpTonerUseMode 2 and back-side
 * units by SpTonerUseMode 1, while most inspection controls are switched off when
 * Model.InspectionSettingMode is 0. Several inspection getters read a unit-level getter from this
 * file first and reuse its result as their opening gate.
 */
using VELDEVAN.Framework.Job;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;
using System;
using System.Windows;

namespace VELDEVAN.JobProperty.ViewModels {
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel> {

        #region 特色トナーの使用

        /// <summary>
        /// フロント面の濃度調整を使用
        /// </summary>
        [DependentProperty("UseSpToner"), DependentProperty("UseSpTonerPreIcon"), DependentProperty("SpTonerUseMode"), DependentProperty("SpTonerEmboss"), DependentProperty("SpTonerEmbossPreIcon"), DependentProperty("ColorMode"), DependentProperty("BackSideColorMode")]
        public bool IsSpTonerDensityLevelFrontUnitEnabled {
            // Enables the front density-level control only when special toner is in effect,
            // SpTonerUseMode is not 2 and emboss is not selected, then defers to the model's own
            // flag.
            get {
                // The UseSpToner gate applies to ordinary jobs (neither JointJob nor MemberJob),
                // to a JointJob whose UseSpTonerPreIcon is set and to a MemberJob whose
                // UseSpTonerPreIcon is clear. For a JointJob with the pre-icon clear, or a
                // MemberJob with it set, UseSpToner is not consulted at all. For example, a
                // MemberJob with UseSpTonerPreIcon true and UseSpToner false still passes this
                // step.
                if (!(Model.OptionKind == PrintOptionKind.JointJob || Model.OptionKind == PrintOptionKind.MemberJob)
                    || (Model.OptionKind == PrintOptionKind.JointJob && Model.UseSpTonerPreIcon)
                    || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon)) {
                    // In the cases selected above, UseSpToner false disables the unit before
                    // SpTonerUseMode or emboss are examined.
                    if (!UseSpToner) {
                        return false;
                    }
                }

                // SpTonerUseMode 2 turns off all three front-side units in this file; the
                // back-side units test for 1 instead.
                if (SpTonerUseMode.Equals(2U)) {
                    return false;
                }

                // This uses the same job-kind split as the UseSpToner gate, but keyed on
                // SpTonerEmbossPreIcon. The emboss check applies to ordinary jobs, to a JointJob
                // with the emboss pre-icon set and to a MemberJob with it clear.
                if (!(Model.OptionKind == PrintOptionKind.JointJob || Model.OptionKind == PrintOptionKind.MemberJob)
                    || (Model.OptionKind == PrintOptionKind.JointJob && Model.SpTonerEmbossPreIcon)
                    || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.SpTonerEmbossPreIcon)) {
                    // With emboss selected the front density level is disabled whatever the model
                    // flag says.
                    if (SpTonerEmboss) {
                        return false;
                    }
                }

                // Reached only after every local gate passes; the model flag has the final word,
                // so a false there disables the control even when special toner is on.
                return Model.IsSpTonerDensityLevelFrontUnitEnabled;
            }
        }

        /// <summary>
        /// フロント面の反転仕様を使用
        /// </summary>
        [DependentProperty("UseSpToner"), DependentProperty("UseSpTonerPreIcon"), DependentProperty("SpTonerUseMode"), DependentProperty("SpTonerEmboss"), DependentProperty("SpTonerEmbossPreIcon"), DependentProperty("ColorMode"), DependentProperty("BackSideColorMode")]
        public bool IsSpTonerInvertDensityFrontUnitEnabled {
            // Runs the same gate sequence as the front density-level flag (special-toner use,
            // SpTonerUseMode not 2, emboss off) and ends in the model's invert-density flag.
            get {
                if (!(Model.OptionKind == PrintOptionKind.JointJob || Model.OptionKind == PrintOptionKind.MemberJob)
                    || (Model.OptionKind == PrintOptionKind.JointJob && Model.UseSpTonerPreIcon)
                    || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon)) {
                    if (!UseSpToner) {
                        return false;
                    }
                }

                if (SpTonerUseMode.Equals(2U)) {
                    return false;
                }

                if (!(Model.OptionKind == PrintOptionKind.JointJob || Model.OptionKind == PrintOptionKind.MemberJob)
                    || (Model.OptionKind == PrintOptionKind.JointJob && Model.SpTonerEmbossPreIcon)
                    || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.SpTonerEmbossPreIcon)) {
                    if (SpTonerEmboss) {
                        return false;
                    }
                }

                // Example: an ordinary job with UseSpToner true, SpTonerUseMode 0 and
                // SpTonerEmboss false returns Model.IsSpTonerInvertDensityFrontUnitEnabled
                // unchanged.
                return Model.IsSpTonerInvertDensityFrontUnitEnabled;
            }
        }

        /// <summary>
        /// フロント面のCMYKオーバーラップを使用
        /// </summary>
        public bool IsSpTonerCmykOverlapModeFrontUnitEnabled {
            // Shares the special-toner and SpTonerUseMode gates with the other front units but has
            // no emboss gate, so emboss does not affect this flag. It also carries no
            // DependentProperty attributes.
            get {
                if (!(Model.OptionKind == PrintOptionKind.JointJob || Model.OptionKind == PrintOptionKind.MemberJob)
                    || (Model.OptionKind == PrintOptionKind.JointJob && Model.UseSpTonerPreIcon)
                    || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon)) {
                    if (!UseSpToner) {
                        return false;
                    }
                }

                if (SpTonerUseMode.Equals(2U)) {
                    return false;
                }

                // Example: SpTonerEmboss true with SpTonerUseMode 0 still reaches the model flag
                // here, unlike the density and invert flags above.
                return Model.IsSpTonerCmykOverlapModeFrontUnitEnabled;
            }
        }

        /// <summary>
        /// バック面の上色を使用
        /// </summary>
        [DependentProperty("UseSpToner"), DependentProperty("UseSpTonerPreIcon"), DependentProperty("SpTonerUseMode"), DependentProperty("ColorMode"), DependentProperty("BackSideColorMode")]
        public bool IsSpTonerOverlayBackUnitEnabled {
            // The back-side units from here on open with the same job-kind-dependent UseSpToner
            // gate, then reject SpTonerUseMode 1.
            get {
                if (!(Model.OptionKind == PrintOptionKind.JointJob || Model.OptionKind == PrintOptionKind.MemberJob)
                    || (Model.OptionKind == PrintOptionKind.JointJob && Model.UseSpTonerPreIcon)
                    || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon)) {
                    if (!UseSpToner) {
                        return false;
                    }
                }

                // フロント面のみ
                if (SpTonerUseMode.Equals(1U)) {
                    return false;
                }

                // Example: an ordinary job with UseSpToner true and SpTonerUseMode 2 passes both
                // gates here, because only 1 blocks back-side units.
                return Model.IsSpTonerOverlayBackUnitEnabled;
            }
        }

        /// <summary>
        /// バック面の地紋合成を使用
        /// </summary>
        [DependentProperty("UseSpToner"), DependentProperty("UseSpTonerPreIcon"), DependentProperty("SpTonerUseMode"), DependentProperty("SpTonerPatternBack"), DependentProperty("ImpositionSpTonerPatternBack"), DependentProperty("ColorMode"), DependentProperty("BackSideColorMode")]
        public bool IsSpTonerPatternCompositeBackUnitEnabled {
            // Adds a third gate: the composite control is enabled only when at least one of
            // SpTonerPatternBack or ImpositionSpTonerPatternBack is on.
            get {
                // 特色トナーを使用
                if (!(Model.OptionKind == PrintOptionKind.JointJob || Model.OptionKind == PrintOptionKind.MemberJob)
                    || (Model.OptionKind == PrintOptionKind.JointJob && Model.UseSpTonerPreIcon)
                    || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon)) {
                    if (!UseSpToner) {
                        return false;
                    }
                }

                // フロント面のみ
                if (SpTonerUseMode.Equals(1U)) {
                    return false;
                }

                // バック面へ施す
                if (!SpTonerPatternBack && !ImpositionSpTonerPatternBack) {
                    // With both pattern flags off the model flag is never read; with either one
                    // on, the result is the model's composite flag.
                    return false;
                }

                return Model.IsSpTonerPatternCompositeBackUnitEnabled;
            }
        }

        /// <summary>
        /// バック面の地紋を使用
        /// </summary>
        [DependentProperty("UseSpToner"), DependentProperty("UseSpTonerPreIcon"), DependentProperty("SpTonerUseMode"), DependentProperty("ColorMode"), DependentProperty("BackSideColorMode")]
        public bool IsSpTonerPatternBackUnitEnabled {
            // Unlike the composite unit, the back pattern unit does not depend on any pattern
            // flag, only on special-toner use and SpTonerUseMode.
            get {
                // 特色トナーを使用
                if (!(Model.OptionKind == PrintOptionKind.JointJob || Model.OptionKind == PrintOptionKind.MemberJob)
                    || (Model.OptionKind == PrintOptionKind.JointJob && Model.UseSpTonerPreIcon)
                    || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon)) {
                    if (!UseSpToner) {
                        return false;
                    }
                }

                // フロント面のみ
                if (SpTonerUseMode.Equals(1U)) {
                    return false;
                }

                return Model.IsSpTonerPatternBackUnitEnabled;
            }
        }

        /// <summary>
        /// バック面の両面地紋を使用
        /// </summary>
        [DependentProperty("UseSpToner"), DependentProperty("UseSpTonerPreIcon"), DependentProperty("ImpositionTypeUI"), DependentProperty("SpTonerUseMode"), DependentProperty("ColorMode"), DependentProperty("BackSideColorMode")]
        public bool IsImpositionSpTonerPatternBackUnitEnabled {
            // Adds a gate on ImpositionTypeUI, which is compared as text against "0" (the string
            // from 0U.ToString()) rather than as a number.
            get {
                // 特色トナーを使用
                if (!(Model.OptionKind == PrintOptionKind.JointJob || Model.OptionKind == PrintOptionKind.MemberJob)
                    || (Model.OptionKind == PrintOptionKind.JointJob && Model.UseSpTonerPreIcon)
                    || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon)) {
                    if (!UseSpToner) {
                        return false;
                    }
                }

                // An ImpositionTypeUI of "0" disables the unit even when special toner is on.
                // ImpositionTypeUI must be non-null here, because Equals is called on it as an
                // instance method.
                if (ImpositionTypeUI.Equals(0U.ToString())) {
                    return false;
                }
                // フロント面のみ
                if (SpTonerUseMode.Equals(1U)) {
                    return false;
                }

                // Example: UseSpToner true, ImpositionTypeUI "1" and SpTonerUseMode 0 pass every
                // gate and return the model flag.
                return Model.IsImpositionSpTonerPatternBackUnitEnabled;
            }
        }

        /// <summary>
        /// バック面のネガポジ版を使用
        /// </summary>
        [DependentProperty("UseSpToner"), DependentProperty("UseSpTonerPreIcon"), DependentProperty("SpTonerUseMode"), DependentProperty("ColorMode"), DependentProperty("BackSideColorMode")]
        public bool IsSpTonerPlateReplaceBackUnitEnabled {
            // Requires both ColorMode and BackSideColorMode to parse to a nonzero integer; either
            // being 0 disables the unit before any special-toner check.
            get {
                // Both values are strings on the model and must hold integer text, because
                // int.Parse throws on null or non-numeric input. The short-circuit means
                // BackSideColorMode is not parsed when ColorMode is already 0.
                if (int.Parse(Model.ColorMode) == 0 ||
                    int.Parse(Model.BackSideColorMode) == 0) {
                    return false;
                }

                // 特色トナーを使用
                if (!(Model.OptionKind == PrintOptionKind.JointJob || Model.OptionKind == PrintOptionKind.MemberJob)
                    || (Model.OptionKind == PrintOptionKind.JointJob && Model.UseSpTonerPreIcon)
                    || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon)) {
                    if (!UseSpToner) {
                        return false;
                    }
                }

                // フロント面のみ
                if (SpTonerUseMode.Equals(1U)) {
                    return false;
                }

                // Once past the color-mode gate, the remaining steps match the other back-side
                // units.
                return Model.IsSpTonerPlateReplaceBackUnitEnabled;
            }
        }

        /// <summary>
        /// バック面の色変換を使用
        /// </summary>
        [DependentProperty("UseSpToner"), DependentProperty("UseSpTonerPreIcon"), DependentProperty("SpTonerUseMode"), DependentProperty("ColorMode"), DependentProperty("BackSideColorMode")]
        public bool IsSpTonerColorReplaceBackUnitEnabled {
            // Applies the common back-side steps (special-toner gate, then rejection of
            // SpTonerUseMode 1) and returns the model's color-replace flag.
            get {
                // 特色トナーを使用
                if (!(Model.OptionKind == PrintOptionKind.JointJob || Model.OptionKind == PrintOptionKind.MemberJob)
                    || (Model.OptionKind == PrintOptionKind.JointJob && Model.UseSpTonerPreIcon)
                    || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon)) {
                    if (!UseSpToner) {
                        return false;
                    }
                }

                // フロント面のみ
                if (SpTonerUseMode.Equals(1U)) {
                    return false;
                }

                return Model.IsSpTonerColorReplaceBackUnitEnabled;
            }
        }

        /// <summary>
        /// バック面の特色色付を使用
        /// </summary>
        [DependentProperty("UseSpToner"), DependentProperty("UseSpTonerPreIcon"), DependentProperty("SpTonerUseMode"), DependentProperty("ColorMode"), DependentProperty("BackSideColorMode")]
        public bool IsSpTonerSpecifyColorBackUnitEnabled {
            // Same shape as the color-replace flag; only the final model flag differs.
            get {
                // 特色トナーを使用
                if (!(Model.OptionKind == PrintOptionKind.JointJob || Model.OptionKind == PrintOptionKind.MemberJob)
                    || (Model.OptionKind == PrintOptionKind.JointJob && Model.UseSpTonerPreIcon)
                    || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon)) {
                    if (!UseSpToner) {
                        return false;
                    }
                }

                // フロント面のみ
                if (SpTonerUseMode.Equals(1U)) {
                    return false;
                }

                return Model.IsSpTonerSpecifyColorBackUnitEnabled;
            }
        }

        /// <summary>
        /// バック面の部分特色を使用
        /// </summary>
        [DependentProperty("UseSpToner"), DependentProperty("UseSpTonerPreIcon"), DependentProperty("SpTonerUseMode"), DependentProperty("ColorMode"), DependentProperty("BackSideColorMode")]
        public bool IsSpTonerPageRangeModeBackUnitEnabled {
            // Follows the common back-side gates; the final answer comes from
            // Model.IsSpTonerPageRangeModeBackUnitEnabled.
            get {
                // 特色トナーを使用
                if (!(Model.OptionKind == PrintOptionKind.JointJob || Model.OptionKind == PrintOptionKind.MemberJob)
                    || (Model.OptionKind == PrintOptionKind.JointJob && Model.UseSpTonerPreIcon)
                    || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon)) {
                    if (!UseSpToner) {
                        return false;
                    }
                }

                // フロント面のみ
                if (SpTonerUseMode.Equals(1U)) {
                    return false;
                }

                return Model.IsSpTonerPageRangeModeBackUnitEnabled;
            }
        }

        /// <summary>
        /// バック面での特色合わせを使用 
        /// </summary>
        [DependentProperty("UseSpToner"), DependentProperty("UseSpTonerPreIcon"), DependentProperty("SpTonerUseMode"), DependentProperty("ColorMode"), DependentProperty("BackSideColorMode")]
        public bool IsSpTonerCalibrationTypeBackUnitEnabled {
            // Uses the same gates as the other back units. Whether the control is shown at all is
            // decided separately by IsSpTonerCalibrationTypeBackVisible, which this getter does
            // not read.
            get {
                // 特色トナーを使用
                if (!(Model.OptionKind == PrintOptionKind.JointJob || Model.OptionKind == PrintOptionKind.MemberJob)
                    || (Model.OptionKind == PrintOptionKind.JointJob && Model.UseSpTonerPreIcon)
                    || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon)) {
                    if (!UseSpToner) {
                        return false;
                    }
                }

                // フロント面のみ
                if (SpTonerUseMode.Equals(1U)) {
                    return false;
                }

                return Model.IsSpTonerCalibrationTypeBackUnitEnabled;
            }
        }

        /// <summary>
        /// バック面での特色合わせを使用の可視性
        /// </summary>
        public Visibility IsSpTonerCalibrationTypeBackVisible {
            // Visibility depends only on the first device entry: the control is Visible when that
            // entry's KoOlinaDIA is false and Collapsed otherwise. DeviceInfo.Items must hold at
            // least one element, or the index throws.
            get {
                if(!DeviceInfo.Items[0].KoOlinaDIA) {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// バック面でのピンク調整を使用
        /// </summary>
        [DependentProperty("UseSpToner"), DependentProperty("UseSpTonerPreIcon"), DependentProperty("SpTonerUseMode"), DependentProperty("ColorMode"), DependentProperty("BackSideColorMode")]
        public bool IsSpTonerPinkForMagentaBackUnitEnabled {
            // Like the plate-replace unit, this needs a nonzero ColorMode and BackSideColorMode
            // before the special-toner gates run. The same int.Parse precondition applies to both
            // strings.
            get {
                if (int.Parse(Model.ColorMode) == 0 ||
                    int.Parse(Model.BackSideColorMode) == 0) {
                    return false;
                }

                // 特色トナーを使用
                if (!(Model.OptionKind == PrintOptionKind.JointJob || Model.OptionKind == PrintOptionKind.MemberJob)
                    || (Model.OptionKind == PrintOptionKind.JointJob && Model.UseSpTonerPreIcon)
                    || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon)) {
                    if (!UseSpToner) {
                        return false;
                    }
                }

                // フロント面のみ
                if (SpTonerUseMode.Equals(1U)) {
                    return false;
                }

                return Model.IsSpTonerPinkForMagentaBackUnitEnabled;
            }
        }

        /// <summary>
        /// Magentaへのピンク調整使用時のレベル設定有効
        /// </summary>
        [DependentProperty("UseSpToner"), DependentProperty("UseSpTonerPreIcon"), DependentProperty("SpTonerUseMode"), DependentProperty("ColorMode"), DependentProperty("BackSideColorMode"), DependentProperty("IsSpTonerPinkForMagentaBackUnitEnabled"), DependentProperty("SpTonerPinkForMagentaModeBack")]
        public bool IsSpTonerPinkForMagentaLevelBackEnable {
            // The level control is enabled only when the pink unit itself is enabled and the
            // model's back pink mode equals 1. Any other mode value leaves the level disabled.
            get {
                // バック面でのピンク調整を使用 有効無効判別
                if (!IsSpTonerPinkForMagentaBackUnitEnabled) {
                    return false;
                }

                // Example: with the unit enabled, SpTonerPinkForMagentaModeBack 0 gives false and
                // 1 gives true.
                return Model.SpTonerPinkForMagentaModeBack == 1U;
            }
        }

        /// <summary>
        /// バック面の濃度調整を使用
        /// </summary>
        [DependentProperty("UseSpToner"), DependentProperty("UseSpTonerPreIcon"), DependentProperty("SpTonerUseMode"), DependentProperty("ColorMode"), DependentProperty("BackSideColorMode")]
        public bool IsSpTonerDensityLevelBackUnitEnabled {
            // Unlike its front counterpart, this flag has no emboss gate, and it blocks on
            // SpTonerUseMode 1 rather than 2.
            get {
                // 特色トナーを使用
                if (!(Model.OptionKind == PrintOptionKind.JointJob || Model.OptionKind == PrintOptionKind.MemberJob)
                    || (Model.OptionKind == PrintOptionKind.JointJob && Model.UseSpTonerPreIcon)
                    || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon)) {
                    if (!UseSpToner) {
                        return false;
                    }
                }

                // フロント面のみ
                if (SpTonerUseMode.Equals(1U)) {
                    return false;
                }

                return Model.IsSpTonerDensityLevelBackUnitEnabled;
            }
        }

        /// <summary>
        /// バック面の反転仕様を使用
        /// </summary>
        [DependentProperty("UseSpToner"), DependentProperty("UseSpTonerPreIcon"), DependentProperty("SpTonerUseMode"), DependentProperty("ColorMode"), DependentProperty("BackSideColorMode")]
        public bool IsSpTonerInvertDensityBackUnitEnabled {
            // Same gates as the back density flag, ending in the model's back invert-density flag.
            get {
                // 特色トナーを使用
                if (!(Model.OptionKind == PrintOptionKind.JointJob || Model.OptionKind == PrintOptionKind.MemberJob)
                    || (Model.OptionKind == PrintOptionKind.JointJob && Model.UseSpTonerPreIcon)
                    || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon)) {
                    if (!UseSpToner) {
                        return false;
                    }
                }

                // フロント面のみ
                if (SpTonerUseMode.Equals(1U)) {
                    return false;
                }

                return Model.IsSpTonerInvertDensityBackUnitEnabled;
            }
        }
        #endregion

        #region 検査設定

        /// <summary>
        /// 検査設定方法・検査レポート シート作成・検査結果保存条件・指定不良処理 設定可能ユニット
        /// </summary>
        public bool IsInspectionSettingModeUnitEnabled {
            // Passes the model flag through unchanged. It is the only inspection unit flag here
            // that does not also require a nonzero InspectionSettingMode; the template and level
            // getters below gate on it.
            get {
                return Model.IsInspectionSettingModeUnitEnabled;
            }
        }

        /// <summary>
        /// 検査設定方法 テンプレートから選択する の有効性
        /// </summary>
        [DependentProperty("IsInspectionSettingModeUnitEnabled"), DependentProperty("InspectionSettingMode")]
        public bool IsInspectionSettingTemplateEnabled {
            // InspectionSettingMode 1 enables the template option and 2 enables the
            // individual-level option, so mode 0 enables neither.
            get {
                if (!IsInspectionSettingModeUnitEnabled) {
                    return false;
                }
                return Model.InspectionSettingMode == 1U;
            }
        }

        /// <summary>
        /// 検査設定方法 検査レベルを個別指定 の有効性
        /// </summary>
        [DependentProperty("IsInspectionSettingModeUnitEnabled"), DependentProperty("InspectionSettingMode")]
        public bool IsInspectionLevelSettingEnabled {
            get {
                if (!IsInspectionSettingModeUnitEnabled) {
                    return false;
                }
                // Because the two getters test different values of the same field, at most one of
                // the template and level-setting controls is enabled at a time.
                return Model.InspectionSettingMode == 2U;
            }
        }

        /// <summary>
        /// 検査レポート シート作成 設定可能ユニット
        /// </summary>
        [DependentProperty("InspectionSettingMode")]
        public bool IsInspectionReportCreationModeUnitEnabled {
            get {
                // The model flag alone is not enough: a Model.InspectionSettingMode of 0 disables
                // the unit. The same "model flag and nonzero mode" form recurs in the unit flags
                // below.
                return Model.IsInspectionReportCreationModeUnitEnabled && Model.InspectionSettingMode != 0U; 
            }
        }

        /// <summary>
        /// 検査レポート ページ数 の有効性
        /// </summary>
        [DependentProperty("InspectionSettingMode"), DependentProperty("InspectionReportCreationMode"), DependentProperty("IsInspectionReportCreationModeUnitEnabled")]
        public bool IsInspectionReportPageModeEnabled {
            // The page-count control needs the report-creation unit enabled, a mode other than "0"
            // and the InspectionReportCreationMode check box on.
            get {
                if (!IsInspectionReportCreationModeUnitEnabled) {
                    return false;
                }
                // 検査設定を行わない
                if (InspectionSettingMode == 0U.ToString()) {
                    return false;
                }
                // チェックがない
                if (!InspectionReportCreationMode) {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// 白紙2枚目以降の検査 有効性
        /// </summary>
        [DependentProperty("InspectionSettingMode")]
        public bool IsInspectionBlankPageModeUnitEnabled {
            // Enabled when the model allows the blank-page unit and Model.InspectionSettingMode is
            // nonzero.
            get {
                return Model.IsInspectionBlankPageModeUnitEnabled && Model.InspectionSettingMode != 0U;
            }
        }

        /// <summary>
        /// 検査結果保存条件 を行う の有効性
        /// </summary>
        [DependentProperty("InspectionSettingMode")]
        public bool IsInspectionRetentionConditionUnitEnabled {
            // Applies the same model-flag-and-nonzero-mode rule to the retention-condition unit;
            // the two retention detail getters below open with it.
            get {
                return Model.IsInspectionRetentionConditionUnitEnabled && Model.InspectionSettingMode != 0U;
            }
        }

        /// <summary>
        /// 検査結果保存条件 ジョブ条件（1）～（4）ページ の有効性１
        /// </summary>
        [DependentProperty("IsInspectionRetentionConditionUnitEnabled"), DependentProperty("InspectionRetentionCondition"), DependentProperty("InspectionSettingMode")]
        public bool IsInspectionRetentionConditionEnabled {
            // Enabled when the retention unit is enabled and the InspectionRetentionCondition
            // check box is on. The mode test repeats the one already inside the unit flag.
            get {
                if (!IsInspectionRetentionConditionUnitEnabled) {
                    return false;
                }
                return (InspectionRetentionCondition && Model.InspectionSettingMode != 0U);
            }
        }

        /// <summary>
        /// 検査結果保存条件 ジョブ条件（1）～（4）ページ の有効性２
        /// </summary>
        [DependentProperty("IsInspectionRetentionConditionUnitEnabled"), DependentProperty("InspectionRetentionCondition"), DependentProperty("InspectionRetentionJob"), DependentProperty("InspectionSettingMode")]
        public bool IsInspectionRetentionDefectPageEnable {
            // Adds InspectionRetentionJob as a gate. Example: with the unit enabled, the condition
            // checked and a nonzero mode, InspectionRetentionJob 0 gives false and
            // InspectionRetentionJob 2 gives true.
            get {
                if (!IsInspectionRetentionConditionUnitEnabled) {
                    return false;
                }
                if (InspectionRetentionJob == 0U) {
                    return false;
                }

                return (InspectionRetentionCondition && Model.InspectionSettingMode != 0U);
            }
        }

        /// <summary>
        /// 検査結果保存条件 検査結果の同期指定ジョブ削除 の有効性
        /// </summary>
        [DependentProperty("InspectionSettingMode")]
        public bool IsInspectionResultSyncJobDeletionUnitEnabled {
            // Applies the model-flag-and-nonzero-mode rule to the sync job-deletion unit.
            get {
                return Model.IsInspectionResultSyncJobDeletionUnitEnabled && Model.InspectionSettingMode != 0U;
            }
        }

        /// <summary>
        /// 指定不良処理 指定不良処理を行う の有効性
        /// </summary>
        [DependentProperty("InspectionSettingMode")]
        public bool IsInspectionDefectActionUnitEnabled {
            // Applies the same rule to the defect-action unit; the three defect-action getters
            // below open with it.
            get {
                return Model.IsInspectionDefectActionUnitEnabled && Model.InspectionSettingMode != 0U;
            }
        }

        /// <summary>
        /// 指定不良処理 指定不良処理 の有効性
        /// </summary>
        [DependentProperty("IsInspectionDefectActionUnitEnabled"), DependentProperty("InspectionDefectAction"), DependentProperty("InspectionSettingMode")]
        public bool IsInspectionDefectActionAllEnabled {
            // Enabled when the defect-action unit is enabled and InspectionDefectAction is on. The
            // page and rate getters below add their own check box on top of these two conditions.
            get {
                if (!IsInspectionDefectActionUnitEnabled) {
                    return false;
                }
                return (InspectionDefectAction && Model.InspectionSettingMode != 0U);
            }
        }

        /// <summary>
        /// 指定不良処理 割込ページ数 の有効性
        /// </summary>
        [DependentProperty("IsInspectionDefectActionUnitEnabled"), DependentProperty("InspectionDefectInterruptPageCondition"), DependentProperty("InspectionDefectAction"), DependentProperty("InspectionSettingMode")]
        public bool IsInspectionDefectInterruptPageValueEnabled {
            // Checks InspectionDefectInterruptPageCondition before the shared action test, so the
            // page value is editable only when its own condition check box is also on.
            get {
                if (!IsInspectionDefectActionUnitEnabled) {
                    return false;
                }
                if (!InspectionDefectInterruptPageCondition) {
                    return false;
                }
                return (InspectionDefectAction && Model.InspectionSettingMode != 0U);
            }
        }

        /// <summary>
        /// 指定不良処理 欠点率 の有効性
        /// </summary>
        [DependentProperty("IsInspectionDefectActionUnitEnabled"), DependentProperty("InspectionDefectInterruptRateCondition"), DependentProperty("InspectionDefectAction"), DependentProperty("InspectionSettingMode")]
        public bool IsInspectionDefectInterruptRateValueEnabled {
            // The rate value is gated independently of the page value, so either, both or neither
            // can be enabled, as long as the defect action itself is on.
            get {
                if (!IsInspectionDefectActionUnitEnabled) {
                    return false;
                }
                if (!InspectionDefectInterruptRateCondition) {
                    return false;
                }
                return (InspectionDefectAction && Model.InspectionSettingMode != 0U);
            }
        }

        /// <summary>
        /// 指定不良処理 指定排紙の指定 設定可能ユニット
        /// </summary>
        [DependentProperty("InspectionSettingMode")]
        public bool IsInspectionDefectPaperEjectionUnitEnabled {
            // Applies the model-flag-and-nonzero-mode rule to the paper-ejection unit.
            get {
                return Model.IsInspectionDefectPaperEjectionUnitEnabled && Model.InspectionSettingMode != 0U;
            }
        }

        /// <summary>
        /// 指定不良処理 指定排紙の指定 の有効性
        /// </summary>
        [DependentProperty("IsInspectionDefectPaperEjectionUnitEnabled"), DependentProperty("InspectionDefectPaperEjection"), DependentProperty("InspectionSettingMode")]
        public bool IsInspectionDefectPaperEjectionAllEnabled {
            // Requires the ejection unit and the InspectionDefectPaperEjection check box. Unlike
            // the interrupt values, it does not depend on InspectionDefectAction.
            get {
                if (!IsInspectionDefectPaperEjectionUnitEnabled) {
                    return false;
                }
                return (InspectionDefectPaperEjection && Model.InspectionSettingMode != 0U);
            }
        }

        #endregion
    }
}
