
/*
 * Exposes a long run of per-setting flags and type codes on the job-properties model, each as a
 * thin property that forwards to a helper, keyed by a string literal identical to the property's
 * own name. Boolean properties read through PreIconGet and write through PreIconSet, so the value
 * behind each key lives wherever those helpers keep it, not in any field of this partial class.
 * Int properties read through PreIconTypeGet and have no setter. No property holds state or runs
 * logic of its own, so the order in which they are called does not matter to this code.
 */
namespace VELDEVAN.JobProperty.Models
{
    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomMediaModel
    {
        /// <summary>
        /// 显示PreIcon
        /// </summary>
        public bool ColorPhotoPreIcon
        {
            // The getter returns whatever PreIconGet yields for the key "ColorPhotoPreIcon". The
            // property adds no caching, defaulting or validation, so every read is a fresh helper
            // call.
            get { return PreIconGet("ColorPhotoPreIcon"); }
            // The setter passes the same literal as the getter, and that shared string is all that
            // ties a write to a later read. If the two strings drifted apart, the value set here
            // would not be the one the getter asks for.
            set { PreIconSet("ColorPhotoPreIcon", value); }
        }

        /// <summary>
        /// Same pattern as ColorPhotoPreIcon but with its own key, so the two flags are
        /// independent: setting one sends no call for the other.
        /// </summary>
        public bool ColorTextPreIcon
        {
            get { return PreIconGet("ColorTextPreIcon"); }
            set { PreIconSet("ColorTextPreIcon", value);}
        }

        /// <summary>
        /// The key is the full property name, including the "PreIcon" suffix, not just the setting
        /// name before it.
        /// </summary>
        public bool DensityTypePreIcon
        {
            get { return PreIconGet("DensityTypePreIcon"); }
            set { PreIconSet("DensityTypePreIcon", value); }
        }

        public bool ColorReplacementPreIcon
        {
            // This expression-bodied form, used from here on, behaves exactly like the
            // block-bodied accessors above; only the syntax differs.
            get => PreIconGet("ColorReplacementPreIcon");
            set => PreIconSet("ColorReplacementPreIcon", value);
        }

        public bool TotalTonerPreIcon
        {
            get => PreIconGet("TotalTonerPreIcon");
            set => PreIconSet("TotalTonerPreIcon", value);
        }


        /// <summary>
        /// From here each flag sits on one line, still forwarding its own name as the key. The
        /// literal, not the property name, is what PreIconGet and PreIconSet receive, so a typo in
        /// it silently targets a different key while the property still compiles.
        /// </summary>
        public bool RgbSkinImprovementPreIcon { get => PreIconGet("RgbSkinImprovementPreIcon"); set => PreIconSet("RgbSkinImprovementPreIcon",value); }
        public bool CompositeSpotColorCorrectionPreIcon { get => PreIconGet("CompositeSpotColorCorrectionPreIcon"); set => PreIconSet("CompositeSpotColorCorrectionPreIcon",value); }
        /// <summary>
        /// The literal copies the property name character for character, including its lowercase
        /// "to". PreIconGet and PreIconSet see exactly that spelling.
        /// </summary>
        public bool ApplyCMYKAdjustmenttoSpotColorsPreIcon { get => PreIconGet("ApplyCMYKAdjustmenttoSpotColorsPreIcon"); set => PreIconSet("ApplyCMYKAdjustmenttoSpotColorsPreIcon",value); }
        public bool BothColorPrintSimulationsPreIcon { get => PreIconGet("BothColorPrintSimulationsPreIcon"); set => PreIconSet("BothColorPrintSimulationsPreIcon",value); }
        public bool BrightnessPreIcon { get => PreIconGet("BrightnessPreIcon"); set => PreIconSet("BrightnessPreIcon",value); }
        public bool SharpnessPreIcon { get => PreIconGet("SharpnessPreIcon"); set => PreIconSet("SharpnessPreIcon",value); }
        public bool BlendingColorSpacePreIcon { get => PreIconGet("BlendingColorSpacePreIcon"); set => PreIconSet("BlendingColorSpacePreIcon",value); }
        /// <summary>
        /// ImagePhotoPreIcon and ImageTextPreIcon on the next line share a prefix but pass separate
        /// keys, so they hold separate values.
        /// </summary>
        public bool ImagePhotoPreIcon { get => PreIconGet("ImagePhotoPreIcon"); set => PreIconSet("ImagePhotoPreIcon",value); }
        public bool ImageTextPreIcon { get => PreIconGet("ImageTextPreIcon"); set => PreIconSet("ImageTextPreIcon",value); }
        public bool ScreenPreIcon { get => PreIconGet("ScreenPreIcon"); set => PreIconSet("ScreenPreIcon",value); }
        public bool UserAdjustPreIcon { get => PreIconGet("UserAdjustPreIcon"); set => PreIconSet("UserAdjustPreIcon",value); }
        public bool GraphicsTreatmentPreIcon { get => PreIconGet("GraphicsTreatmentPreIcon"); set => PreIconSet("GraphicsTreatmentPreIcon",value); }
        /// <summary>
        /// GraphicsTreatmentExPreIcon is its own key. Nothing here links its value to
        /// GraphicsTreatmentPreIcon on the line above.
        /// </summary>
        public bool GraphicsTreatmentExPreIcon { get => PreIconGet("GraphicsTreatmentExPreIcon"); set => PreIconSet("GraphicsTreatmentExPreIcon",value); }

        /// <summary>
        /// PrinterModePreIcon and PrintModePreIcon below differ by two letters but pass different
        /// keys, so they read and write separate values.
        /// </summary>
        public bool PrinterModePreIcon { get => PreIconGet("PrinterModePreIcon"); set => PreIconSet("PrinterModePreIcon",value); }

        public bool PrintModePreIcon { get => PreIconGet("PrintModePreIcon"); set => PreIconSet("PrintModePreIcon", value); }

        public bool CompositeOverprintPreIcon { get => PreIconGet("CompositeOverprintPreIcon"); set => PreIconSet("CompositeOverprintPreIcon",value); }

        /// <summary>
        /// Each flag in this block still issues exactly one helper call per get or set. None of
        /// them reads or writes any other key as a side effect.
        /// </summary>
        public bool KOverprintPreIcon { get => PreIconGet("KOverprintPreIcon"); set => PreIconSet("KOverprintPreIcon", value); }
        public bool ImageQualityPreIcon { get => PreIconGet("ImageQualityPreIcon"); set => PreIconSet("ImageQualityPreIcon", value); }
        public bool GlossControlPreIcon { get => PreIconGet("GlossControlPreIcon"); set => PreIconSet("GlossControlPreIcon", value); }
        public bool TransparencyFlatteningLevelPreIcon { get => PreIconGet("TransparencyFlatteningLevelPreIcon"); set => PreIconSet("TransparencyFlatteningLevelPreIcon", value); }
        public bool OutlineEmphasisPreIcon { get => PreIconGet("OutlineEmphasisPreIcon"); set => PreIconSet("OutlineEmphasisPreIcon", value); }
        public bool RealtimeCorrectionExceptionSheetActionPreIcon { get => PreIconGet("RealtimeCorrectionExceptionSheetActionPreIcon"); set => PreIconSet("RealtimeCorrectionExceptionSheetActionPreIcon", value); }
        public bool RealtimeToneCorrectionModePreIcon { get => PreIconGet("RealtimeToneCorrectionModePreIcon"); set => PreIconSet("RealtimeToneCorrectionModePreIcon", value); }
        public bool RealtimeAlignmentCorrectionModePreIcon { get => PreIconGet("RealtimeAlignmentCorrectionModePreIcon"); set => PreIconSet("RealtimeAlignmentCorrectionModePreIcon", value); }
        /// <summary>
        /// OutlineEmphasisSTANPreIcon uses a key distinct from OutlineEmphasisPreIcon above; the
        /// shared prefix creates no link between their values.
        /// </summary>
        public bool OutlineEmphasisSTANPreIcon { get => PreIconGet("OutlineEmphasisSTANPreIcon"); set => PreIconSet("OutlineEmphasisSTANPreIcon", value); }
        public bool SatelliteCorrectionPreIcon { get => PreIconGet("SatelliteCorrectionPreIcon"); set => PreIconSet("SatelliteCorrectionPreIcon", value); }
        public bool EdgeSmoothingPreIcon { get => PreIconGet("EdgeSmoothingPreIcon"); set => PreIconSet("EdgeSmoothingPreIcon", value); }
        public bool SharpenEdgePreIcon { get => PreIconGet("SharpenEdgePreIcon"); set => PreIconSet("SharpenEdgePreIcon", value); }
        public bool ImageEnhancementHighlightOutlinePreIcon { get => PreIconGet("ImageEnhancementHighlightOutlinePreIcon"); set => PreIconSet("ImageEnhancementHighlightOutlinePreIcon", value); }

        /// <summary>
        /// Blank lines between groups are layout only. Every flag, whatever group it sits in, goes
        /// through the same two helpers with its own name.
        /// </summary>
        public bool BlackTextExpansionPreIcon { get => PreIconGet("BlackTextExpansionPreIcon"); set => PreIconSet("BlackTextExpansionPreIcon", value); }
        public bool EdgeEnhancementPreIcon { get => PreIconGet("EdgeEnhancementPreIcon"); set => PreIconSet("EdgeEnhancementPreIcon", value); }
        public bool ShadowTonePriorityPreIcon { get => PreIconGet("ShadowTonePriorityPreIcon"); set => PreIconSet("ShadowTonePriorityPreIcon", value); }
        public bool ReplaceRGBBlackWithKPreIcon { get => PreIconGet("ReplaceRGBBlackWithKPreIcon"); set => PreIconSet("ReplaceRGBBlackWithKPreIcon", value); }
        public bool ReplaceRGBGrayWithKPreIcon { get => PreIconGet("ReplaceRGBGrayWithKPreIcon"); set => PreIconSet("ReplaceRGBGrayWithKPreIcon", value); }
        public bool CombineColorSeparationsPreIcon { get => PreIconGet("CombineColorSeparationsPreIcon"); set => PreIconSet("CombineColorSeparationsPreIcon", value); }
        public bool SpotColorTransparencyPreIcon { get => PreIconGet("SpotColorTransparencyPreIcon"); set => PreIconSet("SpotColorTransparencyPreIcon", value); }
        public bool TrappingPreIcon { get => PreIconGet("TrappingPreIcon"); set => PreIconSet("TrappingPreIcon", value); }
        public bool AdjustStrokePreIcon { get => PreIconGet("AdjustStrokePreIcon"); set => PreIconSet("AdjustStrokePreIcon", value); }
        public bool HighSpeedEpsPreIcon { get => PreIconGet("HighSpeedEpsPreIcon"); set => PreIconSet("HighSpeedEpsPreIcon", value); }
        public bool EdgeDensityPreIcon { get => PreIconGet("EdgeDensityPreIcon"); set => PreIconSet("EdgeDensityPreIcon", value); }
        /// <summary>
        /// GradationCorrectionPreIcon here and SpTonerGradationCorrectionPreIcon further down are
        /// separate keys, so setting one leaves the other untouched.
        /// </summary>
        public bool GradationCorrectionPreIcon { get => PreIconGet("GradationCorrectionPreIcon"); set => PreIconSet("GradationCorrectionPreIcon", value); }

        public bool BarCodeCorrectionPreIcon { get => PreIconGet("BarCodeCorrectionPreIcon"); set => PreIconSet("BarCodeCorrectionPreIcon", value); }
        public bool MinimumLineWidthPreIcon { get => PreIconGet("MinimumLineWidthPreIcon"); set => PreIconSet("MinimumLineWidthPreIcon", value); }
        public bool DotGainLevelPreIcon { get => PreIconGet("DotGainLevelPreIcon"); set => PreIconSet("DotGainLevelPreIcon", value); }
        /// <summary>
        /// CopiesPreIcon is a bool like the rest. It carries no count, only the flag PreIconGet
        /// returns for this key.
        /// </summary>
        public bool CopiesPreIcon { get => PreIconGet("CopiesPreIcon"); set => PreIconSet("CopiesPreIcon", value); }
        public bool BothSidedPrintPreIcon { get => PreIconGet("BothSidedPrintPreIcon"); set => PreIconSet("BothSidedPrintPreIcon", value); }
        public bool ReverseOrderFinishingPreIcon { get => PreIconGet("ReverseOrderFinishingPreIcon"); set => PreIconSet("ReverseOrderFinishingPreIcon", value); }
        public bool RotateDegreesPreIcon { get => PreIconGet("RotateDegreesPreIcon"); set => PreIconSet("RotateDegreesPreIcon", value); }
        public bool MirrorImagePreIcon { get => PreIconGet("MirrorImagePreIcon"); set => PreIconSet("MirrorImagePreIcon", value); }
        public bool RefreshPagePreIcon { get => PreIconGet("RefreshPagePreIcon"); set => PreIconSet("RefreshPagePreIcon", value); }
        public bool CollatedPreIcon { get => PreIconGet("CollatedPreIcon"); set => PreIconSet("CollatedPreIcon", value); }
        public bool OffsetStackingPreIcon { get => PreIconGet("OffsetStackingPreIcon"); set => PreIconSet("OffsetStackingPreIcon", value); }
        public bool OutputDeliveryPreIcon { get => PreIconGet("OutputDeliveryPreIcon"); set => PreIconSet("OutputDeliveryPreIcon", value); }
        public bool OutputDeliveryModePreIcon { get => PreIconGet("OutputDeliveryModePreIcon"); set => PreIconSet("OutputDeliveryModePreIcon", value); }
        /// <summary>
        /// OutputDeliveryPreIcon, OutputDeliveryModePreIcon and OutputLocationPreIcon are three
        /// independent keys. Setting one does not cascade to the others.
        /// </summary>
        public bool OutputLocationPreIcon { get => PreIconGet("OutputLocationPreIcon"); set => PreIconSet("OutputLocationPreIcon", value); }

        public bool MixSizePrintPreIcon { get => PreIconGet("MixSizePrintPreIcon"); set => PreIconSet("MixSizePrintPreIcon", value); }
        public bool OutputMarkModePreIcon { get => PreIconGet("OutputMarkModePreIcon"); set => PreIconSet("OutputMarkModePreIcon", value); }
        public bool RecoverySeparatorPreIcon { get => PreIconGet("RecoverySeparatorPreIcon"); set => PreIconSet("RecoverySeparatorPreIcon", value); }
        public bool JobMarkPreIcon { get => PreIconGet("JobMarkPreIcon"); set => PreIconSet("JobMarkPreIcon", value); }
        public bool CopyMarkPreIcon { get => PreIconGet("CopyMarkPreIcon"); set => PreIconSet("CopyMarkPreIcon", value); }
        public bool OffsetMarkPreIcon { get => PreIconGet("OffsetMarkPreIcon"); set => PreIconSet("OffsetMarkPreIcon", value); }
        /// <summary>
        /// OffsetMarkByFilterControlPreIcon and OffsetMarkPreIcon are separate keys, and nothing
        /// here keeps them in step when one is set.
        /// </summary>
        public bool OffsetMarkByFilterControlPreIcon { get => PreIconGet("OffsetMarkByFilterControlPreIcon"); set => PreIconSet("OffsetMarkByFilterControlPreIcon", value); }
        public bool SamplePrintModePreIcon { get => PreIconGet("SamplePrintModePreIcon"); set => PreIconSet("SamplePrintModePreIcon", value); }
        public bool StaplePreIcon { get => PreIconGet("StaplePreIcon"); set => PreIconSet("StaplePreIcon", value); }
        public bool PunchPreIcon { get => PreIconGet("PunchPreIcon"); set => PreIconSet("PunchPreIcon", value); }
        public bool FoldPreIcon { get => PreIconGet("FoldPreIcon"); set => PreIconSet("FoldPreIcon", value); }
        /// <summary>
        /// The literal copies the doubled word in the property name, so PreIconGet and PreIconSet
        /// receive that exact string.
        /// </summary>
        public bool TrimTrimSizePreIcon { get => PreIconGet("TrimTrimSizePreIcon"); set => PreIconSet("TrimTrimSizePreIcon", value); }
        public bool SquareBackStrengthPreIcon { get => PreIconGet("SquareBackStrengthPreIcon"); set => PreIconSet("SquareBackStrengthPreIcon", value); }
        public bool CreaseTopTailTrimPreIcon { get => PreIconGet("CreaseTopTailTrimPreIcon"); set => PreIconSet("CreaseTopTailTrimPreIcon", value); }
        public bool ImageShiftScalePreIcon { get => PreIconGet("ImageShiftScalePreIcon"); set => PreIconSet("ImageShiftScalePreIcon", value); }
        public bool BlockingMeasureModePreIcon { get => PreIconGet("BlockingMeasureModePreIcon"); set => PreIconSet("BlockingMeasureModePreIcon", value); }
        public bool DmOrientationPreIcon { get => PreIconGet("DmOrientationPreIcon"); set => PreIconSet("DmOrientationPreIcon", value); }
        public bool NupPreIcon { get => PreIconGet("NupPreIcon"); set => PreIconSet("NupPreIcon", value); }
        public bool NupBorderPrintPreIcon { get => PreIconGet("NupBorderPrintPreIcon"); set => PreIconSet("NupBorderPrintPreIcon", value); }
        public bool ResolutionPreIcon { get => PreIconGet("ResolutionPreIcon"); set => PreIconSet("ResolutionPreIcon", value); }
        /// <summary>
        /// The SpToner keys share a common prefix that is written out in each literal and never
        /// assembled at runtime. Every key is therefore a fixed compile-time string.
        /// </summary>
        public bool UseSpTonerPreIcon { get => PreIconGet("UseSpTonerPreIcon"); set => PreIconSet("UseSpTonerPreIcon", value); }
        public bool SpTonerUseModePreIcon { get => PreIconGet("SpTonerUseModePreIcon"); set => PreIconSet("SpTonerUseModePreIcon", value); }
        public bool SpTonerReversePreIcon { get => PreIconGet("SpTonerReversePreIcon"); set => PreIconSet("SpTonerReversePreIcon", value); }
        public bool SpTonerEmbossPreIcon { get => PreIconGet("SpTonerEmbossPreIcon"); set => PreIconSet("SpTonerEmbossPreIcon", value); }
        public bool SpTonerGlossEmphasisPreIcon { get => PreIconGet("SpTonerGlossEmphasisPreIcon"); set => PreIconSet("SpTonerGlossEmphasisPreIcon", value); }
        public bool SpTonerToSpotColorPreIcon { get => PreIconGet("SpTonerToSpotColorPreIcon"); set => PreIconSet("SpTonerToSpotColorPreIcon", value); }
        public bool SpTonerSharpnessPreIcon { get => PreIconGet("SpTonerSharpnessPreIcon"); set => PreIconSet("SpTonerSharpnessPreIcon", value); }
        public bool SpTonerEdgeDensityPreIcon { get => PreIconGet("SpTonerEdgeDensityPreIcon"); set => PreIconSet("SpTonerEdgeDensityPreIcon", value); }
        public bool SpTonerGradationCorrectionPreIcon { get => PreIconGet("SpTonerGradationCorrectionPreIcon"); set => PreIconSet("SpTonerGradationCorrectionPreIcon", value); }
        public bool SpTonerRgbColorCorrectionPreIcon { get => PreIconGet("SpTonerRgbColorCorrectionPreIcon"); set => PreIconSet("SpTonerRgbColorCorrectionPreIcon", value); }
        public bool SpTonerFmScreenPreIcon { get => PreIconGet("SpTonerFmScreenPreIcon"); set => PreIconSet("SpTonerFmScreenPreIcon", value); }
        /// <summary>
        /// The Front-suffixed flags start here. Each one forwards its own full name, so the side is
        /// part of the key rather than a separate argument.
        /// </summary>
        public bool SpTonerOverlayFrontPreIcon { get => PreIconGet("SpTonerOverlayFrontPreIcon"); set => PreIconSet("SpTonerOverlayFrontPreIcon", value); }
        public bool SpTonerPatternFrontPreIcon { get => PreIconGet("SpTonerPatternFrontPreIcon"); set => PreIconSet("SpTonerPatternFrontPreIcon", value); }
        public bool ImpositionSpTonerPatternFrontPreIcon { get => PreIconGet("ImpositionSpTonerPatternFrontPreIcon"); set => PreIconSet("ImpositionSpTonerPatternFrontPreIcon", value); }
        public bool SpTonerPlateReplaceFrontPreIcon { get => PreIconGet("SpTonerPlateReplaceFrontPreIcon"); set => PreIconSet("SpTonerPlateReplaceFrontPreIcon", value); }
        public bool SpTonerColorReplaceFrontPreIcon { get => PreIconGet("SpTonerColorReplaceFrontPreIcon"); set => PreIconSet("SpTonerColorReplaceFrontPreIcon", value); }
        public bool SpTonerSpecifyColorFrontPreIcon { get => PreIconGet("SpTonerSpecifyColorFrontPreIcon"); set => PreIconSet("SpTonerSpecifyColorFrontPreIcon", value); }
        public bool SpTonerPageRangeModeFrontPreIcon { get => PreIconGet("SpTonerPageRangeModeFrontPreIcon"); set => PreIconSet("SpTonerPageRangeModeFrontPreIcon", value); }
        public bool SpTonerCalibrationTypeFrontPreIcon { get => PreIconGet("SpTonerCalibrationTypeFrontPreIcon"); set => PreIconSet("SpTonerCalibrationTypeFrontPreIcon", value); }
        public bool SpTonerPinkForMagentaFrontPreIcon { get => PreIconGet("SpTonerPinkForMagentaFrontPreIcon"); set => PreIconSet("SpTonerPinkForMagentaFrontPreIcon", value); }
        public bool SpTonerDensityLevelFrontPreIcon { get => PreIconGet("SpTonerDensityLevelFrontPreIcon"); set => PreIconSet("SpTonerDensityLevelFrontPreIcon", value); }
        public bool SpTonerInvertDensityFrontPreIcon { get => PreIconGet("SpTonerInvertDensityFrontPreIcon"); set => PreIconSet("SpTonerInvertDensityFrontPreIcon", value); }
        /// <summary>
        /// SpTonerCmykOverlapModeFrontPreIcon has no Back counterpart among these properties.
        /// Swapping the suffix would yield a key that no property here reads or writes.
        /// </summary>
        public bool SpTonerCmykOverlapModeFrontPreIcon { get => PreIconGet("SpTonerCmykOverlapModeFrontPreIcon"); set => PreIconSet("SpTonerCmykOverlapModeFrontPreIcon", value); }
        /// <summary>
        /// The Back-suffixed flags start here and mirror most Front keys one for one. The two sides
        /// are stored under different keys, so setting a Front flag does not change its Back twin.
        /// </summary>
        public bool SpTonerOverlayBackPreIcon { get => PreIconGet("SpTonerOverlayBackPreIcon"); set => PreIconSet("SpTonerOverlayBackPreIcon", value); }
        /// <summary>
        /// SpTonerPatternCompositeBackPreIcon has no Front counterpart here, so the Back set is not
        /// a plain suffix swap of the Front set.
        /// </summary>
        public bool SpTonerPatternCompositeBackPreIcon { get => PreIconGet("SpTonerPatternCompositeBackPreIcon"); set => PreIconSet("SpTonerPatternCompositeBackPreIcon", value); }
        public bool SpTonerPatternBackPreIcon { get => PreIconGet("SpTonerPatternBackPreIcon"); set => PreIconSet("SpTonerPatternBackPreIcon", value); }
        public bool ImpositionSpTonerPatternBackPreIcon { get => PreIconGet("ImpositionSpTonerPatternBackPreIcon"); set => PreIconSet("ImpositionSpTonerPatternBackPreIcon", value); }
        public bool SpTonerPlateReplaceBackPreIcon { get => PreIconGet("SpTonerPlateReplaceBackPreIcon"); set => PreIconSet("SpTonerPlateReplaceBackPreIcon", value); }
        public bool SpTonerColorReplaceBackPreIcon { get => PreIconGet("SpTonerColorReplaceBackPreIcon"); set => PreIconSet("SpTonerColorReplaceBackPreIcon", value); }
        public bool SpTonerSpecifyColorBackPreIcon { get => PreIconGet("SpTonerSpecifyColorBackPreIcon"); set => PreIconSet("SpTonerSpecifyColorBackPreIcon", value); }
        public bool SpTonerPageRangeModeBackPreIcon { get => PreIconGet("SpTonerPageRangeModeBackPreIcon"); set => PreIconSet("SpTonerPageRangeModeBackPreIcon", value); }
        public bool SpTonerCalibrationTypeBackPreIcon { get => PreIconGet("SpTonerCalibrationTypeBackPreIcon"); set => PreIconSet("SpTonerCalibrationTypeBackPreIcon", value); }
        public bool SpTonerPinkForMagentaBackPreIcon { get => PreIconGet("SpTonerPinkForMagentaBackPreIcon"); set => PreIconSet("SpTonerPinkForMagentaBackPreIcon", value); }
        public bool SpTonerDensityLevelBackPreIcon { get => PreIconGet("SpTonerDensityLevelBackPreIcon"); set => PreIconSet("SpTonerDensityLevelBackPreIcon", value); }
        public bool SpTonerInvertDensityBackPreIcon { get => PreIconGet("SpTonerInvertDensityBackPreIcon"); set => PreIconSet("SpTonerInvertDensityBackPreIcon", value); }
        /// <summary>
        /// The Inspection and Decode flags follow the same forwarding.
        /// InspectionDefectActionPreIcon and DecodeDefectActionPreIcon, for example, are separate
        /// keys even though their names differ only in the first word.
        /// </summary>
        public bool InspectionSettingModePreIcon { get => PreIconGet("InspectionSettingModePreIcon"); set => PreIconSet("InspectionSettingModePreIcon", value); }
        public bool InspectionReportCreationModePreIcon { get => PreIconGet("InspectionReportCreationModePreIcon"); set => PreIconSet("InspectionReportCreationModePreIcon", value); }
        public bool InspectionBlankPageModePreIcon { get => PreIconGet("InspectionBlankPageModePreIcon"); set => PreIconSet("InspectionBlankPageModePreIcon", value); }
        public bool InspectionRetentionConditionPreIcon { get => PreIconGet("InspectionRetentionConditionPreIcon"); set => PreIconSet("InspectionRetentionConditionPreIcon", value); }
        public bool InspectionResultSyncJobDeletionPreIcon { get => PreIconGet("InspectionResultSyncJobDeletionPreIcon"); set => PreIconSet("InspectionResultSyncJobDeletionPreIcon", value); }
        public bool InspectionDefectActionPreIcon { get => PreIconGet("InspectionDefectActionPreIcon"); set => PreIconSet("InspectionDefectActionPreIcon", value); }
        public bool DecodeDefectActionPreIcon { get => PreIconGet("DecodeDefectActionPreIcon"); set => PreIconSet("DecodeDefectActionPreIcon", value); }
        public bool InspectionPurgeActionPreIcon { get => PreIconGet("InspectionPurgeActionPreIcon"); set => PreIconSet("InspectionPurgeActionPreIcon", value); }
        public bool DecodePurgeActionPreIcon { get => PreIconGet("DecodePurgeActionPreIcon"); set => PreIconSet("DecodePurgeActionPreIcon", value); }
        /// <summary>
        /// This is the last read-write flag. The int properties that follow use a different helper
        /// and expose no setter.
        /// </summary>
        public bool InspectionDefectPaperEjectionPreIcon { get => PreIconGet("InspectionDefectPaperEjectionPreIcon"); set => PreIconSet("InspectionDefectPaperEjectionPreIcon", value); }


        /// <summary>
        /// The …PreIconType properties return an int from PreIconTypeGet instead of a bool, and
        /// none of them has a setter, so callers can only read these values through this class.
        /// </summary>
        public int RIPTypePreIconType
        {
            // Every int literal ends in "PreIconType" and every bool literal ends in "PreIcon", so
            // the two groups never pass the same spelling to their helpers.
            get { return PreIconTypeGet("RIPTypePreIconType"); }
        }

        public int DestinationTypePreIconType
        {
            get { return PreIconTypeGet("DestinationTypePreIconType"); }
        }

        /// <summary>
        /// Whatever int PreIconTypeGet yields is passed straight through. This class maps the
        /// number to no meaning or range, so callers interpret the codes themselves.
        /// </summary>
        public int RIPAfterReceivingPreIconType 
        { 
            get => PreIconTypeGet("RIPAfterReceivingPreIconType");
        }

        public int RasterTypePreIconType 
        { 
            get => PreIconTypeGet("RasterTypePreIconType");
        }

        public int PrintAfterRipPreIconType 
        { 
            get => PreIconTypeGet("PrintAfterRipPreIconType");
        }

        public int SaveRipDataPreIconType
        {
            // This block-bodied getter with an expression body behaves the same as the statement
            // form used for RIPTypePreIconType above.
            get => PreIconTypeGet("SaveRipDataPreIconType");
        }
        public int AllowJobToBeDeletedPreIconType 
        { 
            get => PreIconTypeGet("AllowJobToBeDeletedPreIconType");
        }

        public int XObjectCacheModePreIconType 
        { 
            get => PreIconTypeGet("XObjectCacheModePreIconType");
        }

        public int PrintEmailHeaderPreIconType 
        { 
            get => PreIconTypeGet("PrintEmailHeaderPreIconType");
        }

        public int UseFilePropertyPreIconType 
        { 
            get => PreIconTypeGet("UseFilePropertyPreIconType");
        }

        /// <summary>
        /// The one-line, get-only form used from here on still forwards the property's own name as
        /// the key.
        /// </summary>
        public int AutoJobStartPreIconType { get => PreIconTypeGet("AutoJobStartPreIconType"); }
        public int SecurePrintPreIconType { get => PreIconTypeGet("SecurePrintPreIconType"); }
        /// <summary>
        /// Only an int code is exposed for this key; the property returns no password or other
        /// text.
        /// </summary>
        public int ResourcePasswordPreIconType { get => PreIconTypeGet("ResourcePasswordPreIconType"); }
        public int NotifyJobCompletionByEmailPreIconType { get => PreIconTypeGet("NotifyJobCompletionByEmailPreIconType"); }
        public int RequireAuthenticationPreIconType { get => PreIconTypeGet("RequireAuthenticationPreIconType"); }
        public int RGBWarningPreIconType { get => PreIconTypeGet("RGBWarningPreIconType"); }
        public int SpotColorWarningPreIconType { get => PreIconTypeGet("SpotColorWarningPreIconType"); }
        public int InkQuantityWarningPreIconType { get => PreIconTypeGet("InkQuantityWarningPreIconType"); }
        public int HairlineWarningPreIconType { get => PreIconTypeGet("HairlineWarningPreIconType"); }
        public int OverprintWarningPreIconType { get => PreIconTypeGet("OverprintWarningPreIconType"); }
        public int DetectQRCodePreIconType { get => PreIconTypeGet("DetectQRCodePreIconType"); }
        /// <summary>
        /// FolderPreIconType and TagsPreIconType return type codes only; no folder or tag content
        /// passes through these getters.
        /// </summary>
        public int FolderPreIconType { get => PreIconTypeGet("FolderPreIconType"); }
        public int TagsPreIconType { get => PreIconTypeGet("TagsPreIconType"); }
        public int PrintCoverPagePreIconType { get => PreIconTypeGet("PrintCoverPagePreIconType"); }
        public int JobPropSheetPrintPreIconType { get => PreIconTypeGet("JobPropSheetPrintPreIconType");  }
        public int CoverPageTrayPreIconType { get => PreIconTypeGet("CoverPageTrayPreIconType"); }
        public int JobCommentPreIconType { get => PreIconTypeGet("JobCommentPreIconType"); }
        public int AfpdsAttachmentNamePreIconType { get => PreIconTypeGet("AfpdsAttachmentNamePreIconType"); }
        public int AfpAbortMaskPreIconType { get => PreIconTypeGet("AfpAbortMaskPreIconType"); }
        /// <summary>
        /// The literal keeps the capital L in "HighLight" exactly as it appears in the property
        /// name.
        /// </summary>
        public int HighLightMarkPreIconType { get => PreIconTypeGet("HighLightMarkPreIconType"); }

        /// <summary>
        /// The four Lcds keys share a prefix but are read separately, and no property here combines
        /// them into one value.
        /// </summary>
        public int LcdsRscSetNamePreIconType { get => PreIconTypeGet("LcdsRscSetNamePreIconType"); }
        public int LcdsJdlNamePreIconType { get => PreIconTypeGet("LcdsJdlNamePreIconType"); }
        public int LcdsJdeNamePreIconType { get => PreIconTypeGet("LcdsJdeNamePreIconType"); }
        public int LcdsSpecifyAs400PreIconType { get => PreIconTypeGet("LcdsSpecifyAs400PreIconType"); }

        /// <summary>
        /// This is the last type accessor. Like the rest, it makes one PreIconTypeGet call per
        /// read, so repeated reads repeat the call rather than reusing an earlier result.
        /// </summary>
        public int OverwritePdlFeederClusterPreIconType { get => PreIconTypeGet("OverwritePdlFeederClusterPreIconType"); }
    }
}
