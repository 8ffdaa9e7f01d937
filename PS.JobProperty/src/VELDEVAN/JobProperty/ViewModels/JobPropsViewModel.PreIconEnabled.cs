/*
 * Supplies the read-only bool and Visibility properties the view binds to, deciding whether each
 * job setting's pre-icon or control is enabled or shown. Most getters forward a flag from Model
 * unchanged. The rest first test other settings, such as the inspection setting mode, imposition
 * type, mixed-size printing, RIP mode, colour mode and CMYK or RGB make-up priority, and return
 * false before they fall back to the model flag. The inspection and decode purge properties form
 * chains: a unit-enabled property is read first, then the action flag, then the mode. The
 * inspection side accepts any nonzero InspectionSettingMode, while the decode side needs exactly
 * 1. Nothing is stored, so every value is recomputed from Model, view model properties and device
 * info on each read.
 */
using System;
using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Job;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;
using Telerik.Windows.Controls;

namespace VELDEVAN.JobProperty.ViewModels
{
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        #region Properties for Binding

        /// <summary>
        /// Enabled only when IsInspectionDefectPaperEjectionUnitEnabled is true,
        /// InspectionDefectOffsetMode is 0, InspectionDefectPaperEjection is set and the model's
        /// InspectionSettingMode is nonzero. The checks short-circuit in that order.
        /// </summary>
        [DependentProperty("IsInspectionDefectPaperEjectionUnitEnabled")]
        [DependentProperty("InspectionDefectPaperEjection")]
        [DependentProperty("InspectionDefectOffsetMode")]
        [DependentProperty("InspectionSettingMode")]
        public bool IsInspectionDefectInsertTrayEnabled
        {
            get
            {
                //1.Return FALSE if function is disabled.
                if (!IsInspectionDefectPaperEjectionUnitEnabled)
                {
                    return false;
                }

                //2.Return FALSE if InspectionDefectOffsetMode is SHIFT.
                if (InspectionDefectOffsetMode != 0)
                {
                    // Any nonzero offset mode lands here, not one particular value, so every
                    // offset mode other than 0 disables the tray.
                    return false;
                }
                // Reached only with offset mode 0. For example, ejection on with setting mode 2
                // gives true, while setting mode 0 gives false whatever the ejection flag is.
                return InspectionDefectPaperEjection && (Model.InspectionSettingMode != 0);
            }
        }

        /// <summary>
        /// Requires InspectionSettingMode to equal exactly 1, which is stricter than the
        /// inspection-side unit checks that accept any nonzero mode. With mode 2 the decode unit is
        /// off while the inspection purge unit can stay on.
        /// </summary>
        [DependentProperty("InspectionSettingMode")]
        public bool IsDecodeDefectActionUnitEnabled =>
            //1.Return FALSE if function is disabled.
            Model.IsDecodeDefectActionUnitEnabled
            //2.Return FALSE if "InspectionSettingMode" is "Disallowed use Inspection/Decode Unit (Bit1=0)".
            && (Model.InspectionSettingMode == 1);

        /// <summary>
        /// Builds on IsDecodeDefectActionUnitEnabled, so the unit's mode-1 requirement already
        /// holds when the final line runs. With the unit on, the result follows DecodeDefectAction.
        /// </summary>
        [DependentProperty("IsDecodeDefectActionUnitEnabled")]
        [DependentProperty("DecodeDefectAction")]
        [DependentProperty("InspectionSettingMode")]
        public bool IsDecodeDefectActionAllEnabled
        {
            get
            {
                //1.Return FALSE if function is disabled.
                if (!IsDecodeDefectActionUnitEnabled)
                {
                    return false;
                }

                //2.Return FALSE if "InspectionSettingMode" is "Disallowed use Inspection/Decode Unit (Bit1=0)".
                return DecodeDefectAction && (Model.InspectionSettingMode != 0);
            }
        }

