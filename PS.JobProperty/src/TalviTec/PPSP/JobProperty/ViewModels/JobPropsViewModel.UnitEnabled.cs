namespace TalviTec.PPSP.JobProperty.ViewModels
{
    using System;
    using System.Windows;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Job;
    using TalviTec.PPSP.Framework.ViewModels;
    using TalviTec.PPSP.JobProperty.Models;
    using TalviTec.PPSP.Services;
	using TalviTec.PPSP.Framework.Printer;

    /// <summary>
    /// Class for JobProps view model.
    /// </summary>
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        #region Dependent Properties
		// --------------- Base Information
		/// <summary>
		///  Paper Tray for Covers Unit
		/// </summary>
		[DependentProperty("ImpositionTypeUI")]
		public bool IsPaperTrayForCoversUnitEnabled
		{
			get
			{
				// The covers tray is offered only for imposition type 4. ImpositionTypeUI must
				// parse as an integer.
				if (int.Parse(this.ImpositionTypeUI) == 4)
				{
					return Model.IsPaperTrayForCoversUnitEnabled;
				}
				else
				{
					return false;
				}
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is Pagination Unit enabled.
		/// </summary>
		public bool IsPaginationUnitEnabled
		{
			get
			{
				return Model.IsPaginationUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is Form Print Unit enabled.
		/// </summary>
		public bool IsFormPrintUnitEnabled
		{
			get
			{
				return Model.IsFormPrintUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is form print position unit enabled.
		/// </summary>
		[DependentProperty("VariablePrintMode")]
		public bool IsFormPrintPositionUnitEnabled
		{
			get 
			{
				// Form print position applies only in variable print mode.
				if (!this.VariablePrintMode)
				{
					return false;
				}

				return Model.IsFormPrintPositionUnitEnabled; 
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is Watermark Unit enabled.
		/// </summary>
		public bool IsWatermarkUnitEnabled
		{
			get
			{
				return Model.IsWatermarkUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is color patch unit enabled.
		/// </summary>
		public bool IsColorPatchUnitEnabled
		{
			get
			{
				return Model.IsColorPatchUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is job prop memo unit enabled.
		/// </summary>
		public bool IsJobPropMemoUnitEnabled
		{
			get
			{
				return Model.IsJobPropMemoUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is custom memo unit enabled.
		/// </summary>
		public bool IsCustomMemoUnitEnabled
		{
			get
			{
				return Model.IsCustomMemoUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is comment unit enabled.
		/// </summary>
		public bool IsCommentUnitEnabled
		{
			get
			{
				return Model.IsCommentUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is font unit enabled.
		/// </summary>
		public bool IsJobSlugFontUnitEnabled
		{
			get
			{
				return Model.IsJobSlugFontUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is position unit enabled.
		/// </summary>
		public bool IsJobSlugPositionUnitEnabled
		{
			get
			{
				return Model.IsJobSlugPositionUnitEnabled;
			}
		}

		// -------------------- Color Mode
		/// <summary>
		/// Gets a value indicating whether this instance is color mode unit enabled.
		/// </summary>
		public bool IsColorModeUnitEnabled
		{
			get
			{
				// In the 1c configuration, colour mode is always disabled whatever the model says.
				if (SystemConfiguration.Current.Is1cConfig)
				{
					return false;
				}

				return Model.IsColorModeUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is back side color mode unit enabled.
		/// </summary>
		public bool IsBackSideColorModeUnitEnabled
		{
			get
			{
				return Model.IsBackSideColorModeUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is color mode unit enabled.
		/// </summary>
		public bool IsColorModeSelectWithBackSideUnitEnabled
		{
			get
			{
				// Needs both the colour mode unit and the back-side colour mode unit. Unlike
				// IsColorModeUnitEnabled, it does not check the 1c configuration.
				return Model.IsColorModeUnitEnabled
					&& Model.IsBackSideColorModeUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is CMYK color correction unit enabled.
		/// </summary>
		public bool IsCMYKColorCorrectionUnitEnabled
		{
			get
			{
				return Model.IsCMYKColorCorrectionUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is CMYK make up priority unit enabled.
		/// </summary>
		public bool IsCmykMakeUpPriorityUnitEnabled
		{
			get
			{
				return Model.IsCmykMakeUpPriorityUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is use pdl cmyk rendering intent unit enabled.
		/// </summary>
		[DependentProperty("CmykMakeUpPriority")]
		public bool IsUsePdlCmykRenderingIntentUnitEnabled
		{
			get
			{
				// Using the PDL rendering intent is only meaningful while CMYK make-up priority is
				// on.
				if (!Model.CmykMakeUpPriority)
				{
					return false;
				}

				return Model.IsUsePdlCmykRenderingIntentUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is cmyk rendering intent unit enabled.
		/// </summary>
		[DependentProperty("CmykMakeUpPriority")]
		[DependentProperty("UsePdlCmykRenderingIntent")]
		[DependentProperty("PdfXIntent")]
		[DependentProperty("CmykColorCorrection")]
		[DependentProperty("CmykColorCorrectionProfileType")]
		public bool IsCmykRenderingIntentUnitEnabled
		{
			get 
			{
				// The CMYK colour correction path counts only when correction is on and its
				// profile type is Off. The profile type is held as a numeric string, and int.Parse
				// throws on null or non-numeric text.
				bool IsEnabled = (this.CMYKColorCorrection && (int.Parse(this.CmykColorCorrectionProfileType) == (int)JobConstant.UprtCmykColorCorrectionProfileTypes.Off));

				// The unit stays disabled unless at least one route can drive the rendering
				// intent: make-up priority, PDF/X intent, or correction with an Off profile.
				if (!Model.CmykMakeUpPriority && !Model.PdfXIntent && !IsEnabled)
				{
					return false;

				}
				// When make-up priority is on but the PDL's own rendering intent is used, the
				// choice here has no effect unless PDF/X intent or the correction path also
				// applies. Note that this check reads UsePdlCmykRenderingIntent from the view
				// model while the other flags come from the model.
				if (Model.CmykMakeUpPriority
					&& this.UsePdlCmykRenderingIntent
					&& !Model.PdfXIntent && !IsEnabled)
				{
					return false;
				}

				return Model.IsCmykRenderingIntentUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is Pdf X intent unit enabled.
		/// </summary>
		public bool IsPdfXIntentUnitEnabled
		{
			get
			{
				return Model.IsPdfXIntentUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is CMYK black point compensation unit enabled.
		/// </summary>
		[DependentProperty("CmykColorCorrection")]
		[DependentProperty("CmykColorCorrectionProfileType")]
		[DependentProperty("CmykMakeUpPriority")]
		[DependentProperty("PdfXIntent")]
		public bool IsCmykBlackPointCompensationUnitEnabled
		{
			get 
			{
				// For a member job whose three CMYK parent units are all locked, the user cannot
				// change the inputs tested below. The model flag is returned unchanged instead of
				// being forced off.
				if (Model.OptionKind == PrintOptionKind.MemberJob && !Model.IsCMYKColorCorrectionUnitEnabled &&
					!Model.IsCmykMakeUpPriorityUnitEnabled && !Model.IsPdfXIntentUnitEnabled)
				{
					return Model.IsCmykBlackPointCompensationUnitEnabled;
				}
				// Otherwise black point compensation needs correction with an Off profile, make-up
				// priority, or PDF/X intent. For example, correction on with a non-Off profile and
				// both other flags off gives false.
				if (!(Model.CMYKColorCorrection &&
					int.Parse(Model.CmykColorCorrectionProfileType) == (int)JobConstant.UprtCmykColorCorrectionProfileTypes.Off) &&
					(!Model.CmykMakeUpPriority && !Model.PdfXIntent))
				{
					return false;
				}
				
				return Model.IsCmykBlackPointCompensationUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is RGB color corrections unit enabled.
		/// </summary>
		public bool IsRGBColorCorrectionsUnitEnabled
		{
			get
			{
				return Model.IsRGBColorCorrectionsUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is rgb make up priority unit enabled.
		/// </summary>
		public bool IsRgbMakeUpPriorityUnitEnabled
		{
			get
			{
				return Model.IsRgbMakeUpPriorityUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is use pdl rgb rendering intent unit enabled.
		/// </summary>
		[DependentProperty("RgbMakeUpPriority")]
		public bool IsUsePdlRgbRenderingIntentUnitEnabled
		{
			get
			{
				// Using the PDL RGB rendering intent requires RGB make-up priority.
				if (!Model.RgbMakeUpPriority)
				{
					return false;
				}

				return Model.IsUsePdlRgbRenderingIntentUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is RGB output intent unit enabled.
		/// </summary>
		public bool IsRGBOutputIntentUnitEnabled
		{
			get
			{
				return Model.IsRGBOutputIntentUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is RGB black point compensation unit enabled.
		/// </summary>
		[DependentProperty("RgbColorCorrection")]
		[DependentProperty("RgbMakeUpPriority")]
		public bool IsRgbBlackPointCompensationUnitEnabled
		{
			get
			{
				// For a member job with both RGB parent units locked, the model flag is returned
				// directly. Otherwise the unit needs RGB correction or make-up priority.
				if (Model.OptionKind == PrintOptionKind.MemberJob && !Model.IsRGBColorCorrectionsUnitEnabled &&
					!Model.IsRgbMakeUpPriorityUnitEnabled)
				{
					return Model.IsRgbBlackPointCompensationUnitEnabled;
				}
				if (!Model.RgbColorCorrection && !Model.RgbMakeUpPriority)
				{
					return false;
				}
				
				return Model.IsRgbBlackPointCompensationUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is Preserve Yellow Primary unit enabled.
		/// </summary>
		[DependentProperty("RgbColorCorrection")]
		[DependentProperty("RgbMakeUpPriority")]
		public bool IsPreserveYellowPrimaryUnitEnabled
		{
			get
			{
				// Same member-job exception and rule as RGB black point compensation.
				if (Model.OptionKind == PrintOptionKind.MemberJob && !Model.IsRGBColorCorrectionsUnitEnabled &&
					!Model.IsRgbMakeUpPriorityUnitEnabled)
				{
					return Model.IsPreserveYellowPrimaryUnitEnabled;
				}
				if (!Model.RgbColorCorrection && !Model.RgbMakeUpPriority)
				{
					return false;
				}
				
				return Model.IsPreserveYellowPrimaryUnitEnabled;
			}
		}


		/// <summary>
		/// Gets a value indicating whether this instance is rgb convert CMYK unit enabled.
		/// </summary>
		public bool IsConvertCmykUnitEnabled
		{
			get
			{
				return Model.IsConvertCmykUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is photo image enhancements unit enabled.
		/// </summary>
		[DependentProperty("RgbColorCorrection")]
		public bool IsPhotoImageEnhancementsUnitEnabled
		{
			get
			{
				// Photo enhancements require RGB colour correction.
				if (!this.RgbColorCorrection)
				{
					return false;
				}

				return Model.IsPhotoImageEnhancementsUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is color profile setting unit enabled.
		/// </summary>
		public bool IsColorProfileSettingUnitEnabled
		{
			get
			{
				return Model.IsColorProfileSettingUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is photo unit enabled.
		/// </summary>
		public bool IsColorPhotoUnitEnabled
		{
			get
			{
				return Model.IsColorPhotoUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is text unit enabled.
		/// </summary>
		public bool IsColorTextUnitEnabled
		{
			get
			{
				return Model.IsColorTextUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is density type unit enabled.
		/// </summary>
		public bool IsDensityTypeUnitEnabled
		{
			get
			{
				return Model.IsDensityTypeUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is color replacement unit enabled.
		/// </summary>
		[DependentProperty("ColorMode")]
		[DependentProperty("BackSideColorMode")]
		public bool IsColorReplacementUnitEnabled
		{
			get
			{
				// Auto colour mode on either side disables colour replacement. Each mode is a
				// numeric string read with int.Parse.
				if (int.Parse(Model.ColorMode) == (int)JobConstant.UprtColorModes.Auto
					|| int.Parse(Model.BackSideColorMode) == (int)JobConstant.UprtColorModes.Auto)
				{
					return false;
				}

				return Model.IsColorReplacementUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is Total toner unit enabled.
		/// </summary>
		public bool IsTotalTonerUnitEnabled
		{
			get
			{
				return Model.IsTotalTonerUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is Composite Spot Color Correction unit enabled.
		/// </summary>
		public bool IsCompositeSpotColorCorrectionUnitEnabled
		{
			get
			{
				// Disabled in the 1c configuration.
				if (SystemConfiguration.Current.Is1cConfig)
				{
					return false;
				}

				return Model.IsCompositeSpotColorCorrectionUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is Apply CMYK Adjustment to Spot Colors Unit enabled.
		/// </summary>
		public bool IsApplyCMYKAdjustmenttoSpotColorsUnitEnabled
		{
			get
			{
				if (SystemConfiguration.Current.Is1cConfig)
				{
					return false;
				}

				return Model.IsApplyCMYKAdjustmenttoSpotColorsUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is Both Color/Print Simulations Unit enabled.
		/// </summary>
		public bool IsBothColorPrintSimulationsUnitEnabled
		{
			get
			{
				if (SystemConfiguration.Current.Is1cConfig)
				{
					return false;
				}

 				return Model.IsBothColorPrintSimulationsUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is image brightness unit enabled.
		/// </summary>
		public bool IsBrightnessUnitEnabled
		{
			get
			{
				return Model.IsBrightnessUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is sharpness unit enabled.
		/// </summary>
		public bool IsSharpnessUnitEnabled
		{
			get
			{
				return Model.IsSharpnessUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is image photo unit enabled.
		/// </summary>
		public bool IsImagePhotoUnitEnabled
		{
			get
			{
				return Model.IsImagePhotoUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is screen unit enabled.
		/// </summary>
		public bool IsScreenUnitEnabled
		{
			get
			{
				return Model.IsScreenUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is image text unit enabled.
		/// </summary>
		public bool IsImageTextUnitEnabled
		{
			get
			{
				return Model.IsImageTextUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is user adjust unit enabled.
		/// </summary>
		public bool IsUserAdjustUnitEnabled
		{
			get
			{
				return Model.IsUserAdjustUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is Graphics Treatment UnitEnabled.
		/// </summary>
		public bool IsGraphicsTreatmentUnitEnabled
		{
			get
			{
				return Model.IsGraphicsTreatmentUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is Graphics Treatment Ex UnitEnabled.
		/// </summary>
		public bool IsGraphicsTreatmentExUnitEnabled
		{
			get
			{
				return Model.IsGraphicsTreatmentExUnitEnabled;
			}
		}
		
		/// <summary>
		/// Gets a value indicating whether this instance is printer mode unit enabled.
		/// </summary>
		public bool IsPrinterModeUnitEnabled
		{
			get
			{
				return Model.IsPrinterModeUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is composite overprint unit enabled.
		/// </summary>
		[DependentProperty("ColorMode")]
		[DependentProperty("BackSideColorMode")]
		[DependentProperty("OverPrintWarning")]
		public bool IsCompositeOverprintUnitEnabled
		{
			get
			{
				// With the front in Auto colour mode, a back side in Black and White or Auto
				// disables overprint. Other back modes continue to the overprint-warning check.
				if (int.Parse(Model.ColorMode) == (int)JobConstant.UprtColorModes.Auto)
				{
					if (int.Parse(Model.BackSideColorMode) == (int)JobConstant.UprtColorModes.BlackAndWhite || int.Parse(Model.BackSideColorMode) == (int)JobConstant.UprtColorModes.Auto)
					{
						return false;
					}
				}

				// The Simulated and Preview overprint warnings also disable composite overprint.
				int OverPrintType = int.Parse(Model.OverPrintWarning);
				if (OverPrintType == (int)JobConstant.UprtOverPrintWarnings.Simulated || OverPrintType == (int)JobConstant.UprtOverPrintWarnings.Preview)
				{
					return false;
				}
				return Model.IsCompositeOverprintUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is K overprint unit enabled.
		/// </summary>
		[DependentProperty("ColorMode")]
		[DependentProperty("BackSideColorMode")]
		public bool IsKOverprintUnitEnabled
		{
			get
			{
				// Same Auto front and back rule as composite overprint, but with no
				// overprint-warning check.
				if (int.Parse(Model.ColorMode) == (int)JobConstant.UprtColorModes.Auto)
				{
					if (int.Parse(Model.BackSideColorMode) == (int)JobConstant.UprtColorModes.BlackAndWhite || int.Parse(Model.BackSideColorMode) == (int)JobConstant.UprtColorModes.Auto)
					{
						return false;
					}
				}
				return Model.IsKOverprintUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is image quality unit enabled.
		/// </summary>
		public bool IsImageQualityUnitEnabled
		{
			get
			{
				return Model.IsImageQualityUnitEnabled;
			}
		}

		#region Outline Emphasis and Edge Enhancement
		/// <summary>
		/// Gets a value indicating whether this instance is Outline Emphasis unit enabled.
		/// </summary>
		public bool IsOutlineEmphasisUnitEnabled
		{
			get
			{
				return Model.IsOutlineEmphasisUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is Outline Emphasis STAN unit enabled.
		/// </summary>
		public bool IsOutlineEmphasisSTANUnitEnabled
		{
			get
			{
				return Model.IsOutlineEmphasisSTANUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is image enhancement unit enabled.
		/// </summary>
		[DependentProperty("PrinterMode")]
		public bool IsImageEnhancementHighlightOutlineUnitEnabled
		{
			get
			{
				// Only the first device entry's engine type is checked, so Items must hold at
				// least one element. On an Hbp engine, the Edge Enhancement printer mode disables
				// this unit.
				if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.Hbp
					&& int.Parse(this.PrinterMode) == (int)JobConstant.UprtPrinterModes.EdgeEnhancement)
				{
					return false;
				}

				return Model.IsImageEnhancementHighlightOutlineUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is edge enhacement unit enabled.
		/// </summary>
		[DependentProperty("PrinterMode")]
		public bool IsEdgeEnhancementUnitEnabled
		{
			get
			{
				// Same Hbp and Edge Enhancement rule as the highlight outline unit.
				if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.Hbp
					&& int.Parse(this.PrinterMode) == (int)JobConstant.UprtPrinterModes.EdgeEnhancement)
				{
					return false;
				}

				return Model.IsEdgeEnhancementUnitEnabled;
			}
		}
		#endregion

		/// <summary>
		/// Gets a value indicating whether this instance is Replace RGB Black With K.
		/// </summary>
		[DependentProperty("GraySubstitution")]
		public bool IsReplaceRGBBlackWithKUnitEnabled
		{
			get
			{
				// Gray substitution disables replacing RGB black with K, so only one of the two
				// can be chosen.
				if (Model.GraySubstitution)
				{
					return false;
				}

				return Model.IsReplaceRGBBlackWithKUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is Replace RGB Gray With K.
		/// </summary>
		public bool IsReplaceRGBGrayWithKUnitEnabled
		{
			get
			{
				return Model.IsReplaceRGBGrayWithKUnitEnabled;
			}
		}
		
		#region Color Separations, Transparency, Trapping and Stroke
		/// <summary>
		/// Gets a value indicating whether this instance is Combine Color Separations unit enabled.
		/// </summary>
		[DependentProperty("ColorMode")]
		[DependentProperty("BackSideColorMode")]
		public bool IsCombineColorSeparationsUnitEnabled
		{
			get
			{
				// Auto colour mode on either side disables this unit, as for colour replacement.
				if (int.Parse(Model.ColorMode) == (int)JobConstant.UprtColorModes.Auto
					|| int.Parse(Model.BackSideColorMode) == (int)JobConstant.UprtColorModes.Auto)
				{
					return false;
				}

				return Model.IsCombineColorSeparationsUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is Spot Color Transparency unit enabled.
		/// </summary>
		public bool IsSpotColorTransparencyUnitEnabled
		{
			get
			{
				return Model.IsSpotColorTransparencyUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is trapping unit enabled.
		/// </summary>
		[DependentProperty("ColorMode")]
		[DependentProperty("BackSideColorMode")]
		public bool IsTrappingUnitEnabled
		{
			get
			{
				// Auto colour mode on either side disables trapping.
				if (int.Parse(Model.ColorMode) == (int)JobConstant.UprtColorModes.Auto
					|| int.Parse(Model.BackSideColorMode) == (int)JobConstant.UprtColorModes.Auto)
				{
					return false;
				}

				return Model.IsTrappingUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is Adjust Stroke unit enabled.
		/// </summary>
		public bool IsAdjustStrokeUnitEnabled
		{
			get
			{
				return Model.IsAdjustStrokeUnitEnabled;
			}
		}
		#endregion
		#region High Speed EPS
		/// <summary>
		/// Gets a value indicating whether this instance is High Speed EPS unit enabled.
		/// </summary>
		[DependentProperty("RipMode")]
		public bool IsHighSpeedEpsUnitEnabled
		{
			get
			{
				// RIP Mode 2 disables high speed EPS.
				if (int.Parse(this.RipMode) == (int)JobConstant.UprtRipModes.Mode2)
				{
					return false;
				}
				return Model.IsHighSpeedEpsUnitEnabled;
			}
		}
		#endregion

		/// <summary>
		/// Gets a value indicating whether this instance is Edge Density unit enabled.
		/// </summary>
		public bool IsEdgeDensityUnitEnabled
		{
			get
			{
				return Model.IsEdgeDensityUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is Gradation Correction unit enabled.
		/// </summary>
		[DependentProperty("PrinterMode")]
		public bool IsGradationCorrectionUnitEnabled
		{
			get
			{
				// The Fine Graphics App Adjusted printer mode disables gradation correction.
				if (int.Parse(this.PrinterMode) == (int)JobConstant.UprtPrinterModes.FineGraphicsAppAdjusted)
				{
					return false;
				}
				return Model.IsGradationCorrectionUnitEnabled;
			}
		}
		#region Barcode Correction
		/// <summary>
		/// Gets a value indicating whether this instance is Barcode Correction unit enabled.
		/// </summary>
		public bool IsBarCodeCorrectionUnitEnabled
		{
			get
			{
				return Model.IsBarCodeCorrectionUnitEnabled;
			}
		}
		#endregion

		/// <summary>
		/// Gets a value indicating whether this instance is overprint minimum line width unit enabled.
		/// </summary>
		[DependentProperty("OverPrintWarning")]
		public bool IsMinimumLineWidthUnitEnabled
		{
			get
			{
				// This is a string comparison with the numeric text of Off, so the unit is enabled
				// only when the overprint warning string is exactly that value.
				if (this.OverPrintWarning != ((uint)JobConstant.UprtOverPrintWarnings.Off).ToString())
				{
					return false;
				}
				return Model.IsMinimumLineWidthUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is Copies unit enabled.
		/// </summary>
		public bool IsCopiesUnitEnabled
		{
			get
			{
				return Model.IsCopiesUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is Both sided print unit enabled.
		/// </summary>
		[DependentProperty("SeparetionsProcess")]
		public bool IsBothSidedPrintUnitEnabled
		{
			get
			{
				// A separations process of Off disables both-sided print.
				if (int.Parse(this.SeparetionsProcess) == (int)JobConstant.Uprt2In1Sps.Off)
				{
					return false;
				}
				return Model.IsBothSidedPrintUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is reverse order Finishing unit enabled.
		/// </summary>
		[DependentProperty("StapleMode")]
		[DependentProperty("Fold")]
		[DependentProperty("Crease")]
		[DependentProperty("CreaseMode")]
		public bool IsReverseOrderFinishingUnitEnabled
		{
			get
			{
				// The after-extra-cover-page staple modes disable reverse-order finishing.
				int Staple = int.Parse(Model.StapleMode);
				if (Staple == (int)JobConstant.UprtPosStaplingModes.AfterExtraCoverPageFinishing || Staple == (int)JobConstant.UprtPosStaplingModes.AfterExtraCoverPageFinishingWithTwoPositionAndLoopStaple)
				{
					return false;
				}

				// Only Fold Off or Extra Cover may pass, and then only if crease is off or its
				// mode is Extra Cover Finishing. Any other fold value disables the unit.
				int Fold = int.Parse(Model.Fold);
				switch (Fold)
				{
					case (int)JobConstant.UprtFolds.Off:
					case (int)JobConstant.UprtFolds.ExtraCover:
						if (Model.Crease && Model.CreaseMode != (uint)JobConstant.UprtCreaseModes.ExtraCoverFinishing)
						{
							return false;
						}
						break;
					default:
						return false;
				}

				return Model.IsReverseOrderFinishingUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is rotate degrees unit enabled.
		/// </summary>
		[DependentProperty("MixSizePrint")]
		public bool IsRotateDegreesUnitEnabled
		{
			get
			{
				// Mix-size print disables rotation.
				if (Model.MixSizePrint)
				{
					return false;
				}

				return Model.IsRotateDegreesUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is Mirror Image unit enabled.
		/// </summary>
		public bool IsMirrorImageUnitEnabled
		{
			get
			{
				return Model.IsMirrorImageUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is collate copies unit enabled.
		/// </summary>
		public bool IsCollatedUnitEnabled
		{
			get
			{
				return Model.IsCollatedUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is Offset Stacking unit enabled.
		/// </summary>
		public bool IsOffsetStackingUnitEnabled
		{
			get
			{
				return Model.IsOffsetStackingUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is Output Delivery unit enabled.
		/// </summary>
		[DependentProperty("StapleMode")]
		[DependentProperty("Fold")]
		[DependentProperty("Crease")]
		[DependentProperty("CreaseMode")]
		public bool IsOutputDeliveryUnitEnabled
		{
			get
			{
				// Same staple, fold and crease rules as reverse-order finishing.
				int Staple = int.Parse(Model.StapleMode);
				if (Staple == (int)JobConstant.UprtPosStaplingModes.AfterExtraCoverPageFinishing || Staple == (int)JobConstant.UprtPosStaplingModes.AfterExtraCoverPageFinishingWithTwoPositionAndLoopStaple)
				{
					return false;
				}

				int Fold = int.Parse(Model.Fold);
				switch (Fold)
				{
					case (int)JobConstant.UprtFolds.Off:
					case (int)JobConstant.UprtFolds.ExtraCover:
						if (Model.Crease && Model.CreaseMode != (uint)JobConstant.UprtCreaseModes.ExtraCoverFinishing)
						{
							return false;
						}
						break;
					default:
						return false;
				}

				return Model.IsOutputDeliveryUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is Output Location unit enabled.
		/// </summary>
		public bool IsOutputLocationUnitEnabled
		{
			get
			{
				return Model.IsOutputLocationUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is Sample Print Mode unit enabled.
		/// </summary>
		public bool IsSamplePrintModeUnitEnabled
		{
			get
			{
				return Model.IsSamplePrintModeUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is Mix size unit enabled.
		/// </summary>
		public bool IsMixSizePrintUnitEnabled
		{
			get
			{
				return Model.IsMixSizePrintUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is recovery separator unit enabled.
		/// </summary>
		public bool IsRecoverySeparatorUnitEnabled
		{
			get
			{
				return Model.IsRecoverySeparatorUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is job mark unit enabled.
		/// </summary>
		public bool IsJobMarkUnitEnabled
		{
			get
			{
				return Model.IsJobMarkUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is copy mark unit enabled.
		/// </summary>
		public bool IsCopyMarkUnitEnabled
		{
			get
			{
				return Model.IsCopyMarkUnitEnabled;
			}
		}
		/// <summary>
		/// Gets a value indicating whether this instance is offset mark unit enabled.
		/// </summary>
		public bool IsOffsetMarkUnitEnabled
		{
			get
			{
				return Model.IsOffsetMarkUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is staple unit enabled.
		/// </summary>
		public bool IsStapleUnitEnabled
		{
			get
			{
				return Model.IsStapleUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is punch unit enabled.
		/// </summary>
		public bool IsPunchUnitEnabled
		{
			get
			{
				return Model.IsPunchUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is fold unit enabled.
		/// </summary>
		public bool IsFoldUnitEnabled
		{
			get
			{
				return Model.IsFoldUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is Trim Trim Size unit enabled.
		/// </summary>
		[DependentProperty("StapleMode")]
		[DependentProperty("Fold")]
		public bool IsTrimTrimSizeUnitEnabled
		{
			get
			{
				// The unit is enabled if either the staple mode or the fold qualifies. For
				// example, staple Off with Half Fold still enables it.
				bool IsEnabled = false;

				int Staple = int.Parse(Model.StapleMode);
				switch (Staple)
				{
					case (int)JobConstant.UprtPosStaplingModes.WithMultipleSetsStaple:
					case (int)JobConstant.UprtPosStaplingModes.AfterExtraCoverPageFinishing:
					case (int)JobConstant.UprtPosStaplingModes.AfterExtraCoverPageFinishingWithTwoPositionAndLoopStaple:
						IsEnabled = true;
						break;
				}

				int Fold = int.Parse(Model.Fold);
				if (Fold == (int)JobConstant.UprtFolds.HalfFold || Fold == (int)JobConstant.UprtFolds.HalfFoldWithPushCreasing || Fold == (int)JobConstant.UprtFolds.ExtraCover)
				{
					IsEnabled = true;
				}

				if (!IsEnabled)
				{
					return false;
				}

				return Model.IsTrimTrimSizeUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is Square Fold Strength unit enabled.
		/// </summary>
		[DependentProperty("StapleMode")]
		[DependentProperty("Fold")]
		public bool IsSquareFoldStrengthUnitEnabled
		{
			get
			{
				// Same staple-or-fold rule as trim size.
				bool IsEnabled = false;

				int Staple = int.Parse(Model.StapleMode);
				switch (Staple)
				{
					case (int)JobConstant.UprtPosStaplingModes.WithMultipleSetsStaple:
					case (int)JobConstant.UprtPosStaplingModes.AfterExtraCoverPageFinishing:
					case (int)JobConstant.UprtPosStaplingModes.AfterExtraCoverPageFinishingWithTwoPositionAndLoopStaple:
						IsEnabled = true;
						break;
				}

				int Fold = int.Parse(Model.Fold);
				if (Fold == (int)JobConstant.UprtFolds.HalfFold
					|| Fold == (int)JobConstant.UprtFolds.HalfFoldWithPushCreasing
					|| Fold == (int)JobConstant.UprtFolds.ExtraCover)
				{
					IsEnabled = true;
				}

				if (!IsEnabled)
				{
					return false;
				}

				return Model.IsSquareFoldStrengthUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is Crease, Top & Tail Trim unit enabled.
		/// </summary>
		public bool IsCreaseTopTailTrimUnitEnabled
		{
			get
			{
				return Model.IsCreaseTopTailTrimUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is Image Shift(Image Scale) unit enabled.
		/// </summary>
		public bool IsImageShiftScaleUnitEnabled
		{
			get
			{
				return Model.IsImageShiftScaleUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is Use SP Toner unit enabled.
		/// </summary>
		public bool IsUseSpTonerUnitEnabled
		{
			get
			{
				return Model.IsUseSpTonerUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is SP Toner Use Mode unit enabled.
		/// </summary>
		[DependentProperty("UseSpToner")]
		[DependentProperty("UseSpTonerPreIcon")]
		public bool IsSpTonerUseModeUnitEnabled
		{
			get
			{
				// The Use SP Toner flag only gates this unit when the pre-icon state says the
				// toner setting is in force: for a build job when UseSpTonerPreIcon is set, for a
				// member job when it is clear, and for every other option kind always. If that
				// holds and UseSpToner is off, the unit is disabled. A build job with
				// UseSpTonerPreIcon clear or a member job with it set skips the UseSpToner check
				// and falls through to the model flag.
				if ((((Model.OptionKind != PrintOptionKind.BuildJob && Model.OptionKind != PrintOptionKind.MemberJob) ||
					 (Model.OptionKind == PrintOptionKind.BuildJob && Model.UseSpTonerPreIcon ||
					  Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon)) &&
					!this.UseSpToner))
				{
					return false;
				}
				return Model.IsSpTonerUseModeUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is SP Toner Reverse unit enabled.
		/// </summary>
		[DependentProperty("UseSpToner")]
		[DependentProperty("UseSpTonerPreIcon")]
		public bool IsSpTonerReverseUnitEnabled
		{
			get
			{
				if ((((Model.OptionKind != PrintOptionKind.BuildJob && Model.OptionKind != PrintOptionKind.MemberJob) ||
					 (Model.OptionKind == PrintOptionKind.BuildJob && Model.UseSpTonerPreIcon ||
					  Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon)) &&
					!this.UseSpToner))
				{
					return false;
				}
				return Model.IsSpTonerReverseUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is SP Toner embossing unit enabled.
		/// </summary>
		[DependentProperty("UseSpToner")]
		[DependentProperty("UseSpTonerPreIcon")]
		[DependentProperty("SpTonerUseMode")]
		public bool IsSpTonerEmbossUnitEnabled
		{
			get
			{
				// Besides the shared Use SP Toner gate, the Clear Spot Editing mode also disables
				// emboss. That mode test is outside the gate, so it applies to every option kind
				// and pre-icon state.
				if ((((Model.OptionKind != PrintOptionKind.BuildJob && Model.OptionKind != PrintOptionKind.MemberJob) ||
					 (Model.OptionKind == PrintOptionKind.BuildJob && Model.UseSpTonerPreIcon ||
					  Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon)) &&
					!this.UseSpToner) || this.SpTonerUseMode.Equals((uint)JobConstant.UprtSpTonerModes.ClearSpotEditing))
				{
					return false;
				}
				return Model.IsSpTonerEmbossUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is SP Toner Gloss Edit unit enabled.
		/// </summary>
		[DependentProperty("UseSpToner")]
		[DependentProperty("UseSpTonerPreIcon")]
		[DependentProperty("SpTonerUseMode")]
		[DependentProperty("SpTonerEmboss")]
		[DependentProperty("SpTonerEmbossPreIcon")]
		public bool IsSpTonerGlossEmphasisUnitEnabled
		{
			get
			{
				// Same gate as emboss: disabled when SP toner is off under the pre-icon rule or
				// when the mode is Clear Spot Editing.
				if ((((Model.OptionKind != PrintOptionKind.BuildJob && Model.OptionKind != PrintOptionKind.MemberJob) ||
					 (Model.OptionKind == PrintOptionKind.BuildJob && Model.UseSpTonerPreIcon ||
					  Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon)) &&
					!this.UseSpToner) || this.SpTonerUseMode.Equals((uint)JobConstant.UprtSpTonerModes.ClearSpotEditing))
				{
					return false;
				}
				// The emboss check uses the same pre-icon rule as Use SP Toner, keyed on
				// SpTonerEmbossPreIcon. When emboss is in force and switched on, gloss emphasis is
				// disabled, so the two cannot be picked together.
				if (((Model.OptionKind != PrintOptionKind.BuildJob && Model.OptionKind != PrintOptionKind.MemberJob) ||
					 (Model.OptionKind == PrintOptionKind.BuildJob && Model.SpTonerEmbossPreIcon ||
					  Model.OptionKind == PrintOptionKind.MemberJob && !Model.SpTonerEmbossPreIcon)) && this.SpTonerEmboss)
				{
					return false;
				}
				return Model.IsSpTonerGlossEmphasisUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is SP Toner to SP Color unit enabled.
		/// </summary>
		[DependentProperty("UseSpToner")]
		[DependentProperty("UseSpTonerPreIcon")]
		public bool IsSpTonerToSpotColorUnitEnabled
		{
			get
			{
				if ((((Model.OptionKind != PrintOptionKind.BuildJob && Model.OptionKind != PrintOptionKind.MemberJob) ||
					 (Model.OptionKind == PrintOptionKind.BuildJob && Model.UseSpTonerPreIcon ||
					  Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon)) &&
					!this.UseSpToner))
				{
					return false;
				}

				return Model.IsSpTonerToSpotColorUnitEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is SP Toner Text Sharp Mode unit enabled.
		/// </summary>
		[DependentProperty("UseSpToner")]
		[DependentProperty("UseSpTonerPreIcon")]
		public bool IsSpTonerSharpnessUnitEnabled
		{
			get
			{
				if ((((Model.OptionKind != PrintOptionKind.BuildJob && Model.OptionKind != PrintOptionKind.MemberJob) ||
					 (Model.OptionKind == PrintOptionKind.BuildJob && Model.UseSpTonerPreIcon ||
					  Model.OptionKind == PrintOptionKind.MemberJob && !Model.UseSpTonerPreIcon)) &&
					!this.UseSpToner))
				{
					return false;
				}

				return Model.IsSpTonerSharpnessUnitEnabled;
			}
		}
		#endregion
		
	}
}
