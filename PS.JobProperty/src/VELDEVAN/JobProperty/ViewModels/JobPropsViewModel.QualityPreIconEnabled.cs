/*
 * Decides, for each print option in the dialog, whether its pre-icon is enabled. Every property
 * starts from the model's own enabled flag for that option. Many first check the current values of
 * related settings and return false when those settings make the option not apply: front and back
 * color modes, RIP mode, printer mode, device engine, staple, fold and crease, output marks, and
 * special toner. The DependentProperty attributes name the settings each result is declared to
 * depend on. String settings are read with int.Parse, so they must hold integer text. A null or
 * non-numeric value makes the getter throw rather than return false.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Job;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.Services;
using System;

namespace VELDEVAN.JobProperty.ViewModels
{
    /// <summary> ViewModel for the Print Options dialog </summary>
    public partial class JobPropsViewModel : Framework.ViewModels.PropsDialogViewModel<JobPropsBaseModel>
    {
        /// <inheritdoc/>
        [DependentProperty(nameof(RgbColorCorrection))]
        [DependentProperty(nameof(RgbMakeUpPriority))]
        public bool IsPreserveYellowPrimaryPreIconEnabled
        {
            // Has two paths. A member job with both related pre-icons disabled returns the model
            // flag. Any other job is checked against the two RGB settings first. Example: a
            // non-member job with RgbColorCorrection and RgbMakeUpPriority both false returns
            // false, even when the model flag is true.
            get
            {
                // For a member job whose RGB color-correction and make-up-priority pre-icons are
                // both disabled, this returns before the setting check below. The two settings can
                // then both be off and the model flag is still returned.
                if (Model.OptionKind == PrintOptionKind.MemberJob &&
                    Model.IsRGBColorCorrectionsPreIconEnabled == false &&
                    Model.IsRgbMakeUpPriorityPreIconEnabled == false)
                    return Model.IsPreserveYellowPrimaryPreIconEnabled;

                // This check needs both settings to be off. If either one is true, the getter
                // falls through to the model flag.
                if (Model.RgbColorCorrection == false &&
                    Model.RgbMakeUpPriority == false)
                    return false;

                return Model.IsPreserveYellowPrimaryPreIconEnabled;
            }
        }

        /// <inheritdoc/>
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        [DependentProperty(nameof(ShadowTonePriority))]
        public bool IsConvertCmykPreIconEnabled
        {
            // The inner if has no braces, so the return false applies only when both conditions
            // hold. Every other case reaches the final return.
            get
            {
                // Both color-mode strings can be parsed, and a color-mode value of 0 alone
                // disables nothing. Example: ColorMode "0" with ShadowTonePriority 1 gives false,
                // while ColorMode "0" with ShadowTonePriority 0 returns the model flag. The ||
                // stops at the first side that is 0, so BackSideColorMode is parsed only when
                // ColorMode is not 0.
                if (int.Parse(Model.ColorMode) == 0 || int.Parse(Model.BackSideColorMode) == 0)
                    if (Model.ShadowTonePriority == 1)
                        return false;
                return Model.IsConvertCmykPreIconEnabled;
            }
        }

        /// <inheritdoc/>
        [DependentProperty(nameof(RgbColorCorrection))]
        [DependentProperty(nameof(RgbImageCcMode))]
        public bool IsPhotoImageEnhancementsPreIconEnabled
        {
            // Unlike most getters here, this one reads the view model's own RgbColorCorrection and
            // RgbImageCcMode properties rather than the model's.
            get
            {
                // The option needs color correction on and an image correction mode of exactly 1.
                // Because || short-circuits, RgbImageCcMode is parsed only when correction is on.
                // A non-numeric mode therefore throws only in that case.
                if (RgbColorCorrection == false || int.Parse(RgbImageCcMode) != 1)
                    return false;

                return Model.IsPhotoImageEnhancementsPreIconEnabled;
            }
        }

        /// <inheritdoc/>
        [DependentProperty(nameof(RgbColorCorrection))]
        [DependentProperty(nameof(ImagePhotoAutoCorrection))]
        public bool IsRgbSkinImprovementPreIconEnabled
        {
            // Disabled when RGB color correction is off or ImagePhotoAutoCorrection equals 2. Any
            // other auto-correction value leaves the model flag in charge.
            get
            {
                if (RgbColorCorrection == false || ImagePhotoAutoCorrection == 2)
                    return false;

                return Model.IsRgbSkinImprovementPreIconEnabled;
            }
        }

        /// <inheritdoc/>
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsCompositeSpotColorCorrectionPreIconEnabled
        {
            get
            {
                // The configuration check comes before the parse. In that configuration the result
                // is false and neither color-mode string is parsed.
                if(SystemConfiguration.Current.Is1cConfig)
                    return false;

                // If either side's color mode parses to 0, the option is disabled. Example:
                // ColorMode "3" with BackSideColorMode "0" gives false.
                if (int.Parse(Model.ColorMode) == 0 || int.Parse(Model.BackSideColorMode) == 0)
                    return false;

                return Model.IsCompositeSpotColorCorrectionPreIconEnabled;
            }
        }

        /// <inheritdoc/>
        public bool IsApplyCMYKAdjustmenttoSpotColorsPreIconEnabled
        {
            // Only the system configuration can override the model flag here, so this getter
            // declares no dependent settings.
            get
            {
                if (SystemConfiguration.Current.Is1cConfig)
                    return false;

                return Model.IsApplyCMYKAdjustmenttoSpotColorsPreIconEnabled;
            }
        }

        /// <inheritdoc/>
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        [DependentProperty(nameof(ShadowTonePriority))]
        public bool IsColorProfileSettingPreIconEnabled
        {
            // Uses the same rule as the CMYK conversion getter. A color-mode value of 0 on either
            // side disables the option only when ShadowTonePriority is also 1. The inner if has no
            // braces, so all other cases return the model flag.
            get
            {
                if (int.Parse(Model.ColorMode) == 0 || int.Parse(Model.BackSideColorMode) == 0)
                    if (Model.ShadowTonePriority == 1)
                        return false;

                return Model.IsColorProfileSettingPreIconEnabled;
            }
        }

        /// <inheritdoc/>
        public bool IsColorPhotoPreIconEnabled
        {
            // A plain pass-through of the model flag, with no dependent settings. The same holds
            // for each expression-bodied getter in this file that only reads the model.
            get => Model.IsColorPhotoPreIconEnabled;
        }

        /// <inheritdoc/>
        public bool IsColorTextPreIconEnabled
        {
            get => Model.IsColorTextPreIconEnabled;
        }

        /// <inheritdoc/>
        public bool IsDensityTypePreIconEnabled
        {
            get => Model.IsDensityTypePreIconEnabled;
        }

        /// <inheritdoc/>
        public bool IsBrightnessPreIconEnabled
        {
            get => Model.IsBrightnessPreIconEnabled;
        }

        /// <inheritdoc/>
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsBothColorPrintSimulationsPreIconEnabled
        {
            get
            {
                // The configuration check runs first, as in the composite spot-color getter, so
                // the color modes are not parsed in that configuration.
                if (SystemConfiguration.Current.Is1cConfig)
                    return false;

                // The result is false when either side's color mode parses to 0. Otherwise the
                // model flag decides.
                if (int.Parse(Model.ColorMode) == 0 || int.Parse(Model.BackSideColorMode) == 0)
                    return false;
                return Model.IsBothColorPrintSimulationsPreIconEnabled;
            }
        }

        /// <inheritdoc/>
        public bool IsPrinterModePreIconEnabled
        {
            get => Model.IsPrinterModePreIconEnabled;
        }

        /// <inheritdoc/>
        public bool IsPrintModePreIconEnabled
        {
            get => Model.IsPrintModePreIconEnabled;
        }


        /// <inheritdoc/>
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        [DependentProperty(nameof(OverPrintWarning))]
        public bool IsCompositeOverprintPreIconEnabled
        {
            get
            {
                // The color-mode check runs before OverPrintWarning is parsed. When either side is
                // 0, the warning string is never read.
                if (int.Parse(Model.ColorMode) == 0 || int.Parse(Model.BackSideColorMode) == 0)
                    return false;

                // The parsed integer is cast to the enum without validation. An integer that
                // matches no named member goes to the default branch and returns the model flag.
                switch ((OVERPRINT_WARNING)int.Parse(Model.OverPrintWarning))
                {
                    // The two "off" warning settings both disable the icon. Every other warning
                    // value, named or not, uses the model flag.
                    case OVERPRINT_WARNING.OW_OFF:
                    case OVERPRINT_WARNING.OW_OFF_BELOW_100K:
                        return false;
                    default:
                        return Model.IsCompositeOverprintPreIconEnabled;
                }
            }
        }

        /// <inheritdoc/>
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsKOverprintPreIconEnabled
        {
            get
            {
                // Same color-mode rule as the other color-dependent getters: a value of 0 on
                // either side gives false.
                if (int.Parse(Model.ColorMode) == 0 || int.Parse(Model.BackSideColorMode) == 0)
                    return false;
                return Model.IsKOverprintPreIconEnabled;
            }
        }

        /// <inheritdoc/>
        public bool IsSharpnessPreIconEnabled
        {
            get => Model.IsSharpnessPreIconEnabled;
        }

        /// <inheritdoc/>
        [DependentProperty(nameof(RipMode))]
        public bool IsBlendingColorSpacePreIconEnabled
        {
            get
            {
                // This is an ordinal string comparison with the decimal text of the RIP-off value.
                // Only exact text matches. RipMode is not parsed here, so non-numeric text returns
                // the model flag instead of throwing.
                if (Model.RipMode == ((int)RIP_MODE_AUTO_SELECT.RIP_OFF).ToString())
                    return false;
                return Model.IsBlendingColorSpacePreIconEnabled;
            }
        }

        /// <inheritdoc/>
        public bool IsImagePhotoPreIconEnabled
        {
            get => Model.IsImagePhotoPreIconEnabled;
        }

        /// <inheritdoc/>
        public bool IsImageTextPreIconEnabled
        {
            get => Model.IsImageTextPreIconEnabled;
        }

        /// <inheritdoc/>
        public bool IsScreenPreIconEnabled
        {
            get => Model.IsScreenPreIconEnabled;
        }

        /// <inheritdoc/>
        public bool IsUserAdjustPreIconEnabled
        {
            get => Model.IsUserAdjustPreIconEnabled;
        }

        /// <inheritdoc/>
        public bool IsGraphicsTreatmentPreIconEnabled
        {
            get => Model.IsGraphicsTreatmentPreIconEnabled;
        }

        /// <inheritdoc/>
        public bool IsGraphicsTreatmentExPreIconEnabled
        {
            get => Model.IsGraphicsTreatmentExPreIconEnabled;
        }

        /// <inheritdoc/>
        public bool IsTotalTonerPreIconEnabled
        {
            get => Model.IsTotalTonerPreIconEnabled;
        }

        /// <inheritdoc/>
        public bool IsOutlineEmphasisPreIconEnabled
        {
            get => Model.IsOutlineEmphasisPreIconEnabled;
        }

        /// <inheritdoc/>
        public bool IsOutlineEmphasisSTANPreIconEnabled
        {
            get => Model.IsOutlineEmphasisSTANPreIconEnabled;
        }

        /// <inheritdoc/>
        public bool IsRealtimeCorrectionExceptionSheetActionPreIconEnabled
        {
            get => Model.IsRealtimeCorrectionExceptionSheetActionPreIconEnabled;
        }

        /// <inheritdoc/>
        public bool IsRealtimeToneCorrectionModePreIconEnabled
        {
            get => Model.IsRealtimeToneCorrectionModePreIconEnabled;
        }

        /// <inheritdoc/>
        public bool IsRealtimeAlignmentCorrectionModePreIconEnabled
        {
            get => Model.IsRealtimeAlignmentCorrectionModePreIconEnabled;
        }

        /// <inheritdoc/>
        public bool IsSatelliteCorrectionPreIconEnabled
        {
            get => Model.IsSatelliteCorrectionPreIconEnabled;
        }

        /// <inheritdoc/>
        public bool IsEdgeSmoothingPreIconEnabled
        {
            get => Model.IsEdgeSmoothingPreIconEnabled;
        }

        /// <inheritdoc/>
        public bool IsSharpenEdgePreIconEnabled
        {
            get => Model.IsSharpenEdgePreIconEnabled;
        }

        /// <inheritdoc/>
        [DependentProperty(nameof(PrinterMode))]
        public bool IsImageEnhancementHighlightOutlinePreIconEnabled
        {
            get
            {
                // The && short-circuits, so PrinterMode is parsed only when the first device's
                // engine matches. Items[0] means at least one device entry must exist, or the
                // getter throws.
                if (Framework.Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.TRYTON &&
                    int.Parse(PrinterMode) == (int)UPRTStructuresEnum.PRINTER_MODE.TTMU_TRYTON_DUAL_TONER)
                {
                    // The dual-toner printer mode on that engine disables the icon. Every other
                    // printer mode on that engine, or any other engine, returns the model flag.
                    return false;
                }
                return Model.IsImageEnhancementHighlightOutlinePreIconEnabled;
            }
        }

        /// <inheritdoc/>
        public bool IsBlackTextExpansionPreIconEnabled => Model.IsBlackTextExpansionPreIconEnabled;

        /// <inheritdoc/>
        [DependentProperty(nameof(PrinterMode))]
        public bool IsEdgeEnhancementPreIconEnabled
        {
            get
            {
                // Uses the same engine and dual-toner printer-mode rule as the highlight-outline
                // getter. If the rule changes in one place, change it in both.
                if (Framework.Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.TRYTON &&
                    int.Parse(PrinterMode) == (int)UPRTStructuresEnum.PRINTER_MODE.TTMU_TRYTON_DUAL_TONER)
                {
                    return false;
                }
                return Model.IsEdgeEnhancementPreIconEnabled;
            }
        }

        /// <inheritdoc/>
        public bool IsGlossControlPreIconEnabled
        {
            get => Model.IsGlossControlPreIconEnabled;
        }

        /// <inheritdoc/>
        public bool IsTransparencyFlatteningLevelPreIconEnabled
        {
            get => Model.IsTransparencyFlatteningLevelPreIconEnabled;
        }

        /// <inheritdoc/>
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsShadowTonePriorityPreIconEnabled
        {
            get
            {
                // This is the reverse of the other color-mode checks. A value of 1 on either side
                // disables the option, and 0 does not. Example: ColorMode "1" with
                // BackSideColorMode "0" gives false.
                if (int.Parse(Model.ColorMode) == 1 || int.Parse(Model.BackSideColorMode) == 1)
                    return false;
                return Model.IsShadowTonePriorityPreIconEnabled;
            }
        }

        /// <inheritdoc/>
        [DependentProperty(nameof(PrinterMode))]
        public bool IsImageQualityPreIconEnabled
        {
            get
            {
                // The first device's sheet type picks which rule set applies. Continuous-sheet
                // devices test only the job's print mode and never parse PrinterMode. Other
                // devices test only the printer mode.
                if (Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet)
                {
                    // Model.PrintMode is cast straight to the enum. Only the calibration mode
                    // disables the icon on continuous-sheet devices.
                    if ((PRINTJOB_MODE)Model.PrintMode == PRINTJOB_MODE.PM_CALIBRATION)
                    {
                        return false;
                    }
                }
                else
                {
                    // The same PrinterMode string is parsed twice. Either of the two listed
                    // printer modes disables the icon, whatever the engine.
                    if (int.Parse(PrinterMode) == (int)UPRTStructuresEnum.PRINTER_MODE.TTMU_SABINE || int.Parse(PrinterMode) == (int)UPRTStructuresEnum.PRINTER_MODE.TTMU_BEAR_Megaman)
                    {
                        return false;
                    }

                    // The mono printer mode disables the icon only on this engine. The same mode
                    // on another engine falls through to the model flag.
                    if (Framework.Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.TELEPATHY_T10 &&
                        int.Parse(PrinterMode) == (int)UPRTStructuresEnum.PRINTER_MODE.TTMU_MONO)
                    {
                        return false;
                    }
                }

                return Model.IsImageQualityPreIconEnabled;
            }
        }

        /// <inheritdoc/>
        public bool IsReplaceRGBGrayWithKPreIconEnabled
        {
            get => Model.IsReplaceRGBGrayWithKPreIconEnabled;
        }

        /// <inheritdoc/>
        [DependentProperty(nameof(GraySubstitution))]
        public bool IsReplaceRGBBlackWithKPreIconEnabled
        {
            get
            {
                // When gray substitution is on, the RGB-black-to-K option is disabled. The
                // RGB-gray getter above has no such check.
                if (Model.GraySubstitution)
                {
                    return false;
                }
                return Model.IsReplaceRGBBlackWithKPreIconEnabled;
            }
        }

        /// <inheritdoc/>
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsCombineColorSeparationsPreIconEnabled
        {
            get
            {
                // Same color-mode rule as the other color-dependent getters: a value of 0 on
                // either side gives false.
                if (int.Parse(Model.ColorMode) == 0 || int.Parse(Model.BackSideColorMode) == 0)
                    return false;
                return Model.IsCombineColorSeparationsPreIconEnabled;
            }
        }

        /// <inheritdoc/>
        public bool IsSpotColorTransparencyPreIconEnabled
        {
            get => Model.IsSpotColorTransparencyPreIconEnabled;
        }

        /// <inheritdoc/>
        public bool IsEdgeDensityPreIconEnabled
        {
            get => Model.IsEdgeDensityPreIconEnabled;
        }

        /// <inheritdoc/>
        [DependentProperty(nameof(PrinterMode))]
        public bool IsGradationCorrectionPreIconEnabled
        {
            get
            {
                // This printer mode disables gradation correction whatever the device's engine or
                // sheet type.
                if (int.Parse(PrinterMode) == (int)UPRTStructuresEnum.PRINTER_MODE.TTMU_SABINE)
                {
                    return false;
                }
                return Model.IsGradationCorrectionPreIconEnabled;
            }
        }

        /// <inheritdoc/>
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsColorReplacementPreIconEnabled
        {
            get
            {
                // Same color-mode rule as the other color-dependent getters: a value of 0 on
                // either side gives false.
                if (int.Parse(Model.ColorMode) == 0 || int.Parse(Model.BackSideColorMode) == 0)
                    return false;
                return Model.IsColorReplacementPreIconEnabled;
            }
        }

        /// <inheritdoc/>
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsTrappingPreIconEnabled
        {
            get
            {
                // Same color-mode rule as the other color-dependent getters: a value of 0 on
                // either side gives false.
                if (int.Parse(Model.ColorMode) == 0 || int.Parse(Model.BackSideColorMode) == 0)
                    return false;
                return Model.IsTrappingPreIconEnabled;
            }
        }

        /// <inheritdoc/>
        public bool IsAdjustStrokePreIconEnabled => Model.IsAdjustStrokePreIconEnabled;

        /// <inheritdoc/>
        [DependentProperty(nameof(RipMode))]
        public bool IsHighSpeedEpsPreIconEnabled
        {
            get
            {
                // RipMode is parsed here, unlike the string comparison in the blending getter.
                // Non-numeric RipMode text therefore throws in this getter.
                if (int.Parse(RipMode) == (int)RIP_MODE.RIP_HIGH_SPEED)
                    return false;

                return Model.IsHighSpeedEpsPreIconEnabled;
            }
        }

        /// <inheritdoc/>
        [DependentProperty(nameof(OverPrintWarning))]
        public bool IsMinimumLineWidthPreIconEnabled
        {
            get
            {
                // This is an exact string match with the decimal text of the "on" warning value.
                // Any other text, including the other non-off warning settings and null, gives
                // false without throwing.
                if (OverPrintWarning != ((int)OVERPRINT_WARNING.OW_ON).ToString())
                    return false;

                return Model.IsMinimumLineWidthPreIconEnabled;
            }
        }

        /// <inheritdoc/>
        public bool IsDotGainLevelPreIconEnabled
        {
            get => Model.IsDotGainLevelPreIconEnabled;
        }

        /// <inheritdoc/>
        public bool IsCopiesPreIconEnabled
        {
            get => Model.IsCopiesPreIconEnabled;
        }

        /// <inheritdoc/>
        [DependentProperty(nameof(SeparetionsProcess))]
        public bool IsBothSidedPrintPreIconEnabled
        {
            get
            {
                // SeparetionsProcess must be integer text. Only the one separation mode tested
                // below disables both-sided printing.
                int ums_sep_mode = int.Parse(this.SeparetionsProcess);

                if ((ums_sep_mode == (int)UMS_STRUCTURES.UMS_SEPMODE_PECOLORSEP_NO_GRAPHICS_NO_TEXT))
                {
                    return false;
                }
                return Model.IsBothSidedPrintPreIconEnabled;
            }
        }

        /// <inheritdoc/>
        [DependentProperty(nameof(StapleMode))]
        [DependentProperty(nameof(StapleModeUI))]
        [DependentProperty(nameof(Fold))]
        [DependentProperty(nameof(Crease))]
        [DependentProperty(nameof(CreaseMode))]
        public bool IsReverseOrderFinishingPreIconEnabled
        {
            // Applies two filters in order. The binding staple modes disable the icon first. After
            // that, only the 1U and 1Z fold types can enable it, and only if creasing does not use
            // an overlap mode. Example: a non-binding staple mode, Fold 1Z, Crease on and
            // CreaseMode OVERLAP_NO returns the model flag.
            get
            {
                // Model.StapleMode is parsed even when the fold rule below would give false
                // anyway. Both StapleMode and Fold must therefore be integer text.
                int tmpStapleMode = int.Parse(Model.StapleMode);
                switch (tmpStapleMode)
                {
                    case (int)STAPLE_MODE.STAPLE_PERFECT_BINDING:
                    case (int)STAPLE_MODE.STAPLE_SQUARE_BINDING:
                        return false;
                }

                switch (int.Parse(Model.Fold))
                {
                    case (int)FOLD.FOLD_TYPE1U:
                    case (int)FOLD.FOLD_TYPE1Z:

                        // Creasing disables the icon only when its mode is not OVERLAP_NO. With
                        // Crease off, CreaseMode is not considered.
                        if (Model.Crease && Model.CreaseMode != (uint)CREASE_MODE.OVERLAP_NO)
                        {
                            return false;
                        }
                        return Model.IsReverseOrderFinishingPreIconEnabled;

                    // Any fold value other than the two listed, including a non-fold setting,
                    // gives false. The model flag is not consulted in that case.
                    default:
                        return false;
                }
            }
        }

        /// <inheritdoc/>
        [DependentProperty(nameof(MixSizePrint))]
        public bool IsRotateDegreesPreIconEnabled
        {
            get
            {
                // Mixed-size printing disables rotation. Otherwise the model flag decides.
                if (Model.MixSizePrint)
                    return false;

                return Model.IsRotateDegreesPreIconEnabled;
            }
        }

        /// <inheritdoc/>
        public bool IsMirrorImagePreIconEnabled => Model.IsMirrorImagePreIconEnabled;

        /// <inheritdoc/>
        public bool IsRefreshPagePreIconEnabled => Model.IsRefreshPagePreIconEnabled;

        /// <inheritdoc/>
        public bool IsCollatedPreIconEnabled => Model.IsCollatedPreIconEnabled;

        /// <inheritdoc/>
        public bool IsOffsetStackingPreIconEnabled => Model.IsOffsetStackingPreIconEnabled;

        /// <inheritdoc/>
        [DependentProperty(nameof(StapleMode))]
        [DependentProperty(nameof(StapleModeUI))]
        [DependentProperty(nameof(Fold))]
        [DependentProperty(nameof(Crease))]
        [DependentProperty(nameof(CreaseMode))]
        public bool IsOutputDeliveryPreIconEnabled
        {
            // Uses the same staple, fold and crease rule as the reverse-order finishing and
            // output-delivery-mode getters. The three copies have to change together to stay
            // consistent.
            get
            {
                int tmpStapleMode = int.Parse(Model.StapleMode);
                switch (tmpStapleMode)
                {
                    case (int)STAPLE_MODE.STAPLE_PERFECT_BINDING:
                    case (int)STAPLE_MODE.STAPLE_SQUARE_BINDING:
                        return false;
                }

                // Casting to FOLD before the switch gives the same result as the integer cases
                // used in the sibling getters.
                switch ((FOLD)int.Parse(Model.Fold))
                {
                    case FOLD.FOLD_TYPE1U:
                    case FOLD.FOLD_TYPE1Z:

                        // The crease check applies only to the two listed fold types. Any other
                        // fold is handled by the default branch.
                        if (Model.Crease && Model.CreaseMode != (uint)CREASE_MODE.OVERLAP_NO)
                        {
                            return false;
                        }
                        return Model.IsOutputDeliveryPreIconEnabled;

                    default:
                        return false;
                }
            }
        }

        /// <inheritdoc/>
        [DependentProperty(nameof(StapleMode))]
        [DependentProperty(nameof(StapleModeUI))]
        [DependentProperty(nameof(Fold))]
        [DependentProperty(nameof(Crease))]
        [DependentProperty(nameof(CreaseMode))]
        public bool IsOutputDeliveryModePreIconEnabled
        {
            // Uses the same staple, fold and crease rule as the reverse-order finishing and
            // output-delivery getters. Only the model flag returned differs.
            get
            {
                int tmpStapleMode = int.Parse(Model.StapleMode);
                switch (tmpStapleMode)
                {
                    case (int)STAPLE_MODE.STAPLE_PERFECT_BINDING:
                    case (int)STAPLE_MODE.STAPLE_SQUARE_BINDING:
                        return false;
                }

                switch (int.Parse(Model.Fold))
                {
                    case (int)FOLD.FOLD_TYPE1U:
                    case (int)FOLD.FOLD_TYPE1Z:

                        // With creasing on and a mode other than OVERLAP_NO, the result is false
                        // even when the model flag is true.
                        if (Model.Crease && Model.CreaseMode != (uint)CREASE_MODE.OVERLAP_NO)
                        {
                            return false;
                        }
                        return Model.IsOutputDeliveryModePreIconEnabled;

                    default:
                        return false;
                }
            }
        }

        /// <inheritdoc/>
        public bool IsOutputLocationPreIconEnabled => Model.IsOutputLocationPreIconEnabled;

        /// <inheritdoc/>
        public bool IsSamplePrintModePreIconEnabled => Model.IsSamplePrintModePreIconEnabled;

        /// <inheritdoc/>
        public bool IsOutputMarkModePreIconEnabled => Model.IsOutputMarkModePreIconEnabled;

        /// <inheritdoc/>
        [DependentProperty(nameof(OutputMarkMode))]
        public bool IsRecoverySeparatorPreIconEnabled
        {
            get
            {
                // Setting the output mark mode to none disables this icon. The job-mark, copy-mark
                // and both offset-mark getters below use the same rule.
                if (Model.OutputMarkMode == (uint)PRINTJOB_OUTPUTMARK_MODE.OUTPUTMARK_NONE)
                    return false;

                return Model.IsRecoverySeparatorPreIconEnabled;
            }
        }

        /// <inheritdoc/>
        [DependentProperty(nameof(OutputMarkMode))]
        public bool IsJobMarkPreIconEnabled
        {
            get
            {
                // Same no-output-mark rule as the recovery-separator getter.
                if (Model.OutputMarkMode == (uint)PRINTJOB_OUTPUTMARK_MODE.OUTPUTMARK_NONE)
                    return false;

                return Model.IsJobMarkPreIconEnabled;
            }
        }

        /// <inheritdoc/>
        [DependentProperty(nameof(OutputMarkMode))]
        public bool IsCopyMarkPreIconEnabled
        {
            get
            {
                // Same no-output-mark rule as the recovery-separator getter.
                if (Model.OutputMarkMode == (uint)PRINTJOB_OUTPUTMARK_MODE.OUTPUTMARK_NONE)
                    return false;

                return Model.IsCopyMarkPreIconEnabled;
            }
        }

        /// <inheritdoc/>
        [DependentProperty(nameof(OutputMarkMode))]
        public bool IsOffsetMarkPreIconEnabled
        {
            get
            {
                // Same no-output-mark rule as the recovery-separator getter.
                if (Model.OutputMarkMode == (uint)PRINTJOB_OUTPUTMARK_MODE.OUTPUTMARK_NONE)
                    return false;

                return Model.IsOffsetMarkPreIconEnabled;
            }
        }

        /// <inheritdoc/>
        [DependentProperty(nameof(OutputMarkMode))]
        public bool IsOffsetMarkByFilterControlPreIconEnabled
        {
            get
            {
                // Same no-output-mark rule as the recovery-separator getter.
                if (Model.OutputMarkMode == (uint)PRINTJOB_OUTPUTMARK_MODE.OUTPUTMARK_NONE)
                    return false;

                return Model.IsOffsetMarkByFilterControlPreIconEnabled;
            }
        }

        /// <inheritdoc/>
        public bool IsStaplePreIconEnabled => Model.IsStaplePreIconEnabled;

        /// <inheritdoc/>
        public bool IsPunchPreIconEnabled => Model.IsPunchPreIconEnabled;

        /// <inheritdoc/>
        public bool IsFoldPreIconEnabled => Model.IsFoldPreIconEnabled;

        /// <inheritdoc/>
        public bool IsCreaseTopTailTrimPreIconEnabled => Model.IsCreaseTopTailTrimPreIconEnabled;

        /// <inheritdoc/>
        [DependentProperty(nameof(StapleMode))]
        [DependentProperty(nameof(StapleModeUI))]
        [DependentProperty(nameof(Fold))]
        public bool IsTrimTrimSizePreIconEnabled
        {
            get
            {
                // bResult becomes true if either switch matches, so the two conditions are
                // combined with OR. The model flag is consulted only after one of them has
                // matched.
                bool bResult = false;

                // Both switches always run, so StapleMode and Fold are both parsed even after the
                // staple mode has matched. Both strings must be integer text.
                int tmpStapleMode = int.Parse(Model.StapleMode);
                switch (tmpStapleMode)
                {
                    // Unlike the output-delivery getters, where binding modes disable the icon,
                    // here these three binding modes allow it.
                    case (int)STAPLE_MODE.STAPLE_FOLD_AND_STITCHING:                    // STAPLE_MODE.STAPLE_FOLD_AND_STITCHING
                    case (int)STAPLE_MODE.STAPLE_PERFECT_BINDING:                       // STAPLE_MODE.STAPLE_PERFECT_BINDING
                    case (int)STAPLE_MODE.STAPLE_SQUARE_BINDING:                        // STAPLE_MODE.STAPLE_SQUARE_BINDING
                        bResult = true;
                        break;
                    default:
                        break;
                }

                int tmpFold = int.Parse(Model.Fold);
                switch (tmpFold)
                {
                    // The 1L, 2L and 1Z fold types also allow the icon. Example: a non-binding
                    // staple mode with Fold 2L returns the model flag.
                    case (int)FOLD.FOLD_TYPE1L:
                    case (int)FOLD.FOLD_TYPE2L:
                    case (int)FOLD.FOLD_TYPE1Z:
                        bResult = true;
                        break;
                    default:
                        break;
                }

                // Neither a listed staple mode nor a listed fold type matched, so the result is
                // false whatever the model flag says.
                if (bResult == false)
                    return bResult;

                return Model.IsTrimTrimSizePreIconEnabled;
            }
        }

        /// <inheritdoc/>
        [DependentProperty(nameof(StapleMode))]
        [DependentProperty(nameof(StapleModeUI))]
        [DependentProperty(nameof(Fold))]
        public bool IsSquareBackStrengthPreIconEnabled
        {
            // Uses exactly the same staple-or-fold rule as the trim-size getter: any of the three
            // binding staple modes or the 1L, 2L or 1Z folds lets the model flag decide.
            get
            {
                bool bResult = false;

                int tmpStapleMode = int.Parse(Model.StapleMode);
                switch (tmpStapleMode)
                {
                    case (int)STAPLE_MODE.STAPLE_FOLD_AND_STITCHING:
                    case (int)STAPLE_MODE.STAPLE_PERFECT_BINDING:
                    case (int)STAPLE_MODE.STAPLE_SQUARE_BINDING:
                        bResult = true;
                        break;
                    default:
                        break;
                }

                int tmpFold = int.Parse(Model.Fold);
                switch (tmpFold)
                {
                    case (int)FOLD.FOLD_TYPE1L:
                    case (int)FOLD.FOLD_TYPE2L:
                    case (int)FOLD.FOLD_TYPE1Z:
                        bResult = true;
                        break;
                    default:
                        break;
                }

                // False only when neither switch matched. Both strings have already been parsed by
                // this point.
                if (bResult == false)
                    return bResult;

                return Model.IsSquareBackStrengthPreIconEnabled;
            }
        }

        /// <inheritdoc/>
        public bool IsMixSizePrintPreIconEnabled => Model.IsMixSizePrintPreIconEnabled;

        /// <inheritdoc/>
        public bool IsImageShiftScalePreIconEnabled => Model.IsImageShiftScalePreIconEnabled;

        /// <inheritdoc/>
        public bool IsBlockingMeasureModePreIconEnabled => Model.IsBlockingMeasureModePreIconEnabled;

        /// <inheritdoc/>
        public bool IsDmOrientationPreIconEnabled => Model.IsDmOrientationPreIconEnabled;

        /// <inheritdoc/>
        public bool IsNupPreIconEnabled => Model.IsNupPreIconEnabled;

        /// <inheritdoc/>
        public bool IsNupBorderPrintPreIconEnabled => Model.IsNupBorderPrintPreIconEnabled;

        /// <inheritdoc/>
        public bool IsResolutionPreIconEnabled => Model.IsResolutionPreIconEnabled;

        /// <inheritdoc/>
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsUseSpTonerPreIconEnabled
        {
            get
            {
                return Model.IsUseSpTonerPreIconEnabled;
            }
        }

        /// <inheritdoc/>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerUseModePreIconEnabled
        {
            // The special-toner gate below applies to three cases: option kinds other than joint
            // and member, joint jobs whose toner pre-icon is on, and member jobs whose toner
            // pre-icon is off.
            get
            {
                // In the two remaining cases the UseSpToner setting is ignored and the model flag
                // is returned. Those cases are joint jobs with the pre-icon off and member jobs
                // with the pre-icon on. Example: a member job with the pre-icon on and UseSpToner
                // false still returns the model flag.
                if (((Model.OptionKind != PrintOptionKind.JointJob) && (Model.OptionKind != PrintOptionKind.MemberJob)) ||
                ((Model.OptionKind == PrintOptionKind.JointJob) && (Model.UseSpTonerPreIcon == true)) ||
                (((Model.OptionKind == PrintOptionKind.MemberJob) && (Model.UseSpTonerPreIcon == false))))
                {
                    // Inside the gate, the view model's UseSpToner decides. When it is false, the
                    // special-toner sub-options are disabled.
                    if (UseSpToner == false)
                        return false;
                }

                return Model.IsSpTonerUseModePreIconEnabled;
            }
        }

        /// <inheritdoc/>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerReversePreIconEnabled
        {
            get
            {
                // Uses the same option-kind and toner pre-icon gate as the use-mode getter.
                // UseSpToner matters only in the three cases named there.
                if (((Model.OptionKind != PrintOptionKind.JointJob) && (Model.OptionKind != PrintOptionKind.MemberJob)) ||
                ((Model.OptionKind == PrintOptionKind.JointJob) && (Model.UseSpTonerPreIcon == true)) ||
                (((Model.OptionKind == PrintOptionKind.MemberJob) && (Model.UseSpTonerPreIcon == false))))
                {
                    if (UseSpToner == false)
                        return false;
                }

                return Model.IsSpTonerReversePreIconEnabled;
            }
        }

        /// <inheritdoc/>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerEmbossPreIconEnabled
        {
            // Applies the special-toner gate first. It then disables emboss when the toner use
            // mode is the background mode, whatever the job kind.
            get
            {
                if (((Model.OptionKind != PrintOptionKind.JointJob) && (Model.OptionKind != PrintOptionKind.MemberJob)) ||
                ((Model.OptionKind == PrintOptionKind.JointJob) && (Model.UseSpTonerPreIcon == true)) ||
                (((Model.OptionKind == PrintOptionKind.MemberJob) && (Model.UseSpTonerPreIcon == false))))
                {
                    if (UseSpToner == false)
                        return false;
                }

                // Because this check sits outside the gate, a background use mode disables emboss
                // even for joint and member jobs that skip the UseSpToner test.
                if (SpTonerUseMode.Equals((uint)SPOT_COLOR_USE_MODE.BACKGROUND))
                    return false;

                return Model.IsSpTonerEmbossPreIconEnabled;
            }
        }

        /// <inheritdoc/>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(SpTonerEmboss))]
        [DependentProperty(nameof(SpTonerEmbossPreIcon))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerGlossEmphasisPreIconEnabled
        {
            get
            {
                // The color-mode check comes first. A value of 0 on either side returns false
                // before any toner setting is read.
                if (int.Parse(Model.ColorMode) == 0 || int.Parse(Model.BackSideColorMode) == 0)
                    return false;

                // Same option-kind and toner pre-icon gate as the other special-toner getters.
                // UseSpToner false disables gloss emphasis only in the three gated cases.
                if (((Model.OptionKind != PrintOptionKind.JointJob) && (Model.OptionKind != PrintOptionKind.MemberJob)) ||
                ((Model.OptionKind == PrintOptionKind.JointJob) && (Model.UseSpTonerPreIcon == true)) ||
                (((Model.OptionKind == PrintOptionKind.MemberJob) && (Model.UseSpTonerPreIcon == false))))
                {
                    if (UseSpToner == false)
                        return false;
                }

                // A background toner use mode disables gloss emphasis, as it does emboss.
                if (SpTonerUseMode.Equals((uint)SPOT_COLOR_USE_MODE.BACKGROUND))
                    return false;

                // A second gate has the same shape but tests the emboss pre-icon. In its three
                // cases, emboss being on disables gloss emphasis. Example: a job that is neither
                // joint nor member, with toner on, a non-background use mode and SpTonerEmboss
                // true, gives false.
                if (((Model.OptionKind != PrintOptionKind.JointJob) && (Model.OptionKind != PrintOptionKind.MemberJob)) ||
                ((Model.OptionKind == PrintOptionKind.JointJob) && (Model.SpTonerEmbossPreIcon == true)) ||
                (((Model.OptionKind == PrintOptionKind.MemberJob) && (Model.SpTonerEmbossPreIcon == false))))
                {
                    if (SpTonerEmboss == true)
                        return false;
                }

                // Reached only after every applicable gate has passed. The model flag then
                // decides.
                return Model.IsSpTonerGlossEmphasisPreIconEnabled;
            }
        }
    }
}
