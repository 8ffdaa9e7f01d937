/*
 * Exposes the job-properties dialog's pre-icon state as bindable view-model properties, with all
 * of that state held in Model. Boolean flags for the back-side special-toner settings and the
 * inspection and decode settings are read and written straight through to Model. One of those
 * setters also tells SpTonerCalibrationTypeBackCommand to re-check whether it can run. Integer
 * pre-icon types for the remaining settings are getter-only and are re-read from Model on every
 * access, so no value is cached in the view model. Three preset properties return the same model
 * values as other properties here and carry DependentProperty attributes that name their source
 * model members.
 */
using VELDEVAN.Framework.ViewModels;

namespace VELDEVAN.JobProperty.ViewModels
{
    public partial class JobPropsViewModel : PropsDialogViewModel<Models.JobPropsBaseModel>
    {
        #region PreIcon
        #region Screen
        #region SpTonerWindow
        /// <summary>
        /// Pass-through flag. The getter reads and the setter writes the matching Model member on
        /// each access, and the view model keeps no copy, so Model is the only place this state
        /// lives. The other back-side special-toner flags in this region follow the same pattern,
        /// except SpTonerCalibrationTypeBackPreIcon.
        /// </summary>
        public bool SpTonerPlateReplaceBackPreIcon
        {
            get => Model.SpTonerPlateReplaceBackPreIcon;
            set => Model.SpTonerPlateReplaceBackPreIcon = value;
        }
        public bool SpTonerColorReplaceBackPreIcon
        {
            get => Model.SpTonerColorReplaceBackPreIcon;
            set => Model.SpTonerColorReplaceBackPreIcon = value;
        }
        public bool SpTonerSpecifyColorBackPreIcon
        {
            get => Model.SpTonerSpecifyColorBackPreIcon;
            set => Model.SpTonerSpecifyColorBackPreIcon = value;
        }
        public bool SpTonerPageRangeModeBackPreIcon
        {
            get => Model.SpTonerPageRangeModeBackPreIcon;
            set => Model.SpTonerPageRangeModeBackPreIcon = value;
        }
        /// <summary>
        /// Unlike its neighbours, this flag does more than store the value when it is written: it
        /// also ties the write to SpTonerCalibrationTypeBackCommand.
        /// </summary>
        public bool SpTonerCalibrationTypeBackPreIcon
        {
            get => Model.SpTonerCalibrationTypeBackPreIcon;
            set
            {
                Model.SpTonerCalibrationTypeBackPreIcon = value;
                 // This runs only after the model write. If the command's can-execute check
                 // depends on this flag, the re-query that this call prompts already sees the new
                 // value. Calling it before the assignment would let the command be evaluated
                 // against the previous value.
                 SpTonerCalibrationTypeBackCommand.OnCanExecuteChanged();
            }
        }
        public bool SpTonerPinkForMagentaBackPreIcon
        {
            get => Model.SpTonerPinkForMagentaBackPreIcon;
            set => Model.SpTonerPinkForMagentaBackPreIcon = value;
        }
        public bool SpTonerDensityLevelBackPreIcon
        {
            get => Model.SpTonerDensityLevelBackPreIcon;
            set => Model.SpTonerDensityLevelBackPreIcon = value;
        }
        public bool SpTonerInvertDensityBackPreIcon
        {
            get => Model.SpTonerInvertDensityBackPreIcon;
            set => Model.SpTonerInvertDensityBackPreIcon = value;
        }
        #endregion
        #region JobProp
        #region EXCEPTIONAL PROCESS
        #region IPDS exception stop CHECK
        /// <summary>
        /// Each inspection flag in this region reads and writes the Model member of the same name.
        /// Writing one changes only that member, and unlike the calibration flag above, no command
        /// is notified from here.
        /// </summary>
        public bool InspectionSettingModePreIcon
        {
            get => Model.InspectionSettingModePreIcon;
            set => Model.InspectionSettingModePreIcon = value;
        }
        public bool InspectionReportCreationModePreIcon
        {
            get => Model.InspectionReportCreationModePreIcon;
            set => Model.InspectionReportCreationModePreIcon = value;
        }
        public bool InspectionBlankPageModePreIcon
        {
            get => Model.InspectionBlankPageModePreIcon;
            set => Model.InspectionBlankPageModePreIcon = value;
        }
        public bool InspectionRetentionConditionPreIcon
        {
            get => Model.InspectionRetentionConditionPreIcon;
            set => Model.InspectionRetentionConditionPreIcon = value;
        }
        public bool InspectionResultSyncJobDeletionPreIcon
        {
            get => Model.InspectionResultSyncJobDeletionPreIcon;
            set => Model.InspectionResultSyncJobDeletionPreIcon = value;
        }
        public bool InspectionDefectActionPreIcon
        {
            get => Model.InspectionDefectActionPreIcon;
            set => Model.InspectionDefectActionPreIcon = value;
        }
        public bool InspectionDefectPaperEjectionPreIcon
        {
            get => Model.InspectionDefectPaperEjectionPreIcon;
            set => Model.InspectionDefectPaperEjectionPreIcon = value;
        }
        #endregion

