/*
 * Decides, for each settings unit in the job-properties dialog, whether that unit is enabled. Most
 * getters return the model's own enabled flag unchanged. Others first apply vetoes drawn from
 * current setting values: color mode on either side, RGB correction, RIP and printer mode, engine
 * type, staple, fold and crease, output marks, and system configuration. When a veto applies they
 * return false before reading the model flag. Some getters build on each other, such as
 * RgbColorCorrection, then photo enhancements, then backlight mode, then backlight level. Many
 * settings are numeric strings read with int.Parse, so these getters throw if such a string is
 * null or not an integer.
 */
#region Using Directives


using VELDEVAN.Framework;
using VELDEVAN.Framework.Job;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager;
using VELDEVAN.Services;

#endregion

namespace VELDEVAN.JobProperty.ViewModels
{
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        /// <summary>
        /// Gets the 'IsPhotoImageEnhancementsUnitEnabled' property.
        /// </summary>
        [DependentProperty(nameof(RgbColorCorrection))]
        public bool IsPhotoImageEnhancementsUnitEnabled
        {
            // RgbColorCorrection acts as a master switch. When it is off, the unit is disabled
            // whatever the model reports; when it is on, Model.IsPhotoImageEnhancementsUnitEnabled
            // decides. Example: RgbColorCorrection false with the model flag true gives false.
            get
            {
                if (!this.RgbColorCorrection)
                {
                    return false;
                }
                return Model.IsPhotoImageEnhancementsUnitEnabled;
            }
        }

        /// <summary>
        /// 獲取'自動補正'属性的是否啟用
        /// </summary>
        [DependentProperty(nameof(IsPhotoImageEnhancementsUnitEnabled))]
        [DependentProperty(nameof(RgbColorCorrection))]
        [DependentProperty(nameof(ImagePhotoAutoCorrection))]
        [DependentProperty(nameof(ImageBacklightCorrectionMode))]
        public bool IsImageBacklightCorrectionModeEnable
        {
            get
            {
                // Going through the parent getter makes this the second link of the chain. Turning
                // RgbColorCorrection off disables the backlight mode through the parent, so no
                // separate test of it is needed here.
                if (!this.IsPhotoImageEnhancementsUnitEnabled)
                {
                    return false;
                }
                // Only an auto-correction value of exactly 1 enables the backlight mode; 0, 2 or
                // any other value gives false. The value is read from
                // Model.ImagePhotoAutoCorrection, the same field the skin-improvement getters
                // reach through the view model property.
                return Model.ImagePhotoAutoCorrection == 1;
            }
        }

        /// <summary>
        /// 獲取'自動補正'属性的是否啟用
        /// </summary>
        [DependentProperty(nameof(IsPhotoImageEnhancementsUnitEnabled))]
        [DependentProperty(nameof(RgbColorCorrection))]
        [DependentProperty(nameof(ImagePhotoAutoCorrection))]
        [DependentProperty(nameof(ImageBacklightCorrectionMode))]
        public bool IsImageBacklightCorrectionLevelEnable
        {
            get
            {
                // The level needs the whole chain to hold: the photo unit is enabled, the
                // backlight mode is editable (auto correction equal to 1), and then the backlight
                // mode itself equals 1.
                if (!this.IsPhotoImageEnhancementsUnitEnabled || !this.IsImageBacklightCorrectionModeEnable)
                {
                    return false;
                }
                // Example: ImagePhotoAutoCorrection 1 with ImageBacklightCorrectionMode 0 leaves
                // the mode control enabled but the level control disabled. Setting the mode to 1
                // enables both.
                return Model.ImageBacklightCorrectionMode == 1;
            }
        }

        /// <summary>
        /// 獲取'肌色補正有効/無効'属性的是否啟用
        /// </summary>
        [DependentProperty(nameof(RgbColorCorrection))]
        [DependentProperty(nameof(ImagePhotoAutoCorrection))]
        public bool IsRgbSkinImprovementUnitEnabled
        {
            // The skin-improvement unit does not go through IsPhotoImageEnhancementsUnitEnabled,
            // so the model's photo-enhancements flag has no effect on it. Only RgbColorCorrection
            // and the auto-correction value veto it.
            get
            {
                // An auto-correction value of 2 disables skin improvement, while 0 and 1 leave the
                // decision to the model. Example: RgbColorCorrection true with
                // ImagePhotoAutoCorrection 1 returns Model.IsRgbSkinImprovementUnitEnabled.
                if (!this.RgbColorCorrection || this.ImagePhotoAutoCorrection == 2)
                {
                    return false;
                }
                return Model.IsRgbSkinImprovementUnitEnabled;
            }
        }

        /// <summary>
        /// 獲取'肌色補正有効/無効'属性的是否啟用
        /// </summary>
        [DependentProperty(nameof(IsRgbSkinImprovementUnitEnabled))]
        [DependentProperty(nameof(RgbSkinImprovement))]
        [DependentProperty(nameof(RgbColorCorrection))]
        [DependentProperty(nameof(ImagePhotoAutoCorrection))]
        public bool IsRgbSkinImprovementLevelEnable
        {
            // The level is editable only when the unit is enabled and the skin-improvement
            // checkbox value on the model is true. Example: unit enabled with RgbSkinImprovement
            // false gives false.
            get
            {
                if (!this.IsRgbSkinImprovementUnitEnabled)
                {
                    return false;
                }
                return Model.RgbSkinImprovement;
            }
        }

