/*
 * Gives each job setting a read-only boolean that reports whether that setting's pre-icon is
 * enabled. Every property in this part of the class works the same way: its getter passes one
 * fixed string key to PreIconEnabledGet and returns the answer unchanged. Nothing is stored or
 * cached here, so each read repeats the lookup, and no setter exists, so these values can only
 * change through what PreIconEnabledGet itself reads. Most keys are the property name with the
 * leading "Is" and the trailing "PreIconEnabled" removed. Three Ipds keys keep their "Is" prefix.
 */
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.JobProperty.Models
{
	public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomMediaModel
	{
		/// <summary>
		/// The key is derived from the property name by stripping the outer parts:
		/// IsAccountPreIconEnabled becomes "Account". Because the key is a plain string literal,
		/// renaming the property does not rename the key, and the compiler does not catch a typo in
		/// the key. Name and key have to be kept in step by hand whenever either one changes.
		/// </summary>
		public bool IsAccountPreIconEnabled
		{
			// The value is recomputed on every access rather than held in a field. Two reads in a
			// row can differ if whatever PreIconEnabledGet consults has changed between them.
			get { return PreIconEnabledGet("Account"); }
		}

		/// <summary>
		/// "JobComment" and the later "Comment" are separate keys. The two properties are looked up
		/// independently, even though one name contains the other.
		/// </summary>
		public bool IsJobCommentPreIconEnabled
		{
			get { return PreIconEnabledGet("JobComment"); }
		}

		/// <summary>
		/// Afp-related keys keep their full spelling, case included, so "AfpdsAttachmentName" and
		/// "AfpAbortMask" are passed exactly as they appear in the property names.
		/// </summary>
		public bool IsAfpdsAttachmentNamePreIconEnabled
		{
			get { return PreIconEnabledGet("AfpdsAttachmentName"); }
		}

		public bool IsAfpAbortMaskPreIconEnabled
		{
			get { return PreIconEnabledGet("AfpAbortMask"); }
		}

		public bool IsHighLightMarkPreIconEnabled
		{
			get { return PreIconEnabledGet("HighLightMark"); }
		}

		public bool IsMoreInfoPreIconEnabled
		{
			get { return PreIconEnabledGet("MoreInfo"); }
		}

		/// <summary>
		/// The Lcds keys keep their Lcds prefix intact. IsLcdsJdlNamePreIconEnabled hands over
		/// "LcdsJdlName", not "JdlName". Only the outer "Is" and "PreIconEnabled" are removed.
		/// </summary>
		public bool IsLcdsRscSetNamePreIconEnabled
		{
			get { return PreIconEnabledGet("LcdsRscSetName"); }
		}

		public bool IsLcdsJdlNamePreIconEnabled
		{
			get { return PreIconEnabledGet("LcdsJdlName"); }
		}

		public bool IsLcdsJdeNamePreIconEnabled
		{
			get { return PreIconEnabledGet("LcdsJdeName"); }
		}

		public bool IsLcdsSpecifyAs400PreIconEnabled
		{
			get { return PreIconEnabledGet("LcdsSpecifyAs400"); }
		}

		/// <summary>
		/// "OverwritePdlFeederCluster" and "FeederCluster" are distinct keys. Within these getters,
		/// neither result depends on the other, and the same holds for the
		/// "OverwritePdlNumOfCopies" key that follows.
		/// </summary>
		public bool IsOverwritePdlFeederClusterPreIconEnabled
		{
			get { return PreIconEnabledGet("OverwritePdlFeederCluster"); }
		}

		public bool IsFeederClusterPreIconEnabled
		{
			get { return PreIconEnabledGet("FeederCluster"); }
		}

		public bool IsOverwritePdlNumOfCopiesPreIconEnabled
		{
			get { return PreIconEnabledGet("OverwritePdlNumOfCopies"); }
		}

		public bool IsPauseByOTextPreIconEnabled
		{
			get { return PreIconEnabledGet("PauseByOText"); }
		}

		public bool IsDisplayITextPreIconEnabled
		{
			get { return PreIconEnabledGet("DisplayIText"); }
		}

		public bool IsLcdsOpeInfoPageBehaviorPreIconEnabled
		{
			get { return PreIconEnabledGet("LcdsOpeInfoPageBehavior"); }
		}

		public bool IsLcdsAccSumPageBehaviorPreIconEnabled
		{
			get { return PreIconEnabledGet("LcdsAccSumPageBehavior"); }
		}

		public bool IsLcdsExceptionPageBehaviorPreIconEnabled
		{
			get { return PreIconEnabledGet("LcdsExceptionPageBehavior"); }
		}

		public bool IsLcdsDefaultA4PreIconEnabled
		{
			get { return PreIconEnabledGet("LcdsDefaultA4"); }
		}

		/// <summary>
		/// The key is copied letter for letter from the property name. For the lookup to line up,
		/// "PclSyteRo" has to stay spelled exactly as written here.
		/// </summary>
		public bool IsPclSyteRoPreIconEnabled
		{
			get { return PreIconEnabledGet("PclSyteRo"); }
		}

		public bool IsPclCustomPaperSizePreIconEnabled
		{
			get { return PreIconEnabledGet("PclCustomPaperSize"); }
		}

		public bool IsAutoJobExportPreIconEnabled
		{
			get { return PreIconEnabledGet("AutoJobExport"); }
		}

		/// <summary>
		/// "IpdsAttachmentName" still follows the plain pattern. The three Ipds properties below it
		/// are the only ones in this part of the class that do not.
		/// </summary>
		public bool IsIpdsAttachmentNamePreIconEnabled
		{
			get { return PreIconEnabledGet("IpdsAttachmentName"); }
		}

		/// <summary>
		/// The key here keeps the leading "Is": IsIpdsMakeExceptionInfoPreIconEnabled passes
		/// "IsIpdsMakeExceptionInfo", not "IpdsMakeExceptionInfo". Code that rebuilds keys from
		/// property names by stripping "Is" would produce a different string for this property and
		/// the next two.
		/// </summary>
		public bool IsIpdsMakeExceptionInfoPreIconEnabled
		{
			get { return PreIconEnabledGet("IsIpdsMakeExceptionInfo"); }
		}

		/// <summary>
		/// The key has the same Is-prefixed form as the one above: the full string
		/// "IsIpdsNotifyPositionCheckError" is passed.
		/// </summary>
		public bool IsIpdsNotifyPositionCheckErrorPreIconEnabled
		{
			get { return PreIconEnabledGet("IsIpdsNotifyPositionCheckError"); }
		}

		/// <summary>
		/// This is the last Is-prefixed key, "IsIpdsNotifyUndefCharError". From the next property
		/// on, keys return to the stripped form.
		/// </summary>
		public bool IsIpdsNotifyUndefCharErrorPreIconEnabled
		{
			get { return PreIconEnabledGet("IsIpdsNotifyUndefCharError"); }
		}

		/// <summary>
		/// The plain pattern resumes: IsPaperTrayPreIconEnabled passes "PaperTray".
		/// </summary>
		public bool IsPaperTrayPreIconEnabled
		{
			get { return PreIconEnabledGet("PaperTray"); }
		}

		public bool IsPageSizeControlPreIconEnabled
		{
			get { return PreIconEnabledGet("PageSizeControl"); }
		}

		public bool IsChangePaperSizePreIconEnabled
		{
			get { return PreIconEnabledGet("ChangePaperSize"); }
		}

		/// <summary>
		/// The key "FittenToPaper" is passed verbatim, spelling included, like every other key in
		/// this part of the class.
		/// </summary>
		public bool IsFittenToPaperPreIconEnabled
		{
			get { return PreIconEnabledGet("FittenToPaper"); }
		}

		public bool IsPagePrintOnCenterPreIconEnabled
		{
			get { return PreIconEnabledGet("PagePrintOnCenter"); }
		}

		/// <summary>
		/// "PhysicalPrintPageRange" and the later "LogicalPrintPageRange" are separate keys, so
		/// each range has its own result.
		/// </summary>
		public bool IsPhysicalPrintPageRangePreIconEnabled
		{
			get { return PreIconEnabledGet("PhysicalPrintPageRange"); }
		}

		public bool IsOutputSheetRangePreIconEnabled
		{
			get { return PreIconEnabledGet("OutputSheetRange"); }
		}

		public bool IsDivideByRecordsPreIconEnabled
		{
			get { return PreIconEnabledGet("DivideByRecords"); }
		}

		public bool IsAutoSelectTrayPreIconEnabled
		{
			get { return PreIconEnabledGet("AutoSelectTray"); }
		}

		public bool IsBypassTrayPreIconEnabled
		{
			get { return PreIconEnabledGet("BypassTray"); }
		}

		public bool IsLogicalPrintPageRangePreIconEnabled
		{
			get { return PreIconEnabledGet("LogicalPrintPageRange"); }
		}

		public bool IsImageOrientationPreIconEnabled
		{
			get { return PreIconEnabledGet("ImageOrientation"); }
		}

		public bool IsFinishBoxTypePreIconEnabled
		{
			get { return PreIconEnabledGet("FinishBoxType"); }
		}

		/// <summary>
		/// Each slip-sheet insertion point has its own key: before the job, after the job, and
		/// between copies or records. Within these getters, the result for one says nothing about
		/// the others.
		/// </summary>
		public bool IsSlipSheetInsertBeforeJobPreIconEnabled
		{
			get { return PreIconEnabledGet("SlipSheetInsertBeforeJob"); }
		}

		public bool IsSlipSheetInsertAfterJobPreIconEnabled
		{
			get { return PreIconEnabledGet("SlipSheetInsertAfterJob"); }
		}

		public bool IsSlipSheetInsertBetweenCopiesRecordsPreIconEnabled
		{
			get { return PreIconEnabledGet("SlipSheetInsertBetweenCopiesRecords"); }
		}

		public bool IsSpecialPagesViewPreIconEnabled
		{
			get { return PreIconEnabledGet("SpecialPagesView"); }
		}

		public bool IsImpositionSettingsFilePreIconEnabled
		{
			get { return PreIconEnabledGet("ImpositionSettingsFile"); }
		}

		public bool IsImpositionAutoDuplexPreIconEnabled
		{
			get { return PreIconEnabledGet("ImpositionAutoDuplex"); }
		}

		/// <summary>
		/// "NupNum" and "NupLayout" are looked up separately from the later "Nup" and
		/// "NupBorderPrint". Within these getters, none of the four results depends on another.
		/// </summary>
		public bool IsNupNumPreIconEnabled
		{
			get { return PreIconEnabledGet("NupNum"); }
		}

		public bool IsNupLayoutPreIconEnabled
		{
			get { return PreIconEnabledGet("NupLayout"); }
		}

		public bool IsFittingPreIconEnabled
		{
			get { return PreIconEnabledGet("Fitting"); }
		}

		public bool IsBindingPreIconEnabled
		{
			get { return PreIconEnabledGet("Binding"); }
		}

		public bool IsBookletSubsetPreIconEnabled
		{
			get { return PreIconEnabledGet("BookletSubset"); }
		}

		public bool IsBindingMarginPreIconEnabled
		{
			get { return PreIconEnabledGet("BindingMargin"); }
		}

		public bool IsPaperTrayForCoversPreIconEnabled
		{
			get { return PreIconEnabledGet("PaperTrayForCovers"); }
		}

		public bool IsBookletCoverPrintModePreIconEnabled
		{
			get { return PreIconEnabledGet("BookletCoverPrintMode"); }
		}

		/// <summary>
		/// The Layout-prefixed keys ("LayoutFormPrint", "LayoutPagination", "LayoutWartermark")
		/// differ from the plain "FormPrint", "Pagination" and "Watermark" keys further down. Each
		/// pair yields two independent lookups.
		/// </summary>
		public bool IsLayoutFormPrintPreIconEnabled
		{
			get { return PreIconEnabledGet("LayoutFormPrint"); }
		}

		public bool IsLayoutPaginationPreIconEnabled
		{
			get { return PreIconEnabledGet("LayoutPagination"); }
		}

		/// <summary>
		/// The key "LayoutWartermark" is spelled as it stands here and is not the same string as
		/// the later "Watermark" key.
		/// </summary>
		public bool IsLayoutWartermarkPreIconEnabled
		{
			get { return PreIconEnabledGet("LayoutWartermark"); }
		}

		public bool IsCopyNumberMemoPreIconEnabled
		{
			get { return PreIconEnabledGet("CopyNumberMemo"); }
		}

		public bool IsPaginationPreIconEnabled
		{
			get { return PreIconEnabledGet("Pagination"); }
		}

		public bool IsFormPrintPreIconEnabled
		{
			get { return PreIconEnabledGet("FormPrint"); }
		}

		public bool IsFormPrintPositionPreIconEnabled
		{
			get { return PreIconEnabledGet("FormPrintPosition"); }
		}

		public bool IsWatermarkPreIconEnabled
		{
			get { return PreIconEnabledGet("Watermark"); }
		}

		public bool IsColorPatchPreIconEnabled
		{
			get { return PreIconEnabledGet("ColorPatch"); }
		}

		public bool IsJobPropMemoPreIconEnabled
		{
			get { return PreIconEnabledGet("JobPropMemo"); }
		}

		public bool IsCustomMemoPreIconEnabled
		{
			get { return PreIconEnabledGet("CustomMemo"); }
		}

		public bool IsCommentPreIconEnabled
		{
			get { return PreIconEnabledGet("Comment"); }
		}

		public bool IsJobSlugFontPreIconEnabled
		{
			get { return PreIconEnabledGet("JobSlugFont"); }
		}

		public bool IsJobSlugPositionPreIconEnabled
		{
			get { return PreIconEnabledGet("JobSlugPosition"); }
		}

		public bool IsMemoPositionBasisPreIconEnabled
		{
			get { return PreIconEnabledGet("MemoPositionBasis"); }
		}

		/// <summary>
		/// "ColorMode", "ColorModeSelect" and "ColorModeSelectWithBackSide" are three distinct
		/// keys. The longer ones merely start with the shorter, so each property still gets its own
		/// lookup.
		/// </summary>
		public bool IsColorModePreIconEnabled
		{
			get { return PreIconEnabledGet("ColorMode"); }
		}

		public bool IsColorModeSelectPreIconEnabled
		{
			get { return PreIconEnabledGet("ColorModeSelect"); }
		}

		public bool IsColorModeSelectWithBackSidePreIconEnabled
		{
			get { return PreIconEnabledGet("ColorModeSelectWithBackSide"); }
		}

		/// <summary>
		/// Keys keep the letter case of the property names. "CMYKColorCorrection" is upper case
		/// here, while the neighbouring keys such as "CmykMakeUpPriority" use mixed case.
		/// </summary>
		public bool IsCMYKColorCorrectionPreIconEnabled
		{
			get { return PreIconEnabledGet("CMYKColorCorrection"); }
		}

		public bool IsCmykMakeUpPriorityPreIconEnabled
		{
			get { return PreIconEnabledGet("CmykMakeUpPriority"); }
		}

		public bool IsUsePdlCmykRenderingIntentPreIconEnabled
		{
			get { return PreIconEnabledGet("UsePdlCmykRenderingIntent"); }
		}

		public bool IsPdfXIntentPreIconEnabled
		{
			get { return PreIconEnabledGet("PdfXIntent"); }
		}

		public bool IsCmykRenderingIntentPreIconEnabled
		{
			get { return PreIconEnabledGet("CmykRenderingIntent"); }
		}

		public bool IsCmykBlackPointCompensationPreIconEnabled
		{
			get { return PreIconEnabledGet("CmykBlackPointCompensation"); }
		}

		/// <summary>
		/// The RGB keys mirror the CMYK block but are not exact swaps. For example,
		/// "RGBColorCorrections" is plural, while the CMYK key is singular, and "RGBOutputIntent"
		/// sits where the CMYK block has "PdfXIntent".
		/// </summary>
		public bool IsRGBColorCorrectionsPreIconEnabled
		{
			get { return PreIconEnabledGet("RGBColorCorrections"); }
		}

		public bool IsRgbMakeUpPriorityPreIconEnabled
		{
			get { return PreIconEnabledGet("RgbMakeUpPriority"); }
		}

		public bool IsUsePdlRgbRenderingIntentPreIconEnabled
		{
			get { return PreIconEnabledGet("UsePdlRgbRenderingIntent"); }
		}

		public bool IsRGBOutputIntentPreIconEnabled
		{
			get { return PreIconEnabledGet("RGBOutputIntent"); }
		}

		/// <summary>
		/// "TextRgbRenderingIntent" is a separate key from "UsePdlRgbRenderingIntent". Each returns
		/// its own lookup result.
		/// </summary>
		public bool IsTextRgbRenderingIntentPreIconEnabled
		{
			get { return PreIconEnabledGet("TextRgbRenderingIntent"); }
		}

		public bool IsRgbBlackPointCompensationPreIconEnabled
		{
			get { return PreIconEnabledGet("RgbBlackPointCompensation"); }
		}

		public bool IsPreserveYellowPrimaryPreIconEnabled
		{
			get { return PreIconEnabledGet("PreserveYellowPrimary"); }
		}

		public bool IsConvertCmykPreIconEnabled
		{
			get { return PreIconEnabledGet("ConvertCmyk"); }
		}

		public bool IsPhotoImageEnhancementsPreIconEnabled
		{
			get { return PreIconEnabledGet("PhotoImageEnhancements"); }
		}

		public bool IsRgbSkinImprovementPreIconEnabled
		{
			get { return PreIconEnabledGet("RgbSkinImprovement"); }
		}

		public bool IsCompositeSpotColorCorrectionPreIconEnabled
		{
			get { return PreIconEnabledGet("CompositeSpotColorCorrection"); }
		}

		public bool IsApplyCMYKAdjustmenttoSpotColorsPreIconEnabled
		{
			get { return PreIconEnabledGet("ApplyCMYKAdjustmenttoSpotColors"); }
		}

		public bool IsColorProfileSettingPreIconEnabled
		{
			get { return PreIconEnabledGet("ColorProfileSetting"); }
		}

		/// <summary>
		/// "ColorPhoto" and "ColorText" are distinct from the later "ImagePhoto" and "ImageText"
		/// keys, so those four properties give four independent answers.
		/// </summary>
		public bool IsColorPhotoPreIconEnabled
		{
			get { return PreIconEnabledGet("ColorPhoto"); }
		}

		public bool IsColorTextPreIconEnabled
		{
			get { return PreIconEnabledGet("ColorText"); }
		}

		public bool IsDensityTypePreIconEnabled
		{
			get { return PreIconEnabledGet("DensityType"); }
		}

		public bool IsBrightnessPreIconEnabled
		{
			get { return PreIconEnabledGet("Brightness"); }
		}

		public bool IsBothColorPrintSimulationsPreIconEnabled
		{
			get { return PreIconEnabledGet("BothColorPrintSimulations"); }
		}

		/// <summary>
		/// "PrinterMode" and "PrintMode" differ by only two letters. They are still separate keys,
		/// so swapping the literals would silently report the wrong setting.
		/// </summary>
		public bool IsPrinterModePreIconEnabled
		{
			get { return PreIconEnabledGet("PrinterMode"); }
		}

		public bool IsPrintModePreIconEnabled
		{
			get { return PreIconEnabledGet("PrintMode"); }
		}

		public bool IsCompositeOverprintPreIconEnabled
		{
			get { return PreIconEnabledGet("CompositeOverprint"); }
		}

		public bool IsKOverprintPreIconEnabled
		{
			get { return PreIconEnabledGet("KOverprint"); }
		}

		public bool IsSharpnessPreIconEnabled
		{
			get { return PreIconEnabledGet("Sharpness"); }
		}

		public bool IsBlendingColorSpacePreIconEnabled
		{
			get { return PreIconEnabledGet("BlendingColorSpace"); }
		}

		public bool IsImagePhotoPreIconEnabled
		{
			get { return PreIconEnabledGet("ImagePhoto"); }
		}

		public bool IsImageTextPreIconEnabled
		{
			get { return PreIconEnabledGet("ImageText"); }
		}

		public bool IsScreenPreIconEnabled
		{
			get { return PreIconEnabledGet("Screen"); }
		}

		public bool IsUserAdjustPreIconEnabled
		{
			get { return PreIconEnabledGet("UserAdjust"); }
		}

		public bool IsGraphicsTreatmentPreIconEnabled
		{
			get { return PreIconEnabledGet("GraphicsTreatment"); }
		}

		public bool IsGraphicsTreatmentExPreIconEnabled
		{
			get { return PreIconEnabledGet("GraphicsTreatmentEx"); }
		}

		public bool IsTotalTonerPreIconEnabled
		{
			get { return PreIconEnabledGet("TotalToner"); }
		}

		public bool IsOutlineEmphasisPreIconEnabled
		{
			get { return PreIconEnabledGet("OutlineEmphasis"); }
		}

		/// <summary>
		/// "OutlineEmphasisSTAN" is a separate key from "OutlineEmphasis" and keeps its upper-case
		/// suffix as written.
		/// </summary>
		public bool IsOutlineEmphasisSTANPreIconEnabled
		{
			get { return PreIconEnabledGet("OutlineEmphasisSTAN"); }
		}

		/// <summary>
		/// The three Realtime keys cover exception sheet action, tone correction mode and alignment
		/// correction mode. Each has its own lookup.
		/// </summary>
		public bool IsRealtimeCorrectionExceptionSheetActionPreIconEnabled
		{
			get { return PreIconEnabledGet("RealtimeCorrectionExceptionSheetAction"); }
		}

		public bool IsRealtimeToneCorrectionModePreIconEnabled
		{
			get { return PreIconEnabledGet("RealtimeToneCorrectionMode"); }
		}

		public bool IsRealtimeAlignmentCorrectionModePreIconEnabled
		{
			get { return PreIconEnabledGet("RealtimeAlignmentCorrectionMode"); }
		}

		public bool IsSatelliteCorrectionPreIconEnabled
		{
			get { return PreIconEnabledGet("SatelliteCorrection"); }
		}

		public bool IsEdgeSmoothingPreIconEnabled
		{
			get { return PreIconEnabledGet("EdgeSmoothing"); }
		}

		public bool IsSharpenEdgePreIconEnabled
		{
			get { return PreIconEnabledGet("SharpenEdge"); }
		}

		public bool IsImageEnhancementHighlightOutlinePreIconEnabled
		{
			get { return PreIconEnabledGet("ImageEnhancementHighlightOutline"); }
		}

		public bool IsBlackTextExpansionPreIconEnabled
		{
			get { return PreIconEnabledGet("BlackTextExpansion"); }
		}

		public bool IsEdgeEnhancementPreIconEnabled
		{
			get { return PreIconEnabledGet("EdgeEnhancement"); }
		}

		public bool IsShadowTonePriorityPreIconEnabled
		{
			get { return PreIconEnabledGet("ShadowTonePriority"); }
		}

		public bool IsImageQualityPreIconEnabled
		{
			get { return PreIconEnabledGet("ImageQuality"); }
		}

		public bool IsGlossControlPreIconEnabled
		{
			get { return PreIconEnabledGet("GlossControl"); }
		}

		public bool IsTransparencyFlatteningLevelPreIconEnabled
		{
			get { return PreIconEnabledGet("TransparencyFlatteningLevel"); }
		}

		public bool IsReplaceRGBGrayWithKPreIconEnabled
		{
			get { return PreIconEnabledGet("ReplaceRGBGrayWithK"); }
		}

		public bool IsReplaceRGBBlackWithKPreIconEnabled
		{
			get { return PreIconEnabledGet("ReplaceRGBBlackWithK"); }
		}

		public bool IsCombineColorSeparationsPreIconEnabled
		{
			get { return PreIconEnabledGet("CombineColorSeparations"); }
		}

		public bool IsSpotColorTransparencyPreIconEnabled
		{
			get { return PreIconEnabledGet("SpotColorTransparency"); }
		}

		public bool IsEdgeDensityPreIconEnabled
		{
			get { return PreIconEnabledGet("EdgeDensity"); }
		}

		public bool IsGradationCorrectionPreIconEnabled
		{
			get { return PreIconEnabledGet("GradationCorrection"); }
		}

		public bool IsColorReplacementPreIconEnabled
		{
			get { return PreIconEnabledGet("ColorReplacement"); }
		}

		public bool IsTrappingPreIconEnabled
		{
			get { return PreIconEnabledGet("Trapping"); }
		}

		public bool IsAdjustStrokePreIconEnabled
		{
			get { return PreIconEnabledGet("AdjustStroke"); }
		}

		public bool IsHighSpeedEpsPreIconEnabled
		{
			get { return PreIconEnabledGet("HighSpeedEps"); }
		}

		public bool IsMinimumLineWidthPreIconEnabled
		{
			get { return PreIconEnabledGet("MinimumLineWidth"); }
		}

		public bool IsDotGainLevelPreIconEnabled
		{
			get { return PreIconEnabledGet("DotGainLevel"); }
		}

		/// <summary>
		/// Copy and finishing keys pass through in the same way: IsCopiesPreIconEnabled passes
		/// "Copies", and IsCollatedPreIconEnabled passes "Collated".
		/// </summary>
		public bool IsCopiesPreIconEnabled
		{
			get { return PreIconEnabledGet("Copies"); }
		}

		public bool IsBothSidedPrintPreIconEnabled
		{
			get { return PreIconEnabledGet("BothSidedPrint"); }
		}

		public bool IsReverseOrderFinishingPreIconEnabled
		{
			get { return PreIconEnabledGet("ReverseOrderFinishing"); }
		}

		public bool IsRotateDegreesPreIconEnabled
		{
			get { return PreIconEnabledGet("RotateDegrees"); }
		}

		public bool IsMirrorImagePreIconEnabled
		{
			get { return PreIconEnabledGet("MirrorImage"); }
		}

		public bool IsRefreshPagePreIconEnabled
		{
			get { return PreIconEnabledGet("RefreshPage"); }
		}

		public bool IsCollatedPreIconEnabled
		{
			get { return PreIconEnabledGet("Collated"); }
		}

		/// <summary>
		/// "OffsetStacking", "OffsetMark" and "OffsetMarkByFilterControl" are three separate keys
		/// that share a prefix.
		/// </summary>
		public bool IsOffsetStackingPreIconEnabled
		{
			get { return PreIconEnabledGet("OffsetStacking"); }
		}

		public bool IsOutputDeliveryPreIconEnabled
		{
			get { return PreIconEnabledGet("OutputDelivery"); }
		}

		public bool IsOutputDeliveryModePreIconEnabled
		{
			get { return PreIconEnabledGet("OutputDeliveryMode"); }
		}

		public bool IsOutputLocationPreIconEnabled
		{
			get { return PreIconEnabledGet("OutputLocation"); }
		}

		public bool IsSamplePrintModePreIconEnabled
		{
			get { return PreIconEnabledGet("SamplePrintMode"); }
		}

		public bool IsOutputMarkModePreIconEnabled
		{
			get { return PreIconEnabledGet("OutputMarkMode"); }
		}

		public bool IsRecoverySeparatorPreIconEnabled
		{
			get { return PreIconEnabledGet("RecoverySeparator"); }
		}

		public bool IsJobMarkPreIconEnabled
		{
			get { return PreIconEnabledGet("JobMark"); }
		}

		public bool IsCopyMarkPreIconEnabled
		{
			get { return PreIconEnabledGet("CopyMark"); }
		}

		public bool IsOffsetMarkPreIconEnabled
		{
			get { return PreIconEnabledGet("OffsetMark"); }
		}

		public bool IsOffsetMarkByFilterControlPreIconEnabled
		{
			get { return PreIconEnabledGet("OffsetMarkByFilterControl"); }
		}

		public bool IsStaplePreIconEnabled
		{
			get { return PreIconEnabledGet("Staple"); }
		}

		public bool IsPunchPreIconEnabled
		{
			get { return PreIconEnabledGet("Punch"); }
		}

		public bool IsFoldPreIconEnabled
		{
			get { return PreIconEnabledGet("Fold"); }
		}

		public bool IsCreaseTopTailTrimPreIconEnabled
		{
			get { return PreIconEnabledGet("CreaseTopTailTrim"); }
		}

		public bool IsTrimTrimSizePreIconEnabled
		{
			get { return PreIconEnabledGet("TrimTrimSize"); }
		}

		public bool IsSquareBackStrengthPreIconEnabled
		{
			get { return PreIconEnabledGet("SquareBackStrength"); }
		}

		public bool IsMixSizePrintPreIconEnabled
		{
			get { return PreIconEnabledGet("MixSizePrint"); }
		}

		public bool IsImageShiftScalePreIconEnabled
		{
			get { return PreIconEnabledGet("ImageShiftScale"); }
		}

		public bool IsBlockingMeasureModePreIconEnabled
		{
			get { return PreIconEnabledGet("BlockingMeasureMode"); }
		}

		public bool IsDmOrientationPreIconEnabled
		{
			get { return PreIconEnabledGet("DmOrientation"); }
		}

		public bool IsNupPreIconEnabled
		{
			get { return PreIconEnabledGet("Nup"); }
		}

		public bool IsNupBorderPrintPreIconEnabled
		{
			get { return PreIconEnabledGet("NupBorderPrint"); }
		}

		public bool IsResolutionPreIconEnabled
		{
			get { return PreIconEnabledGet("Resolution"); }
		}

		/// <summary>
		/// "UseSpToner" and "SpTonerUseMode" are different strings built from the same words. Each
		/// is looked up on its own.
		/// </summary>
		public bool IsUseSpTonerPreIconEnabled
		{
			get { return PreIconEnabledGet("UseSpToner"); }
		}

		public bool IsSpTonerUseModePreIconEnabled
		{
			get { return PreIconEnabledGet("SpTonerUseMode"); }
		}

		public bool IsSpTonerReversePreIconEnabled
		{
			get { return PreIconEnabledGet("SpTonerReverse"); }
		}

		public bool IsSpTonerEmbossPreIconEnabled
		{
			get { return PreIconEnabledGet("SpTonerEmboss"); }
		}

		public bool IsSpTonerGlossEmphasisPreIconEnabled
		{
			get { return PreIconEnabledGet("SpTonerGlossEmphasis"); }
		}

		public bool IsSpTonerToSpotColorPreIconEnabled
		{
			get { return PreIconEnabledGet("SpTonerToSpotColor"); }
		}

		public bool IsSpTonerSharpnessPreIconEnabled
		{
			get { return PreIconEnabledGet("SpTonerSharpness"); }
		}

		public bool IsSpTonerEdgeDensityPreIconEnabled
		{
			get { return PreIconEnabledGet("SpTonerEdgeDensity"); }
		}

		public bool IsSpTonerGradationCorrectionPreIconEnabled
		{
			get { return PreIconEnabledGet("SpTonerGradationCorrection"); }
		}

		public bool IsSpTonerRgbColorCorrectionPreIconEnabled
		{
			get { return PreIconEnabledGet("SpTonerRgbColorCorrection"); }
		}

		public bool IsSpTonerFmScreenPreIconEnabled
		{
			get { return PreIconEnabledGet("SpTonerFmScreen"); }
		}

		/// <summary>
		/// Per-side SpToner keys end in "Front" or "Back". The two sides are not symmetric:
		/// "SpTonerCmykOverlapModeFront" has no Back key, and the Back side has
		/// "SpTonerPatternCompositeBack" with no Front key.
		/// </summary>
		public bool IsSpTonerOverlayFrontPreIconEnabled
		{
			get { return PreIconEnabledGet("SpTonerOverlayFront"); }
		}

		public bool IsSpTonerPatternFrontPreIconEnabled
		{
			get { return PreIconEnabledGet("SpTonerPatternFront"); }
		}

		/// <summary>
		/// This key starts with "Imposition", not "SpToner": the full string
		/// "ImpositionSpTonerPatternFront" is passed. The Back counterpart does the same.
		/// </summary>
		public bool IsImpositionSpTonerPatternFrontPreIconEnabled
		{
			get { return PreIconEnabledGet("ImpositionSpTonerPatternFront"); }
		}

		public bool IsSpTonerPlateReplaceFrontPreIconEnabled
		{
			get { return PreIconEnabledGet("SpTonerPlateReplaceFront"); }
		}

		public bool IsSpTonerColorReplaceFrontPreIconEnabled
		{
			get { return PreIconEnabledGet("SpTonerColorReplaceFront"); }
		}

		public bool IsSpTonerSpecifyColorFrontPreIconEnabled
		{
			get { return PreIconEnabledGet("SpTonerSpecifyColorFront"); }
		}

		public bool IsSpTonerPageRangeModeFrontPreIconEnabled
		{
			get { return PreIconEnabledGet("SpTonerPageRangeModeFront"); }
		}

		public bool IsSpTonerCalibrationTypeFrontPreIconEnabled
		{
			get { return PreIconEnabledGet("SpTonerCalibrationTypeFront"); }
		}

		public bool IsSpTonerPinkForMagentaFrontPreIconEnabled
		{
			get { return PreIconEnabledGet("SpTonerPinkForMagentaFront"); }
		}

		public bool IsSpTonerDensityLevelFrontPreIconEnabled
		{
			get { return PreIconEnabledGet("SpTonerDensityLevelFront"); }
		}

		public bool IsSpTonerInvertDensityFrontPreIconEnabled
		{
			get { return PreIconEnabledGet("SpTonerInvertDensityFront"); }
		}

		public bool IsSpTonerCmykOverlapModeFrontPreIconEnabled
		{
			get { return PreIconEnabledGet("SpTonerCmykOverlapModeFront"); }
		}

		public bool IsSpTonerOverlayBackPreIconEnabled
		{
			get { return PreIconEnabledGet("SpTonerOverlayBack"); }
		}

		/// <summary>
		/// "SpTonerPatternCompositeBack" and "SpTonerPatternBack" are distinct keys, so the two
		/// Back pattern properties report separately.
		/// </summary>
		public bool IsSpTonerPatternCompositeBackPreIconEnabled
		{
			get { return PreIconEnabledGet("SpTonerPatternCompositeBack"); }
		}

		public bool IsSpTonerPatternBackPreIconEnabled
		{
			get { return PreIconEnabledGet("SpTonerPatternBack"); }
		}

		public bool IsImpositionSpTonerPatternBackPreIconEnabled
		{
			get { return PreIconEnabledGet("ImpositionSpTonerPatternBack"); }
		}

		public bool IsSpTonerPlateReplaceBackPreIconEnabled
		{
			get { return PreIconEnabledGet("SpTonerPlateReplaceBack"); }
		}

		public bool IsSpTonerColorReplaceBackPreIconEnabled
		{
			get { return PreIconEnabledGet("SpTonerColorReplaceBack"); }
		}

		public bool IsSpTonerSpecifyColorBackPreIconEnabled
		{
			get { return PreIconEnabledGet("SpTonerSpecifyColorBack"); }
		}

		public bool IsSpTonerPageRangeModeBackPreIconEnabled
		{
			get { return PreIconEnabledGet("SpTonerPageRangeModeBack"); }
		}

		public bool IsSpTonerCalibrationTypeBackPreIconEnabled
		{
			get { return PreIconEnabledGet("SpTonerCalibrationTypeBack"); }
		}

		public bool IsSpTonerPinkForMagentaBackPreIconEnabled
		{
			get { return PreIconEnabledGet("SpTonerPinkForMagentaBack"); }
		}

		public bool IsSpTonerDensityLevelBackPreIconEnabled
		{
			get { return PreIconEnabledGet("SpTonerDensityLevelBack"); }
		}

		public bool IsSpTonerInvertDensityBackPreIconEnabled
		{
			get { return PreIconEnabledGet("SpTonerInvertDensityBack"); }
		}

		/// <summary>
		/// The inspection keys follow the plain pattern: IsInspectionSettingModePreIconEnabled
		/// passes "InspectionSettingMode".
		/// </summary>
		public bool IsInspectionSettingModePreIconEnabled
		{
			get { return PreIconEnabledGet("InspectionSettingMode"); }
		}

		public bool IsInspectionReportCreationModePreIconEnabled
		{
			get { return PreIconEnabledGet("InspectionReportCreationMode"); }
		}

		public bool IsInspectionBlankPageModePreIconEnabled
		{
			get { return PreIconEnabledGet("InspectionBlankPageMode"); }
		}

		public bool IsInspectionRetentionConditionPreIconEnabled
		{
			get { return PreIconEnabledGet("InspectionRetentionCondition"); }
		}

		public bool IsInspectionResultSyncJobDeletionPreIconEnabled
		{
			get { return PreIconEnabledGet("InspectionResultSyncJobDeletion"); }
		}

		public bool IsInspectionDefectActionPreIconEnabled
		{
			get { return PreIconEnabledGet("InspectionDefectAction"); }
		}

		/// <summary>
		/// The Decode keys pair with the Inspection keys ("DecodeDefectAction" beside
		/// "InspectionDefectAction", "DecodePurgeAction" beside "InspectionPurgeAction"). Each
		/// member of a pair is looked up independently.
		/// </summary>
		public bool IsDecodeDefectActionPreIconEnabled
		{
			get { return PreIconEnabledGet("DecodeDefectAction"); }
		}

		public bool IsInspectionPurgeActionPreIconEnabled
		{
			get { return PreIconEnabledGet("InspectionPurgeAction"); }
		}

		public bool IsDecodePurgeActionPreIconEnabled
		{
			get { return PreIconEnabledGet("DecodePurgeAction"); }
		}

		/// <summary>
		/// The last key, "InspectionDefectPaperEjection", is handled like every other: passed
		/// unchanged and its result returned as is.
		/// </summary>
		public bool IsInspectionDefectPaperEjectionPreIconEnabled
		{
			get { return PreIconEnabledGet("InspectionDefectPaperEjection"); }
		}
	}
}