        #region IPDS exception stop EXECUTE
        /// <summary>
        /// This is the only flag under the EXECUTE region. Like the inspection flags, it reads and
        /// writes Model directly and has no side effects.
        /// </summary>
        public bool DecodeDefectActionPreIcon
        {
            get => Model.DecodeDefectActionPreIcon;
            set => Model.DecodeDefectActionPreIcon = value;
        }
        #endregion

        #region DECODE
        /// <summary>
        /// The purge-action flags come as an inspection and decode pair backed by two independent
        /// Model members, so setting one leaves the other unchanged.
        /// </summary>
        public bool InspectionPurgeActionPreIcon
        {
            get => Model.InspectionPurgeActionPreIcon;
            set => Model.InspectionPurgeActionPreIcon = value;
        }
        public bool DecodePurgeActionPreIcon
        {
            get => Model.DecodePurgeActionPreIcon;
            set => Model.DecodePurgeActionPreIcon = value;
        }
        #endregion
        #endregion

        #region PRESET
        /// <summary>
        /// Returns the same number as CopiesPreIconType, because both read Model.CopiesPreIconType.
        /// With a model value of 2, for example, each returns 2. The attribute names that model
        /// member as this property's dependency, so its nameof argument should stay in step with
        /// the member the getter reads. Because the property is getter-only, the view cannot write
        /// through it.
        /// </summary>
        [DependentProperty(nameof(Models.JobPropsBaseModel.CopiesPreIconType))]
        public int PresetCopiesPreIconType => Model.CopiesPreIconType;

        /// <summary>
        /// Although it is labelled as output, this reads Model.OffsetStackingPreIconType, the same
        /// value OffsetStackingPreIconType returns. The attribute argument names that same member.
        /// </summary>
        [DependentProperty(nameof(Models.JobPropsBaseModel.OffsetStackingPreIconType))]
        public int PresetOutputPreIconType => Model.OffsetStackingPreIconType;

        /// <summary>
        /// The finishing preset reads Model.StaplePreIconType and so always matches
        /// StaplePreIconType. If the getter is pointed at another member, the attribute argument
        /// has to change with it, or the two would name different properties.
        /// </summary>
        [DependentProperty(nameof(Models.JobPropsBaseModel.StaplePreIconType))]
        public int PresetFinishingPreIconType => Model.StaplePreIconType;
        #endregion

        #region JOB
        /// <summary>
        /// From here on, each pre-icon type is a getter-only int that reads the Model property of
        /// the same name; ColorModeSelectWithBackSidePreIconType is the one exception. Because
        /// these are expression-bodied getters with no backing field, the value is fetched from
        /// Model on every read and passed through unchanged, and nothing here interprets the
        /// numbers.
        /// </summary>
        public int RIPTypePreIconType => Model.RIPTypePreIconType;
        public int DestinationTypePreIconType => Model.DestinationTypePreIconType;
        public int RIPAfterReceivingPreIconType => Model.RIPAfterReceivingPreIconType;
        public int RasterTypePreIconType => Model.RasterTypePreIconType;
        public int PrintAfterRipPreIconType => Model.PrintAfterRipPreIconType;
        public int SaveRipDataPreIconType => Model.SaveRipDataPreIconType;
        public int AllowJobToBeDeletedPreIconType => Model.AllowJobToBeDeletedPreIconType;
        public int XObjectCacheModePreIconType => Model.XObjectCacheModePreIconType;
        public int PrintEmailHeaderPreIconType => Model.PrintEmailHeaderPreIconType;
        public int UseFilePropertyPreIconType => Model.UseFilePropertyPreIconType;
        public int AutoJobStartPreIconType => Model.AutoJobStartPreIconType;
        public int SecurePrintPreIconType => Model.SecurePrintPreIconType;
        public int ResourcePasswordPreIconType => Model.ResourcePasswordPreIconType;
        public int NotifyJobCompletionByEmailPreIconType => Model.NotifyJobCompletionByEmailPreIconType;
        public int RequireAuthenticationPreIconType => Model.RequireAuthenticationPreIconType;
        #endregion