        /// <summary>
        /// Only the first entry of DeviceInfo.Items is read. The result is a WPF Visibility rather
        /// than a bool, so a disconnected purge unit collapses the control and frees its layout
        /// space instead of greying it out.
        /// </summary>
        public Visibility IsInspectionPurgeActionVisible
        {
            get
            {
                //1.Return Collapsed if Purge unit is disconnected
                if (!DeviceInfo.Items[0].IsPurgeConnected)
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
        /// Unlike the decode units, this accepts any nonzero InspectionSettingMode. This unit flag
        /// is the first gate for the three inspection purge properties that follow.
        /// </summary>
        [DependentProperty("InspectionSettingMode")]
        public bool IsInspectionPurgeActionUnitEnabled =>
            //1.Return FALSE if function is disabled.
            Model.IsInspectionPurgeActionUnitEnabled
            //2.Return FALSE if "InspectionSettingMode" is "Disallow Inspection/Decoding".
            && (Model.InspectionSettingMode != 0);

        /// <summary>
        /// True when the unit gate passes and InspectionPurgeAction is set. The mode test on the
        /// last line repeats the one already inside the unit gate.
        /// </summary>
        [DependentProperty("IsInspectionPurgeActionUnitEnabled")]
        [DependentProperty("InspectionPurgeAction")]
        [DependentProperty("InspectionSettingMode")]
        public bool IsInspectionPurgeActionAllEnabled
        {
            get
            {
                //1.Return FALSE if function is disabled.
                if (!IsInspectionPurgeActionUnitEnabled)
                {
                    return false;
                }
                return InspectionPurgeAction
                //2.Return FALSE if "InspectionSettingMode" is "Disallow Inspection/Decoding".
                     && (Model.InspectionSettingMode != 0);
            }
        }

        /// <summary>
        /// Adds a third condition to the all-enabled chain: the purge mode, cast to PrintPurgeMode,
        /// must be anything other than MODE_NONE. For example, action on, setting mode 1 and
        /// MODE_PRIORITY give true, and the same inputs with MODE_NONE give false.
        /// </summary>
        [DependentProperty("IsInspectionPurgeActionUnitEnabled")]
        [DependentProperty("InspectionPurgeAction")]
        [DependentProperty("InspectionSettingMode")]
        [DependentProperty("InspectionPurgeMode")]
        public bool IsInspectionPurgeInterruptActionEnabled
        {
            get
            {
                //1.Return FALSE if "IsInspectionPurgeActionUnitEnabled" is FALSE.
                if (!IsInspectionPurgeActionUnitEnabled)
                {
                    return false;
                }
                return InspectionPurgeAction
                    //2.Return FALSE if "InspectionSettingMode" is "Disallow Inspection/Decoding".
                    && (Model.InspectionSettingMode != 0)
                    //3.Return FALSE if InspectionPurgeMode is NONE.
                    && ((PrintPurgeMode)InspectionPurgeMode != PrintPurgeMode.MODE_NONE);
            }
        }

        /// <summary>
        /// Stricter than the interrupt check because it needs the purge mode to equal
        /// MODE_PRIORITY. Both properties are true for MODE_PRIORITY and false for MODE_NONE; they
        /// differ only for other purge mode values.
        /// </summary>
        [DependentProperty("IsInspectionPurgeActionUnitEnabled")]
        [DependentProperty("InspectionPurgeAction")]
        [DependentProperty("InspectionPurgeMode")]
        [DependentProperty("InspectionSettingMode")]
        public bool IsInspectionPurgeModeEnabled
        {
            get
            {
                //1.Return FALSE if "IsInspectionPurgeActionUnitEnabled" is FALSE.
                if (!IsInspectionPurgeActionUnitEnabled)
                {
                    return false;
                }

                return InspectionPurgeAction 
                    //2.Return FALSE if "IsInspectionPurgeActionUnitEnabled" is "Stop all jobs by altering".
                    && (Model.InspectionSettingMode != 0) 
                    //3.Return FALSE if "IsInspectionPurgeActionUnitEnabled" is "Priority Printing".
                    && ((PrintPurgeMode)InspectionPurgeMode == PrintPurgeMode.MODE_PRIORITY);
            }
        }

        /// <summary>
        /// Follows the same rule as the inspection purge visibility: only the first device entry's
        /// purge connection decides.
        /// </summary>
        public Visibility IsDecodePurgeActionVisible
        {
            get
            {
                //1.Return Collapsed if Purge unit is disconnected
                if (!DeviceInfo.Items[0].IsPurgeConnected)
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
        /// Mirrors the decode defect unit by requiring the model flag and an InspectionSettingMode
        /// of exactly 1. It gates the three decode purge properties below.
        /// </summary>
        [DependentProperty("InspectionSettingMode")]
        public bool IsDecodePurgeActionUnitEnabled =>
            //1.Return FALSE if function is disabled.
            Model.IsDecodePurgeActionUnitEnabled
            //2.Return FALSE if "InspectionSettingMode" is "Disallowed use Inspection/Decode Unit (Bit1=0)".
            && (Model.InspectionSettingMode == 1);

        /// <summary>
        /// Reads IsDecodePurgeActionUnitEnabled first. Because that already demands mode 1, the
        /// mode test on the last line holds whenever it is reached, which leaves DecodePurgeAction
        /// to decide.
        /// </summary>
        [DependentProperty("IsDecodeDefectActionUnitEnabled")]
        [DependentProperty("DecodePurgeAction")]
        [DependentProperty("InspectionSettingMode")]
        public bool IsDecodePurgeActionAllEnabled
        {
            get
            {
                //1.Return FALSE if function is disabled.
                if (!IsDecodePurgeActionUnitEnabled)
                {
                    return false;
                }

                //2.Return FALSE if "InspectionSettingMode" is "Disallowed use Inspection/Decode Unit (Bit1=0)".
                return DecodePurgeAction && (Model.InspectionSettingMode == 1);
            }
        }

        /// <summary>
        /// The decode counterpart of the inspection interrupt check, with the mode fixed at 1. The
        /// unit, DecodePurgeAction, mode 1 and a DecodePurgeMode other than MODE_NONE must all
        /// hold.
        /// </summary>
        [DependentProperty("IsDecodeDefectActionUnitEnabled")]
        [DependentProperty("DecodePurgeAction")]
        [DependentProperty("InspectionSettingMode")]
        [DependentProperty("DecodePurgeMode")]
        public bool IsDecodePurgeInterruptActionEnabled
        {
            get
            {
                //1.Return FALSE if "IsDecodePurgeActionUnitEnabled" is FALSE.
                if (!IsDecodePurgeActionUnitEnabled)
                {
                    return false;
                }
                return DecodePurgeAction
                    //2.Return FALSE if "InspectionSettingMode" is "Disallowed use Inspection/Decode Unit (Bit1=0)".
                    && (Model.InspectionSettingMode == 1)
                    //3.Return FALSE if DecodePurgeMode is NONE.
                    && ((PrintPurgeMode)DecodePurgeMode != PrintPurgeMode.MODE_NONE);
            }
        }

        /// <summary>
        /// True only for MODE_PRIORITY. For example, with the unit on, the action on and mode 1,
        /// MODE_NONE gives false here and in the interrupt check, while MODE_PRIORITY gives true in
        /// both.
        /// </summary>
        [DependentProperty("IsDecodeDefectActionUnitEnabled")]
        [DependentProperty("DecodePurgeAction")]
        [DependentProperty("DecodePurgeMode")]
        [DependentProperty("InspectionSettingMode")]
        public bool IsDecodePurgeModeEnabled
        {
            get
            {
                //1.Return FALSE if "IsDecodePurgeActionUnitEnabled" is FALSE.
                if (!IsDecodePurgeActionUnitEnabled)
                {
                    return false;
                }

                return DecodePurgeAction
                    //2.Return FALSE if "InspectionSettingMode" isn't "Allowed use Inspection/Decode Unit (Bit1=1)".
                    && (Model.InspectionSettingMode == 1)
                    //3.Return FALSE if "DecodePurgeActionAll" is "Priority Printing".
                    && ((PrintPurgeMode)DecodePurgeMode == PrintPurgeMode.MODE_PRIORITY);
            }
        }

        /// <summary>
        /// From here to IsPrintEmailHeaderPreIconEnabled, each property returns the model's flag
        /// unchanged, and the view model adds no condition.
        /// </summary>
        public bool IsRIPTypePreIconEnabled => Model.IsRIPTypePreIconEnabled;

        public bool IsDestinationTypePreIconEnabled => Model.IsDestinationTypePreIconEnabled;

        public bool IsRIPAfterReceivingPreIconEnabled => Model.IsRIPAfterReceivingPreIconEnabled;

        public bool IsRasterTypePreIconEnabled => Model.IsRasterTypePreIconEnabled;

        public bool IsPrintAfterRipPreIconEnabled => Model.IsPrintAfterRipPreIconEnabled;

        public bool IsSaveRipDataPreIconEnabled => Model.IsSaveRipDataPreIconEnabled;
        public bool IsAllowJobToBeDeletedPreIconEnabled => Model.IsAllowJobToBeDeletedPreIconEnabled;
        public bool IsXObjectCacheModePreIconEnabled => Model.IsXObjectCacheModePreIconEnabled;
        public bool IsPrintEmailHeaderPreIconEnabled => Model.IsPrintEmailHeaderPreIconEnabled;

        /// <summary>
        /// Any nonzero imposition type, mixed-size printing, or a cover page mode of CP_NEXT forces
        /// false before the model flag is read. For example, an ImpositionTypeUI of "3" gives false
        /// even when the model flag is true.
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        [DependentProperty("MixSizePrint")]
        [DependentProperty("CoverPagePrint")]
        public bool IsUseFilePropertyPreIconEnabled
        {
            get
            {
                // int.Parse throws if Model.ImpositionTypeUI is null or not an integer string.
                // Because the || short-circuits, MixSizePrint and CoverPagePrint are read only
                // when the parsed type is 0.
                if (int.Parse(Model.ImpositionTypeUI) != 0 || Model.MixSizePrint ||
                    Model.CoverPagePrint == (uint)CP_MODE_UI.CP_NEXT)
                {
                    return false;
                }

                return Model.IsUseFilePropertyPreIconEnabled;
            }
        }

        /// <summary>
        /// The pass-through properties up to IsInkQuantityWarningPreIconEnabled return model flags
        /// as they are.
        /// </summary>
        public bool IsAutoJobStartPreIconEnabled => Model.IsAutoJobStartPreIconEnabled;

        public bool IsResourceSetPreIconEnabled => Model.IsResourceSetPreIconEnabled;

        public bool IsSecurePrintPreIconEnabled => Model.IsSecurePrintPreIconEnabled;

        public bool IsResourcePasswordPreIconEnabled => Model.IsResourcePasswordPreIconEnabled;

        public bool IsNotifyJobCompletionByEmailPreIconEnabled => Model.IsNotifyJobCompletionByEmailPreIconEnabled;

        public bool IsRequireAuthenticationPreIconEnabled => Model.IsRequireAuthenticationPreIconEnabled;

        public bool IsRGBWarningPreIconEnabled => Model.IsRGBWarningPreIconEnabled;

        public bool IsSpotColorWarningPreIconEnabled => Model.IsSpotColorWarningPreIconEnabled;
        public bool IsInkQuantityWarningPreIconEnabled => Model.IsInkQuantityWarningPreIconEnabled;

        /// <summary>
        /// RipMode is the view model's string property, parsed as an integer. When it equals
        /// LIGHT_RIP the hairline warning icon is off regardless of the model; any other RIP mode
        /// defers to the model flag, and a non-integer string makes int.Parse throw.
        /// </summary>
        [DependentProperty("RipMode")]
        public bool IsHairlineWarningPreIconEnabled
        {
            get
            {
                if (int.Parse(RipMode) == (int)PrintRipMode.LIGHT_RIP)
                {
                    return false;
                }
                else
                {
                    return Model.IsHairlineWarningPreIconEnabled;
                }
            }
        }

        /// <summary>
        /// Pass-through flags continue down to IsLcdsDefaultA4PreIconEnabled, and none of them is
        /// gated on other settings here.
        /// </summary>
        public bool IsOverprintWarningPreIconEnabled => Model.IsOverprintWarningPreIconEnabled;

		public bool IsDetectQRCodePreIconEnabled => Model.IsDetectQRCodePreIconEnabled;

		public bool IsFolderPreIconEnabled => Model.IsFolderPreIconEnabled;

        public bool IsTagsPreIconEnabled => Model.IsTagsPreIconEnabled;

        public bool IsPrintCoverPagePreIconEnabled => Model.IsPrintCoverPagePreIconEnabled;

        public bool IsJobPropSheetPrintPreIconEnabled => Model.IsJobPropSheetPrintPreIconEnabled;

        public bool IsCoverPageTrayPreIconEnabled => Model.IsCoverPageTrayPreIconEnabled;

        public bool IsUserNamePreIconEnabled => Model.IsUserNamePreIconEnabled;

        public bool IsAccountPreIconEnabled => Model.IsAccountPreIconEnabled;

        public bool IsJobCommentPreIconEnabled => Model.IsJobCommentPreIconEnabled;

        public bool IsAfpdsAttachmentNamePreIconEnabled =>
            Model.IsAfpdsAttachmentNamePreIconEnabled;

        public bool IsAfpAbortMaskPreIconEnabled =>
            Model.IsAfpAbortMaskPreIconEnabled;

        public bool IsHighLightMarkPreIconEnabled =>
            Model.IsHighLightMarkPreIconEnabled;

        public bool IsIpdsAttachmentNamePreIconEnabled =>
            Model.IsIpdsAttachmentNamePreIconEnabled;

        public bool IsIpdsMakeExceptionInfoPreIconEnabled =>
            Model.IsIpdsMakeExceptionInfoPreIconEnabled;

        public bool IsIpdsNotifyPositionCheckErrorPreIconEnabled =>
            Model.IsIpdsNotifyPositionCheckErrorPreIconEnabled;

        public bool IsIpdsNotifyUndefCharErrorPreIconEnabled =>
            Model.IsIpdsNotifyUndefCharErrorPreIconEnabled;

        public bool IsMoreInfoPreIconEnabled=>
            Model.IsMoreInfoPreIconEnabled;
        public bool IsLcdsRscSetNamePreIconEnabled => Model.IsLcdsRscSetNamePreIconEnabled;

        public bool IsLcdsJdlNamePreIconEnabled => Model.IsLcdsJdlNamePreIconEnabled;

        public bool IsLcdsJdeNamePreIconEnabled => Model.IsLcdsJdeNamePreIconEnabled;

        public bool IsLcdsSpecifyAs400PreIconEnabled => Model.IsLcdsSpecifyAs400PreIconEnabled;

        public bool IsOverwritePdlFeederClusterPreIconEnabled => Model.IsOverwritePdlFeederClusterPreIconEnabled;

        public bool IsFeederClusterPreIconEnabled => Model.IsFeederClusterPreIconEnabled;

        public bool IsOverwritePdlNumOfCopiesPreIconEnabled => Model.IsOverwritePdlNumOfCopiesPreIconEnabled;

        public bool IsPauseByOTextPreIconEnabled => Model.IsPauseByOTextPreIconEnabled;

        public bool IsDisplayITextPreIconEnabled => Model.IsDisplayITextPreIconEnabled;

        public bool IsLcdsOpeInfoPageBehaviorPreIconEnabled => Model.IsLcdsOpeInfoPageBehaviorPreIconEnabled;

        public bool IsLcdsAccSumPageBehaviorPreIconEnabled => Model.IsLcdsAccSumPageBehaviorPreIconEnabled;

        public bool IsLcdsExceptionPageBehaviorPreIconEnabled => Model.IsLcdsExceptionPageBehaviorPreIconEnabled;

        public bool IsLcdsDefaultA4PreIconEnabled => Model.IsLcdsDefaultA4PreIconEnabled;

        /// <summary>
        /// Tests the imposition type as a string equal to "0", not as a parsed number. A value such
        /// as "00" therefore counts as an imposition here, although int.Parse in the other getters
        /// would read it as 0.
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsPclSyteRoPreIconEnabled
        {
            get
            {
                if (!Model.ImpositionTypeUI.Equals("0"))
                {
                    return false;
                }
                else
                {
                    return Model.IsPclSyteRoPreIconEnabled;
                }
            }
        }

        /// <summary>
        /// The properties up to IsChangePaperSizePreIconEnabled are plain model pass-throughs.
        /// </summary>
        public bool IsPclCustomPaperSizePreIconEnabled => Model.IsPclCustomPaperSizePreIconEnabled;

        public bool IsAutoJobExportPreIconEnabled => Model.IsAutoJobExportPreIconEnabled;

        public bool IsPaperTrayPreIconEnabled => Model.IsPaperTrayPreIconEnabled;

        public bool IsPageSizeControlPreIconEnabled => Model.IsPageSizeControlPreIconEnabled;

        public bool IsChangePaperSizePreIconEnabled => Model.IsChangePaperSizePreIconEnabled;


        /// <summary>
        /// Mixed-size printing disables fit-to-paper, so the model flag matters only when
        /// MixSizePrint is false.
        /// </summary>
        [DependentProperty("MixSizePrint")]
        public bool IsFittenToPaperPreIconEnabled
        {
            get
            {
                if (Model.MixSizePrint)
                {
                    return false;
                }

                return Model.IsFittenToPaperPreIconEnabled;
            }
        }


        /// <summary>
        /// Applies the same mixed-size rule as fit-to-paper to centred page printing.
        /// </summary>
        [DependentProperty("MixSizePrint")]
        public bool IsPagePrintOnCenterPreIconEnabled
        {
            get
            {
                if (Model.MixSizePrint)
                {
                    return false;
                }

                return Model.IsPagePrintOnCenterPreIconEnabled;
            }
        }

        /// <summary>
        /// The properties up to IsLogicalPrintPageRangePreIconEnabled forward model flags without
        /// extra conditions.
        /// </summary>
        public bool IsPhysicalPrintPageRangePreIconEnabled => Model.IsPhysicalPrintPageRangePreIconEnabled;

        public bool IsOutputSheetRangePreIconEnabled => Model.IsOutputSheetRangePreIconEnabled;

        public bool IsDivideByRecordsPreIconEnabled => Model.IsDivideByRecordsPreIconEnabled;

        public bool IsAutoSelectTrayPreIconEnabled => Model.IsAutoSelectTrayPreIconEnabled;

        public bool IsBypassTrayPreIconEnabled => Model.IsBypassTrayPreIconEnabled;

        public bool IsLogicalPrintPageRangePreIconEnabled => Model.IsLogicalPrintPageRangePreIconEnabled;

        /// <summary>
        /// The third property gated by MixSizePrint: image orientation follows the model only for
        /// jobs without mixed-size printing.
        /// </summary>
        [DependentProperty("MixSizePrint")]
        public bool IsImageOrientationPreIconEnabled
        {
            get
            {
                if (Model.MixSizePrint)
                {
                    return false;
                }
                return Model.IsImageOrientationPreIconEnabled;
            }
        }

        /// <summary>
        /// Uses the same exact-string test as the PCL property, so any ImpositionTypeUI other than
        /// exactly "0" turns the finish box icon off.
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsFinishBoxTypePreIconEnabled
        {
            get
            {
                //Texbook Typesetting Expansion is Valid
                if (!Model.ImpositionTypeUI.Equals("0"))
                {
                    return false;
                }
                else
                {
                    return Model.IsFinishBoxTypePreIconEnabled;
                }
            }
        }

        /// <summary>
        /// The slip sheet, imposition, N-up, binding and cover tray properties up to
        /// IsPaperTrayForCoversPreIconEnabled all forward model flags unchanged.
        /// </summary>
        public bool IsSlipSheetInsertBeforeJobPreIconEnabled => Model.IsSlipSheetInsertBeforeJobPreIconEnabled;

        public bool IsSlipSheetInsertAfterJobPreIconEnabled => Model.IsSlipSheetInsertAfterJobPreIconEnabled;

        public bool IsSlipSheetInsertBetweenCopiesRecordsPreIconEnabled => Model.IsSlipSheetInsertBetweenCopiesRecordsPreIconEnabled;

        public bool IsSpecialPagesViewPreIconEnabled => Model.IsSpecialPagesViewPreIconEnabled;

        public bool IsImpositionSettingsFilePreIconEnabled => Model.IsImpositionSettingsFilePreIconEnabled;

        public bool IsImpositionAutoDuplexPreIconEnabled => Model.IsImpositionAutoDuplexPreIconEnabled;

        public bool IsNupNumPreIconEnabled => Model.IsNupNumPreIconEnabled;

        public bool IsNupLayoutPreIconEnabled => Model.IsNupLayoutPreIconEnabled;

        public bool IsFittingPreIconEnabled => Model.IsFittingPreIconEnabled;

        public bool IsBindingPreIconEnabled => Model.IsBindingPreIconEnabled;

        public bool IsBookletSubsetPreIconEnabled => Model.IsBookletSubsetPreIconEnabled;

        public bool IsBindingMarginPreIconEnabled => Model.IsBindingMarginPreIconEnabled;

        public bool IsPaperTrayForCoversPreIconEnabled => Model.IsPaperTrayForCoversPreIconEnabled;

        /// <summary>
        /// Only the Booklet imposition type lets the model flag through, and this parses the view
        /// model's ImpositionTypeUI rather than the model's. For example, an imposition type that
        /// is not Booklet returns false whatever the model says.
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsBookletCoverPrintModePreIconEnabled
        {
            get
            {
                if ((int.Parse(ImpositionTypeUI) != (int)ImpositionTypeEnum.Booklet))
                {
                    return false;
                }
                return Model.IsBookletCoverPrintModePreIconEnabled;
            }
        }

        /// <summary>
        /// The three layout properties share one rule: the None imposition type returns false and
        /// every other type defers to the model flag. This is the reverse of the booklet check,
        /// which admits just one type.
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsLayoutFormPrintPreIconEnabled
        {
            get
            {
                //未設定
                if (int.Parse(ImpositionTypeUI) == (int)ImpositionTypeEnum.None)
                {
                    return false;
                }
                return Model.IsLayoutFormPrintPreIconEnabled;
            }
        }

        [DependentProperty("ImpositionTypeUI")]
        public bool IsLayoutPaginationPreIconEnabled
        {
            get
            {
                //未設定
                if (int.Parse(ImpositionTypeUI) == (int)ImpositionTypeEnum.None)
                {
                    return false;
                }
                return Model.IsLayoutPaginationPreIconEnabled;
            }
        }

        /// <summary>
        /// Applies the same None test as form print and pagination to the watermark layout icon.
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsLayoutWartermarkPreIconEnabled
        {
            get
            {
                //未設定
                if (int.Parse(ImpositionTypeUI) == (int)ImpositionTypeEnum.None)
                {
                    return false;
                }
                return Model.IsLayoutWartermarkPreIconEnabled;
            }
        }

        /// <summary>
        /// Copy number memo, pagination and form print pass the model flags through.
        /// </summary>
        public bool IsCopyNumberMemoPreIconEnabled => Model.IsCopyNumberMemoPreIconEnabled;

        public bool IsPaginationPreIconEnabled => Model.IsPaginationPreIconEnabled;

        public bool IsFormPrintPreIconEnabled => Model.IsFormPrintPreIconEnabled;

        /// <summary>
        /// When VariablePrintMode is false the form print position icon is off; otherwise the model
        /// flag decides.
        /// </summary>
        [DependentProperty("VariablePrintMode")]
        public bool IsFormPrintPositionPreIconEnabled
        {
            get
            {
                if (!VariablePrintMode)
                {
                    return false;
                }
                return Model.IsFormPrintPositionPreIconEnabled;
            }
        }

        /// <summary>
        /// The watermark, colour patch, memo, comment and job slug properties up to
        /// IsMemoPositionBasisPreIconEnabled forward model flags unchanged.
        /// </summary>
        public bool IsWatermarkPreIconEnabled => Model.IsWatermarkPreIconEnabled;

        public bool IsColorPatchPreIconEnabled => Model.IsColorPatchPreIconEnabled;

        public bool IsJobPropMemoPreIconEnabled => Model.IsJobPropMemoPreIconEnabled;

        public bool IsCustomMemoPreIconEnabled => Model.IsCustomMemoPreIconEnabled;

        public bool IsCommentPreIconEnabled => Model.IsCommentPreIconEnabled;

        public bool IsJobSlugFontPreIconEnabled => Model.IsJobSlugFontPreIconEnabled;

        public bool IsJobSlugPositionPreIconEnabled => Model.IsJobSlugPositionPreIconEnabled;

        public bool IsMemoPositionBasisPreIconEnabled => Model.IsMemoPositionBasisPreIconEnabled;

        /// <summary>
        ///色モード
        /// </summary>
        public bool IsColorModePreIconEnabled
        {
            // Reads the global SystemConfiguration.Current rather than any job setting, so while
            // Is1cConfig is true the colour mode icon is off for every job.
            get
            {
                if (VELDEVAN.Framework.SystemConfiguration.Current.Is1cConfig)
                {
                    return false;
                }
                else
                {
                    return Model.IsColorModePreIconEnabled;
                }

            }
        }

        /// <summary>
        /// The colour mode selection, CMYK correction and CMYK make-up priority icons forward model
        /// flags unchanged.
        /// </summary>
        public bool IsColorModeSelectPreIconEnabled => Model.IsColorModeSelectPreIconEnabled;
        public bool IsColorModeSelectWithBackSidePreIconEnabled => Model.IsColorModeSelectWithBackSidePreIconEnabled;
        public bool IsCMYKColorCorrectionPreIconEnabled => Model.IsCMYKColorCorrectionPreIconEnabled;
        public bool IsCmykMakeUpPriorityPreIconEnabled => Model.IsCmykMakeUpPriorityPreIconEnabled;

        /// <summary>
        /// Uses two patterns. Member jobs whose RIP-type or make-up priority icon is off take the
        /// model flag directly. All other jobs must have CmykMakeUpPriority set and a RipMode that
        /// does not match STANDARD_RIP.
        /// </summary>
        [DependentProperty("RipMode")]
        [DependentProperty("CmykMakeUpPriority")]
        public bool IsUsePdlCmykRenderingIntentPreIconEnabled
        {
            get
            {
                //パターン1:RIPタイプがスタンダードRIPの場合、入力プロファイル・モニタープロファイル切替無効の場合
                if ((Model.OptionKind == PrintOptionKind.MemberJob) &&
                        (!Model.IsRIPTypePreIconEnabled || !Model.IsCmykMakeUpPriorityPreIconEnabled))
                {
                    return Model.IsUsePdlCmykRenderingIntentPreIconEnabled;
                }
                else
                {
                    //パターン2:モニタープロファイル優先使用FALSEと等価
                    if (!Model.CmykMakeUpPriority)
                    {
                        return false;
                    }
                    // RipMode is compared as a string against the enum's integer value formatted
                    // with ToString, so only exact text matches. For example, a non-member job
                    // with priority on and RipMode equal to that text returns false.
                    if (Model.RipMode == ((int)VELDEVAN.JobProperty.Models.PrintRipMode.STANDARD_RIP).ToString())
                    {
                        return false;
                    }
                    return Model.IsUsePdlCmykRenderingIntentPreIconEnabled;
                }


            }
        }

        /// <summary>
        /// ShadowTonePriority matters only when the front or back colour mode parses to
        /// COLOR_MODE_COLOR; if it is then TE_SPCL_OMIT the icon is off. For example, front not
        /// colour, back colour and shadow omit give false, while two non-colour sides give the
        /// model flag.
        /// </summary>
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        [DependentProperty("ShadowTonePriority")]
        public bool IsPdfXIntentPreIconEnabled
        {
            get
            {
                // The || short-circuits, so BackSideColorMode is parsed only when the front mode
                // is not colour. Each string that gets parsed must hold an integer or int.Parse
                // throws.
                if (int.Parse(Model.ColorMode) == (int)JobPropsBaseModel.ColorConversionType.COLOR_MODE_COLOR || int.Parse(Model.BackSideColorMode) == (int)JobPropsBaseModel.ColorConversionType.COLOR_MODE_COLOR)
                {
                    if (Model.ShadowTonePriority == (uint)TE_SPECIAL_PRINT_SETTING.TE_SPCL_OMIT)
                    {
                        return false;
                    }
                }
                return Model.IsPdfXIntentPreIconEnabled;
            }
        }

        /// <summary>
        /// The icon is hidden when the PDF/X intent is Input, the profile is not the sample-list
        /// type, and either make-up priority is off or priority is on with the PDL intent in use.
        /// The sample-list profile always defers to the model flag. The profile type string is
        /// parsed only when CMYKColorCorrection is true.
        /// </summary>
        [DependentProperty("CmykColorCorrection")]
        [DependentProperty("CmykColorCorrectionProfileType")]
        [DependentProperty("CmykMakeUpPriority")]
        [DependentProperty("UsePdlCmykRenderingIntent")]
        [DependentProperty("PdfXIntent")]
        public bool IsCmykRenderingIntentPreIconEnabled
        {
            get
            {
                //不明確プロファイル使用モードの場合
                var isCmykUnknownMode = CMYKColorCorrection && int.Parse(CmykColorCorrectionProfileType) == (int)TE_CMYK_CORRECTION_PROFILE.SAMPLE_LIST;
                // isCmykUnknownMode reads the view model's CMYKColorCorrection and profile type,
                // while the other tests read Model. For example, priority off, intent Input and
                // correction off give false here.
                if (!Model.CmykMakeUpPriority && Model.PdfXIntent == (uint)TE_PDF_XINTENT.Input && !isCmykUnknownMode)
                {
                    return false;
                }
                // With priority on, the intent must also come from the PDL for the icon to be
                // hidden. Priority on with UsePdlCmykRenderingIntent false falls through to the
                // model flag even when the intent is Input.
                if (Model.CmykMakeUpPriority && UsePdlCmykRenderingIntent && Model.PdfXIntent == (uint)TE_PDF_XINTENT.Input && !isCmykUnknownMode)
                {
                    return false;
                }
                return Model.IsCmykRenderingIntentPreIconEnabled;
            }
        }

        /// <summary>
        /// Pattern 1 applies to member jobs where the correction, make-up priority and PDF/X intent
        /// icons are all off. Otherwise the icon is false when no sample-list profile is in use,
        /// make-up priority is off and the PDF/X intent is Input. In every other case the model
        /// flag decides.
        /// </summary>
        [DependentProperty("CmykColorCorrection")]
        [DependentProperty("CmykColorCorrectionProfileType")]
        [DependentProperty("CmykMakeUpPriority")]
        [DependentProperty("PdfXIntent")]
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        [DependentProperty("ShadowTonePriority")]
        public bool IsCmykBlackPointCompensationPreIconEnabled =>
            //パターン1:RIPタイプがスタンダードRIPの場合
            (Model.OptionKind == PrintOptionKind.MemberJob && !Model.IsCMYKColorCorrectionPreIconEnabled && !Model.IsCmykMakeUpPriorityPreIconEnabled && !Model.IsPdfXIntentPreIconEnabled)
                ? Model.IsCmykBlackPointCompensationPreIconEnabled
            ://パターン2:不明確プロファイルが選択されていない場合
             ((!Model.CMYKColorCorrection || (int.Parse(Model.CmykColorCorrectionProfileType) != (int)TE_CMYK_CORRECTION_PROFILE.SAMPLE_LIST)) && (!Model.CmykMakeUpPriority && Model.PdfXIntent == (uint)TE_PDF_XINTENT.Input))
                ? false
            :Model.IsCmykBlackPointCompensationPreIconEnabled;

        /// <summary>
        /// The RGB colour correction and RGB make-up priority icons pass through; the rendering
        /// intent and black point rules below test them for member jobs.
        /// </summary>
        public bool IsRGBColorCorrectionsPreIconEnabled => Model.IsRGBColorCorrectionsPreIconEnabled;

        public bool IsRgbMakeUpPriorityPreIconEnabled => Model.IsRgbMakeUpPriorityPreIconEnabled;

        /// <summary>
        /// The member-job branch returns the RGB PDL rendering intent flag and tests the RGB
        /// make-up priority icon. The other branch uses the RGB make-up priority.
        /// </summary>
        [DependentProperty("RgbMakeUpPriority")]
        [DependentProperty("RipMode")]
        public bool IsUsePdlRgbRenderingIntentPreIconEnabled
        {
            get
            {
                //パターン1:RIPタイプがスタンダードRIPの場合、入力プロファイル・モニタープロファイル切替無効の場合
                if ((Model.OptionKind == PrintOptionKind.MemberJob) &&
                        (!Model.IsRIPTypePreIconEnabled || !Model.IsRgbMakeUpPriorityPreIconEnabled))
                {
                    return Model.IsUsePdlRgbRenderingIntentPreIconEnabled;
                }
                else
                {
                    //パターン2:入力プロファイル優先使用FALSEと等価
                    if (!Model.RgbMakeUpPriority)
                    {
                        return false;
                    }
                    // As in the CMYK version, RipMode must match the STANDARD_RIP integer as exact
                    // text. A non-member job with RGB priority on and any other RipMode string
                    // gets the model flag.
                    if (Model.RipMode == ((int)PrintRipMode.STANDARD_RIP).ToString())
                    {
                        return false;
                    }

                    return Model.IsUsePdlRgbRenderingIntentPreIconEnabled;
                }
            }
        }

        /// <summary>
        /// The RGB output intent and text rendering intent icons forward model flags unchanged.
        /// </summary>
        public bool IsRGBOutputIntentPreIconEnabled => Model.IsRGBOutputIntentPreIconEnabled;

        public bool IsTextRgbRenderingIntentPreIconEnabled => Model.IsTextRgbRenderingIntentPreIconEnabled;

        /// <summary>
        /// Member jobs with both the RGB correction icon and the RGB priority icon off take the
        /// model flag directly. Otherwise the icon is off only when neither RgbColorCorrection nor
        /// RgbMakeUpPriority is set, so correction off with priority on still returns the model
        /// flag.
        /// </summary>
        [DependentProperty("RgbColorCorrection")]
        [DependentProperty("RgbMakeUpPriority")]
        public bool IsRgbBlackPointCompensationPreIconEnabled
        {
            get
            {
                //パターン1:RIPタイプがスタンダードRIPの場合
                if (Model.OptionKind == PrintOptionKind.MemberJob &&
                    !Model.IsRGBColorCorrectionsPreIconEnabled && !Model.IsRgbMakeUpPriorityPreIconEnabled)
                {
                    return Model.IsRgbBlackPointCompensationPreIconEnabled;
                }
                else
                {
                    if (!Model.RgbColorCorrection && !Model.RgbMakeUpPriority)
                    {
                        return false;
                    }

                    return Model.IsRgbBlackPointCompensationPreIconEnabled;
                }
            }
        }
        #endregion property for binding

    }
}
