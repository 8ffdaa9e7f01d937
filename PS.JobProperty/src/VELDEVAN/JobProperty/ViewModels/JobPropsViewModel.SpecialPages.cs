/*
 * Computes enable flags for the job property dialog's pre-icon areas of pattern-print (SpToner)
 * and inspection settings. It also forwards special-page and summary-tab data to the Model, builds
 * command objects on first use, and decides when a special page may be added. Each flag can be
 * true only when the matching Model flag is true, so these getters can narrow a Model flag but
 * never widen it. The SpToner flags share one gate on joint/member jobs and UseSpToner and then
 * reject a SpTonerUseMode of 1. The inspection flags require an InspectionSettingMode other than
 * NONE, or exactly ONLY_DECODE for the decode actions. Collections and selections live only in the
 * Model.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

using Microsoft.Win32;

using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.JobProperty.Controls;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.InsertsAndExceptions.Models;
using VELDEVAN.JobProperty.InsertsAndExceptions;
using VELDEVAN.Framework.ViewModels;

namespace VELDEVAN.JobProperty.ViewModels {
    /// <summary>
    /// ジョブのプロパティ表示用ViewModelクラス
    /// </summary>
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel> {

        /// <summary>
        /// 合成パターンプリント（裏面）プリアイコン表示領域 有効化フラグ
        /// </summary>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(SpTonerPatternBack))]
        [DependentProperty(nameof(ImpositionSpTonerPatternBack))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerPatternCompositeBackPreIconEnabled {
            // The checks run in a fixed order and every early exit returns false: first the
            // joint/member gate, then SpTonerUseMode, then the back-side pattern switches. Only
            // when all of them pass does the Model flag decide. The empty if-branch below means
            // that the UseSpToner test is skipped whenever its condition holds.
            get {
                // The UseSpToner test is skipped only for a JointJob whose UseSpTonerPreIcon is
                // false, or for a MemberJob whose UseSpTonerPreIcon is true. Example: a MemberJob
                // with UseSpTonerPreIcon true and UseSpToner false passes on to the next check. A
                // MemberJob with UseSpTonerPreIcon false and UseSpToner false returns false. Every
                // other OptionKind always needs UseSpToner true.
                if ((this.Model.OptionKind == PrintOptionKind.JointJob || this.Model.OptionKind == PrintOptionKind.MemberJob) &&
                    (this.Model.OptionKind == PrintOptionKind.JointJob && false == this.Model.UseSpTonerPreIcon || this.Model.OptionKind == PrintOptionKind.MemberJob && true == this.Model.UseSpTonerPreIcon)) {
                } else {
                    if (!this.UseSpToner) {
                        return false;
                    }
                }
                // A SpTonerUseMode equal to the uint 1 disables the area, whatever the other
                // switches say.
                if (this.SpTonerUseMode.Equals(1u)) {
                    return false;
                }
                // 合成パターンプリントは裏面フィールド
                if (this.SpTonerPatternBack == false && this.ImpositionSpTonerPatternBack == false) {
                    // Reached only when both the normal and the imposition back-side switches are
                    // off; either one being on is enough to continue.
                    return false;
                }
                // The Model flag has the last word, so an enabled Model flag can be switched off
                // above but a disabled one is never switched on.
                return this.Model.IsSpTonerPatternCompositeBackPreIconEnabled;
            }
        }

        /// <summary>
        /// パターンプリントプリアイコン表示領域 有効化フラグ
        /// </summary>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerPatternBackPreIconEnabled {
            // Same gate and SpTonerUseMode test as the composite flag, but without the back-side
            // pattern switches. This area can therefore be enabled even when SpTonerPatternBack
            // and ImpositionSpTonerPatternBack are both false.
            get {
                if ((this.Model.OptionKind == PrintOptionKind.JointJob || this.Model.OptionKind == PrintOptionKind.MemberJob) &&
                    (this.Model.OptionKind == PrintOptionKind.JointJob && false == this.Model.UseSpTonerPreIcon || this.Model.OptionKind == PrintOptionKind.MemberJob && true == this.Model.UseSpTonerPreIcon)) {
                } else {
                    if (!this.UseSpToner) {
                        return false;
                    }
                }
                if (this.SpTonerUseMode.Equals(1u)) {
                    return false;
                }
                // Returns the Model's value once the gate passes and SpTonerUseMode is not 1.
                return this.Model.IsSpTonerPatternBackPreIconEnabled;
            }
        }

        /// <summary>
        /// パターンプリントプリアイコン表示領域（面付け）有効化フラグ
        /// </summary>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(ImpositionTypeUI))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsImpositionSpTonerPatternBackPreIconEnabled {
            // Adds one extra test to the shared pattern: the imposition type is checked after the
            // gate and before SpTonerUseMode.
            get {
                if ((this.Model.OptionKind == PrintOptionKind.JointJob || this.Model.OptionKind == PrintOptionKind.MemberJob) &&
                    (this.Model.OptionKind == PrintOptionKind.JointJob && false == this.Model.UseSpTonerPreIcon || this.Model.OptionKind == PrintOptionKind.MemberJob && true == this.Model.UseSpTonerPreIcon)) {
                } else {
                    if (!this.UseSpToner) {
                        return false;
                    }
                }
                // ImpositionTypeUI is compared as text with "0", the string form of 0u. Only that
                // exact text matches, so values such as "00" or " 0" pass this test.
                if (this.ImpositionTypeUI.Equals(0u.ToString())) {
                    return false;
                }
                if (this.SpTonerUseMode.Equals(1u)) {
                    return false;
                }
                // Example: a job that passes the gate, with ImpositionTypeUI "1" and
                // SpTonerUseMode 0, returns Model.IsImpositionSpTonerPatternBackPreIconEnabled.
                return this.Model.IsImpositionSpTonerPatternBackPreIconEnabled;
            }
        }

        /// <summary>
        /// パターンプリントプリアイコン表示領域 （版差替え）有効化フラグ
        /// </summary>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerPlateReplaceBackPreIconEnabled {
            // The color-mode test runs before the joint/member gate, so it overrides it. int.Parse
            // throws FormatException on non-numeric text and ArgumentNullException on null, so
            // ColorMode and BackSideColorMode must both hold integer text whenever this getter is
            // read.
            get {
                // カラーのみの場合は無効
                if (int.Parse(this.Model.ColorMode) == (int)ColorModeEnum.COLOR ||
                    int.Parse(this.Model.BackSideColorMode) == (int)ColorModeEnum.COLOR
                    ) {
                    // Either side alone is enough: front COLOR with any other back value still
                    // returns false. Both sides must be non-COLOR values to continue.
                    return false;
                }
                if ((this.Model.OptionKind == PrintOptionKind.JointJob || this.Model.OptionKind == PrintOptionKind.MemberJob) &&
                    (this.Model.OptionKind == PrintOptionKind.JointJob && false == this.Model.UseSpTonerPreIcon || this.Model.OptionKind == PrintOptionKind.MemberJob && true == this.Model.UseSpTonerPreIcon)) {
                } else {
                    if (!this.UseSpToner) {
                        return false;
                    }
                }
                if (this.SpTonerUseMode.Equals(1u)) {
                    return false;
                }
                // Reached only when neither side is COLOR, the gate passes and SpTonerUseMode is
                // not 1.
                return this.Model.IsSpTonerPlateReplaceBackPreIconEnabled;
            }
        }

        /// <summary>
        /// パターンプリントプリアイコン表示領域 （色差替え）有効化フラグ
        /// </summary>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerColorReplaceBackPreIconEnabled {
            // Unlike the plate-replace flag, no color-mode test is made here, so this area depends
            // only on the shared gate, SpTonerUseMode and the Model flag.
            get {
                if ((this.Model.OptionKind == PrintOptionKind.JointJob || this.Model.OptionKind == PrintOptionKind.MemberJob) &&
                    (this.Model.OptionKind == PrintOptionKind.JointJob && false == this.Model.UseSpTonerPreIcon || this.Model.OptionKind == PrintOptionKind.MemberJob && true == this.Model.UseSpTonerPreIcon)) {
                } else {
                    if (!this.UseSpToner) {
                        // Reached for any job outside the two joint/member exceptions when
                        // UseSpToner is false.
                        return false;
                    }
                }
                if (this.SpTonerUseMode.Equals(1u)) {
                    return false;
                }
                return this.Model.IsSpTonerColorReplaceBackPreIconEnabled;
            }
        }

        /// <summary>
        /// パターンプリントプリアイコン表示領域 （指定色 下地版）有効化フラグ
        /// </summary>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerSpecifyColorBackPreIconEnabled {
            // Same three steps as the color-replace flag: the gate, then a SpTonerUseMode of 1,
            // then the Model flag.
            get {
                if ((this.Model.OptionKind == PrintOptionKind.JointJob || this.Model.OptionKind == PrintOptionKind.MemberJob) &&
                    (this.Model.OptionKind == PrintOptionKind.JointJob && false == this.Model.UseSpTonerPreIcon || this.Model.OptionKind == PrintOptionKind.MemberJob && true == this.Model.UseSpTonerPreIcon)) {
                } else {
                    if (!this.UseSpToner) {
                        return false;
                    }
                }
                if (this.SpTonerUseMode.Equals(1u)) {
                    return false;
                }
                // With the gate passed and SpTonerUseMode not 1, the result equals the Model flag
                // unchanged.
                return this.Model.IsSpTonerSpecifyColorBackPreIconEnabled;
            }
        }

        /// <summary>
        /// パターンプリントプリアイコン表示領域 （指定濃度版）有効化フラグ
        /// </summary>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerPageRangeModeBackPreIconEnabled {
            // Trace: a job that is neither a joint nor a member job, with UseSpToner true and
            // SpTonerUseMode 0, returns Model.IsSpTonerPageRangeModeBackPreIconEnabled. Set
            // UseSpToner to false and it returns false without reading the Model flag.
            get {
                if ((this.Model.OptionKind == PrintOptionKind.JointJob || this.Model.OptionKind == PrintOptionKind.MemberJob) &&
                    (this.Model.OptionKind == PrintOptionKind.JointJob && false == this.Model.UseSpTonerPreIcon || this.Model.OptionKind == PrintOptionKind.MemberJob && true == this.Model.UseSpTonerPreIcon)) {
                } else {
                    if (!this.UseSpToner) {
                        return false;
                    }
                }
                if (this.SpTonerUseMode.Equals(1u)) {
                    return false;
                }
                return this.Model.IsSpTonerPageRangeModeBackPreIconEnabled;
            }
        }

        /// <summary>
        /// パターンプリントプリアイコン表示領域 （キャリブレーションタイプ）有効化フラグ
        /// </summary>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerCalibrationTypeBackPreIconEnabled {
            // Same shared pattern. No color-mode or imposition test applies to this area.
            get {
                if ((this.Model.OptionKind == PrintOptionKind.JointJob || this.Model.OptionKind == PrintOptionKind.MemberJob) &&
                    (this.Model.OptionKind == PrintOptionKind.JointJob && false == this.Model.UseSpTonerPreIcon || this.Model.OptionKind == PrintOptionKind.MemberJob && true == this.Model.UseSpTonerPreIcon)) {
                } else {
                    if (!this.UseSpToner) {
                        return false;
                    }
                }
                if (this.SpTonerUseMode.Equals(1u)) {
                    return false;
                }
                // Returns the Model's calibration-type flag once both view-model checks pass.
                return this.Model.IsSpTonerCalibrationTypeBackPreIconEnabled;
            }
        }
        /// <summary>
        /// パターンプリントプリアイコン表示領域 （粉煙変更有無）有効化フラグ
        /// </summary>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerPinkForMagentaBackPreIconEnabled {
            // Shares the plate-replace flag's color test, and that test comes first. Both sides
            // must be non-COLOR, and both strings must parse as integers, or int.Parse throws.
            get {
                // カラーのみの場合は無効
                if (int.Parse(this.Model.ColorMode) == (int)ColorModeEnum.COLOR ||
                    int.Parse(this.Model.BackSideColorMode) == (int)ColorModeEnum.COLOR
                    ) {
                    return false;
                }
                if ((this.Model.OptionKind == PrintOptionKind.JointJob || this.Model.OptionKind == PrintOptionKind.MemberJob) &&
                    (this.Model.OptionKind == PrintOptionKind.JointJob && false == this.Model.UseSpTonerPreIcon || this.Model.OptionKind == PrintOptionKind.MemberJob && true == this.Model.UseSpTonerPreIcon)) {
                } else {
                    if (!this.UseSpToner) {
                        return false;
                    }
                }
                if (this.SpTonerUseMode.Equals(1u)) {
                    return false;
                }
                // Reached only after the color test, the gate and the SpTonerUseMode test have all
                // passed.
                return this.Model.IsSpTonerPinkForMagentaBackPreIconEnabled;
            }
        }

        /// <summary>
        /// パターンプリントプリアイコン表示領域 （粉煙検査 粉煙指定）有効化フラグ
        /// </summary>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerDensityLevelBackPreIconEnabled {
            // Same shared pattern: the gate, then a SpTonerUseMode of 1, then the Model flag.
            get {
                if ((this.Model.OptionKind == PrintOptionKind.JointJob || this.Model.OptionKind == PrintOptionKind.MemberJob) &&
                    (this.Model.OptionKind == PrintOptionKind.JointJob && false == this.Model.UseSpTonerPreIcon || this.Model.OptionKind == PrintOptionKind.MemberJob && true == this.Model.UseSpTonerPreIcon)) {
                } else {
                    if (!this.UseSpToner) {
                        return false;
                    }
                }
                if (this.SpTonerUseMode.Equals(1u)) {
                    return false;
                }
                return this.Model.IsSpTonerDensityLevelBackPreIconEnabled;
            }
        }

        /// <summary>
        /// パターンプリントプリアイコン表示領域 (粉煙検査黒白反転）有効化フラグ
        /// </summary>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerInvertDensityBackPreIconEnabled {
            // Same shared pattern as the density-level flag, ending in the Model's invert-density
            // flag.
            get {
                if ((this.Model.OptionKind == PrintOptionKind.JointJob || this.Model.OptionKind == PrintOptionKind.MemberJob) &&
                    (this.Model.OptionKind == PrintOptionKind.JointJob && false == this.Model.UseSpTonerPreIcon || this.Model.OptionKind == PrintOptionKind.MemberJob && true == this.Model.UseSpTonerPreIcon)) {
                } else {
                    if (!this.UseSpToner) {
                        return false;
                    }
                }
                if (this.SpTonerUseMode.Equals(1u)) {
                    return false;
                }
                return this.Model.IsSpTonerInvertDensityBackPreIconEnabled;
            }
        }

        /// <summary>
        /// UseAutoInspection(検査補助)プリアイコン有効化フラグ
        /// </summary>
        public bool IsInspectionSettingModePreIconEnabled {
            // Returned straight from the Model, with no InspectionSettingMode test and no
            // dependency attribute, unlike the inspection flags below.
            get {
                return this.Model.IsInspectionSettingModePreIconEnabled;
            }
        }

        /// <summary>
        /// ReportCreateMode(検査カバー紙排出)プリアイコン有効化フラグ
        /// </summary>
        [DependentProperty(nameof(InspectionSettingMode))]
        public bool IsInspectionReportCreationModePreIconEnabled {
            get {
                // True needs both the Model flag and an InspectionSettingMode other than NONE.
                // Example: Model flag true with mode NONE gives false.
                if (this.Model.IsInspectionReportCreationModePreIconEnabled &&
                    this.Model.InspectionSettingMode != (uint)InspectionSettingModeEnum.INSPECTION_SETTING_MODE_NONE) {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// InspectionBlankPageMode(検査ブランク)プリアイコン有効化フラグ
        /// </summary>
        [DependentProperty(nameof(InspectionSettingMode))]
        public bool IsInspectionBlankPageModePreIconEnabled {
            get {
                // Same rule as the report-creation flag: the Model flag and any mode except NONE.
                if (this.Model.IsInspectionBlankPageModePreIconEnabled &&
                    this.Model.InspectionSettingMode != (uint)InspectionSettingModeEnum.INSPECTION_SETTING_MODE_NONE) {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// AutoInspectionRetentionCondition(結果保存）プリアイコン有効化フラグ
        /// </summary>
        [DependentProperty(nameof(InspectionSettingMode))]
        public bool IsInspectionRetentionConditionPreIconEnabled {
            get {
                // Same rule: both the Model flag and a mode other than NONE must hold.
                if (this.Model.IsInspectionRetentionConditionPreIconEnabled &&
                    this.Model.InspectionSettingMode != (uint)InspectionSettingModeEnum.INSPECTION_SETTING_MODE_NONE) {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// InspectionResultSyncJobDeletion(シンクロジョブ削除可能)プリアイコン有効化フラグ
        /// </summary>
        [DependentProperty(nameof(InspectionSettingMode))]
        public bool IsInspectionResultSyncJobDeletionPreIconEnabled {
            get {
                // Same rule as the other inspection flags; a mode of NONE hides this area even if
                // the Model flag is set.
                if (this.Model.IsInspectionResultSyncJobDeletionPreIconEnabled &&
                    this.Model.InspectionSettingMode != (uint)InspectionSettingModeEnum.INSPECTION_SETTING_MODE_NONE) {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// InspectionDefectAction(検査後処理)プリアイコン有効化フラグ
        /// </summary>
        [DependentProperty(nameof(InspectionSettingMode))]
        public bool IsInspectionDefectActionPreIconEnabled {
            get {
                // Same two-part test: the Model flag, and a mode that is not NONE.
                if (this.Model.IsInspectionDefectActionPreIconEnabled &&
                    this.Model.InspectionSettingMode != (uint)InspectionSettingModeEnum.INSPECTION_SETTING_MODE_NONE) {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// InspectionDefectPaperEjection(不良ページ排紙)プリアイコン有効化フラグ
        /// </summary>
        [DependentProperty(nameof(InspectionSettingMode))]
        public bool IsInspectionDefectPaperEjectionPreIconEnabled {
            get {
                // Same two-part test: the Model flag, and a mode that is not NONE.
                if (this.Model.IsInspectionDefectPaperEjectionPreIconEnabled &&
                    this.Model.InspectionSettingMode != (uint)InspectionSettingModeEnum.INSPECTION_SETTING_MODE_NONE) {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// DecodeDefectAction(デコード後処理)プリアイコン有効化フラグ
        /// </summary>
        [DependentProperty(nameof(InspectionSettingMode))]
        public bool IsDecodeDefectActionPreIconEnabled {
            get {
                // Narrower than the other inspection flags: the mode must equal ONLY_DECODE
                // exactly. Any other non-NONE mode still gives false.
                if (this.Model.IsDecodeDefectActionPreIconEnabled &&
                    this.Model.InspectionSettingMode == (uint)InspectionSettingModeEnum.INSPECTION_SETTING_MODE_ONLY_DECODE) {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// InspectionPurgeAction(パージ処理)プリアイコン有効化フラグ
        /// </summary>
        [DependentProperty(nameof(InspectionSettingMode))]
        public bool IsInspectionPurgeActionPreIconEnabled {
            get {
                // Unlike the decode purge flag, any mode except NONE is accepted here.
                if (this.Model.IsInspectionPurgeActionPreIconEnabled &&
                    this.Model.InspectionSettingMode != (uint)InspectionSettingModeEnum.INSPECTION_SETTING_MODE_NONE) {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// DecodePurgeAction(デコード後パージ処理)プリアイコン有効化フラグ
        /// </summary>
        [DependentProperty(nameof(InspectionSettingMode))]
        public bool IsDecodePurgeActionPreIconEnabled {
            get {
                // Like the decode defect action, this requires ONLY_DECODE exactly, not merely a
                // mode other than NONE.
                if (this.Model.IsDecodePurgeActionPreIconEnabled &&
                    this.Model.InspectionSettingMode == (uint)InspectionSettingModeEnum.INSPECTION_SETTING_MODE_ONLY_DECODE) {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 特殊ページ内包項目
        /// </summary>
        public ObservableCollection<SpecialPagesItemModel> SpecialPageItems {
            // Both get and set forward to the Model, so the view model keeps no copy of its own. A
            // set replaces the Model's collection reference.
            get { return this.Model.SpecialPageItems; }
            set { this.Model.SpecialPageItems = value; }
        }
        /// <summary>
        /// 選択項目
        /// </summary>
        public ItemModel SelectedItem {
            // Selection is stored in the Model, so it is shared with anything else that reads
            // Model.SelectedItem.
            get { return this.Model.SelectedItem; }
            set { this.Model.SelectedItem = value; }
        }

        /// <summary>
        /// [Edit]ボタン押下で呼び出されるコマンド
        /// </summary>
        public EditCommandImpl EditCommand {
            get {
                // Created on first read and cached in _editCmd, so every later read returns the
                // same instance for this view model.
                return this._editCmd ?? (this._editCmd = new EditCommandImpl(this));
            }
        }

        /// <summary>
        /// [DeleteAll]ボタン押下で呼び出されるコマンド
        /// </summary>
        public DeleteAllCommandImpl DeleteAllCommand {
            get {
                // Built lazily like EditCommand and cached in _deleteAllCmd.
                return this._deleteAllCmd ?? (this._deleteAllCmd = new DeleteAllCommandImpl(this));
            }
        }

        /// <summary>
        /// [Delete]ボタン押下で呼び出されるコマンド
        /// </summary>
        public DeleteCommandImpl DeleteCommand {
            get {
                // Built lazily and cached in _deleteCmd; the command receives this view model.
                return this._deleteCmd ?? (this._deleteCmd = new DeleteCommandImpl(this));
            }
        }

        /// <summary>
        /// Summaryタブ表示項目
        /// </summary>
        public System.Windows.Data.ListCollectionView SummaryItems {
            get {
                // Read-only view owned by the Model; sorting or filtering applied to it acts on
                // the Model's view.
                return this.Model.SummaryItems;
            }
        }

        /// <summary>
        /// 選択項目
        /// </summary>
        public PropertyItemUnit SelectedSummaryItem {
            // Forwards to the Model, like SelectedItem, but for the summary list.
            get { return this.Model.SelectedSummaryItem; }
            set { this.Model.SelectedSummaryItem = value; }
        }

        /// <summary>
        /// [Edit]ボタン押下で呼び出されるコマンド(Summary)
        /// </summary>
        public ActiveCommandBase<JobPropsViewModel> SummaryEditCommand {
            get {
                // The cached field has the base type ActiveCommandBase, which is why it can hold
                // the SummaryEditCommand from the Summary namespace.
                return this._summaryEditCommand ?? (this._summaryEditCommand = new VELDEVAN.JobProperty.Summary.ViewModels.Command.SummaryEditCommand(this));
            }
        }

        /// <summary>
        /// ２段表示の内容に合わせてフィルタリングをかける
        /// </summary>
        public string SummaryFilterType {
            get {
                return this.Model.SummaryFilterType;
            }
            set {
                // Writes only when the string differs (string != compares by value), so setting
                // the same value leaves the Model untouched.
                if( value != this.Model.SummaryFilterType ) {
                    this.Model.SummaryFilterType = value;
                }
            }
        }

        /// <summary>
        /// スライダーアイコンの余白
        /// </summary>
        public Thickness SliderIconMargin {
            get {
                // Chooses between the two thickness fields by the theme flag. The choice is made
                // again on every read rather than cached.
                if (!ThemeSetting.IsNewBrand) {
                    return this.DEFAULT_THICKNESS;
                }
                return this.NEW_BRAND_THICKNESS;
            }
        }

        /// <summary>
        /// 特殊ページ追加
        /// </summary>
        public partial class AddSpecialPageCommandImpl : ActiveCommandBase<JobPropsViewModel> {

            private InsertsFactory _iFactory;
            private ExceptionsFactory _eFactory;
            private AddFrontCoverFactory _fFactory;
            private AddBackCoverFactory _bFactory;
            private RepeatExceptionPageFactory _rFactory;

            /// <summary>
            /// [関数] Command.
            /// </summary>
            /// <param name="vm">[引数] 親View model</param>
            public AddSpecialPageCommandImpl(JobPropsViewModel vm)
                : base(vm) {
            }

            /// <summary>
            /// [関数]コマンド実行可否確認
            /// </summary>
            /// <param name="parameter">[引数]コマンドパラメータ</param>
            /// <returns>[戻値]true：実行可能、false：実行不可能</returns>
            public override bool CanExecute(object parameter) {
                // 特殊ページ関連の画面状態が...
                if (!this._viewModel.IsSpecialPagesViewUnitEnabled) {
                    // The view state is checked before the parameter, so when the special-pages
                    // view is disabled every page type is refused.
                    return false;
                }

                // コマンドパラメータがきちんと与えられているか確認
                if (parameter != null) {
                    // インサート/除外ページView経由で追加
                    if (((SpecialPageTypeEnum)parameter) == SpecialPageTypeEnum.TYPE_INSERTS ||
                        ((SpecialPageTypeEnum)parameter) == SpecialPageTypeEnum.TYPE_EXCEPTIONS) {
                        // Inserts and exceptions can be added any number of times. Every branch
                        // unboxes parameter to SpecialPageTypeEnum, so a non-null parameter of an
                        // unrelated type throws InvalidCastException instead of returning false.
                        return true;
                    }
                    // フロントカバー追加ボタン押下
                    else if (((SpecialPageTypeEnum)parameter) == SpecialPageTypeEnum.TYPE_FRONTCOVER) {
                        // Allowed only while AddFrontCover is false, which keeps the job at one
                        // front cover at most.
                        return (this._viewModel.Model.AddFrontCover == false);
                    }
                    // バックカバー追加ボタン押下
                    else if (((SpecialPageTypeEnum)parameter) == SpecialPageTypeEnum.TYPE_BACKCOVER) {
                        // Same rule for the back cover: allowed only while AddBackCover is false.
                        return (this._viewModel.Model.AddBackCover == false);
                    }
                    // 繰り返し除外ページメニュー(指定ページ)追加ボタン押下
                    else if (((SpecialPageTypeEnum)parameter) == SpecialPageTypeEnum.TYPE_REPEAT) {
                        // リストに繰り返し除外ページの情報が入っているか確認
                        foreach (SpecialPagesItemModel si in this._viewModel.SpecialPageItems) {
                            // A single TYPE_REPEAT entry anywhere in the list blocks adding
                            // another. Example: the items [Inserts, Repeat] return false at the
                            // second item.
                            if (si.SpecialPageType == SpecialPageTypeEnum.TYPE_REPEAT) {
                                return false;
                            }
                        }
                        // An empty list, or one with no repeat entry, allows adding.
                        return true;
                    }
                }
                // Reached for a null parameter, or for an enum value not handled above.
                return false;
            }
        }
    }
}