        #region GENERAL
        /// <summary>
        /// These are the general warning and detection pre-icon types. Each getter forwards its
        /// Model value as is: a 0 in Model reads back as 0 here, with no clamping or mapping in
        /// between.
        /// </summary>
        public int RGBWarningPreIconType => Model.RGBWarningPreIconType;
        public int SpotColorWarningPreIconType => Model.SpotColorWarningPreIconType;
        public int InkQuantityWarningPreIconType => Model.InkQuantityWarningPreIconType;
        public int HairlineWarningPreIconType => Model.HairlineWarningPreIconType;
        public int OverprintWarningPreIconType => Model.OverprintWarningPreIconType;
        public int DetectQRCodePreIconType => Model.DetectQRCodePreIconType;
        public int FolderPreIconType => Model.FolderPreIconType;
        public int TagsPreIconType => Model.TagsPreIconType;
        #endregion

        #region INFORMATION
        #region LIPS
        /// <summary>
        /// These LIPS information entries have no setters, so a binding can display them but cannot
        /// change Model through them.
        /// </summary>
        public int PrintCoverPagePreIconType => Model.PrintCoverPagePreIconType;
        public int JobPropSheetPrintPreIconType => Model.JobPropSheetPrintPreIconType;
        public int CoverPageTrayPreIconType => Model.CoverPageTrayPreIconType;
        public int JobCommentPreIconType => Model.JobCommentPreIconType;
        #endregion
        #region AFP
        /// <summary>
        /// The AFP information entries mirror Model one to one. HighLightMarkPreIconType keeps the
        /// capitalisation of the model member it reads.
        /// </summary>
        public int AfpdsAttachmentNamePreIconType => Model.AfpdsAttachmentNamePreIconType;
        public int AfpAbortMaskPreIconType => Model.AfpAbortMaskPreIconType;
        public int HighLightMarkPreIconType => Model.HighLightMarkPreIconType;
        #endregion
        #region IPDS
        /// <summary>
        /// In the IPDS entries, each property name matches the Model member it reads exactly. A new
        /// entry added to any of these regions should follow the same convention.
        /// </summary>
        public int IpdsAttachmentNamePreIconType => Model.IpdsAttachmentNamePreIconType;
        public int IpdsMakeExceptionInfoPreIconType => Model.IpdsMakeExceptionInfoPreIconType;
        public int IpdsNotifyPositionCheckErrorPreIconType => Model.IpdsNotifyPositionCheckErrorPreIconType;
        public int IpdsNotifyUndefCharErrorPreIconType => Model.IpdsNotifyUndefCharErrorPreIconType;
        #endregion
        #region LCDS
        /// <summary>
        /// This LCDS region is the largest informational group. The Overwrite, FeederCluster,
        /// PauseByOText and DisplayIText entries sit here alongside the Lcds-prefixed ones and read
        /// Model the same way.
        /// </summary>
        public int LcdsRscSetNamePreIconType => Model.LcdsRscSetNamePreIconType;
        public int LcdsJdlNamePreIconType => Model.LcdsJdlNamePreIconType;
        public int LcdsJdeNamePreIconType => Model.LcdsJdeNamePreIconType;
        public int LcdsSpecifyAs400PreIconType => Model.LcdsSpecifyAs400PreIconType;
        public int OverwritePdlFeederClusterPreIconType => Model.OverwritePdlFeederClusterPreIconType;
        public int FeederClusterPreIconType => Model.FeederClusterPreIconType;
        public int OverwritePdlNumOfCopiesPreIconType => Model.OverwritePdlNumOfCopiesPreIconType;
        public int PauseByOTextPreIconType => Model.PauseByOTextPreIconType;
        public int DisplayITextPreIconType => Model.DisplayITextPreIconType;
        public int LcdsOpeInfoPageBehaviorPreIconType => Model.LcdsOpeInfoPageBehaviorPreIconType;
        public int LcdsAccSumPageBehaviorPreIconType => Model.LcdsAccSumPageBehaviorPreIconType;
        public int LcdsExceptionPageBehaviorPreIconType => Model.LcdsExceptionPageBehaviorPreIconType;
        public int LcdsDefaultA4PreIconType => Model.LcdsDefaultA4PreIconType;
        #endregion
        #region PCL
        /// <summary>
        /// PclSyteRoPreIconType keeps its name as it stands and reads the identically named Model
        /// member, as does the custom paper size entry.
        /// </summary>
        public int PclSyteRoPreIconType => Model.PclSyteRoPreIconType;
        public int PclCustomPaperSizePreIconType => Model.PclCustomPaperSizePreIconType;
        #endregion
        #endregion

