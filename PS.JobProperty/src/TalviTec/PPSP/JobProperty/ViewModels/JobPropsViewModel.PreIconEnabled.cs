/*
 * Provides one boolean per job option, telling bindings whether that option's pre-icon is enabled.
 * Most properties pass the matching Model flag through unchanged. The rest first return false when
 * another setting rules the option out, then fall back to the Model flag. Those settings include
 * mix-size printing, imposition type, colour modes, printer mode, staple and fold values and the
 * 1c configuration. Every getter returns either false or the model's own flag, so no rule here can
 * turn on an icon the model has off. Nothing is cached: each read recomputes from Model or the
 * view model. Several rules pass string settings through int.Parse, so those strings must hold
 * integers or the getter throws.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Messaging;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Notification;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.ResourceManagement;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Framework.Controls;
using Telerik.Windows;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        /// <summary>
        /// Like every one-line property in this class, this reads the model flag afresh on each
        /// get, so it changes as soon as Model does.
        /// </summary>
        public bool IsDisplayITextPreIconEnabled { get { return Model.IsDisplayITextPreIconEnabled; } }

        public bool IsLcdsOpeInfoPageBehaviorPreIconEnabled { get { return Model.IsLcdsOpeInfoPageBehaviorPreIconEnabled; } }

        public bool IsLcdsAccSumPageBehaviorPreIconEnabled { get { return Model.IsLcdsAccSumPageBehaviorPreIconEnabled; } }

        public bool IsLcdsExceptionPageBehaviorPreIconEnabled { get { return Model.IsLcdsExceptionPageBehaviorPreIconEnabled; } }

        public bool IsPaperTrayPreIconEnabled { get { return Model.IsPaperTrayPreIconEnabled; } }

        public bool IsPageSizeControlPreIconEnabled { get { return Model.IsPageSizeControlPreIconEnabled; } }

        public bool IsChangePaperSizePreIconEnabled { get { return Model.IsChangePaperSizePreIconEnabled; } }

        public bool IsFittenToPaperPreIconEnabled { get { return Model.IsFittenToPaperPreIconEnabled; } }

        public bool IsPagePrintOnCenterPreIconEnabled { get { return Model.IsPagePrintOnCenterPreIconEnabled; } }

        public bool IsPhysicalPrintPageRangePreIconEnabled { get { return Model.IsPhysicalPrintPageRangePreIconEnabled; } }

        public bool IsDivideByRecordsPreIconEnabled { get { return Model.IsDivideByRecordsPreIconEnabled; } }

        public bool IsAutoSelectTrayPreIconEnabled { get { return Model.IsAutoSelectTrayPreIconEnabled; } }

        public bool IsBypassTrayPreIconEnabled { get { return Model.IsBypassTrayPreIconEnabled; } }

        public bool IsLogicalPrintPageRangePreIconEnabled { get { return Model.IsLogicalPrintPageRangePreIconEnabled; } }

        /// <summary>
        /// The DependentProperty attributes on the computed properties below name the settings
        /// their getters read, besides the model's own pre-icon flag.
        /// </summary>
        [DependentProperty("MixSizePrint")]
        public bool IsImageOrientationPreIconEnabled
        {
            get{
                // Mix-size printing always hides this icon; IsRotateDegreesPreIconEnabled uses the
                // same rule.
                if (Model.MixSizePrint) return false;
                return Model.IsImageOrientationPreIconEnabled;
            }
        }

        [DependentProperty("ImpositionTypeUI")]
        public bool IsFinishBoxTypePreIconEnabled
        {
            get
            {
                // This is a string comparison against "0", so "00" or " 0" counts as non-zero and
                // turns the icon off, and a null ImpositionTypeUI throws. The result is the
                // opposite of the layout icons below: the finish-box icon can only be on when the
                // imposition type is "0".
                if (!Model.ImpositionTypeUI.Equals(0.ToString()))
                    return false;
                return Model.IsFinishBoxTypePreIconEnabled; 
            }
        }

        public bool IsSlipSheetInsertBeforeJobPreIconEnabled { get { return Model.IsSlipSheetInsertBeforeJobPreIconEnabled; } }

        public bool IsSlipSheetInsertAfterJobPreIconEnabled { get { return Model.IsSlipSheetInsertAfterJobPreIconEnabled; } }

        public bool IsSlipSheetInsertBetweenCopiesRecordsPreIconEnabled { get { return Model.IsSlipSheetInsertBetweenCopiesRecordsPreIconEnabled; } }

        public bool IsSpecialPagesViewPreIconEnabled { get { return Model.IsSpecialPagesViewPreIconEnabled; } }

        public bool IsImpositionSettingsFilePreIconEnabled { get { return Model.IsImpositionSettingsFilePreIconEnabled; } }

        public bool IsImpositionAutoDuplexPreIconEnabled { get { return Model.IsImpositionAutoDuplexPreIconEnabled; } }

        public bool IsNupNumPreIconEnabled { get { return Model.IsNupNumPreIconEnabled; } }

        public bool IsNupLayoutPreIconEnabled { get { return Model.IsNupLayoutPreIconEnabled; } }

        public bool IsFittingPreIconEnabled { get { return Model.IsFittingPreIconEnabled; } }

        public bool IsBindingPreIconEnabled { get { return Model.IsBindingPreIconEnabled; } }

        public bool IsBookletSubsetPreIconEnabled { get { return Model.IsBookletSubsetPreIconEnabled; } }

        public bool IsBindingMarginPreIconEnabled { get { return Model.IsBindingMarginPreIconEnabled; } }

        public bool IsPaperTrayForCoversPreIconEnabled { get { return Model.IsPaperTrayForCoversPreIconEnabled; } }

        [DependentProperty("ImpositionTypeUI")]
        public bool IsLayoutFormPrintPreIconEnabled
        { 
            get 
            {
                // This reads the view model's ImpositionTypeUI through int.Parse, so a non-numeric
                // value throws FormatException. For example, "0" gives false, while "2" hands the
                // decision to the model flag.
                if (int.Parse(ImpositionTypeUI) == 0)
                    return false;
                return Model.IsLayoutFormPrintPreIconEnabled;
            }
        }

        [DependentProperty("ImpositionTypeUI")]
        public bool IsLayoutPaginationPreIconEnabled
        {
            get
            {
                // This uses the same imposition check as IsLayoutFormPrintPreIconEnabled.
                if (int.Parse(ImpositionTypeUI) == 0)
                    return false;
                return Model.IsLayoutPaginationPreIconEnabled;
            }
        }

        [DependentProperty("ImpositionTypeUI")]
        public bool IsLayoutWartermarkPreIconEnabled 
        {
            get
            {
                // This uses the same imposition check again, so all three layout icons switch off
                // together at imposition type 0.
                if (int.Parse(ImpositionTypeUI) == 0)
                    return false;
                return Model.IsLayoutWartermarkPreIconEnabled;
            }
        }

        public bool IsPaginationPreIconEnabled { get { return Model.IsPaginationPreIconEnabled; } }

        public bool IsFormPrintPreIconEnabled { get { return Model.IsFormPrintPreIconEnabled; } }

        [DependentProperty("VariablePrintMode")]
        public bool IsFormPrintPositionPreIconEnabled 
        { 
            get
            {
                // With VariablePrintMode off, the position icon is hidden whatever the model flag
                // says.
                if (!VariablePrintMode)
                    return false;
                return Model.IsFormPrintPositionPreIconEnabled;
            }
        }

        public bool IsWatermarkPreIconEnabled { get { return Model.IsWatermarkPreIconEnabled; } }

        public bool IsColorPatchPreIconEnabled { get { return Model.IsColorPatchPreIconEnabled; } }

        public bool IsJobPropMemoPreIconEnabled { get { return Model.IsJobPropMemoPreIconEnabled; } }

        public bool IsCustomMemoPreIconEnabled { get { return Model.IsCustomMemoPreIconEnabled; } }

        public bool IsCommentPreIconEnabled { get { return Model.IsCommentPreIconEnabled; } }

        public bool IsJobSlugFontPreIconEnabled { get { return Model.IsJobSlugFontPreIconEnabled; } }

        public bool IsJobSlugPositionPreIconEnabled { get { return Model.IsJobSlugPositionPreIconEnabled; } }

        public bool IsColorModePreIconEnabled
        {
            get
            {
                // Is1cConfig is read from the global configuration on every get, not from Model.
                // It is not listed as a DependentProperty, unlike the settings checked elsewhere.
                // The same guard appears on the composite spot colour, CMYK-to-spot and print
                // simulation icons.
                if (SystemConfiguration.Current.Is1cConfig) return false;
                return Model.IsColorModePreIconEnabled;
            }
        }

        public bool IsColorModeSelectPreIconEnabled { get { return Model.IsColorModeSelectPreIconEnabled; } }

        public bool IsColorModeSelectWithBackSidePreIconEnabled { get { return Model.IsColorModeSelectWithBackSidePreIconEnabled; } }

        public bool IsCMYKColorCorrectionPreIconEnabled { get { return Model.IsCMYKColorCorrectionPreIconEnabled; } }

        public bool IsCmykMakeUpPriorityPreIconEnabled { get { return Model.IsCmykMakeUpPriorityPreIconEnabled; } }

        [DependentProperty("CmykMakeUpPriority")]
        public bool IsUsePdlCmykRenderingIntentPreIconEnabled 
        { 
            get
            {
                // The PDL rendering-intent icon only appears once CMYK make-up priority is on.
                if (!Model.CmykMakeUpPriority)
                    return false;
                return Model.IsUsePdlCmykRenderingIntentPreIconEnabled;
            }
        }

        public bool IsPdfXIntentPreIconEnabled { get { return Model.IsPdfXIntentPreIconEnabled; } }

        [DependentProperty("CmykMakeUpPriority")]
        [DependentProperty("UsePdlCmykRenderingIntent")]
        [DependentProperty("PdfXIntent")]
        [DependentProperty("CmykColorCorrection")]
        [DependentProperty("CmykColorCorrectionProfileType")]
        public bool IsCmykRenderingIntentPreIconEnabled 
        {
            get
            {
                // CMYK correction counts as active only when it is on and the view model's profile
                // type parses to 1. Because && short-circuits, the profile type is not parsed
                // while correction is off.
                var cmykCcEnabled = CMYKColorCorrection && int.Parse(CmykColorCorrectionProfileType) == 1;
                // The icon stays off when no source of a CMYK rendering intent is active: make-up
                // priority, PdfXIntent or active correction.
                if(!Model.CmykMakeUpPriority&&!Model.PdfXIntent&&!cmykCcEnabled)
                    return false;
                // The icon is also off when make-up priority is the only active source and the
                // PDL's own intent is in use. For example, priority on, UsePdl on, PdfXIntent off
                // and correction off give false; switching PdfXIntent on makes the same case
                // return the model flag.
                if (Model.CmykMakeUpPriority && UsePdlCmykRenderingIntent && !Model.PdfXIntent && !cmykCcEnabled)
                    return false;
                return Model.IsCmykRenderingIntentPreIconEnabled;
            }
        }

        [DependentProperty("CmykColorCorrection")]
        [DependentProperty("CmykColorCorrectionProfileType")]
        [DependentProperty("CmykMakeUpPriority")]
        [DependentProperty("PdfXIntent")]
        public bool IsCmykBlackPointCompensationPreIconEnabled 
        {
            get
            {
                // This member-job shortcut matches the one on the RGB getters below. If all three
                // related pre-icons (CMYK correction, make-up priority and PDF/X intent) are off,
                // the model flag is returned without consulting any setting.
                if (Model.OptionKind == PrintOptionKind.MemberJob && !Model.IsCMYKColorCorrectionPreIconEnabled && !Model.IsCmykMakeUpPriorityPreIconEnabled && !Model.IsPdfXIntentPreIconEnabled)
                    return Model.IsCmykBlackPointCompensationPreIconEnabled;
                // Unlike the rendering-intent rule above, this reads Model's correction and
                // profile type. A profile type is parsed only when correction is on.
                if (!Model.CMYKColorCorrection || int.Parse(Model.CmykColorCorrectionProfileType) != 1)
                {
                    // Otherwise the icon is off unless make-up priority or PdfXIntent is on. For
                    // example, correction on with type "2", priority off and PdfXIntent off gives
                    // false.
                    if (!(Model.CmykMakeUpPriority || Model.PdfXIntent))
                        return false;
                }
                return Model.IsCmykBlackPointCompensationPreIconEnabled;
            }
        }

        public bool IsRGBColorCorrectionsPreIconEnabled { get { return Model.IsRGBColorCorrectionsPreIconEnabled; } }

        public bool IsRgbMakeUpPriorityPreIconEnabled { get { return Model.IsRgbMakeUpPriorityPreIconEnabled; } }

        [DependentProperty("RgbMakeUpPriority")]
        public bool IsUsePdlRgbRenderingIntentPreIconEnabled 
        { 
            get
            {
                // This mirrors the CMYK rule: the RGB PDL intent icon needs RGB make-up priority.
                if (!Model.RgbMakeUpPriority)
                    return false;
                return Model.IsUsePdlRgbRenderingIntentPreIconEnabled;
            }
        }

        public bool IsRGBOutputIntentPreIconEnabled { get { return Model.IsRGBOutputIntentPreIconEnabled; } }

        [DependentProperty("RgbColorCorrection")]
        [DependentProperty("RgbMakeUpPriority")]
        public bool IsRgbBlackPointCompensationPreIconEnabled 
        { 
            get
            {
                //成员作业工作台时，不能用UI上的属性来判定PreIcon,需要前端服务将PreIcon传到ViewModel层
                if (Model.OptionKind == PrintOptionKind.MemberJob && !Model.IsRGBColorCorrectionsPreIconEnabled && !Model.IsRgbMakeUpPriorityPreIconEnabled)
                    return Model.IsRgbBlackPointCompensationPreIconEnabled;
                // Either RGB correction or RGB make-up priority is enough to reach the model flag;
                // only both off hides the icon.
                if (!Model.RgbColorCorrection && !Model.RgbMakeUpPriority)
                    return false;
                return Model.IsRgbBlackPointCompensationPreIconEnabled;
            }
        }


        [DependentProperty("RgbColorCorrection")]
        [DependentProperty("RgbMakeUpPriority")]
        public bool IsPreserveYellowPrimaryPreIconEnabled 
        {
            get
            {
                //成员作业工作台时，不能用UI上的属性来判定PreIcon,需要前端服务将PreIcon传到ViewModel层
                if (Model.OptionKind == PrintOptionKind.MemberJob && !Model.IsRGBColorCorrectionsPreIconEnabled && !Model.IsRgbMakeUpPriorityPreIconEnabled)
                    return Model.IsPreserveYellowPrimaryPreIconEnabled;
                // This is the same two-setting rule as black point compensation, applied to the
                // preserve-yellow icon.
                if (!Model.RgbColorCorrection && !Model.RgbMakeUpPriority)
                    return false;
                return Model.IsPreserveYellowPrimaryPreIconEnabled;
            }
        }

        public bool IsConvertCmykPreIconEnabled { get { return Model.IsConvertCmykPreIconEnabled; } }

        [DependentProperty("RgbColorCorrection")]
        [DependentProperty("RgbImageCcMode")]
        public bool IsPhotoImageEnhancementsPreIconEnabled 
        {
            get
            {
                // The icon needs RGB correction on and the image correction mode parsed to 1. The
                // mode string is parsed only after correction is found on, so it must be numeric
                // only in that case.
                if (!RgbColorCorrection || int.Parse(RgbImageCcMode) != 1)
                    return false;
                return Model.IsPhotoImageEnhancementsPreIconEnabled;
            }
        }

        public bool IsCompositeSpotColorCorrectionPreIconEnabled 
        {
            get
            {
                if (SystemConfiguration.Current.Is1cConfig) return false;
                // This is the same 1c guard as the colour mode icon.
                return Model.IsCompositeSpotColorCorrectionPreIconEnabled;
            }
        }

        public bool IsApplyCMYKAdjustmenttoSpotColorsPreIconEnabled
        {
            get
            {
                if (SystemConfiguration.Current.Is1cConfig) return false;
                // This is the same 1c guard as the colour mode icon.
                return Model.IsApplyCMYKAdjustmenttoSpotColorsPreIconEnabled;
            }
        }

        public bool IsColorProfileSettingPreIconEnabled { get { return Model.IsColorProfileSettingPreIconEnabled; } }

        public bool IsColorPhotoPreIconEnabled { get { return Model.IsColorPhotoPreIconEnabled; } }

        public bool IsColorTextPreIconEnabled { get { return Model.IsColorTextPreIconEnabled; } }

        public bool IsDensityTypePreIconEnabled { get { return Model.IsDensityTypePreIconEnabled; } }

        public bool IsBrightnessPreIconEnabled { get { return Model.IsBrightnessPreIconEnabled; } }

        public bool IsBothColorPrintSimulationsPreIconEnabled
        {
            get
            {
                if (SystemConfiguration.Current.Is1cConfig) return false;
                // This is the same 1c guard as the colour mode icon.
                return Model.IsBothColorPrintSimulationsPreIconEnabled;
            }
        }

        public bool IsPrinterModePreIconEnabled { get { return Model.IsPrinterModePreIconEnabled; } }

        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        [DependentProperty("OverPrintWarning")]
        public bool IsCompositeOverprintPreIconEnabled 
        { 
            get
            {
                // The icon is off only when the front colour mode is 0 and the back is 5 or 0. For
                // example, front "0" with back "3" passes, and front "1" passes whatever the back
                // holds.
                if (int.Parse(Model.ColorMode) == 0&&(int.Parse(Model.BackSideColorMode)==5|| int.Parse(Model.BackSideColorMode) == 0))
                    return false;
                // OverPrintWarning values 1 and 2 hide the icon. Any other integer, such as 0,
                // reaches the model flag.
                var AOW = int.Parse(Model.OverPrintWarning);
                if (AOW == 1 || AOW == 2)
                    return false;
                return Model.IsCompositeOverprintPreIconEnabled;
            }
        }

        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        public bool IsKOverprintPreIconEnabled
        {
            get
            {
                // This is the same colour-mode rule as composite overprint, but without the
                // overprint-warning check.
                if (int.Parse(Model.ColorMode) == 0 && (int.Parse(Model.BackSideColorMode) == 5||int.Parse(Model.BackSideColorMode) == 0))
                    return false;
                return Model.IsKOverprintPreIconEnabled;
            }
        }

        public bool IsSharpnessPreIconEnabled { get { return Model.IsSharpnessPreIconEnabled; } }

        public bool IsImagePhotoPreIconEnabled { get { return Model.IsImagePhotoPreIconEnabled; } }

        public bool IsImageTextPreIconEnabled { get { return Model.IsImageTextPreIconEnabled; } }

        public bool IsScreenPreIconEnabled { get { return Model.IsScreenPreIconEnabled; } }

        public bool IsUserAdjustPreIconEnabled { get { return Model.IsUserAdjustPreIconEnabled; } }

        public bool IsGraphicsTreatmentPreIconEnabled { get { return Model.IsGraphicsTreatmentPreIconEnabled; } }

        public bool IsGraphicsTreatmentExPreIconEnabled { get { return Model.IsGraphicsTreatmentExPreIconEnabled; } }

        public bool IsTotalTonerPreIconEnabled { get { return Model.IsTotalTonerPreIconEnabled; } }

        public bool IsOutlineEmphasisPreIconEnabled { get { return Model.IsOutlineEmphasisPreIconEnabled; } }

        public bool IsOutlineEmphasisSTANPreIconEnabled { get { return Model.IsOutlineEmphasisSTANPreIconEnabled; } }

        [DependentProperty("PrinterMode")]
        public bool IsImageEnhancementHighlightOutlinePreIconEnabled 
        {
            get 
            {
                // Only the first device entry is consulted, so DeviceInfo.Items must hold at least
                // one item. Thanks to && short-circuiting, PrinterMode is parsed only for the
                // UPD_ENGINE_EA engine, and there value 12 hides the icon.
                if (DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_EA && int.Parse(PrinterMode) == 12)
                    return false;
                return Model.IsImageEnhancementHighlightOutlinePreIconEnabled;
            }
        }

        [DependentProperty("PrinterMode")]
        public bool IsEdgeEnhancementPreIconEnabled 
        {
            get
            {
                // This uses the same engine and printer-mode rule as the highlight-outline icon.
                if (DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_EA && int.Parse(PrinterMode) == 12)
                    return false;
                return Model.IsEdgeEnhancementPreIconEnabled;
            }
        }

        public bool IsImageQualityPreIconEnabled { get { return Model.IsImageQualityPreIconEnabled; } }

        public bool IsReplaceRGBGrayWithKPreIconEnabled { get { return Model.IsReplaceRGBGrayWithKPreIconEnabled; } }

        [DependentProperty("GraySubstitution")]
        public bool IsReplaceRGBBlackWithKPreIconEnabled 
        { 
            get
            {
                // With gray substitution on, the black-to-K icon is hidden. The gray-to-K icon
                // above has no such condition.
                if (Model.GraySubstitution)
                    return false;
                return Model.IsReplaceRGBBlackWithKPreIconEnabled;
            }
        }

        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        public bool IsCombineColorSeparationsPreIconEnabled
        {
            get
            {
                // This is stricter than the overprint rule: a 0 on either side hides the icon. For
                // example, front "1" with back "0" gives false here, but composite overprint still
                // reaches its model flag.
                if (int.Parse(Model.ColorMode) == 0|| int.Parse(Model.BackSideColorMode) == 0)
                    return false;
                return Model.IsCombineColorSeparationsPreIconEnabled;
            }
        }

        public bool IsSpotColorTransparencyPreIconEnabled { get { return Model.IsSpotColorTransparencyPreIconEnabled; } }

        public bool IsEdgeDensityPreIconEnabled { get { return Model.IsEdgeDensityPreIconEnabled; } }

        [DependentProperty("PrinterMode")]
        public bool IsGradationCorrectionPreIconEnabled 
        {
            get
            {
                // Printer mode 5 hides this icon on every engine, unlike the engine-specific check
                // above.
                if (int.Parse(PrinterMode) == 5)
                    return false;
                return Model.IsGradationCorrectionPreIconEnabled;
            }
        }
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        public bool IsColorReplacementPreIconEnabled 
        {
            get
            {
                // This uses the same either-side colour-mode rule as combine colour separations.
                if (int.Parse(Model.ColorMode) == 0 || int.Parse(Model.BackSideColorMode) == 0)
                    return false;
                return Model.IsColorReplacementPreIconEnabled;
            }
        }
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        public bool IsTrappingPreIconEnabled
        {
            get
            {
                // This uses the same either-side colour-mode rule as combine colour separations.
                if (int.Parse(Model.ColorMode) == 0 || int.Parse(Model.BackSideColorMode) == 0)
                    return false;
                return Model.IsTrappingPreIconEnabled;
            }
        }

        public bool IsAdjustStrokePreIconEnabled { get { return Model.IsAdjustStrokePreIconEnabled; } }

        [DependentProperty("RipMode")]
        public bool IsHighSpeedEpsPreIconEnabled 
        { 
            get
            {
                // RIP mode 1 hides the high-speed EPS icon.
                if (int.Parse(RipMode) == 1)
                    return false;
                return Model.IsHighSpeedEpsPreIconEnabled;
            }
        }

        [DependentProperty("OverPrintWarning")]
        public bool IsMinimumLineWidthPreIconEnabled 
        {
            get
            {
                // This compares text with "0", so only exactly "0" keeps the icon. The composite
                // overprint rule instead parses the warning and rejects 1 and 2, so at "0" both
                // icons can show.
                if (OverPrintWarning != 0.ToString())
                    return false;
                return Model.IsMinimumLineWidthPreIconEnabled;
            }
        }

        public bool IsCopiesPreIconEnabled { get { return Model.IsCopiesPreIconEnabled; } }

        [DependentProperty("SeparetionsProcess")]
        public bool IsBothSidedPrintPreIconEnabled
        {
            get
            {
                // Separation process 9 hides the duplex icon.
                if(int.Parse(SeparetionsProcess)==9)
                    return false;
                return Model.IsBothSidedPrintPreIconEnabled; 
            }
        }

        [DependentProperty("StapleMode")]
        [DependentProperty("Fold")]
        [DependentProperty("Crease")]
        [DependentProperty("CreaseMode")]
        public bool IsReverseOrderFinishingPreIconEnabled 
        {
            get
            {
                // Staple modes 30 and 31 rule out reverse-order finishing before the fold is even
                // parsed.
                var stapleMode = int.Parse(Model.StapleMode);
                if(stapleMode==30||stapleMode==31)
                    return false;
                var folding = int.Parse(Model.Fold);
                // Only fold values 0 and 11 can lead to the model flag; every other fold returns
                // false at the end.
                if (folding == 0 || folding == 11)
                {
                    if (Model.Crease)
                    {
                        var createMode = Model.CreaseMode;
                        // With crease on, CreaseMode, an integer here and not parsed, must equal
                        // 11. For example, fold "11", crease on and mode 11 give the model flag,
                        // while mode 3 gives false.
                        if (createMode != 11)
                            return false;
                    }
                    return Model.IsReverseOrderFinishingPreIconEnabled;
                }
                return false;
            }
        }

        [DependentProperty("MixSizePrint")]
        public bool IsRotateDegreesPreIconEnabled 
        {
            get
            {
                if (Model.MixSizePrint)
                    return false;
                return Model.IsRotateDegreesPreIconEnabled;
            }
        }

        public bool IsMirrorImagePreIconEnabled { get { return Model.IsMirrorImagePreIconEnabled; } }

        public bool IsCollatedPreIconEnabled { get { return Model.IsCollatedPreIconEnabled; } }

        public bool IsOffsetStackingPreIconEnabled { get { return Model.IsOffsetStackingPreIconEnabled; } }

        [DependentProperty("StapleMode")]
        [DependentProperty("Fold")]
        [DependentProperty("Crease")]
        [DependentProperty("CreaseMode")]
        public bool IsOutputDeliveryPreIconEnabled 
        {
            get
            {
                // This is the same staple, fold and crease sequence as reverse-order finishing,
                // ending in the output-delivery flag.
                var stapleMode = int.Parse(Model.StapleMode);
                if (stapleMode == 30 || stapleMode == 31)
                    return false;
                var folding = int.Parse(Model.Fold);
                if (folding == 0 || folding == 11)
                {
                    if (Model.Crease)
                    {
                        var createMode = Model.CreaseMode;
                        if (createMode != 11)
                            return false;
                    }
                    return Model.IsOutputDeliveryPreIconEnabled;
                }
                return false;
            }
        }
       
        public bool IsOutputLocationPreIconEnabled { get { return Model.IsOutputLocationPreIconEnabled; } }

        public bool IsSamplePrintModePreIconEnabled { get { return Model.IsSamplePrintModePreIconEnabled; } }

        public bool IsRecoverySeparatorPreIconEnabled { get { return Model.IsRecoverySeparatorPreIconEnabled; } }

        public bool IsJobMarkPreIconEnabled { get { return Model.IsJobMarkPreIconEnabled; } }

        public bool IsCopyMarkPreIconEnabled { get { return Model.IsCopyMarkPreIconEnabled; } }

        public bool IsOffsetMarkPreIconEnabled { get { return Model.IsOffsetMarkPreIconEnabled; } }

        public bool IsStaplePreIconEnabled { get { return Model.IsStaplePreIconEnabled; } }

        public bool IsPunchPreIconEnabled { get { return Model.IsPunchPreIconEnabled; } }

        public bool IsFoldPreIconEnabled { get { return Model.IsFoldPreIconEnabled; } }

        public bool IsCreaseTopTailTrimPreIconEnabled { get { return Model.IsCreaseTopTailTrimPreIconEnabled; } }

        [DependentProperty("StapleMode")]
        [DependentProperty("Fold")]
        public bool IsTrimTrimSizePreIconEnabled 
        {
            get
            {
                // Either staple mode 9, 30 or 31, or fold 1, 2 or 11, is enough to show the trim
                // icon. Both strings are always parsed, so both must be numeric even when the
                // first test already succeeded.
                bool showTrim = false;
                var stapleMode = int.Parse(Model.StapleMode);
                if (stapleMode == 9 ||
                       stapleMode == 30 ||
                       stapleMode == 31)
                    showTrim = true;
                var folding = int.Parse(Model.Fold);
                if (folding == 1 ||
                       folding == 2 ||
                       folding == 11)
                    showTrim = true;
                // For example, staple "9" with fold "0" reaches the model flag, and staple "1"
                // with fold "0" returns false. Staple 30 and 31 enable this icon even though they
                // hide reverse-order finishing.
                if (!showTrim)
                    return false;
                return Model.IsTrimTrimSizePreIconEnabled;
            }
        }

        [DependentProperty("StapleMode")]
        [DependentProperty("Fold")]
        public bool IsSquareFoldStrengthPreIconEnabled
        {
            get
            {
                // This uses the same staple-or-fold test as the trim icon, ending in the
                // square-fold flag.
                bool showTrim = false;
                var stapleMode = int.Parse(Model.StapleMode);
                if (stapleMode == 9 ||
                       stapleMode == 30 ||
                       stapleMode == 31)
                    showTrim = true;
                var folding = int.Parse(Model.Fold);
                if (folding == 1 ||
                       folding == 2 ||
                       folding == 11)
                    showTrim = true;
                if (!showTrim)
                    return false;
                return Model.IsSquareFoldStrengthPreIconEnabled;
            }
        }

        public bool IsMixSizePrintPreIconEnabled { get { return Model.IsMixSizePrintPreIconEnabled; } }

        public bool IsImageShiftScalePreIconEnabled { get { return Model.IsImageShiftScalePreIconEnabled; } }

        public bool IsUseSpTonerPreIconEnabled { get { return Model.IsUseSpTonerPreIconEnabled; } }

        [DependentProperty("UseSpToner")]
        [DependentProperty("UseSpTonerPreIcon")]
        public bool IsSpTonerUseModePreIconEnabled
        {
            // When the view model's UseSpToner is on, the model flag always decides. With it off,
            // other job kinds are hidden. A build job is hidden when Model.UseSpTonerPreIcon is
            // true, and a member job is hidden when it is false; the opposite case reaches the
            // model flag.
            get
            {
                //牵涉到造册作业和成员作业
                if (((Model.OptionKind != PrintOptionKind.BuildJob && Model.OptionKind != PrintOptionKind.MemberJob) 
                    || ((Model.OptionKind==PrintOptionKind.BuildJob && Model.UseSpTonerPreIcon)||(Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon)))
                    && !UseSpToner)
                    return false;
                return Model.IsSpTonerUseModePreIconEnabled;
            }
        }
    }
}
