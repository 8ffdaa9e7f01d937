/*
 * Adapts a JobPropsBaseModel to WPF bindings for the job-property dialog. Most properties read and
 * write the same-named Model member unchanged; the rest derive visibility, enablement, image keys,
 * unit-converted text and localized titles from Model state. The imposition panels hinge on the
 * ImpositionTypeUI code, which picks the visible sub-panel. Every imposition enable check first
 * tests its per-unit Is...UnitEnabled flag before it reads any setting. Four Visibility properties
 * switch between two combo box variants by Model.OptionKind. Five tooltips are built on first read
 * and cached, and the Preset properties fold groups of PreIcon flags into one value by AND on read
 * and by broadcast on write.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows;

using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.Views;
using TalviTec.PPSP.Framework.Views;

using Common = TalviTec.PPSP.Foundation.Resources;
using SystemState = TalviTec.PPSP.Foundation.SystemState;
using Services = TalviTec.PPSP.Services;
using Appl = TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.JobProperty.Fcis;
using System.Windows.Media;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.JobProperty.Impl;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    /// <summary>
    /// JobProperty ViewModel
    /// </summary>
    public class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        #region Private Variable
        /// <summary>
        /// Cached tooltip instances, one per tooltip property below. Each stays null until its
        /// property getter first runs, and is then returned unchanged on every later read for the
        /// life of this view model.
        /// </summary>
        private System.Windows.Controls.ToolTip _impositionTemplateToolTip;
        private System.Windows.Controls.ToolTip _impositionFormNameUIToolTip;
        private System.Windows.Controls.ToolTip _impositionPaginationTemplateToolTip;
        private System.Windows.Controls.ToolTip _impositionWaterMarkNameToolTip;
        private System.Windows.Controls.ToolTip _imposition1stStockNameToolTip;
        #endregion

        #region Properties

        #region Common Properties

        /// <summary>
        /// Get unit label text.
        /// </summary>
        public string UnitLabelText
        {
             get
            {
                // Read from InternationalPreference.Current on every access rather than cached.
                // MarginUITitle and the two form position titles insert this label into their
                // formatted strings.
                return TalviTec.PPSP.Framework.InternationalPreference.Current.UnitLabel;
            }
        }
        #endregion

        #region Job Layout Tab

        /// <summary>
        /// Separate by document orientation
        /// </summary>
        public string DocumentOrientation
        {
            // Like the other Job Layout properties below, the getter and setter forward to the
            // same-named Model member with no conversion or validation.
            get { return Model.DocumentOrientation; }
            set { Model.DocumentOrientation = value; }
        }

        /// <summary>
        /// Staple mode
        /// </summary>
        public string StapleMode
        {
            // StapleMode is also joined with BindingUI to form the BookletImageStaple key.
            get { return Model.StapleMode; }

            set { Model.StapleMode = value; }
        }

        /// <summary>
        /// Crease
        /// </summary>
        public Boolean Crease
        {
            // Crease and TopAndTailTrim are read by the ChangePaperSizePreIcon setter. For
            // BuildJob options, either one being true blocks clearing that flag.
            get { return Model.Crease; }

            set { Model.Crease = value; }
        }

        /// <summary>
        /// TopAndTailTrim
        /// </summary>
        public Boolean TopAndTailTrim
        {
            get { return Model.TopAndTailTrim; }

            set { Model.TopAndTailTrim = value; }
        }

        /// <summary>
        /// Color mode
        /// </summary>
        public string ColorMode
        {
            // ColorMode is the last segment of both the NupImageColor and BookletImageColor keys.
            get { return Model.ColorMode; }

            set { Model.ColorMode = value; }
        }

        /// <summary>
        /// 印刷メモの文字フォント名
        /// </summary>
        public string MemoFontName
        {
            // Holds the raw model value, which may be the SYSTEM_DEFAULT marker. DisplayFontName
            // turns that marker into localized text for display, while this property keeps the
            // marker for storage.
            get { return Model.MemoFontName; }

            set { Model.MemoFontName = value; }
        }

        /// <summary>
        /// 印刷メモの文字サイズ（Pt)
        /// </summary>
        public int MemoFontSize
        {
            get { return Model.MemoFontSize; }

            set { Model.MemoFontSize = value; }
        }

        /// <summary>
        /// 印刷メモの印刷位置
        /// </summary>
        public string MemoPosition
        {
            get { return Model.MemoPosition; }

            set { Model.MemoPosition = value; }
        }

        /// <summary>
        /// 印刷メモの印刷するメモコメント内容
        /// </summary>
        public string MemoCommentContent
        {
            get { return Model.MemoCommentContent; }

            set { Model.MemoCommentContent = value; }
        }

        /// <summary>
        /// 印刷メモの文字色名
        /// </summary>
        public string MemoColor
        {
            get { return Model.MemoColor; }

            set { Model.MemoColor = value; }
        }

        #endregion     

        #region Layout Tab

        /// <summary>
        /// Besides these single-flag accessors, the Preset properties write these flags in groups:
        /// CopiesPreIcon with CollatedPreIcon, and the three output flags together.
        /// </summary>
        public Boolean CopiesPreIcon
        {
            get { return Model.CopiesPreIcon; }

            set { Model.CopiesPreIcon = value; }
        }

        public Boolean CollatedPreIcon
        {
            get { return Model.CollatedPreIcon; }

            set { Model.CollatedPreIcon = value; }
        }

        public Boolean OffsetStackingPreIcon
        {
            get { return Model.OffsetStackingPreIcon; }
            set { Model.OffsetStackingPreIcon = value; }
        }

        public Boolean OutputDeliveryPreIcon
        {
            get { return Model.OutputDeliveryPreIcon; }
            set { Model.OutputDeliveryPreIcon = value; }
        }

        public Boolean OutputLocationPreIcon
        {
            get { return Model.OutputLocationPreIcon; }
            set { Model.OutputLocationPreIcon = value; }
        }

        /// <summary>
        /// StaplePreIcon, PunchPreIcon and FoldPreIcon together form the group behind
        /// PresetFinishingPreIcon.
        /// </summary>
        public Boolean StaplePreIcon
        {
            get { return Model.StaplePreIcon; }
            set { Model.StaplePreIcon = value; }
        }
        public Boolean PunchPreIcon
        {
            get { return Model.PunchPreIcon; }
            set { Model.PunchPreIcon = value; }
        }
        public Boolean FoldPreIcon
        {
            get { return Model.FoldPreIcon; }
            set { Model.FoldPreIcon = value; }
        }

        #endregion    

        #region Imposition Tab

        /// <summary>
        /// Read-only unit flags taken from the model. Each imposition enable check below returns
        /// false as soon as its unit flag is false, before looking at any imposition setting.
        /// </summary>
        public Boolean IsImpositionSettingsFileUnitEnabled
        {
            get
            {
                return Model.IsImpositionSettingsFileUnitEnabled;
            }
        }
        /// <summary>
        /// Gate for IsNumberOfFascicleEnabled.
        /// </summary>
        public Boolean IsBookletSubsetUnitEnabled
        {
            get
            {
                return Model.IsBookletSubsetUnitEnabled;
            }
        }
        /// <summary>
        /// Gate for IsImpositionVariablePrintModeEnable.
        /// </summary>
        public Boolean IsLayoutFormPrintUnitEnabled
        {
            get
            {
                return Model.IsLayoutFormPrintUnitEnabled;
            }
        }
        /// <summary>
        /// Gate for IsImpositionPaginationEnabled. When this is false, that check returns before it
        /// parses ImpositionPaginationMode.
        /// </summary>
        public Boolean IsLayoutPaginationUnitEnabled
        {
            get
            {
                return Model.IsLayoutPaginationUnitEnabled;
            }
        }
        /// <summary>
        /// Gate for IsImpositionWaterMarkEnable.
        /// </summary>
        public Boolean IsLayoutWartermarkUnitEnabled
        {
            get
            {
                return Model.IsLayoutWartermarkUnitEnabled;
            }
        }
        /// <summary>
        /// Gate for IsImposition1stTrayEnable.
        /// </summary>
        public Boolean IsPaperTrayForCoversUnitEnabled
        {
            get
            {
                return Model.IsPaperTrayForCoversUnitEnabled;
            }
        }
        #endregion

        #region Printing Memo Tab

        public string DisplayFontName
        {
            get
            {
                // Exact, case-sensitive comparison. Only the SYSTEM_DEFAULT marker maps to the
                // localized default font name; any other value, including null, is returned as it
                // is.
                if (Model.MemoFontName == "SYSTEM_DEFAULT")
                    return Common.Messages.ComboStrings.FontName_Default;
                else
                    return Model.MemoFontName;
            }
        }
        #endregion
        #region Common Properties for imposition
        /// <summary>
        /// Imposition Type UI
        /// </summary>
        public string ImpositionTypeUI
        {
            get
            {
                return Model.ImpositionTypeUI;
            }
            // A null assignment is dropped, so the model keeps its previous type code and the four
            // panel visibilities keep showing the previous panel.
            set
            {
                if (value != null)
                {
                    Model.ImpositionTypeUI = value;
                }
            }

        }

        /// <summary>
        /// Imposition SettingsFile ComboWithCustom
        /// </summary>
        public Visibility ImpositionSettingsFileComboWithCustom
        {
            get
            {
                var ret = Visibility.Visible;

                // Only MultiSelection, Driver and DropUtility collapse the combo-with-custom;
                // every other option kind keeps the default Visible. ImpositionSettingsFileCombo
                // applies the opposite mapping, so for any OptionKind exactly one of the two is
                // visible.
                switch (Model.OptionKind)
                {
                    case PrintOptionKind.MultiSelection:
                    case PrintOptionKind.Driver:
                    case PrintOptionKind.DropUtility:
                        ret = Visibility.Collapsed;
                        break;
                }

                return ret;
            }
        }
        public Visibility ImpositionSettingsFileCombo
        {
            // Mirror of the property above: it starts Collapsed and turns Visible only for the
            // same three option kinds.
            get
            {
                var ret = Visibility.Collapsed;

                switch (Model.OptionKind)
                {
                    case PrintOptionKind.MultiSelection:
                    case PrintOptionKind.Driver:
                    case PrintOptionKind.DropUtility:
                        ret = Visibility.Visible;
                        break;
                }

                return ret;
            }

        }
        /// <summary>
        /// Each of the four panel visibilities compares ImpositionTypeUI to one of the codes 1
        /// through 4, so at most one panel is visible. A null or unlisted code collapses all four.
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public Visibility IsImpositionTemplateVisible
        {
            get
            {
                //ImpositionTemplate
                if ((this.ImpositionTypeUI == "1"))
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }
        [DependentProperty("ImpositionTypeUI")]
        public Visibility IsImpositionNupVisible
        {
            // Ordinal string equality, so a code with surrounding spaces or leading zeros does not
            // match and the N-up panel stays collapsed.
            get
            {
                //If imposition type is N-up, display imposition n-up configure screen.
                if ((this.ImpositionTypeUI == "3"))
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }
        [DependentProperty("ImpositionTypeUI")]
        public Visibility IsImpositionBookletVisible
        {
            get
            {
                //If imposition type is booklet, display imposition booklet configure screen.
                if ((this.ImpositionTypeUI == "4"))
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }
        [DependentProperty("ImpositionTypeUI")]
        public Visibility IsImpositionCustomVisible
        {
            // Custom uses code 2; template, N-up and booklet use 1, 3 and 4 in the properties
            // above.
            get
            {
                //If imposition type is custom, display imposition cutom configure screen.
                if ((this.ImpositionTypeUI == "2"))
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        #endregion

        #region Imposition-Template Properties
        /// <summary>
        /// Imposition Template
        /// </summary>
        public string ImpositionTemplate
        {
            // ImpositionTemplateToolTip binds to this property by name, so renaming it would leave
            // the tooltip binding without a source path. WPF reports that only in its binding
            // trace output, not as an exception.
            get
            {
                return Model.ImpositionTemplate;
            }
            set
            {
                Model.ImpositionTemplate = value;
            }
        }
        /// <summary>
        /// Imposition Template Tool Tip
        /// </summary>
        public ToolTip ImpositionTemplateToolTip
        {
            get
            {
                // Built once on first read: a new ToolTip whose Content is bound by path to
                // ImpositionTemplate. The binding sets no Source, so the path resolves against
                // whatever DataContext the tooltip gets, and later reads return the same cached
                // instance.
                if (_impositionTemplateToolTip == null)
                {
                    _impositionTemplateToolTip = new System.Windows.Controls.ToolTip();
                    var binding = new Binding( "ImpositionTemplate" );
                    // OneWay: the tooltip only displays the template name and never writes back to
                    // the property.
                    binding.Mode = BindingMode.OneWay;
                    _impositionTemplateToolTip.SetBinding( System.Windows.Controls.ContentControl.ContentProperty, binding );
                }
                return _impositionTemplateToolTip;
            }
        }

        public string ImpositionSettingsFileCutToolTip
        {
            get {
                // Chooses the button tooltip from the logged-on user's added authorities: an entry
                // matching "ResourceOpe" yields the edit caption, otherwise the refer caption. It
                // is evaluated on each read, so it reflects the logon state at the moment a
                // binding reads it.
                if (SystemState.LogonState.AddAuthorities.Contains( "ResourceOpe" ) )
                    return Common.Messages.ApplicationStrings.common_edit_btn;
                else
                    return Common.Messages.ApplicationStrings.common_refer_btn;
            }
        }



        [DependentProperty("IsImpositionSettingsFileUnitEnabled")]
        [DependentProperty("ImpositionTypeUI")]
        public Boolean IsImpositionTemplateEnabled
        {
            get
            {
                // Two gates in order: the settings-file unit must be enabled, then the type must
                // be the template code 1. For example, unit enabled with type 3 gives false, and
                // unit disabled gives false whatever the type.
                if (!this.IsImpositionSettingsFileUnitEnabled)
                {
                    return false;
                }
                if (this.ImpositionTypeUI == "1")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        #endregion

        #region Imposition-N-UP Properties
        /// <summary>
        /// Type
        /// </summary>
        public string NupTypeUI
        {
            get
            {
                // First segment of all three N-up image keys below.
                return Model.NupTypeUI;
            }
            set
            {
                Model.NupTypeUI = value;
            }
        }

        /// <summary>
        /// Layout
        /// </summary>
        public string NupLayout
        {
            get
            {
                // Exposes the enum as its numeric text so a string-valued selector can bind to it:
                // the getter casts to int and formats it, and the setter parses it back. For
                // example, a layout with underlying value 2 reads as "2", and writing "2" stores
                // (COMM_N_UP_LAYOUT)2.
                return ((int)Model.NupLayout).ToString();
            }

            set
            {
                // int.Parse throws on null or non-numeric text, so only integer strings may be
                // written. The enum cast does not check that the number names a defined member.
                Model.NupLayout = (Services.CommonInfoEnum.COMM_N_UP_LAYOUT)(int.Parse(value));
            }
        }

        /// <summary>
        /// Finish sheet direction
        /// </summary>
        public string FinishSheetDirectionUI
        {
            get
            {
                // Read-only and taken from the model; it forms the middle segment of every N-up
                // image key.
                return Model.FinishSheetDirectionUI;
            }
        }

        /// <summary>
        /// N-UP image (base)
        /// </summary>
        [DependentProperty("NupTypeUI")]
        [DependentProperty("DocumentOrientation")]
        public string NupImageBase
        {
            get
            {
                // Builds a key of the form type_direction. String concatenation treats a null part
                // as empty, so a null NupTypeUI gives a key that starts with the underscore.
                return NupTypeUI + "_" + FinishSheetDirectionUI;
            }
        }
        /// <summary>
        /// N-UP image
        /// </summary>
        [DependentProperty("NupTypeUI")]
        [DependentProperty("DocumentOrientation")]
        [DependentProperty("NupLayout")]
        public string NupImage
        {
            get
            {
                // Extends the base key with the numeric layout text. For example, type T,
                // direction D and layout 2 give "T_D_2".
                return NupTypeUI + "_" + FinishSheetDirectionUI + "_" + NupLayout;
            }
        }

        /// <summary>
        /// N-UP image for monochrome or color
        /// </summary>
        [DependentProperty("NupTypeUI")]
        [DependentProperty("DocumentOrientation")]
        [DependentProperty("ColorMode")]
        public string NupImageColor
        {
            get
            {
                // Same type_direction prefix as NupImageBase, followed by ColorMode instead of the
                // layout number.
                return NupTypeUI + "_" + FinishSheetDirectionUI + "_" + ColorMode;
            }
        }

        /// <summary>
        /// 袋フチなし
        /// </summary>
        public Boolean FittingUI
        {
            get { return Model.FittingUI; }

            set { Model.FittingUI = value; }

        }
        #endregion

        #region Imposition-Booklet Properties
        /// <summary>
        /// Binding
        /// </summary>
        public string BindingUI
        {
            get
            {
                return Model.BindingUI;
            }
            set
            {
                // Writes reach the model only when the new value is non-null and differs from the
                // current one. Clearing the selection or choosing the same binding again leaves
                // the model untouched.
                if (value != null && value!=this.BindingUI)
                {
                    Model.BindingUI = value;
                }
            }
        }

        /// <summary>
        /// Fascicle Mode
        /// </summary>
        public string FascicleMode
        {
            get
            {
                // Uses the same enum-as-text scheme as NupLayout: reads return the numeric value's
                // text, and writes go back through int.Parse, which throws on text that is not an
                // integer.
                return ((int)Model.FascicleMode).ToString();
            }

            set
            {
                Model.FascicleMode = (Services.CommonInfoEnum.COMM_FASICLE_MODE)(int.Parse(value));
            }

        }

        [DependentProperty("FascicleMode")]
        [DependentProperty("IsBookletSubsetUnitEnabled")]
        public Boolean IsNumberOfFascicleEnabled
        {
            get
            {
                // The fascicle count is editable only when the booklet subset unit is enabled and
                // the model's mode is STITCH. The check compares the enum directly, not the text
                // that FascicleMode returns.
                if (!IsBookletSubsetUnitEnabled) { return false; }
                return (Model.FascicleMode == Services.CommonInfoEnum.COMM_FASICLE_MODE.STITCH);
            }
        }
        /// <summary>
        /// Number of Fascicle
        /// </summary>
        public int NumberOfFascicle
        {
            get { return Model.NumberOfFascicle; }

            // Pass-through with no range check in this view model; whether the value can be edited
            // comes from IsNumberOfFascicleEnabled.
            set { Model.NumberOfFascicle = value; }
        }

        /// <summary>
        /// Margin
        /// </summary>
        public string MarginUI
        {
            // The getter converts the stored margin to display text with ConvertCepToUi, and the
            // setter converts typed text back with ConvertUiToCep. Bindings therefore only ever
            // see strings in the current preference's unit.
            get { return InternationalPreference.Current.ConvertCepToUi(Model.MarginUI, 2); }

            set { Model.MarginUI = InternationalPreference.Current.ConvertUiToCep(value); }
        }

        /// <summary>
        /// Margin UI Max Range
        /// </summary>
        public string MarginUIMaxRange
        {
            get
            {
                // Both bounds come from the model's MARGINUI_SIZE_MAX and MARGINUI_SIZE_MIN
                // constants and go through the same conversion as MarginUI, so the range shown
                // matches the unit of the field.
                return InternationalPreference.Current.ConvertCepToUi(Model.MARGINUI_SIZE_MAX, 2);
            }
        }

        /// <summary>
        /// Margin UI Min Range
        /// </summary>
        public string MarginUIMinRange
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi(Model.MARGINUI_SIZE_MIN, 2);
            }
        }

        /// <summary>
        /// Margin UI Title
        /// </summary>
        public string MarginUITitle
        {
            get
            {
                // Inserts UnitLabelText into the localized BindingMargin_Title format, so the
                // title names the unit the margin is typed in.
                return string.Format(Appl.JobPropertyStrings.BindingMargin_Title, UnitLabelText);
            }
        }

        /// <summary>
        /// Margin UI Range
        /// </summary>
        public string MarginUIRange
        {
            get
            {
                // Fills the localized range format with the converted minimum as the first
                // argument and the converted maximum as the second.
                return string.Format(Appl.JobPropertyStrings.common_range_form,
                                        MarginUIMinRange, MarginUIMaxRange);
            }
        }

        /// <summary>
        /// Booklet Image Color
        /// </summary>
        [DependentProperty("BindingUI")]
        [DependentProperty("ColorMode")]
        public string BookletImageColor
        {
            get
            {
                // Key of the form binding_color. For example, binding B and color mode C give
                // "B_C".
                return BindingUI + "_" + ColorMode;

            }
        }

        /// <summary>
        /// Booklet Image Staple
        /// </summary>
        [DependentProperty("BindingUI")]
        [DependentProperty("StapleMode")]
        public string BookletImageStaple
        {
            get
            {
                // Key of the form binding_staple, taken from BindingUI and StapleMode. A null part
                // becomes empty, leaving just the underscore on that side.
                return BindingUI + "_" + StapleMode;

            }
        }

        #endregion

        #region Imposition-Custom Properties
        /// <summary>
        /// Auto-duplex‌
        /// </summary>
        public Boolean ImpositionAutoDuplex
        {
            get { return Model.ImpositionAutoDuplex; }

            set { Model.ImpositionAutoDuplex = value; }
        }
        /// <summary>
        /// ‌Variable print mode‌
        /// </summary>
        public Boolean ImpositionVariablePrintMode
        {
            get { return Model.ImpositionVariablePrintMode; }

            set { Model.ImpositionVariablePrintMode = value; }
        }

        /// <summary>
        /// Is Imposition Print Mode Enabled
        /// </summary>
        [DependentProperty("IsLayoutFormPrintUnitEnabled")]
        [DependentProperty("ImpositionTypeUI")]
        [DependentProperty("ImpositionVariablePrintMode")]
        public Boolean IsImpositionVariablePrintModeEnable
        {
            get
            {
                // With the form print unit enabled, the result equals the stored variable-print
                // flag; with the unit disabled, it is false whatever the flag holds.
                if (!IsLayoutFormPrintUnitEnabled)
                {
                    return false;
                }
                else
                {
                    return Model.ImpositionVariablePrintMode;
                }

            }
        }

        /// <summary>
        /// Erase white backgroung for the EPS file
        /// </summary>
        public Boolean ImpositionEraseWhiteBackground
        {
            get { return Model.ImpositionEraseWhiteBackground; }

            set { Model.ImpositionEraseWhiteBackground = value; }
        }



        #endregion

        #region Imposition-Form Print Unit Properties

        public string ImpositionFormNameUI
        {
            get
            {
                return Model.ImpositionFormNameUI;
            }
            set
            {
                // ImpositionFormNameUIToolTip binds to this property by name.
                Model.ImpositionFormNameUI = value;
            }
        }
        /// <summary>
        /// Form Name Tool Tip
        /// </summary>
        public ToolTip ImpositionFormNameUIToolTip
        {
            get
            {
                // Same build-once pattern as ImpositionTemplateToolTip, bound one way to
                // ImpositionFormNameUI.
                if (_impositionFormNameUIToolTip == null)
                {
                    _impositionFormNameUIToolTip = new System.Windows.Controls.ToolTip();
                    var binding = new Binding("ImpositionFormNameUI");
                    binding.Mode = BindingMode.OneWay;
                    _impositionFormNameUIToolTip.SetBinding(System.Windows.Controls.ContentControl.ContentProperty, binding);
                }
                return _impositionFormNameUIToolTip;
            }
        }

        public string ImpositionFormOrder
        {
            get
            {
                // Order and angle are kept as model strings and are neither parsed nor checked in
                // this view model.
                return Model.ImpositionFormOrder;
            }
            set
            {
                Model.ImpositionFormOrder = value;
            }
        }

        public string ImpositionFormAngle
        {
            get
            {
                return Model.ImpositionFormAngle;
            }
            set
            {
                Model.ImpositionFormAngle = value;
            }
        }

        public string ImpositionFormPositionWidth
        {
            get
            {
                // Form offsets use the same two-way unit conversion as MarginUI. Typed values are
                // in the unit that ImpositionFormPositionWidthTitle names through UnitLabelText.
                return InternationalPreference.Current.ConvertCepToUi(Model.ImpositionFormPositionWidth, 2);
            }
            set
            {
                Model.ImpositionFormPositionWidth = InternationalPreference.Current.ConvertUiToCep(value);
            }
        }
        public string ImpositionFormPositionLength
        {
            get
            {
                // Converted the same way as the width, with the same number passed to
                // ConvertCepToUi.
                return InternationalPreference.Current.ConvertCepToUi(Model.ImpositionFormPositionLength, 2);
            }
            set
            {
                Model.ImpositionFormPositionLength = InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        /// <summary>
        /// ImpositionFormPositionWidth Title
        /// </summary>
        public string ImpositionFormPositionWidthTitle
        {
            get
            {
                // Both position titles insert UnitLabelText into their localized formats, matching
                // the unit used by the converted values.
                return string.Format(Appl.JobPropertyStrings.FormPositionWidth_Title, UnitLabelText);
            }
        }

        /// <summary>
        /// ImpositionFormPositionLength Title
        /// </summary>
        public string ImpositionFormPositionLengthTitle
        {
            get
            {
                return string.Format(Appl.JobPropertyStrings.FormPositionLength_Title, UnitLabelText);
            }
        }

        public Boolean ImpositionFormFitting
        {
            get
            {
                return Model.ImpositionFormFitting;
            }
            set
            {
                Model.ImpositionFormFitting = value;
            }
        }

        public string ImpositionFormJobMapping
        {
            get
            {
               // Pass-through string with no validation in this view model.
               return Model.ImpositionFormJobMapping;
            }
            set
            {
               Model.ImpositionFormJobMapping = value;
            }
        }
        #endregion

        #region Imposition-Pagination Properties
        public string ImpositionPaginationMode
        {
            get
            {
                // Stored as text; IsImpositionPaginationEnabled parses it as an integer whenever
                // the pagination unit is enabled.
                return Model.ImpositionPaginationMode;
            }
            set
            {
                Model.ImpositionPaginationMode = value;
            }
        }

        /// <summary>
        /// Pagination mode ComboWithCustom
        /// </summary>
        public Visibility ImpositionPaginationModeComboWithCustom
        {
            get
            {
                var ret = Visibility.Visible;

                // Same option-kind mapping as ImpositionSettingsFileComboWithCustom: only the
                // three listed kinds collapse it.
                switch (Model.OptionKind)
                {
                    case PrintOptionKind.MultiSelection:
                    case PrintOptionKind.Driver:
                    case PrintOptionKind.DropUtility:
                        ret = Visibility.Collapsed;
                        break;
                }

                return ret;
            }
        }
        public Visibility ImpositionPaginationModeCombo
        {
            get
            {
                // Opposite of the property above, so exactly one pagination combo variant is
                // visible for any OptionKind.
                var ret = Visibility.Collapsed;

                switch (Model.OptionKind)
                {
                    case PrintOptionKind.MultiSelection:
                    case PrintOptionKind.Driver:
                    case PrintOptionKind.DropUtility:
                        ret = Visibility.Visible;
                        break;
                }

                return ret;
            }

        }

        public string ImpositionPaginationTemplate
        {
            get
            {
                // ImpositionPaginationTemplateToolTip binds to this property by name.
                return Model.ImpositionPaginationTemplate;
            }
            set
            {
                Model.ImpositionPaginationTemplate = value;
            }
        }
        /// <summary>
        /// Pagination Template Tool Tip
        /// </summary>
        public ToolTip ImpositionPaginationTemplateToolTip
        {
            get
            {
                // Same build-once pattern as the other tooltips, bound one way to
                // ImpositionPaginationTemplate.
                if (_impositionPaginationTemplateToolTip == null)
                {
                    _impositionPaginationTemplateToolTip = new System.Windows.Controls.ToolTip();
                    var binding = new Binding( "ImpositionPaginationTemplate" );
                    binding.Mode = BindingMode.OneWay;
                    _impositionPaginationTemplateToolTip.SetBinding( System.Windows.Controls.ContentControl.ContentProperty, binding );
                }
                return _impositionPaginationTemplateToolTip;
            }
        }

        [DependentProperty("IsLayoutPaginationUnitEnabled")]
        [DependentProperty("ImpositionTypeUI")]
        [DependentProperty("ImpositionPaginationMode")]
        public Boolean IsImpositionPaginationEnabled
        {
            get
            {
                // The unit check comes first, so the mode text is not parsed at all while the
                // pagination unit is disabled.
                if (!IsLayoutPaginationUnitEnabled)
                {
                    return false;
                }
                // int.Parse throws on null or non-integer text, so the mode must hold an integer
                // string whenever the unit is enabled. Only 1 enables: "1" gives true, while "0"
                // or "2" give false.
                int ret = int.Parse(ImpositionPaginationMode);
                if (ret == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        #endregion
        #region Imposition-WaterMark Properties
        public Boolean ImpositionWaterMark
        {
            get
            {
                // This flag also decides IsImpositionWaterMarkEnable while the watermark unit is
                // enabled.
                return Model.ImpositionWaterMark;
            }
            set
            {
                Model.ImpositionWaterMark = value;
            }
        }

        [DependentProperty("IsLayoutWartermarkUnitEnabled")]
        [DependentProperty("ImpositionTypeUI")]
        [DependentProperty("ImpositionWaterMark")]
        public Boolean IsImpositionWaterMarkEnable
        {
            get
            {
                // With the watermark unit enabled, the result equals ImpositionWaterMark; with it
                // disabled, the result is false whatever the flag holds.
                if (!IsLayoutWartermarkUnitEnabled)
                {
                    return false;
                }
                else
                {
                    return Model.ImpositionWaterMark;
                }
            }
        }

        public string ImpositionWaterMarkName
        {
            // ImpositionWaterMarkNameToolTip binds to this property by name.
            get { return Model.ImpositionWaterMarkName; }
            set { Model.ImpositionWaterMarkName = value; }
        }
        
        public ToolTip ImpositionWaterMarkNameToolTip
        {
            get
            {
                // Same build-once pattern as the other tooltips, bound one way to
                // ImpositionWaterMarkName.
                if (_impositionWaterMarkNameToolTip == null)
                {
                    _impositionWaterMarkNameToolTip = new System.Windows.Controls.ToolTip();
                    var binding = new Binding( "ImpositionWaterMarkName" );
                    binding.Mode = BindingMode.OneWay;
                    _impositionWaterMarkNameToolTip.SetBinding( System.Windows.Controls.ContentControl.ContentProperty, binding );
                }
                return _impositionWaterMarkNameToolTip;
            }
        }
        /// <summary>
        /// WaterMark Order
        /// </summary>
        public string ImpositionWaterMarkOrder
        {
            // Order and position are plain model strings with no conversion in this view model.
            get { return Model.ImpositionWaterMarkOrder; }
            set { Model.ImpositionWaterMarkOrder = value; }
        }
        /// <summary>
        /// WaterMark Position
        /// </summary>
        public string ImpositionWaterMarkPosition
        {
            get { return Model.ImpositionWaterMarkPosition; }
            set { Model.ImpositionWaterMarkPosition = value; }
        }
        #endregion
        #region Imposition-Paper Tray For Covers Properties

        /// <summary>
        /// Imposition Tray
        /// </summary>
        public Services.CommonInfoEnum.COMM_TRAY Imposition1stTrayUI
        {
            get
            {
                // The model stores the tray as an int, and this property casts it to COMM_TRAY in
                // each direction. The cast does not check that the int names a defined tray.
                return (Services.CommonInfoEnum.COMM_TRAY)(Model.Imposition1stTrayUI);

            }
            set
            {
                Model.Imposition1stTrayUI = (int)value;
            }
        }

        [DependentProperty("IsPaperTrayForCoversUnitEnabled")]
        [DependentProperty("Imposition1stTrayUI")]
        public Boolean IsImposition1stTrayEnable
        {
            get
            {
                // Enabled only when the covers tray unit is enabled and the selected tray is
                // Manual. Any other tray, or a disabled unit, gives false.
                if (!IsPaperTrayForCoversUnitEnabled)
                {
                    return false;
                }
                else
                {
                    Services.CommonInfoEnum.COMM_TRAY imposition1stTray = Imposition1stTrayUI;
                    if (imposition1stTray == Services.CommonInfoEnum.COMM_TRAY.Manual)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }
        /// <summary>
        /// Imposition1stStockName
        /// </summary>
        public string Imposition1stStockName
        {
            get
            {
                // Imposition1stStockNameToolTip binds to this property by name.
                return Model.Imposition1stStockName;
            }
            set
            {
                Model.Imposition1stStockName = value;
            }
        }

        /// <summary>
        /// Imposition 1st Stock Name Tool Tip
        /// </summary>
        public ToolTip Imposition1stStockNameToolTip
        {
            get
            {
                // Same build-once pattern as the other tooltips, bound one way to
                // Imposition1stStockName.
                if (_imposition1stStockNameToolTip == null)
                {
                    _imposition1stStockNameToolTip = new System.Windows.Controls.ToolTip();
                    var binding = new Binding("Imposition1stStockName");
                    binding.Mode = BindingMode.OneWay;
                    _imposition1stStockNameToolTip.SetBinding( System.Windows.Controls.ContentControl.ContentProperty, binding );
                }
                return _imposition1stStockNameToolTip;
            }
        }



        #endregion

        #region Preset

        [DependentProperty("CopiesPreIcon")]
        [DependentProperty("CollatedPreIcon")]
        public Boolean PresetCopiesPreIcon
        {
            // Folds two flags into one: the result is true only while both are true. For example,
            // Copies true and Collated false read as false; writing true then sets both, so the
            // next read is true.
            get { return Model.CopiesPreIcon && Model.CollatedPreIcon; }
            set
            {
                Model.CopiesPreIcon = value;
                Model.CollatedPreIcon = value;
            }
        }

        [DependentProperty("OffsetStackingPreIcon")]
        [DependentProperty("OutputDeliveryPreIcon")]
        [DependentProperty("OutputLocationPreIcon")]
        public Boolean PresetOutputPreIcon
        {
            // True only when all three output flags are true. A write sets all three to the same
            // value, so writing false clears even those that were already true.
            get { return Model.OffsetStackingPreIcon && Model.OutputDeliveryPreIcon && Model.OutputLocationPreIcon; }
            set
            {
                Model.OffsetStackingPreIcon = value;
                Model.OutputDeliveryPreIcon = value;
                Model.OutputLocationPreIcon = value;
            }
        }

        [DependentProperty("StaplePreIcon")]
        [DependentProperty("PunchPreIcon")]
        [DependentProperty("FoldPreIcon")]
        public Boolean PresetFinishingPreIcon
        {
            // Same fold as the other presets, applied to the staple, punch and fold flags: AND on
            // read and the same value to all three on write.
            get { return Model.StaplePreIcon && Model.PunchPreIcon && Model.FoldPreIcon; }
            set 
            {
                Model.StaplePreIcon = value;
                Model.PunchPreIcon = value;
                Model.FoldPreIcon = value;
            }
        }

        #region Imposition preicon
        public Boolean RIPTypePreIcon
        {
            // The PreIcon flags in this region forward to same-named Model members.
            // ChangePaperSizePreIcon is the only one whose setter adds a condition.
            get { return Model.RIPTypePreIcon; }
            set { Model.RIPTypePreIcon = value; }
        }
        public Boolean DestinationTypePreIcon
        {
            get { return Model.DestinationTypePreIcon; }
            set { Model.DestinationTypePreIcon = value; }
        }

        public Boolean RIPAfterReceivingPreIcon
        {
            get { return Model.RIPAfterReceivingPreIcon; }
            set { Model.RIPAfterReceivingPreIcon = value; }
        }

        public Boolean RasterTypePreIcon
        {
            get { return Model.RasterTypePreIcon; }
            set { Model.RasterTypePreIcon = value; }
        }

        public Boolean PrintAfterRipPreIcon
        {
            get { return Model.PrintAfterRipPreIcon; }
            set { Model.PrintAfterRipPreIcon = value; }
        }

        public Boolean SaveRipDataPreIcon
        {
            get { return Model.SaveRipDataPreIcon; }
            set { Model.SaveRipDataPreIcon = value; }
        }

        public Boolean AllowJobToBeDeletedPreIcon
        {
            get { return Model.AllowJobToBeDeletedPreIcon; }
            set { Model.AllowJobToBeDeletedPreIcon = value; }
        }

        public Boolean PrintEmailHeaderPreIcon
        {
            get { return Model.PrintEmailHeaderPreIcon; }
            set { Model.PrintEmailHeaderPreIcon = value; }
        }

        public Boolean UseFilePropertyPreIcon
        {
            get { return Model.UseFilePropertyPreIcon; }
            set { Model.UseFilePropertyPreIcon = value; }
        }

        public Boolean AutoJobStartPreIcon
        {
            get { return Model.AutoJobStartPreIcon; }
            set { Model.AutoJobStartPreIcon = value; }
        }
        public Boolean SecurePrintPreIcon
        {
            get { return Model.SecurePrintPreIcon; }
            set { Model.SecurePrintPreIcon = value; }
        }

        public Boolean ResourcePasswordPreIcon
        {
            get { return Model.ResourcePasswordPreIcon; }
            set { Model.ResourcePasswordPreIcon = value; }
        }

        public Boolean NotifyJobCompletionByEmailPreIcon
        {
            get { return Model.NotifyJobCompletionByEmailPreIcon; }
            set { Model.NotifyJobCompletionByEmailPreIcon = value; }
        }

        public Boolean RequireAuthenticationPreIcon
        {
            get { return Model.RequireAuthenticationPreIcon; }
            set { Model.RequireAuthenticationPreIcon = value; }
        }

        public Boolean RGBWarningPreIcon
        {
            get { return Model.RGBWarningPreIcon; }
            set { Model.RGBWarningPreIcon = value; }
        }

        public Boolean SpotColorWarningPreIcon
        {
            get { return Model.SpotColorWarningPreIcon; }
            set { Model.SpotColorWarningPreIcon = value; }
        }
        public Boolean InkQuantityWarningPreIcon
        {
            get { return Model.InkQuantityWarningPreIcon; }
            set { Model.InkQuantityWarningPreIcon = value; }
        }

        public Boolean HairlineWarningPreIcon
        {
            get { return Model.HairlineWarningPreIcon; }
            set { Model.HairlineWarningPreIcon = value; }
        }

        public Boolean OverprintWarningPreIcon
        {
            get { return Model.OverprintWarningPreIcon; }
            set { Model.OverprintWarningPreIcon = value; }
        }

        public Boolean DetectQRCodePreIcon
        {
            get { return Model.DetectQRCodePreIcon; }
            set { Model.DetectQRCodePreIcon = value; }
        }

        public Boolean FolderPreIcon
        {
            get { return Model.FolderPreIcon; }
            set { Model.FolderPreIcon = value; }
        }

        public Boolean TagsPreIcon
        {
            get { return Model.TagsPreIcon; }
            set { Model.TagsPreIcon = value; }
        }

        public Boolean PrintCoverPagePreIcon
        {
            get { return Model.PrintCoverPagePreIcon; }
            set { Model.PrintCoverPagePreIcon = value; }
        }

        public Boolean JobCommentPreIcon
        {
            get { return Model.JobCommentPreIcon; }
            set { Model.JobCommentPreIcon = value; }
        }
        public Boolean AfpdsAttachmentNamePreIcon
        {
            get { return Model.AfpdsAttachmentNamePreIcon; }
            set { Model.AfpdsAttachmentNamePreIcon = value; }
        }

        public Boolean LcdsRscSetNamePreIcon
        {
            get { return Model.LcdsRscSetNamePreIcon; }
            set { Model.LcdsRscSetNamePreIcon = value; }
        }

        public Boolean LcdsJdlNamePreIcon
        {
            get { return Model.LcdsJdlNamePreIcon; }
            set { Model.LcdsJdlNamePreIcon = value; }
        }

        public Boolean LcdsJdeNamePreIcon
        {
            get { return Model.LcdsJdeNamePreIcon; }
            set { Model.LcdsJdeNamePreIcon = value; }
        }

        public Boolean OverwritePdlFeederClusterPreIcon
        {
            get { return Model.OverwritePdlFeederClusterPreIcon; }
            set { Model.OverwritePdlFeederClusterPreIcon = value; }
        }

        /// <summary>
        /// FeederClusterPreIcon and OverwritePdlFeederClusterPreIcon are stored separately; neither
        /// setter changes the other.
        /// </summary>
        public Boolean FeederClusterPreIcon
        {
            get { return Model.FeederClusterPreIcon; }
            set { Model.FeederClusterPreIcon = value; }
        }

        public Boolean OverwritePdlNumOfCopiesPreIcon
        {
            get { return Model.OverwritePdlNumOfCopiesPreIcon; }
            set { Model.OverwritePdlNumOfCopiesPreIcon = value; }
        }

        public Boolean PauseByOTextPreIcon
        {
            get { return Model.PauseByOTextPreIcon; }
            set { Model.PauseByOTextPreIcon = value; }
        }

        public Boolean DisplayITextPreIcon
        {
            get { return Model.DisplayITextPreIcon; }
            set { Model.DisplayITextPreIcon = value; }
        }

        public Boolean LcdsOpeInfoPageBehaviorPreIcon
        {
            get { return Model.LcdsOpeInfoPageBehaviorPreIcon; }
            set { Model.LcdsOpeInfoPageBehaviorPreIcon = value; }
        }

        public Boolean LcdsAccSumPageBehaviorPreIcon
        {
            get { return Model.LcdsAccSumPageBehaviorPreIcon; }
            set { Model.LcdsAccSumPageBehaviorPreIcon = value; }
        }

        public Boolean LcdsExceptionPageBehaviorPreIcon
        {
            get { return Model.LcdsExceptionPageBehaviorPreIcon; }
            set { Model.LcdsExceptionPageBehaviorPreIcon = value; }
        }

        public Boolean PaperTrayPreIcon
        {
            get { return Model.PaperTrayPreIcon; }
            set { Model.PaperTrayPreIcon = value; }
        }
        /// <summary>
        /// AutoSelectTrayPreIcon and PaperTrayPreIcon are independent flags in this view model; no
        /// property here links them.
        /// </summary>
        public Boolean AutoSelectTrayPreIcon
        {
            get { return Model.AutoSelectTrayPreIcon; }
            set { Model.AutoSelectTrayPreIcon = value; }

        }
        public Boolean PageSizeControlPreIcon
        {
            get { return Model.PageSizeControlPreIcon; }
            set { Model.PageSizeControlPreIcon = value; }
        }

        public Boolean LogicalPrintPageRangePreIcon
        {
            get { return Model.LogicalPrintPageRangePreIcon; }
            set { Model.LogicalPrintPageRangePreIcon = value; }
        }
        public Boolean DivideByRecordsPreIcon
        {
            get { return Model.DivideByRecordsPreIcon; }
            set { Model.DivideByRecordsPreIcon = value; }
        }
        public Boolean ChangePaperSizePreIcon
        {
            get { return Model.ChangePaperSizePreIcon; }
            set 
            {
                // The guard applies only to BuildJob options. When Crease or TopAndTailTrim is on,
                // clearing this flag shows the BuildJobTcbm_check_msg warning and returns before
                // the model is written, so the flag keeps its previous value. Setting it true, or
                // any write for other option kinds, goes straight to the model.
                if (Model.OptionKind == PrintOptionKind.BuildJob)
                {
                    if(Crease||TopAndTailTrim)
                    {
                        if (value == false)
                        {
                            // The warning is looked up by its message key. The setter then returns
                            // without touching the model, so a binding that reads the property
                            // afterward sees the unchanged model value.
                            AsyncMessage.ShowWarningMessage(null, NotificationType.OK, "BuildJobTcbm_check_msg");
                            return;
                        }
                    }
                }
                Model.ChangePaperSizePreIcon = value; 
            }
        }
        public Boolean FittenToPaperPreIcon
        {
            // Plain pass-through to the same-named model flag, like the other flags in this
            // region.
            get { return Model.FittenToPaperPreIcon; }
            set { Model.FittenToPaperPreIcon = value; }
        }
        #endregion

        #endregion
        
        
        #endregion
    }
}