        #region PAPER
        /// <summary>
        /// The paper region groups AutoJobExportPreIconType with the tray entries. Each is a direct
        /// Model read with no dependency on the others.
        /// </summary>
        public int AutoJobExportPreIconType => Model.AutoJobExportPreIconType;
        public int PaperTrayPreIconType => Model.PaperTrayPreIconType;
        public int AutoSelectTrayPreIconType => Model.AutoSelectTrayPreIconType;
        #endregion

        #region PAGE SETUP
        /// <summary>
        /// These are the page setup pre-icon types. FittenToPaperPreIconType keeps the spelling of
        /// the model member that its getter names.
        /// </summary>
        public int PageSizeControlPreIconType => Model.PageSizeControlPreIconType;
        public int LogicalPrintPageRangePreIconType => Model.LogicalPrintPageRangePreIconType;
        public int DivideByRecordsPreIconType => Model.DivideByRecordsPreIconType;
        public int ChangePaperSizePreIconType => Model.ChangePaperSizePreIconType;
        public int FittenToPaperPreIconType => Model.FittenToPaperPreIconType;
        public int PagePrintOnCenterPreIconType => Model.PagePrintOnCenterPreIconType;
        public int ImageOrientationPreIconType => Model.ImageOrientationPreIconType;
        public int FinishBoxTypePreIconType => Model.FinishBoxTypePreIconType;
        public int SlipSheetInsertBeforeJobPreIconType => Model.SlipSheetInsertBeforeJobPreIconType;
        public int SlipSheetInsertAfterJobPreIconType => Model.SlipSheetInsertAfterJobPreIconType;
        public int SlipSheetInsertBetweenCopiesRecordsPreIconType => Model.SlipSheetInsertBetweenCopiesRecordsPreIconType;
        public int SpecialPagesViewPreIconType => Model.SpecialPagesViewPreIconType;
        public int ResourceSetPreIconType => Model.ResourceSetPreIconType;
        public int ImpositionSettingsFilePreIconType => Model.ImpositionSettingsFilePreIconType;
        public int ImpositionAutoDuplexPreIconType => Model.ImpositionAutoDuplexPreIconType;
        /// <summary>
        /// The physical and the logical print page ranges are separate Model members, each with its
        /// own pre-icon type, and neither getter derives its value from the other.
        /// </summary>
        public int PhysicalPrintPageRangePreIconType => Model.PhysicalPrintPageRangePreIconType;
        public int OutputSheetRangePreIconType => Model.OutputSheetRangePreIconType;
        #endregion

        #region LAYOUT
        /// <summary>
        /// LayoutWartermarkPreIconType, spelt as it stands, is a different member from
        /// WatermarkPreIconType in the form print region. Each reads its own Model property.
        /// </summary>
        public int LayoutFormPrintPreIconType => Model.LayoutFormPrintPreIconType;
        public int LayoutPaginationPreIconType => Model.LayoutPaginationPreIconType;
        public int LayoutWartermarkPreIconType => Model.LayoutWartermarkPreIconType;
        public int PaperTrayForCoversPreIconType => Model.PaperTrayForCoversPreIconType;
        public int BookletCoverPrintModePreIconType => Model.BookletCoverPrintModePreIconType;
        #endregion

        #region FORM
        /// <summary>
        /// The form region holds this single entry, which is read straight from Model.
        /// </summary>
        public int CopyNumberMemoPreIconType => Model.CopyNumberMemoPreIconType;
        #endregion

        #region FORM PRINT
        /// <summary>
        /// PaginationPreIconType here and LayoutPaginationPreIconType in the layout region read
        /// different Model members, even though their names overlap.
        /// </summary>
        public int PaginationPreIconType => Model.PaginationPreIconType;
        public int FormPrintPreIconType => Model.FormPrintPreIconType;
        public int FormPrintPositionPreIconType => Model.FormPrintPositionPreIconType;
        public int WatermarkPreIconType => Model.WatermarkPreIconType;
        public int ColorPatchPreIconType => Model.ColorPatchPreIconType;
        public int JobPropMemoPreIconType => Model.JobPropMemoPreIconType;
        #endregion

        #region FORM MEMO
        /// <summary>
        /// The form memo entries each read Model directly. CommentPreIconType here and
        /// JobCommentPreIconType in the LIPS region are separate members.
        /// </summary>
        public int CustomMemoPreIconType => Model.CustomMemoPreIconType;
        public int CommentPreIconType => Model.CommentPreIconType;
        public int JobSlugFontPreIconType => Model.JobSlugFontPreIconType;
        public int JobSlugPositionPreIconType => Model.JobSlugPositionPreIconType;
        public int MemoPositionBasisPreIconType => Model.MemoPositionBasisPreIconType;
        #endregion

