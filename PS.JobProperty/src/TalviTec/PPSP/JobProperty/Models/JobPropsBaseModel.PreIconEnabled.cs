/*
 * Tracks, for each print setting, whether its pre-icon is on, and keeps that state in step as
 * values are written, reset and merged. Set is the central write path. In multi-selection mode it
 * marks the pre-icon of every unit whose item list holds the written key. It also reacts to
 * imposition-type changes, then passes the value to the base store. Reset and the merge, export
 * and SetModifiedDict helpers work on the _originalDict/_modifiedDict pair, the overwrite pair and
 * the unit tree that Set loads lazily into _unitRoot. Static members keep the tab selection and
 * scroll offset shared across instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Timers;
using System.Windows;
using System.Xml.Linq;
using TalviTec.PPSP.Controls.Properties;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.JobProperty.TreeModel;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.Utility.Interface.JobPropLog.Type;
using TalviTec.PPSP.ServicesAgent.Common;
using TalviTec.PPSP.Workflow;
using TalviTec.PPSP.Framework.Printer;

namespace TalviTec.PPSP.JobProperty.Models
{
    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomStockModel
    {
        #region PreIconEnabled
        /// <summary>
        /// Each getter below hands one fixed setting key to PreIconEnabledGet and returns its
        /// answer unchanged. For example, IsStaplePreIconEnabled asks for "Staple". A new setting
        /// needs a getter whose key is spelled exactly as the rest of the model spells it, or the
        /// lookup asks for a different key.
        /// </summary>
        public bool IsTagsPreIconEnabled
        {
            get { return PreIconEnabledGet("Tags"); }
        }

        public bool IsPrintCoverPagePreIconEnabled
        {
            get { return PreIconEnabledGet("PrintCoverPage"); }
        }

        public bool IsUserNamePreIconEnabled
        {
            get { return PreIconEnabledGet("UserName"); }
        }

        public bool IsAccountPreIconEnabled
        {
            get { return PreIconEnabledGet("Account"); }
        }

        public bool IsJobCommentPreIconEnabled
        {
            get { return PreIconEnabledGet("JobComment"); }
        }

        public bool IsAfpdsAttachmentNamePreIconEnabled
        {
            get { return PreIconEnabledGet("AfpdsAttachmentName"); }
        }

        public bool IsMoreInfoPreIconEnabled
        {
            get { return PreIconEnabledGet("MoreInfo"); }
        }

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

        public bool IsFittenToPaperPreIconEnabled
        {
            get { return PreIconEnabledGet("FittenToPaper"); }
        }


        public bool IsPagePrintOnCenterPreIconEnabled
        {
            get { return PreIconEnabledGet("PagePrintOnCenter"); }
        }

        public bool IsPhysicalPrintPageRangePreIconEnabled
        {
            get { return PreIconEnabledGet("PhysicalPrintPageRange"); }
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

        /// <summary>
        /// ImpositionSettingsFile and the imposition settings that follow, through
        /// PaperTrayForCovers, are the nine unit names that Set groups under two shared imposition
        /// pre-icon keys when one of them is written in multi-selection mode.
        /// </summary>
        public bool IsImpositionSettingsFilePreIconEnabled
        {
            get { return PreIconEnabledGet("ImpositionSettingsFile"); }
        }

        public bool IsImpositionAutoDuplexPreIconEnabled
        {
            get { return PreIconEnabledGet("ImpositionAutoDuplex"); }
        }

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

        public bool IsLayoutFormPrintPreIconEnabled
        {
            get { return PreIconEnabledGet("LayoutFormPrint"); }
        }

        public bool IsLayoutPaginationPreIconEnabled
        {
            get { return PreIconEnabledGet("LayoutPagination"); }
        }

        public bool IsLayoutWartermarkPreIconEnabled
        {
            get { return PreIconEnabledGet("LayoutWartermark"); }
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

        public bool IsPrinterModePreIconEnabled
        {
            get { return PreIconEnabledGet("PrinterMode"); }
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

        public bool IsOutlineEmphasisSTANPreIconEnabled
        {
            get { return PreIconEnabledGet("OutlineEmphasisSTAN"); }
        }

        public bool IsImageEnhancementHighlightOutlinePreIconEnabled
        {
            get { return PreIconEnabledGet("ImageEnhancementHighlightOutline"); }
        }

        public bool IsEdgeEnhancementPreIconEnabled
        {
            get { return PreIconEnabledGet("EdgeEnhancement"); }
        }

        public bool IsImageQualityPreIconEnabled
        {
            get { return PreIconEnabledGet("ImageQuality"); }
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

        public bool IsCollatedPreIconEnabled
        {
            get { return PreIconEnabledGet("Collated"); }
        }

        public bool IsOffsetStackingPreIconEnabled
        {
            get { return PreIconEnabledGet("OffsetStacking"); }
        }

        public bool IsOutputDeliveryPreIconEnabled
        {
            get { return PreIconEnabledGet("OutputDelivery"); }
        }

        public bool IsOutputLocationPreIconEnabled
        {
            get { return PreIconEnabledGet("OutputLocation"); }
        }

        public bool IsSamplePrintModePreIconEnabled
        {
            get { return PreIconEnabledGet("SamplePrintMode"); }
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

        public bool IsSquareFoldStrengthPreIconEnabled
        {
            get { return PreIconEnabledGet("SquareFoldStrength"); }
        }

        public bool IsMixSizePrintPreIconEnabled
        {
            get { return PreIconEnabledGet("MixSizePrint"); }
        }

        public bool IsImageShiftScalePreIconEnabled
        {
            get { return PreIconEnabledGet("ImageShiftScale"); }
        }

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

        public bool IsSpTonerOverlayFrontPreIconEnabled
        {
            get { return PreIconEnabledGet("SpTonerOverlayFront"); }
        }

        public bool IsSpTonerPatternFrontPreIconEnabled
        {
            get { return PreIconEnabledGet("SpTonerPatternFront"); }
        }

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

        public bool IsSpTonerDensityLevelFrontPreIconEnabled
        {
            get { return PreIconEnabledGet("SpTonerDensityLevelFront"); }
        }

        public bool IsSpTonerOverlayBackPreIconEnabled
        {
            get { return PreIconEnabledGet("SpTonerOverlayBack"); }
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

        public bool IsSpTonerDensityLevelBackPreIconEnabled
        {
            get { return PreIconEnabledGet("SpTonerDensityLevelBack"); }
        }
        #endregion

        /// <summary>
        /// Does three things in order: marks unit pre-icons in multi-selection mode, handles
        /// ImpositionTypeUI before the new value is stored, and then clears the template refresh
        /// flag after storing. The imposition checks must run before base.Set, because they compare
        /// this.ImpositionTypeUI as it was read before the new value is passed on.
        /// </summary>
        protected override void Set<T>(String key, T val)
        {
            // only for MultiSelection
            if (OptionKind == PrintOptionKind.MultiSelection)
            {
                // key belongs to more than 1 unit
                List<String> resultKey = new List<String>();
                // The unit tree is read from the items settings root only on the first
                // multi-selection write and then kept in _unitRoot.
                // CreateMergedPropertyOverwriteOnly reads the same field.
                if (_unitRoot == null)
                {
                    TalviTec.PPSP.Controls.Helper.DependencyInjection.ItemsReader itemsReader = new TalviTec.PPSP.Controls.Helper.DependencyInjection.ItemsReader();
                    _unitRoot = itemsReader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
                }
                // Each Unit element needs a Name attribute and each Item needs a Mainkey
                // attribute. Reading .Value on a missing attribute throws a
                // NullReferenceException.
                foreach (XElement unit in _unitRoot.Elements(XName.Get("Unit")))
                {
                    String unitname = unit.Attribute(XName.Get("Name")).Value;
                    foreach (XElement item in unit.Elements(XName.Get("Item")))
                    {
                        String mainkey = item.Attribute(XName.Get("Mainkey")).Value;
                        // A key may appear in several units. The break stops the scan after the
                        // first matching item within a unit, so each unit name is added at most
                        // once. Other units are still scanned.
                        if (key == mainkey)
                        {
                            resultKey.Add(unitname);
                            break;
                        }
                    }
                }

                if (resultKey.Count != 0)
                {
                    foreach (String unitname in resultKey)
                    {
                        // These nine imposition units share pre-icons. A change to any of them,
                        // for example NupNum, turns on both ImpositionSettingsFilePreIcon and
                        // ImpositionSettingsPreIcon rather than a per-unit key.
                        if (unitname == "ImpositionAutoDuplex" || unitname == "NupNum" || unitname == "NupLayout" || unitname == "Fitting" || unitname == "Binding"
                            || unitname == "BookletSubset" || unitname == "BindingMargin" || unitname == "PaperTrayForCovers" || unitname == "ImpositionSettingsFile")
                        {
                            PreIconSet("ImpositionSettingsFilePreIcon", true);
                            PreIconSet("ImpositionSettingsPreIcon", true);
                        }
                        else
                        {
                            // Every other unit gets its own pre-icon key, formed from the unit
                            // name plus the PREICON suffix. For example, a key found in unit
                            // "Staple" sets "Staple" + PREICON to true. This method only ever sets
                            // pre-icons to true. Clearing them happens in Reset.
                            PreIconSet(unitname + PREICON, true);
                        }
                    }
                }
            }

            // ImpositionTypeUI values arrive as numeric strings. A value of any other type skips
            // this block, and a non-numeric string makes Int32.Parse throw a FormatException
            // before anything is stored.
            if (key == "ImpositionTypeUI")
            {
                // Fitting
                if (val is String)
                {
                    // An unconstrained generic T cannot be cast straight to String, so the value
                    // is boxed to object first.
                    object vl = val;
                    // Types 3 and 4 switch FittingUI on. No value here switches it back off.
                    if (Int32.Parse((String)vl) == 3 || Int32.Parse((String)vl) == 4)
                    {
                        FittingUI = true;
                    }

                    // In BuildJob mode, only a move between zero and non-zero matters. For
                    // example, "0" to "3" enables build-job imposition, "3" to "0" disables it,
                    // and "3" to "4" leaves it alone.
                    if (this.OptionKind == PrintOptionKind.BuildJob)
                    {
                        if (Int32.Parse(this.ImpositionTypeUI) == 0 && Int32.Parse((String)vl) != 0)
                        {
                            this.SetBuildJobImposition(true);
                        }
                        else if (Int32.Parse(this.ImpositionTypeUI) != 0 && Int32.Parse((String)vl) == 0)
                        {
                            this.SetBuildJobImposition(false);
                        }
                    }
                }
            }

            // The value reaches the underlying store only after the pre-icon and imposition side
            // effects above have run.
            base.Set<T>(key, val);

            // After every store outside multi-selection mode, a pending template-status refresh
            // request is dropped. In multi-selection mode the flag is left as it is.
            if (NeedTemplateStatusRefresh && OptionKind != PrintOptionKind.MultiSelection)
            {
                NeedTemplateStatusRefresh = false;
            }
        }

        /// <summary>
        /// Restores defaults, then clears whichever pre-icon record belongs to the current mode.
        /// The paper size is reset before base.Reset, so anything base.Reset triggers already sees
        /// the default selection.
        /// </summary>
        public override void Reset()
        {
            _selectedPaperSizeItem = _defaultdPaperSizeItem;
            base.Reset();

            // preIcon
            if (OptionKind == PrintOptionKind.MultiSelection)
            {
                // The edited-keys dictionary is swapped for an empty one before any notification
                // is raised. Handlers that check pre-icon state therefore already see it cleared,
                // while the old copy still lists which keys need a refresh.
                PropDict multiEditDictTemp = _multiEditDict;
                _multiEditDict = new PropDict();

                // A dictionary whose item list is null had no edits, so nothing is raised.
                if (multiEditDictTemp.item != null)
                {
                    foreach (PropKeyValue item in multiEditDictTemp.item)
                    {
                        // One pre-icon change notification is raised for each key that had been
                        // edited. Keys that were never edited get none.
                        OnPreIconPropertyChanged(item.key);
                    }
                }
            }
            // overwrite
            if (OptionKind == PrintOptionKind.BuildJob || OptionKind == PrintOptionKind.Template)
            {
                // Build-job and template models also get their imposition flag back to the stored
                // default. Their overwrite record is then cleared with the same swap-then-notify
                // order as the multi-selection branch.
                BuildJobImposition = defaultBuildJobImposition;

                PropDict overwriteModifiedDictTemp = _overwriteModifiedDict;
                _overwriteModifiedDict = new PropDict();

                if (overwriteModifiedDictTemp.item != null)
                {
                    foreach (PropKeyValue item in overwriteModifiedDictTemp.item)
                    {
                        OnPreIconPropertyChanged(item.key);
                    }
                }
            }

            // These follow-up resets run for every mode. The crease/trim summary is raised by name
            // because a property-change notification for it is not raised anywhere else in this
            // method.
            ResetMessageArea();
            ResetSpecialPages();
            ResetSummary();
            this.ResetTags();
            this.OnPropertyChanged("CreaseTopTailTrimSummary");
        }

        /// <summary>
        /// Get a stored property.
        /// </summary>
        public T GetParameter<T>(String key)
        {
            // A missing key returns default(T), which is null, 0 or false. Callers cannot tell a
            // missing key from a stored default value.
            if (base.Contains(key))
            {
                return base.Get<T>(key);
            }
            else
            {
                return default(T);
            }
        }

        /// <summary>
        /// Set a property to your control.
        /// </summary>
        public void SetParameter<T>(String key, T val)
        {
            // Keys the model does not already hold are dropped silently. Known keys go to _set
            // rather than through this file's Set override.
            if (base.Contains(key))
            {
                this._set<T>(key, val, null);
            }
        }

        /// <summary>
        /// Get paper size list model.
        /// </summary>
        public PaperSizeListModel GetPaperSizeListModel()
        {
            // Returns the held paper size collection object itself, so changes made through it act
            // on the model's list.
            return _paperSizeCollection;
        }

        /// <summary>
        /// Create merged property.
        /// </summary>
        public PropDict CreateMergedProperty()
        {
            // Builds a new dictionary from the originals and then the modifications. The order
            // matters wherever both dictionaries hold the same key. Neither source dictionary is
            // changed.
            PropDict dict = new PropDict();
            dict.Merge(_originalDict);
            dict.Merge(_modifiedDict);

            return dict;
        }

        /// <summary>
        /// Create property of template.
        /// </summary>
        public void CreateTemplateProperty(Action<PropDict, PropArray> props)
        {
            // The result is delivered through the props callback, not a return value, and only
            // when ConvertPropertyForServiceSetter invokes its continuation.
            PropDict dict = new PropDict();
            PropDict prev = new PropDict();
            // A copy of the modifications is taken before conversion. Any change made to
            // _modifiedDict between here and the callback is therefore captured in the template
            // dict, but not kept in the model.
            prev.Merge(_modifiedDict);

            this.ConvertPropertyForServiceSetter(isOk =>
                {
                    // Special pages are built inside the callback, so they reflect the state after
                    // conversion.
                    PropArray specialPages = this.CreateSpecialPagesPropArray();

                    dict.Merge(_originalDict);
                    dict.Merge(_modifiedDict);

                    // Puts the pre-conversion modifications back as a new dictionary object. Code
                    // that kept a reference to the old _modifiedDict no longer sees the model's
                    // dictionary.
                    _modifiedDict = prev;

                    props(dict, specialPages);
                });
        }

        /// <summary>
        /// For overwrite
        /// </summary>
        public PropDict CreateMergedPropertyOverwriteOnly()
        {
            // Exports only the units marked for overwrite. For each such unit, the result holds
            // its pre-icon flag set to true and the current merged value of every item key it
            // contains.
            PropDict dict = new PropDict();

            PropDict mergedDict = new PropDict();
            mergedDict.Merge(_originalDict);
            mergedDict.Merge(_modifiedDict);

            // The overwrite originals and overwrite modifications are combined the same way as the
            // property pair, and then read only for the unit pre-icon flags.
            PropDict modifiedDict = new PropDict();
            modifiedDict.Merge(_overwriteOriginalDict);
            modifiedDict.Merge(_overwriteModifiedDict);

            List<String> tempKeys = new List<String>();

            // Reads the unit tree loaded in Set, so it works on the same unit definitions that
            // decide which pre-icons a write marks.
            foreach (XElement unit in _unitRoot.Elements(XName.Get("Unit")))
            {
                String unitname = unit.Attribute(XName.Get("Name")).Value;
                // A unit counts only when its pre-icon key is both present and true. A key stored
                // as false leaves the unit and its items out.
                if (modifiedDict.Contains(unitname + PREICON) && modifiedDict.Get<bool>(unitname + PREICON))
                {
                    dict.Set<bool>(unitname + PREICON, true);

                    foreach (XElement item in unit.Elements(XName.Get("Item")))
                    {
                        // The same key can be added twice when two flagged units share it. This
                        // does no harm, because the key is only tested for membership below.
                        tempKeys.Add(item.Attribute(XName.Get("Mainkey")).Value);
                    }
                }
            }

            // With no flagged unit, the result is an empty dictionary.
            if (tempKeys.Count != 0)
            {
                // Only values of the listed types are copied, each re-stored under its own type. A
                // value of any other type is left out of the result.
                foreach (PropKeyValue item in mergedDict.item)
                {
                    if (tempKeys.Contains(item.key))
                    {
                        // string
                        if (item.val is String)
                        {
                            dict.Set<String>(item.key, (String)item.val);
                        }
                        // double
                        else if (item.val is Double)
                        {
                            dict.Set<Double>(item.key, (Double)item.val);
                        }
                        // int
                        else if (item.val is Int32)
                        {
                            dict.Set<Int32>(item.key, (Int32)item.val);
                        }
                        // uint
                        else if (item.val is UInt32)
                        {
                            dict.Set<UInt32>(item.key, (UInt32)item.val);
                        }
                        // bool
                        else if (item.val is Boolean)
                        {
                            dict.Set<Boolean>(item.key, (Boolean)item.val);
                        }
                        // DateTime
                        else if (item.val is DateTime)
                        {
                            dict.Set<DateTime>(item.key, (DateTime)item.val);
                        }
                        // enum
                        else if (item.val.GetType().IsEnum)
                        {
                            // Enum values are stored as UInt32 rather than under their enum type.
                            dict.Set<UInt32>(item.key, (UInt32)item.val);
                        }
                    }
                }
            }

            return dict;
        }

        /// <summary>
        /// Set modified property to the model.
        /// </summary>
        public void SetModifiedDict(PropDict props, bool autoCheck = true)
        {
            // A null or empty input changes nothing and raises no notifications.
            if (null == props || props.Length == 0)
            {
                return;
            }

            // New values are compared against a merged snapshot taken once before the loop, so
            // writes made during the loop do not change what later keys are compared against.
            PropDict mergedDict = this.CreateMergedProperty();

            // _strbuf collects the changed keys, so notifications can be raised only after all
            // values are written.
            _strbuf.Clear();

            // Keys not already present in the merged properties are ignored. Only existing
            // settings can be changed this way.
            foreach (PropKeyValue newItem in props.item)
            {
                foreach (PropKeyValue oldItem in mergedDict.item)
                {
                    if (newItem.key == oldItem.key)
                    {
                        // The comparison is chosen by the new value's runtime type. For example,
                        // Copies 2 against a stored 1 gives true, while an equal value, or a value
                        // of a type not listed, leaves the flag false and the key unchanged.
                        bool flag = false;

                        // string
                        if (newItem.val is String)
                        {
                            flag = ((String)newItem.val != (String)oldItem.val);
                        }
                        // double
                        else if (newItem.val is Double)
                        {
                            flag = ((Double)newItem.val != (Double)oldItem.val);
                        }
                        // int
                        else if (newItem.val is Int32)
                        {
                            flag = ((Int32)newItem.val != (Int32)oldItem.val);
                        }
                        // uint
                        else if (newItem.val is UInt32)
                        {
                            flag = ((UInt32)newItem.val != (UInt32)oldItem.val);
                        }
                        // bool
                        else if (newItem.val is Boolean)
                        {
                            flag = ((Boolean)newItem.val != (Boolean)oldItem.val);
                        }
                        // DateTime
                        else if (newItem.val is DateTime)
                        {
                            flag = ((DateTime)newItem.val != (DateTime)oldItem.val);
                        }
                        // enum
                        else if (newItem.val.GetType().IsEnum)
                        {
                            flag = ((UInt32)newItem.val != (UInt32)oldItem.val);
                        }

                        if (flag)
                        {
                            // With autoCheck on, the write goes through Set, so pre-icon marking
                            // and ImpositionTypeUI handling run. With it off, the value goes
                            // straight into _modifiedDict and skips those side effects.
                            if (autoCheck)
                            {
                                this.Set<Object>(newItem.key, newItem.val);
                            }
                            else
                            {
                                _modifiedDict.Set<Object>(newItem.key, newItem.val);
                            }

                            // The key is recorded for notification whichever write path was taken.
                            _strbuf.Add(newItem.key);
                        }
                    }
                }
            }

            // Notifications are raised only after all changed values are stored, so each handler
            // sees the complete new state rather than a partly applied one.
            foreach (String key in _strbuf)
            {
                this.OnPropertyChanged(key);
            }
        }

        /// <summary>
        /// Set modified property to the model.
        /// </summary>
        public void SetModifiedDictForce(PropDict props)
        {
            // Null or empty input is ignored, so this method cannot be used to clear the
            // modifications.
            if (null == props || props.Length == 0)
            {
                return;
            }

            // Replaces the modifications wholesale with the caller's dictionary object. No
            // comparison is made and no property-change notification is raised.
            _modifiedDict = props;
        }

        /// <summary>
        /// Set modified property to the model.
        /// </summary>
        public void MergeModifiedDict(PropDict props)
        {
            // Adds the given entries on top of the current modifications without raising
            // notifications. Null is ignored.
            if (null != props)
            {
                _modifiedDict.Merge(props);
            }
        }

        /// <summary>
        /// judge whether the key is existing in the model
        /// </summary>
        public bool HasProperty(String key)
        {
            // Reports only whether the base store holds the key, not whether its value was
            // modified.
            return base.Contains(key);
        }

        /// <summary>
        /// Prepares the static tab and tree state that all instances share. The collection is
        /// created only once and then reused, so bindings to it stay attached.
        /// </summary>
        public static void InitializeJobPropPreState()
        {
            if (preSelectedIndexes == null)
                preSelectedIndexes = new System.Collections.ObjectModel.ObservableCollection<int>();

            // Clearing runs after creation, so the collection is guaranteed to exist when it is
            // cleared.
            CleanJobPropPreState();
            SelectedTreeItem = DefaultTreeItem;
        }

        /// <summary>
        /// Empties the remembered tab selection and puts the scroll offset back to zero, but keeps
        /// the same collection object.
        /// </summary>
        public static void CleanJobPropPreState()
        {
            preSelectedIndexes.Clear();
            preScrollOffset = 0.0;
        }

        public static void ChangeFirstTab(string tab)
        {
            int tabnumber = 0;

            // A non-numeric tab string leaves the current selection untouched. A number replaces
            // it with a single entry, so "2" leaves the collection holding just 2.
            if (int.TryParse(tab, out tabnumber))
            {
                preSelectedIndexes.Clear();
                preSelectedIndexes.Add(tabnumber);
            }
        }
    }
}
