/*
 * Decides, for the job properties dialog, whether each special-toner setting unit is enabled, by
 * putting gate checks in front of the enable flags stored on Model. Most getters return false at
 * the first failed gate and otherwise return the matching Model flag, so Model can still disable a
 * unit that passes every gate. Almost every getter shares one toner-use gate: UseSpToner must be
 * true unless the job is a JointJob whose Model.UseSpTonerPreIcon is false or a MemberJob whose
 * Model.UseSpTonerPreIcon is true. Some getters also check SpTonerUseMode, the emboss setting,
 * gloss emphasis, imposition type or the parsed color modes. One visibility getter reads only the
 * first device entry.
 */
using System;
using System.Windows;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;

namespace VELDEVAN.JobProperty.ViewModels
{
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        /// <summary>
        /// IsSpTonerEmbossUnitEnabled
        /// </summary>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerEmbossUnitEnabled
        {
            // The checks run in this order: the toner-use gate, then the SpTonerUseMode check,
            // then the Model flag. This getter never parses ColorMode or BackSideColorMode, so a
            // color mode of "0" does not disable it. Example: a JointJob with
            // Model.UseSpTonerPreIcon false and UseSpToner false skips the first gate, and if
            // SpTonerUseMode does not equal 2u the result is Model.IsSpTonerEmbossUnitEnabled.
            get
            {
                // The condition is true for any OptionKind other than JointJob and MemberJob, for
                // a JointJob whose Model.UseSpTonerPreIcon is true, and for a MemberJob whose
                // Model.UseSpTonerPreIcon is false. The pre-icon flag plays opposite roles for the
                // two kinds. The flag is read from Model, but UseSpToner is the view model's own
                // property.
                if ((Model.OptionKind != PrintOptionKind.JointJob && Model.OptionKind != PrintOptionKind.MemberJob) || (Model.OptionKind == PrintOptionKind.JointJob && Model.UseSpTonerPreIcon) || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon))
                {
                    if (!UseSpToner)
                    {
                        return false;
                    }
                }

                // This check runs after the toner-use gate. A gated job with UseSpToner off is
                // therefore already false, and a job that skipped the gate is still disabled here
                // when SpTonerUseMode equals 2u.
                if (SpTonerUseMode.Equals(2u))
                {
                    return false;
                }

                // Passing every gate does not force the unit on: the stored Model flag decides the
                // final value.
                return Model.IsSpTonerEmbossUnitEnabled;
            }
        }

        /// <summary>
        /// IsSpTonerGlossEmphasisUnitEnabled
        /// </summary>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(SpTonerEmboss))]
        [DependentProperty(nameof(SpTonerEmbossPreIcon))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerGlossEmphasisUnitEnabled
        {
            // This getter uses the longest chain of checks: both color modes must be nonzero, then
            // the toner-use gate, then the SpTonerUseMode check, then the emboss gate, and only
            // then the Model flag.
            get
            {
                // int.Parse throws ArgumentNullException for a null value and FormatException for
                // non-numeric text, and the exception leaves the getter. Because this check comes
                // first, a bad value fails before any toner check runs. Example: ColorMode "1"
                // with BackSideColorMode "0" returns false whatever the toner settings are.
                if ((int.Parse(Model.ColorMode) == 0) || (int.Parse(Model.BackSideColorMode) == 0))
                {
                    return false;
                }
                if ((Model.OptionKind != PrintOptionKind.JointJob && Model.OptionKind != PrintOptionKind.MemberJob) || (Model.OptionKind == PrintOptionKind.JointJob && Model.UseSpTonerPreIcon) || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon))
                {
                    if (!UseSpToner)
                    {
                        return false;
                    }
                }

                if (SpTonerUseMode.Equals(2u))
                {
                    return false;
                }

                // This gate has the same shape as the toner-use gate but reads
                // Model.SpTonerEmbossPreIcon. Where it applies, an active SpTonerEmboss disables
                // this unit. For a JointJob whose SpTonerEmbossPreIcon is false, or a MemberJob
                // whose SpTonerEmbossPreIcon is true, SpTonerEmboss is ignored.
                if ((Model.OptionKind != PrintOptionKind.JointJob && Model.OptionKind != PrintOptionKind.MemberJob) || (Model.OptionKind == PrintOptionKind.JointJob && Model.SpTonerEmbossPreIcon) || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.SpTonerEmbossPreIcon))
                {
                    if (SpTonerEmboss)
                    {
                        return false;
                    }
                }
                return Model.IsSpTonerGlossEmphasisUnitEnabled;
            }
        }

        /// <summary>
        /// IsSpTonerToSpotColorUnitEnabled
        /// </summary>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerToSpotColorUnitEnabled
        {
            // Only the color-mode check and the toner-use gate apply. SpTonerUseMode and emboss
            // are not consulted, so a mode equal to 2u leaves this unit to the Model flag.
            get
            {
                // Either side parsing to 0 disables the unit. A null or non-numeric value throws
                // instead of returning false.
                if ((int.Parse(Model.ColorMode) == 0) || (int.Parse(Model.BackSideColorMode) == 0))
                {
                    return false;
                }

                if ((Model.OptionKind != PrintOptionKind.JointJob && Model.OptionKind != PrintOptionKind.MemberJob) || (Model.OptionKind == PrintOptionKind.JointJob && Model.UseSpTonerPreIcon) || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon))
                {
                    if (!UseSpToner)
                    {
                        return false;
                    }
                }

                return Model.IsSpTonerToSpotColorUnitEnabled;
            }
        }

        /// <summary>
        /// IsSpTonerSharpnessUnitEnabled
        /// </summary>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerSharpnessUnitEnabled
        {
            // Only the toner-use gate applies here. The attributes name ColorMode and
            // BackSideColorMode, but this getter does not read them.
            get
            {
                if ((Model.OptionKind != PrintOptionKind.JointJob && Model.OptionKind != PrintOptionKind.MemberJob) || (Model.OptionKind == PrintOptionKind.JointJob && Model.UseSpTonerPreIcon) || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon))
                {
                    if (!UseSpToner)
                    {
                        return false;
                    }
                }

                return Model.IsSpTonerSharpnessUnitEnabled;
            }
        }

        /// <summary>
        /// IsSpTonerEdgeDensityUnitEnabled
        /// </summary>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerEdgeDensityUnitEnabled
        {
            // Same single toner-use gate as the sharpness unit; everything else comes from
            // Model.IsSpTonerEdgeDensityUnitEnabled.
            get
            {
                if ((Model.OptionKind != PrintOptionKind.JointJob && Model.OptionKind != PrintOptionKind.MemberJob) || (Model.OptionKind == PrintOptionKind.JointJob && Model.UseSpTonerPreIcon) || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon))
                {
                    if (!UseSpToner)
                    {
                        return false;
                    }
                }

                return Model.IsSpTonerEdgeDensityUnitEnabled;
            }
        }

        /// <summary>
        /// IsSpTonerGradationCorrectionUnitEnabled
        /// </summary>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerGradationCorrectionUnitEnabled
        {
            // Same single toner-use gate; the Model flag decides every case that passes it.
            get
            {
                if ((Model.OptionKind != PrintOptionKind.JointJob && Model.OptionKind != PrintOptionKind.MemberJob) || (Model.OptionKind == PrintOptionKind.JointJob && Model.UseSpTonerPreIcon) || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon))
                {
                    if (!UseSpToner)
                    {
                        return false;
                    }
                }

                return Model.IsSpTonerGradationCorrectionUnitEnabled;
            }
        }

        /// <summary>
        /// IsSpTonerRgbColorCorrectionUnitEnabled
        /// </summary>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerRgbColorCorrectionUnitEnabled
        {
            // The color-mode check runs first, then the toner-use gate with an extra condition,
            // then the Model flag.
            get
            {
                if ((int.Parse(Model.ColorMode) == 0) || (int.Parse(Model.BackSideColorMode) == 0))
                {
                    return false;
                }

                if ((Model.OptionKind != PrintOptionKind.JointJob && Model.OptionKind != PrintOptionKind.MemberJob) || (Model.OptionKind == PrintOptionKind.JointJob && Model.UseSpTonerPreIcon) || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon))
                {
                    if (!UseSpToner)
                    {
                        return false;
                    }

                    // IsRipModeAppeEnabled is checked only inside the gated branch. A JointJob
                    // with Model.UseSpTonerPreIcon false, or a MemberJob with it true, skips both
                    // this check and the UseSpToner check.
                    if (!IsRipModeAppeEnabled)
                    {
                        return false;
                    }
                }

                return Model.IsSpTonerRgbColorCorrectionUnitEnabled;
            }
        }

        /// <summary>
        /// IsSpTonerFmScreenUnitEnabled
        /// </summary>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerFmScreenUnitEnabled
        {
            get
            {
                // Same single toner-use gate as the sharpness and edge-density units.
                if ((Model.OptionKind != PrintOptionKind.JointJob && Model.OptionKind != PrintOptionKind.MemberJob) || (Model.OptionKind == PrintOptionKind.JointJob && Model.UseSpTonerPreIcon) || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon))
                {
                    if (!UseSpToner)
                    {
                        return false;
                    }
                }

                return Model.IsSpTonerFmScreenUnitEnabled;
            }
        }

        /// <summary>
        /// IsSpTonerOverlayFrontUnitEnabled
        /// </summary>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(SpTonerEmboss))]
        [DependentProperty(nameof(SpTonerEmbossPreIcon))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerOverlayFrontUnitEnabled
        {
            // The chain is the toner-use gate, the SpTonerUseMode check, the emboss gate and then
            // the Model flag. Unlike the gloss emphasis unit, it has no color-mode check.
            get
            {
                if ((Model.OptionKind != PrintOptionKind.JointJob && Model.OptionKind != PrintOptionKind.MemberJob) || (Model.OptionKind == PrintOptionKind.JointJob && Model.UseSpTonerPreIcon) || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon))
                {
                    if (!UseSpToner)
                    {
                        return false;
                    }
                }

                if (SpTonerUseMode.Equals(2u))
                {
                    return false;
                }

                // When emboss is active for a gated job, this unit is disabled. Example: a normal
                // job with SpTonerEmboss true returns false even when UseSpToner is true and
                // SpTonerUseMode does not equal 2u.
                if ((Model.OptionKind != PrintOptionKind.JointJob && Model.OptionKind != PrintOptionKind.MemberJob) || (Model.OptionKind == PrintOptionKind.JointJob && Model.SpTonerEmbossPreIcon) || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.SpTonerEmbossPreIcon))
                {
                    if (SpTonerEmboss)
                    {
                        return false;
                    }
                }
                return Model.IsSpTonerOverlayFrontUnitEnabled;
            }
        }

        /// <summary>
        /// IsSpTonerPatternFrontUnitEnabled
        /// </summary>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(SpTonerEmboss))]
        [DependentProperty(nameof(SpTonerEmbossPreIcon))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerPatternFrontUnitEnabled
        {
            // This chain is identical to the overlay front unit's chain; only the final Model flag
            // differs.
            get
            {
                if ((Model.OptionKind != PrintOptionKind.JointJob && Model.OptionKind != PrintOptionKind.MemberJob) || (Model.OptionKind == PrintOptionKind.JointJob && Model.UseSpTonerPreIcon) || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon))
                {
                    if (!UseSpToner)
                    {
                        return false;
                    }
                }

                if (SpTonerUseMode.Equals(2u))
                {
                    return false;
                }

                if ((Model.OptionKind != PrintOptionKind.JointJob && Model.OptionKind != PrintOptionKind.MemberJob) || (Model.OptionKind == PrintOptionKind.JointJob && Model.SpTonerEmbossPreIcon) || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.SpTonerEmbossPreIcon))
                {
                    if (SpTonerEmboss)
                    {
                        return false;
                    }
                }

                return Model.IsSpTonerPatternFrontUnitEnabled;
            }
        }

        /// <summary>
        /// IsImpositionSpTonerPatternFrontUnitEnabled UIに表示される
        /// </summary>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(ImpositionTypeUI))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(SpTonerEmboss))]
        [DependentProperty(nameof(SpTonerEmbossPreIcon))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsImpositionSpTonerPatternFrontUnitEnabled
        {
            // This is the pattern front chain with an imposition check placed after the toner-use
            // gate and before the SpTonerUseMode check.
            get
            {
                if ((Model.OptionKind != PrintOptionKind.JointJob && Model.OptionKind != PrintOptionKind.MemberJob) || (Model.OptionKind == PrintOptionKind.JointJob && Model.UseSpTonerPreIcon) || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon))
                {
                    if (!UseSpToner)
                    {
                        return false;
                    }
                }

                // 0u.ToString() gives the text "0", so the comparison is against that string. An
                // ImpositionTypeUI of "0" disables the unit, and any other text passes on to the
                // later checks. The call is made on ImpositionTypeUI itself, so a null value would
                // throw rather than return false.
                if (ImpositionTypeUI.Equals(0u.ToString()))
                {
                    return false;
                }

                if (SpTonerUseMode.Equals(2u))
                {
                    return false;
                }

                if ((Model.OptionKind != PrintOptionKind.JointJob && Model.OptionKind != PrintOptionKind.MemberJob) || (Model.OptionKind == PrintOptionKind.JointJob && Model.SpTonerEmbossPreIcon) || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.SpTonerEmbossPreIcon))
                {
                    if (SpTonerEmboss)
                    {
                        return false;
                    }
                }

                return Model.IsImpositionSpTonerPatternFrontUnitEnabled;
            }
        }

        /// <summary>
        /// IsSpTonerPlateReplaceFrontUnitEnabled
        /// </summary>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(SpTonerEmboss))]
        [DependentProperty(nameof(SpTonerEmbossPreIcon))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerPlateReplaceFrontUnitEnabled
        {
            // This uses the full chain: both color modes nonzero, the toner-use gate, the
            // SpTonerUseMode check, the emboss gate, and then the Model flag.
            get
            {
                if ((int.Parse(Model.ColorMode) == 0) || (int.Parse(Model.BackSideColorMode) == 0))
                {
                    return false;
                }

                if ((Model.OptionKind != PrintOptionKind.JointJob && Model.OptionKind != PrintOptionKind.MemberJob) || (Model.OptionKind == PrintOptionKind.JointJob && Model.UseSpTonerPreIcon) || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon))
                {
                    if (!UseSpToner)
                    {
                        return false;
                    }
                }

                if (SpTonerUseMode.Equals(2u))
                {
                    return false;
                }

                if ((Model.OptionKind != PrintOptionKind.JointJob && Model.OptionKind != PrintOptionKind.MemberJob) || (Model.OptionKind == PrintOptionKind.JointJob && Model.SpTonerEmbossPreIcon) || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.SpTonerEmbossPreIcon))
                {
                    if (SpTonerEmboss)
                    {
                        return false;
                    }
                }

                return Model.IsSpTonerPlateReplaceFrontUnitEnabled;
            }
        }

        /// <summary>
        /// IsSpTonerColorReplaceFrontUnitEnabled
        /// </summary>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(SpTonerEmboss))]
        [DependentProperty(nameof(SpTonerEmbossPreIcon))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerColorReplaceFrontUnitEnabled
        {
            // The chain matches the overlay and pattern front units: the toner-use gate, the
            // SpTonerUseMode check, the emboss gate, then the Model flag.
            get
            {
                if ((Model.OptionKind != PrintOptionKind.JointJob && Model.OptionKind != PrintOptionKind.MemberJob) || (Model.OptionKind == PrintOptionKind.JointJob && Model.UseSpTonerPreIcon) || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon))
                {
                    if (!UseSpToner)
                    {
                        return false;
                    }
                }

                if (SpTonerUseMode.Equals(2u))
                {
                    return false;
                }

                if ((Model.OptionKind != PrintOptionKind.JointJob && Model.OptionKind != PrintOptionKind.MemberJob) || (Model.OptionKind == PrintOptionKind.JointJob && Model.SpTonerEmbossPreIcon) || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.SpTonerEmbossPreIcon))
                {
                    if (SpTonerEmboss)
                    {
                        return false;
                    }
                }

                return Model.IsSpTonerColorReplaceFrontUnitEnabled;
            }
        }

        /// <summary>
        /// IsSpTonerSpecifyColorFrontUnitEnabled
        /// </summary>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(SpTonerEmboss))]
        [DependentProperty(nameof(SpTonerGlossEmphasis))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerSpecifyColorFrontUnitEnabled
        {
            // There is no emboss pre-icon gate here. Emboss and gloss emphasis are combined
            // directly in one condition after the toner-use gate.
            get
            {
                if ((Model.OptionKind != PrintOptionKind.JointJob && Model.OptionKind != PrintOptionKind.MemberJob) || (Model.OptionKind == PrintOptionKind.JointJob && Model.UseSpTonerPreIcon) || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon))
                {
                    if (!UseSpToner)
                    {
                        return false;
                    }
                }

                // Gloss emphasis disables the unit only while emboss is off. Example:
                // SpTonerGlossEmphasis true and SpTonerEmboss false returns false, while both
                // true, or gloss emphasis false, falls through to the Model flag.
                if (SpTonerUseMode.Equals(2u) || (SpTonerGlossEmphasis && !SpTonerEmboss))
                {
                    return false;
                }

                return Model.IsSpTonerSpecifyColorFrontUnitEnabled;
            }
        }

        /// <summary>
        /// IsSpTonerPageRangeModeFrontUnitEnabled
        /// </summary>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerPageRangeModeFrontUnitEnabled
        {
            // Only the toner-use gate and the SpTonerUseMode check apply; emboss and color modes
            // are not consulted.
            get
            {
                if ((Model.OptionKind != PrintOptionKind.JointJob && Model.OptionKind != PrintOptionKind.MemberJob) || (Model.OptionKind == PrintOptionKind.JointJob && Model.UseSpTonerPreIcon) || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon))
                {
                    if (!UseSpToner)
                    {
                        return false;
                    }
                }

                if (SpTonerUseMode.Equals(2u))
                {
                    return false;
                }

                return Model.IsSpTonerPageRangeModeFrontUnitEnabled;
            }
        }

        /// <summary>
        /// IsSpTonerCalibrationTypeFrontUnitEnabled
        /// </summary>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerCalibrationTypeFrontUnitEnabled
        {
            // This is the same two-check chain as the page-range unit. Whether the control is
            // shown is decided separately by IsSpTonerCalibrationTypeFrontVisible.
            get
            {
                if ((Model.OptionKind != PrintOptionKind.JointJob && Model.OptionKind != PrintOptionKind.MemberJob) || (Model.OptionKind == PrintOptionKind.JointJob && Model.UseSpTonerPreIcon) || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon))
                {
                    if (!UseSpToner)
                    {
                        return false;
                    }
                }

                if (SpTonerUseMode.Equals(2u))
                {
                    return false;
                }

                return Model.IsSpTonerCalibrationTypeFrontUnitEnabled;
            }
        }

        /// <summary>
        /// IsSpTonerCalibrationTypeFrontUnitEnabled Visibility
        /// </summary>
        public Visibility IsSpTonerCalibrationTypeFrontVisible
        {
            // Only the first entry of DeviceInfo.Items is read, so at least one entry must exist
            // when this getter runs. Unlike the other properties, it carries no DependentProperty
            // attributes.
            get
            {
                // When the first device reports KoOlinaDIA, the calibration type control is
                // collapsed; otherwise it is visible. The enable state from
                // IsSpTonerCalibrationTypeFrontUnitEnabled does not affect this result.
                if (DeviceInfo.Items[0].KoOlinaDIA)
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
        /// IsSpTonerPinkForMagentaFrontUnitEnabled
        /// </summary>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(SpTonerEmboss))]
        [DependentProperty(nameof(SpTonerEmbossPreIcon))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerPinkForMagentaFrontUnitEnabled
        {
            // This uses the full chain: both color modes nonzero, the toner-use gate, the
            // SpTonerUseMode check, the emboss gate, and then the Model flag.
            get
            {
                if ((int.Parse(Model.ColorMode) == 0) || (int.Parse(Model.BackSideColorMode) == 0))
                {
                    return false;
                }

                if ((Model.OptionKind != PrintOptionKind.JointJob && Model.OptionKind != PrintOptionKind.MemberJob) || (Model.OptionKind == PrintOptionKind.JointJob && Model.UseSpTonerPreIcon) || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon))
                {
                    if (!UseSpToner)
                    {
                        return false;
                    }
                }

                if (SpTonerUseMode.Equals(2u))
                {
                    return false;
                }

                if ((Model.OptionKind != PrintOptionKind.JointJob && Model.OptionKind != PrintOptionKind.MemberJob) || (Model.OptionKind == PrintOptionKind.JointJob && Model.SpTonerEmbossPreIcon) || (Model.OptionKind == PrintOptionKind.MemberJob && !Model.SpTonerEmbossPreIcon))
                {
                    // An active emboss disables pink-for-magenta for gated jobs. The level control
                    // that depends on this unit is then disabled as well.
                    if (SpTonerEmboss)
                    {
                        return false;
                    }
                }

                // IsSpTonerPinkForMagentaLevelFrontEnable builds on this result. It is true only
                // when this returns true and Model.SpTonerPinkForMagentaModeFront equals 1.
                return Model.IsSpTonerPinkForMagentaFrontUnitEnabled;
            }
        }

        /// <summary>
        /// IsSpTonerPinkForMagentaLevelFrontEnable
        /// </summary>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(SpTonerEmboss))]
        [DependentProperty(nameof(SpTonerEmbossPreIcon))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        [DependentProperty(nameof(IsSpTonerPinkForMagentaFrontUnitEnabled))]
        [DependentProperty(nameof(SpTonerPinkForMagentaModeFront))]
        public bool IsSpTonerPinkForMagentaLevelFrontEnable =>
            IsSpTonerPinkForMagentaFrontUnitEnabled && (Model.SpTonerPinkForMagentaModeFront == 1);
    }
}