        #region COLOR
        #region COLOR CORRECTION
        /// <summary>
        /// This is the main colour mode pre-icon type. BackSideColorModePreIconType, on the next
        /// line, reads its own Model member.
        /// </summary>
        public int ColorModePreIconType => Model.ColorModePreIconType;
        public int BackSideColorModePreIconType => Model.BackSideColorModePreIconType;

        /// <summary>
        /// This reads Model.ColorModePreIconType, not the back-side member, so it always equals
        /// ColorModePreIconType. With a model colour mode value of 3 and a back-side value of 5,
        /// for example, this returns 3.
        /// </summary>
        public int ColorModeSelectWithBackSidePreIconType => Model.ColorModePreIconType;
        #endregion

        #region COLOR CORRECTION EX.
        #region CMYK
        /// <summary>
        /// These CMYK colour correction entries include rendering intent, PDF/X intent and black
        /// point compensation, and each getter forwards its Model value without mapping.
        /// </summary>
        public int CMYKColorCorrectionPreIconType => Model.CMYKColorCorrectionPreIconType;
        public int CmykMakeUpPriorityPreIconType => Model.CmykMakeUpPriorityPreIconType;
        public int UsePdlCmykRenderingIntentPreIconType => Model.UsePdlCmykRenderingIntentPreIconType;
        public int CmykRenderingIntentPreIconType => Model.CmykRenderingIntentPreIconType;
        public int PdfXIntentPreIconType => Model.PdfXIntentPreIconType;
        public int CmykBlackPointCompensationPreIconType => Model.CmykBlackPointCompensationPreIconType;
        #endregion
        #region RGB
        /// <summary>
        /// These are the RGB counterparts of the CMYK entries. They are independent Model members,
        /// so no CMYK pre-icon type feeds an RGB one here.
        /// </summary>
        public int RGBColorCorrectionsPreIconType => Model.RGBColorCorrectionsPreIconType;
        public int RgbMakeUpPriorityPreIconType => Model.RgbMakeUpPriorityPreIconType;
        public int UsePdlRgbRenderingIntentPreIconType => Model.UsePdlRgbRenderingIntentPreIconType;
        public int RGBOutputIntentPreIconType => Model.RGBOutputIntentPreIconType;
        public int TextRgbRenderingIntentPreIconType => Model.TextRgbRenderingIntentPreIconType;
        public int RgbBlackPointCompensationPreIconType => Model.RgbBlackPointCompensationPreIconType;
        #endregion
        #region CONVERT CMYK
        /// <summary>
        /// This is the only entry in the CONVERT CMYK region. ConvertCmykPreIconType, just after
        /// the region, reads Model in the same way.
        /// </summary>
        public int PreserveYellowPrimaryPreIconType => Model.PreserveYellowPrimaryPreIconType;
        #endregion
        public int ConvertCmykPreIconType => Model.ConvertCmykPreIconType;
        public int PhotoImageEnhancementsPreIconType => Model.PhotoImageEnhancementsPreIconType;
        public int RgbSkinImprovementPreIconType => Model.RgbSkinImprovementPreIconType;
        public int ColorProfileSettingPreIconType => Model.ColorProfileSettingPreIconType;
        #endregion

        #region COLOR SETTINGS
        /// <summary>
        /// Colour settings entries, including TotalTonerPreIconType, are plain reads like the rest.
        /// </summary>
        public int ColorPhotoPreIconType => Model.ColorPhotoPreIconType;
        public int ColorTextPreIconType => Model.ColorTextPreIconType;
        public int DensityTypePreIconType => Model.DensityTypePreIconType;
        public int ColorReplacementPreIconType => Model.ColorReplacementPreIconType;
        public int TotalTonerPreIconType => Model.TotalTonerPreIconType;           
        #endregion

        #region COLOR CORRECTIONS
        /// <summary>
        /// The spot colour correction and print simulation entries are each backed by their own
        /// Model member and do not reference the colour correction entries above.
        /// </summary>
        public int CompositeSpotColorCorrectionPreIconType => Model.CompositeSpotColorCorrectionPreIconType;
        public int ApplyCMYKAdjustmenttoSpotColorsPreIconType => Model.ApplyCMYKAdjustmenttoSpotColorsPreIconType;
        public int BothColorPrintSimulationsPreIconType => Model.BothColorPrintSimulationsPreIconType;
        #endregion