        /// <summary>
        /// 獲取'肌色補正有効/無効'属性的是否啟用
        /// </summary>
        [DependentProperty(nameof(IsRgbSkinImprovementUnitEnabled))]
        [DependentProperty(nameof(RgbSkinImprovement))]
        [DependentProperty(nameof(RgbColorCorrection))]
        [DependentProperty(nameof(ImagePhotoAutoCorrection))]
        public bool IsRgbSkinImprovementAreaEnable
        {
            // Uses exactly the same rule as IsRgbSkinImprovementLevelEnable, so the level and area
            // controls switch on and off together. Changing one rule without the other would let
            // them disagree.
            get
            {
                if (!this.IsRgbSkinImprovementUnitEnabled)
                {
                    return false;
                }
                return Model.RgbSkinImprovement;
            }
        }

        /// <summary>
        /// Gets the 'IsColorProfileSettingUnitEnabled' property.
        /// </summary>
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        [DependentProperty(nameof(ShadowTonePriority))]
        public bool IsColorProfileSettingUnitEnabled
        {
            get
            {
                // A 0 on either the front or the back side is enough to enter the check. int.Parse
                // throws FormatException for non-numeric text and ArgumentNullException for null,
                // so both color-mode strings must always hold integers.
                if (int.Parse(Model.ColorMode) == 0 || int.Parse(Model.BackSideColorMode) == 0)
                {
                    //カラー以外なら、
                    if (Model.ShadowTonePriority == 1)
                    {
                        return false;
                    }
                }

                // The shadow-tone veto sits inside the side check. With both sides non-zero,
                // ShadowTonePriority 1 has no effect. Example: ColorMode "0", BackSideColorMode
                // "2" and ShadowTonePriority 1 give false; the same priority with both sides "2"
                // returns the model flag.
                return Model.IsColorProfileSettingUnitEnabled;
            }
        }

        /// <summary>
        /// Gets the 'IsColorPhotoUnitEnabled' property.
        /// </summary>
        public bool IsColorPhotoUnitEnabled => Model.IsColorPhotoUnitEnabled;

        /// <summary>
        /// Gets the 'IsColorTextUnitEnabled' property.
        /// </summary>
        public bool IsColorTextUnitEnabled => Model.IsColorTextUnitEnabled;

        /// <summary>
        /// Gets the 'IsDensityTypeUnitEnabled' property.
        /// </summary>
        public bool IsDensityTypeUnitEnabled => Model.IsDensityTypeUnitEnabled;

        /// <summary>
        /// Gets the 'IsColorReplacementUnitEnabled' property.
        /// </summary>
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsColorReplacementUnitEnabled
        {
            // A 0 on either side disables color replacement outright, with no further condition.
            // Otherwise the model flag decides.
            get
            {
                if (int.Parse(Model.ColorMode) == 0 || int.Parse(Model.BackSideColorMode) == 0)
                {
                    //カラー以外なら、
                    return false;
                }

                return Model.IsColorReplacementUnitEnabled;
            }
        }

        /// <summary>
        /// Gets the 'IsTotalTonerUnitEnabled' property.
        /// </summary>
        public bool IsTotalTonerUnitEnabled => Model.IsTotalTonerUnitEnabled;

        /// <summary>
        /// Gets the 'IsCompositeSpotColorCorrectionUnitEnabled' property.
        /// </summary>
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsCompositeSpotColorCorrectionUnitEnabled
        {
            get
            {
                // The configuration test comes first. With Is1cConfig set, the color-mode strings
                // are never parsed here, so malformed values cannot throw from this getter in that
                // configuration.
                if (SystemConfiguration.Current.Is1cConfig)
                {
                    return false;
                }
                if (int.Parse(Model.ColorMode) == 0 || int.Parse(Model.BackSideColorMode) == 0)
                {
                    //カラー以外なら、
                    return false;
                }

                return Model.IsCompositeSpotColorCorrectionUnitEnabled;
            }
        }

        /// <summary>
        /// Gets the 'IsApplyCMYKAdjustmenttoSpotColorsUnitEnabled' property.
        /// </summary>
        public bool IsApplyCMYKAdjustmenttoSpotColorsUnitEnabled
        {
            get
            {
                // Only the system configuration flag is consulted. Color mode on either side does
                // not affect this unit, unlike the composite spot color getter above.
                if (SystemConfiguration.Current.Is1cConfig)
                {
                    return false;
                }

                return Model.IsApplyCMYKAdjustmenttoSpotColorsUnitEnabled;
            }
        }

        /// <summary>
        /// Gets the 'IsBothColorPrintSimulationsUnitEnabled' property.
        /// </summary>
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsBothColorPrintSimulationsUnitEnabled
        {
            get
            {
                // The veto order matches IsCompositeSpotColorCorrectionUnitEnabled: the
                // configuration flag first, then a 0 color mode on either side, then the model
                // flag.
                if (SystemConfiguration.Current.Is1cConfig)
                {
                    return false;
                }

                if (int.Parse(Model.ColorMode) == 0 || int.Parse(Model.BackSideColorMode) == 0)
                {
                    //カラー以外なら、
                    return false;
                }

                return Model.IsBothColorPrintSimulationsUnitEnabled;
            }
        }

        /// <summary>
        /// Gets the 'IsBrightnessUnitEnabled' property.
        /// </summary>
        public bool IsBrightnessUnitEnabled => Model.IsBrightnessUnitEnabled;

        /// <summary>
        /// Gets the 'IsSharpnessUnitEnabled' property.
        /// </summary>
        public bool IsSharpnessUnitEnabled => Model.IsSharpnessUnitEnabled;

        /// <summary>
        /// Gets the 'IsBlendingColorSpaceUnitEnabled' property.
        /// </summary>
        [DependentProperty(nameof(RipMode))]
        public bool IsBlendingColorSpaceUnitEnabled
        {
            // RIP mode is matched as text against "0". A value such as "00" would not match and
            // would fall through to the model flag, whereas IsHighSpeedEpsUnitEnabled parses
            // RipMode as an integer.
            get
            {
                if (Model.RipMode == 0.ToString())
                {
                    //ハイパフォーマンス
                    return false;
                }

                return Model.IsBlendingColorSpaceUnitEnabled;
            }
        }

