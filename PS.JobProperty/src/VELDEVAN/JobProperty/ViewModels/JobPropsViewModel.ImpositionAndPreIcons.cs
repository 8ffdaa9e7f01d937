/*
 * Exposes job-property dialog settings for imposition, margins, fascicles, trays and the many
 * "pre-icon" flags as view-model properties over `Model`. Most properties pass straight through to
 * the model. Length values are converted between the model's stored form and the UI text by
 * `InternationalPreference.Current`. Enable flags are derived by combining a unit-enabled property
 * with model values. Grouped "Preset" flags read as the AND of several model flags and write one
 * value to all of them. The name tooltips are built lazily once, then reused, and show their text
 * through a one-way binding.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.Views;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Binding = System.Windows.Data.Binding;

namespace VELDEVAN.JobProperty.ViewModels
{
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        #region PropertySheet
        /// <summary>
        /// Enabled only when both checks pass: the booklet subset unit must be enabled and the
        /// fascicle mode must not be SHEETS. For example, an enabled unit with mode SHEETS gives
        /// false, and a disabled unit gives false whatever the mode. The attributes name the two
        /// inputs this getter reads.
        /// </summary>
        [DependentProperty(nameof(FascicleMode))]
        [DependentProperty(nameof(IsBookletSubsetUnitEnabled))]
        public bool IsFascicleOffsetEnabled
        {
            get
            {
                if (this.IsBookletSubsetUnitEnabled == false)
                {
                    return false;
                }

                if (this.Model.FascicleMode == CommonInfoEnum.COMM_FASICLE_MODE.SHEETS)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Plain pass-through to the model; no range check is made here, so the value is stored as
        /// given.
        /// </summary>
        public int NumberOfFascicle
        {
            get { return this.Model.NumberOfFascicle; }
            set { this.Model.NumberOfFascicle = value; }
        }

        public bool FascicleOffset
        {
            get { return this.Model.FascicleOffset; }
            set { this.Model.FascicleOffset = value; }
        }

        /// <summary>
        /// Reads true only when both the copies and collated flags are set in the model, so a state
        /// where just one is set shows as false. Setting writes the same value to both. Writing
        /// true then reading gives true, and writing false clears both.
        /// </summary>
        [DependentProperty(nameof(CopiesPreIcon))]
        [DependentProperty(nameof(CollatedPreIcon))]
        public bool PresetCopiesPreIcon
        {
            // A logical AND keeps the combined box unchecked until every member flag is on.
            get { return this.Model.CopiesPreIcon && this.Model.CollatedPreIcon; }
            set
            {
                this.Model.CopiesPreIcon = value;
                this.Model.CollatedPreIcon = value;
            }
        }

        /// <summary>
        /// The model keeps the margin in its own stored form. The getter converts it to UI text
        /// with the `2u` argument, and the setter converts typed text back before storing, so
        /// display and storage stay in their separate forms.
        /// </summary>
        public string MarginUI
        {
            get { return InternationalPreference.Current.ConvertCepToUi(this.Model.MarginUI, 2u); }
            set { this.Model.MarginUI = InternationalPreference.Current.ConvertUiToCep(value); }
        }

        /// <summary>
        /// Converted the same way as `MarginUI`, so the bounds shown are in the same units as the
        /// margin value itself.
        /// </summary>
        public string MarginUIMaxRange
        {
            get { return InternationalPreference.Current.ConvertCepToUi(this.Model.MARGINUI_SIZE_MAX, 2u); }
        }

        /// <summary>
        /// The lower bound goes through the same conversion and argument as the upper bound,
        /// keeping the range text consistent.
        /// </summary>
        public string MarginUIMinRange
        {
            get { return InternationalPreference.Current.ConvertCepToUi(this.Model.MARGINUI_SIZE_MIN, 2u); }
        }

        /// <summary>
        /// The caption embeds the current unit label through the resource format string, so it
        /// follows the unit setting rather than a fixed unit.
        /// </summary>
        public string MarginUITitle
        {
            get { return string.Format(VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.BindingMargin_Title, this.UnitLabelText); }
        }

        /// <summary>
        /// Built from the two range properties above, so any change to their conversion shows up
        /// here too. The format string receives the minimum first and the maximum second.
        /// </summary>
        public string MarginUIRange
        {
            get { return string.Format(VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.common_range_form, this.MarginUIMinRange, this.MarginUIMaxRange); }
        }

        /// <summary>
        /// Joins the binding and color-mode texts with an underscore, e.g. a binding text A and a
        /// color-mode text B give "A_B". The result is a composite key that changes whenever either
        /// input changes.
        /// </summary>
        [DependentProperty(nameof(BindingUI))]
        [DependentProperty(nameof(ColorMode))]
        public string BookletImageColor
        {
            // String interpolation uses the `ToString` form of each property, so the key depends
            // on how those values print.
            get { return $"{this.BindingUI}_{this.ColorMode}"; }
        }

        public bool ImpositionAutoDuplex
        {
            get { return this.Model.ImpositionAutoDuplex; }
            set { this.Model.ImpositionAutoDuplex = value; }
        }

        public bool ImpositionVariablePrintMode
        {
            get { return this.Model.ImpositionVariablePrintMode; }
            set { this.Model.ImpositionVariablePrintMode = value; }
        }

        /// <summary>
        /// Returns false when the layout form-print unit is disabled; otherwise it mirrors the
        /// model's variable-print-mode flag.
        /// </summary>
        [DependentProperty(nameof(IsLayoutFormPrintUnitEnabled))]
        [DependentProperty(nameof(ImpositionTypeUI))]
        [DependentProperty(nameof(ImpositionVariablePrintMode))]
        public bool IsImpositionVariablePrintModeEnable
        {
            get
            {
                if(IsLayoutFormPrintUnitEnabled == false)
                {
                    return false;
                }

                return this.Model.ImpositionVariablePrintMode;
            }
        }

        /// <summary>
        /// Three conditions must all hold: the unit is enabled, variable print mode is on, and the
        /// origin is not BOTTOM_AND_LEFT.
        /// </summary>
        [DependentProperty(nameof(IsLayoutFormPrintUnitEnabled))]
        [DependentProperty(nameof(ImpositionTypeUI))]
        [DependentProperty(nameof(ImpositionVariablePrintMode))]
        [DependentProperty(nameof(ImpositionFormOrigin))]
        public bool IsImpositionFormOriginEnable
        {
            get
            {
                if(IsLayoutFormPrintUnitEnabled == false)
                {
                    return false;
                }

                if(this.Model.ImpositionVariablePrintMode == false)
                {
                    return false;
                }

                // The origin is stored as a string, so the enum's integer is turned into its
                // decimal text for the comparison. If that integer is N, an origin of "N" disables
                // the control, and any other text, including empty, enables it.
                return this.Model.ImpositionFormOrigin != ((int)CommonInfoEnum.COMM_FORM_ORIGIN.BOTTOM_AND_LEFT).ToString();
            }
        }

        public bool ImpositionEraseWhiteBackground
        {
            get { return this.Model.ImpositionEraseWhiteBackground; }
            set { this.Model.ImpositionEraseWhiteBackground = value; }
        }

        public string ImpositionFormNameUI
        {
            get { return this.Model.ImpositionFormNameUI; }
            set { this.Model.ImpositionFormNameUI = value; }
        }

        /// <summary>
        /// Created on the first read and cached in the field, so every later read returns the same
        /// ToolTip instance.
        /// </summary>
        public ToolTip ImpositionFormNameUIToolTip
        {
            get
            {
                if (this._impositionFormNameUIToolTip == null)
                {
                    this._impositionFormNameUIToolTip = new ToolTip();

                    // The binding names a property but sets no source, so it resolves against the
                    // tooltip's data context. OneWay means the tooltip only displays the name and
                    // never writes back.
                    Binding b = new Binding(nameof(this.ImpositionFormNameUI));
                    b.Mode = BindingMode.OneWay;
                    this._impositionFormNameUIToolTip.SetBinding(ContentControl.ContentProperty, b);
                }

                return this._impositionFormNameUIToolTip;
            }
        }

        public string ImpositionFormOrder
        {
            get { return this.Model.ImpositionFormOrder; }
            set { this.Model.ImpositionFormOrder = value; }
        }

        public string ImpositionFormAngle
        {
            get { return this.Model.ImpositionFormAngle; }
            set { this.Model.ImpositionFormAngle = value; }
        }

        public string ImpositionFormOrigin
        {
            get { return this.Model.ImpositionFormOrigin; }
            set { this.Model.ImpositionFormOrigin = value; }
        }

        /// <summary>
        /// Same conversion pair as `MarginUI`: the model's stored value is shown as UI text, and
        /// the typed text is converted back on set.
        /// </summary>
        public string ImpositionFormPositionWidth
        {
            get { return InternationalPreference.Current.ConvertCepToUi(this.Model.ImpositionFormPositionWidth, 2u); }
            set { this.Model.ImpositionFormPositionWidth = InternationalPreference.Current.ConvertUiToCep(value); }
        }

        /// <summary>
        /// Mirrors the width property exactly; the two must keep using the same conversion so
        /// paired values stay comparable.
        /// </summary>
        public string ImpositionFormPositionLength
        {
            get { return InternationalPreference.Current.ConvertCepToUi(this.Model.ImpositionFormPositionLength, 2u); }
            set { this.Model.ImpositionFormPositionLength = InternationalPreference.Current.ConvertUiToCep(value); }
        }

        /// <summary>
        /// Width and length captions both embed `UnitLabelText`, matching the converted values
        /// beside them.
        /// </summary>
        public string ImpositionFormPositionWidthTitle
        {
            get { return string.Format(VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.FormPositionWidth_Title, this.UnitLabelText); }
        }

        public string ImpositionFormPositionLengthTitle
        {
            get { return string.Format(VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.FormPositionLength_Title, this.UnitLabelText); }
        }

        public bool ImpositionFormFitting
        {
            get { return this.Model.ImpositionFormFitting; }
            set { this.Model.ImpositionFormFitting = value; }
        }

        public string ImpositionFormJobMapping
        {
            get { return this.Model.ImpositionFormJobMapping; }
            set { this.Model.ImpositionFormJobMapping = value; }
        }

        /// <summary>
        /// Held as a string in the model; `IsImpositionPaginationEnabled` parses it as an integer.
        /// </summary>
        public string ImpositionPaginationMode
        {
            get { return this.Model.ImpositionPaginationMode; }
            set { this.Model.ImpositionPaginationMode = value; }
        }

        /// <summary>
        /// Starts Visible, and either switch can collapse it. The first switch collapses it for
        /// saved press settings, resource-set or RIP option kinds, and the second for
        /// saved-press-settings or resource-set favorites. Neither switch ever sets it back to
        /// Visible, so a match in either one is enough. For example, option kind RIP with any other
        /// favorite type gives Collapsed.
        /// </summary>
        public Visibility ImpositionPaginationModeComboWithCustom
        {
            get
            {
                Visibility visibility = Visibility.Visible;

                switch (Model.OptionKind)
                {
                    case PrintOptionKind.SavedPressSettings:
                    case PrintOptionKind.FromResourceSet:
                    case PrintOptionKind.RIP:
                        visibility = Visibility.Collapsed;
                        break;

                    default:
                        break;
                }

                // Runs after the option-kind check and can only collapse further, never undo the
                // first switch's result.
                switch (this.Model.FavoriteType)
                {
                    case JobTemplateType.SAVED_PRESS_SETTINGS:
                    case JobTemplateType.RESOURCE_SET:
                        visibility = Visibility.Collapsed;
                        break;

                    default:
                        break;
                }

                return visibility;
            }
        }

        /// <summary>
        /// The mirror image of `ImpositionPaginationModeComboWithCustom`. Both check the same case
        /// sets, one starting Collapsed and the other Visible. So for any model state exactly one
        /// of the two combos is visible.
        /// </summary>
        public Visibility ImpositionPaginationModeCombo
        {
            get
            {
                Visibility visibility = Visibility.Collapsed;

                switch (Model.OptionKind)
                {
                    case PrintOptionKind.SavedPressSettings:
                    case PrintOptionKind.FromResourceSet:
                    case PrintOptionKind.RIP:
                        visibility = Visibility.Visible;
                        break;

                    default:
                        break;
                }

                // A favorite match makes this combo visible even when the option kind did not
                // match.
                switch (this.Model.FavoriteType)
                {
                    case JobTemplateType.SAVED_PRESS_SETTINGS:
                    case JobTemplateType.RESOURCE_SET:
                        visibility = Visibility.Visible;
                        break;

                    default:
                        break;
                }

                return visibility;
            }
        }

        public string ImpositionPaginationTemplate
        {
            get { return this.Model.ImpositionPaginationTemplate; }
            set { this.Model.ImpositionPaginationTemplate = value; }
        }

        /// <summary>
        /// Same lazy, cached, one-way tooltip pattern as the form name, here showing the pagination
        /// template text.
        /// </summary>
        public ToolTip ImpositionPaginationTemplateToolTip
        {
            get
            {
                if (this._impositionPaginationTemplateToolTip == null)
                {
                    this._impositionPaginationTemplateToolTip = new ToolTip();

                    Binding b = new Binding(nameof(this.ImpositionPaginationTemplate));
                    b.Mode = BindingMode.OneWay;
                    this._impositionPaginationTemplateToolTip.SetBinding(ContentControl.ContentProperty, b);
                }

                return this._impositionPaginationTemplateToolTip;
            }
        }

        /// <summary>
        /// True only when the pagination unit is enabled and the parsed pagination mode equals
        /// CUSTOM. Every other mode value gives false.
        /// </summary>
        [DependentProperty(nameof(IsLayoutPaginationUnitEnabled))]
        [DependentProperty(nameof(ImpositionTypeUI))]
        [DependentProperty(nameof(ImpositionPaginationMode))]
        public bool IsImpositionPaginationEnabled
        {
            get
            {
                if (IsLayoutPaginationUnitEnabled == false)
                {
                    return false;
                }

                // `int.Parse` throws `FormatException` on non-numeric text,
                // `ArgumentNullException` on null and `OverflowException` when the value is out of
                // range. The stored mode therefore has to be integer text whenever this getter
                // runs with the unit enabled.
                if (int.Parse(this.ImpositionPaginationMode) == (int)CommonInfoEnum.COMM_PAGINATION_MODE.CUSTOM)
                {
                    return true;
                }

                return false;
            }
        }

        public bool ImpositionWaterMark
        {
            get { return this.Model.ImpositionWaterMark; }
            set { this.Model.ImpositionWaterMark = value; }
        }

        /// <summary>
        /// Returns false when the watermark unit is disabled; otherwise it mirrors the model's
        /// watermark flag.
        /// </summary>
        [DependentProperty(nameof(IsLayoutWartermarkUnitEnabled))]
        [DependentProperty(nameof(ImpositionTypeUI))]
        [DependentProperty(nameof(ImpositionWaterMark))]
        public bool IsImpositionWaterMarkEnable
        {
            get
            {
                if (IsLayoutWartermarkUnitEnabled == false)
                {
                    return false;
                }

                return this.Model.ImpositionWaterMark;
            }
        }

        /// <summary>
        /// `ImpositionFormTransparentMode` and `FormTransparentMode` map to two separate model
        /// fields; setting one does not change the other.
        /// </summary>
        public bool ImpositionFormTransparentMode
        {
            get { return this.Model.ImpositionFormTransparentMode; }
            set { this.Model.ImpositionFormTransparentMode = value; }
        }

        public bool FormTransparentMode
        {
            get { return this.Model.FormTransparentMode; }
            set { this.Model.FormTransparentMode = value; }
        }

        public string ImpositionWaterMarkName
        {
            get { return Model.ImpositionWaterMarkName; }
            set { Model.ImpositionWaterMarkName = value; }
        }

        /// <summary>
        /// Same lazy, cached, one-way tooltip pattern, bound to the watermark name.
        /// </summary>
        public ToolTip ImpositionWaterMarkNameToolTip
        {
            get
            {
                if (this._impositionWaterMarkNameToolTip == null)
                {
                    this._impositionWaterMarkNameToolTip = new ToolTip();

                    Binding b = new Binding(nameof(this.ImpositionWaterMarkName));
                    b.Mode = BindingMode.OneWay;
                    this._impositionWaterMarkNameToolTip.SetBinding(ContentControl.ContentProperty, b);
                }

                return this._impositionWaterMarkNameToolTip;
            }
        }

        public string ImpositionWaterMarkOrder
        {
            get { return Model.ImpositionWaterMarkOrder; }
            set { Model.ImpositionWaterMarkOrder = value; }
        }

        public string ImpositionWaterMarkPosition
        {
            get { return Model.ImpositionWaterMarkPosition; }
            set { Model.ImpositionWaterMarkPosition = value; }
        }

        /// <summary>
        /// The model stores the tray as an int, which is cast to and from the enum. C# casts do not
        /// check that a value is defined, so an int with no matching member still comes through
        /// unchanged.
        /// </summary>
        public CommonInfoEnum.COMM_TRAY Imposition1stTrayUI
        {
            get { return (CommonInfoEnum.COMM_TRAY)Model.Imposition1stTrayUI; }
            set { Model.Imposition1stTrayUI = (int)value; }
        }

        /// <summary>
        /// The attribute ties this string to the tray enum property; both are read and written
        /// through separate model fields.
        /// </summary>
        [DependentProperty(nameof(Imposition1stTrayUI))]
        public string Imposition1stTrayUIEx
        {
            get { return Model.Imposition1stTrayUIEx; }
            set { Model.Imposition1stTrayUIEx = value; }
        }

        /// <summary>
        /// True only when the covers tray unit is enabled and the extended tray text equals the
        /// decimal form of UNSPECIFIED's integer value.
        /// </summary>
        [DependentProperty(nameof(IsPaperTrayForCoversUnitEnabled))]
        [DependentProperty(nameof(Imposition1stTrayUI))]
        [DependentProperty(nameof(Imposition1stTrayUIEx))]
        public bool IsImposition1stTrayEnable
        {
            get
            {
                if (IsPaperTrayForCoversUnitEnabled == false)
                {
                    return false;
                }

                // The comparison is on strings, so text holding the same number with different
                // formatting (such as a leading zero) would not match.
                return Imposition1stTrayUIEx == ((int)CommonInfoEnum.COMM_TRAY.UNSPECIFIED).ToString();
            }
        }

        public string Imposition1stMediaName
        {
            get { return Model.Imposition1stMediaName; }
            set { Model.Imposition1stMediaName = value; }
        }

        /// <summary>
        /// Same lazy, cached, one-way tooltip pattern, bound to the first media name.
        /// </summary>
        public ToolTip Imposition1stMediaNameToolTip
        {
            get
            {
                if (this._imposition1stMediaNameToolTip == null)
                {
                    this._imposition1stMediaNameToolTip = new ToolTip();

                    Binding b = new Binding(nameof(this.Imposition1stMediaName));
                    b.Mode = BindingMode.OneWay;
                    this._imposition1stMediaNameToolTip.SetBinding(ContentControl.ContentProperty, b);
                }

                return this._imposition1stMediaNameToolTip;
            }
        }

        public bool CopyNumberMemo
        {
            get { return Model.CopyNumberMemo; }
            set { Model.CopyNumberMemo = value; }
        }

        /// <summary>
        /// The model keeps the position as a `uint`, and the UI sees its decimal text. For example,
        /// "3" stores 3u and reads back as "3".
        /// </summary>
        public string CopyNumberMemoPosition
        {
            get { return this.Model.CopyNumberMemoPosition.ToString(); }
            // `uint.Parse` throws on empty or non-numeric text, on a negative number and on values
            // above `uint.MaxValue`. The model is left unchanged in each of those cases.
            set { this.Model.CopyNumberMemoPosition = uint.Parse(value); }
        }
        #endregion

        #region [PreIcon] Properies
        /// <summary>
        /// Groups three output flags: reads true only when offset stacking, delivery and location
        /// are all set, and writing sets or clears all three together.
        /// </summary>
        [DependentProperty(nameof(OffsetStackingPreIcon))]
        [DependentProperty(nameof(OutputDeliveryPreIcon))]
        [DependentProperty(nameof(OutputLocationPreIcon))]
        public bool PresetOutputPreIcon
        {
            get { return this.Model.OffsetStackingPreIcon && this.Model.OutputDeliveryPreIcon && this.Model.OutputLocationPreIcon; }
            set
            {
                this.Model.OffsetStackingPreIcon = value;
                this.Model.OutputDeliveryPreIcon = value;
                this.Model.OutputLocationPreIcon = value;
            }
        }

        /// <summary>
        /// Groups staple, punch and fold the same way: AND on read and broadcast on write, so a
        /// partial state shows as unchecked.
        /// </summary>
        [DependentProperty(nameof(StaplePreIcon))]
        [DependentProperty(nameof(PunchPreIcon))]
        [DependentProperty(nameof(FoldPreIcon))]
        public bool PresetFinishingPreIcon
        {
            get { return this.Model.StaplePreIcon && this.Model.PunchPreIcon && this.Model.FoldPreIcon; }
            set
            {
                this.Model.StaplePreIcon = value;
                this.Model.PunchPreIcon = value;
                this.Model.FoldPreIcon = value;
            }
        }

        /// <summary>
        /// From here each pre-icon property reads and writes a single model flag with no extra
        /// logic; `ChangePaperSizePreIcon` below is the one that adds a rule.
        /// </summary>
        public bool RIPTypePreIcon
        {
            get { return Model.RIPTypePreIcon; }
            set { Model.RIPTypePreIcon = value; }
        }

        public bool DestinationTypePreIcon
        {
            get { return Model.DestinationTypePreIcon; }
            set { Model.DestinationTypePreIcon = value; }
        }

        public bool RIPAfterReceivingPreIcon
        {
            get { return Model.RIPAfterReceivingPreIcon; }
            set { Model.RIPAfterReceivingPreIcon = value; }
        }

        public bool RasterTypePreIcon
        {
            get { return Model.RasterTypePreIcon; }
            set { Model.RasterTypePreIcon = value; }
        }

        public bool PrintAfterRipPreIcon
        {
            get { return Model.PrintAfterRipPreIcon; }
            set { Model.PrintAfterRipPreIcon = value; }
        }

        public bool SaveRipDataPreIcon
        {
            get { return Model.SaveRipDataPreIcon; }
            set { Model.SaveRipDataPreIcon = value; }
        }

        public bool AllowJobToBeDeletedPreIcon
        {
            get { return Model.AllowJobToBeDeletedPreIcon; }
            set { Model.AllowJobToBeDeletedPreIcon = value; }
        }

        public bool XObjectCacheModePreIcon
        {
            get { return Model.XObjectCacheModePreIcon; }
            set { Model.XObjectCacheModePreIcon = value; }
        }

        public bool PrintEmailHeaderPreIcon
        {
            get { return Model.PrintEmailHeaderPreIcon; }
            set { Model.PrintEmailHeaderPreIcon = value; }
        }

        public bool UseFilePropertyPreIcon
        {
            get { return Model.UseFilePropertyPreIcon; }
            set { Model.UseFilePropertyPreIcon = value; }
        }

        public bool AutoJobStartPreIcon
        {
            get { return Model.AutoJobStartPreIcon; }
            set { Model.AutoJobStartPreIcon = value; }
        }

        public bool SecurePrintPreIcon
        {
            get { return Model.SecurePrintPreIcon; }
            set { Model.SecurePrintPreIcon = value; }
        }

        public bool ResourcePasswordPreIcon
        {
            get { return Model.ResourcePasswordPreIcon; }
            set { Model.ResourcePasswordPreIcon = value; }
        }

        public bool NotifyJobCompletionByEmailPreIcon
        {
            get { return Model.NotifyJobCompletionByEmailPreIcon; }
            set { Model.NotifyJobCompletionByEmailPreIcon = value; }
        }

        public bool RequireAuthenticationPreIcon
        {
            get { return Model.RequireAuthenticationPreIcon; }
            set { Model.RequireAuthenticationPreIcon = value; }
        }

        public bool RGBWarningPreIcon
        {
            get { return Model.RGBWarningPreIcon; }
            set { Model.RGBWarningPreIcon = value; }
        }

        public bool SpotColorWarningPreIcon
        {
            get { return Model.SpotColorWarningPreIcon; }
            set { Model.SpotColorWarningPreIcon = value; }
        }

        public bool InkQuantityWarningPreIcon
        {
            get { return Model.InkQuantityWarningPreIcon; }
            set { Model.InkQuantityWarningPreIcon = value; }
        }

        public bool HairlineWarningPreIcon
        {
            get { return Model.HairlineWarningPreIcon; }
            set { Model.HairlineWarningPreIcon = value; }
        }

        public bool OverprintWarningPreIcon
        {
            get { return Model.OverprintWarningPreIcon; }
            set { Model.OverprintWarningPreIcon = value; }
        }

        public bool DetectQRCodePreIcon
        {
            get { return Model.DetectQRCodePreIcon; }
            set { Model.DetectQRCodePreIcon = value; }
        }

        /// <summary>
        /// Same single-flag pass-through as its neighbours, written with an explicit `this.`
        /// prefix.
        /// </summary>
        public bool FolderPreIcon
        {
            get { return this.Model.FolderPreIcon; }
            set { this.Model.FolderPreIcon = value; }
        }

        public bool TagsPreIcon
        {
            get { return Model.TagsPreIcon; }
            set { Model.TagsPreIcon = value; }
        }

        public bool PrintCoverPagePreIcon
        {
            get { return Model.PrintCoverPagePreIcon; }
            set { Model.PrintCoverPagePreIcon = value; }
        }

        public bool JobPropSheetPrintPreIcon
        {
            get { return Model.JobPropSheetPrintPreIcon; }
            set { Model.JobPropSheetPrintPreIcon = value; }
        }

        public bool CoverPageTrayPreIcon
        {
            get { return Model.CoverPageTrayPreIcon; }
            set { Model.CoverPageTrayPreIcon = value; }
        }

        public bool JobCommentPreIcon
        {
            get { return Model.JobCommentPreIcon; }
            set { Model.JobCommentPreIcon = value; }
        }

        public bool AfpdsAttachmentNamePreIcon
        {
            get { return Model.AfpdsAttachmentNamePreIcon; }
            set { Model.AfpdsAttachmentNamePreIcon = value; }
        }

        public bool AfpAbortMaskPreIcon
        {
            get { return Model.AfpAbortMaskPreIcon; }
            set { Model.AfpAbortMaskPreIcon = value; }
        }

        public bool HighLightMarkPreIcon
        {
            get { return Model.HighLightMarkPreIcon; }
            set { Model.HighLightMarkPreIcon = value; }
        }

        public bool IpdsAttachmentNamePreIcon
        {
            get { return Model.IpdsAttachmentNamePreIcon; }
            set { Model.IpdsAttachmentNamePreIcon = value; }
        }

        public bool IpdsMakeExceptionInfoPreIcon
        {
            get { return Model.IpdsMakeExceptionInfoPreIcon; }
            set { Model.IpdsMakeExceptionInfoPreIcon = value; }
        }

        public bool IpdsNotifyPositionCheckErrorPreIcon
        {
            get { return Model.IpdsNotifyPositionCheckErrorPreIcon; }
            set { Model.IpdsNotifyPositionCheckErrorPreIcon = value; }
        }

        public bool IpdsNotifyUndefCharErrorPreIcon
        {
            get { return Model.IpdsNotifyUndefCharErrorPreIcon; }
            set { Model.IpdsNotifyUndefCharErrorPreIcon = value; }
        }

        public bool LcdsRscSetNamePreIcon
        {
            get { return Model.LcdsRscSetNamePreIcon; }
            set { Model.LcdsRscSetNamePreIcon = value; }
        }

        public bool LcdsJdlNamePreIcon
        {
            get { return Model.LcdsJdlNamePreIcon; }
            set { Model.LcdsJdlNamePreIcon = value; }
        }

        public bool LcdsJdeNamePreIcon
        {
            get { return Model.LcdsJdeNamePreIcon; }
            set { Model.LcdsJdeNamePreIcon = value; }
        }

        public bool LcdsSpecifyAs400PreIcon
        {
            get { return Model.LcdsSpecifyAs400PreIcon; }
            set { Model.LcdsSpecifyAs400PreIcon = value; }
        }

        public bool OverwritePdlFeederClusterPreIcon
        {
            get { return Model.OverwritePdlFeederClusterPreIcon; }
            set { Model.OverwritePdlFeederClusterPreIcon = value; }
        }

        public bool FeederClusterPreIcon
        {
            get { return Model.FeederClusterPreIcon; }
            set { Model.FeederClusterPreIcon = value; }
        }

        public bool OverwritePdlNumOfCopiesPreIcon
        {
            get { return Model.OverwritePdlNumOfCopiesPreIcon; }
            set { Model.OverwritePdlNumOfCopiesPreIcon = value; }
        }

        public bool PauseByOTextPreIcon
        {
            get { return Model.PauseByOTextPreIcon; }
            set { Model.PauseByOTextPreIcon = value; }
        }

        public bool DisplayITextPreIcon
        {
            get { return Model.DisplayITextPreIcon; }
            set { Model.DisplayITextPreIcon = value; }
        }

        public bool LcdsOpeInfoPageBehaviorPreIcon
        {
            get { return Model.LcdsOpeInfoPageBehaviorPreIcon; }
            set { Model.LcdsOpeInfoPageBehaviorPreIcon = value; }
        }

        public bool LcdsAccSumPageBehaviorPreIcon
        {
            get { return Model.LcdsAccSumPageBehaviorPreIcon; }
            set { Model.LcdsAccSumPageBehaviorPreIcon = value; }
        }

        public bool LcdsExceptionPageBehaviorPreIcon
        {
            get { return Model.LcdsExceptionPageBehaviorPreIcon; }
            set { Model.LcdsExceptionPageBehaviorPreIcon = value; }
        }

        public bool LcdsDefaultA4PreIcon
        {
            get { return Model.LcdsDefaultA4PreIcon; }
            set { Model.LcdsDefaultA4PreIcon = value; }
        }

        public bool PclSyteRoPreIcon
        {
            get { return Model.PclSyteRoPreIcon; }
            set { Model.PclSyteRoPreIcon = value; }
        }

        public bool PclCustomPaperSizePreIcon
        {
            get { return Model.PclCustomPaperSizePreIcon; }
            set { Model.PclCustomPaperSizePreIcon = value; }
        }

        public bool AutoJobExportPreIcon
        {
            get { return Model.AutoJobExportPreIcon; }
            set { Model.AutoJobExportPreIcon = value; }
        }

        /// <summary>
        /// The tray, auto-select and page-size flags are independent here; changing one does not
        /// touch the others.
        /// </summary>
        public bool PaperTrayPreIcon
        {
            get { return Model.PaperTrayPreIcon; }
            set { Model.PaperTrayPreIcon = value; }
        }

        public bool AutoSelectTrayPreIcon
        {
            get { return Model.AutoSelectTrayPreIcon; }
            set { Model.AutoSelectTrayPreIcon = value; }
        }

        public bool PageSizeControlPreIcon
        {
            get { return Model.PageSizeControlPreIcon; }
            set { Model.PageSizeControlPreIcon = value; }
        }

        public bool LogicalPrintPageRangePreIcon
        {
            get { return Model.LogicalPrintPageRangePreIcon; }
            set { Model.LogicalPrintPageRangePreIcon = value; }
        }

        public bool DivideByRecordsPreIcon
        {
            get { return Model.DivideByRecordsPreIcon; }
            set { Model.DivideByRecordsPreIcon = value; }
        }

        /// <summary>
        /// For a joint job that has crease or top-and-tail trim set, clearing this flag is refused:
        /// a warning is shown and the model keeps its current value. Setting it to true always goes
        /// through. For example, a JointJob with `Crease` true and value false gives a warning and
        /// no change, while the same job with value true stores true.
        /// </summary>
        public bool ChangePaperSizePreIcon
        {
            get { return Model.ChangePaperSizePreIcon; }
            set
            {
                if (this.Model.OptionKind == PrintOptionKind.JointJob)
                {
                    if (Crease || TopAndTailTrim)
                    {
                        if (!value)
                        {
                            // The warning text is looked up by the given key.
                            AsyncMessage.ShowWarningMessage(null, 1, "JointJobTcbm_check_msg");

                            // Returning before the assignment is what keeps the flag from being
                            // cleared; without this return the warning would show but the change
                            // would still happen.
                            return;
                        }
                    }
                }

                // Reached for every other option kind, for joint jobs without crease or trim, and
                // for any true value.
                this.Model.ChangePaperSizePreIcon = value;
            }
        }

        public bool FittenToPaperPreIcon
        {
            get { return Model.FittenToPaperPreIcon; }
            set { Model.FittenToPaperPreIcon = value; }
        }

        public bool PagePrintOnCenterPreIcon
        {
            get { return Model.PagePrintOnCenterPreIcon; }
            set { Model.PagePrintOnCenterPreIcon = value; }
        }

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
        /// The imposition settings-file and auto-duplex pre-icons are separate from
        /// `ImpositionAutoDuplex` above; each maps to its own model field.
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

        public bool OutputSheetRangePreIcon
        {
            get { return Model.OutputSheetRangePreIcon; }
            set { Model.OutputSheetRangePreIcon = value; }
        }

        /// <summary>
        /// The layout form-print, pagination and watermark pre-icons follow the same single-flag
        /// pattern as the rest of this region.
        /// </summary>
        public bool LayoutFormPrintPreIcon
        {
            get { return Model.LayoutFormPrintPreIcon; }
            set { Model.LayoutFormPrintPreIcon = value; }
        }

        public bool LayoutPaginationPreIcon
        {
            get { return Model.LayoutPaginationPreIcon; }
            set { Model.LayoutPaginationPreIcon = value; }
        }

        public bool LayoutWartermarkPreIcon
        {
            get { return Model.LayoutWartermarkPreIcon; }
            set { Model.LayoutWartermarkPreIcon = value; }
        }
        #endregion
    }
}
