using System;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    /// <summary>
    /// ViewModelClass of Job Properties.
    /// </summary>
    public partial class JobPropsViewModel : TalviTec.PPSP.Framework.ViewModels.PropsDialogViewModel<Models.JobPropsBaseModel>
    {
        /// <summary>
        /// Gets or sets whether to enable SP Toner edge density unit setting.
        /// </summary>
        [Framework.ViewModels.DependentPropertyAttribute("UseSpToner")]
        [Framework.ViewModels.DependentPropertyAttribute("UseSpTonerPreIcon")]
        public bool IsSpTonerEdgeDensityUnitEnabled
        {
            // The toner-use gate is not always applied. For any OptionKind other than BuildJob or
            // MemberJob it always applies. For BuildJob it applies only when UseSpTonerPreIcon is
            // set. For MemberJob it applies only when UseSpTonerPreIcon is clear. When it is
            // skipped, the model flag alone decides.
            get
            {
                // SP Toner使用フラグ
                if ((Model.OptionKind != JobProperty.Models.PrintOptionKind.BuildJob && Model.OptionKind != JobProperty.Models.PrintOptionKind.MemberJob)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.BuildJob && Model.UseSpTonerPreIcon)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon))
                {
                    // ViewModelの場合は画面に設定されている値を参照する
                    if (!UseSpToner)
                    {
                        // This reads the ViewModel's UseSpToner, which is the value currently
                        // shown on screen, not the model's stored value. An unsaved toggle in the
                        // dialog therefore takes effect here immediately.
                        return false;
                    }
                }

                // Reached when toner use is on or its gate was skipped. The model's own enable
                // flag has the final say.
                return this.Model.IsSpTonerEdgeDensityUnitEnabled;
            }
        }

        /// <summary>
        /// Gets or sets whether to enable SP Toner gradation correction unit setting.
        /// </summary>
        [Framework.ViewModels.DependentPropertyAttribute("UseSpToner")]
        [Framework.ViewModels.DependentPropertyAttribute("UseSpTonerPreIcon")]
        public bool IsSpTonerGradationCorrectionUnitEnabled
        {
            // Same toner-use gate as the edge density unit. This unit ignores use mode, emboss and
            // imposition, so only UseSpToner and UseSpTonerPreIcon are listed as dependencies.
            get
            {
                // SP Toner使用フラグ
                if ((Model.OptionKind != JobProperty.Models.PrintOptionKind.BuildJob && Model.OptionKind != JobProperty.Models.PrintOptionKind.MemberJob)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.BuildJob && Model.UseSpTonerPreIcon)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon))
                {
                    // ViewModelの場合は画面に設定されている値を参照する
                    if (!UseSpToner)
                    {
                        // This is the on-screen UseSpToner, checked only when the OptionKind and
                        // pre-icon combination calls for it.
                        return false;
                    }
                }

                // The model flag is the sole remaining condition.
                return this.Model.IsSpTonerGradationCorrectionUnitEnabled;
            }
        }

        /// <summary>
        /// Gets or sets whether to enable SP Toner overlay(front-side) unit setting.
        /// </summary>
        [Framework.ViewModels.DependentPropertyAttribute("UseSpToner")]
        [Framework.ViewModels.DependentPropertyAttribute("UseSpTonerPreIcon")]
        [Framework.ViewModels.DependentPropertyAttribute("SpTonerUseMode")]
        [Framework.ViewModels.DependentPropertyAttribute("SpTonerEmboss")]
        [Framework.ViewModels.DependentPropertyAttribute("SpTonerEmbossPreIcon")]
        public bool IsSpTonerOverlayFrontUnitEnabled
        {
            // Front-side gates run in a fixed order (toner use, use mode, emboss), and each can
            // only return false. The result is the model flag ANDed with every gate, so reordering
            // them changes nothing unless a gate gains side effects.
            get
            {
                // SP Toner使用フラグ
                if ((Model.OptionKind != JobProperty.Models.PrintOptionKind.BuildJob && Model.OptionKind != JobProperty.Models.PrintOptionKind.MemberJob)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.BuildJob && Model.UseSpTonerPreIcon)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon))
                {
                    // ViewModelの場合は画面に設定されている値を参照する
                    if (!UseSpToner)
                    {
                        return false;
                    }
                }

                // オーバーレイ使用モードが「Back side only」ならグレーアウト
                if (SpTonerUseMode.Equals(2))
                {
                    // Use mode 2 disables every front-side unit, and use mode 1 disables every
                    // back-side unit. Any other value leaves both sides to the later checks.
                    return false;
                }

                // Emboso（浮き出し局所使用フラグ）
                if ((Model.OptionKind != JobProperty.Models.PrintOptionKind.BuildJob && Model.OptionKind != JobProperty.Models.PrintOptionKind.MemberJob)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.BuildJob && Model.SpTonerEmbossPreIcon)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.MemberJob && !Model.SpTonerEmbossPreIcon))
                {
                    // ViewModelの場合は画面に設定されている値を参照する
                    if (SpTonerEmboss)
                    {
                        // Emboss disables front-side units only. The back-side units never read
                        // SpTonerEmboss. The emboss gate follows the same OptionKind rule as the
                        // toner gate, keyed on SpTonerEmbossPreIcon: always applied outside
                        // BuildJob and MemberJob, applied for BuildJob when the pre-icon is set,
                        // and applied for MemberJob when it is clear.
                        return false;
                    }
                }

                // Reached only when toner use, use mode and emboss all allow the front overlay
                // unit.
                return this.Model.IsSpTonerOverlayFrontUnitEnabled;
            }
        }

        /// <summary>
        /// Gets or sets whether to enable SP Toner pattern(front-side) unit setting.
        /// </summary>
        [Framework.ViewModels.DependentPropertyAttribute("UseSpToner")]
        [Framework.ViewModels.DependentPropertyAttribute("UseSpTonerPreIcon")]
        [Framework.ViewModels.DependentPropertyAttribute("SpTonerUseMode")]
        [Framework.ViewModels.DependentPropertyAttribute("SpTonerEmboss")]
        [Framework.ViewModels.DependentPropertyAttribute("SpTonerEmbossPreIcon")]
        public bool IsSpTonerPatternFrontUnitEnabled
        {
            // Same three front-side gates as the front overlay unit.
            get
            {
                // SP Toner使用フラグ
                if ((Model.OptionKind != JobProperty.Models.PrintOptionKind.BuildJob && Model.OptionKind != JobProperty.Models.PrintOptionKind.MemberJob)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.BuildJob && Model.UseSpTonerPreIcon)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon))
                {
                    // ViewModelの場合は画面に設定されている値を参照する
                    if (!UseSpToner)
                    {
                        // This is the on-screen UseSpToner value.
                        return false;
                    }
                }

                // オーバーレイ使用モードが「Back side only」ならグレーアウト
                if (SpTonerUseMode.Equals(2))
                {
                    // Use mode 2 disables the front pattern unit.
                    return false;
                }

                // Emboso（浮き出し局所使用フラグ）
                if ((Model.OptionKind != JobProperty.Models.PrintOptionKind.BuildJob && Model.OptionKind != JobProperty.Models.PrintOptionKind.MemberJob)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.BuildJob && Model.SpTonerEmbossPreIcon)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.MemberJob && !Model.SpTonerEmbossPreIcon))
                {
                    // ViewModelの場合は画面に設定されている値を参照する
                    if (SpTonerEmboss)
                    {
                        // This is the on-screen SpTonerEmboss, checked only when the emboss
                        // pre-icon rule applies.
                        return false;
                    }
                }

                // The model flag is the last condition.
                return this.Model.IsSpTonerPatternFrontUnitEnabled;
            }
        }

        /// <summary>
        /// Gets or sets whether to enable SP Toner imposition pattern(front-side) unit setting.
        /// </summary>
        [Framework.ViewModels.DependentPropertyAttribute("UseSpToner")]
        [Framework.ViewModels.DependentPropertyAttribute("UseSpTonerPreIcon")]
        [Framework.ViewModels.DependentPropertyAttribute("ImpositionTypeUI")]
        [Framework.ViewModels.DependentPropertyAttribute("SpTonerUseMode")]
        [Framework.ViewModels.DependentPropertyAttribute("SpTonerEmboss")]
        [Framework.ViewModels.DependentPropertyAttribute("SpTonerEmbossPreIcon")]
        public bool IsImpositionSpTonerPatternFrontUnitEnabled
        {
            // This has one more gate than the plain front pattern unit: with no imposition, the
            // imposition pattern cannot be edited. ImpositionTypeUI is therefore also a listed
            // dependency.
            get
            {
                // SP Toner使用フラグ
                if ((Model.OptionKind != JobProperty.Models.PrintOptionKind.BuildJob && Model.OptionKind != JobProperty.Models.PrintOptionKind.MemberJob)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.BuildJob && Model.UseSpTonerPreIcon)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon))
                {
                    // ViewModelの場合は画面に設定されている値を参照する
                    if (!UseSpToner)
                    {
                        return false;
                    }
                }

                // 面付け無し（通常ジョブ）ならグレーアウト
                if (this.ImpositionTypeUI.Equals(((UInt32)JobProperty.Models.ImpositionTypeEnum.None).ToString()))
                {
                    // ImpositionTypeUI is a string. It is compared by exact text with the unsigned
                    // numeric form of ImpositionTypeEnum.None, so a value with different
                    // formatting, such as padding or a sign, counts as imposed. A null
                    // ImpositionTypeUI would throw here, before the use-mode check runs.
                    return false;
                }

                // オーバーレイ使用モードが「Back side only」ならグレーアウト
                if (SpTonerUseMode.Equals(2))
                {
                    // Use mode 2 disables this front-side unit.
                    return false;
                }

                // Emboso（浮き出し局所使用フラグ）
                if ((Model.OptionKind != JobProperty.Models.PrintOptionKind.BuildJob && Model.OptionKind != JobProperty.Models.PrintOptionKind.MemberJob)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.BuildJob && Model.SpTonerEmbossPreIcon)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.MemberJob && !Model.SpTonerEmbossPreIcon))
                {
                    // ViewModelの場合は画面に設定されている値を参照する
                    if (SpTonerEmboss)
                    {
                        // Emboss disables the front imposition pattern unit.
                        return false;
                    }
                }

                // The model flag applies only after all four gates pass.
                return this.Model.IsImpositionSpTonerPatternFrontUnitEnabled;
            }
        }

        /// <summary>
        /// Gets or sets whether to enable SP Toner plate replace(front-side) unit setting.
        /// </summary>
        [Framework.ViewModels.DependentPropertyAttribute("UseSpToner")]
        [Framework.ViewModels.DependentPropertyAttribute("UseSpTonerPreIcon")]
        [Framework.ViewModels.DependentPropertyAttribute("SpTonerUseMode")]
        [Framework.ViewModels.DependentPropertyAttribute("SpTonerEmboss")]
        [Framework.ViewModels.DependentPropertyAttribute("SpTonerEmbossPreIcon")]
        public bool IsSpTonerPlateReplaceFrontUnitEnabled
        {
            // Same front-side gates as the front overlay unit: toner use, use mode 2, and emboss.
            get
            {
                // SP Toner使用フラグ
                if ((Model.OptionKind != JobProperty.Models.PrintOptionKind.BuildJob && Model.OptionKind != JobProperty.Models.PrintOptionKind.MemberJob)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.BuildJob && Model.UseSpTonerPreIcon)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon))
                {
                    // ViewModelの場合は画面に設定されている値を参照する
                    if (!UseSpToner)
                    {
                        // This is the on-screen UseSpToner.
                        return false;
                    }
                }

                // オーバーレイ使用モードが「Back side only」ならグレーアウト
                if (SpTonerUseMode.Equals(2))
                {
                    // Use mode 2 disables the front plate replace unit.
                    return false;
                }

                // Emboso（浮き出し局所使用フラグ）
                if ((Model.OptionKind != JobProperty.Models.PrintOptionKind.BuildJob && Model.OptionKind != JobProperty.Models.PrintOptionKind.MemberJob)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.BuildJob && Model.SpTonerEmbossPreIcon)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.MemberJob && !Model.SpTonerEmbossPreIcon))
                {
                    // ViewModelの場合は画面に設定されている値を参照する
                    if (SpTonerEmboss)
                    {
                        // Emboss disables this front-side unit.
                        return false;
                    }
                }

                // The model flag is the last condition.
                return this.Model.IsSpTonerPlateReplaceFrontUnitEnabled;
            }
        }

        /// <summary>
        /// Gets or sets whether to enable SP Toner Color replace(front-side) unit setting.
        /// </summary>
        [Framework.ViewModels.DependentPropertyAttribute("UseSpToner")]
        [Framework.ViewModels.DependentPropertyAttribute("UseSpTonerPreIcon")]
        [Framework.ViewModels.DependentPropertyAttribute("SpTonerUseMode")]
        [Framework.ViewModels.DependentPropertyAttribute("SpTonerEmboss")]
        [Framework.ViewModels.DependentPropertyAttribute("SpTonerEmbossPreIcon")]
        public bool IsSpTonerColorReplaceFrontUnitEnabled
        {
            // Same front-side gates as the front overlay unit.
            get
            {
                // SP Toner使用フラグ
                if ((Model.OptionKind != JobProperty.Models.PrintOptionKind.BuildJob && Model.OptionKind != JobProperty.Models.PrintOptionKind.MemberJob)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.BuildJob && Model.UseSpTonerPreIcon)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon))
                {
                    // ViewModelの場合は画面に設定されている値を参照する
                    if (!UseSpToner)
                    {
                        // This is the on-screen UseSpToner.
                        return false;
                    }
                }

                // オーバーレイ使用モードが「Back side only」ならグレーアウト
                if (SpTonerUseMode.Equals(2))
                {
                    // Use mode 2 disables the front color replace unit.
                    return false;
                }

                // Emboso（浮き出し局所使用フラグ）
                if ((Model.OptionKind != JobProperty.Models.PrintOptionKind.BuildJob && Model.OptionKind != JobProperty.Models.PrintOptionKind.MemberJob)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.BuildJob && Model.SpTonerEmbossPreIcon)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.MemberJob && !Model.SpTonerEmbossPreIcon))
                {
                    // ViewModelの場合は画面に設定されている値を参照する
                    if (SpTonerEmboss)
                    {
                        // Emboss disables this front-side unit.
                        return false;
                    }
                }

                // The model flag is the last condition.
                return this.Model.IsSpTonerColorReplaceFrontUnitEnabled;
            }
        }

        /// <summary>
        /// Gets or sets whether to enable SP Toner specify color(front-side) unit setting.
        /// </summary>
        [Framework.ViewModels.DependentPropertyAttribute("UseSpToner")]
        [Framework.ViewModels.DependentPropertyAttribute("UseSpTonerPreIcon")]
        [Framework.ViewModels.DependentPropertyAttribute("SpTonerUseMode")]
        [Framework.ViewModels.DependentPropertyAttribute("SpTonerEmboss")]
        [Framework.ViewModels.DependentPropertyAttribute("SpTonerEmbossPreIcon")]
        [Framework.ViewModels.DependentPropertyAttribute("SpTonerGlossEmphasis")]
        public bool IsSpTonerSpecifyColorFrontUnitEnabled
        {
            // This is the only unit that also depends on gloss emphasis, so SpTonerGlossEmphasis
            // appears among its dependencies and nowhere else. The back-side specify color unit
            // ignores gloss emphasis.
            get
            {
                // SP Toner使用フラグ
                if ((Model.OptionKind != JobProperty.Models.PrintOptionKind.BuildJob && Model.OptionKind != JobProperty.Models.PrintOptionKind.MemberJob)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.BuildJob && Model.UseSpTonerPreIcon)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon))
                {
                    // ViewModelの場合は画面に設定されている値を参照する
                    if (!UseSpToner)
                    {
                        // This is the on-screen UseSpToner.
                        return false;
                    }
                }

                // オーバーレイ使用モードが「Back side only」ならグレーアウト
                // 光沢処理強調ならグレーアウト
                if (SpTonerUseMode.Equals(2) || SpTonerGlossEmphasis)
                {
                    // Use mode 2 or gloss emphasis each disables this unit on its own. For
                    // example, use mode 0 with gloss emphasis on still returns false.
                    return false;
                }

                // Emboso（浮き出し局所使用フラグ）
                if ((Model.OptionKind != JobProperty.Models.PrintOptionKind.BuildJob && Model.OptionKind != JobProperty.Models.PrintOptionKind.MemberJob)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.BuildJob && Model.SpTonerEmbossPreIcon)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.MemberJob && !Model.SpTonerEmbossPreIcon))
                {
                    // ViewModelの場合は画面に設定されている値を参照する
                    if (SpTonerEmboss)
                    {
                        // Emboss disables the front specify color unit.
                        return false;
                    }
                }

                // The model flag is reached only when all gates, including gloss emphasis, pass.
                return this.Model.IsSpTonerSpecifyColorFrontUnitEnabled;
            }
        }

        /// <summary>
        /// Gets or sets whether to enable SP Toner density level unit setting.
        /// </summary>
        [Framework.ViewModels.DependentPropertyAttribute("UseSpToner")]
        [Framework.ViewModels.DependentPropertyAttribute("UseSpTonerPreIcon")]
        [Framework.ViewModels.DependentPropertyAttribute("SpTonerUseMode")]
        [Framework.ViewModels.DependentPropertyAttribute("SpTonerEmboss")]
        [Framework.ViewModels.DependentPropertyAttribute("SpTonerEmbossPreIcon")]
        public bool IsSpTonerDensityLevelFrontUnitEnabled
        {
            // Same front-side gates as the front overlay unit.
            get
            {
                // SP Toner使用フラグ
                if ((Model.OptionKind != JobProperty.Models.PrintOptionKind.BuildJob && Model.OptionKind != JobProperty.Models.PrintOptionKind.MemberJob)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.BuildJob && Model.UseSpTonerPreIcon)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon))
                {
                    // ViewModelの場合は画面に設定されている値を参照する
                    if (!UseSpToner)
                    {
                        // This is the on-screen UseSpToner.
                        return false;
                    }
                }

                // オーバーレイ使用モードが「Back side only」ならグレーアウト
                if (SpTonerUseMode.Equals(2))
                {
                    // Use mode 2 disables the front density level unit.
                    return false;
                }

                // Emboso（浮き出し局所使用フラグ）
                if ((Model.OptionKind != JobProperty.Models.PrintOptionKind.BuildJob && Model.OptionKind != JobProperty.Models.PrintOptionKind.MemberJob)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.BuildJob && Model.SpTonerEmbossPreIcon)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.MemberJob && !Model.SpTonerEmbossPreIcon))
                {
                    // ViewModelの場合は画面に設定されている値を参照する
                    if (SpTonerEmboss)
                    {
                        // Emboss disables this front-side unit.
                        return false;
                    }
                }

                // The model flag is the last condition.
                return this.Model.IsSpTonerDensityLevelFrontUnitEnabled;
            }
        }

        /// <summary>
        /// Gets or sets whether to enable SP Toner overlay(back-side) unit setting.
        /// </summary>
        [Framework.ViewModels.DependentPropertyAttribute("UseSpToner")]
        [Framework.ViewModels.DependentPropertyAttribute("UseSpTonerPreIcon")]
        [Framework.ViewModels.DependentPropertyAttribute("SpTonerUseMode")]
        public bool IsSpTonerOverlayBackUnitEnabled
        {
            // Back-side units check only toner use and use mode. Emboss and gloss emphasis never
            // disable them.
            get
            {
                // SP Toner使用フラグ
                if ((Model.OptionKind != JobProperty.Models.PrintOptionKind.BuildJob && Model.OptionKind != JobProperty.Models.PrintOptionKind.MemberJob)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.BuildJob && Model.UseSpTonerPreIcon)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon))
                {
                    // ViewModelの場合は画面に設定されている値を参照する
                    if (!UseSpToner)
                    {
                        // This is the on-screen UseSpToner.
                        return false;
                    }
                }

                // オーバーレイ使用モードが「Front side only」ならグレーアウト
                if (SpTonerUseMode.Equals(1))
                {
                    // Use mode 1 disables every back-side unit, mirroring use mode 2 on the front.
                    return false;
                }

                // The model flag is the last condition.
                return this.Model.IsSpTonerOverlayBackUnitEnabled;
            }
        }

        /// <summary>
        /// Gets or sets whether to enable SP Toner pattern(back-side) unit setting.
        /// </summary>
        [Framework.ViewModels.DependentPropertyAttribute("UseSpToner")]
        [Framework.ViewModels.DependentPropertyAttribute("UseSpTonerPreIcon")]
        [Framework.ViewModels.DependentPropertyAttribute("SpTonerUseMode")]
        public bool IsSpTonerPatternBackUnitEnabled
        {
            // Same back-side gates as the back overlay unit.
            get
            {
                // SP Toner使用フラグ
                if ((Model.OptionKind != JobProperty.Models.PrintOptionKind.BuildJob && Model.OptionKind != JobProperty.Models.PrintOptionKind.MemberJob)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.BuildJob && Model.UseSpTonerPreIcon)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon))
                {
                    // ViewModelの場合は画面に設定されている値を参照する
                    if (!UseSpToner)
                    {
                        // This is the on-screen UseSpToner.
                        return false;
                    }
                }

                // オーバーレイ使用モードが「Front side only」ならグレーアウト
                if (SpTonerUseMode.Equals(1))
                {
                    // Use mode 1 disables the back pattern unit.
                    return false;
                }

                // The model flag is the last condition.
                return this.Model.IsSpTonerPatternBackUnitEnabled;
            }
        }


        /// <summary>
        /// Gets or sets whether to enable SP Toner imposition pattern(back-side) unit setting.
        /// </summary>
        [Framework.ViewModels.DependentPropertyAttribute("UseSpToner")]
        [Framework.ViewModels.DependentPropertyAttribute("UseSpTonerPreIcon")]
        [Framework.ViewModels.DependentPropertyAttribute("ImpositionTypeUI")]
        [Framework.ViewModels.DependentPropertyAttribute("SpTonerUseMode")]
        public bool IsImpositionSpTonerPatternBackUnitEnabled
        {
            // These are the back-side gates plus the no-imposition check used by the front
            // imposition pattern unit.
            get
            {
                // SP Toner使用フラグ
                if ((Model.OptionKind != JobProperty.Models.PrintOptionKind.BuildJob && Model.OptionKind != JobProperty.Models.PrintOptionKind.MemberJob)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.BuildJob && Model.UseSpTonerPreIcon)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon))
                {
                    // ViewModelの場合は画面に設定されている値を参照する
                    if (!UseSpToner)
                    {
                        // This is the on-screen UseSpToner.
                        return false;
                    }
                }

                // 面付け無し（通常ジョブ）ならグレーアウト
                if (this.ImpositionTypeUI.Equals(((UInt32)JobProperty.Models.ImpositionTypeEnum.None).ToString()))
                {
                    // Same exact-text comparison of ImpositionTypeUI against None as on the front
                    // side. A null value throws here.
                    return false;
                }

                // オーバーレイ使用モードが「Front side only」ならグレーアウト
                if (SpTonerUseMode.Equals(1))
                {
                    // Use mode 1 disables this back-side unit.
                    return false;
                }

                // The model flag applies only after all three gates pass.
                return this.Model.IsImpositionSpTonerPatternBackUnitEnabled;
            }
        }

        /// <summary>
        /// Gets or sets whether to enable SP Toner plate replace(back-side) unit setting.
        /// </summary>
        [Framework.ViewModels.DependentPropertyAttribute("UseSpToner")]
        [Framework.ViewModels.DependentPropertyAttribute("UseSpTonerPreIcon")]
        [Framework.ViewModels.DependentPropertyAttribute("SpTonerUseMode")]
        public bool IsSpTonerPlateReplaceBackUnitEnabled
        {
            // Same back-side gates as the back overlay unit.
            get
            {
                // SP Toner使用フラグ
                if ((Model.OptionKind != JobProperty.Models.PrintOptionKind.BuildJob && Model.OptionKind != JobProperty.Models.PrintOptionKind.MemberJob)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.BuildJob && Model.UseSpTonerPreIcon)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon))
                {
                    // ViewModelの場合は画面に設定されている値を参照する
                    if (!UseSpToner)
                    {
                        // This is the on-screen UseSpToner.
                        return false;
                    }
                }

                // オーバーレイ使用モードが「Front side only」ならグレーアウト
                if (SpTonerUseMode.Equals(1))
                {
                    // Use mode 1 disables the back plate replace unit.
                    return false;
                }

                // The model flag is the last condition.
                return this.Model.IsSpTonerPlateReplaceBackUnitEnabled;
            }
        }

        /// <summary>
        /// Gets or sets whether to enable SP Toner Color replace(back-side) unit setting.
        /// </summary>
        [Framework.ViewModels.DependentPropertyAttribute("UseSpToner")]
        [Framework.ViewModels.DependentPropertyAttribute("UseSpTonerPreIcon")]
        [Framework.ViewModels.DependentPropertyAttribute("SpTonerUseMode")]
        public bool IsSpTonerColorReplaceBackUnitEnabled
        {
            // Same back-side gates as the back overlay unit.
            get
            {
                // SP Toner使用フラグ
                if ((Model.OptionKind != JobProperty.Models.PrintOptionKind.BuildJob && Model.OptionKind != JobProperty.Models.PrintOptionKind.MemberJob)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.BuildJob && Model.UseSpTonerPreIcon)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon))
                {
                    // ViewModelの場合は画面に設定されている値を参照する
                    if (!UseSpToner)
                    {
                        // This is the on-screen UseSpToner.
                        return false;
                    }
                }

                // オーバーレイ使用モードが「Front side only」ならグレーアウト
                if (SpTonerUseMode.Equals(1))
                {
                    // Use mode 1 disables the back color replace unit.
                    return false;
                }

                // The model flag is the last condition.
                return this.Model.IsSpTonerColorReplaceBackUnitEnabled;
            }
        }

        /// <summary>
        /// Gets or sets whether to enable SP Toner specify color(back-side) unit setting.
        /// </summary>
        [Framework.ViewModels.DependentPropertyAttribute("UseSpToner")]
        [Framework.ViewModels.DependentPropertyAttribute("UseSpTonerPreIcon")]
        [Framework.ViewModels.DependentPropertyAttribute("SpTonerUseMode")]
        public bool IsSpTonerSpecifyColorBackUnitEnabled
        {
            // Same back-side gates as the back overlay unit. Unlike the front side, gloss emphasis
            // does not apply here.
            get
            {
                // SP Toner使用フラグ
                if ((Model.OptionKind != JobProperty.Models.PrintOptionKind.BuildJob && Model.OptionKind != JobProperty.Models.PrintOptionKind.MemberJob)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.BuildJob && Model.UseSpTonerPreIcon)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon))
                {
                    // ViewModelの場合は画面に設定されている値を参照する
                    if (!UseSpToner)
                    {
                        // This is the on-screen UseSpToner.
                        return false;
                    }
                }

                // オーバーレイ使用モードが「Front side only」ならグレーアウト
                if (SpTonerUseMode.Equals(1))
                {
                    // Use mode 1 disables the back specify color unit.
                    return false;
                }

                // The model flag is the last condition.
                return this.Model.IsSpTonerSpecifyColorBackUnitEnabled;
            }
        }

        /// <summary>
        /// Gets or sets whether to enable SP Toner density level unit setting.
        /// </summary>
        [Framework.ViewModels.DependentPropertyAttribute("UseSpToner")]
        [Framework.ViewModels.DependentPropertyAttribute("UseSpTonerPreIcon")]
        [Framework.ViewModels.DependentPropertyAttribute("SpTonerUseMode")]
        public bool IsSpTonerDensityLevelBackUnitEnabled
        {
            // Same back-side gates as the back overlay unit.
            get
            {
                // SP Toner使用フラグ
                if ((Model.OptionKind != JobProperty.Models.PrintOptionKind.BuildJob && Model.OptionKind != JobProperty.Models.PrintOptionKind.MemberJob)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.BuildJob && Model.UseSpTonerPreIcon)
                  || (Model.OptionKind == JobProperty.Models.PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon))
                {
                    // ViewModelの場合は画面に設定されている値を参照する
                    if (!UseSpToner)
                    {
                        // This is the on-screen UseSpToner.
                        return false;
                    }
                }

                // オーバーレイ使用モードが「Front side only」ならグレーアウト
                if (SpTonerUseMode.Equals(1))
                {
                    // Use mode 1 disables the back density level unit.
                    return false;
                }

                // The model flag is the last condition.
                return this.Model.IsSpTonerDensityLevelBackUnitEnabled;
            }
        }

        /// <summary>
        /// Gets is RIPのタイプ　PreIcon control enabled.
        /// </summary>
        public bool IsRIPTypePreIconEnabled
        {
            // This and the following pre-icon getters pass the model flag through with no
            // ViewModel override. They list no dependencies, so nothing here ties their refresh to
            // other properties.
            get { return this.Model.IsRIPTypePreIconEnabled; }
        }

        /// <summary>
        /// Gets is 排紙先のタイプ　PreIcon control enabled.
        /// </summary>
        public bool IsDestinationTypePreIconEnabled
        {
            get { return this.Model.IsDestinationTypePreIconEnabled; }
        }

        /// <summary>
        /// Gets is RIP after receiving　PreIcon control enabled.
        /// </summary>
        public bool IsRIPAfterReceivingPreIconEnabled
        {
            get { return this.Model.IsRIPAfterReceivingPreIconEnabled; }
        }

        /// <summary>
        /// Gets is ラスタ種類　PreIcon control enabled.
        /// </summary>
        public bool IsRasterTypePreIconEnabled
        {
            get { return this.Model.IsRasterTypePreIconEnabled; }
        }

        /// <summary>
        /// Gets is RIP完了後印刷　PreIcon control enabled.
        /// </summary>
        public bool IsPrintAfterRipPreIconEnabled
        {
            get { return this.Model.IsPrintAfterRipPreIconEnabled; }
        }

        /// <summary>
        /// Gets is Save RIP data　PreIcon control enabled.
        /// </summary>
        public bool IsSaveRipDataPreIconEnabled
        {
            get { return this.Model.IsSaveRipDataPreIconEnabled; }
        }

        /// <summary>
        /// Gets is Allow job to be deleted　PreIcon control enabled.
        /// </summary>
        public bool IsAllowJobToBeDeletedPreIconEnabled
        {
            get { return this.Model.IsAllowJobToBeDeletedPreIconEnabled; }
        }

        /// <summary>
        /// Gets is Print Email Header　PreIcon control enabled.
        /// </summary>
        public bool IsPrintEmailHeaderPreIconEnabled
        {
            get { return this.Model.IsPrintEmailHeaderPreIconEnabled; }
        }

        /// <summary>
        /// Gets is Use file property　PreIcon control enabled.
        /// </summary>
        [Framework.ViewModels.DependentPropertyAttribute("ImpositionTypeUI")]
        [Framework.ViewModels.DependentPropertyAttribute("MixSizePrint")]
        [Framework.ViewModels.DependentPropertyAttribute("CoverPagePrint")]
        public bool IsUseFilePropertyPreIconEnabled
        {
            // This reads the model's ImpositionTypeUI, MixSizePrint and CoverPagePrint, not the
            // ViewModel's, even though the dependencies are listed by those names.
            get
            {
                // ImpositionTypeUI is parsed as an int here, unlike the string comparison used for
                // the toner units. A null, empty or non-numeric value throws instead of disabling
                // the icon. Any imposition, mixed-size printing, or cover page mode
                // PrintDocPropCopy disables the icon.
                if (int.Parse(this.Model.ImpositionTypeUI) != ((int)JobProperty.Models.ImpositionTypeEnum.None) ||
                    this.Model.MixSizePrint ||
                    this.Model.CoverPagePrint == ((int)JobProperty.Models.CoverPagePrintEnum.PrintDocPropCopy))
                {
                    // Any one of the three conditions is enough to disable the use-file-property
                    // icon.
                    return false;
                }

                // With no imposition, no mixed sizes and no document-property cover copy, the
                // model flag decides.
                return this.Model.IsUseFilePropertyPreIconEnabled;
            }
        }

        /// <summary>
        /// Gets is Auto job start　PreIcon control enabled.
        /// </summary>
        public bool IsAutoJobStartPreIconEnabled
        {
            get { return this.Model.IsAutoJobStartPreIconEnabled; }
        }

        /// <summary>
        /// Gets is Resource set　PreIcon control enabled.
        /// </summary>
        public bool IsResourceSetPreIconEnabled
        {
            get { return this.Model.IsResourceSetPreIconEnabled; }
        }

        /// <summary>
        /// Gets is Secure Print　PreIcon control enabled.
        /// </summary>
        public bool IsSecurePrintPreIconEnabled
        {
            get { return this.Model.IsSecurePrintPreIconEnabled; }
        }

        /// <summary>
        /// Gets is Resource Print　PreIcon control enabled.
        /// </summary>
        public bool IsResourcePasswordPreIconEnabled
        {
            get { return this.Model.IsResourcePasswordPreIconEnabled; }
        }

        /// <summary>
        /// Gets is Notify Job Completion By Email　PreIcon control enabled.
        /// </summary>
        public bool IsNotifyJobCompletionByEmailPreIconEnabled
        {
            get { return this.Model.IsNotifyJobCompletionByEmailPreIconEnabled; }
        }

        /// <summary>
        /// Gets is Require Authentication　PreIcon control enabled.
        /// </summary>
        public bool IsRequireAuthenticationPreIconEnabled
        {
            get { return this.Model.IsRequireAuthenticationPreIconEnabled; }
        }

        /// <summary>
        /// Gets is RGB Warning　PreIcon control enabled.
        /// </summary>
        public bool IsRGBWarningPreIconEnabled
        {
            get { return this.Model.IsRGBWarningPreIconEnabled; }
        }

        /// <summary>
        /// Gets is Spot Color Warning　PreIcon control enabled.
        /// </summary>
        public bool IsSpotColorWarningPreIconEnabled
        {
            get { return this.Model.IsSpotColorWarningPreIconEnabled; }
        }

        /// <summary>
        /// Gets is Compare with ink quantity limit Warning　PreIcon control enabled.
        /// </summary>
        public bool IsInkQuantityWarningPreIconEnabled
        {
            get { return this.Model.IsInkQuantityWarningPreIconEnabled; }
        }

        /// <summary>
        /// Gets is Hairline Warning　PreIcon control enabled.
        /// </summary>
        [Framework.ViewModels.DependentPropertyAttribute("RipMode")]
        public bool IsHairlineWarningPreIconEnabled
        {
            // Only the RIP mode can override the model's hairline warning flag, so RipMode is the
            // sole dependency.
            get
            {
                //RIPタイプがDFEなら非表示
                if (int.Parse(RipMode) == ((int)JobProperty.Models.RIPModeEnum.DFE))
                {
                    // When RipMode parses to the DFE value, the icon is disabled. A non-numeric or
                    // null RipMode throws in int.Parse instead.
                    return false;
                }
                // For any other RIP mode, the model flag decides.
                return this.Model.IsHairlineWarningPreIconEnabled;
            }
        }

        /// <summary>
        /// Gets is Overprint Warning　PreIcon control enabled.
        /// </summary>
        public bool IsOverprintWarningPreIconEnabled
        {
            get { return this.Model.IsOverprintWarningPreIconEnabled; }
        }

        /// <summary>
        /// Gets is Detect QR Code　PreIcon control enabled.
        /// </summary>
        public bool IsDetectQRCodePreIconEnabled
        {
            get { return this.Model.IsDetectQRCodePreIconEnabled; }
        }

        /// <summary>
        /// Gets is Folder　PreIcon control enabled.
        /// </summary>
        public bool IsFolderPreIconEnabled
        {
            get { return this.Model.IsFolderPreIconEnabled; }
        }

        /// <summary>
        /// Gets is Tags　PreIcon control enabled.
        /// </summary>
        public bool IsTagsPreIconEnabled
        {
            get { return this.Model.IsTagsPreIconEnabled; }
        }

        /// <summary>
        /// Gets is Print Cover Page　PreIcon control enabled.
        /// </summary>
        public bool IsPrintCoverPagePreIconEnabled
        {
            get { return this.Model.IsPrintCoverPagePreIconEnabled; }
        }

        /// <summary>
        /// Gets is UserName　PreIcon control enabled.
        /// </summary>
        public bool IsUserNamePreIconEnabled
        {
            get { return this.Model.IsUserNamePreIconEnabled; }
        }

        /// <summary>
        /// Gets is Account　PreIcon control enabled.
        /// </summary>
        public bool IsAccountPreIconEnabled
        {
            get { return this.Model.IsAccountPreIconEnabled; }
        }

        /// <summary>
        /// Gets is Job Comment　PreIcon control enabled.
        /// </summary>
        public bool IsJobCommentPreIconEnabled
        {
            get { return this.Model.IsJobCommentPreIconEnabled; }
        }

        /// <summary>
        /// Gets is AFPDS attachment name　PreIcon control enabled.
        /// </summary>
        public bool IsAfpdsAttachmentNamePreIconEnabled
        {
            get { return this.Model.IsAfpdsAttachmentNamePreIconEnabled; }
        }

        /// <summary>
        /// Gets is More Infomation　PreIcon control enabled.
        /// </summary>
        public bool IsMoreInfoPreIconEnabled
        {
            get { return this.Model.IsMoreInfoPreIconEnabled; }
        }

        /// <summary>
        /// Gets is LCDS resource set name　PreIcon control enabled.
        /// </summary>
        public bool IsLcdsRscSetNamePreIconEnabled
        {
            get { return this.Model.IsLcdsRscSetNamePreIconEnabled; }
        }

        /// <summary>
        /// Gets is LCDS JDL name　PreIcon control enabled.
        /// </summary>
        public bool IsLcdsJdlNamePreIconEnabled
        {
            get { return this.Model.IsLcdsJdlNamePreIconEnabled; }
        }

        /// <summary>
        /// Gets is LCDS JDE name　PreIcon control enabled.
        /// </summary>
        public bool IsLcdsJdeNamePreIconEnabled
        {
            get { return this.Model.IsLcdsJdeNamePreIconEnabled; }
        }

        /// <summary>
        /// Gets is Overwrite PDL feeder cluster　PreIcon control enabled.
        /// </summary>
        public bool IsOverwritePdlFeederClusterPreIconEnabled
        {
            get { return this.Model.IsOverwritePdlFeederClusterPreIconEnabled; }
        }

        /// <summary>
        /// Gets is Feeder cluster　PreIcon control enabled.
        /// </summary>
        public bool IsFeederClusterPreIconEnabled
        {
            get { return this.Model.IsFeederClusterPreIconEnabled; }
        }

        /// <summary>
        /// Gets is Overwrite PDL number of copies　PreIcon control enabled.
        /// </summary>
        public bool IsOverwritePdlNumOfCopiesPreIconEnabled
        {
            get { return this.Model.IsOverwritePdlNumOfCopiesPreIconEnabled; }
        }

        /// <summary>
        /// Gets is Pause By OText　PreIcon control enabled.
        /// </summary>
        public bool IsPauseByOTextPreIconEnabled
        {
            get { return this.Model.IsPauseByOTextPreIconEnabled; }
        }
    }
}
