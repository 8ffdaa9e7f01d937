/*
 * Works out, for each SpToner setting, whether its override-permission flag may be offered, by
 * narrowing the model's flag of the same name with job-wide conditions. Every getter is read-only
 * and runs its checks from top to bottom. It returns false at the first condition that blocks, and
 * otherwise passes the model's flag through unchanged, so the view model can only take permission
 * away, never grant it. The inputs are shared across getters: the front and back color modes,
 * UseSpToner, SpTonerUseMode, the emboss and gloss settings, the imposition type, and the job's
 * OptionKind. OptionKind decides whether the toner and emboss switches are consulted at all.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;
using System;
using System.Windows;

namespace VELDEVAN.JobProperty.ViewModels
{
    /// <summary>
    /// ジョブ プロパティViewModel。
    /// </summary>
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        #region プリフライト上書き許可 プロパティ

        /// <summary>
        /// SpTonerToSpotColor上書き許可フラグを取得します。
        /// </summary>
        /// <value>
        /// True:上書き許可、False:上書き不可
        /// </value>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerToSpotColorPreIconEnabled
        {
            // Both color modes are held as text and parsed on every read, so each must contain
            // integer text; int.Parse throws on null or non-numeric input, and the exception
            // leaves the getter instead of producing false. Example: ColorMode "1" with
            // BackSideColorMode "0" returns false before any later check runs.
            get
            {
                //ColorMode、BackSideColorModeのどちらかがモノクロの時、不可とします。
                if (int.Parse(this.Model.ColorMode) == 0 ||
                    int.Parse(this.Model.BackSideColorMode) == 0)
                {
                    // The color-mode test comes first, so zero on either side blocks this flag
                    // even when UseSpToner is true and the model's own flag is true.
                    return false;
                }

                // Decides whether UseSpToner is consulted. For an OptionKind other than JointJob
                // and MemberJob it always is. For JointJob it is consulted only when
                // Model.UseSpTonerPreIcon is true, and for MemberJob only when that flag is false.
                // Example: a MemberJob with UseSpTonerPreIcon true makes all three terms false, so
                // the UseSpToner test is skipped.
                if ((this.Model.OptionKind != PrintOptionKind.JointJob && this.Model.OptionKind != PrintOptionKind.MemberJob)
                    || (this.Model.OptionKind == PrintOptionKind.JointJob && this.Model.UseSpTonerPreIcon)
                    || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    // Inside the gate, the view model's UseSpToner property decides, not a model
                    // field; false blocks permission regardless of the model's flag.
                    if (this.UseSpToner == false)
                    {
                        return false;
                    }
                }
                // Reached only when both color modes are non-zero and either UseSpToner is true or
                // the gate skipped it. The result is then exactly the model's flag, so a false
                // there still wins.
                return this.Model.IsSpTonerToSpotColorPreIconEnabled;
            }
        }

        /// <summary>
        /// SpTonerSharpness上書き許可フラグを取得します。
        /// </summary>
        /// <value>
        /// True:上書き許可、False:上書き不可
        /// </value>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerSharpnessPreIconEnabled
        {
            // Same option-kind gate as the spot-color flag but with no color-mode test, so a
            // monochrome front or back does not by itself block this flag. Only UseSpToner, when
            // the gate applies, can narrow the model's value.
            get
            {
                // Worked case: OptionKind JointJob with Model.UseSpTonerPreIcon false fails the
                // first term (the kind is JointJob), fails the second (the flag is false) and
                // fails the third (the kind is not MemberJob). The whole condition is false, and
                // UseSpToner is ignored here.
                if ((this.Model.OptionKind != PrintOptionKind.JointJob && this.Model.OptionKind != PrintOptionKind.MemberJob)
                    || (this.Model.OptionKind == PrintOptionKind.JointJob && this.Model.UseSpTonerPreIcon)
                    || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    // With the gate entered, UseSpToner false is the only way this getter returns
                    // something other than the model's flag.
                    if (this.UseSpToner == false)
                    {
                        return false;
                    }
                }
                // Two outcomes are possible overall: false from the UseSpToner test, or the
                // model's IsSpTonerSharpnessPreIconEnabled as it stands.
                return this.Model.IsSpTonerSharpnessPreIconEnabled;
            }
        }

        /// <summary>
        /// SpTonerEdgeDensity上書き許可フラグを取得します。
        /// </summary>
        /// <value>
        /// True:上書き許可、False:上書き不可
        /// </value>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerEdgeDensityPreIconEnabled
        {
            // Same rule as the sharpness flag: only UseSpToner, under the option-kind gate, can
            // turn the model's flag off; color mode, use mode and emboss are not read.
            get
            {
                // Example: an ordinary job (neither JointJob nor MemberJob) always enters the
                // gate, so UseSpToner false gives false whatever the PreIcon flag holds.
                if ((this.Model.OptionKind != PrintOptionKind.JointJob && this.Model.OptionKind != PrintOptionKind.MemberJob)
                    || (this.Model.OptionKind == PrintOptionKind.JointJob && this.Model.UseSpTonerPreIcon)
                    || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    if (this.UseSpToner == false)
                    {
                        return false;
                    }
                }
                // When UseSpToner is true or the gate is skipped, the model's
                // IsSpTonerEdgeDensityPreIconEnabled decides alone.
                return this.Model.IsSpTonerEdgeDensityPreIconEnabled;
            }
        }

        /// <summary>
        /// SpTonerGradationCorrection上書き許可フラグを取得します。
        /// </summary>
        /// <value>
        /// True:上書き許可、False:上書き不可
        /// </value>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerGradationCorrectionPreIconEnabled
        {
            // Follows the sharpness and edge-density rule unchanged: false when the gate applies
            // and UseSpToner is false, otherwise the model's flag.
            get
            {
                // For a JointJob, Model.UseSpTonerPreIcon true brings the UseSpToner test into
                // play; for a MemberJob the same flag has the reverse effect.
                if ((this.Model.OptionKind != PrintOptionKind.JointJob && this.Model.OptionKind != PrintOptionKind.MemberJob)
                    || (this.Model.OptionKind == PrintOptionKind.JointJob && this.Model.UseSpTonerPreIcon)
                    || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    if (this.UseSpToner == false)
                    {
                        return false;
                    }
                }
                // No further narrowing follows the gate, so the model's gradation flag is returned
                // as is.
                return this.Model.IsSpTonerGradationCorrectionPreIconEnabled;
            }
        }

        /// <summary>
        /// SpTonerRgbColorCorrection上書き許可フラグを取得します。
        /// </summary>
        /// <value>
        /// True:上書き許可、False:上書き不可
        /// </value>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerRgbColorCorrectionPreIconEnabled
        {
            // The strictest of the simpler rules. First, monochrome on either side blocks. Then,
            // inside the option-kind gate, UseSpToner false and IsRipModeAppeEnabled false each
            // block on their own.
            get
            {
                //ColorMode、BackSideColorModeのどちらかがモノクロの時、不可とします。
                if (int.Parse(this.Model.ColorMode) == 0 ||
                    int.Parse(this.Model.BackSideColorMode) == 0)
                {
                    return false;
                }

                if ((this.Model.OptionKind != PrintOptionKind.JointJob && this.Model.OptionKind != PrintOptionKind.MemberJob)
                    || (this.Model.OptionKind == PrintOptionKind.JointJob && this.Model.UseSpTonerPreIcon)
                    || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    if (this.UseSpToner == false)
                    {
                        return false;
                    }
                    // IsRipModeAppeEnabled is tested only inside the gate. A JointJob with
                    // Model.UseSpTonerPreIcon false, or a MemberJob with it true, therefore skips
                    // both this test and the UseSpToner test. Example: an ordinary job with
                    // UseSpToner true and IsRipModeAppeEnabled false gives false.
                    if (this.IsRipModeAppeEnabled == false)
                    {
                        return false;
                    }
                }
                // Reached only with both color modes non-zero and the gate either skipped or fully
                // passed; the model's RGB color correction flag then decides.
                return this.Model.IsSpTonerRgbColorCorrectionPreIconEnabled;
            }
        }

        /// <summary>
        /// SpTonerFmScreen上書き許可フラグを取得します。
        /// </summary>
        /// <value>
        /// True:上書き許可、False:上書き不可
        /// </value>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerFmScreenPreIconEnabled
        {
            // Same rule as the sharpness flag: no color-mode test, and only the UseSpToner gate
            // stands between the caller and the model's flag.
            get
            {
                if ((this.Model.OptionKind != PrintOptionKind.JointJob && this.Model.OptionKind != PrintOptionKind.MemberJob)
                    || (this.Model.OptionKind == PrintOptionKind.JointJob && this.Model.UseSpTonerPreIcon)
                    || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    // Example: a MemberJob with Model.UseSpTonerPreIcon false enters the gate, so
                    // UseSpToner false returns false here.
                    if (this.UseSpToner == false)
                    {
                        return false;
                    }
                }
                // Otherwise the model's FM screen flag passes through unchanged.
                return this.Model.IsSpTonerFmScreenPreIconEnabled;
            }
        }

        /// <summary>
        /// SpTonerOverlay上書き許可フラグを取得します。
        /// </summary>
        /// <value>
        /// True:上書き許可、False:上書き不可
        /// </value>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(SpTonerEmboss))]
        [DependentProperty(nameof(SpTonerEmbossPreIcon))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerOverlayFrontPreIconEnabled
        {
            // Adds two conditions after the UseSpToner gate. SpTonerUseMode equal to 2u blocks.
            // SpTonerEmboss true also blocks, under a second gate of the same shape driven by
            // Model.SpTonerEmbossPreIcon.
            get
            {
                // The toner gate must come first; a false from UseSpToner ends the getter before
                // the use-mode and emboss tests are read.
                if ((this.Model.OptionKind != PrintOptionKind.JointJob && this.Model.OptionKind != PrintOptionKind.MemberJob)
                    || (this.Model.OptionKind == PrintOptionKind.JointJob && this.Model.UseSpTonerPreIcon)
                    || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    if (this.UseSpToner == false)
                    {
                        return false;
                    }
                }
                // This test sits under no option-kind gate, so a use mode equal to 2u blocks for
                // every job kind.
                if (this.SpTonerUseMode.Equals(2u))
                {
                    return false;
                }
                // The emboss gate mirrors the toner gate but keys on Model.SpTonerEmbossPreIcon.
                // Ordinary jobs always consult SpTonerEmboss; a JointJob consults it only when
                // that flag is true, and a MemberJob only when it is false.
                if ((this.Model.OptionKind != PrintOptionKind.JointJob && this.Model.OptionKind != PrintOptionKind.MemberJob)
                    || (this.Model.OptionKind == PrintOptionKind.JointJob && this.Model.SpTonerEmbossPreIcon)
                    || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.SpTonerEmbossPreIcon))
                {
                    // Example: an ordinary job with UseSpToner true, any use mode other than 2u
                    // and SpTonerEmboss true returns false here. With SpTonerEmboss false, it
                    // falls through to the model flag.
                    if (this.SpTonerEmboss == true)
                    {
                        return false;
                    }
                }
                // The model's overlay flag is returned only after all three checks allow it.
                return this.Model.IsSpTonerOverlayFrontPreIconEnabled;
            }
        }

        /// <summary>
        /// SpTonerPattern上書き許可フラグを取得します。
        /// </summary>
        /// <value>
        /// True:上書き許可、False:上書き不可
        /// </value>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(SpTonerEmboss))]
        [DependentProperty(nameof(SpTonerEmbossPreIcon))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerPatternFrontPreIconEnabled
        {
            // Uses the same chain as the front overlay flag: the UseSpToner gate, then use mode
            // 2u, then the emboss gate, each able to return false.
            get
            {
                if ((this.Model.OptionKind != PrintOptionKind.JointJob && this.Model.OptionKind != PrintOptionKind.MemberJob)
                    || (this.Model.OptionKind == PrintOptionKind.JointJob && this.Model.UseSpTonerPreIcon)
                    || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    if (this.UseSpToner == false)
                    {
                        return false;
                    }
                }
                // Ungated: use mode 2u blocks this flag for JointJob, MemberJob and every other
                // kind alike.
                if (this.SpTonerUseMode.Equals(2u))
                {
                    return false;
                }
                // Example: a JointJob with Model.SpTonerEmbossPreIcon false skips this gate, so
                // SpTonerEmboss true does not block the pattern flag for that job.
                if ((this.Model.OptionKind != PrintOptionKind.JointJob && this.Model.OptionKind != PrintOptionKind.MemberJob)
                    || (this.Model.OptionKind == PrintOptionKind.JointJob && this.Model.SpTonerEmbossPreIcon)
                    || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.SpTonerEmbossPreIcon))
                {
                    if (this.SpTonerEmboss == true)
                    {
                        return false;
                    }
                }
                // The model's pattern flag decides once no earlier step returned false.
                return this.Model.IsSpTonerPatternFrontPreIconEnabled;
            }
        }
        /// <summary>
        /// ImpositionSpTonerPattern上書き許可フラグを取得します。
        /// </summary>
        /// <value>
        /// True:上書き許可、False:上書き不可
        /// </value>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(ImpositionTypeUI))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(SpTonerEmboss))]
        [DependentProperty(nameof(SpTonerEmbossPreIcon))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsImpositionSpTonerPatternFrontPreIconEnabled
        {
            // Same chain as the front pattern flag, with an imposition test inserted after the
            // UseSpToner gate and before the use-mode test.
            get
            {
                if ((this.Model.OptionKind != PrintOptionKind.JointJob && this.Model.OptionKind != PrintOptionKind.MemberJob)
                    || (this.Model.OptionKind == PrintOptionKind.JointJob && this.Model.UseSpTonerPreIcon)
                    || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    if (this.UseSpToner == false)
                    {
                        return false;
                    }
                }
                // ImpositionTypeUI is compared with the text produced by 0u.ToString(), which is
                // "0". This test has no option-kind gate, so that value blocks every job kind.
                if (this.ImpositionTypeUI.Equals(0u.ToString()))
                {
                    return false;
                }
                // Reached only when the imposition type is not "0"; from here the checks match the
                // front pattern flag.
                if (this.SpTonerUseMode.Equals(2u))
                {
                    return false;
                }
                if ((this.Model.OptionKind != PrintOptionKind.JointJob && this.Model.OptionKind != PrintOptionKind.MemberJob)
                    || (this.Model.OptionKind == PrintOptionKind.JointJob && this.Model.SpTonerEmbossPreIcon)
                    || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.SpTonerEmbossPreIcon))
                {
                    if (this.SpTonerEmboss == true)
                    {
                        return false;
                    }
                }
                // The model's imposition pattern flag is returned after all four checks allow it.
                return this.Model.IsImpositionSpTonerPatternFrontPreIconEnabled;
            }
        }

        /// <summary>
        /// SpTonerPlateReplace上書き許可フラグを取得します。
        /// </summary>
        /// <value>
        /// True:上書き許可、False:上書き不可
        /// </value>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(SpTonerEmboss))]
        [DependentProperty(nameof(SpTonerEmbossPreIcon))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerPlateReplaceFrontPreIconEnabled
        {
            // Combines every front check used in this region except imposition, RIP mode and
            // gloss: monochrome on either side, the UseSpToner gate, use mode 2u, then the emboss
            // gate. The first that blocks returns false.
            get
            {
                //ColorMode、BackSideColorModeのどちらかがモノクロの時、不可とします。
                if (int.Parse(this.Model.ColorMode) == 0 ||
                    int.Parse(this.Model.BackSideColorMode) == 0)
                {
                    return false;
                }

                if ((this.Model.OptionKind != PrintOptionKind.JointJob && this.Model.OptionKind != PrintOptionKind.MemberJob)
                    || (this.Model.OptionKind == PrintOptionKind.JointJob && this.Model.UseSpTonerPreIcon)
                    || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    if (this.UseSpToner == false)
                    {
                        return false;
                    }
                }
                // Because the color-mode test ran first, this use-mode test is only reached for
                // jobs with non-zero color modes on both sides.
                if (this.SpTonerUseMode.Equals(2u))
                {
                    return false;
                }
                if ((this.Model.OptionKind != PrintOptionKind.JointJob && this.Model.OptionKind != PrintOptionKind.MemberJob)
                    || (this.Model.OptionKind == PrintOptionKind.JointJob && this.Model.SpTonerEmbossPreIcon)
                    || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.SpTonerEmbossPreIcon))
                {
                    if (this.SpTonerEmboss == true)
                    {
                        return false;
                    }
                }
                // Example: ColorMode "1", BackSideColorMode "1", UseSpToner true, use mode other
                // than 2u and SpTonerEmboss false yields the model's plate-replace flag.
                return this.Model.IsSpTonerPlateReplaceFrontPreIconEnabled;
            }
        }

        /// <summary>
        /// SpTonerColorReplace上書き許可フラグを取得します。
        /// </summary>
        /// <value>
        /// True:上書き許可、False:上書き不可
        /// </value>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(SpTonerEmboss))]
        [DependentProperty(nameof(SpTonerEmbossPreIcon))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerColorReplaceFrontPreIconEnabled
        {
            // Same chain as the front overlay flag with no color-mode test: the UseSpToner gate,
            // use mode 2u, and SpTonerEmboss under the emboss gate.
            get
            {
                if ((this.Model.OptionKind != PrintOptionKind.JointJob && this.Model.OptionKind != PrintOptionKind.MemberJob)
                    || (this.Model.OptionKind == PrintOptionKind.JointJob && this.Model.UseSpTonerPreIcon)
                    || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    if (this.UseSpToner == false)
                    {
                        return false;
                    }
                }
                // Use mode 2u blocks here regardless of OptionKind or either PreIcon flag.
                if (this.SpTonerUseMode.Equals(2u))
                {
                    return false;
                }
                // Example: a MemberJob with Model.SpTonerEmbossPreIcon true skips this gate, so
                // SpTonerEmboss is not read for it.
                if ((this.Model.OptionKind != PrintOptionKind.JointJob && this.Model.OptionKind != PrintOptionKind.MemberJob)
                    || (this.Model.OptionKind == PrintOptionKind.JointJob && this.Model.SpTonerEmbossPreIcon)
                    || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.SpTonerEmbossPreIcon))
                {
                    if (this.SpTonerEmboss == true)
                    {
                        return false;
                    }
                }
                // The model's color-replace flag decides when nothing above returned false.
                return this.Model.IsSpTonerColorReplaceFrontPreIconEnabled;
            }
        }

        /// <summary>
        /// SpTonerSpecifyColor上書き許可フラグを取得します。
        /// </summary>
        /// <value>
        /// True:上書き許可、False:上書き不可
        /// </value>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(SpTonerEmboss))]
        [DependentProperty(nameof(SpTonerGlossEmphasis))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerSpecifyColorFrontPreIconEnabled
        {
            // Differs from its neighbours: there is no emboss gate. Instead, gloss emphasis
            // without emboss blocks for every job kind, alongside the ungated use-mode test.
            get
            {
                if ((this.Model.OptionKind != PrintOptionKind.JointJob && this.Model.OptionKind != PrintOptionKind.MemberJob)
                    || (this.Model.OptionKind == PrintOptionKind.JointJob && this.Model.UseSpTonerPreIcon)
                    || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    // As in the other getters, UseSpToner false blocks only when the option-kind
                    // gate applies.
                    if (this.UseSpToner == false)
                    {
                        return false;
                    }
                }
                // Example: with a use mode other than 2u, SpTonerGlossEmphasis true and
                // SpTonerEmboss false give false. With SpTonerEmboss true, the same settings fall
                // through to the model flag. Emboss lifts a block here, whereas in the
                // emboss-gated getters it imposes one.
                if (this.SpTonerUseMode.Equals(2u) || (this.SpTonerGlossEmphasis == true && this.SpTonerEmboss == false))
                {
                    return false;
                }
                // Reached when the use mode is not 2u and gloss emphasis is either off or paired
                // with emboss.
                return this.Model.IsSpTonerSpecifyColorFrontPreIconEnabled;
            }
        }

        /// <summary>
        /// SpTonerPageRangeMode上書き許可フラグを取得します。
        /// </summary>
        /// <value>
        /// True:上書き許可、False:上書き不可
        /// </value>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerPageRangeModeFrontPreIconEnabled
        {
            // Only the UseSpToner gate and the ungated use-mode test apply; emboss, gloss,
            // imposition and color mode do not affect this flag.
            get
            {
                if ((this.Model.OptionKind != PrintOptionKind.JointJob && this.Model.OptionKind != PrintOptionKind.MemberJob)
                    || (this.Model.OptionKind == PrintOptionKind.JointJob && this.Model.UseSpTonerPreIcon)
                    || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    if (this.UseSpToner == false)
                    {
                        return false;
                    }
                }
                // Example: an ordinary job with UseSpToner true and SpTonerUseMode 2u returns
                // false here, even if the model allows the page-range flag.
                if (this.SpTonerUseMode.Equals(2u))
                {
                    return false;
                }
                // Otherwise the model's page-range flag is returned unchanged.
                return this.Model.IsSpTonerPageRangeModeFrontPreIconEnabled;
            }
        }

        /// <summary>
        /// SpTonerCalibrationType上書き許可フラグを取得します。
        /// </summary>
        /// <value>
        /// True:上書き許可、False:上書き不可
        /// </value>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerCalibrationTypeFrontPreIconEnabled
        {
            // Same two checks as the page-range flag, in the same order: the UseSpToner gate, then
            // use mode 2u.
            get
            {
                if ((this.Model.OptionKind != PrintOptionKind.JointJob && this.Model.OptionKind != PrintOptionKind.MemberJob)
                    || (this.Model.OptionKind == PrintOptionKind.JointJob && this.Model.UseSpTonerPreIcon)
                    || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    if (this.UseSpToner == false)
                    {
                        return false;
                    }
                }
                // Ungated, so use mode 2u blocks the calibration flag for every OptionKind.
                if (this.SpTonerUseMode.Equals(2u))
                {
                    return false;
                }
                // The model's calibration flag decides once both checks allow it.
                return this.Model.IsSpTonerCalibrationTypeFrontPreIconEnabled;
            }
        }

        /// <summary>
        /// SpTonerPinkForMagenta上書き許可フラグを取得します。
        /// </summary>
        /// <value>
        /// True:上書き許可、False:上書き不可
        /// </value>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(SpTonerEmboss))]
        [DependentProperty(nameof(SpTonerEmbossPreIcon))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerPinkForMagentaFrontPreIconEnabled
        {
            // Uses the same four-step chain as the plate-replace flag: color modes, the UseSpToner
            // gate, use mode 2u, then the emboss gate.
            get
            {
                //ColorMode、BackSideColorModeのどちらかがモノクロの時、不可とします。
                if (int.Parse(this.Model.ColorMode) == 0 ||
                    int.Parse(this.Model.BackSideColorMode) == 0)
                {
                    return false;
                }

                // Only reached when both color modes are non-zero; from here the checks match the
                // front overlay flag.
                if ((this.Model.OptionKind != PrintOptionKind.JointJob && this.Model.OptionKind != PrintOptionKind.MemberJob)
                    || (this.Model.OptionKind == PrintOptionKind.JointJob && this.Model.UseSpTonerPreIcon)
                    || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    if (this.UseSpToner == false)
                    {
                        return false;
                    }
                }
                if (this.SpTonerUseMode.Equals(2u))
                {
                    return false;
                }
                // Example: an ordinary job always enters this gate, so SpTonerEmboss true blocks
                // whatever Model.SpTonerEmbossPreIcon holds.
                if ((this.Model.OptionKind != PrintOptionKind.JointJob && this.Model.OptionKind != PrintOptionKind.MemberJob)
                    || (this.Model.OptionKind == PrintOptionKind.JointJob && this.Model.SpTonerEmbossPreIcon)
                    || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.SpTonerEmbossPreIcon))
                {
                    if (this.SpTonerEmboss == true)
                    {
                        return false;
                    }
                }
                // The model's pink-for-magenta flag is returned only after all four steps allow
                // it.
                return this.Model.IsSpTonerPinkForMagentaFrontPreIconEnabled;
            }
        }

        /// <summary>
        /// SpTonerDensityLevel上書き許可フラグを取得します。
        /// </summary>
        /// <value>
        /// True:上書き許可、False:上書き不可
        /// </value>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(SpTonerEmboss))]
        [DependentProperty(nameof(SpTonerEmbossPreIcon))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerDensityLevelFrontPreIconEnabled
        {
            // Same chain as the front overlay flag, with no color-mode test: the UseSpToner gate,
            // use mode 2u, then SpTonerEmboss under the emboss gate.
            get
            {
                if ((this.Model.OptionKind != PrintOptionKind.JointJob && this.Model.OptionKind != PrintOptionKind.MemberJob)
                    || (this.Model.OptionKind == PrintOptionKind.JointJob && this.Model.UseSpTonerPreIcon)
                    || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    if (this.UseSpToner == false)
                    {
                        return false;
                    }
                }
                // The use-mode test runs after the toner gate, so for a blocked UseSpToner the use
                // mode is never read.
                if (this.SpTonerUseMode.Equals(2u))
                {
                    return false;
                }
                // A JointJob consults SpTonerEmboss only with Model.SpTonerEmbossPreIcon true, and
                // a MemberJob only with it false.
                if ((this.Model.OptionKind != PrintOptionKind.JointJob && this.Model.OptionKind != PrintOptionKind.MemberJob)
                    || (this.Model.OptionKind == PrintOptionKind.JointJob && this.Model.SpTonerEmbossPreIcon)
                    || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.SpTonerEmbossPreIcon))
                {
                    if (this.SpTonerEmboss == true)
                    {
                        return false;
                    }
                }
                // The model's density-level flag decides when no check above returned false.
                return this.Model.IsSpTonerDensityLevelFrontPreIconEnabled;
            }
        }

        /// <summary>
        /// SpTonerInvertDensity上書き許可フラグを取得します。
        /// </summary>
        /// <value>
        /// True:上書き許可、False:上書き不可
        /// </value>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(SpTonerEmboss))]
        [DependentProperty(nameof(SpTonerEmbossPreIcon))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerInvertDensityFrontPreIconEnabled
        {
            // Same chain as the density-level flag: the UseSpToner gate, use mode 2u, then the
            // emboss gate.
            get
            {
                if ((this.Model.OptionKind != PrintOptionKind.JointJob && this.Model.OptionKind != PrintOptionKind.MemberJob)
                    || (this.Model.OptionKind == PrintOptionKind.JointJob && this.Model.UseSpTonerPreIcon)
                    || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    if (this.UseSpToner == false)
                    {
                        return false;
                    }
                }
                // Example: a MemberJob with Model.UseSpTonerPreIcon true skips the toner gate, but
                // use mode 2u still returns false here.
                if (this.SpTonerUseMode.Equals(2u))
                {
                    return false;
                }
                if ((this.Model.OptionKind != PrintOptionKind.JointJob && this.Model.OptionKind != PrintOptionKind.MemberJob)
                    || (this.Model.OptionKind == PrintOptionKind.JointJob && this.Model.SpTonerEmbossPreIcon)
                    || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.SpTonerEmbossPreIcon))
                {
                    // SpTonerEmboss true blocks only inside the emboss gate; an ordinary job with
                    // emboss on always gets false.
                    if (this.SpTonerEmboss == true)
                    {
                        return false;
                    }
                }
                // Otherwise the model's invert-density flag is returned unchanged.
                return this.Model.IsSpTonerInvertDensityFrontPreIconEnabled;
            }
        }

        /// <summary>
        /// SpTonerCmykOverlapMode上書き許可フラグを取得します。
        /// </summary>
        /// <value>
        /// True:上書き許可、False:上書き不可
        /// </value>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerCmykOverlapModeFrontPreIconEnabled
        {
            // Like its siblings, this property is re-evaluated when UseSpToner, UseSpTonerPreIcon
            // or SpTonerUseMode change; the rules are those of the page-range and calibration
            // switches.
            get
            {
                // Example: a JointJob with Model.UseSpTonerPreIcon true enters this gate, so
                // UseSpToner false returns false.
                if ((this.Model.OptionKind != PrintOptionKind.JointJob && this.Model.OptionKind != PrintOptionKind.MemberJob)
                    || (this.Model.OptionKind == PrintOptionKind.JointJob && this.Model.UseSpTonerPreIcon)
                    || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    if (this.UseSpToner == false)
                    {
                        return false;
                    }
                }
                // Use mode 2u blocks for every job kind; emboss and gloss are not read by this
                // getter.
                if (this.SpTonerUseMode.Equals(2u))
                {
                    return false;
                }
                // The model's CMYK overlap flag decides once both checks allow it.
                return this.Model.IsSpTonerCmykOverlapModeFrontPreIconEnabled;
            }
        }

        /// <summary>
        /// SpTonerOverlayBack上書き許可フラグを取得します。
        /// </summary>
        /// <value>
        /// True:上書き許可、False:上書き不可
        /// </value>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerOverlayBackPreIconEnabled
        {
            // The only property here that blocks on SpTonerUseMode 1u rather than 2u, so a use
            // mode of 2u does not block it. Emboss, gloss and color mode are not read.
            get
            {
                if ((this.Model.OptionKind != PrintOptionKind.JointJob && this.Model.OptionKind != PrintOptionKind.MemberJob)
                    || (this.Model.OptionKind == PrintOptionKind.JointJob && this.Model.UseSpTonerPreIcon)
                    || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    // Same option-kind gate as the front flags; UseSpToner false blocks only when
                    // the gate applies.
                    if (this.UseSpToner == false)
                    {
                        return false;
                    }
                }
                // Example: with UseSpToner true, use mode 1u gives false, while use mode 2u falls
                // through to the model's back overlay flag.
                if (this.SpTonerUseMode.Equals(1u))
                {
                    return false;
                }
                // The model's IsSpTonerOverlayBackPreIconEnabled is returned as is once the use
                // mode is not 1u.
                return this.Model.IsSpTonerOverlayBackPreIconEnabled;
            }
        }

        #endregion

    }
}
