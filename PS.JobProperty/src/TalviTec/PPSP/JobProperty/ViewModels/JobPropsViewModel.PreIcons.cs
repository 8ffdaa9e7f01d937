/*
 * Exposes the job-properties dialog's per-setting flags and type values as view-model properties.
 * Most of them read and write the matching member of Model on every access and keep no state of
 * their own. Only a few setters do more: the combined color-mode flag writes both the front and
 * the back flag, the photo and text image flags ask their calibration commands to re-check whether
 * they can run, and the crease/top-tail-trim flag may ask the user a question before it turns on.
 * The integer type values are read-only, and three of them carry DependentProperty attributes
 * naming the model members they read.
 */
using TalviTec.PPSP.JobProperty;
using System;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.ViewModels.Commands;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
	public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
	{
		/// <summary>
		/// Pass-through pattern that most properties below repeat: the getter returns the live
		/// Model value and the setter stores the value unchanged, with no range check and no change
		/// notification raised in this class. The view model therefore never goes stale against
		/// Model, because nothing is cached here.
		/// </summary>
		public bool PagePrintOnCenterPreIcon
		{
			get { return Model.PagePrintOnCenterPreIcon; }
			set { Model.PagePrintOnCenterPreIcon = value; }
		}

		/// <summary>
		/// Plain pass-through; writing it leaves every other flag untouched.
		/// </summary>
		public bool ImageOrientationPreIcon
		{
			get { return Model.ImageOrientationPreIcon; }
			set { Model.ImageOrientationPreIcon = value; }
		}

		public bool FinishBoxTypePreIcon
		{
			get { return Model.FinishBoxTypePreIcon; }
			set { Model.FinishBoxTypePreIcon = value; }
		}

		public bool SlipSheetInsertBeforeJobPreIcon
		{
			get { return Model.SlipSheetInsertBeforeJobPreIcon; }
			set { Model.SlipSheetInsertBeforeJobPreIcon = value; }
		}

		public bool SlipSheetInsertAfterJobPreIcon
		{
			get { return Model.SlipSheetInsertAfterJobPreIcon; }
			set { Model.SlipSheetInsertAfterJobPreIcon = value; }
		}

		public bool SlipSheetInsertBetweenCopiesRecordsPreIcon
		{
			get { return Model.SlipSheetInsertBetweenCopiesRecordsPreIcon; }
			set { Model.SlipSheetInsertBetweenCopiesRecordsPreIcon = value; }
		}

		public bool SpecialPagesViewPreIcon
		{
			get { return Model.SpecialPagesViewPreIcon; }
			set { Model.SpecialPagesViewPreIcon = value; }
		}

		public bool ResourceSetPreIcon
		{
			get { return Model.ResourceSetPreIcon; }
			set { Model.ResourceSetPreIcon = value; }
		}

		/// <summary>
		/// The imposition flags here and the imposition special-toner pattern flags further down
		/// are separate model members, so setting one group does not affect the other.
		/// </summary>
		public bool ImpositionSettingsFilePreIcon
		{
			get { return Model.ImpositionSettingsFilePreIcon; }
			set { Model.ImpositionSettingsFilePreIcon = value; }
		}

		public bool ImpositionAutoDuplexPreIcon
		{
			get { return Model.ImpositionAutoDuplexPreIcon; }
			set { Model.ImpositionAutoDuplexPreIcon = value; }
		}

		public bool PhysicalPrintPageRangePreIcon
		{
			get { return Model.PhysicalPrintPageRangePreIcon; }
			set { Model.PhysicalPrintPageRangePreIcon = value; }
		}

		/// <summary>
		/// LayoutFormPrintPreIcon and FormPrintPreIcon below map to two distinct model members, so
		/// changing one leaves the other as it was.
		/// </summary>
		public bool LayoutFormPrintPreIcon
		{
			get { return Model.LayoutFormPrintPreIcon; }
			set { Model.LayoutFormPrintPreIcon = value; }
		}

		/// <summary>
		/// LayoutPaginationPreIcon and PaginationPreIcon below are likewise separate model members
		/// with no link between them here.
		/// </summary>
		public bool LayoutPaginationPreIcon
		{
			get { return Model.LayoutPaginationPreIcon; }
			set { Model.LayoutPaginationPreIcon = value; }
		}

		/// <summary>
		/// The member name is used exactly as the model declares it. It is a different flag from
		/// WatermarkPreIcon below, and neither setter changes the other.
		/// </summary>
		public bool LayoutWartermarkPreIcon
		{
			get { return Model.LayoutWartermarkPreIcon; }
			set { Model.LayoutWartermarkPreIcon = value; }
		}

		public bool PaperTrayForCoversPreIcon
		{
			get { return Model.PaperTrayForCoversPreIcon; }
			set { Model.PaperTrayForCoversPreIcon = value; }
		}

		public bool PaginationPreIcon
		{
			get { return Model.PaginationPreIcon; }
			set { Model.PaginationPreIcon = value; }
		}

		public bool FormPrintPreIcon
		{
			get { return Model.FormPrintPreIcon; }
			set { Model.FormPrintPreIcon = value; }
		}

		public bool FormPrintPositionPreIcon
		{
			get { return Model.FormPrintPositionPreIcon; }
			set { Model.FormPrintPositionPreIcon = value; }
		}

		/// <summary>
		/// Has no relation to LayoutWartermarkPreIcon beyond the similar name; each property reads
		/// and writes its own model member.
		/// </summary>
		public bool WatermarkPreIcon
		{
			get { return Model.WatermarkPreIcon; }
			set { Model.WatermarkPreIcon = value; }
		}

		public bool ColorPatchPreIcon
		{
			get { return Model.ColorPatchPreIcon; }
			set { Model.ColorPatchPreIcon = value; }
		}

		public bool JobPropMemoPreIcon
		{
			get { return Model.JobPropMemoPreIcon; }
			set { Model.JobPropMemoPreIcon = value; }
		}

		public bool CustomMemoPreIcon
		{
			get { return Model.CustomMemoPreIcon; }
			set { Model.CustomMemoPreIcon = value; }
		}

		public bool CommentPreIcon
		{
			get { return Model.CommentPreIcon; }
			set { Model.CommentPreIcon = value; }
		}

		public bool JobSlugFontPreIcon
		{
			get { return Model.JobSlugFontPreIcon; }
			set { Model.JobSlugFontPreIcon = value; }
		}

		public bool JobSlugPositionPreIcon
		{
			get { return Model.JobSlugPositionPreIcon; }
			set { Model.JobSlugPositionPreIcon = value; }
		}

		/// <summary>
		/// Writing this alone leaves the back-side flag as it is.
		/// ColorModeSelectWithBackSidePreIcon below reads this member together with the back-side
		/// one.
		/// </summary>
		public bool ColorModePreIcon
		{
			get { return Model.ColorModePreIcon; }
			set { Model.ColorModePreIcon = value; }
		}

		/// <summary>
		/// Writing this alone leaves ColorModePreIcon unchanged, so the combined property below can
		/// become false while the front flag stays true.
		/// </summary>
		public bool BackSideColorModePreIcon
		{
			get { return Model.BackSideColorModePreIcon; }
			set { Model.BackSideColorModePreIcon = value; }
		}

		/// <summary>
		/// Single switch that stands for both color-mode flags. The getter is true only when both
		/// model flags are true; for example, front true and back false reads as false. The setter
		/// writes the same value to both, so setting false clears both even if only one was on, and
		/// setting true turns both on. The two DependentProperty attributes name the members this
		/// value is computed from.
		/// </summary>
		[DependentProperty("ColorModePreIcon")]
		[DependentProperty("BackSideColorModePreIcon")]
		public bool ColorModeSelectWithBackSidePreIcon
		{
			get { return Model.ColorModePreIcon && Model.BackSideColorModePreIcon; }
			set
			{
				Model.ColorModePreIcon = value;
				Model.BackSideColorModePreIcon = value;
			}
		}

		/// <summary>
		/// Start of the color-correction flags; each one is an independent pass-through with no
		/// coupling to its neighbours.
		/// </summary>
		public bool CMYKColorCorrectionPreIcon
		{
			get { return Model.CMYKColorCorrectionPreIcon; }
			set { Model.CMYKColorCorrectionPreIcon = value; }
		}

		public bool CmykMakeUpPriorityPreIcon
		{
			get { return Model.CmykMakeUpPriorityPreIcon; }
			set { Model.CmykMakeUpPriorityPreIcon = value; }
		}

		public bool UsePdlCmykRenderingIntentPreIcon
		{
			get { return Model.UsePdlCmykRenderingIntentPreIcon; }
			set { Model.UsePdlCmykRenderingIntentPreIcon = value; }
		}

		public bool CmykRenderingIntentPreIcon
		{
			get { return Model.CmykRenderingIntentPreIcon; }
			set { Model.CmykRenderingIntentPreIcon = value; }
		}

		public bool PdfXIntentPreIcon
		{
			get { return Model.PdfXIntentPreIcon; }
			set { Model.PdfXIntentPreIcon = value; }
		}

		public bool CmykBlackPointCompensationPreIcon
		{
			get { return Model.CmykBlackPointCompensationPreIcon; }
			set { Model.CmykBlackPointCompensationPreIcon = value; }
		}

		public bool RGBColorCorrectionsPreIcon
		{
			get { return Model.RGBColorCorrectionsPreIcon; }
			set { Model.RGBColorCorrectionsPreIcon = value; }
		}

		public bool RgbMakeUpPriorityPreIcon
		{
			get { return Model.RgbMakeUpPriorityPreIcon; }
			set { Model.RgbMakeUpPriorityPreIcon = value; }
		}

		public bool UsePdlRgbRenderingIntentPreIcon
		{
			get { return Model.UsePdlRgbRenderingIntentPreIcon; }
			set { Model.UsePdlRgbRenderingIntentPreIcon = value; }
		}

		public bool RGBOutputIntentPreIcon
		{
			get { return Model.RGBOutputIntentPreIcon; }
			set { Model.RGBOutputIntentPreIcon = value; }
		}

		public bool RgbBlackPointCompensationPreIcon
		{
			get { return Model.RgbBlackPointCompensationPreIcon; }
			set { Model.RgbBlackPointCompensationPreIcon = value; }
		}

		/// <summary>
		/// Plain pass-through; no other flag is adjusted when this changes.
		/// </summary>
		public bool PreserveYellowPrimaryPreIcon
		{
			get { return Model.PreserveYellowPrimaryPreIcon; }
			set { Model.PreserveYellowPrimaryPreIcon = value; }
		}

		public bool ConvertCmykPreIcon
		{
			get { return Model.ConvertCmykPreIcon; }
			set { Model.ConvertCmykPreIcon = value; }
		}

		public bool PhotoImageEnhancementsPreIcon
		{
			get { return Model.PhotoImageEnhancementsPreIcon; }
			set { Model.PhotoImageEnhancementsPreIcon = value; }
		}

		public bool ColorProfileSettingPreIcon
		{
			get { return Model.ColorProfileSettingPreIcon; }
			set { Model.ColorProfileSettingPreIcon = value; }
		}

		public bool ColorPhotoPreIcon
		{
			get { return Model.ColorPhotoPreIcon; }
			set { Model.ColorPhotoPreIcon = value; }
		}

		public bool ColorTextPreIcon
		{
			get { return Model.ColorTextPreIcon; }
			set { Model.ColorTextPreIcon = value; }
		}

		public bool DensityTypePreIcon
		{
			get { return Model.DensityTypePreIcon; }
			set { Model.DensityTypePreIcon = value; }
		}

		public bool ColorReplacementPreIcon
		{
			get { return Model.ColorReplacementPreIcon; }
			set { Model.ColorReplacementPreIcon = value; }
		}

		public bool TotalTonerPreIcon
		{
			get { return Model.TotalTonerPreIcon; }
			set { Model.TotalTonerPreIcon = value; }
		}

		public bool CompositeSpotColorCorrectionPreIcon
		{
			get { return Model.CompositeSpotColorCorrectionPreIcon; }
			set { Model.CompositeSpotColorCorrectionPreIcon = value; }
		}

		public bool ApplyCMYKAdjustmenttoSpotColorsPreIcon
		{
			get { return Model.ApplyCMYKAdjustmenttoSpotColorsPreIcon; }
			set { Model.ApplyCMYKAdjustmenttoSpotColorsPreIcon = value; }
		}

		public bool BothColorPrintSimulationsPreIcon
		{
			get { return Model.BothColorPrintSimulationsPreIcon; }
			set { Model.BothColorPrintSimulationsPreIcon = value; }
		}

		public bool BrightnessPreIcon
		{
			get { return Model.BrightnessPreIcon; }
			set { Model.BrightnessPreIcon = value; }
		}

		public bool SharpnessPreIcon
		{
			get { return Model.SharpnessPreIcon; }
			set { Model.SharpnessPreIcon = value; }
		}

		/// <summary>
		/// Unlike the plain flags, this setter also re-queries PhotoCalibSelectCommand. The model
		/// is written first, so any CanExecute check the notification triggers reads the new flag
		/// value rather than the old one.
		/// </summary>
		public bool ImagePhotoPreIcon
		{
			get { return Model.ImagePhotoPreIcon; }
			set 
			{
				Model.ImagePhotoPreIcon = value;
				PhotoCalibSelectCommand.OnCanExecuteChanged();
			}
		}

		/// <summary>
		/// Same pattern as ImagePhotoPreIcon, but aimed at TextCalibSelectCommand. Removing the
		/// OnCanExecuteChanged call would leave that command's enabled state unrefreshed after the
		/// flag changes.
		/// </summary>
		public bool ImageTextPreIcon
		{
			get { return Model.ImageTextPreIcon; }
			set {
				Model.ImageTextPreIcon = value;
				TextCalibSelectCommand.OnCanExecuteChanged();
			}
		}

		/// <summary>
		/// Plain pass-through; unlike the two image flags above, it triggers no command re-query.
		/// </summary>
		public bool ScreenPreIcon
		{
			get { return Model.ScreenPreIcon; }
			set { Model.ScreenPreIcon = value; }
		}

		public bool UserAdjustPreIcon
		{
			get { return Model.UserAdjustPreIcon; }
			set { Model.UserAdjustPreIcon = value; }
		}

		public bool GraphicsTreatmentExPreIcon
		{
			get { return Model.GraphicsTreatmentExPreIcon; }
			set { Model.GraphicsTreatmentExPreIcon = value; }
		}

		public bool GraphicsTreatmentPreIcon
		{
			get { return Model.GraphicsTreatmentPreIcon; }
			set { Model.GraphicsTreatmentPreIcon = value; }
		}

		public bool PrinterModePreIcon
		{
			get { return Model.PrinterModePreIcon; }
			set { Model.PrinterModePreIcon = value; }
		}

		public bool CompositeOverprintPreIcon
		{
			get { return Model.CompositeOverprintPreIcon; }
			set { Model.CompositeOverprintPreIcon = value; }
		}

		public bool KOverprintPreIcon
		{
			get { return Model.KOverprintPreIcon; }
			set { Model.KOverprintPreIcon = value; }
		}

		public bool ImageQualityPreIcon
		{
			get { return Model.ImageQualityPreIcon; }
			set { Model.ImageQualityPreIcon = value; }
		}

		public bool OutlineEmphasisPreIcon
		{
			get { return Model.OutlineEmphasisPreIcon; }
			set { Model.OutlineEmphasisPreIcon = value; }
		}

		/// <summary>
		/// The STAN variant is a separate model member from OutlineEmphasisPreIcon above, and each
		/// setter touches only its own.
		/// </summary>
		public bool OutlineEmphasisSTANPreIcon
		{
			get { return Model.OutlineEmphasisSTANPreIcon; }
			set { Model.OutlineEmphasisSTANPreIcon = value; }
		}

		public bool ImageEnhancementHighlightOutlinePreIcon
		{
			get { return Model.ImageEnhancementHighlightOutlinePreIcon; }
			set { Model.ImageEnhancementHighlightOutlinePreIcon = value; }
		}

		public bool EdgeEnhancementPreIcon
		{
			get { return Model.EdgeEnhancementPreIcon; }
			set { Model.EdgeEnhancementPreIcon = value; }
		}

		public bool ReplaceRGBBlackWithKPreIcon
		{
			get { return Model.ReplaceRGBBlackWithKPreIcon; }
			set { Model.ReplaceRGBBlackWithKPreIcon = value; }
		}

		public bool ReplaceRGBGrayWithKPreIcon
		{
			get { return Model.ReplaceRGBGrayWithKPreIcon; }
			set { Model.ReplaceRGBGrayWithKPreIcon = value; }
		}

		public bool CombineColorSeparationsPreIcon
		{
			get { return Model.CombineColorSeparationsPreIcon; }
			set { Model.CombineColorSeparationsPreIcon = value; }
		}

		public bool SpotColorTransparencyPreIcon
		{
			get { return Model.SpotColorTransparencyPreIcon; }
			set { Model.SpotColorTransparencyPreIcon = value; }
		}

		public bool TrappingPreIcon
		{
			get { return Model.TrappingPreIcon; }
			set { Model.TrappingPreIcon = value; }
		}

		public bool AdjustStrokePreIcon
		{
			get { return Model.AdjustStrokePreIcon; }
			set { Model.AdjustStrokePreIcon = value; }
		}

		public bool HighSpeedEpsPreIcon
		{
			get { return Model.HighSpeedEpsPreIcon; }
			set { Model.HighSpeedEpsPreIcon = value; }
		}

		public bool EdgeDensityPreIcon
		{
			get { return Model.EdgeDensityPreIcon; }
			set { Model.EdgeDensityPreIcon = value; }
		}

		public bool GradationCorrectionPreIcon
		{
			get { return Model.GradationCorrectionPreIcon; }
			set { Model.GradationCorrectionPreIcon = value; }
		}

		public bool BarCodeCorrectionPreIcon
		{
			get { return Model.BarCodeCorrectionPreIcon; }
			set { Model.BarCodeCorrectionPreIcon = value; }
		}

		public bool MinimumLineWidthPreIcon
		{
			get { return Model.MinimumLineWidthPreIcon; }
			set { Model.MinimumLineWidthPreIcon = value; }
		}

		/// <summary>
		/// This boolean is independent of the integer CopiesPreIconType that
		/// PresetCopiesPreIconType reads; setting it here does not change that integer.
		/// </summary>
		public bool CopiesPreIcon
		{
			get { return Model.CopiesPreIcon; }
			set { Model.CopiesPreIcon = value; }
		}

		public bool BothSidedPrintPreIcon
		{
			get { return Model.BothSidedPrintPreIcon; }
			set { Model.BothSidedPrintPreIcon = value; }
		}

		public bool ReverseOrderFinishingPreIcon
		{
			get { return Model.ReverseOrderFinishingPreIcon; }
			set { Model.ReverseOrderFinishingPreIcon = value; }
		}

		public bool RotateDegreesPreIcon
		{
			get { return Model.RotateDegreesPreIcon; }
			set { Model.RotateDegreesPreIcon = value; }
		}

		public bool MirrorImagePreIcon
		{
			get { return Model.MirrorImagePreIcon; }
			set { Model.MirrorImagePreIcon = value; }
		}

		public bool CollatedPreIcon
		{
			get { return Model.CollatedPreIcon; }
			set { Model.CollatedPreIcon = value; }
		}

		/// <summary>
		/// Separate from the integer OffsetStackingPreIconType exposed through
		/// PresetOutputPreIconType; only the boolean is written.
		/// </summary>
		public bool OffsetStackingPreIcon
		{
			get { return Model.OffsetStackingPreIcon; }
			set { Model.OffsetStackingPreIcon = value; }
		}

		/// <summary>
		/// One of the four flags the crease/top-tail-trim question forces to true when the user
		/// accepts.
		/// </summary>
		public bool OutputDeliveryPreIcon
		{
			get { return Model.OutputDeliveryPreIcon; }
			set { Model.OutputDeliveryPreIcon = value; }
		}

		public bool OutputLocationPreIcon
		{
			get { return Model.OutputLocationPreIcon; }
			set { Model.OutputLocationPreIcon = value; }
		}

		public bool SamplePrintModePreIcon
		{
			get { return Model.SamplePrintModePreIcon; }
			set { Model.SamplePrintModePreIcon = value; }
		}

		public bool MixSizePrintPreIcon
		{
			get { return Model.MixSizePrintPreIcon; }
			set { Model.MixSizePrintPreIcon = value; }
		}

		public bool RecoverySeparatorPreIcon
		{
			get { return Model.RecoverySeparatorPreIcon; }
			set { Model.RecoverySeparatorPreIcon = value; }
		}

		public bool JobMarkPreIcon
		{
			get { return Model.JobMarkPreIcon; }
			set { Model.JobMarkPreIcon = value; }
		}

		public bool CopyMarkPreIcon
		{
			get { return Model.CopyMarkPreIcon; }
			set { Model.CopyMarkPreIcon = value;  }
		}

		public bool OffsetMarkPreIcon
		{
			get { return Model.OffsetMarkPreIcon; }
			set { Model.OffsetMarkPreIcon = value; }
		}

		/// <summary>
		/// Also forced to true by an accepted crease/top-tail-trim question. It is separate from
		/// StaplePreIconType, which PresetFinishingPreIconType reads.
		/// </summary>
		public bool StaplePreIcon
		{
			get { return Model.StaplePreIcon; }
			set { Model.StaplePreIcon = value; }
		}

		public bool PunchPreIcon
		{
			get { return Model.PunchPreIcon; }
			set { Model.PunchPreIcon = value; }
		}

		/// <summary>
		/// The fourth flag forced on by the crease/top-tail-trim question; writing it directly here
		/// has no side effect.
		/// </summary>
		public bool FoldPreIcon
		{
			get { return Model.FoldPreIcon; }
			set { Model.FoldPreIcon = value; }
		}

		/// <summary>
		/// Only turning the flag on is guarded. When the value is true, Model.OptionKind is
		/// MultiSelection or Template, and any of ChangePaperSize, OutputDelivery, Staple or Fold
		/// is off, the user is asked first. For example, in Template mode with Staple off, setting
		/// true shows the question and changes nothing yet. Turning the flag off never asks a
		/// question and never clears the four related flags.
		/// </summary>
		public bool CreaseTopTailTrimPreIcon
		{
			get { return Model.CreaseTopTailTrimPreIcon; }
			set
			{
				if (value && (Model.OptionKind == PrintOptionKind.MultiSelection || Model.OptionKind == PrintOptionKind.Template))
				{
					if (!Model.ChangePaperSizePreIcon || !Model.OutputDeliveryPreIcon || !Model.StaplePreIcon || !Model.FoldPreIcon)
					{
						// The outer check lets only Template or MultiSelection reach this point,
						// so the switch always picks one of the two titles and the empty start
						// value is always overwritten.
						string optionKindName = "";
						switch (Model.OptionKind)
						{
							case PrintOptionKind.Template:
								optionKindName = JobPropertyStrings.TempalteOverwriteSetting_Title;
								break;
							case PrintOptionKind.MultiSelection:
								optionKindName = JobPropertyStrings.MultiEditSetting_Title;
								break;
						}

						// The question is asynchronous: the callback runs after this setter has
						// already returned, so the getter keeps returning the old value until the
						// answer arrives. Only a yes answer writes anything. It then sets the
						// crease flag, using the captured value, which is true on this path, and
						// forces the four related flags on. Any other answer leaves the model
						// unchanged.
						AsyncMessage.ShowMessageQuestion(delegate(Object sender, AsyncMessageNotifyEventArgs e)
						{
							if (e.result == AsyncMessageResult.yes)
							{
								Model.CreaseTopTailTrimPreIcon = value;
								Model.ChangePaperSizePreIcon = true;
								Model.OutputDeliveryPreIcon = true;
								Model.StaplePreIcon = true;
								Model.FoldPreIcon = true;
							}
						}
						, "jobProps_foreIcon_change_question_creaseTopAndTail"
						, optionKindName);
						// Returning here skips the direct write below, so on this path the flag
						// changes only through the callback.
						return;
					}
				}

				// Reached when the value is false, when OptionKind is neither MultiSelection nor
				// Template, or when all four related flags are already on. In each of these cases
				// the value is stored at once, with no question.
				Model.CreaseTopTailTrimPreIcon = value; 
			}
		}

		/// <summary>
		/// Plain pass-through; it is not among the flags the crease question adjusts.
		/// </summary>
		public bool TrimTrimSizePreIcon
		{
			get { return Model.TrimTrimSizePreIcon; }
			set { Model.TrimTrimSizePreIcon = value; }
		}

		public bool SquareFoldStrengthPreIcon
		{
			get { return Model.SquareFoldStrengthPreIcon; }
			set { Model.SquareFoldStrengthPreIcon = value; }
		}

		public bool ImageShiftScalePreIcon
		{
			get { return Model.ImageShiftScalePreIcon; }
			set { Model.ImageShiftScalePreIcon = value; }
		}


		/// <summary>
		/// Start of the special-toner flags. Front and back variants are separate model members,
		/// and no setter in this class keeps them in step.
		/// </summary>
		public bool UseSpTonerPreIcon
		{
			get { return Model.UseSpTonerPreIcon; }
			set { Model.UseSpTonerPreIcon = value; }
		}

		public bool SpTonerUseModePreIcon
		{
			get { return Model.SpTonerUseModePreIcon; }
			set { Model.SpTonerUseModePreIcon = value; }
		}

		public bool SpTonerReversePreIcon
		{
			get { return Model.SpTonerReversePreIcon; }
			set { Model.SpTonerReversePreIcon = value; }
		}

		public bool SpTonerEmbossPreIcon
		{
			get { return Model.SpTonerEmbossPreIcon; }
			set { Model.SpTonerEmbossPreIcon = value; }
		}

		public bool SpTonerGlossEmphasisPreIcon
		{
			get { return Model.SpTonerGlossEmphasisPreIcon; }
			set { Model.SpTonerGlossEmphasisPreIcon = value; }
		}

		public bool SpTonerToSpotColorPreIcon
		{
			get { return Model.SpTonerToSpotColorPreIcon; }
			set { Model.SpTonerToSpotColorPreIcon = value; }
		}


		public bool SpTonerSharpnessPreIcon
		{
			get { return Model.SpTonerSharpnessPreIcon; }
			set { Model.SpTonerSharpnessPreIcon = value; }
		}

		public bool SpTonerEdgeDensityPreIcon
		{
			get { return Model.SpTonerEdgeDensityPreIcon; }
			set { Model.SpTonerEdgeDensityPreIcon = value; }
		}

		public bool SpTonerGradationCorrectionPreIcon
		{
			get { return Model.SpTonerGradationCorrectionPreIcon; }
			set { Model.SpTonerGradationCorrectionPreIcon = value; }
		}

		public bool SpTonerOverlayFrontPreIcon
		{
			get { return Model.SpTonerOverlayFrontPreIcon; }
			set { Model.SpTonerOverlayFrontPreIcon = value; }
		}
		public bool SpTonerPatternFrontPreIcon
		{
			get { return Model.SpTonerPatternFrontPreIcon; }
			set { Model.SpTonerPatternFrontPreIcon = value; }
		}
		/// <summary>
		/// The imposition pattern flag is separate from SpTonerPatternFrontPreIcon above; setting
		/// either leaves the other as it was.
		/// </summary>
		public bool ImpositionSpTonerPatternFrontPreIcon
		{
			get { return Model.ImpositionSpTonerPatternFrontPreIcon; }
			set { Model.ImpositionSpTonerPatternFrontPreIcon = value; }
		}

		public bool SpTonerPlateReplaceFrontPreIcon
		{
			get { return Model.SpTonerPlateReplaceFrontPreIcon; }
			set { Model.SpTonerPlateReplaceFrontPreIcon = value; }
		}

		public bool SpTonerColorReplaceFrontPreIcon
		{
			get { return Model.SpTonerColorReplaceFrontPreIcon; }
			set { Model.SpTonerColorReplaceFrontPreIcon = value; }
		}

		public bool SpTonerSpecifyColorFrontPreIcon
		{
			get { return Model.SpTonerSpecifyColorFrontPreIcon; }
			set { Model.SpTonerSpecifyColorFrontPreIcon = value; }
		}

		public bool SpTonerDensityLevelFrontPreIcon
		{
			get { return Model.SpTonerDensityLevelFrontPreIcon; }
			set { Model.SpTonerDensityLevelFrontPreIcon = value; }
		}

		/// <summary>
		/// Back-side counterpart of SpTonerOverlayFrontPreIcon; the two can hold different values.
		/// </summary>
		public bool SpTonerOverlayBackPreIcon
		{
			get { return Model.SpTonerOverlayBackPreIcon; }
			set { Model.SpTonerOverlayBackPreIcon = value; }
		}

		public bool SpTonerPatternBackPreIcon
		{
			get { return Model.SpTonerPatternBackPreIcon; }
			set { Model.SpTonerPatternBackPreIcon = value; }
		}

		/// <summary>
		/// Back-side imposition pattern flag, independent of both its front counterpart and
		/// SpTonerPatternBackPreIcon.
		/// </summary>
		public bool ImpositionSpTonerPatternBackPreIcon
		{
			get { return Model.ImpositionSpTonerPatternBackPreIcon; }
			set { Model.ImpositionSpTonerPatternBackPreIcon = value; }
		}
		public bool SpTonerPlateReplaceBackPreIcon
		{
			get { return Model.SpTonerPlateReplaceBackPreIcon; }
			set { Model.SpTonerPlateReplaceBackPreIcon = value; }
		}

		public bool SpTonerColorReplaceBackPreIcon
		{
			get { return Model.SpTonerColorReplaceBackPreIcon; }
			set { Model.SpTonerColorReplaceBackPreIcon = value; }
		}

		public bool SpTonerSpecifyColorBackPreIcon
		{
			get { return Model.SpTonerSpecifyColorBackPreIcon; }
			set { Model.SpTonerSpecifyColorBackPreIcon = value; }
		}

		/// <summary>
		/// Last of the writable flags; everything after it is read-only.
		/// </summary>
		public bool SpTonerDensityLevelBackPreIcon
		{
			get { return Model.SpTonerDensityLevelBackPreIcon; }
			set { Model.SpTonerDensityLevelBackPreIcon = value; }
		}

		/// <summary>
		/// Read-only integer taken from CopiesPreIconType under a different public name. The
		/// DependentProperty attribute names that source member. No setter exists, so these type
		/// values can only change on the model side.
		/// </summary>
		[DependentProperty("CopiesPreIconType")]
		public int PresetCopiesPreIconType
		{
			get { return Model.CopiesPreIconType; }
		}

		/// <summary>
		/// Exposes OffsetStackingPreIconType under the output preset name, and the attribute names
		/// that source.
		/// </summary>
		[DependentProperty("OffsetStackingPreIconType")]
		public int PresetOutputPreIconType
		{
			get { return Model.OffsetStackingPreIconType; }
		}

		/// <summary>
		/// Exposes StaplePreIconType under the finishing preset name, and the attribute names that
		/// source.
		/// </summary>
		[DependentProperty("StaplePreIconType")]
		public int PresetFinishingPreIconType
		{
			get { return Model.StaplePreIconType; }
		}

		/// <summary>
		/// From here on, each integer type property returns its model member under the same name.
		/// Unlike the three preset properties above, none of them carries a DependentProperty
		/// attribute.
		/// </summary>
		public int RIPTypePreIconType
		{
			get { return Model.RIPTypePreIconType; }
		}
		public int DestinationTypePreIconType
		{
			get { return Model.DestinationTypePreIconType; }
		}
		public int RIPAfterReceivingPreIconType
		{
			get { return Model.RIPAfterReceivingPreIconType; }
		}
		public int RasterTypePreIconType
		{
			get { return Model.RasterTypePreIconType; }
		}
		public int PrintAfterRipPreIconType
		{
			get { return Model.PrintAfterRipPreIconType; }
		}
		public int SaveRipDataPreIconType
		{
			get { return Model.SaveRipDataPreIconType; }
		}
		public int AllowJobToBeDeletedPreIconType
		{
			get { return Model.AllowJobToBeDeletedPreIconType; }
		}
		public int PrintEmailHeaderPreIconType
		{
			get { return Model.PrintEmailHeaderPreIconType; }
		}
		public int UseFilePropertyPreIconType
		{
			get { return Model.UseFilePropertyPreIconType; }
		}
		public int AutoJobStartPreIconType
		{
			get { return Model.AutoJobStartPreIconType; }
		}
		/// <summary>
		/// Read-only, like its neighbours; the view model offers no way to change this value.
		/// </summary>
		public int SecurePrintPreIconType
		{
			get { return Model.SecurePrintPreIconType; }
		}
		public int ResourcePasswordPreIconType
		{
			get { return Model.ResourcePasswordPreIconType; }
		}
		public int NotifyJobCompletionByEmailPreIconType
		{
			get { return Model.NotifyJobCompletionByEmailPreIconType; }
		}
		public int RequireAuthenticationPreIconType
		{
			get { return Model.RequireAuthenticationPreIconType; }
		}
		public int RGBWarningPreIconType
		{
			get { return Model.RGBWarningPreIconType; }
		}
		public int SpotColorWarningPreIconType
		{
			get { return Model.SpotColorWarningPreIconType; }
		}
		public int InkQuantityWarningPreIconType
		{
			get { return Model.InkQuantityWarningPreIconType; }
		}
		public int HairlineWarningPreIconType
		{
			get { return Model.HairlineWarningPreIconType; }
		}
		public int OverprintWarningPreIconType
		{
			get { return Model.OverprintWarningPreIconType; }
		}
		public int DetectQRCodePreIconType
		{
			get { return Model.DetectQRCodePreIconType; }
		}
		/// <summary>
		/// Plain read-only pass-through of the model's folder type value.
		/// </summary>
		public int FolderPreIconType
		{
			get { return Model.FolderPreIconType; }
		}
		public int TagsPreIconType
		{
			get { return Model.TagsPreIconType; }
		}
		public int PrintCoverPagePreIconType
		{
			get { return Model.PrintCoverPagePreIconType; }
		}
		public int JobCommentPreIconType
		{
			get { return Model.JobCommentPreIconType; }
		}
		public int AfpdsAttachmentNamePreIconType
		{
			get { return Model.AfpdsAttachmentNamePreIconType; }
		}
		public int LcdsRscSetNamePreIconType
		{
			get { return Model.LcdsRscSetNamePreIconType; }
		}
		public int LcdsJdlNamePreIconType
		{
			get { return Model.LcdsJdlNamePreIconType; }
		}
		public int LcdsJdeNamePreIconType
		{
			get { return Model.LcdsJdeNamePreIconType; }
		}
		/// <summary>
		/// Last of the read-only type values; it returns the model member with no conversion.
		/// </summary>
		public int OverwritePdlFeederClusterPreIconType
		{
			get { return Model.OverwritePdlFeederClusterPreIconType; }
		}


	}
}
