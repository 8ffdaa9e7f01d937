/*
 * Decides, for each special-toner setting in the job property dialog, whether its PreIcon entry is
 * enabled, through read-only bool properties on the JobPropsViewModel partial class. Every getter
 * runs a chain of vetoes against the view model's current settings. If no veto fires, the getter
 * returns the model's matching IsXxxPreIconEnabled flag, so the model can still disable an entry
 * but can never enable one that the chain rejected. All getters start with a UseSpToner check,
 * which OptionKind and Model.UseSpTonerPreIcon can switch off. Later vetoes depend on
 * SpTonerUseMode, ImpositionTypeUI, SpTonerEmboss and SpTonerGlossEmphasis, and the
 * DependentProperty attributes name the settings that feed each getter.
 */
using System;
using TalviTec.PPSP.Component.Framework.Common;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printing;
using TalviTec.PPSP.Framework.Printing.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.Diagnostics;
using TalviTec.PPSP.Services.Printing.PrintTicket.PrintConstrains;
using TalviTec.PPSP.Services.Printing.PrintTicket.PrintFeatures;
using TalviTec.PPSP.Services.Printing.PrintTicket.PrintParameters;
using TalviTec.PPSP.Services.Printing.PrintTicket.PrintParameters.AdjustFinishingPosition;
using TalviTec.PPSP.Services.Printing.PrintTicket.PrintParameters.BackCoverPrint;
using TalviTec.PPSP.Services.Printing.PrintTicket.PrintParameters.Finishing;
using TalviTec.PPSP.Services.Printing.PrintTicket.PrintParameters.FrontCoverPrint;
using TalviTec.PPSP.Services.Printing.PrintTicket.PrintParameters.HolePunch;
using TalviTec.PPSP.Services.Printing.PrintTicket.PrintParameters.ImprintStamp;
using TalviTec.PPSP.Services.Printing.PrintTicket.PrintParameters.Pamphlet;
using TalviTec.PPSP.Services.Printing.PrintTicket.PrintParameters.PaperSettings;
using TalviTec.PPSP.Services.Printing.PrintTicket.PrintParameters.ProgramInserter;
using TalviTec.PPSP.Services.Printing.PrintTicket.PrintParameters.Saddle;
using TalviTec.PPSP.JobProperty.Common;
using TalviTec.PPSP.JobProperty.Models;
using EnumHolePunch = TalviTec.PPSP.JobProperty.Common.EnumHolePunch;
using EnumValue = TalviTec.PPSP.JobProperty.Common.EnumValue;
using HolePunchItemStatus = TalviTec.PPSP.JobProperty.Common.HolePunchItemStatus;
using TalviTec.PPSP.Services.Printing.PrintTicket;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        #region Properties

        #region PreIcon

        #region SpTonerReverse

        /// <summary>
        /// The Reverse entry has only the shared UseSpToner veto before the model flag.
        /// SpTonerUseMode and the emboss settings never affect it, unlike the Front and Back
        /// entries further down.
        /// </summary>
        [DependentProperty("UseSpToner")]
        [DependentProperty("UseSpTonerPreIcon")]
        public bool IsSpTonerReversePreIconEnabled
        {
            get
            {
                // The UseSpToner check applies to any OptionKind other than BuildJob and
                // MemberJob. For BuildJob it applies only when Model.UseSpTonerPreIcon is true,
                // and for MemberJob only when that flag is false. Example: a MemberJob with
                // UseSpTonerPreIcon true skips the check, so the entry can stay enabled while
                // UseSpToner is false. A BuildJob with the same flags and UseSpToner false returns
                // false.
                if ((this.Model.OptionKind != PrintOptionKind.BuildJob && this.Model.OptionKind != PrintOptionKind.MemberJob) || (this.Model.OptionKind == PrintOptionKind.BuildJob && this.Model.UseSpTonerPreIcon) || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    // A false here is final, because nothing later in the getter can re-enable the
                    // entry.
                    if (!this.UseSpToner) return false;
                }
                // This line is reached when the gate was skipped or UseSpToner is true. The model
                // flag then decides alone, so a false there disables the entry even with special
                // toner on.
                return this.Model.IsSpTonerReversePreIconEnabled;
            }
        }

        #endregion SpTonerReverse

        #region SpTonerSpotGloss

        /// <summary>
        /// The Emboss entry, kept in the SpTonerSpotGloss region, adds a SpTonerUseMode veto to the
        /// shared UseSpToner gate. It has no SpTonerEmboss veto of its own.
        /// </summary>
        [DependentProperty("UseSpToner")]
        [DependentProperty("UseSpTonerPreIcon")]
        [DependentProperty("SpTonerUseMode")]
        public bool IsSpTonerEmbossPreIconEnabled
        {
            get
            {
                // This is the same OptionKind and UseSpTonerPreIcon gate that every getter in the
                // class repeats. A change to its rule has to be made in each copy to keep the
                // entries consistent.
                if ((this.Model.OptionKind != PrintOptionKind.BuildJob && this.Model.OptionKind != PrintOptionKind.MemberJob) || (this.Model.OptionKind == PrintOptionKind.BuildJob && this.Model.UseSpTonerPreIcon) || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    if (!this.UseSpToner) return false;
                }

                // SpTonerUseMode equal to 2 disables this entry for every OptionKind, because this
                // check sits outside the gate. The same value disables the Emboss, GlossEmphasis
                // and every Front entry, while the value 1 disables the Back entries instead.
                if (this.SpTonerUseMode.Equals(2))
                {
                    return false;
                }

                // The model flag is read only after both vetoes pass.
                return this.Model.IsSpTonerEmbossPreIconEnabled;
            }
        }

        #endregion SpTonerSpotGloss

        #region SpTonerGlossEmphasis
        /// <summary>
        /// Gloss emphasis has three vetoes, checked in order: the shared UseSpToner gate,
        /// SpTonerUseMode 2, and an active SpTonerEmboss. The first one that fires returns false.
        /// </summary>
        [DependentProperty("UseSpToner")]
        [DependentProperty("UseSpTonerPreIcon")]
        [DependentProperty("SpTonerUseMode")]
        [DependentProperty("SpTonerEmboss")]
        [DependentProperty("SpTonerEmbossPreIcon")]
        public bool IsSpTonerGlossEmphasisPreIconEnabled
        {
            get
            {
                // This is the shared UseSpToner gate, with the same OptionKind and
                // Model.UseSpTonerPreIcon conditions as the first getter.
                if ((this.Model.OptionKind != PrintOptionKind.BuildJob && this.Model.OptionKind != PrintOptionKind.MemberJob) || (this.Model.OptionKind == PrintOptionKind.BuildJob && this.Model.UseSpTonerPreIcon) || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    if (!this.UseSpToner) return false;
                }

                // Mode 2 is tested before the emboss gate, so this entry is off in that mode
                // whatever the emboss settings are.
                if (this.SpTonerUseMode.Equals(2))
                {
                    return false;
                }

                // This second gate has the same shape as the first, but it is keyed on
                // Model.SpTonerEmbossPreIcon. For BuildJob the emboss veto applies only when that
                // flag is true, for MemberJob only when it is false, and for any other kind
                // always.
                if ((this.Model.OptionKind != PrintOptionKind.BuildJob && this.Model.OptionKind != PrintOptionKind.MemberJob) || (this.Model.OptionKind == PrintOptionKind.BuildJob && this.Model.SpTonerEmbossPreIcon) || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.SpTonerEmbossPreIcon))
                {
                    // The sense is the reverse of the UseSpToner check: here an active
                    // SpTonerEmboss disables the entry. Example: an ordinary job with UseSpToner
                    // true, SpTonerUseMode other than 2 and SpTonerEmboss true returns false. A
                    // MemberJob with Model.SpTonerEmbossPreIcon true skips this veto and falls
                    // through to the model flag.
                    if (this.SpTonerEmboss) return false;
                }

                // The model flag is reached only after all three vetoes pass.
                return this.Model.IsSpTonerGlossEmphasisPreIconEnabled;
            }
        }

        #endregion SpTonerGlossEmphasis

        #region SpTonerToSpotColor

        /// <summary>
        /// ToSpotColor has only the shared UseSpToner gate, like Reverse, so SpTonerUseMode never
        /// disables it.
        /// </summary>
        [DependentProperty("UseSpToner")]
        [DependentProperty("UseSpTonerPreIcon")]
        public bool IsSpTonerToSpotColorPreIconEnabled
        {
            get
            {
                // The shared gate: for a BuildJob with Model.UseSpTonerPreIcon false, this check
                // is skipped entirely.
                if ((this.Model.OptionKind != PrintOptionKind.BuildJob && this.Model.OptionKind != PrintOptionKind.MemberJob) || (this.Model.OptionKind == PrintOptionKind.BuildJob && this.Model.UseSpTonerPreIcon) || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    if (!this.UseSpToner) return false;
                }

                // The model flag is the only remaining condition once the gate passes or is
                // skipped.
                return this.Model.IsSpTonerToSpotColorPreIconEnabled;
            }
        }

        #endregion SpTonerToSpotColor

        #region SpTonerSharpness

        /// <summary>
        /// Sharpness follows the single-gate pattern: the UseSpToner check, then the model flag.
        /// </summary>
        [DependentProperty("UseSpToner")]
        [DependentProperty("UseSpTonerPreIcon")]
        public bool IsSpTonerSharpnessPreIconEnabled
        {
            get
            {
                // The shared gate: a MemberJob with Model.UseSpTonerPreIcon true bypasses the
                // UseSpToner check here.
                if ((this.Model.OptionKind != PrintOptionKind.BuildJob && this.Model.OptionKind != PrintOptionKind.MemberJob) || (this.Model.OptionKind == PrintOptionKind.BuildJob && this.Model.UseSpTonerPreIcon) || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    if (!this.UseSpToner) return false;
                }

                return this.Model.IsSpTonerSharpnessPreIconEnabled;
            }
        }

        #endregion SpTonerSharpness

        #region SpTonerEdgeDensity

        /// <summary>
        /// EdgeDensity uses only the shared UseSpToner gate before the model flag.
        /// </summary>
        [DependentProperty("UseSpToner")]
        [DependentProperty("UseSpTonerPreIcon")]
        public bool IsSpTonerEdgeDensityPreIconEnabled
        {
            get
            {
                if ((this.Model.OptionKind != PrintOptionKind.BuildJob && this.Model.OptionKind != PrintOptionKind.MemberJob) || (this.Model.OptionKind == PrintOptionKind.BuildJob && this.Model.UseSpTonerPreIcon) || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    if (!this.UseSpToner) return false;
                }

                // An ordinary job with UseSpToner true ends here, and the result is whatever the
                // model reports.
                return this.Model.IsSpTonerEdgeDensityPreIconEnabled;
            }
        }

        #endregion SpTonerEdgeDensity

        #region SpTonerGradationCorrection

        /// <summary>
        /// GradationCorrection follows the same single-gate pattern as Sharpness and EdgeDensity.
        /// </summary>
        [DependentProperty("UseSpToner")]
        [DependentProperty("UseSpTonerPreIcon")]
        public bool IsSpTonerGradationCorrectionPreIconEnabled
        {
            get
            {
                if ((this.Model.OptionKind != PrintOptionKind.BuildJob && this.Model.OptionKind != PrintOptionKind.MemberJob) || (this.Model.OptionKind == PrintOptionKind.BuildJob && this.Model.UseSpTonerPreIcon) || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    if (!this.UseSpToner) return false;
                }

                // This line is reached with UseSpToner false only for the BuildJob and MemberJob
                // cases that skip the gate.
                return this.Model.IsSpTonerGradationCorrectionPreIconEnabled;
            }
        }

        #endregion SpTonerGradationCorrection

        #region SpTonerOverlayFront

        /// <summary>
        /// Overlay Front has the three-stage chain of the gloss emphasis entry: the UseSpToner
        /// gate, SpTonerUseMode 2, then the emboss gate.
        /// </summary>
        [DependentProperty("UseSpToner")]
        [DependentProperty("UseSpTonerPreIcon")]
        [DependentProperty("SpTonerUseMode")]
        [DependentProperty("SpTonerEmboss")]
        [DependentProperty("SpTonerEmbossPreIcon")]
        public bool IsSpTonerOverlayFrontPreIconEnabled
        {
            get
            {
                if ((this.Model.OptionKind != PrintOptionKind.BuildJob && this.Model.OptionKind != PrintOptionKind.MemberJob) || (this.Model.OptionKind == PrintOptionKind.BuildJob && this.Model.UseSpTonerPreIcon) || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    if (!this.UseSpToner) return false;
                }

                // As with every Front entry, SpTonerUseMode 2 disables it, and the value 1 leaves
                // it to the later checks.
                if (this.SpTonerUseMode.Equals(2))
                {
                    return false;
                }

                // The emboss gate keyed on Model.SpTonerEmbossPreIcon, with the same OptionKind
                // rule as the gloss emphasis entry.
                if ((this.Model.OptionKind != PrintOptionKind.BuildJob && this.Model.OptionKind != PrintOptionKind.MemberJob) || (this.Model.OptionKind == PrintOptionKind.BuildJob && this.Model.SpTonerEmbossPreIcon) || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.SpTonerEmbossPreIcon))
                {
                    if (this.SpTonerEmboss) return false;
                }

                // The model flag is read only after all three vetoes pass.
                return this.Model.IsSpTonerOverlayFrontPreIconEnabled;
            }
        }

        #endregion SpTonerOverlayFront

        #region SpTonerPatternFront

        /// <summary>
        /// Pattern Front uses the same three vetoes, in the same order, as Overlay Front.
        /// </summary>
        [DependentProperty("UseSpToner")]
        [DependentProperty("UseSpTonerPreIcon")]
        [DependentProperty("SpTonerUseMode")]
        [DependentProperty("SpTonerEmboss")]
        [DependentProperty("SpTonerEmbossPreIcon")]
        public bool IsSpTonerPatternFrontPreIconEnabled
        {
            get
            {
                if ((this.Model.OptionKind != PrintOptionKind.BuildJob && this.Model.OptionKind != PrintOptionKind.MemberJob) || (this.Model.OptionKind == PrintOptionKind.BuildJob && this.Model.UseSpTonerPreIcon) || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    if (!this.UseSpToner) return false;
                }

                if (this.SpTonerUseMode.Equals(2))
                {
                    return false;
                }

                // The emboss gate: for a BuildJob with SpTonerEmbossPreIcon false, an active
                // SpTonerEmboss does not disable this entry.
                if ((this.Model.OptionKind != PrintOptionKind.BuildJob && this.Model.OptionKind != PrintOptionKind.MemberJob) || (this.Model.OptionKind == PrintOptionKind.BuildJob && this.Model.SpTonerEmbossPreIcon) || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.SpTonerEmbossPreIcon))
                {
                    if (this.SpTonerEmboss) return false;
                }

                return this.Model.IsSpTonerPatternFrontPreIconEnabled;
            }
        }

        #endregion SpTonerPatternFront

        #region ImpositionSpTonerPatternFront

        /// <summary>
        /// The imposition variant of Pattern Front inserts an ImpositionTypeUI veto between the
        /// UseSpToner gate and the SpTonerUseMode check, so it has four vetoes.
        /// </summary>
        [DependentProperty("UseSpToner")]
        [DependentProperty("UseSpTonerPreIcon")]
        [DependentProperty("ImpositionTypeUI")]
        [DependentProperty("SpTonerUseMode")]
        [DependentProperty("SpTonerEmboss")]
        [DependentProperty("SpTonerEmbossPreIcon")]
        public bool IsImpositionSpTonerPatternFrontPreIconEnabled
        {
            get
            {
                if ((this.Model.OptionKind != PrintOptionKind.BuildJob && this.Model.OptionKind != PrintOptionKind.MemberJob) || (this.Model.OptionKind == PrintOptionKind.BuildJob && this.Model.UseSpTonerPreIcon) || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    if (!this.UseSpToner) return false;
                }

                // An ImpositionTypeUI of "0", compared as a string, disables the entry before
                // SpTonerUseMode is consulted. Any other value goes on to the mode check.
                if (this.ImpositionTypeUI.Equals("0"))
                {
                    return false;
                }

                // Mode 2 is checked only after the imposition test has passed.
                if (this.SpTonerUseMode.Equals(2))
                {
                    return false;
                }

                // The emboss gate comes last, after the imposition and mode vetoes, keyed on
                // Model.SpTonerEmbossPreIcon.
                if ((this.Model.OptionKind != PrintOptionKind.BuildJob && this.Model.OptionKind != PrintOptionKind.MemberJob) || (this.Model.OptionKind == PrintOptionKind.BuildJob && this.Model.SpTonerEmbossPreIcon) || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.SpTonerEmbossPreIcon))
                {
                    if (this.SpTonerEmboss) return false;
                }

                // The model flag is reached only when none of the four vetoes fired.
                return this.Model.IsImpositionSpTonerPatternFrontPreIconEnabled;
            }
        }

        #endregion ImpositionSpTonerPatternFront

        #region SpTonerPlateReplaceFront

        /// <summary>
        /// Plate Replace Front uses the three-stage Front chain: the UseSpToner gate,
        /// SpTonerUseMode 2, then the emboss gate.
        /// </summary>
        [DependentProperty("UseSpToner")]
        [DependentProperty("UseSpTonerPreIcon")]
        [DependentProperty("SpTonerUseMode")]
        [DependentProperty("SpTonerEmboss")]
        [DependentProperty("SpTonerEmbossPreIcon")]
        public bool IsSpTonerPlateReplaceFrontPreIconEnabled
        {
            get
            {
                if ((this.Model.OptionKind != PrintOptionKind.BuildJob && this.Model.OptionKind != PrintOptionKind.MemberJob) || (this.Model.OptionKind == PrintOptionKind.BuildJob && this.Model.UseSpTonerPreIcon) || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    if (!this.UseSpToner) return false;
                }

                if (this.SpTonerUseMode.Equals(2))
                {
                    return false;
                }

                // The emboss gate: for an OptionKind other than BuildJob or MemberJob,
                // SpTonerEmboss true always disables this entry.
                if ((this.Model.OptionKind != PrintOptionKind.BuildJob && this.Model.OptionKind != PrintOptionKind.MemberJob) || (this.Model.OptionKind == PrintOptionKind.BuildJob && this.Model.SpTonerEmbossPreIcon) || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.SpTonerEmbossPreIcon))
                {
                    if (this.SpTonerEmboss) return false;
                }

                return this.Model.IsSpTonerPlateReplaceFrontPreIconEnabled;
            }
        }

        #endregion SpTonerPlateReplaceFront

        #region SpTonerColorReplaceFront

        /// <summary>
        /// Color Replace Front uses the same three-stage Front chain as Plate Replace Front.
        /// </summary>
        [DependentProperty("UseSpToner")]
        [DependentProperty("UseSpTonerPreIcon")]
        [DependentProperty("SpTonerUseMode")]
        [DependentProperty("SpTonerEmboss")]
        [DependentProperty("SpTonerEmbossPreIcon")]
        public bool IsSpTonerColorReplaceFrontPreIconEnabled
        {
            get
            {
                if ((this.Model.OptionKind != PrintOptionKind.BuildJob && this.Model.OptionKind != PrintOptionKind.MemberJob) || (this.Model.OptionKind == PrintOptionKind.BuildJob && this.Model.UseSpTonerPreIcon) || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    if (!this.UseSpToner) return false;
                }

                // SpTonerUseMode 2 returns false here even when the UseSpToner gate was skipped.
                if (this.SpTonerUseMode.Equals(2))
                {
                    return false;
                }

                if ((this.Model.OptionKind != PrintOptionKind.BuildJob && this.Model.OptionKind != PrintOptionKind.MemberJob) || (this.Model.OptionKind == PrintOptionKind.BuildJob && this.Model.SpTonerEmbossPreIcon) || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.SpTonerEmbossPreIcon))
                {
                    if (this.SpTonerEmboss) return false;
                }

                return this.Model.IsSpTonerColorReplaceFrontPreIconEnabled;
            }
        }

        #endregion SpTonerColorReplaceFront

        #region SpTonerSpecifyColorFront

        /// <summary>
        /// Specify Color Front is the only entry that also lists and checks SpTonerGlossEmphasis,
        /// on top of the usual Front chain.
        /// </summary>
        [DependentProperty("UseSpToner")]
        [DependentProperty("UseSpTonerPreIcon")]
        [DependentProperty("SpTonerUseMode")]
        [DependentProperty("SpTonerEmboss")]
        [DependentProperty("SpTonerEmbossPreIcon")]
        [DependentProperty("SpTonerGlossEmphasis")]
        public bool IsSpTonerSpecifyColorFrontPreIconEnabled
        {
            get
            {
                if ((this.Model.OptionKind != PrintOptionKind.BuildJob && this.Model.OptionKind != PrintOptionKind.MemberJob) || (this.Model.OptionKind == PrintOptionKind.BuildJob && this.Model.UseSpTonerPreIcon) || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    if (!this.UseSpToner) return false;
                }

                // An active SpTonerGlossEmphasis is tested together with mode 2 and before the
                // emboss gate. Gloss emphasis therefore turns this entry off even when OptionKind
                // and SpTonerEmbossPreIcon skip the emboss veto.
                if (this.SpTonerUseMode.Equals(2) || this.SpTonerGlossEmphasis)
                {
                    return false;
                }

                // The emboss gate, with the same OptionKind rule keyed on
                // Model.SpTonerEmbossPreIcon as the other Front entries.
                if ((this.Model.OptionKind != PrintOptionKind.BuildJob && this.Model.OptionKind != PrintOptionKind.MemberJob) || (this.Model.OptionKind == PrintOptionKind.BuildJob && this.Model.SpTonerEmbossPreIcon) || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.SpTonerEmbossPreIcon))
                {
                    if (this.SpTonerEmboss) return false;
                }

                // The model flag is reached only when special toner, mode, gloss emphasis and
                // emboss all allow the entry.
                return this.Model.IsSpTonerSpecifyColorFrontPreIconEnabled;
            }
        }

        #endregion SpTonerSpecifyColorFront

        #region SpTonerDensityLevelFront

        /// <summary>
        /// Density Level Front uses the plain three-stage Front chain, without the gloss emphasis
        /// veto.
        /// </summary>
        [DependentProperty("UseSpToner")]
        [DependentProperty("UseSpTonerPreIcon")]
        [DependentProperty("SpTonerUseMode")]
        [DependentProperty("SpTonerEmboss")]
        [DependentProperty("SpTonerEmbossPreIcon")]
        public bool IsSpTonerDensityLevelFrontPreIconEnabled
        {
            get
            {
                if ((this.Model.OptionKind != PrintOptionKind.BuildJob && this.Model.OptionKind != PrintOptionKind.MemberJob) || (this.Model.OptionKind == PrintOptionKind.BuildJob && this.Model.UseSpTonerPreIcon) || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    if (!this.UseSpToner) return false;
                }

                // Mode 2 disables this entry, as it does the other Front entries.
                if (this.SpTonerUseMode.Equals(2))
                {
                    return false;
                }

                if ((this.Model.OptionKind != PrintOptionKind.BuildJob && this.Model.OptionKind != PrintOptionKind.MemberJob) || (this.Model.OptionKind == PrintOptionKind.BuildJob && this.Model.SpTonerEmbossPreIcon) || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.SpTonerEmbossPreIcon))
                {
                    if (this.SpTonerEmboss) return false;
                }

                return this.Model.IsSpTonerDensityLevelFrontPreIconEnabled;
            }
        }

        #endregion SpTonerDensityLevelFront

        #region SpTonerOverlayBack

        /// <summary>
        /// Back entries check SpTonerUseMode for 1 rather than 2 and have no emboss veto, so emboss
        /// settings never disable them.
        /// </summary>
        [DependentProperty("UseSpToner")]
        [DependentProperty("UseSpTonerPreIcon")]
        [DependentProperty("SpTonerUseMode")]
        public bool IsSpTonerOverlayBackPreIconEnabled
        {
            get
            {
                if ((this.Model.OptionKind != PrintOptionKind.BuildJob && this.Model.OptionKind != PrintOptionKind.MemberJob) || (this.Model.OptionKind == PrintOptionKind.BuildJob && this.Model.UseSpTonerPreIcon) || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    if (!this.UseSpToner) return false;
                }

                // A mode of 1 disables this Back entry. A mode of 2, which disables the Front
                // entries, lets this one through to the model flag.
                if (this.SpTonerUseMode.Equals(1))
                {
                    return false;
                }

                return this.Model.IsSpTonerOverlayBackPreIconEnabled;
            }
        }

        #endregion SpTonerOverlayBack

        #region SpTonerPatternBack

        /// <summary>
        /// Pattern Back follows the two-stage Back chain: the UseSpToner gate, then SpTonerUseMode
        /// 1.
        /// </summary>
        [DependentProperty("UseSpToner")]
        [DependentProperty("UseSpTonerPreIcon")]
        [DependentProperty("SpTonerUseMode")]
        public bool IsSpTonerPatternBackPreIconEnabled
        {
            get
            {
                if ((this.Model.OptionKind != PrintOptionKind.BuildJob && this.Model.OptionKind != PrintOptionKind.MemberJob) || (this.Model.OptionKind == PrintOptionKind.BuildJob && this.Model.UseSpTonerPreIcon) || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    if (!this.UseSpToner) return false;
                }

                // Mode 1 is the Back counterpart of the mode-2 veto on the Front entries.
                if (this.SpTonerUseMode.Equals(1))
                {
                    return false;
                }

                return this.Model.IsSpTonerPatternBackPreIconEnabled;
            }
        }

        #endregion SpTonerPatternBack

        #region ImpositionSpTonerPatternBack

        /// <summary>
        /// The imposition variant of Pattern Back tests ImpositionTypeUI before the mode-1 veto,
        /// mirroring the Front imposition entry but without its emboss gate.
        /// </summary>
        [DependentProperty("UseSpToner")]
        [DependentProperty("UseSpTonerPreIcon")]
        [DependentProperty("ImpositionTypeUI")]
        [DependentProperty("SpTonerUseMode")]
        public bool IsImpositionSpTonerPatternBackPreIconEnabled
        {
            get
            {
                if ((this.Model.OptionKind != PrintOptionKind.BuildJob && this.Model.OptionKind != PrintOptionKind.MemberJob) || (this.Model.OptionKind == PrintOptionKind.BuildJob && this.Model.UseSpTonerPreIcon) || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    if (!this.UseSpToner) return false;
                }

                // An ImpositionTypeUI equal to "0" returns false before the mode check, as in the
                // Front imposition entry.
                if (this.ImpositionTypeUI.Equals("0"))
                {
                    return false;
                }

                // This line is reached only when the imposition type is not "0". The mode-1 veto
                // then applies.
                if (this.SpTonerUseMode.Equals(1))
                {
                    return false;
                }

                return this.Model.IsImpositionSpTonerPatternBackPreIconEnabled;
            }
        }

        #endregion ImpositionSpTonerPatternBack

        #region SpTonerPlateReplaceBack

        /// <summary>
        /// Plate Replace Back uses the two-stage Back chain: the UseSpToner gate, then
        /// SpTonerUseMode 1.
        /// </summary>
        [DependentProperty("UseSpToner")]
        [DependentProperty("UseSpTonerPreIcon")]
        [DependentProperty("SpTonerUseMode")]
        public bool IsSpTonerPlateReplaceBackPreIconEnabled
        {
            get
            {
                if ((this.Model.OptionKind != PrintOptionKind.BuildJob && this.Model.OptionKind != PrintOptionKind.MemberJob) || (this.Model.OptionKind == PrintOptionKind.BuildJob && this.Model.UseSpTonerPreIcon) || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    if (!this.UseSpToner) return false;
                }

                if (this.SpTonerUseMode.Equals(1))
                {
                    return false;
                }

                return this.Model.IsSpTonerPlateReplaceBackPreIconEnabled;
            }
        }

        #endregion SpTonerPlateReplaceBack

        #region SpTonerColorReplaceBack

        /// <summary>
        /// Color Replace Back uses the same two-stage Back chain as Plate Replace Back.
        /// </summary>
        [DependentProperty("UseSpToner")]
        [DependentProperty("UseSpTonerPreIcon")]
        [DependentProperty("SpTonerUseMode")]
        public bool IsSpTonerColorReplaceBackPreIconEnabled
        {
            get
            {
                if ((this.Model.OptionKind != PrintOptionKind.BuildJob && this.Model.OptionKind != PrintOptionKind.MemberJob) || (this.Model.OptionKind == PrintOptionKind.BuildJob && this.Model.UseSpTonerPreIcon) || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    if (!this.UseSpToner) return false;
                }

                if (this.SpTonerUseMode.Equals(1))
                {
                    return false;
                }

                return this.Model.IsSpTonerColorReplaceBackPreIconEnabled;
            }
        }

        #endregion SpTonerColorReplaceBack

        #region SpTonerSpecifyColorBack

        /// <summary>
        /// Unlike its Front counterpart, Specify Color Back has no SpTonerGlossEmphasis or emboss
        /// veto, only the UseSpToner gate and mode 1.
        /// </summary>
        [DependentProperty("UseSpToner")]
        [DependentProperty("UseSpTonerPreIcon")]
        [DependentProperty("SpTonerUseMode")]
        public bool IsSpTonerSpecifyColorBackPreIconEnabled
        {
            get
            {
                if ((this.Model.OptionKind != PrintOptionKind.BuildJob && this.Model.OptionKind != PrintOptionKind.MemberJob) || (this.Model.OptionKind == PrintOptionKind.BuildJob && this.Model.UseSpTonerPreIcon) || (this.Model.OptionKind == PrintOptionKind.MemberJob && !this.Model.UseSpTonerPreIcon))
                {
                    if (!this.UseSpToner) return false;
                }

                // Mode 1 disables the entry. Gloss emphasis is not consulted here, even though it
                // disables the Front variant.
                if (this.SpTonerUseMode.Equals(1))
                {
                    return false;
                }

                // The model flag is the final word once the gate and the mode-1 veto have passed.
                return this.Model.IsSpTonerSpecifyColorBackPreIconEnabled;
            }
        }

        #endregion SpTonerSpecifyColorBack

        #endregion PreIcon

        #endregion Properties
    }
}