        /// <summary>
        /// Gets the 'IsImagePhotoUnitEnabled' property.
        /// </summary>
        public bool IsImagePhotoUnitEnabled => Model.IsImagePhotoUnitEnabled;

        /// <summary>
        /// Gets the 'IsScreenUnitEnabled' property.
        /// </summary>
        public bool IsScreenUnitEnabled => Model.IsScreenUnitEnabled;

        /// <summary>
        /// Gets the 'IsImageTextUnitEnabled' property.
        /// </summary>
        public bool IsImageTextUnitEnabled => Model.IsImageTextUnitEnabled;

        /// <summary>
        /// Gets the 'IsUserAdjustUnitEnabled' property.
        /// </summary>
        public bool IsUserAdjustUnitEnabled => Model.IsUserAdjustUnitEnabled;

        /// <summary>
        /// Gets the 'IsGraphicsTreatmentUnitEnabled' property.
        /// </summary>
        public bool IsGraphicsTreatmentUnitEnabled => Model.IsGraphicsTreatmentUnitEnabled;

        /// <summary>
        /// Gets the 'IsGraphicsTreatmentExUnitEnabled' property.
        /// </summary>
        public bool IsGraphicsTreatmentExUnitEnabled => Model.IsGraphicsTreatmentExUnitEnabled;

        /// <summary>
        /// Gets the 'IsPrinterModeUnitEnabled' property.
        /// </summary>
        public bool IsPrinterModeUnitEnabled => Model.IsPrinterModeUnitEnabled;

        /// <summary>
        /// Gets the 'IsPrintModeUnitEnabled' property.
        /// </summary>
        public bool IsPrintModeUnitEnabled => Model.IsPrintModeUnitEnabled;

        /// <summary>
        /// Gets the 'IsCompositeOverprintUnitEnabled' property.
        /// </summary>
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        [DependentProperty(nameof(OverPrintWarning))]
        public bool IsCompositeOverprintUnitEnabled
        {
            // Composite overprint has two vetoes, checked in order. OverPrintWarning is parsed
            // only when neither color side is 0, so it must be an integer string only in that
            // case.
            get
            {
                if (int.Parse(Model.ColorMode) == 0 || int.Parse(Model.BackSideColorMode) == 0)
                {
                    //カラー以外なら、
                    return false;
                }
                int overPrintWarning = int.Parse(Model.OverPrintWarning);
                // OverPrintWarning values 1 and 2 disable the unit; 0, 3 or any other integer
                // falls through. Example: both sides "2" and OverPrintWarning "3" return
                // Model.IsCompositeOverprintUnitEnabled.
                if (overPrintWarning == 1 || overPrintWarning == 2)
                {
                    return false;
                }

                return Model.IsCompositeOverprintUnitEnabled;
            }
        }

        /// <summary>
        /// Gets the 'IsKOverprintUnitEnabled' property.
        /// </summary>
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsKOverprintUnitEnabled
        {
            // K overprint uses only the color-side check. OverPrintWarning does not affect it,
            // unlike composite overprint.
            get
            {
                if (int.Parse(Model.ColorMode) == 0 || int.Parse(Model.BackSideColorMode) == 0)
                {
                    //カラー以外なら、
                    return false;
                }

                return Model.IsKOverprintUnitEnabled;
            }
        }