        #region ORTHER SETTINGS
        /// <summary>
        /// This region keeps the name ORTHER SETTINGS as it stands. Brightness, sharpness and
        /// blending colour space each read Model directly.
        /// </summary>
        public int BrightnessPreIconType => Model.BrightnessPreIconType;
        public int SharpnessPreIconType => Model.SharpnessPreIconType;
        public int BlendingColorSpacePreIconType => Model.BlendingColorSpacePreIconType;
        #endregion
        #endregion
        #endregion

        #region IMAGE
        /// <summary>
        /// The image photo and text entries are distinct from ColorPhotoPreIconType and
        /// ColorTextPreIconType in the colour settings region, and each is backed by its own Model
        /// member.
        /// </summary>
        public int ImagePhotoPreIconType => Model.ImagePhotoPreIconType;
        public int ImageTextPreIconType => Model.ImageTextPreIconType;
        #endregion

        #region SCREEN
        /// <summary>
        /// The screen region holds this single pre-icon type. The back-side special-toner screen
        /// flags at the top of the class are separate bool members.
        /// </summary>
        public int ScreenPreIconType => Model.ScreenPreIconType;
        #endregion

        #region USER ADJUST
        /// <summary>
        /// The user adjust region also holds a single read-only entry.
        /// </summary>
        public int UserAdjustPreIconType => Model.UserAdjustPreIconType;
        #endregion

        #region GRAPHICS
        #region PLL
        /// <summary>
        /// PrinterModePreIconType and PrintModePreIconType are distinct Model members despite their
        /// similar names.
        /// </summary>
        public int GraphicsTreatmentPreIconType => Model.GraphicsTreatmentPreIconType;
        public int GraphicsTreatmentExPreIconType => Model.GraphicsTreatmentExPreIconType;
        public int PrinterModePreIconType => Model.PrinterModePreIconType;
        public int PrintModePreIconType => Model.PrintModePreIconType;
        #endregion
        #region OVERPRINT
        /// <summary>
        /// These overprint pre-icon types are independent of OverprintWarningPreIconType in the
        /// general region.
        /// </summary>
        public int CompositeOverprintPreIconType => Model.CompositeOverprintPreIconType;
        public int KOverprintPreIconType => Model.KOverprintPreIconType;
        #endregion
        #endregion

        #region IMAGE EDIT
        /// <summary>
        /// OutlineEmphasisSTANPreIconType and OutlineEmphasisPreIconType read separate Model
        /// members.
        /// </summary>
        public int ImageQualityPreIconType => Model.ImageQualityPreIconType;
        public int OutlineEmphasisPreIconType => Model.OutlineEmphasisPreIconType;
        public int OutlineEmphasisSTANPreIconType => Model.OutlineEmphasisSTANPreIconType;

        /// <summary>
        /// The realtime correction and smoothing entries follow. Each returns its Model value
        /// without combining it with any other member.
        /// </summary>
        public int RealtimeCorrectionExceptionSheetActionPreIconType => Model.RealtimeCorrectionExceptionSheetActionPreIconType;
        public int RealtimeToneCorrectionModePreIconType => Model.RealtimeToneCorrectionModePreIconType;
        public int RealtimeAlignmentCorrectionModePreIconType => Model.RealtimeAlignmentCorrectionModePreIconType;
        public int SatelliteCorrectionPreIconType => Model.SatelliteCorrectionPreIconType;
        public int EdgeSmoothingPreIconType => Model.EdgeSmoothingPreIconType;
        public int SharpenEdgePreIconType => Model.SharpenEdgePreIconType;
        public int ImageEnhancementHighlightOutlinePreIconType => Model.ImageEnhancementHighlightOutlinePreIconType;
        public int BlackTextExpansionPreIconType => Model.BlackTextExpansionPreIconType;
        public int EdgeEnhancementPreIconType => Model.EdgeEnhancementPreIconType;
        #endregion

        #region IMAGE EDIT EX.
        /// <summary>
        /// The extended image edit entries cover gloss, transparency, trapping and line-width
        /// settings. Like all the int entries, they are read-only.
        /// </summary>
        public int GlossControlPreIconType => Model.GlossControlPreIconType;
        public int TransparencyFlatteningLevelPreIconType => Model.TransparencyFlatteningLevelPreIconType;
        public int ShadowTonePriorityPreIconType => Model.ShadowTonePriorityPreIconType;
        public int ReplaceRGBBlackWithKPreIconType => Model.ReplaceRGBBlackWithKPreIconType;
        public int ReplaceRGBGrayWithKPreIconType => Model.ReplaceRGBGrayWithKPreIconType;
        public int CombineColorSeparationsPreIconType => Model.CombineColorSeparationsPreIconType;
        public int SpotColorTransparencyPreIconType => Model.SpotColorTransparencyPreIconType;
        public int TrappingPreIconType => Model.TrappingPreIconType;
        public int AdjustStrokePreIconType => Model.AdjustStrokePreIconType;
        public int HighSpeedEpsPreIconType => Model.HighSpeedEpsPreIconType;
        public int EdgeDensityPreIconType => Model.EdgeDensityPreIconType;
        public int GradationCorrectionPreIconType => Model.GradationCorrectionPreIconType;
        public int BarCodeCorrectionPreIconType => Model.BarCodeCorrectionPreIconType;
        public int MinimumLineWidthPreIconType => Model.MinimumLineWidthPreIconType;
        public int DotGainLevelPreIconType => Model.DotGainLevelPreIconType;
        #endregion

