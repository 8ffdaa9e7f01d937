/*
 * Checks a job-property model for inconsistent or missing settings before the job is accepted.
 * ValidateProperty runs a long series of independent checks against one PropertyValidator. Each
 * check adds an error by message name or hands a value to one of the validator's checks. It never
 * returns early, so every applicable rule is evaluated and the validator's result is read once at
 * the end. Checks on special pages are delegated to ValidateSpecialPage, which writes into the
 * same validator. InitializePaperSizeCollection is separate: it picks the paper-size list from the
 * FIMP flag and reports completion through a callback.
 */
using System;
using System.Linq;
using System.Windows;

using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Services;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.JobProperty.InsertsAndExceptions.Models;

namespace VELDEVAN.JobProperty.Models
{
    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomMediaModel
    {
        /// <summary>
        /// Validates the property.
        /// </summary>
        /// <returns></returns>
        public bool ValidateProperty()
        {
            // One validator instance collects the outcome of every rule below, so the order of
            // checks affects only the order in which errors are added, not which ones are found.
            var validator = new PropertyValidator();

            // The start-type string is parsed again in each branch; a non-numeric value makes
            // int.Parse throw FormatException and a null one ArgumentNullException. A type
            // matching none of the three enum values adds no error.
            if (this.AutoJobStart)
            {
                if (int.Parse(this.AutoJobStartType) == (int)AutoJobStartTypeEnum.SPECIFY_DATETIME)
                {
                    // Only an upper bound is enforced: a date later than MAX_OVER_DATETIME fails,
                    // while one equal to it passes.
                    if (this.AutoJobStartSpecifiedDayAndTime > this.MAX_OVER_DATETIME)
                    {
                        validator.AddErrorString("AutoJobStart_DateTimeRange_invalid");
                    }
                }
                else if (int.Parse(this.AutoJobStartType) == (int)AutoJobStartTypeEnum.SPECIFY_DAYOFWEEK)
                {
                    // At least one weekday must be ticked; the error fires only when all seven
                    // flags are false.
                    if (!this.AutoJobStartSunday
                        && !this.AutoJobStartMonday
                        && !this.AutoJobStartTuesday
                        && !this.AutoJobStartWednesday
                        && !this.AutoJobStartThursday
                        && !this.AutoJobStartFriday
                        && !this.AutoJobStartSaturday)
                    {
                        validator.AddErrorString("AutoJobStart_DayOfWeek_invalid");
                    }
                }
                else if (int.Parse(this.AutoJobStartType) == (int)AutoJobStartTypeEnum.ELAPSED_TIME)
                {
                    // Only the all-zero interval is rejected, so 0 days, 0 hours and 5 minutes
                    // passes.
                    if (this.AutoJobStartElapsedDays == 0
                        && this.AutoJobStartElapsedHours == 0
                        && this.AutoJobStartElapsedMinutes == 0)
                    {
                        validator.AddErrorString("AutoJobStart_ElapsedTimeRange_invalid");
                    }
                }
            }
            
            // The address is required only when notification at job end is switched on.
            if (this.MailNotifyJobEnd)
            {
                validator.ValidateMandatory(this.MailAddress, "MailAddress_no_msg");
            }

            // A name is required for every option kind except Template, Footprint and QueryJobEX.
            if (this.OptionKind != PrintOptionKind.Template &&
                this.OptionKind != PrintOptionKind.Footprint &&
                this.OptionKind != PrintOptionKind.QueryJobEX)
            {
                validator.ValidateMandatory(this.Name, "JobProps_Name_no_msg");
            }

			// Each "specified range" block follows the same three steps: presence, format, then
			// upper bound. Because nothing returns early, an empty range still reaches the format
			// and bound checks.
			if (int.Parse(this.LogicalPageRangeMode) == (int)LogicalPageRangeModeEnum.SPECIFIED)
			{
                validator.ValidateMandatory(this.LogicalPageRange, "LogicalPageRange_no_range_msg");
				
                // ValidatePageRange receives finished text with MAXVALUE inserted from
                // ValidationStrings, while the neighbouring calls are given only a message name.
                string errorMsg = string.Format(ValidationStrings.LogicalPageRange_max_range_err_msg, this.MAXVALUE);
                validator.ValidatePageRangeFormat(this.LogicalPageRange, "LogicalPageRange_range_err_msg");
                // MAXVALUE is stored as a string and parsed here, so it must hold a valid integer
                // whenever a logical range is specified.
                validator.ValidatePageRange(this.LogicalPageRange, int.Parse(this.MAXVALUE), errorMsg);
			}

			// Physical ranges share the same MAXVALUE bound as logical ranges.
			if (int.Parse(this.PhysicalPageRangeMode) == (int)PhysicalPageRangeModeEnum.SPECIFIED)
			{
                validator.ValidateMandatory(this.PhysicalPageRange, "PhygicalPageRange_no_range_msg");
				
                string errorMsg = string.Format(ValidationStrings.PhysicalPageRange_max_range_err_msg, this.MAXVALUE);
                validator.ValidatePageRangeFormat(this.PhysicalPageRange, "PhygicalPageRange_range_err_msg");
				validator.ValidatePageRange(this.PhysicalPageRange, int.Parse(this.MAXVALUE), errorMsg);
			}

			// Output-sheet ranges use OUTPUTSHEET_MAXVALUE as their bound instead of MAXVALUE.
			if (int.Parse(this.OutputSheetRangeMode) == (int)OutputSheetRangeModeEnum.SPECIFIED)
			{
				validator.ValidateMandatory(this.OutputSheetRange, "OutputSheetRange_no_range_msg");

				string errorMsg = string.Format(ValidationStrings.OutputSheetRange_max_range_err_msg, this.OUTPUTSHEET_MAXVALUE);
				validator.ValidatePageRangeFormat(this.OutputSheetRange, "OutputSheetRange_range_err_msg");
				validator.ValidatePageRange(this.OutputSheetRange, int.Parse(this.OUTPUTSHEET_MAXVALUE), errorMsg);
			}

			// The record-spec number is checked only when both conditions hold: record division is
			// not RECORD_DIV_NONE and RecordSpec is on.
			if (int.Parse(this.RecordDiv) != (int)RecordDivItemsEnum.RECORD_DIV_NONE)
			{
				if (this.RecordSpec)
				{
					validator.ValidateMandatory(this.RecordSpecNumber, "RecordSpecNumber_no_range_msg");

					string errorMsg = string.Format(ValidationStrings.RecordSpecNumber_max_range_err_msg, RECORDSPEC_MAXVALUE);
					validator.ValidatePageRangeFormat(this.RecordSpecNumber, "RecordSpecNumber_range_err_msg");
					// Like the page ranges, the record number goes through the page-range format
					// and bound checks, with RECORDSPEC_MAXVALUE as its limit.
					validator.ValidatePageRange(this.RecordSpecNumber, int.Parse(RECORDSPEC_MAXVALUE), errorMsg);
				}
			}

            // More than eight selected tags is an error; 8 passes and 9 fails.
            if (this.SelectedTags.Count > 8)
            {
                validator.AddErrorString("Tag_num_invalid");
            }

            if (this.SecurePrint)
            {
                //check secure print password valid
                validator.ValidateUsableCharacters(this.SecurePrintPasswordUI, "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789 ", "SecurePrintPassword_character_invalid");
                // The password may contain only ASCII letters, digits and the space character, and
                // its length is checked against the bounds 5 and 31.
                validator.ValidateStringLengthRange(this.SecurePrintPasswordUI, 5, 31, "SecurePrintPassword_length_invalid");
            }

            // The RSC password is optional. An empty value skips both checks, but a non-empty
            // value such as "abc" fails the length check.
            if (!string.IsNullOrEmpty(this.RscPasswordUI))
            {
                //RSC password check
                validator.ValidateUsableCharacters(this.RscPasswordUI, "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789 ", "RscPassword_character_invalid");
                validator.ValidateStringLengthRange(this.RscPasswordUI, 5, 31, "RscPassword_length_invalid");
            }

            //Check User ID
            if (this.AuthJob && string.IsNullOrEmpty(this.AuthJobUserIdUI) && this.AuthJobUserIdType == "0")
            {
                //only UserID is selected as UserIDTtype , we need to check is it empty or not.
                validator.ValidateMandatory(this.AuthJobUserIdUI, "RequireAuth_UserId_Empty");
            }

            // The PCL sytero name is required only when PCL is enabled in the system
            // configuration and the job uses a PCL sytero.
            if (VELDEVAN.Framework.SystemConfiguration.Current.Enable_PCL && this.PclSyteRo && string.IsNullOrEmpty(this.PclSyteRoName))
            {
                // The guard above already ensures the name is empty, so this mandatory check
                // always reports it.
                validator.ValidateMandatory(this.PclSyteRoName, "JobProps_PclSyteRoName_Empty");
            }

            // Many of the checks from here on share one pattern: a feature flag is on and its name
            // is empty. Each then passes that empty value to ValidateMandatory so the
            // feature-specific message is recorded.
            if (this.VariablePrintMode && string.IsNullOrEmpty(this.FormNameUI))
            {
                validator.ValidateMandatory(this.FormNameUI, "FormPrint_FormName_Empty");
            }

            if (this.IsPaginationUnitEnabled)
            {
                // The mode string is compared with the UseTemplate enum value written as decimal
                // text, so the stored mode must match that text exactly.
                if (this.PaginationMode.Equals(((int)JobPropPaginationMode.UseTemplate).ToString()) && string.IsNullOrEmpty(this.PaginationTemplate))
                {
                    validator.ValidateMandatory(this.PaginationTemplate, "Pagination_PaginationTemplate_Empty");
                }
            }

            if (this.WaterMark && string.IsNullOrEmpty(this.WaterMarkName))
            {
                validator.ValidateMandatory(this.WaterMarkName, "Watermark_WaterMarkName_Empty");
            }

            if (this.ColorPatch && string.IsNullOrEmpty(this.ColorPatchFile))
            {
                validator.ValidateMandatory(this.ColorPatchFile, "ColorPatch_ColorPatchFile_Empty");
            }

            if (this.OptionMemo && string.IsNullOrEmpty(this.OptionMemoFile))
            {
                validator.ValidateMandatory(this.OptionMemoFile, "JobPropMemo_OptionMemoFile_Empty");
            }

            if (this.CustomMemo && string.IsNullOrEmpty(this.CustomMemoFile))
            {
                validator.ValidateMandatory(this.CustomMemoFile, "CustomMemo_CustomMemoFile_Empty");
            }

            if (this.MemoComment && string.IsNullOrEmpty(this.MemoCommentContent))
            {
                validator.ValidateMandatory(this.MemoCommentContent, "Comment_MemoCommentContent_Empty");
            }

            // Export must have at least one destination. If transfer and save are both off while
            // export is on, an error is added.
            if (this.AutoJobExport && !this.AutoJobTransfer && !this.AutoJobSave)
            {
                validator.AddErrorString("autoJobExportView_NoDestination_msg");
            }

            // Each enabled destination also needs its own target: a server name for transfer,
            // checked here, and a folder for save, checked next.
            if (this.AutoJobExport && this.AutoJobTransfer && string.IsNullOrEmpty(this.AutoJobTransferServerName))
            {
                validator.ValidateMandatory(this.AutoJobTransferServerName, "autoJobExportView_NoServer_msg");
            }

            if (this.AutoJobExport && this.AutoJobSave && string.IsNullOrEmpty(this.AutoJobSaveFolder))
            {
                validator.ValidateMandatory(this.AutoJobSaveFolder, "autoJobExportView_NoFolder_msg");
            }

            if (this.ImageUserAdjust && string.IsNullOrEmpty(this.ImageUserAdjustName))
            {
                validator.ValidateMandatory(this.ImageUserAdjustName, "ColorPhoto_ImageUserAdjustName_Empty");
            }

            if (this.ImageTonerCurve && string.IsNullOrEmpty(this.ImageTonerCurveName))
            {
                validator.ValidateMandatory(this.ImageTonerCurveName, "ColorPhoto_ImageTonerCurveName_Empty");
            }

            // When image colour settings are applied to text, the separate text adjustment and
            // toner-curve names are not required.
            if (!this.ColorImageSettingToText && this.TextUserAdjust && string.IsNullOrEmpty(this.TextUserAdjustName))
            {
                validator.ValidateMandatory(this.TextUserAdjustName, "ColorText_TextUserAdjustName_Empty");
            }

            if (!this.ColorImageSettingToText && this.TextTonerCurve && string.IsNullOrEmpty(this.TextTonerCurveName))
            {
                validator.ValidateMandatory(this.TextTonerCurveName, "ColorText_TextTonerCurveName_Empty");
            }

            if (this.ReplaceColorSettings && string.IsNullOrEmpty(this.ReplaceColorSettingsName))
            {
                validator.ValidateMandatory(this.ReplaceColorSettingsName, "ColorReplacement_ReplaceColorSettingsName_Empty");
            }

            // An output profile is required whenever the printer-standard option is off.
            if (!this.PrinterStandardUI)
            {
                validator.ValidateMandatory(this.RenderingProfileName, "JobProps_OutputProfile_NoSelected");
            }

            // A back-side profile is required only when the back side does not use the printer
            // standard and does not reuse the front profile.
            if (!this.PrinterStandardBackSideUI && !this.RenderingProfileToBackSide)
            {
                validator.ValidateMandatory(this.BackSideRenderingProfileName, "JobProps_OutputProfileBackSide_NoSelected");
            }

            if (this.CMYKColorCorrection)
            {
                // Profile type "0" takes the device-link path. Any other value, including null,
                // takes the CMYK image-profile path, because the literal is the receiver of
                // Equals.
                if ("0".Equals(this.CmykColorCorrectionProfileType))
                {
                    validator.ValidateMandatory(this.CmykDeviceLinkProfile, "JobProps_DeviceLinkProfile_NoSelected");
                    // The back-side device-link profile is needed only when the front profile is
                    // not also applied to the back.
                    if (!this.CmykDeviceLinkProfileToBackSide)
                    {
                        validator.ValidateMandatory(this.BackSideCmykDeviceLinkProfile, "JobProps_DeviceLinkProfileBackSide_NoSelected");
                    }
                }
                else
                {
                    validator.ValidateMandatory(this.CmykImageProfileName, "JobProps_CMYKProfile_NoSelected");
                }
            }

            // Trapping needs a file only in mode "1"; the literal as receiver makes a null mode
            // simply not match.
            if ("1".Equals(this.TrappingProcessMode))
            {
                validator.ValidateMandatory(this.TrappingProcessFile, "JobProps_Trapping_NoSelected");
            }

            if (this.RgbColorCorrection && RGB_USERPROFILE_SELECTED.Equals(this.RgbImageCcMode))
            {
                validator.ValidateMandatory(this.RgbImageCcModeCustomName, "JobProps_InputRGB_NoSelected");
            }
            
            // Image calibration needs a name only when the calibration type parses to Calibration.
            if (int.Parse(this.ImageCalibrationType) == (int)CalibrationType.Calibration && string.IsNullOrEmpty(this.ImageCalibration))
            {
                validator.ValidateMandatory(this.ImageCalibration, "JobProps_ImageCalibration_NoSelected");
            }

            // Text calibration is skipped when the image settings are applied to text.
            if (int.Parse(this.TextCalibrationType) == (int)CalibrationType.Calibration && string.IsNullOrEmpty(this.TextCalibration)
                && !(this.IQImageSettingToText))
            {
                validator.ValidateMandatory(this.TextCalibration, "JobProps_TextCalibration_NoSelected");
            }

            // All three conditions must hold: the profile setting equals the enum value as text,
            // spot correction is on, and the name is empty.
            if (this.SpotColorCorrectionProfile.Equals(((uint)SpotColorCorrectionSettingEnum.SPECIFY_SPOT_CC_PROFILE_NAME).ToString()) && this.SpotColorCorrection && string.IsNullOrEmpty(this.SpotColorCorrectionProfileName))
            {
                validator.ValidateMandatory(this.SpotColorCorrectionProfileName, "JobProps_SpotColorCorrectionProfile_NoSelected");
            }

            // TrayUI is the receiver of Equals, so it must not be null here. Choosing the
            // media-selection code instead of a tray makes a media name mandatory.
            if (this.TrayUI.Equals(TrayCollectionModel.MEDIA_SELECTION_CODE) && string.IsNullOrEmpty(this.MediaName))
            {
                validator.ValidateMandatory(this.MediaName, "JobProps_PaperTray_Media_NoSelected");
            }

            // Start, end and separator blank sheets follow the same rule, but only when their own
            // feature flag is also on.
            if (this.BlankPapersFrontTrayUI.Equals(TrayCollectionModel.MEDIA_SELECTION_CODE) && string.IsNullOrEmpty(this.BlankPapersFrontMediaName) && this.BlankPapersFront)
            {
                validator.ValidateMandatory(this.BlankPapersFrontMediaName, "JobProps_BeginJob_Media_NoSelected");
            }

            if (this.BlankPapersBackTrayUI.Equals(TrayCollectionModel.MEDIA_SELECTION_CODE) && string.IsNullOrEmpty(this.BlankPapersBackMediaName) && this.BlankPapersBack)
            {
                validator.ValidateMandatory(this.BlankPapersBackMediaName, "JobProps_LastJob_Media_NoSelected");
            }

            if (this.SeparatorsTrayUI.Equals(TrayCollectionModel.MEDIA_SELECTION_CODE) && string.IsNullOrEmpty(this.SeparatorsMediaName) && this.Separators)
            {
                validator.ValidateMandatory(this.SeparatorsMediaName, "JobProps_Specify_Media_NoSelected");
            }

            // A cover-tray media name is required only for booklet imposition.
            if (int.Parse(this.ImpositionTypeUI) == (int)ImpositionTypeCollectionModel.ImpositionTypeEnum.IMPOSITION_BOOKLET)
            {
                if (this.Imposition1stTrayUI.Equals(TrayCollectionModel.MEDIA_SELECTION_CODE) && string.IsNullOrEmpty(this.Imposition1stMediaName))
                {
                    validator.ValidateMandatory(this.Imposition1stMediaName, "JobProps_CoverTray_Media_NoSelected");
                }
            }

            // The template check compares the type string with the enum's integer as text, while
            // the booklet check above parses the string first.
            if (this.ImpositionTypeUI.Equals(((int)ImpositionTypeCollectionModel.ImpositionTypeEnum.IMPOSITION_TEMPLATE).ToString()) && string.IsNullOrEmpty(this.ImpositionTemplate))
            {
                validator.ValidateMandatory(this.ImpositionTemplate, "JobProps_Imposition_Template_NoSelected");
            }

            // The net effect of this branch is that the inspection checks are skipped only for the
            // Footprint and QueryJobEX kinds. The Template kind and every other kind run the same
            // two checks.
            if (this.OptionKind != PrintOptionKind.Template)
            {
                if ((this.OptionKind != PrintOptionKind.Footprint) && (this.OptionKind != PrintOptionKind.QueryJobEX))
                {
                    // InspectionSettingMode is turned into a string and compared with the enum's
                    // integer as text. Template mode then needs a template name, and Level mode,
                    // checked next, needs a level setting.
                    if (this.InspectionSettingMode.ToString().Equals(((int)InspectionSettingModeItems.Template).ToString()) && string.IsNullOrEmpty(this.InspectionSettingTemplate))
                    {
                        validator.ValidateMandatory(this.InspectionSettingTemplate, "JobProps_Inspection_Setting_Template_NoSelected");
                    }

                    if (this.InspectionSettingMode.ToString().Equals(((int)InspectionSettingModeItems.Level).ToString()) && string.IsNullOrEmpty(this.InspectionLevelSetting))
                    {
                        validator.ValidateMandatory(this.InspectionLevelSetting, "JobProps_Inspection_Setting_Level_NoSelected");
                    }
                }
            }
            else
            {
                if (this.InspectionSettingMode.ToString().Equals(((int)InspectionSettingModeItems.Template).ToString()) && string.IsNullOrEmpty(this.InspectionSettingTemplate))
                {
                    validator.ValidateMandatory(this.InspectionSettingTemplate, "JobProps_Inspection_Setting_Template_NoSelected");
                }

                if (this.InspectionSettingMode.ToString().Equals(((int)InspectionSettingModeItems.Level).ToString()) && string.IsNullOrEmpty(this.InspectionLevelSetting))
                {
                    validator.ValidateMandatory(this.InspectionLevelSetting, "JobProps_Inspection_Setting_Level_NoSelected");
                }
            }

            if (this.ImpositionVariablePrintMode && string.IsNullOrEmpty(this.ImpositionFormNameUI))
            {
                validator.ValidateMandatory(this.ImpositionFormNameUI, "JobProps_Imposition_FormName_Empty");
            }

            // Unlike the main pagination check, the imposition pagination template is required
            // without any enabling flag, whenever its mode is UseTemplate.
            if (this.ImpositionPaginationMode.Equals(((int)JobPropPaginationMode.UseTemplate).ToString()) && string.IsNullOrEmpty(this.ImpositionPaginationTemplate))
            {
                validator.ValidateMandatory(this.ImpositionPaginationTemplate, "JobProps_Imposition_PaginationTemplate_Empty");
            }

            if (this.ImpositionWaterMark && string.IsNullOrEmpty(this.ImpositionWaterMarkName))
            {
                validator.ValidateMandatory(this.ImpositionWaterMarkName, "JobProps_Imposition_WaterMarkName_Empty");
            }

            // The cover-page media name is required whenever its tray is set to media selection,
            // with no separate enabling flag.
            if (this.CoverPageTrayUI.Equals(TrayCollectionModel.MEDIA_SELECTION_CODE) && string.IsNullOrEmpty(this.CoverPageMediaName))
            {
                validator.ValidateMandatory(this.CoverPageMediaName, "JobProps_PrintCoverPage_Media_NoSelected");
            }

            // The front overlay rule applies only when special toner is used, its mode is not
            // Black and emboss is off.
            if (this.UseSpToner)
            {
                if (!this.SpTonerUseMode.Equals((uint)SpTonerUseModeItems.Black))
                {
                    if (this.SpTonerEmboss.Equals(false))
                    {
                        // The front overlay is flagged when it is in Delete mode and none of the
                        // VDP, colour or mono object bits are set. For example, a mask holding
                        // only the colour bit passes.
                        if (this.SpTonerOverlayFront && this.SpTonerOverlayModeFront == (uint)SpTonerOverlayModeItems.Delete &&
                            (this.SpTonerOverlayObjectFront & (uint)SpTonerObjectFront.VdpObject) == 0 &&
                            (this.SpTonerOverlayObjectFront & (uint)SpTonerObjectFront.ColorObject) == 0 &&
                            (this.SpTonerOverlayObjectFront & (uint)SpTonerObjectFront.MonoObject) == 0)
                        {
                            validator.AddErrorString("JobProps_SpTonerOverlayObjectFront_NoSelected");
                        }
                    }
                }
            }

            // Front calibration depends on the first device entry reporting front support, not on
            // UseSpToner.
            if (DeviceInfo.Items[0].SpTonerSupportedFront)
            {
                if (this.SpTonerCalibrationTypeFront == (uint)SpTonerFrontCalibrationTypeItems.Calibration)
                {
                    if (string.IsNullOrEmpty(this.SpTonerCalibrationFront))
                    {
                        validator.ValidateMandatory(this.SpTonerCalibrationFront, "JobProps_SpTonerCalibrationFront_NoSelected");
                    }
                }
            }

            // Front pattern names are checked in ShadedAreaGeneration or Emboss mode while emboss
            // is off, whether or not special toner is in use.
            if (this.SpTonerUseMode.Equals((uint)SpTonerUseModeItems.ShadedAreaGeneration) ||
                this.SpTonerUseMode.Equals((uint)SpTonerUseModeItems.Emboss))
            {
                if (this.SpTonerEmboss.Equals(false))
                {
                    if (this.SpTonerPatternFront)
                    {
                        if (string.IsNullOrEmpty(this.SpTonerPatternNameFront))
                        {
                            validator.ValidateMandatory(this.SpTonerPatternNameFront, "SpTonerPatternFront_SpTonerPatternName_Empty");
                        }
                    }
                }
            }

            // The imposition front pattern follows the same mode and emboss conditions as the
            // front pattern above.
            if (this.SpTonerUseMode.Equals((uint)SpTonerUseModeItems.ShadedAreaGeneration) ||
                this.SpTonerUseMode.Equals((uint)SpTonerUseModeItems.Emboss))
            {
                if (this.SpTonerEmboss.Equals(false))
                {
                    if (this.ImpositionSpTonerPatternFront)
                    {
                        if (string.IsNullOrEmpty(this.ImpositionSpTonerPatternNameFront))
                        {
                            validator.ValidateMandatory(this.ImpositionSpTonerPatternNameFront, "ImpositionSpTonerPatternFront_ImpositionSpTonerPatternName_Empty");
                        }
                    }
                }
            }

            // The front replacement spot name is needed only when special toner is used, the mode
            // is ShadedAreaGeneration or Emboss, emboss is off, and AddReplace is chosen.
            if (this.UseSpToner)
            {
                if (this.SpTonerUseMode.Equals((uint)SpTonerUseModeItems.ShadedAreaGeneration) ||
                    this.SpTonerUseMode.Equals((uint)SpTonerUseModeItems.Emboss))
                {
                    if (this.SpTonerEmboss.Equals(false))
                    {
                        if (this.SpTonerPlateReplaceSpotFront.Equals((uint)SpTonerFrontPlateReplaceSpotItems.AddReplace))
                        {
                            if (string.IsNullOrEmpty(this.SpTonerPlateReplaceSpotNameFront))
                            {
                                validator.ValidateMandatory(this.SpTonerPlateReplaceSpotNameFront, "SpTonerPlateReplaceSpotFront_ReplaceSpotName_Empty");
                            }
                        }
                    }
                }
            }

            // The back overlay is checked in every special-toner mode except Emboss and ignores
            // the SpTonerEmboss flag. The same Delete-with-no-object-bits rule as the front
            // applies.
            if (this.UseSpToner)
            {
                if (!this.SpTonerUseMode.Equals((uint)SpTonerUseModeItems.Emboss))
                {
                    if (this.SpTonerOverlayBack)
                    {
                        if (this.SpTonerOverlayModeBack == (uint)SpTonerOverlayModeItems.Delete &&
                            (this.SpTonerOverlayObjectBack & (uint)SpTonerObjectBack.VdpObject) == 0 &&
                            (this.SpTonerOverlayObjectBack & (uint)SpTonerObjectBack.ColorObject) == 0 &&
                            (this.SpTonerOverlayObjectBack & (uint)SpTonerObjectBack.MonoObject) == 0)
                        {
                            validator.AddErrorString("JobProps_SpTonerOverlayObjectBack_NoSelected");
                        }
                    }
                }
            }

            // Back calibration likewise depends on the first device entry reporting back support.
            if (DeviceInfo.Items[0].SpTonerSupportedBack)
            {
                if (this.SpTonerCalibrationTypeBack == (uint)SpTonerBackCalibrationTypeItems.Calibration)
                {
                    if (string.IsNullOrEmpty(this.SpTonerCalibrationBack))
                    {
                        validator.ValidateMandatory(this.SpTonerCalibrationBack, "JobProps_SpTonerCalibrationBack_NoSelected");
                    }
                }
            }

            // Back-side pattern checks use ShadedAreaGeneration or Black, while the front side
            // uses ShadedAreaGeneration or Emboss.
            if (this.SpTonerUseMode.Equals((uint)SpTonerUseModeItems.ShadedAreaGeneration) ||
                this.SpTonerUseMode.Equals((uint)SpTonerUseModeItems.Black))
            {
                if (this.SpTonerPatternBack)
                {
                    if (string.IsNullOrEmpty(this.SpTonerPatternNameBack))
                    {
                        validator.ValidateMandatory(this.SpTonerPatternNameBack, "SpTonerPatternBack_SpTonerPatternName_Empty");
                    }
                }
            }

            if (this.SpTonerUseMode.Equals((uint)SpTonerUseModeItems.ShadedAreaGeneration) ||
                this.SpTonerUseMode.Equals((uint)SpTonerUseModeItems.Black))
            {
                if (this.ImpositionSpTonerPatternBack)
                {
                    if (string.IsNullOrEmpty(this.ImpositionSpTonerPatternNameBack))
                    {
                        validator.ValidateMandatory(this.ImpositionSpTonerPatternNameBack, "ImpositionSpTonerPatternBack_ImpositionSpTonerPatternName_Empty");
                    }
                }
            }

            // The back replacement spot name is needed only when special toner is used and the
            // mode is ShadedAreaGeneration or Black.
            if (this.UseSpToner)
            {
                if (this.SpTonerUseMode.Equals((uint)SpTonerUseModeItems.ShadedAreaGeneration) ||
                    this.SpTonerUseMode.Equals((uint)SpTonerUseModeItems.Black))
                {
                    if (this.SpTonerPlateReplaceSpotBack.Equals((uint)SpTonerBackPlateReplaceSpotItems.AddReplace))
                    {
                        if (string.IsNullOrEmpty(this.SpTonerPlateReplaceSpotNameBack))
                        {
                            validator.ValidateMandatory(this.SpTonerPlateReplaceSpotNameBack, "SpTonerPlateReplaceSpotBack_ReplaceSpotName_Empty");
                        }
                    }
                }
            }

            // For LCDS both names are checked separately, so a job missing both gets two errors.
            if (this.DataType == CommonInfoEnum.COMM_INPUT_FILE.LCDS)
            {
                if (string.IsNullOrEmpty(this.LcdsJdlName))
                {
                    validator.ValidateMandatory(this.LcdsJdlName, "JobProps_LcdsJdlName_Empty");
                }
                if (string.IsNullOrEmpty(this.LcdsJdeName))
                {
                    validator.ValidateMandatory(this.LcdsJdeName, "JobProps_LcdsJdeName_Empty");
                }
            }

            // IPDS and AFPDS attachment names go straight to the mandatory check, with no
            // IsNullOrEmpty guard in front.
            if (this.DataType == CommonInfoEnum.COMM_INPUT_FILE.IPDS)
            {
                validator.ValidateMandatory(this.IpdsAttachmentName, "JobProps_IpdsAttachmentName_Empty");
            }

            if (this.DataType == CommonInfoEnum.COMM_INPUT_FILE.AFPDS)
            {
                validator.ValidateMandatory(this.AfpdsAttachmentName, "JobProps_AfpdsAttachmentName_Empty");
            }

            if (this.RepeatExceptionPage)
            {
                // Special pages are checked only when a repeat page count is in effect, and they
                // add their errors to this same validator.
                this.ValidateSpecialPage(validator);
            }

            // Special-toner page ranges follow the same presence, format and MAXVALUE bound steps
            // as the logical range, and they are not gated by UseSpToner.
            if (this.SpTonerPageRangeModeFront.Equals((uint)SpTonerPageRangeModeItems.SpecifyPageRange))
            {
                validator.ValidateMandatory(this.SpTonerPageRangeFront, "SpTonerPageRangeFront_no_range_msg");

                var errorMsg = string.Format(ValidationStrings.SpTonerPageRangeFront_max_range_err_msg, this.MAXVALUE);
                validator.ValidatePageRangeFormat(this.SpTonerPageRangeFront, "SpTonerPageRangeFront_range_err_msg");
                validator.ValidatePageRange(this.SpTonerPageRangeFront, int.Parse(this.MAXVALUE), errorMsg);
            }

            if (this.SpTonerPageRangeModeBack.Equals((uint)SpTonerPageRangeModeItems.SpecifyPageRange))
            {
                validator.ValidateMandatory(this.SpTonerPageRangeBack, "SpTonerPageRangeBack_no_range_msg");

                var errorMsg = string.Format(ValidationStrings.SpTonerPageRangeBacke_max_range_err_msg, this.MAXVALUE);
                validator.ValidatePageRangeFormat(this.SpTonerPageRangeBack, "SpTonerPageRangeBack_range_err_msg");
                validator.ValidatePageRange(this.SpTonerPageRangeBack, int.Parse(this.MAXVALUE), errorMsg);
            }

            // The method returns true only when the validator's collected outcome equals
            // ValidationResult.OK; any other result gives false.
            var ValidationResult = validator.ShowResult();
            return ValidationResult == ValidationResult.OK;
        }

        /// <summary>
        /// Validates special page.
        /// </summary>
        private void ValidateSpecialPage(PropertyValidator validator)
        {
            bool isCheckedInsertPage = false;
            bool isCheckedExceptionPage = false;
            // Items are visited in collection order, and the first violation adds a single
            // repeat_pageOutRange_msg error and stops the loop. Later items are therefore not
            // examined.
            foreach (SpecialPagesItemModel specialPageItemModel in this.SpecialPageItems)
            {
                // An insert fails when its page lies beyond the repeat count. For example, with a
                // repeat count of 4, an insert on page 5 fails and one on page 4 passes.
                if (specialPageItemModel.SpecialPageType == SpecialPageTypeEnum.TYPE_INSERTS)
                {
                    //logical page check
                    if (this.RepeatExceptionPageNum < specialPageItemModel.InsertsPage)
                    {
                        validator.AddErrorString("repeat_pageOutRange_msg");
                        isCheckedInsertPage = true;
                        break;
                    }
                    isCheckedInsertPage = true;
                }
                else if (specialPageItemModel.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS)
                {
                    // In All mode the repeat count must reach both the minimum and the maximum.
                    // With a repeat count of 10, min 3 and max 12 fails on the second test, while
                    // min 3 and max 10 passes.
                    if (int.Parse(specialPageItemModel.ExceptionsPageRangeMode) == (int)JobPropsExceptionPageRangeModeItems.All)
                    {
                        if (this.RepeatExceptionPageNum < specialPageItemModel.ExceptionsPageRangeMin)
                        {
                            validator.AddErrorString("repeat_pageOutRange_msg");
                            isCheckedExceptionPage = true;
                            break;
                        }
                        else if (this.RepeatExceptionPageNum < specialPageItemModel.ExceptionsPageRangeMax)
                        {
                            validator.AddErrorString("repeat_pageOutRange_msg");
                            isCheckedExceptionPage = true;
                            break;
                        }
                    }
                    else if ((int.Parse(specialPageItemModel.ExceptionsPageRangeMode) == (int)JobPropsExceptionPageRangeModeItems.OE)
                        || (int.Parse(specialPageItemModel.ExceptionsPageRangeMode) == (int)JobPropsExceptionPageRangeModeItems.OO))
                    {
                        //The  RepeatNumber   has not to exisit between the OE and OO page range.
                        validator.AddErrorString("repeat_pageOutRange_msg");
                        // Any exception item in OE or OO mode adds the error whatever its page
                        // numbers, so the loop always stops at the first such item.
                        isCheckedExceptionPage = true;
                        break;
                    }

                    isCheckedExceptionPage = true;
                }

            }
        }

        /// <summary>
        /// Initializes the paper size collection.
        /// </summary>
        /// <param name="completed">The completed.</param>
        protected void InitializePaperSizeCollection(Action<bool> completed)
        {
            // FIMP models take their sizes from the FIMP list, and all others take the enabled
            // sizes that include the not-specified custom entry.
            if (this.IsFIMP)
            {
                this._paperSizeCollection = PaperSizeInfo.Current.FIMPPaperSizes;
            }
            else
            {
                this._paperSizeCollection = PaperSizeInfo.Current.EnabledPaperSizesExWithNotSpecifiedCustom;
            }

            // The callback runs synchronously, always with true, so it must not be null and it
            // runs before this method returns.
            completed(true);
        }
    }
}