        /// <summary>
        /// Gets the 'IsImageQualityUnitEnabled' property.
        /// </summary>
        [DependentProperty(nameof(PrinterMode))]
        public bool IsImageQualityUnitEnabled
        {
            // Only the first entry of DeviceInfo.Items is consulted. Continuous-sheet devices
            // check the integer Model.PrintMode and never parse PrinterMode; all other devices
            // parse PrinterMode, which must then be an integer string.
            get
            {
                if (DeviceInfo.Items[0].IsContinuousSheet)
                {
                    //長尺印刷における制約
                    if (Model.PrintMode == 2)
                    {
                        return false;
                    }
                }
                else
                {
                    // On non-continuous devices, PrinterMode 5 or 11 disables image quality on
                    // every engine, while 3 disables it only on the D5500 engine. Example: D5500
                    // with "3" gives false; any other engine with "3" returns the model flag.
                    if (int.Parse(PrinterMode) == 5
                        || int.Parse(PrinterMode) == 11)
                    {
                        return false;
                    }
                    if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_D5500 //指定のエンジンに該当
                        && int.Parse(PrinterMode) == 3)
                    {
                        return false;
                    }
                }

                return Model.IsImageQualityUnitEnabled;
            }
        }

        /// <summary>
        /// Gets the 'IsOutlineEmphasisUnitEnabled' property.
        /// </summary>
        public bool IsOutlineEmphasisUnitEnabled => Model.IsOutlineEmphasisUnitEnabled;

        /// <summary>
        /// Gets the 'IsRealtimeCorrectionExceptionSheetActionUnitEnabled' property.
        /// </summary>
        public bool IsRealtimeCorrectionExceptionSheetActionUnitEnabled => Model.IsRealtimeCorrectionExceptionSheetActionUnitEnabled;

        /// <summary>
        /// Gets the 'IsRealtimeToneCorrectionModeUnitEnabled' property.
        /// </summary>
        public bool IsRealtimeToneCorrectionModeUnitEnabled => Model.IsRealtimeToneCorrectionModeUnitEnabled;

        /// <summary>
        /// Gets the 'IsRealtimeAlignmentCorrectionModeUnitEnabled' property.
        /// </summary>
        public bool IsRealtimeAlignmentCorrectionModeUnitEnabled => Model.IsRealtimeAlignmentCorrectionModeUnitEnabled;

        /// <summary>
        /// Gets the 'IsOutlineEmphasisSTANUnitEnabled' property.
        /// </summary>
        [DependentProperty(nameof(IsUserAdjustUnitEnabled))]
        [DependentProperty(nameof(IsTextUserEnabled))]
        [DependentProperty(nameof(ColorImageSettingToTextUI))]
        [DependentProperty(nameof(TextUserAdjust))]
        [DependentProperty(nameof(ImageUserAdjust))]
        public bool IsOutlineEmphasisSTANUnitEnabled
        {
            // The veto applies only when the data type is text input; for other data types the
            // model flag is returned directly. For text, an enabled image user adjust vetoes, and
            // text user adjust vetoes only while text user adjustment is itself enabled.
            get
            {
                if (Model.DataType == CommonInfoEnum.COMM_INPUT_FILE.COMM_INPUT_FILE_TEXT) //データ種類
                {
                    // Example: TextUserAdjust true with IsTextUserEnabled false and
                    // ImageUserAdjust false does not veto, so the model flag decides.
                    if (this.ImageUserAdjust || (this.IsTextUserEnabled && this.TextUserAdjust))
                    {
                        return false;
                    }
                }
                return Model.IsOutlineEmphasisSTANUnitEnabled;
            }
        }

        /// <summary>
        /// Gets the 'IsSatelliteCorrectionUnitEnabled' property.
        /// </summary>
        public bool IsSatelliteCorrectionUnitEnabled => Model.IsSatelliteCorrectionUnitEnabled;

        /// <summary>
        /// Gets the 'IsEdgeSmoothingUnitEnabled' property.
        /// </summary>
        public bool IsEdgeSmoothingUnitEnabled => Model.IsEdgeSmoothingUnitEnabled;

        /// <summary>
        /// Gets the 'IsSharpenEdgeUnitEnabled' property.
        /// </summary>
        public bool IsSharpenEdgeUnitEnabled => Model.IsSharpenEdgeUnitEnabled;

        /// <summary>
        /// Gets the 'IsImageEnhancementHighlightOutlineUnitEnabled' property.
        /// </summary>
        [DependentProperty(nameof(PrinterMode))]
        public bool IsImageEnhancementHighlightOutlineUnitEnabled
        {
            // The engine test is on the left of a short-circuit &&. PrinterMode is parsed only
            // when the first device is S7000, so other engines never throw on its value here.
            get
            {
                //『ステルス で利用不可のはずの機能が利用可能になっている』対応
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_S7000
                    && int.Parse(PrinterMode) == 12)
                {
                    return false;
                }

                return Model.IsImageEnhancementHighlightOutlineUnitEnabled;
            }
        }

        /// <summary>
        /// Gets the 'IsBlackTextExpansionUnitEnabled' property.
        /// </summary>
        public bool IsBlackTextExpansionUnitEnabled => Model.IsBlackTextExpansionUnitEnabled;

        /// <summary>
        /// Gets the 'IsEdgeEnhancementUnitEnabled' property.
        /// </summary>
        [DependentProperty(nameof(PrinterMode))]
        public bool IsEdgeEnhancementUnitEnabled
        {
            // Uses the same S7000 / PrinterMode 12 rule as
            // IsImageEnhancementHighlightOutlineUnitEnabled. The two getters need to change
            // together to keep both edge controls consistent.
            get
            {
                //『ステルス で利用不可のはずの機能が利用可能になっている』対応
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_S7000
                    && int.Parse(PrinterMode) == 12)
                {
                    return false;
                }

                return Model.IsEdgeEnhancementUnitEnabled;
            }
        }

        /// <summary>
        /// Gets the 'IsGlossControlUnitEnabled' property.
        /// </summary>
        public bool IsGlossControlUnitEnabled => Model.IsGlossControlUnitEnabled;

        /// <summary>
        /// Gets the 'IsTransparencyFlatteningLevelUnitEnabled' property.
        /// </summary>
        public bool IsTransparencyFlatteningLevelUnitEnabled => Model.IsTransparencyFlatteningLevelUnitEnabled;

        /// <summary>
        /// Gets the 'IsShadowTonePriorityUnitEnabled' property.
        /// </summary>
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsShadowTonePriorityUnitEnabled
        {
            // Here the veto is the value 1 on either side, not 0 as in the color checks elsewhere
            // in this class. A side set to 0 does not disable this unit.
            get
            {
                if ((int.Parse(Model.ColorMode) == 1) || (int.Parse(Model.BackSideColorMode) == 1))//モノクロ(Mono)は処理をぬける
                {
                    return false;
                }

                return Model.IsShadowTonePriorityUnitEnabled;
            }
        }

        /// <summary>
        /// Gets the 'IsReplaceRGBBlackWithKUnitEnabled' property.
        /// </summary>
        [DependentProperty(nameof(GraySubstitution))]
        public bool IsReplaceRGBBlackWithKUnitEnabled
        {
            // When gray substitution is on, the RGB-black replacement unit is disabled. The
            // RGB-gray unit below has no such veto and always mirrors its model flag.
            get
            {
                if (Model.GraySubstitution)//GraySubstitutionが設定されていれば、他の設定を使わないので、ここで押す
                {
                    return false;
                }

                return Model.IsReplaceRGBBlackWithKUnitEnabled;
            }
        }

        /// <summary>
        /// Gets the 'IsReplaceRGBGrayWithKUnitEnabled' property.
        /// </summary>
        public bool IsReplaceRGBGrayWithKUnitEnabled => Model.IsReplaceRGBGrayWithKUnitEnabled;

        /// <summary>
        /// Gets the 'IsCombineColorSeparationsUnitEnabled' property.
        /// </summary>
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsCombineColorSeparationsUnitEnabled
        {
            // A 0 color mode on either side disables combining separations; otherwise the model
            // flag decides.
            get
            {
                if (int.Parse(Model.ColorMode) == 0 || int.Parse(Model.BackSideColorMode) == 0)
                {
                    //カラー以外なら、
                    return false;
                }
                return Model.IsCombineColorSeparationsUnitEnabled;
            }
        }

        /// <summary>
        /// Gets the 'IsSpotColorTransparencyUnitEnabled' property.
        /// </summary>
        public bool IsSpotColorTransparencyUnitEnabled => Model.IsSpotColorTransparencyUnitEnabled;

        /// <summary>
        /// Gets the 'IsTrappingUnitEnabled' property.
        /// </summary>
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsTrappingUnitEnabled
        {
            // Trapping follows the same color-side rule as IsCombineColorSeparationsUnitEnabled.
            get
            {
                if (int.Parse(Model.ColorMode) == 0 || int.Parse(Model.BackSideColorMode) == 0)
                {
                    //カラー以外なら、
                    return false;
                }
                return Model.IsTrappingUnitEnabled;
            }
        }

        /// <summary>
        /// Gets the 'IsAdjustStrokeUnitEnabled' property.
        /// </summary>
        public bool IsAdjustStrokeUnitEnabled => Model.IsAdjustStrokeUnitEnabled;

        /// <summary>
        /// Gets the 'IsHighSpeedEpsUnitEnabled' property.
        /// </summary>
        [DependentProperty(nameof(RipMode))]
        public bool IsHighSpeedEpsUnitEnabled
        {
            // RipMode is parsed as an integer, so a non-numeric value throws. Value 1 disables the
            // unit; every other integer falls through to the model flag.
            get
            {
                if (int.Parse(RipMode) == 1)
                {
                    //高画質の場合は処理を抜ける
                    return false;
                }

                return Model.IsHighSpeedEpsUnitEnabled;
            }
        }

        /// <summary>
        /// Gets the 'IsEdgeDensityUnitEnabled' property.
        /// </summary>
        public bool IsEdgeDensityUnitEnabled => Model.IsEdgeDensityUnitEnabled;

        /// <summary>
        /// Gets the 'IsGradationCorrectionUnitEnabled' property.
        /// </summary>
        [DependentProperty(nameof(PrinterMode))]
        public bool IsGradationCorrectionUnitEnabled
        {
            // Only PrinterMode 5 disables gradation correction here. Value 11, which disables
            // image quality, does not, and the engine type is not consulted.
            get
            {
                if (int.Parse(PrinterMode) == 5)
                {
                    //ラジオ制御コンボ制御する。
                    //ファインライン→FALSE
                    //それ以外→true
                    return false;
                }

                return Model.IsGradationCorrectionUnitEnabled;
            }
        }

        /// <summary>
        /// Gets the 'IsBarCodeCorrectionUnitEnabled' property.
        /// </summary>
        public bool IsBarCodeCorrectionUnitEnabled => Model.IsBarCodeCorrectionUnitEnabled;

        /// <summary>
        /// Gets the 'IsMinimumLineWidthUnitEnabled' property.
        /// </summary>
        [DependentProperty(nameof(OverPrintWarning))]
        public bool IsMinimumLineWidthUnitEnabled
        {
            // OverPrintWarning is compared as text against "0" and is not parsed, so a non-numeric
            // value cannot throw here. Any text other than "0" disables the unit.
            get
            {
                if (OverPrintWarning != (0).ToString())///1/2/3　全部の場合は処理を抜ける
                {
                    return false;
                }

                return Model.IsMinimumLineWidthUnitEnabled;
            }
        }

        /// <summary>
        /// Gets the 'IsDotGainLevelUnitEnabled' property.
        /// </summary>
        public bool IsDotGainLevelUnitEnabled => Model.IsDotGainLevelUnitEnabled;

        /// <summary>
        /// Gets the 'IsCopiesUnitEnabled' property.
        /// </summary>
        public bool IsCopiesUnitEnabled => Model.IsCopiesUnitEnabled;

        /// <summary>
        /// Gets the 'IsBothSidedPrintUnitEnabled' property.
        /// </summary>
        [DependentProperty(nameof(SeparetionsProcess))]
        public bool IsBothSidedPrintUnitEnabled
        {
            // SeparetionsProcess must be an integer string. Only value 9 disables both-sided
            // printing; any other integer returns the model flag.
            get
            {
                if (int.Parse(SeparetionsProcess) == 9)//持ち込み(PDF)の場合は処理を抜ける
                {
                    return false;
                }
                return Model.IsBothSidedPrintUnitEnabled;
            }
        }

        /// <summary>
        /// Gets the 'IsReverseOrderFinishingUnitEnabled' property.
        /// </summary>
        [DependentProperty(nameof(StapleMode))]
        [DependentProperty(nameof(StapleModeUI))]
        [DependentProperty(nameof(Fold))]
        [DependentProperty(nameof(Crease))]
        [DependentProperty(nameof(CreaseMode))]
        public bool IsReverseOrderFinishingUnitEnabled
        {
            // Three vetoes are applied in order. StapleMode 30 or 31 disables the unit. Any Fold
            // other than 0 or 11 disables it. Crease set with a CreaseMode other than 11 disables
            // it. Example: StapleMode "0", Fold "11" and Crease false reach the model flag; Fold
            // "3" gives false.
            get
            {
                // 中とじ製本-折り or クロス にチェックを入れているので、処理を抜ける
                int iStapleMode = int.Parse(Model.StapleMode);
                if (iStapleMode == 30
                    || iStapleMode == 31)
                {
                    return false;
                }

                //折り指定がある場合は、処理を抜ける
                int iFold = int.Parse(Model.Fold);
                if (iFold != 0
                    && iFold != 11)
                {
                    return false;
                }
                //corsseモードが無効の場合、もう判断する必要ないから先に下を抜ける
                if (Model.Crease && Model.CreaseMode != 11)
                {
                    return false;
                }

                return Model.IsReverseOrderFinishingUnitEnabled;
            }
        }

        /// <summary>
        /// Gets the 'IsRotateDegreesUnitEnabled' property.
        /// </summary>
        [DependentProperty(nameof(MixSizePrint))]
        public bool IsRotateDegreesUnitEnabled
        {
            get
            {
                if (Model.MixSizePrint)//混載の場合は処理を抜ける
                {
                    return false;
                }

                return Model.IsRotateDegreesUnitEnabled;
            }
        }

        /// <summary>
        /// Gets the 'IsMirrorImageUnitEnabled' property.
        /// </summary>
        public bool IsMirrorImageUnitEnabled => Model.IsMirrorImageUnitEnabled;

        /// <summary>
        /// Gets the 'IsRefreshPageUnitEnabled' property.
        /// </summary>
        public bool IsRefreshPageUnitEnabled => Model.IsRefreshPageUnitEnabled;

        /// <summary>
        /// Gets the 'IsCollatedUnitEnabled' property.
        /// </summary>
        public bool IsCollatedUnitEnabled => Model.IsCollatedUnitEnabled;

        /// <summary>
        /// Gets the 'IsOffsetStackingUnitEnabled' property.
        /// </summary>
        public bool IsOffsetStackingUnitEnabled => Model.IsOffsetStackingUnitEnabled;

        /// <summary>
        /// Gets the 'IsOutputDeliveryUnitEnabled' property.
        /// </summary>
        [DependentProperty(nameof(StapleMode))]
        [DependentProperty(nameof(StapleModeUI))]
        [DependentProperty(nameof(Fold))]
        [DependentProperty(nameof(Crease))]
        [DependentProperty(nameof(CreaseMode))]
        [DependentProperty("BookBind")]
        [DependentProperty(nameof(TrimmerOnOff))]
        [DependentProperty(nameof(TopAndTailTrim))]
        public bool IsOutputDeliveryUnitEnabled
        {
            // A booklet override is checked before any veto. With BookBind "1", both trimmer flags
            // true and RemoveOutputModeProhibition set in the system configuration, the getter
            // returns true. In that case it reads neither the model's enabled flag nor the staple,
            // fold or crease values.
            get
            {
                //冊子作り(1)
                if (Model.BookBind == 1.ToString()
                    && Model.TrimmerOnOff == true
                    && Model.TopAndTailTrim == true
                    && SystemConfiguration.Current.RemoveOutputModeProhibition == true)
                {
                    return true;
                }

                // 中とじ製本-折り or クロス にチェックを入れているので、処理を抜ける
                int iStapleMode = int.Parse(Model.StapleMode);
                // After the override, the rules are the same staple, fold and crease vetoes as in
                // IsReverseOrderFinishingUnitEnabled. StapleMode and Fold are parsed only when the
                // override does not apply.
                if (iStapleMode == 30
                    || iStapleMode == 31)
                {
                    return false;
                }

                //折り指定がある場合は、処理を抜ける
                int iFold = int.Parse(Model.Fold);
                if (iFold != 0
                    && iFold != 11)
                {
                    return false;
                }
                //corsseモードが無効の場合、もう判断する必要ないから先に下を抜ける
                if (Model.Crease && Model.CreaseMode != 11)
                {
                    return false;
                }
                return Model.IsOutputDeliveryUnitEnabled;
            }
        }

        /// <summary>
        /// Gets the 'IsOutputDeliveryModeUnitEnabled' property.
        /// </summary>
        [DependentProperty(nameof(StapleMode))]
        [DependentProperty(nameof(StapleModeUI))]
        [DependentProperty(nameof(Fold))]
        [DependentProperty(nameof(Crease))]
        [DependentProperty(nameof(CreaseMode))]
        public bool IsOutputDeliveryModeUnitEnabled
        {
            // Applies the same three vetoes but has no booklet override. Example: with the
            // override active and StapleMode "30", the delivery unit is enabled while this
            // delivery mode unit is disabled.
            get
            {
                // 中とじ製本-折り or クロス にチェックを入れているので、処理を抜ける
                int staplemode = int.Parse(Model.StapleMode);
                if (staplemode == 30
                    || staplemode == 31)
                {
                    return false;
                }

                //折り指定がある場合は、処理を抜ける
                int iFold = int.Parse(Model.Fold);
                if (iFold != 0
                    && iFold != 11)
                {
                    return false;
                }
                //corsseモードが無効の場合、もう判断する必要ないから先に下を抜ける
                if (Model.Crease && Model.CreaseMode != 11)
                {
                    return false;
                }
                return Model.IsOutputDeliveryModeUnitEnabled;
            }
        }

        /// <summary>
        /// Gets the 'IsOutputLocationUnitEnabled' property.
        /// </summary>
        public bool IsOutputLocationUnitEnabled => Model.IsOutputLocationUnitEnabled;

        /// <summary>
        /// Gets the 'IsSamplePrintModeUnitEnabled' property.
        /// </summary>
        public bool IsSamplePrintModeUnitEnabled => Model.IsSamplePrintModeUnitEnabled;

        /// <summary>
        /// Gets the 'IsMixSizePrintUnitEnabled' property.
        /// </summary>
        public bool IsMixSizePrintUnitEnabled => Model.IsMixSizePrintUnitEnabled;

        /// <summary>
        /// Gets the 'IsOutputMarkModeUnitEnabled' property.
        /// </summary>
        public bool IsOutputMarkModeUnitEnabled => Model.IsOutputMarkModeUnitEnabled;

        /// <summary>
        /// Gets the 'IsRecoverySeparatorUnitEnabled' property.
        /// </summary>
        [DependentProperty(nameof(OutputMarkMode))]
        public bool IsRecoverySeparatorUnitEnabled
        {
            // OutputMarkMode is an integer on the model. Value 1 disables this unit, and the same
            // test gates all five mark-related getters that follow.
            get
            {
                if (Model.OutputMarkMode == 1)//1は出力マーク「なし」のため、処理を抜ける
                {
                    return false;
                }
                return Model.IsRecoverySeparatorUnitEnabled;
            }
        }

        /// <summary>
        /// Gets the 'IsJobMarkUnitEnabled' property.
        /// </summary>
        [DependentProperty(nameof(OutputMarkMode))]
        public bool IsJobMarkUnitEnabled
        {
            // Same OutputMarkMode rule as IsRecoverySeparatorUnitEnabled; only the model flag
            // returned at the end differs.
            get
            {
                if (Model.OutputMarkMode == 1)//1は出力マーク「なし」のため、処理を抜ける
                {
                    return false;
                }
                return Model.IsJobMarkUnitEnabled;
            }
        }

        /// <summary>
        /// Gets the 'IsCopyMarkUnitEnabled' property.
        /// </summary>
        [DependentProperty(nameof(OutputMarkMode))]
        public bool IsCopyMarkUnitEnabled
        {
            // Same OutputMarkMode 1 veto; otherwise Model.IsCopyMarkUnitEnabled decides.
            get
            {
                if (Model.OutputMarkMode == 1)//1は出力マーク「なし」のため、処理を抜ける
                {
                    return false;
                }
                return Model.IsCopyMarkUnitEnabled;
            }
        }

        /// <summary>
        /// Gets the 'IsOffsetMarkUnitEnabled' property.
        /// </summary>
        [DependentProperty(nameof(OutputMarkMode))]
        public bool IsOffsetMarkUnitEnabled
        {
            // Same OutputMarkMode 1 veto; otherwise Model.IsOffsetMarkUnitEnabled decides.
            get
            {
                if (Model.OutputMarkMode == 1)//1は出力マーク「なし」のため、処理を抜ける
                {
                    return false;
                }
                return Model.IsOffsetMarkUnitEnabled;
            }
        }

        /// <summary>
        /// Gets the 'IsOffsetMarkByFilterControlUnitEnabled' property.
        /// </summary>
        [DependentProperty(nameof(OutputMarkMode))]
        public bool IsOffsetMarkByFilterControlUnitEnabled
        {
            // Same OutputMarkMode 1 veto; otherwise the filter-control flag on the model decides.
            get
            {
                if (Model.OutputMarkMode == 1)//1は出力マーク「なし」のため、処理を抜ける
                {
                    return false;
                }
                return Model.IsOffsetMarkByFilterControlUnitEnabled;
            }
        }

        /// <summary>
        /// Gets the 'IsStapleUnitEnabled' property.
        /// </summary>
        public bool IsStapleUnitEnabled => Model.IsStapleUnitEnabled;

        /// <summary>
        /// Gets the 'IsPunchUnitEnabled' property.
        /// </summary>
        public bool IsPunchUnitEnabled => Model.IsPunchUnitEnabled;

        /// <summary>
        /// Gets the 'IsFoldUnitEnabled' property.
        /// </summary>
        public bool IsFoldUnitEnabled => Model.IsFoldUnitEnabled;

        /// <summary>
        /// Gets the 'IsTrimTrimSizeUnitEnabled' property.
        /// </summary>
        [DependentProperty(nameof(StapleMode))]
        [DependentProperty(nameof(StapleModeUI))]
        [DependentProperty(nameof(Fold))]
        public bool IsTrimTrimSizeUnitEnabled
        {
            get
            {
                // The flag starts false and the two checks OR together, with no early exit. Both
                // StapleMode and Fold are always parsed, so both must be integer strings.
                bool bRet = false;
                int iStapleMode = int.Parse(Model.StapleMode);
                if (iStapleMode == 9
                    || iStapleMode == 30
                    || iStapleMode == 31)
                {
                    bRet = true;
                }

                // Example: StapleMode "0" and Fold "2" set the flag through the fold check, so the
                // model flag decides. StapleMode "0" with Fold "0" gives false.
                int iFold = int.Parse(Model.Fold);
                if (iFold == 1
                    || iFold == 2
                    || iFold == 11)
                {
                    bRet = true;
                }

                if (!bRet)
                {
                    return false;
                }
                return Model.IsTrimTrimSizeUnitEnabled;
            }
        }

        /// <summary>
        /// Gets the 'IsSquareBackStrengthUnitEnabled' property.
        /// </summary>
        [DependentProperty(nameof(StapleMode))]
        [DependentProperty(nameof(StapleModeUI))]
        [DependentProperty(nameof(Fold))]
        public bool IsSquareBackStrengthUnitEnabled
        {
            get
            {
                // Uses exactly the same staple-or-fold rule as IsTrimTrimSizeUnitEnabled; only the
                // model flag returned at the end differs.
                bool bRet = false;
                int iStapleMode = int.Parse(Model.StapleMode);

                if (iStapleMode == 9
                    || iStapleMode == 30
                    || iStapleMode == 31)
                {
                    bRet = true;
                }

                int iFold = int.Parse(Model.Fold);
                if (iFold == 1
                    || iFold == 2
                    || iFold == 11)
                {
                    bRet = true;
                }

                if (!bRet)
                {
                    return false;
                }
                return Model.IsSquareBackStrengthUnitEnabled;
            }
        }

        /// <summary>
        /// Gets the 'IsCreaseTopTailTrimUnitEnabled' property.
        /// </summary>
        public bool IsCreaseTopTailTrimUnitEnabled => Model.IsCreaseTopTailTrimUnitEnabled;

        /// <summary>
        /// Gets the 'IsImageShiftScaleUnitEnabled' property.
        /// </summary>
        public bool IsImageShiftScaleUnitEnabled => Model.IsImageShiftScaleUnitEnabled;

        /// <summary>
        /// Gets the 'IsBlockingMeasureModeUnitEnabled' property.
        /// </summary>
        public bool IsBlockingMeasureModeUnitEnabled => Model.IsBlockingMeasureModeUnitEnabled;

        /// <summary>
        /// Gets the 'IsBlockingMeasureLevelEnabled' property.
        /// </summary>
        [DependentProperty(nameof(IsBlockingMeasureModeUnitEnabled))]
        [DependentProperty(nameof(BlockingMeasureMode))]
        public bool IsBlockingMeasureLevelEnabled
        {
            get
            {
                // Returns true rather than a model flag once its checks pass. Whether the level is
                // editable depends only on the mode unit being enabled and on the mode value.
                if (!IsBlockingMeasureModeUnitEnabled)
                {
                    return false;
                }
                // BlockingMeasureMode is parsed only after the unit check passes. Values 0 and 3
                // disable the level. Example: mode "1" with the unit enabled gives true.
                if (int.Parse(BlockingMeasureMode) == 0
                    || int.Parse(BlockingMeasureMode) == 3)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Gets the 'IsDmOrientationUnitEnabled' property.
        /// </summary>
        public bool IsDmOrientationUnitEnabled => Model.IsDmOrientationUnitEnabled;

        /// <summary>
        /// Gets the 'IsDmOrientationEnabled' property.
        /// </summary>
        [DependentProperty("FavoriteType")]
        public bool IsDmOrientationEnabled
        {

            get
            {
                // A ManipulationSetting template disables orientation whatever the unit flag says.
                // Every other favorite type defers to IsDmOrientationUnitEnabled, which is the
                // model flag.
                if(Model.FavoriteType==JobTemplateType.ManipulationSetting)
                {
                    return false;
                }
                return IsDmOrientationUnitEnabled;
            }
        }


        /// <summary>
        /// Gets the 'IsNupUnitEnabled' property.
        /// </summary>
        public bool IsNupUnitEnabled => Model.IsNupUnitEnabled;

        /// <summary>
        /// Gets the 'IsNupBorderPrintUnitEnabled' property.
        /// </summary>
        [DependentProperty(nameof(Nup))]
        public bool IsNupBorderPrintUnitEnabled
        {
            // Nup is compared as text against "0", so no parse occurs. Border printing needs both
            // the model flag and any Nup value other than "0".
            get
            {
                //nup無効状態枠線印刷は無効です
                return Model.IsNupBorderPrintUnitEnabled && (Model.Nup != 0.ToString());
            }
        }

        /// <summary>
        /// Gets the 'IsResolutionUnitEnabled' property.
        /// </summary>
        public bool IsResolutionUnitEnabled => Model.IsResolutionUnitEnabled;

        /// <summary>
        /// Gets the 'IsUseSpTonerUnitEnabled' property.
        /// </summary>
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsUseSpTonerUnitEnabled => Model.IsUseSpTonerUnitEnabled;

        /// <summary>
        /// Gets the 'IsSpTonerUseModeUnitEnabled' property.
        /// </summary>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerUseModeUnitEnabled
        {
            // && binds tighter than ||. The UseSpToner veto applies when the option kind is
            // neither joint nor member, or when it is a joint job with the pre-icon set, or a
            // member job without it. A joint job without the pre-icon, or a member job with it,
            // returns the model flag even when UseSpToner is off.
            get
            {
                // xFFX1 メンバージョブのオプション全プレ標準色オン Colorジョブのプリセットに、全プレ標準色をONとして登録後、
                // そのプリセットをもとに作成したメンバージョブの全プレ標準色アイコンが、表示されなくてもよい項目に表示される
                if (Model.OptionKind != PrintOptionKind.JointJob && Model.OptionKind != PrintOptionKind.MemberJob
                    || (Model.OptionKind == PrintOptionKind.JointJob && Model.UseSpTonerPreIcon
                    || Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon))
                {
                    // Example: a member job with UseSpTonerPreIcon false and UseSpToner false
                    // gives false. The same job with the pre-icon true skips this test.
                    if (!this.UseSpToner)
                    {
                        return false;
                    }
                }
                return Model.IsSpTonerUseModeUnitEnabled;
            }
        }

        /// <summary>
        /// Gets the 'IsSpTonerReverseUnitEnabled' property.
        /// </summary>
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerReverseUnitEnabled
        {
            // The condition is identical to the one in IsSpTonerUseModeUnitEnabled. The two
            // getters need to change together so the use-mode and reverse controls stay consistent
            // for joint and member jobs.
            get
            {
                // xFFX1 メンバージョブのオプション全プレ標準色オン Colorジョブのプリセットに、全プレ標準色をONとして登録後、
                // そのプリセットをもとに作成したメンバージョブの全プレ標準色アイコンが、表示されなくてもよい項目に表示される
                if (Model.OptionKind != PrintOptionKind.JointJob && Model.OptionKind != PrintOptionKind.MemberJob
                    || (Model.OptionKind == PrintOptionKind.JointJob && Model.UseSpTonerPreIcon
                    || Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon))
                {
                    // The veto reads the view model's UseSpToner property, not a model field. Only
                    // its false value disables the unit; true falls through to the model flag.
                    if (!this.UseSpToner)
                    {
                        return false;
                    }
                }
                return Model.IsSpTonerReverseUnitEnabled;
            }
        }
    }
}
