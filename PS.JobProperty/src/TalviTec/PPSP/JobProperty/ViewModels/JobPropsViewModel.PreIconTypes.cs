/*
 * Exposes job-property settings from the model to the view as read-only properties: an int icon
 * type for each setting, and a bool that says whether each setting's unit can be used. Every
 * getter reads this.Model at the moment it is called, so nothing is stored or cached in the view
 * model. Most getters forward a model value unchanged. Some enable flags also check other settings
 * first, chiefly the imposition type (parsed from text), mix-size printing, cover page printing
 * and RIP mode, or they combine several other enable flags. The DependentProperty attributes on
 * those computed properties name the settings their getters read.
 */
using System;
using System.Windows;
using System.Windows.Interactivity;
using TalviTec.PPSP.Framework.Common;
using TalviTec.PPSP.Framework.Resources;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.Resources;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.Common;
using TalviTec.PPSP.Services.ServiceInterface;
using Telerik.Windows.Controls;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        /// <summary>
        /// Every icon-type property from here down forwards the model's int as is. The view model
        /// adds no mapping, range check or default, so any meaning of a value is set by the model.
        /// </summary>
        public int FeederClusterPreIconType { get { return this.Model.FeederClusterPreIconType; } }

        public int OverwritePdlNumOfCopiesPreIconType { get { return this.Model.OverwritePdlNumOfCopiesPreIconType; } }

        public int PauseByOTextPreIconType { get { return this.Model.PauseByOTextPreIconType; } }

        public int DisplayITextPreIconType { get { return this.Model.DisplayITextPreIconType; } }

        /// <summary>
        /// These three icon types and the matching enable flags further down follow the same
        /// pattern: each getter reads the model property of the same name each time.
        /// </summary>
        public int LcdsOpeInfoPageBehaviorPreIconType { get { return this.Model.LcdsOpeInfoPageBehaviorPreIconType; } }

        public int LcdsAccSumPageBehaviorPreIconType { get { return this.Model.LcdsAccSumPageBehaviorPreIconType; } }

        public int LcdsExceptionPageBehaviorPreIconType { get { return this.Model.LcdsExceptionPageBehaviorPreIconType; } }

        /// <summary>
        /// Paper tray, tray selection and page-size icon types have no extra condition here.
        /// Mix-size printing only affects the enable flags of some of these settings, not their
        /// icon types.
        /// </summary>
        public int PaperTrayPreIconType { get { return this.Model.PaperTrayPreIconType; } }

        public int AutoSelectTrayPreIconType { get { return this.Model.AutoSelectTrayPreIconType; } }

        public int PageSizeControlPreIconType { get { return this.Model.PageSizeControlPreIconType; } }

        public int LogicalPrintPageRangePreIconType { get { return this.Model.LogicalPrintPageRangePreIconType; } }

        public int DivideByRecordsPreIconType { get { return this.Model.DivideByRecordsPreIconType; } }

        public int ChangePaperSizePreIconType { get { return this.Model.ChangePaperSizePreIconType; } }

        public int FittenToPaperPreIconType { get { return this.Model.FittenToPaperPreIconType; } }

        public int PagePrintOnCenterPreIconType { get { return this.Model.PagePrintOnCenterPreIconType; } }

        public int ImageOrientationPreIconType { get { return this.Model.ImageOrientationPreIconType; } }

        /// <summary>
        /// The finish-box, slip-sheet, special-page and resource-set icon types are forwarded
        /// unchanged. Gating by imposition type applies only to the enable flag of the finish box
        /// further down.
        /// </summary>
        public int FinishBoxTypePreIconType { get { return this.Model.FinishBoxTypePreIconType; } }

        public int SlipSheetInsertBeforeJobPreIconType { get { return this.Model.SlipSheetInsertBeforeJobPreIconType; } }

        public int SlipSheetInsertAfterJobPreIconType { get { return this.Model.SlipSheetInsertAfterJobPreIconType; } }

        public int SlipSheetInsertBetweenCopiesRecordsPreIconType { get { return this.Model.SlipSheetInsertBetweenCopiesRecordsPreIconType; } }

        public int SpecialPagesViewPreIconType { get { return this.Model.SpecialPagesViewPreIconType; } }

        public int ResourceSetPreIconType { get { return this.Model.ResourceSetPreIconType; } }

        /// <summary>
        /// The imposition icon types are forwarded whatever the current imposition type is. Only
        /// the matching enable flags below depend on it.
        /// </summary>
        public int ImpositionSettingsFilePreIconType { get { return this.Model.ImpositionSettingsFilePreIconType; } }

        public int ImpositionAutoDuplexPreIconType { get { return this.Model.ImpositionAutoDuplexPreIconType; } }

        public int PhysicalPrintPageRangePreIconType { get { return this.Model.PhysicalPrintPageRangePreIconType; } }

        public int LayoutFormPrintPreIconType { get { return this.Model.LayoutFormPrintPreIconType; } }

        public int LayoutPaginationPreIconType { get { return this.Model.LayoutPaginationPreIconType; } }

        public int LayoutWartermarkPreIconType { get { return this.Model.LayoutWartermarkPreIconType; } }

        /// <summary>
        /// Cover tray, pagination, form print and watermark icon types are separate from the
        /// layout-prefixed ones above. Each reads its own model property.
        /// </summary>
        public int PaperTrayForCoversPreIconType { get { return this.Model.PaperTrayForCoversPreIconType; } }

        public int PaginationPreIconType { get { return this.Model.PaginationPreIconType; } }

        public int FormPrintPreIconType { get { return this.Model.FormPrintPreIconType; } }

        public int FormPrintPositionPreIconType { get { return this.Model.FormPrintPositionPreIconType; } }

        public int WatermarkPreIconType { get { return this.Model.WatermarkPreIconType; } }

        public int ColorPatchPreIconType { get { return this.Model.ColorPatchPreIconType; } }

        public int JobPropMemoPreIconType { get { return this.Model.JobPropMemoPreIconType; } }

        public int CustomMemoPreIconType { get { return this.Model.CustomMemoPreIconType; } }

        public int CommentPreIconType { get { return this.Model.CommentPreIconType; } }

        public int JobSlugFontPreIconType { get { return this.Model.JobSlugFontPreIconType; } }

        public int JobSlugPositionPreIconType { get { return this.Model.JobSlugPositionPreIconType; } }

        /// <summary>
        /// Both the front-side and back-side color-mode icon types are read straight from the model
        /// at each get.
        /// </summary>
        public int ColorModePreIconType { get { return this.Model.ColorModePreIconType; } }

        public int BackSideColorModePreIconType { get { return this.Model.BackSideColorModePreIconType; } }

        public int ColorModeSelectWithBackSidePreIconType { get { return this.Model.ColorModePreIconType; } }

        /// <summary>
        /// The CMYK entries that start here (correction, make-up priority, rendering intent, black
        /// point compensation) line up by name with the RGB entries that start further on. Each one
        /// reads its own model property.
        /// </summary>
        public int CMYKColorCorrectionPreIconType { get { return this.Model.CMYKColorCorrectionPreIconType; } }

        public int CmykMakeUpPriorityPreIconType { get { return this.Model.CmykMakeUpPriorityPreIconType; } }

        public int UsePdlCmykRenderingIntentPreIconType { get { return this.Model.UsePdlCmykRenderingIntentPreIconType; } }

        public int CmykRenderingIntentPreIconType { get { return this.Model.CmykRenderingIntentPreIconType; } }

        public int PdfXIntentPreIconType { get { return this.Model.PdfXIntentPreIconType; } }

        public int CmykBlackPointCompensationPreIconType { get { return this.Model.CmykBlackPointCompensationPreIconType; } }

        /// <summary>
        /// The RGB counterparts of the CMYK group above. Each returns the model property of the
        /// same name.
        /// </summary>
        public int RGBColorCorrectionsPreIconType { get { return this.Model.RGBColorCorrectionsPreIconType; } }

        public int RgbMakeUpPriorityPreIconType { get { return this.Model.RgbMakeUpPriorityPreIconType; } }

        public int UsePdlRgbRenderingIntentPreIconType { get { return this.Model.UsePdlRgbRenderingIntentPreIconType; } }

        public int RGBOutputIntentPreIconType { get { return this.Model.RGBOutputIntentPreIconType; } }

        public int RgbBlackPointCompensationPreIconType { get { return this.Model.RgbBlackPointCompensationPreIconType; } }

        public int PreserveYellowPrimaryPreIconType { get { return this.Model.PreserveYellowPrimaryPreIconType; } }

        public int ConvertCmykPreIconType { get { return this.Model.ConvertCmykPreIconType; } }

        /// <summary>
        /// Photo, profile, density, replacement and toner icon types are independent pass-throughs.
        /// No getter here reads any other property.
        /// </summary>
        public int PhotoImageEnhancementsPreIconType { get { return this.Model.PhotoImageEnhancementsPreIconType; } }

        public int ColorProfileSettingPreIconType { get { return this.Model.ColorProfileSettingPreIconType; } }

        public int ColorPhotoPreIconType { get { return this.Model.ColorPhotoPreIconType; } }

        public int ColorTextPreIconType { get { return this.Model.ColorTextPreIconType; } }

        public int DensityTypePreIconType { get { return this.Model.DensityTypePreIconType; } }

        public int ColorReplacementPreIconType { get { return this.Model.ColorReplacementPreIconType; } }

        public int TotalTonerPreIconType { get { return this.Model.TotalTonerPreIconType; } }

        public int CompositeSpotColorCorrectionPreIconType { get { return this.Model.CompositeSpotColorCorrectionPreIconType; } }

        public int ApplyCMYKAdjustmenttoSpotColorsPreIconType { get { return this.Model.ApplyCMYKAdjustmenttoSpotColorsPreIconType; } }

        public int BothColorPrintSimulationsPreIconType { get { return this.Model.BothColorPrintSimulationsPreIconType; } }

        /// <summary>
        /// Image adjustment icon types such as brightness, sharpness and screen are forwarded
        /// unchanged, like the rest of this list.
        /// </summary>
        public int BrightnessPreIconType { get { return this.Model.BrightnessPreIconType; } }

        public int SharpnessPreIconType { get { return this.Model.SharpnessPreIconType; } }

        public int ImagePhotoPreIconType { get { return this.Model.ImagePhotoPreIconType; } }

        public int ImageTextPreIconType { get { return this.Model.ImageTextPreIconType; } }

        public int ScreenPreIconType { get { return this.Model.ScreenPreIconType; } }

        public int UserAdjustPreIconType { get { return this.Model.UserAdjustPreIconType; } }

        public int GraphicsTreatmentPreIconType { get { return this.Model.GraphicsTreatmentPreIconType; } }

        public int GraphicsTreatmentExPreIconType { get { return this.Model.GraphicsTreatmentExPreIconType; } }

        /// <summary>
        /// Printer mode, overprint and image quality icon types are read on each access. A change
        /// in the model shows up the next time the getter is called.
        /// </summary>
        public int PrinterModePreIconType { get { return this.Model.PrinterModePreIconType; } }

        public int CompositeOverprintPreIconType { get { return this.Model.CompositeOverprintPreIconType; } }

        public int KOverprintPreIconType { get { return this.Model.KOverprintPreIconType; } }

        public int ImageQualityPreIconType { get { return this.Model.ImageQualityPreIconType; } }
        
        public int OutlineEmphasisPreIconType { get { return this.Model.OutlineEmphasisPreIconType; } }
        
        public int OutlineEmphasisSTANPreIconType { get { return this.Model.OutlineEmphasisSTANPreIconType; } }
        
        public int ImageEnhancementHighlightOutlinePreIconType { get { return this.Model.ImageEnhancementHighlightOutlinePreIconType; } }
        
        public int EdgeEnhancementPreIconType { get { return this.Model.EdgeEnhancementPreIconType; } }

        /// <summary>
        /// The RGB black and gray replacement, separation, trapping and stroke icon types each map
        /// to one model property with no logic added.
        /// </summary>
        public int ReplaceRGBBlackWithKPreIconType { get { return this.Model.ReplaceRGBBlackWithKPreIconType; } }

        public int ReplaceRGBGrayWithKPreIconType { get { return this.Model.ReplaceRGBGrayWithKPreIconType; } }

        public int CombineColorSeparationsPreIconType { get { return this.Model.CombineColorSeparationsPreIconType; } }

        public int SpotColorTransparencyPreIconType { get { return this.Model.SpotColorTransparencyPreIconType; } }

        public int TrappingPreIconType { get { return this.Model.TrappingPreIconType; } }

        public int AdjustStrokePreIconType { get { return this.Model.AdjustStrokePreIconType; } }

        public int HighSpeedEpsPreIconType { get { return this.Model.HighSpeedEpsPreIconType; } }

        public int EdgeDensityPreIconType { get { return this.Model.EdgeDensityPreIconType; } }
        
        public int GradationCorrectionPreIconType { get { return this.Model.GradationCorrectionPreIconType; } }

        public int BarCodeCorrectionPreIconType { get { return this.Model.BarCodeCorrectionPreIconType; } }

        public int MinimumLineWidthPreIconType { get { return this.Model.MinimumLineWidthPreIconType; } }

        /// <summary>
        /// Copies, duplex, rotation, collation and output icon types are plain reads. The copies
        /// and collation enable flags are combined below into the copies preset flag, but the icon
        /// types are not.
        /// </summary>
        public int CopiesPreIconType { get { return this.Model.CopiesPreIconType; } }

        public int BothSidedPrintPreIconType { get { return this.Model.BothSidedPrintPreIconType; } }

        public int ReverseOrderFinishingPreIconType { get { return this.Model.ReverseOrderFinishingPreIconType; } }

        public int RotateDegreesPreIconType { get { return this.Model.RotateDegreesPreIconType; } }

        public int MirrorImagePreIconType { get { return this.Model.MirrorImagePreIconType; } }

        public int CollatedPreIconType { get { return this.Model.CollatedPreIconType; } }

        public int OffsetStackingPreIconType { get { return this.Model.OffsetStackingPreIconType; } }

        public int OutputDeliveryPreIconType { get { return this.Model.OutputDeliveryPreIconType; } }

        public int OutputLocationPreIconType { get { return this.Model.OutputLocationPreIconType; } }

        public int SamplePrintModePreIconType { get { return this.Model.SamplePrintModePreIconType; } }

        public int MixSizePrintPreIconType { get { return this.Model.MixSizePrintPreIconType; } }

        public int RecoverySeparatorPreIconType { get { return this.Model.RecoverySeparatorPreIconType; } }

        public int JobMarkPreIconType { get { return this.Model.JobMarkPreIconType; } }

        public int CopyMarkPreIconType { get { return this.Model.CopyMarkPreIconType; } }

        public int OffsetMarkPreIconType { get { return this.Model.OffsetMarkPreIconType; } }

        /// <summary>
        /// Staple, punch and fold icon types are separate reads. The finishing preset flag below
        /// uses these settings' enable flags, not these ints.
        /// </summary>
        public int StaplePreIconType { get { return this.Model.StaplePreIconType; } }

        public int PunchPreIconType { get { return this.Model.PunchPreIconType; } }

        public int FoldPreIconType { get { return this.Model.FoldPreIconType; } }

        public int TrimTrimSizePreIconType { get { return this.Model.TrimTrimSizePreIconType; } }

        public int SquareFoldStrengthPreIconType { get { return this.Model.SquareFoldStrengthPreIconType; } }

        public int CreaseTopTailTrimPreIconType { get { return this.Model.CreaseTopTailTrimPreIconType; } }

        public int ImageShiftScalePreIconType { get { return this.Model.ImageShiftScalePreIconType; } }

        /// <summary>
        /// The special-toner icon types start here. The general toner settings come first, then a
        /// block for the front side, then a block for the back side with the same names.
        /// </summary>
        public int UseSpTonerPreIconType { get { return this.Model.UseSpTonerPreIconType; } }

        public int SpTonerUseModePreIconType { get { return this.Model.SpTonerUseModePreIconType; } }

        public int SpTonerReversePreIconType { get { return this.Model.SpTonerReversePreIconType; } }

        public int SpTonerEmbossPreIconType { get { return this.Model.SpTonerEmbossPreIconType; } }

        public int SpTonerGlossEmphasisPreIconType { get { return this.Model.SpTonerGlossEmphasisPreIconType; } }

        public int SpTonerToSpotColorPreIconType { get { return this.Model.SpTonerToSpotColorPreIconType; } }

        public int SpTonerSharpnessPreIconType { get { return this.Model.SpTonerSharpnessPreIconType; } }

        public int SpTonerEdgeDensityPreIconType { get { return this.Model.SpTonerEdgeDensityPreIconType; } }

        public int SpTonerGradationCorrectionPreIconType { get { return this.Model.SpTonerGradationCorrectionPreIconType; } }

        /// <summary>
        /// In the front-side block, each setting has a back-side counterpart starting at the
        /// overlay-back entry. Both blocks are read separately from the model.
        /// </summary>
        public int SpTonerOverlayFrontPreIconType { get { return this.Model.SpTonerOverlayFrontPreIconType; } }

        public int SpTonerPatternFrontPreIconType { get { return this.Model.SpTonerPatternFrontPreIconType; } }

        /// <summary>
        /// The imposition special-toner pattern icon type reads its own model property, separate
        /// from the plain front pattern icon type above it.
        /// </summary>
        public int ImpositionSpTonerPatternFrontPreIconType { get { return this.Model.ImpositionSpTonerPatternFrontPreIconType; } }

        public int SpTonerPlateReplaceFrontPreIconType { get { return this.Model.SpTonerPlateReplaceFrontPreIconType; } }

        public int SpTonerColorReplaceFrontPreIconType { get { return this.Model.SpTonerColorReplaceFrontPreIconType; } }

        public int SpTonerSpecifyColorFrontPreIconType { get { return this.Model.SpTonerSpecifyColorFrontPreIconType; } }

        public int SpTonerDensityLevelFrontPreIconType { get { return this.Model.SpTonerDensityLevelFrontPreIconType; } }

        /// <summary>
        /// The back-side block mirrors the front-side block in name and order. Each getter reads
        /// the back-side model property.
        /// </summary>
        public int SpTonerOverlayBackPreIconType { get { return this.Model.SpTonerOverlayBackPreIconType; } }

        public int SpTonerPatternBackPreIconType { get { return this.Model.SpTonerPatternBackPreIconType; } }

        /// <summary>
        /// The back-side imposition pattern icon type is separate from the plain back pattern icon
        /// type, as on the front side.
        /// </summary>
        public int ImpositionSpTonerPatternBackPreIconType { get { return this.Model.ImpositionSpTonerPatternBackPreIconType; } }

        public int SpTonerPlateReplaceBackPreIconType { get { return this.Model.SpTonerPlateReplaceBackPreIconType; } }

        public int SpTonerColorReplaceBackPreIconType { get { return this.Model.SpTonerColorReplaceBackPreIconType; } }

        public int SpTonerSpecifyColorBackPreIconType { get { return this.Model.SpTonerSpecifyColorBackPreIconType; } }

        public int SpTonerDensityLevelBackPreIconType { get { return this.Model.SpTonerDensityLevelBackPreIconType; } }

        #region Preset Enable/Disable

        /// <summary>
        /// Enabled only when both the copies unit and the collated unit are enabled. For example,
        /// copies true with collated false gives false. The two attributes name exactly these
        /// inputs.
        /// </summary>
        [DependentProperty("IsCopiesUnitEnabled")]
        [DependentProperty("IsCollatedUnitEnabled")]
        public bool IsPresetCopiesUnitEnabled
        {
            get
            {
                // The operator short-circuits, so the collated flag is read only when the copies
                // flag is true.
                return IsCopiesUnitEnabled && 
                    IsCollatedUnitEnabled;
            }
        }

        /// <summary>
        /// The output preset needs both offset stacking and output location enabled. If either is
        /// false, the preset is disabled.
        /// </summary>
        [DependentProperty("IsOffsetStackingUnitEnabled")]
        [DependentProperty("IsOutputLocationUnitEnabled")]
        public bool IsPresetOutputUnitEnabled
        {
            get
            {
                return IsOffsetStackingUnitEnabled && 
                    IsOutputLocationUnitEnabled;
            }
        }

        /// <summary>
        /// The finishing preset needs all three of staple, punch and fold. For example, staple
        /// true, punch true and fold false gives false. The attributes list the same three flags
        /// the getter reads.
        /// </summary>
        [DependentProperty("IsStapleUnitEnabled")]
        [DependentProperty("IsPunchUnitEnabled")]
        [DependentProperty("IsFoldUnitEnabled")]
        public bool IsPresetFinishingUnitEnabled
        {
            get
            {
                return IsStapleUnitEnabled &&
                    IsPunchUnitEnabled && 
                    IsFoldUnitEnabled;
            }
        }

        #endregion

        /// <summary>
        /// From here, most enable flags forward the model's bool unchanged. Only those marked with
        /// DependentProperty attributes add conditions taken from other settings.
        /// </summary>
        public bool IsRIPTypeUnitEnabled { get { return this.Model.IsRIPTypeUnitEnabled; } }

        public bool IsDestinationTypeUnitEnabled { get { return this.Model.IsDestinationTypeUnitEnabled; } }

        public bool IsRIPAfterReceivingUnitEnabled { get { return this.Model.IsRIPAfterReceivingUnitEnabled; } }

        public bool IsRasterTypeUnitEnabled { get { return this.Model.IsRasterTypeUnitEnabled; } }

        public bool IsPrintAfterRipUnitEnabled { get { return this.Model.IsPrintAfterRipUnitEnabled; } }

        public bool IsSaveRipDataUnitEnabled { get { return this.Model.IsSaveRipDataUnitEnabled; } }

        public bool IsAllowJobToBeDeletedUnitEnabled { get { return this.Model.IsAllowJobToBeDeletedUnitEnabled; } }

        public bool IsPrintEmailHeaderUnitEnabled { get { return this.Model.IsPrintEmailHeaderUnitEnabled; } }

        /// <summary>
        /// True only when the imposition type parses to 0, mix-size printing is off, the cover page
        /// print value is not 2, and the model's own flag is true. For example, "0", false, 1 and
        /// true give true; changing the cover value to 2 gives false.
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        [DependentProperty("MixSizePrint")]
        [DependentProperty("CoverPagePrint")]
        public bool IsUseFilePropertyUnitEnabled
        {
            get
            {
                // int.Parse runs first and throws FormatException for non-numeric text, or
                // ArgumentNullException for null, before the other conditions are checked. Text
                // such as "00" parses to 0 and counts as 0.
                return int.Parse(this.Model.ImpositionTypeUI) == 0 && !this.Model.MixSizePrint && this.Model.CoverPagePrint != 2 &&
                this.Model.IsUseFilePropertyUnitEnabled;
            }
        }

        /// <summary>
        /// Auto job start, secure print, password, email and authentication flags come straight
        /// from the model, with no dependency on imposition or RIP mode.
        /// </summary>
        public bool IsAutoJobStartUnitEnabled { get { return this.Model.IsAutoJobStartUnitEnabled; } }

        public bool IsSecurePrintUnitEnabled { get { return this.Model.IsSecurePrintUnitEnabled; } }

        public bool IsResourcePasswordUnitEnabled { get { return this.Model.IsResourcePasswordUnitEnabled; } }

        public bool IsNotifyJobCompletionByEmailUnitEnabled { get { return this.Model.IsNotifyJobCompletionByEmailUnitEnabled; } }

        public bool IsRequireAuthenticationUnitEnabled { get { return this.Model.IsRequireAuthenticationUnitEnabled; } }

        /// <summary>
        /// The RGB, spot color and ink quantity warning flags are direct reads. Only the hairline
        /// warning below adds a condition.
        /// </summary>
        public bool IsRGBWarningUnitEnabled { get { return this.Model.IsRGBWarningUnitEnabled; } }

        public bool IsSpotColorWarningUnitEnabled { get { return this.Model.IsSpotColorWarningUnitEnabled; } }

        public bool IsInkQuantityWarningUnitEnabled { get { return this.Model.IsInkQuantityWarningUnitEnabled; } }

        [DependentProperty("RipMode")]
        public bool IsHairlineWarningUnitEnabled { get { return int.Parse(RipMode) != 1 && this.Model.IsHairlineWarningUnitEnabled; } }

        /// <summary>
        /// Overprint warning, QR code detection, folder and tags flags are unconditional
        /// pass-throughs.
        /// </summary>
        public bool IsOverprintWarningUnitEnabled { get { return this.Model.IsOverprintWarningUnitEnabled; } }

        public bool IsDetectQRCodeUnitEnabled { get { return this.Model.IsDetectQRCodeUnitEnabled; } }

        public bool IsFolderUnitEnabled { get { return this.Model.IsFolderUnitEnabled; } }

        public bool IsTagsUnitEnabled { get { return this.Model.IsTagsUnitEnabled; } }

        public bool IsPrintCoverPageUnitEnabled { get { return this.Model.IsPrintCoverPageUnitEnabled; } }

        public bool IsJobCommentUnitEnabled { get { return this.Model.IsJobCommentUnitEnabled; } }

        /// <summary>
        /// The AFP and LCDS name flags, and the feeder and copies overwrite flags that follow, are
        /// forwarded unchanged.
        /// </summary>
        public bool IsAfpdsAttachmentNameUnitEnabled { get { return this.Model.IsAfpdsAttachmentNameUnitEnabled; } }

        public bool IsLcdsRscSetNameUnitEnabled { get { return this.Model.IsLcdsRscSetNameUnitEnabled; } }

        public bool IsLcdsJdlNameUnitEnabled { get { return this.Model.IsLcdsJdlNameUnitEnabled; } }

        public bool IsLcdsJdeNameUnitEnabled { get { return this.Model.IsLcdsJdeNameUnitEnabled; } }

        public bool IsOverwritePdlFeederClusterUnitEnabled { get { return this.Model.IsOverwritePdlFeederClusterUnitEnabled; } }

        public bool IsFeederClusterUnitEnabled { get { return this.Model.IsFeederClusterUnitEnabled; } }

        public bool IsOverwritePdlNumOfCopiesUnitEnabled { get { return this.Model.IsOverwritePdlNumOfCopiesUnitEnabled; } }

        public bool IsPauseByOTextUnitEnabled { get { return this.Model.IsPauseByOTextUnitEnabled; } }

        public bool IsDisplayITextUnitEnabled { get { return this.Model.IsDisplayITextUnitEnabled; } }

        public bool IsLcdsOpeInfoPageBehaviorUnitEnabled { get { return this.Model.IsLcdsOpeInfoPageBehaviorUnitEnabled; } }

        public bool IsLcdsAccSumPageBehaviorUnitEnabled { get { return this.Model.IsLcdsAccSumPageBehaviorUnitEnabled; } }

        public bool IsLcdsExceptionPageBehaviorUnitEnabled { get { return this.Model.IsLcdsExceptionPageBehaviorUnitEnabled; } }

        /// <summary>
        /// Tray, page size, page range, record division and paper size change flags come from the
        /// model with no extra conditions.
        /// </summary>
        public bool IsPaperTrayUnitEnabled { get { return this.Model.IsPaperTrayUnitEnabled; } }

        public bool IsAutoSelectTrayUnitEnabled { get { return this.Model.IsAutoSelectTrayUnitEnabled; } }

        public bool IsPageSizeControlUnitEnabled { get { return this.Model.IsPageSizeControlUnitEnabled; } }

        public bool IsLogicalPrintPageRangeUnitEnabled { get { return this.Model.IsLogicalPrintPageRangeUnitEnabled; } }

        public bool IsDivideByRecordsUnitEnabled { get { return this.Model.IsDivideByRecordsUnitEnabled; } }

        public bool IsChangePaperSizeUnitEnabled { get { return this.Model.IsChangePaperSizeUnitEnabled; } }

        /// <summary>
        /// Any of these three units is disabled while mix-size printing is on. For example,
        /// MixSizePrint true with the model flag true still gives false.
        /// </summary>
        [DependentProperty("MixSizePrint")]
        public bool IsFittenToPaperUnitEnabled { get { return !this.Model.MixSizePrint && this.Model.IsFittenToPaperUnitEnabled; } }

        /// <summary>
        /// Same rule as the fit-to-paper flag: mix-size printing turns this unit off, and otherwise
        /// the model's flag decides.
        /// </summary>
        [DependentProperty("MixSizePrint")]
        public bool IsPagePrintOnCenterUnitEnabled { get { return !this.Model.MixSizePrint && this.Model.IsPagePrintOnCenterUnitEnabled; } }

        /// <summary>
        /// Same rule again for image orientation: off while mix-size printing is on.
        /// </summary>
        [DependentProperty("MixSizePrint")]
        public bool IsImageOrientationUnitEnabled { get { return !this.Model.MixSizePrint && this.Model.IsImageOrientationUnitEnabled; } }

        [DependentProperty("ImpositionTypeUI")]
        public bool IsFinishBoxTypeUnitEnabled { get { return this.Model.ImpositionTypeUI.Equals("0") && this.Model.IsFinishBoxTypeUnitEnabled; } }

        /// <summary>
        /// Slip sheet, special pages, resource set and imposition settings file flags are plain
        /// reads from the model.
        /// </summary>
        public bool IsSlipSheetInsertBeforeJobUnitEnabled { get { return this.Model.IsSlipSheetInsertBeforeJobUnitEnabled; } }

        public bool IsSlipSheetInsertAfterJobUnitEnabled { get { return this.Model.IsSlipSheetInsertAfterJobUnitEnabled; } }

        public bool IsSlipSheetInsertBetweenCopiesRecordsUnitEnabled { get { return this.Model.IsSlipSheetInsertBetweenCopiesRecordsUnitEnabled; } }

        public bool IsSpecialPagesViewUnitEnabled { get { return this.Model.IsSpecialPagesViewUnitEnabled; } }

        public bool IsResourceSetUnitEnabled { get { return this.Model.IsResourceSetUnitEnabled; } }

        public bool IsImpositionSettingsFileUnitEnabled { get { return this.Model.IsImpositionSettingsFileUnitEnabled; } }

        /// <summary>
        /// The imposition type decides which units below may be enabled: 1 or 2 allows auto duplex;
        /// 3 allows the N-up count, N-up layout and fitting; 4 allows fitting, binding, booklet
        /// subset and binding margin; any non-zero value allows the three layout units. Each rule
        /// still needs the model's flag to be true.
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsImpositionAutoDuplexUnitEnabled { 
            // Parses the view model's ImpositionTypeUI up to twice. For "2", the first test fails
            // and the second passes. For "5", both fail and the result is false without reading
            // the model flag.
            get { return (int.Parse(ImpositionTypeUI) == 1 || int.Parse(ImpositionTypeUI) == 2) &&
                this.Model.IsImpositionAutoDuplexUnitEnabled; } }

        /// <summary>
        /// Needs the imposition type to parse to exactly 3. Any other number gives false.
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsNupNumUnitEnabled { get { return int.Parse(ImpositionTypeUI) == 3 && this.Model.IsNupNumUnitEnabled; } }

        /// <summary>
        /// Same condition as the count unit: type 3 plus the model flag.
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsNupLayoutUnitEnabled { get { return int.Parse(ImpositionTypeUI) == 3 && this.Model.IsNupLayoutUnitEnabled; } }

        /// <summary>
        /// The fitting unit is the only one shared by types 3 and 4. For example, "4" fails the
        /// first test, passes the second, and the result depends on the model flag.
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsFittingUnitEnabled { get { return (int.Parse(ImpositionTypeUI) == 3 || 
            int.Parse(ImpositionTypeUI) == 4) && 
            this.Model.IsFittingUnitEnabled; } }

        /// <summary>
        /// Types 4 only. This unit, booklet subset and binding margin share this condition.
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsBindingUnitEnabled { get { return int.Parse(ImpositionTypeUI) == 4 && this.Model.IsBindingUnitEnabled; } }

        /// <summary>
        /// Enabled for type 4 when the model flag is true, and false for any other number.
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsBookletSubsetUnitEnabled { get { return int.Parse(ImpositionTypeUI) == 4 && this.Model.IsBookletSubsetUnitEnabled; } }

        /// <summary>
        /// Same type 4 rule as the other binding units.
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsBindingMarginUnitEnabled { get { return int.Parse(ImpositionTypeUI) == 4 && this.Model.IsBindingMarginUnitEnabled; } }

        /// <summary>
        /// The physical page range flag does not depend on the imposition type, unlike the entries
        /// around it.
        /// </summary>
        public bool IsPhysicalPrintPageRangeUnitEnabled { get { return this.Model.IsPhysicalPrintPageRangeUnitEnabled; } }

        /// <summary>
        /// Enabled for any imposition type except 0. For example, "3" or "5" defers to the model
        /// flag, while "0" gives false.
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsLayoutFormPrintUnitEnabled { get { return int.Parse(ImpositionTypeUI) != 0 && this.Model.IsLayoutFormPrintUnitEnabled; } }

        /// <summary>
        /// Same non-zero rule as the layout form print flag.
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsLayoutPaginationUnitEnabled { get { return int.Parse(ImpositionTypeUI) != 0 && this.Model.IsLayoutPaginationUnitEnabled; } }

        /// <summary>
        /// Same non-zero rule. Together with the file-property flag above, this splits units
        /// between type 0 and all other types.
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsLayoutWartermarkUnitEnabled { get { return int.Parse(ImpositionTypeUI) != 0 && this.Model.IsLayoutWartermarkUnitEnabled; } }
    }
}