        #region PRINTER SETTING
        #region COPY / OUTPUT
        /// <summary>
        /// PresetCopiesPreIconType also reads this model member, so the two properties always
        /// report the same number. This one carries no DependentProperty attribute.
        /// </summary>
        public int CopiesPreIconType => Model.CopiesPreIconType;
        public int BothSidedPrintPreIconType => Model.BothSidedPrintPreIconType;

        public int ReverseOrderFinishingPreIconType => Model.ReverseOrderFinishingPreIconType;
        public int RotateDegreesPreIconType => Model.RotateDegreesPreIconType;
        public int MirrorImagePreIconType => Model.MirrorImagePreIconType;
        public int RefreshPagePreIconType => Model.RefreshPagePreIconType;

        public int CollatedPreIconType => Model.CollatedPreIconType;
        /// <summary>
        /// This shares its source member with PresetOutputPreIconType.
        /// </summary>
        public int OffsetStackingPreIconType => Model.OffsetStackingPreIconType;
        public int OutputDeliveryPreIconType => Model.OutputDeliveryPreIconType;
        public int OutputDeliveryModePreIconType => Model.OutputDeliveryModePreIconType;
        public int OutputLocationPreIconType => Model.OutputLocationPreIconType;

        public int SamplePrintModePreIconType => Model.SamplePrintModePreIconType;
        public int MixSizePrintPreIconType => Model.MixSizePrintPreIconType;

        #region OUTPUT MARK
        public int OutputMarkModePreIconType => Model.OutputMarkModePreIconType;
        public int RecoverySeparatorPreIconType => Model.RecoverySeparatorPreIconType;
        public int JobMarkPreIconType => Model.JobMarkPreIconType;
        public int CopyMarkPreIconType => Model.CopyMarkPreIconType;
        public int OffsetMarkPreIconType => Model.OffsetMarkPreIconType;
        public int OffsetMarkByFilterControlPreIconType => Model.OffsetMarkByFilterControlPreIconType;
        #endregion
        #endregion

        #region OUTPUT / FINISHING
        /// <summary>
        /// This shares its source member with PresetFinishingPreIconType.
        /// </summary>
        public int StaplePreIconType => Model.StaplePreIconType;
        public int PunchPreIconType => Model.PunchPreIconType;
        public int FoldPreIconType => Model.FoldPreIconType;
        #endregion

        #region TRIM / CREASE
        /// <summary>
        /// The trim and crease entries each read the same-named Model member.
        /// </summary>
        public int TrimTrimSizePreIconType => Model.TrimTrimSizePreIconType;
        public int SquareBackStrengthPreIconType => Model.SquareBackStrengthPreIconType;
        public int CreaseTopTailTrimPreIconType => Model.CreaseTopTailTrimPreIconType;
        public int ImageShiftScalePreIconType => Model.ImageShiftScalePreIconType;
        public int BlockingMeasureModePreIconType => Model.BlockingMeasureModePreIconType;
        public int DmOrientationPreIconType => Model.DmOrientationPreIconType;
        #endregion

        #region Imposition
        /// <summary>
        /// These are the N-up imposition entries. The special-toner imposition pattern entries
        /// appear further down under their own regions.
        /// </summary>
        public int NupPreIconType => Model.NupPreIconType;
        public int NupBorderPrintPreIconType => Model.NupBorderPrintPreIconType;
        #endregion
        #endregion

        #region IMAGE QUALITY
        /// <summary>
        /// The image quality region holds only the resolution pre-icon type.
        /// </summary>
        public int ResolutionPreIconType => Model.ResolutionPreIconType;
        #endregion

        #region SP TONER
        #region SP TONER
        /// <summary>
        /// This is the top-level special-toner pre-icon type. The effect and colour-correspondence
        /// entries below are separate Model members and are not derived from it here.
        /// </summary>
        public int UseSpTonerPreIconType => Model.UseSpTonerPreIconType;
        #endregion

