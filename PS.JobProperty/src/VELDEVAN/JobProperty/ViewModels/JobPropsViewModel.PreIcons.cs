/*
 * A partial WPF dialog view-model that exposes one boolean "PreIcon" flag per job-property
 * setting, for binding by the view. It keeps no state of its own: every getter reads Model and
 * nearly every setter writes the same-named Model member, so Model is the single store shared with
 * the other parts of this class. Five properties do more. One combines the front and back
 * color-mode flags. Three refresh a command's CanExecute after writing. CreaseTopTailTrimPreIcon
 * goes through a confirmation prompt that can switch on four related flags together.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Job;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.ViewModels.Commands;
using System.Windows;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Framework.Views;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Foundation;

namespace VELDEVAN.JobProperty.ViewModels
{
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        #region Property

        #region [0-0021] 引纸盘
        /// <summary>
        /// No backing field. The value lives only in Model, so a read always reflects the model's
        /// current flag, including changes made by other code.
        /// </summary>
        public bool PaperTrayForCoversPreIcon
        {
            get
            {
                return Model.PaperTrayForCoversPreIcon;
            }
            set
            {
                // Accepts either value without checks. Writing the value it already holds still
                // performs the assignment, and this setter raises no change notification itself.
                Model.PaperTrayForCoversPreIcon = value;
            }
        }
        #endregion

        #region [0-0022] 封皮打印方式
        /// <summary>
        /// Same forwarding pattern as the cover-tray flag above: reads and writes go straight to
        /// Model, with nothing cached here.
        /// </summary>
        public bool BookletCoverPrintModePreIcon
        {
            get
            {
                return Model.BookletCoverPrintModePreIcon;
            }
            set
            {
                Model.BookletCoverPrintModePreIcon = value;
            }
        }
        #endregion

        #region [0-0023] 份数备忘设置
        /// <summary>
        /// Forwards to Model. Nothing in this setter depends on or alters any other flag.
        /// </summary>
        public bool CopyNumberMemoPreIcon
        {
            get
            {
                return Model.CopyNumberMemoPreIcon;
            }
            set
            {
                Model.CopyNumberMemoPreIcon = value;
            }
        }
        #endregion

        #region [0-0024] 页数替换
        /// <summary>
        /// Plain model pass-through. The getter has no side effects, so bindings may read it as
        /// often as they like.
        /// </summary>
        public bool PaginationPreIcon
        {
            get
            {
                return Model.PaginationPreIcon;
            }
            set
            {
                Model.PaginationPreIcon = value;
            }
        }
        #endregion

        #region [0-0025] 固定表格
        /// <summary>
        /// Forwards to Model. It is independent of FormPrintPositionPreIcon below, so toggling one
        /// leaves the other as it was.
        /// </summary>
        public bool FormPrintPreIcon
        {
            get
            {
                return Model.FormPrintPreIcon;
            }
            set
            {
                Model.FormPrintPreIcon = value;
            }
        }

        #endregion

        #region [0-0026] 套印定位
        /// <summary>
        /// Forwards to Model. It is set separately from FormPrintPreIcon; no rule here keeps the
        /// two in step.
        /// </summary>
        public bool FormPrintPositionPreIcon
        {
            get
            {
                return Model.FormPrintPositionPreIcon;
            }
            set
            {
                Model.FormPrintPositionPreIcon = value;
            }
        }
        #endregion

        #region [0-0027] 水印
        /// <summary>
        /// Model pass-through with no validation or dependent updates.
        /// </summary>
        public bool WatermarkPreIcon
        {
            get
            {
                return Model.WatermarkPreIcon;
            }
            set
            {
                Model.WatermarkPreIcon = value;
            }
        }
        #endregion

        #region [0-0028] 检查套
        /// <summary>
        /// Forwards to Model, like its neighbours.
        /// </summary>
        public bool ColorPatchPreIcon
        {
            get
            {
                return Model.ColorPatchPreIcon;
            }
            set
            {
                Model.ColorPatchPreIcon = value;
            }
        }
        #endregion

        #region [0-0029] 作业备忘信息
        /// <summary>
        /// Forwards to Model. It is independent of CustomMemoPreIcon and MemoPositionBasisPreIcon;
        /// each memo-related flag is set on its own.
        /// </summary>
        public bool JobPropMemoPreIcon
        {
            get
            {
                return Model.JobPropMemoPreIcon;
            }
            set
            {
                Model.JobPropMemoPreIcon = value;
            }
        }
        #endregion

        #region [0-0030] 追加的作业备忘
        /// <summary>
        /// Model pass-through. No coupling to the other memo flags in this file.
        /// </summary>
        public bool CustomMemoPreIcon
        {
            get
            {
                return Model.CustomMemoPreIcon;
            }
            set
            {
                Model.CustomMemoPreIcon = value;
            }
        }

        #endregion

        #region [0-0031] 批注
        /// <summary>
        /// Forwards to Model with no extra work.
        /// </summary>
        public bool CommentPreIcon
        {
            get
            {
                return Model.CommentPreIcon;
            }
            set
            {
                Model.CommentPreIcon = value;
            }
        }

        #endregion

        #region [0-0032] Slug
        /// <summary>
        /// Forwards to Model. It is kept apart from JobSlugPositionPreIcon below, so each can be
        /// chosen alone.
        /// </summary>
        public bool JobSlugFontPreIcon
        {
            get
            {
                return Model.JobSlugFontPreIcon;
            }
            set
            {
                Model.JobSlugFontPreIcon = value;
            }
        }

        #endregion

        #region [0-0033] Slug位置
        /// <summary>
        /// Model pass-through, set independently of JobSlugFontPreIcon.
        /// </summary>
        public bool JobSlugPositionPreIcon
        {
            get
            {
                return Model.JobSlugPositionPreIcon;
            }
            set
            {
                Model.JobSlugPositionPreIcon = value;
            }
        }

        #endregion

        #region [0-0034] 备忘位置基准
        /// <summary>
        /// Forwards to Model with no side effects.
        /// </summary>
        public bool MemoPositionBasisPreIcon
        {
            get
            {
                return Model.MemoPositionBasisPreIcon;
            }
            set
            {
                Model.MemoPositionBasisPreIcon = value;
            }
        }
        #endregion

        #region [0-0035] 彩色模式
        /// <summary>
        /// Front-side color-mode flag. It is also one of the two inputs that
        /// ColorModeSelectWithBackSidePreIcon combines, so writing it changes what that property
        /// reports.
        /// </summary>
        public bool ColorModePreIcon
        {
            get
            {
                return Model.ColorModePreIcon;
            }
            set
            {
                Model.ColorModePreIcon = value;
            }
        }

        #endregion

        #region [0-0036] 背面彩色模式

        /// <summary>
        /// Back-side color-mode flag, and the second input of ColorModeSelectWithBackSidePreIcon.
        /// If it is false, the combined property reads false whatever the front flag holds.
        /// </summary>
        public bool BackSideColorModePreIcon
        {
            get
            {
                return Model.BackSideColorModePreIcon;
            }
            set
            {
                Model.BackSideColorModePreIcon = value;
            }
        }

        #endregion

        #region 彩色模式&彩色模式(背面打印)

        /// <summary>
        /// The attributes name the two flags this value is computed from. The value itself is never
        /// stored anywhere.
        /// </summary>
        [DependentPropertyAttribute("ColorModePreIcon")]
        [DependentPropertyAttribute("BackSideColorModePreIcon")]
        public bool ColorModeSelectWithBackSidePreIcon
        {
            get
            {
                // Reports true only when both sides are true. For example, front true with back
                // false gives false, and the two-sided setting shows as unselected until both
                // match.
                return Model.ColorModePreIcon && Model.BackSideColorModePreIcon;
            }
            set
            {
                // Writes the same value to both sides, in this order. Setting true then makes the
                // getter return true; setting false clears both, even if only one of them was set
                // before.
                Model.ColorModePreIcon = value;
                Model.BackSideColorModePreIcon = value;
            }
        }
        #endregion

        #region [0-0037] CMYK颜色修正

        /// <summary>
        /// Forwards to Model. Each CMYK option in this group (correction, make-up priority,
        /// rendering intent, black point) has its own independent flag.
        /// </summary>
        public bool CMYKColorCorrectionPreIcon
        {
            get
            {
                return Model.CMYKColorCorrectionPreIcon;
            }
            set
            {
                Model.CMYKColorCorrectionPreIcon = value;
            }
        }

        #endregion

        #region [0-0038] CMYK补色顺序

        /// <summary>
        /// Model pass-through with no dependent updates.
        /// </summary>
        public bool CmykMakeUpPriorityPreIcon
        {
            get
            {
                return Model.CmykMakeUpPriorityPreIcon;
            }
            set
            {
                Model.CmykMakeUpPriorityPreIcon = value;
            }
        }

        #endregion

        #region [0-0039] CMYK色域映射方式

        /// <summary>
        /// Forwards to Model. It is separate from CmykRenderingIntentPreIcon below, so the
        /// PDL-intent flag and the default-intent flag can differ.
        /// </summary>
        public bool UsePdlCmykRenderingIntentPreIcon
        {
            get
            {
                return Model.UsePdlCmykRenderingIntentPreIcon;
            }
            set
            {
                Model.UsePdlCmykRenderingIntentPreIcon = value;
            }
        }

        #endregion

        #region [0-0040] CMYK默认色域映射方式

        /// <summary>
        /// Model pass-through, independent of UsePdlCmykRenderingIntentPreIcon.
        /// </summary>
        public bool CmykRenderingIntentPreIcon
        {
            get
            {
                return Model.CmykRenderingIntentPreIcon;
            }
            set
            {
                Model.CmykRenderingIntentPreIcon = value;
            }
        }

        #endregion

        #region [0-0041] PDF/X意图

        /// <summary>
        /// Forwards to Model with no extra work.
        /// </summary>
        public bool PdfXIntentPreIcon
        {
            get
            {
                return Model.PdfXIntentPreIcon;
            }
            set
            {
                Model.PdfXIntentPreIcon = value;
            }
        }

        #endregion

        #region [0-0042] CMYK黑点补偿

        /// <summary>
        /// Forwards to Model. It mirrors RgbBlackPointCompensationPreIcon further down, and the two
        /// are not linked.
        /// </summary>
        public bool CmykBlackPointCompensationPreIcon
        {
            get
            {
                return Model.CmykBlackPointCompensationPreIcon;
            }
            set
            {
                Model.CmykBlackPointCompensationPreIcon = value;
            }
        }

        #endregion

        #region [0-0043] RGB颜色修正

        /// <summary>
        /// Forwards to Model. The RGB options from here to the blending-space flag each keep their
        /// own model member.
        /// </summary>
        public bool RGBColorCorrectionsPreIcon
        {
            get
            {
                return Model.RGBColorCorrectionsPreIcon;
            }
            set
            {
                Model.RGBColorCorrectionsPreIcon = value;
            }
        }

        #endregion

        #region [0-0044] RGB颜色补色顺序

        /// <summary>
        /// Model pass-through with no side effects.
        /// </summary>
        public bool RgbMakeUpPriorityPreIcon
        {
            get
            {
                return Model.RgbMakeUpPriorityPreIcon;
            }
            set
            {
                Model.RgbMakeUpPriorityPreIcon = value;
            }
        }

        #endregion

        #region [0-0045] RGB颜色色域映射方式

        /// <summary>
        /// Forwards to Model. It is separate from the default RGB output and text-intent flags that
        /// follow.
        /// </summary>
        public bool UsePdlRgbRenderingIntentPreIcon
        {
            get
            {
                return Model.UsePdlRgbRenderingIntentPreIcon;
            }
            set
            {
                Model.UsePdlRgbRenderingIntentPreIcon = value;
            }
        }

        #endregion

        #region [0-0046] 默认RGB输出描述文件

        /// <summary>
        /// Model pass-through.
        /// </summary>
        public bool RGBOutputIntentPreIcon
        {
            get
            {
                return Model.RGBOutputIntentPreIcon;
            }
            set
            {
                Model.RGBOutputIntentPreIcon = value;
            }
        }

        #endregion

        #region [0-0047] 文本针对RGB的渲染意图

        /// <summary>
        /// Forwards to Model with no validation.
        /// </summary>
        public bool TextRgbRenderingIntentPreIcon
        {
            get
            {
                return Model.TextRgbRenderingIntentPreIcon;
            }
            set
            {
                Model.TextRgbRenderingIntentPreIcon = value;
            }
        }

        #endregion

        #region [0-0048] RGB黑点补偿

        /// <summary>
        /// Model pass-through, independent of the CMYK black-point flag above.
        /// </summary>
        public bool RgbBlackPointCompensationPreIcon
        {
            get
            {
                return Model.RgbBlackPointCompensationPreIcon;
            }
            set
            {
                Model.RgbBlackPointCompensationPreIcon = value;
            }
        }

        #endregion

        #region [0-0049] RGB黄色保护色

        /// <summary>
        /// Forwards to Model.
        /// </summary>
        public bool PreserveYellowPrimaryPreIcon
        {
            get
            {
                return Model.PreserveYellowPrimaryPreIcon;
            }
            set
            {
                Model.PreserveYellowPrimaryPreIcon = value;
            }
        }

        #endregion

        #region [0-0050] RGB混合空间

        /// <summary>
        /// Forwards to Model with no dependent updates.
        /// </summary>
        public bool BlendingColorSpacePreIcon
        {
            get
            {
                return Model.BlendingColorSpacePreIcon;
            }
            set
            {
                Model.BlendingColorSpacePreIcon = value;
            }
        }

        #endregion

        #region [0-0051] CMYK转换

        /// <summary>
        /// Model pass-through.
        /// </summary>
        public bool ConvertCmykPreIcon
        {
            get
            {
                return Model.ConvertCmykPreIcon;
            }
            set
            {
                Model.ConvertCmykPreIcon = value;
            }
        }

        #endregion

        #region [0-0052] 自定义RGB/CMYK变换

        /// <summary>
        /// Forwards to Model. This setter refreshes no command; only the photo, text and PM
        /// calibration flags below do that.
        /// </summary>
        public bool PhotoImageEnhancementsPreIcon
        {
            get
            {
                return Model.PhotoImageEnhancementsPreIcon;
            }
            set
            {
                Model.PhotoImageEnhancementsPreIcon = value;
            }
        }

        #endregion

        #region [0-0053]RGB IDS

        /// <summary>
        /// Forwards to Model.
        /// </summary>
        public bool RgbSkinImprovementPreIcon
        {
            get
            {
                return Model.RgbSkinImprovementPreIcon;
            }
            set
            {
                Model.RgbSkinImprovementPreIcon = value;
            }
        }

        #endregion

        #region [0-0053]颜色配置文件设置

        /// <summary>
        /// Model pass-through with no extra work.
        /// </summary>
        public bool ColorProfileSettingPreIcon
        {
            get
            {
                return Model.ColorProfileSettingPreIcon;
            }
            set
            {
                Model.ColorProfileSettingPreIcon = value;
            }
        }

        #endregion

        #region [0-0054] 彩色照片发色性方式

        /// <summary>
        /// Forwards to Model. It is separate from ImagePhotoPreIcon, which is the flag that
        /// refreshes the photo calibration command.
        /// </summary>
        public bool ColorPhotoPreIcon
        {
            get
            {
                return Model.ColorPhotoPreIcon;
            }
            set
            {
                Model.ColorPhotoPreIcon = value;
            }
        }

        #endregion

        #region [0-0055] 彩色文本发色方式

        /// <summary>
        /// Forwards to Model. It is separate from ImageTextPreIcon, which is the flag that
        /// refreshes the text calibration command.
        /// </summary>
        public bool ColorTextPreIcon
        {
            get
            {
                return Model.ColorTextPreIcon;
            }
            set
            {
                Model.ColorTextPreIcon = value;
            }
        }

        #endregion

        #region [0-0056] 密度类型

        /// <summary>
        /// Model pass-through.
        /// </summary>
        public bool DensityTypePreIcon
        {
            get
            {
                return Model.DensityTypePreIcon;
            }
            set
            {
                Model.DensityTypePreIcon = value;
            }
        }

        #endregion

        #region [0-0057] 颜色替换

        /// <summary>
        /// Forwards to Model with no side effects.
        /// </summary>
        public bool ColorReplacementPreIcon
        {
            get
            {
                return Model.ColorReplacementPreIcon;
            }
            set
            {
                Model.ColorReplacementPreIcon = value;
            }
        }

        #endregion

        #region [0-0058] 总Toner

        /// <summary>
        /// Forwards to Model.
        /// </summary>
        public bool TotalTonerPreIcon
        {
            get
            {
                return Model.TotalTonerPreIcon;
            }
            set
            {
                Model.TotalTonerPreIcon = value;
            }
        }

        #endregion

        #region [0-0059] Composite&SpotColor补正

        /// <summary>
        /// Model pass-through.
        /// </summary>
        public bool CompositeSpotColorCorrectionPreIcon
        {
            get
            {
                return Model.CompositeSpotColorCorrectionPreIcon;
            }
            set
            {
                Model.CompositeSpotColorCorrectionPreIcon = value;
            }
        }

        #endregion

        #region [0-0060] 对专色应用CMYK调整

        /// <summary>
        /// Forwards to Model with no coupling to the CMYK correction flags above.
        /// </summary>
        public bool ApplyCMYKAdjustmenttoSpotColorsPreIcon
        {
            get
            {
                return Model.ApplyCMYKAdjustmenttoSpotColorsPreIcon;
            }
            set
            {
                Model.ApplyCMYKAdjustmenttoSpotColorsPreIcon = value;
            }
        }

        #endregion

        #region [0-0061] 同时打印2种颜色模式

        /// <summary>
        /// Forwards to Model.
        /// </summary>
        public bool BothColorPrintSimulationsPreIcon
        {
            get
            {
                return Model.BothColorPrintSimulationsPreIcon;
            }
            set
            {
                Model.BothColorPrintSimulationsPreIcon = value;
            }
        }

        #endregion

        #region [0-0062] 明亮度

        /// <summary>
        /// Model pass-through.
        /// </summary>
        public bool BrightnessPreIcon
        {
            get
            {
                return Model.BrightnessPreIcon;
            }
            set
            {
                Model.BrightnessPreIcon = value;
            }
        }
        #endregion

        #region [0-0064] 锐度

        /// <summary>
        /// Forwards to Model. It is unrelated to SharpenEdgePreIcon and SpTonerSharpnessPreIcon,
        /// which are separate flags.
        /// </summary>
        public bool SharpnessPreIcon
        {
            get
            {
                return Model.SharpnessPreIcon;
            }
            set
            {
                Model.SharpnessPreIcon = value;
            }
        }

        #endregion

        #region [0-0062]
        /// <summary>
        /// Photo flag whose setter also notifies the photo calibration command.
        /// </summary>
        public bool ImagePhotoPreIcon
        {
            get
            {
                return Model.ImagePhotoPreIcon;
            }
            set
            {
                Model.ImagePhotoPreIcon = value;
                // Raised after the model write, so a CanExecute check that reads this flag sees
                // the new value. Without this call a bound control could stay enabled or disabled
                // on the stale value until something else refreshes it.
                PhotoCalibSelectCommand.OnCanExecuteChanged();
            }
        }

        #endregion

        #region [0-0063]
        /// <summary>
        /// Text flag with the same write-then-refresh pattern as ImagePhotoPreIcon, but aimed at
        /// the text calibration command.
        /// </summary>
        public bool ImageTextPreIcon
        {
            get
            {
                return Model.ImageTextPreIcon;
            }
            set
            {
                Model.ImageTextPreIcon = value;
                // Runs after the write, for the same reason as the photo case: the command is
                // re-queried against the updated flag.
                TextCalibSelectCommand.OnCanExecuteChanged();
            }
        }

        #endregion

        #region [0-0064]
        /// <summary>
        /// Forwards to Model with no command refresh.
        /// </summary>
        public bool ScreenPreIcon
        {
            get
            {
                return Model.ScreenPreIcon;
            }
            set
            {
                Model.ScreenPreIcon = value;
            }
        }

        #endregion

        #region [0-0065]
        /// <summary>
        /// Model pass-through.
        /// </summary>
        public bool UserAdjustPreIcon
        {
            get
            {
                return Model.UserAdjustPreIcon;
            }
            set
            {
                Model.UserAdjustPreIcon = value;
            }
        }

        #endregion

        #region [0-0066]
        /// <summary>
        /// Forwards to Model. It is independent of GraphicsTreatmentPreIcon below, so the extended
        /// and plain flags can differ.
        /// </summary>
        public bool GraphicsTreatmentExPreIcon
        {
            get
            {
                return Model.GraphicsTreatmentExPreIcon;
            }
            set
            {
                Model.GraphicsTreatmentExPreIcon = value;
            }
        }

        #endregion

        #region [0-0067]
        /// <summary>
        /// Model pass-through, not linked to the extended variant.
        /// </summary>
        public bool GraphicsTreatmentPreIcon
        {
            get
            {
                return Model.GraphicsTreatmentPreIcon;
            }
            set
            {
                Model.GraphicsTreatmentPreIcon = value;
            }
        }

        #endregion

        #region [0-0068] 打印机模式

        /// <summary>
        /// Forwards to Model. It is separate from PrintModePreIcon below.
        /// </summary>
        public bool PrinterModePreIcon
        {
            get
            {
                return Model.PrinterModePreIcon;
            }
            set
            {
                Model.PrinterModePreIcon = value;
            }
        }

        #endregion

        #region [0-0069] 打印模式

        /// <summary>
        /// Model pass-through.
        /// </summary>
        public bool PrintModePreIcon
        {
            get
            {
                return Model.PrintModePreIcon;
            }
            set
            {
                Model.PrintModePreIcon = value;
            }
        }

        #endregion

        #region [0-0070] Composite叠印模式

        /// <summary>
        /// Forwards to Model. It is independent of KOverprintPreIcon.
        /// </summary>
        public bool CompositeOverprintPreIcon
        {
            get
            {
                return Model.CompositeOverprintPreIcon;
            }
            set
            {
                Model.CompositeOverprintPreIcon = value;
            }
        }

        #endregion

        #region [0-0071] K叠印模式

        /// <summary>
        /// Model pass-through.
        /// </summary>
        public bool KOverprintPreIcon
        {
            get
            {
                return Model.KOverprintPreIcon;
            }
            set
            {
                Model.KOverprintPreIcon = value;
            }
        }

        #endregion

        #region [0-0072]
        /// <summary>
        /// Forwards to Model.
        /// </summary>
        public bool ImageQualityPreIcon
        {
            get
            {
                return Model.ImageQualityPreIcon;
            }
            set
            {
                Model.ImageQualityPreIcon = value;
            }
        }

        #endregion

        #region [0-0073]
        /// <summary>
        /// Forwards to Model. It is set separately from OutlineEmphasisSTANPreIcon below.
        /// </summary>
        public bool OutlineEmphasisPreIcon
        {
            get
            {
                return Model.OutlineEmphasisPreIcon;
            }
            set
            {
                Model.OutlineEmphasisPreIcon = value;
            }
        }

        #endregion

        #region [0-0074]
        /// <summary>
        /// Model pass-through.
        /// </summary>
        public bool OutlineEmphasisSTANPreIcon
        {
            get
            {
                return Model.OutlineEmphasisSTANPreIcon;
            }
            set
            {
                Model.OutlineEmphasisSTANPreIcon = value;
            }
        }

        #endregion

        #region [0-0075]
        /// <summary>
        /// Forwards to Model. The three realtime-correction flags here are independent of one
        /// another.
        /// </summary>
        public bool RealtimeCorrectionExceptionSheetActionPreIcon
        {
            get
            {
                return Model.RealtimeCorrectionExceptionSheetActionPreIcon;
            }
            set
            {
                Model.RealtimeCorrectionExceptionSheetActionPreIcon = value;
            }
        }

        #endregion

        #region [0-0076]
        /// <summary>
        /// Model pass-through.
        /// </summary>
        public bool RealtimeToneCorrectionModePreIcon
        {
            get
            {
                return Model.RealtimeToneCorrectionModePreIcon;
            }
            set
            {
                Model.RealtimeToneCorrectionModePreIcon = value;
            }
        }

        #endregion

        #region [0-0077]
        /// <summary>
        /// Forwards to Model.
        /// </summary>
        public bool RealtimeAlignmentCorrectionModePreIcon
        {
            get
            {
                return Model.RealtimeAlignmentCorrectionModePreIcon;
            }
            set
            {
                Model.RealtimeAlignmentCorrectionModePreIcon = value;
            }
        }

        #endregion

        #region [0-0078]
        /// <summary>
        /// Model pass-through.
        /// </summary>
        public bool SatelliteCorrectionPreIcon
        {
            get
            {
                return Model.SatelliteCorrectionPreIcon;
            }
            set
            {
                Model.SatelliteCorrectionPreIcon = value;
            }
        }

        #endregion

        #region [0-0079]
        /// <summary>
        /// Forwards to Model with no side effects.
        /// </summary>
        public bool EdgeSmoothingPreIcon
        {
            get
            {
                return Model.EdgeSmoothingPreIcon;
            }
            set
            {
                Model.EdgeSmoothingPreIcon = value;
            }
        }

        #endregion

        #region [0-0080] 边缘锐化

        /// <summary>
        /// Forwards to Model.
        /// </summary>
        public bool SharpenEdgePreIcon
        {
            get
            {
                return Model.SharpenEdgePreIcon;
            }
            set
            {
                Model.SharpenEdgePreIcon = value;
            }
        }

        #endregion

        #region [0-0081] 识别&轮廓强调功能

        /// <summary>
        /// Model pass-through.
        /// </summary>
        public bool ImageEnhancementHighlightOutlinePreIcon
        {
            get
            {
                return Model.ImageEnhancementHighlightOutlinePreIcon;
            }
            set
            {
                Model.ImageEnhancementHighlightOutlinePreIcon = value;
            }
        }

        #endregion

        #region [0-0082] 文本线条浓度校正

        /// <summary>
        /// Forwards to Model.
        /// </summary>
        public bool BlackTextExpansionPreIcon
        {
            get
            {
                return Model.BlackTextExpansionPreIcon;
            }
            set
            {
                Model.BlackTextExpansionPreIcon = value;
            }
        }

        #endregion

        #region [0-0083] 边缘强调功能

        /// <summary>
        /// Model pass-through.
        /// </summary>
        public bool EdgeEnhancementPreIcon
        {
            get
            {
                return Model.EdgeEnhancementPreIcon;
            }
            set
            {
                Model.EdgeEnhancementPreIcon = value;
            }
        }

        #endregion

        #region [0-0084] 光泽控制

        /// <summary>
        /// Forwards to Model.
        /// </summary>
        public bool GlossControlPreIcon
        {
            get
            {
                return Model.GlossControlPreIcon;
            }
            set
            {
                Model.GlossControlPreIcon = value;
            }
        }

        #endregion

        #region [0-0085] 透明度平滑

        /// <summary>
        /// Model pass-through with no validation.
        /// </summary>
        public bool TransparencyFlatteningLevelPreIcon
        {
            get
            {
                return Model.TransparencyFlatteningLevelPreIcon;
            }
            set
            {
                Model.TransparencyFlatteningLevelPreIcon = value;
            }
        }

        #endregion

        #region [0-0086] 优先阴影过渡色

        /// <summary>
        /// Forwards to Model.
        /// </summary>
        public bool ShadowTonePriorityPreIcon
        {
            get
            {
                return Model.ShadowTonePriorityPreIcon;
            }
            set
            {
                Model.ShadowTonePriorityPreIcon = value;
            }
        }

        #endregion

        #region [0-0087] RGB黑色

        /// <summary>
        /// Forwards to Model. It is independent of ReplaceRGBGrayWithKPreIcon below; the black and
        /// gray replacement flags are set separately.
        /// </summary>
        public bool ReplaceRGBBlackWithKPreIcon
        {
            get
            {
                return Model.ReplaceRGBBlackWithKPreIcon;
            }
            set
            {
                Model.ReplaceRGBBlackWithKPreIcon = value;
            }
        }

        #endregion

        #region [0-0088] RGB灰色

        /// <summary>
        /// Model pass-through.
        /// </summary>
        public bool ReplaceRGBGrayWithKPreIcon
        {
            get
            {
                return Model.ReplaceRGBGrayWithKPreIcon;
            }
            set
            {
                Model.ReplaceRGBGrayWithKPreIcon = value;
            }
        }

        #endregion

        #region [0-0089] 颜色分离单版打印合并

        /// <summary>
        /// Forwards to Model.
        /// </summary>
        public bool CombineColorSeparationsPreIcon
        {
            get
            {
                return Model.CombineColorSeparationsPreIcon;
            }
            set
            {
                Model.CombineColorSeparationsPreIcon = value;
            }
        }

        #endregion

        #region [0-0090] 特别色的透明度

        /// <summary>
        /// Model pass-through.
        /// </summary>
        public bool SpotColorTransparencyPreIcon
        {
            get
            {
                return Model.SpotColorTransparencyPreIcon;
            }
            set
            {
                Model.SpotColorTransparencyPreIcon = value;
            }
        }

        #endregion

        #region [0-0091] 陷印

        /// <summary>
        /// Forwards to Model.
        /// </summary>
        public bool TrappingPreIcon
        {
            get
            {
                return Model.TrappingPreIcon;
            }
            set
            {
                Model.TrappingPreIcon = value;
            }
        }

        #endregion

        #region [0-0092] 半色调网点轮廓描绘处理

        /// <summary>
        /// Model pass-through.
        /// </summary>
        public bool AdjustStrokePreIcon
        {
            get
            {
                return Model.AdjustStrokePreIcon;
            }
            set
            {
                Model.AdjustStrokePreIcon = value;
            }
        }

        #endregion

        #region [0-0093] EPS快速模式

        /// <summary>
        /// Forwards to Model.
        /// </summary>
        public bool HighSpeedEpsPreIcon
        {
            get
            {
                return Model.HighSpeedEpsPreIcon;
            }
            set
            {
                Model.HighSpeedEpsPreIcon = value;
            }
        }

        #endregion

        #region [0-0094] 边缘浓度

        /// <summary>
        /// Forwards to Model. It is separate from the PM edge-density flag
        /// SpTonerEdgeDensityPreIcon.
        /// </summary>
        public bool EdgeDensityPreIcon
        {
            get
            {
                return Model.EdgeDensityPreIcon;
            }
            set
            {
                Model.EdgeDensityPreIcon = value;
            }
        }

        #endregion

        #region [0-0095] 灰度渐变部补正

        /// <summary>
        /// Model pass-through, independent of SpTonerGradationCorrectionPreIcon.
        /// </summary>
        public bool GradationCorrectionPreIcon
        {
            get
            {
                return Model.GradationCorrectionPreIcon;
            }
            set
            {
                Model.GradationCorrectionPreIcon = value;
            }
        }

        #endregion

        #region [0-0096] 条码补正

        /// <summary>
        /// Forwards to Model.
        /// </summary>
        public bool BarCodeCorrectionPreIcon
        {
            get
            {
                return Model.BarCodeCorrectionPreIcon;
            }
            set
            {
                Model.BarCodeCorrectionPreIcon = value;
            }
        }

        #endregion

        #region [0-0097] 最小线宽

        /// <summary>
        /// Model pass-through.
        /// </summary>
        public bool MinimumLineWidthPreIcon
        {
            get
            {
                return Model.MinimumLineWidthPreIcon;
            }
            set
            {
                Model.MinimumLineWidthPreIcon = value;
            }
        }

        #endregion

        #region [0-0098]

        /// <summary>
        /// Forwards to Model with no extra work.
        /// </summary>
        public bool DotGainLevelPreIcon
        {
            get
            {
                return Model.DotGainLevelPreIcon;
            }
            set
            {
                Model.DotGainLevelPreIcon = value;
            }
        }

        #endregion

        #region 份数

        /// <summary>
        /// Forwards to Model.
        /// </summary>
        public bool CopiesPreIcon
        {
            get
            {
                return Model.CopiesPreIcon;
            }
            set
            {
                Model.CopiesPreIcon = value;
            }
        }

        #endregion

        #region 双面打印

        /// <summary>
        /// Model pass-through with no coupling to the back-side color flag.
        /// </summary>
        public bool BothSidedPrintPreIcon
        {
            get
            {
                return Model.BothSidedPrintPreIcon;
            }
            set
            {
                Model.BothSidedPrintPreIcon = value;
            }
        }

        #endregion

        #region 生束页顺

        /// <summary>
        /// Forwards to Model.
        /// </summary>
        public bool ReverseOrderFinishingPreIcon
        {
            get
            {
                return Model.ReverseOrderFinishingPreIcon;
            }
            set
            {
                Model.ReverseOrderFinishingPreIcon = value;
            }
        }

        #endregion

        #region 旋转

        /// <summary>
        /// Model pass-through.
        /// </summary>
        public bool RotateDegreesPreIcon
        {
            get
            {
                return Model.RotateDegreesPreIcon;
            }
            set
            {
                Model.RotateDegreesPreIcon = value;
            }
        }

        #endregion

        #region 翻转

        /// <summary>
        /// Forwards to Model.
        /// </summary>
        public bool MirrorImagePreIcon
        {
            get
            {
                return Model.MirrorImagePreIcon;
            }
            set
            {
                Model.MirrorImagePreIcon = value;
            }
        }

        #endregion

        #region 页面刷新

        /// <summary>
        /// Model pass-through.
        /// </summary>
        public bool RefreshPagePreIcon
        {
            get
            {
                return Model.RefreshPagePreIcon;
            }
            set
            {
                Model.RefreshPagePreIcon = value;
            }
        }

        #endregion

        #region 份单位

        /// <summary>
        /// Forwards to Model.
        /// </summary>
        public bool CollatedPreIcon
        {
            get
            {
                return Model.CollatedPreIcon;
            }
            set
            {
                Model.CollatedPreIcon = value;
            }
        }

        #endregion

        #region 层移

        /// <summary>
        /// Model pass-through.
        /// </summary>
        public bool OffsetStackingPreIcon
        {
            get
            {
                return Model.OffsetStackingPreIcon;
            }
            set
            {
                Model.OffsetStackingPreIcon = value;
            }
        }

        #endregion

        #region 分支搬送（Before Nov 11）

        /// <summary>
        /// Delivery flag that the tri-fold check reads when the first device reports the FXE2
        /// engine type. The tri-fold confirmation also turns it on in that case.
        /// </summary>
        public bool OutputDeliveryPreIcon
        {
            get
            {
                return Model.OutputDeliveryPreIcon;
            }
            set
            {
                Model.OutputDeliveryPreIcon = value;
            }
        }

        #endregion

        #region 分支搬送
        /// <summary>
        /// Delivery-mode flag that the tri-fold check reads for every engine type other than FXE2.
        /// The tri-fold confirmation turns this one on instead in that case.
        /// </summary>
        public bool OutputDeliveryModePreIcon
        {
            get
            {
                return Model.OutputDeliveryModePreIcon;
            }
            set
            {
                Model.OutputDeliveryModePreIcon = value;
            }
        }

        #endregion

        #region 输出目的地

        /// <summary>
        /// Forwards to Model. It plays no part in the tri-fold check.
        /// </summary>
        public bool OutputLocationPreIcon
        {
            get
            {
                return Model.OutputLocationPreIcon;
            }
            set
            {
                Model.OutputLocationPreIcon = value;
            }
        }

        #endregion

        #region 大量一部分印

        /// <summary>
        /// Model pass-through.
        /// </summary>
        public bool SamplePrintModePreIcon
        {
            get
            {
                return Model.SamplePrintModePreIcon;
            }
            set
            {
                Model.SamplePrintModePreIcon = value;
            }
        }

        #endregion

        #region 异尺寸批量打印

        /// <summary>
        /// Forwards to Model.
        /// </summary>
        public bool MixSizePrintPreIcon
        {
            get
            {
                return Model.MixSizePrintPreIcon;
            }
            set
            {
                Model.MixSizePrintPreIcon = value;
            }
        }

        #endregion

        #region 后处理位置

        /// <summary>
        /// Model pass-through.
        /// </summary>
        public bool OutputMarkModePreIcon
        {
            get
            {
                return Model.OutputMarkModePreIcon;
            }
            set
            {
                Model.OutputMarkModePreIcon = value;
            }
        }

        #endregion

        #region 间纸

        /// <summary>
        /// Forwards to Model.
        /// </summary>
        public bool RecoverySeparatorPreIcon
        {
            get
            {
                return Model.RecoverySeparatorPreIcon;
            }
            set
            {
                Model.RecoverySeparatorPreIcon = value;
            }
        }

        #endregion

        #region 作业做面

        /// <summary>
        /// Model pass-through.
        /// </summary>
        public bool JobMarkPreIcon
        {
            get
            {
                return Model.JobMarkPreIcon;
            }
            set
            {
                Model.JobMarkPreIcon = value;
            }
        }

        #endregion

        #region Copy做面

        /// <summary>
        /// Forwards to Model.
        /// </summary>
        public bool CopyMarkPreIcon
        {
            get
            {
                return Model.CopyMarkPreIcon;
            }
            set
            {
                Model.CopyMarkPreIcon = value;
            }
        }

        #endregion

        #region 偏移

        /// <summary>
        /// Forwards to Model. It is independent of the filter-control variant below.
        /// </summary>
        public bool OffsetMarkPreIcon
        {
            get
            {
                return Model.OffsetMarkPreIcon;
            }
            set
            {
                Model.OffsetMarkPreIcon = value;
            }
        }

        #endregion

        #region 偏移（SmartPending）
        /// <summary>
        /// Model pass-through, set separately from OffsetMarkPreIcon.
        /// </summary>
        public bool OffsetMarkByFilterControlPreIcon
        {
            get
            {
                return Model.OffsetMarkByFilterControlPreIcon;
            }
            set
            {
                Model.OffsetMarkByFilterControlPreIcon = value;
            }
        }

        #endregion

        #region [0-0257] 装订

        /// <summary>
        /// Staple flag. A false value here is one of the conditions that makes enabling the
        /// tri-fold flag ask for confirmation, and accepting that prompt sets it to true.
        /// </summary>
        public bool StaplePreIcon
        {
            get
            {
                return Model.StaplePreIcon;
            }
            set
            {
                Model.StaplePreIcon = value;
            }
        }

        #endregion

        #region 打孔

        /// <summary>
        /// Forwards to Model. It is not part of the tri-fold check.
        /// </summary>
        public bool PunchPreIcon
        {
            get
            {
                return Model.PunchPreIcon;
            }
            set
            {
                Model.PunchPreIcon = value;
            }
        }

        #endregion

        #region 折

        /// <summary>
        /// Fold flag. Like StaplePreIcon, it is read by the tri-fold check and set to true when the
        /// prompt is accepted.
        /// </summary>
        public bool FoldPreIcon
        {
            get
            {
                return Model.FoldPreIcon;
            }
            set
            {
                Model.FoldPreIcon = value;
            }
        }

        #endregion

        #region 三折

        /// <summary>
        /// Only this setter in the file can defer its write to a user answer. The getter still
        /// reads Model directly.
        /// </summary>
        public bool CreaseTopTailTrimPreIcon
        {
            get
            {
                return Model.CreaseTopTailTrimPreIcon;
            }
            set
            {
                // Delegates so that enabling the flag can be checked against the related flags
                // first, rather than written at once.
                setCreaseTopTailTrimPreIcon(value);
            }
        }

        //PPSP 添加询问是否同时勾选：
        //・[0-1000] 用纸尺寸
        //・[0-0279] Offset T
        //・[0-0257] 装订
        //・[0-0259] 折 
        private void setCreaseTopTailTrimPreIcon(bool value)
        {
            // Picks which delivery flag must already be on, and which prompt text to use, from the
            // first entry of DeviceInfo.Items. The FXE2 engine checks OutputDeliveryPreIcon; any
            // other engine checks OutputDeliveryModePreIcon.
            bool isMatchIcon = false;
            string msg = "jobProps_foreIcon_change_question_creaseTopAndTail";
            if (DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.FXE2)
            {
                isMatchIcon = OutputDeliveryPreIcon; // チェック条件は分支搬送のみ（Version 3.4, 2021/11/11仕様では、「分支搬送」or「搬送先」）
                msg = "jobProps_foreIcon_change_question_creaseTopAndTail";
            }
            else
            {
                // The non-FXE2 path checks the delivery-mode flag and switches to the message key
                // that names that mode.
                isMatchIcon = OutputDeliveryModePreIcon;
                msg = "jobProps_foreIcon_change_question_creaseTopAndTail_outputDeliveryMode";
            }

            // 折(Top&Tail)有効に設定する時に、確認メッセージ表示
            if (value == true)
            {
                // The prompt is considered only when enabling, and only for multi-selection or
                // template editing. Clearing the flag, or enabling it in any other option kind,
                // falls through to the plain write at the end.
                if (Model.OptionKind == PrintOptionKind.MultiSelection || Model.OptionKind == PrintOptionKind.Template)
                {
                    // Asks only when at least one of the four related flags is off. For example,
                    // paper size on, delivery on, staple off and fold on gives a prompt. With all
                    // four on, the flag is written directly without asking.
                    if (!ChangePaperSizePreIcon || !isMatchIcon || !StaplePreIcon || !FoldPreIcon)
                    {
                        // The dialog title depends on the option kind. The outer condition admits
                        // only the two cases handled here, so the empty default is replaced before
                        // the prompt is shown.
                        string titleKind = "";
                        switch (Model.OptionKind)
                        {
                            case PrintOptionKind.Template:
                                titleKind = JobPropertyStrings.TempalteOverwriteSetting_Title;
                                break;
                            case PrintOptionKind.MultiSelection:
                                titleKind = JobPropertyStrings.MultiEditSetting_Title;
                                break;
                        }
                        // The write happens only inside the callback. Any answer other than yes or
                        // OK leaves the tri-fold flag and all four related flags as they were.
                        AsyncMessage.ShowMessageQuestion((object sender, AsyncMessageNotifyEventArgs e) =>
                        {
                            if (AsyncMessageResult.YES_OR_OK == e.result)
                            {
                                // On acceptance the tri-fold flag and its related flags are
                                // written straight to Model. This bypasses the view-model setters,
                                // so nothing here re-enters this check.
                                Model.CreaseTopTailTrimPreIcon = value;
                                Model.ChangePaperSizePreIcon = true;
                                Model.StaplePreIcon = true;
                                Model.FoldPreIcon = true;
                                // Re-reads the engine type so that the delivery flag turned on is
                                // the same one that isMatchIcon checked above.
                                if (DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.FXE2)
                                    Model.OutputDeliveryPreIcon = true;
                                else
                                    Model.OutputDeliveryModePreIcon = true;
                            }
                        }, msg, titleKind);
                        // Returning here skips the unconditional write below. Without it the flag
                        // would be enabled even when the user declines.
                        return;
                    }
                }
            }

            // Reached when clearing the flag, when the option kind is not multi-selection or
            // template, or when all four related flags are already on.
            Model.CreaseTopTailTrimPreIcon = value;
        }

        #endregion

        #region [0-0260] 三折(トリム)
        /// <summary>
        /// Forwards to Model. It is not touched by the tri-fold confirmation above.
        /// </summary>
        public bool TrimTrimSizePreIcon
        {
            get
            {
                return Model.TrimTrimSizePreIcon;
            }
            set
            {
                Model.TrimTrimSizePreIcon = value;
            }
        }

        #endregion        

        #region [0-0265] 四辺背裁ち強度

        /// <summary>
        /// Model pass-through.
        /// </summary>
        public bool SquareBackStrengthPreIcon
        {
            get
            {
                return Model.SquareBackStrengthPreIcon;
            }
            set
            {
                Model.SquareBackStrengthPreIcon = value;
            }
        }

        #endregion

        #region [0-0268] 画像移動・拡大/縮小

        /// <summary>
        /// Forwards to Model.
        /// </summary>
        public bool ImageShiftScalePreIcon
        {
            get
            {
                return Model.ImageShiftScalePreIcon;
            }
            set
            {
                Model.ImageShiftScalePreIcon = value;
            }
        }

        #endregion

        #region [0-0269] ブロッキング計測モード
        /// <summary>
        /// Model pass-through.
        /// </summary>
        public bool BlockingMeasureModePreIcon
        {
            get
            {
                return Model.BlockingMeasureModePreIcon;
            }
            set
            {
                Model.BlockingMeasureModePreIcon = value;
            }
        }
        #endregion

        #region [0-0270] DM向き

        /// <summary>
        /// Forwards to Model.
        /// </summary>
        public bool DmOrientationPreIcon
        {
            get
            {
                return Model.DmOrientationPreIcon;
            }
            set
            {
                Model.DmOrientationPreIcon = value;
            }
        }

        #endregion

        #region [0-0271] Nup

        /// <summary>
        /// Forwards to Model. It is independent of NupBorderPrintPreIcon below.
        /// </summary>
        public bool NupPreIcon
        {
            get
            {
                return Model.NupPreIcon;
            }
            set
            {
                Model.NupPreIcon = value;
            }
        }
        #endregion

        #region [0-0272] Nup 枠 印刷
        /// <summary>
        /// Model pass-through, set separately from NupPreIcon.
        /// </summary>
        public bool NupBorderPrintPreIcon
        {
            get
            {
                return Model.NupBorderPrintPreIcon;
            }
            set
            {
                Model.NupBorderPrintPreIcon = value;
            }
        }
        #endregion

        #region [0-0280] 解像度

        /// <summary>
        /// Forwards to Model.
        /// </summary>
        public bool ResolutionPreIcon
        {
            get
            {
                return Model.ResolutionPreIcon;
            }
            set
            {
                Model.ResolutionPreIcon = value;
            }
        }

        #endregion

        #region [0-0281] トナー使用方法

        /// <summary>
        /// Forwards to Model. It is separate from SpTonerUseModePreIcon below; the PM toner flags
        /// that follow each keep their own model member.
        /// </summary>
        public bool UseSpTonerPreIcon
        {
            get
            {
                return Model.UseSpTonerPreIcon;
            }
            set
            {
                Model.UseSpTonerPreIcon = value;
            }
        }
        #endregion

        #region [0-0282] PMトナー使用方法

        /// <summary>
        /// Model pass-through.
        /// </summary>
        public bool SpTonerUseModePreIcon
        {
            get
            {
                return Model.SpTonerUseModePreIcon;
            }
            set
            {
                Model.SpTonerUseModePreIcon = value;
            }
        }

        #endregion

        #region [0-0283] PM反転

        /// <summary>
        /// Forwards to Model. It is independent of the front-side invert flag
        /// SpTonerInvertDensityFrontPreIcon.
        /// </summary>
        public bool SpTonerReversePreIcon
        {
            get
            {
                return Model.SpTonerReversePreIcon;
            }
            set
            {
                Model.SpTonerReversePreIcon = value;
            }
        }

        #endregion

        #region [0-0284] PMエンボス

        /// <summary>
        /// Model pass-through.
        /// </summary>
        public bool SpTonerEmbossPreIcon
        {
            get
            {
                return Model.SpTonerEmbossPreIcon;
            }
            set
            {
                Model.SpTonerEmbossPreIcon = value;
            }
        }

        #endregion

        #region [0-0285] PM光沢強調印刷

        /// <summary>
        /// Forwards to Model.
        /// </summary>
        public bool SpTonerGlossEmphasisPreIcon
        {
            get
            {
                return Model.SpTonerGlossEmphasisPreIcon;
            }
            set
            {
                Model.SpTonerGlossEmphasisPreIcon = value;
            }
        }

        #endregion

        #region [0-0286] PMを特色として印刷

        /// <summary>
        /// Model pass-through.
        /// </summary>
        public bool SpTonerToSpotColorPreIcon
        {
            get
            {
                return Model.SpTonerToSpotColorPreIcon;
            }
            set
            {
                Model.SpTonerToSpotColorPreIcon = value;
            }
        }

        #endregion

        #region [0-0287] PMシャープネス

        /// <summary>
        /// Forwards to Model.
        /// </summary>
        public bool SpTonerSharpnessPreIcon
        {
            get
            {
                return Model.SpTonerSharpnessPreIcon;
            }
            set
            {
                Model.SpTonerSharpnessPreIcon = value;
            }
        }

        #endregion

        #region [0-0288] PMエッジ濃度
        /// <summary>
        /// Model pass-through.
        /// </summary>
        public bool SpTonerEdgeDensityPreIcon
        {
            get
            {
                return Model.SpTonerEdgeDensityPreIcon;
            }
            set
            {
                Model.SpTonerEdgeDensityPreIcon = value;
            }
        }
        #endregion

        #region [0-0289] PM階調補正

        /// <summary>
        /// Forwards to Model.
        /// </summary>
        public bool SpTonerGradationCorrectionPreIcon
        {
            get
            {
                return Model.SpTonerGradationCorrectionPreIcon;
            }
            set
            {
                Model.SpTonerGradationCorrectionPreIcon = value;
            }
        }

        #endregion

        #region [0-0290] PM RGB色補正

        /// <summary>
        /// Model pass-through.
        /// </summary>
        public bool SpTonerRgbColorCorrectionPreIcon
        {
            get
            {
                return Model.SpTonerRgbColorCorrectionPreIcon;
            }
            set
            {
                Model.SpTonerRgbColorCorrectionPreIcon = value;
            }
        }

        #endregion

        #region [0-0291] PMFMスクリーン

        /// <summary>
        /// Forwards to Model.
        /// </summary>
        public bool SpTonerFmScreenPreIcon
        {
            get
            {
                return Model.SpTonerFmScreenPreIcon;
            }
            set
            {
                Model.SpTonerFmScreenPreIcon = value;
            }
        }

        #endregion

        #region [0-0292]オーバーレイ（表面）

        /// <summary>
        /// Front-side overlay flag. Its back-side counterpart SpTonerOverlayBackPreIcon is a
        /// separate member, so the two sides are set independently.
        /// </summary>
        public bool SpTonerOverlayFrontPreIcon
        {
            get
            {
                return Model.SpTonerOverlayFrontPreIcon;
            }
            set
            {
                Model.SpTonerOverlayFrontPreIcon = value;
            }
        }

        #endregion

        #region [0-0293] パターンオーバーレイ（表面）

        /// <summary>
        /// Forwards to Model, independent of the back-side pattern flag.
        /// </summary>
        public bool SpTonerPatternFrontPreIcon
        {
            get
            {
                return Model.SpTonerPatternFrontPreIcon;
            }
            set
            {
                Model.SpTonerPatternFrontPreIcon = value;
            }
        }

        #endregion

        #region [0-0294] パターンオーバーレイ色替え（表面）

        /// <summary>
        /// Model pass-through. The back-side counterpart is ImpositionSpTonerPatternBackPreIcon.
        /// </summary>
        public bool ImpositionSpTonerPatternFrontPreIcon
        {
            get
            {
                return Model.ImpositionSpTonerPatternFrontPreIcon;
            }
            set
            {
                Model.ImpositionSpTonerPatternFrontPreIcon = value;
            }
        }

        #endregion

        #region [0-0295] PMReplace（表面）

        /// <summary>
        /// Forwards to Model.
        /// </summary>
        public bool SpTonerPlateReplaceFrontPreIcon
        {
            get
            {
                return Model.SpTonerPlateReplaceFrontPreIcon;
            }
            set
            {
                Model.SpTonerPlateReplaceFrontPreIcon = value;
            }
        }

        #endregion

        #region [0-0296] PMColor replace（置換）（表面）

        /// <summary>
        /// Model pass-through.
        /// </summary>
        public bool SpTonerColorReplaceFrontPreIcon
        {
            get
            {
                return Model.SpTonerColorReplaceFrontPreIcon;
            }
            set
            {
                Model.SpTonerColorReplaceFrontPreIcon = value;
            }
        }

        #endregion

        #region [0-0297] PMColor設定 (色指定)（表面）

        /// <summary>
        /// Forwards to Model.
        /// </summary>
        public bool SpTonerSpecifyColorFrontPreIcon
        {
            get
            {
                return Model.SpTonerSpecifyColorFrontPreIcon;
            }
            set
            {
                Model.SpTonerSpecifyColorFrontPreIcon = value;
            }
        }

        #endregion

        #region [0-0298] PMページ範囲の指定方法（表面）

        /// <summary>
        /// Model pass-through.
        /// </summary>
        public bool SpTonerPageRangeModeFrontPreIcon
        {
            get
            {
                return Model.SpTonerPageRangeModeFrontPreIcon;
            }
            set
            {
                Model.SpTonerPageRangeModeFrontPreIcon = value;
            }
        }

        #endregion

        #region PP5kでは功能廃止,界面保留 [0-0299] PMキャリブレーション（表面）

        /// <summary>
        /// Front-side PM calibration flag. Its setter also refreshes the matching command, using
        /// the same pattern as the photo and text flags.
        /// </summary>
        public bool SpTonerCalibrationTypeFrontPreIcon
        {
            get
            {
                return Model.SpTonerCalibrationTypeFrontPreIcon;
            }
            set
            {
                Model.SpTonerCalibrationTypeFrontPreIcon = value;
                // Called after the model write so that the command's availability is re-evaluated
                // against the new flag value.
                SpTonerCalibrationTypeFrontCommand.OnCanExecuteChanged();
            }

        }

        #endregion

        #region PP5kでは功能廃止,界面保留 [0-0300] PMマゼンタ→ピンク帯置き換え（表面）

        /// <summary>
        /// Forwards to Model with no command refresh.
        /// </summary>
        public bool SpTonerPinkForMagentaFrontPreIcon
        {
            get
            {
                return Model.SpTonerPinkForMagentaFrontPreIcon;
            }
            set
            {
                Model.SpTonerPinkForMagentaFrontPreIcon = value;
            }
        }

        #endregion

        #region [0-0301] PM密度レベル（表面）

        /// <summary>
        /// Model pass-through.
        /// </summary>
        public bool SpTonerDensityLevelFrontPreIcon
        {
            get
            {
                return Model.SpTonerDensityLevelFrontPreIcon;
            }
            set
            {
                Model.SpTonerDensityLevelFrontPreIcon = value;
            }
        }

        #endregion

        #region [0-0302] PM反転（表面）

        /// <summary>
        /// Forwards to Model.
        /// </summary>
        public bool SpTonerInvertDensityFrontPreIcon
        {
            get
            {
                return Model.SpTonerInvertDensityFrontPreIcon;
            }
            set
            {
                Model.SpTonerInvertDensityFrontPreIcon = value;
            }
        }

        #endregion

        #region [0-0303] PMCMYK重刷モード（表面）

        /// <summary>
        /// Model pass-through.
        /// </summary>
        public bool SpTonerCmykOverlapModeFrontPreIcon
        {
            get
            {
                return Model.SpTonerCmykOverlapModeFrontPreIcon;
            }
            set
            {
                Model.SpTonerCmykOverlapModeFrontPreIcon = value;
            }
        }

        #endregion

        #region [0-0304] オーバーレイ（裏面）

        /// <summary>
        /// Back-side overlay flag, set independently of SpTonerOverlayFrontPreIcon.
        /// </summary>
        public bool SpTonerOverlayBackPreIcon
        {
            get
            {
                return Model.SpTonerOverlayBackPreIcon;
            }
            set
            {
                Model.SpTonerOverlayBackPreIcon = value;
            }
        }

        #endregion

        #region [0-0305] パターン合成（裏面）

        /// <summary>
        /// Forwards to Model. It has no front-side counterpart in this file.
        /// </summary>
        public bool SpTonerPatternCompositeBackPreIcon
        {
            get
            {
                return Model.SpTonerPatternCompositeBackPreIcon;
            }
            set
            {
                Model.SpTonerPatternCompositeBackPreIcon = value;
            }
        }

        #endregion

        #region [0-0307] パターンオーバーレイ（裏面）

        /// <summary>
        /// Model pass-through, independent of SpTonerPatternFrontPreIcon.
        /// </summary>
        public bool SpTonerPatternBackPreIcon
        {
            get
            {
                return Model.SpTonerPatternBackPreIcon;
            }
            set
            {
                Model.SpTonerPatternBackPreIcon = value;
            }
        }

        #endregion

        #region [0-0309] パターンオーバーレイ色替え（裏面）

        /// <summary>
        /// Forwards to Model. It pairs by name with ImpositionSpTonerPatternFrontPreIcon, but the
        /// two are not linked in code.
        /// </summary>
        public bool ImpositionSpTonerPatternBackPreIcon
        {
            get
            {
                return Model.ImpositionSpTonerPatternBackPreIcon;
            }
            set
            {
                Model.ImpositionSpTonerPatternBackPreIcon = value;
            }
        }

        #endregion


        #endregion
    }
}