        #region GENERAL EFFECTS
        /// <summary>
        /// The general special-toner effects each read their own Model member.
        /// </summary>
        public int SpTonerUseModePreIconType => Model.SpTonerUseModePreIconType;
        public int SpTonerReversePreIconType => Model.SpTonerReversePreIconType;
        public int SpTonerEmbossPreIconType => Model.SpTonerEmbossPreIconType;
        public int SpTonerGlossEmphasisPreIconType => Model.SpTonerGlossEmphasisPreIconType;
        public int SpTonerToSpotColorPreIconType => Model.SpTonerToSpotColorPreIconType;
        public int SpTonerSharpnessPreIconType => Model.SpTonerSharpnessPreIconType;
        #endregion

        #region COLOR CORRECTIONS
        /// <summary>
        /// These SpToner-prefixed edge density and gradation entries are separate from
        /// EdgeDensityPreIconType and GradationCorrectionPreIconType in the extended image edit
        /// region.
        /// </summary>
        public int SpTonerEdgeDensityPreIconType => Model.SpTonerEdgeDensityPreIconType;
        public int SpTonerGradationCorrectionPreIconType => Model.SpTonerGradationCorrectionPreIconType;
        public int SpTonerRgbColorCorrectionPreIconType => Model.SpTonerRgbColorCorrectionPreIconType;
        #endregion

        #region SP COLOR CORRESPOND
        #region FM screen
        /// <summary>
        /// The FM screen region holds only the front-side special-toner screen type.
        /// </summary>
        public int SpTonerFmScreenPreIconType => Model.SpTonerFmScreenPreIconType;
        #endregion

        #region Effects:front
        public int SpTonerOverlayFrontPreIconType => Model.SpTonerOverlayFrontPreIconType;
        public int SpTonerPatternFrontPreIconType => Model.SpTonerPatternFrontPreIconType;
        #endregion
        #region Imposition Effect Pattern:front
        public int ImpositionSpTonerPatternFrontPreIconType => Model.ImpositionSpTonerPatternFrontPreIconType;
        #endregion

        #region Color Correspond:front
        /// <summary>
        /// The front colour-correspondence entries are read-only ints, while the back-side settings
        /// with the same name stems are writable bool flags in the SpTonerWindow region. The two
        /// sides use different Model members and different property types.
        /// </summary>
        public int SpTonerPlateReplaceFrontPreIconType => Model.SpTonerPlateReplaceFrontPreIconType;
        public int SpTonerColorReplaceFrontPreIconType => Model.SpTonerColorReplaceFrontPreIconType;
        public int SpTonerSpecifyColorFrontPreIconType => Model.SpTonerSpecifyColorFrontPreIconType;
        public int SpTonerPageRangeModeFrontPreIconType => Model.SpTonerPageRangeModeFrontPreIconType;
        /// <summary>
        /// This front calibration entry has no setter, so, unlike the back-side flag, nothing here
        /// can notify SpTonerCalibrationTypeBackCommand when it changes.
        /// </summary>
        public int SpTonerCalibrationTypeFrontPreIconType => Model.SpTonerCalibrationTypeFrontPreIconType;
        public int SpTonerPinkForMagentaFrontPreIconType => Model.SpTonerPinkForMagentaFrontPreIconType;
        public int SpTonerDensityLevelFrontPreIconType => Model.SpTonerDensityLevelFrontPreIconType;
        public int SpTonerInvertDensityFrontPreIconType => Model.SpTonerInvertDensityFrontPreIconType;
        #endregion

        #region OVERLAP DIRECTION:front
        /// <summary>
        /// The overlap direction entry appears only for the front side among these properties.
        /// </summary>
        public int SpTonerCmykOverlapModeFrontPreIconType => Model.SpTonerCmykOverlapModeFrontPreIconType;
        #endregion
        #endregion

        #region SP COLOR CORRESPOND Back
        #region Effects:back
        /// <summary>
        /// The back-side effects include SpTonerPatternCompositeBackPreIconType, which has no front
        /// counterpart among these properties.
        /// </summary>
        public int SpTonerOverlayBackPreIconType => Model.SpTonerOverlayBackPreIconType;
        public int SpTonerPatternCompositeBackPreIconType => Model.SpTonerPatternCompositeBackPreIconType;
        public int SpTonerPatternBackPreIconType => Model.SpTonerPatternBackPreIconType;
        #endregion
        #region Imposition Effect Pattern:back
        /// <summary>
        /// This pairs with ImpositionSpTonerPatternFrontPreIconType, and each reads its own Model
        /// member.
        /// </summary>
        public int ImpositionSpTonerPatternBackPreIconType => Model.ImpositionSpTonerPatternBackPreIconType;
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
