/*
 * Exposes the print job's form, imposition, pagination, watermark, memo, color patch, comment and
 * real-time alignment correction settings to the property dialog's bindings, as one part of the
 * job properties view model. Most properties read and write straight through to the shared Model.
 * Some convert between the model's numeric or enum storage and the strings or booleans the
 * controls bind to. Enable flags first check a unit-enabled flag and then the feature's own
 * switch, and their DependentProperty attributes name the properties they are computed from.
 * Visibility pairs pick one of two combo boxes by the job's option kind and favorite type, and
 * lazily built tooltips bind one-way to the property they display.
 */
using VELDEVAN.Controls.Helper.DependencyInjection;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using static VELDEVAN.Foundation.SystemState;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Job;
using VELDEVAN.Framework.Platform.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using Microsoft.Win32;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Xml.Linq;
using Telerik.Windows.Data;

namespace VELDEVAN.JobProperty.ViewModels
{
    /// <summary>
    ///     JobPropertiesViewModel
    /// </summary>
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        #region RealtimeAlignmentCorrection

        /// <summary>
        /// RealtimeAlignmentCorrectionPurgeAction
        /// </summary>
        public bool RealtimeAlignmentCorrectionPurgeAction
        {
            // The model stores the switch as a number and only exactly 1 reads as true, so a
            // stored 2 would show unchecked; writing through this setter always stores 1 or 0.
            get { return Model.RealtimeAlignmentCorrectionPurgeAction == 1; }
            set { Model.RealtimeAlignmentCorrectionPurgeAction = (uint)(value ? 1 : 0); }
        }

        /// <summary>
        /// blRealtimeAlignmentCorrectionPurgeMode
        /// </summary>
        public bool blRealtimeAlignmentCorrectionPurgeMode
        {
            get
            {
                // Gives the bindings a boolean view of the uint mode below; any mode other than 1
                // reads as false.
                return RealtimeAlignmentCorrectionPurgeMode == 1;
            }
        }
        /// <summary>
        /// RealtimeAlignmentCorrectionPurgeMode
        /// </summary>
        public uint RealtimeAlignmentCorrectionPurgeMode
        {
            get { return Model.RealtimeAlignmentCorrectionPurgeMode; }
            set { Model.RealtimeAlignmentCorrectionPurgeMode = value; }
        }

        /// <summary>
        /// The recovery number is editable only when all three switches agree: correction mode on,
        /// purge action checked and purge mode equal to 1. Turning off any one of them disables the
        /// field.
        /// </summary>
        [DependentProperty(nameof(RealtimeAlignmentCorrectionMode))]
        [DependentProperty(nameof(RealtimeAlignmentCorrectionPurgeAction))]
        [DependentProperty(nameof(RealtimeAlignmentCorrectionPurgeMode))]
        public bool IsRealtimeAlignmentCorrectionPurgeRecoveryNumberEnable
        {
            get
            {
                if(RealtimeAlignmentCorrectionMode && RealtimeAlignmentCorrectionPurgeAction && blRealtimeAlignmentCorrectionPurgeMode)
                {
                    return true;
                }

                return false;
            }
        }
        /// <summary>
        /// RealtimeAlignmentCorrectionPurgeRecoveryNumber
        /// </summary>
        public uint RealtimeAlignmentCorrectionPurgeRecoveryNumber
        {
            get { return Model.RealtimeAlignmentCorrectionPurgeRecoveryNumber; }
            set { Model.RealtimeAlignmentCorrectionPurgeRecoveryNumber = value; }
        }

        /// <summary>
        /// RealtimeAlignmentCorrectionPurgeInterruptAction
        /// </summary>
        public uint RealtimeAlignmentCorrectionPurgeInterruptAction
        {
            get { return Model.RealtimeAlignmentCorrectionPurgeInterruptAction; }
            set { Model.RealtimeAlignmentCorrectionPurgeInterruptAction = value; }
        }


        public Visibility IsRealtimeAlignmentCorrectionPurgeActionVisible
        {
            get
            {
                // Only the first entry of DeviceInfo.Items is read, so the list must hold at least
                // one item or the indexer throws. The purge action control is hidden when that
                // device reports no purge connection.
                if (!DeviceInfo.Items[0].IsPurgeConnected)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }


        /// <summary>
        ///     IsRealtimeAlignmentCorrectionModeEnable
        /// </summary>
        [DependentProperty(nameof(IsRealtimeAlignmentCorrectionModeUnitEnabled))]
        [DependentProperty(nameof(RealtimeAlignmentCorrectionMode))]
        public bool IsRealtimeAlignmentCorrectionModeEnable
        {
            get
            {
                // The unit-level gate wins over the model switch: with the unit disabled the
                // control stays disabled even if RealtimeAlignmentCorrectionMode is 1.
                if (!IsRealtimeAlignmentCorrectionModeUnitEnabled)
                {
                    return false;
                }
                return Model.RealtimeAlignmentCorrectionMode == 1;
            }
        }

        /// <summary>
        ///     IsRealtimeAlignmentCorrectionStopEnable
        /// </summary>
        [DependentProperty(nameof(IsRealtimeAlignmentCorrectionModeUnitEnabled))]
        [DependentProperty(nameof(RealtimeAlignmentCorrectionMode))]
        [DependentProperty(nameof(RealtimeAlignmentCorrectionPurgeAction))]
        public bool IsRealtimeAlignmentCorrectionStopEnable
        {
            get
            {
                if (!IsRealtimeAlignmentCorrectionModeUnitEnabled)
                {
                    return false;
                }

                // Stop is disabled when a purge action is checked and the first device has purge
                // connected. If purge is not connected, a checked purge action has no effect here
                // and the mode switch decides.
                if (RealtimeAlignmentCorrectionPurgeAction && DeviceInfo.Items[0].IsPurgeConnected)
                {
                    return false;
                }

                // Reached only when no purge action applies, so Stop follows the correction mode
                // and is enabled only for mode 1.
                return Model.RealtimeAlignmentCorrectionMode == 1;
            }
        }

        /// <summary>
        ///     IsRealtimeAlignmentCorrectionCorrectEnable
        /// </summary>
        [DependentProperty(nameof(IsRealtimeAlignmentCorrectionModeUnitEnabled))]
        [DependentProperty(nameof(RealtimeAlignmentCorrectionMode))]
        public bool IsRealtimeAlignmentCorrectionCorrectEnable
        {
            get
            {
                // Same rule as IsRealtimeAlignmentCorrectionModeEnable: the unit gate is checked
                // first, then the model mode must be exactly 1.
                if (!IsRealtimeAlignmentCorrectionModeUnitEnabled)
                {
                    return false;
                }
                return Model.RealtimeAlignmentCorrectionMode == 1;
            }
        }

        #endregion

        #region Form

        /// <summary>
        /// VariablePrintMode
        /// </summary>
        public bool VariablePrintMode
        {
            get
            {
                return Model.VariablePrintMode;
            }
            set
            {
                Model.VariablePrintMode = value;
            }
        }

        /// <summary>
        /// IsVariablePrintModeEnable
        /// </summary>
        [DependentProperty(nameof(IsFormPrintUnitEnabled))]
        [DependentProperty(nameof(VariablePrintMode))]
        public bool IsVariablePrintModeEnable
        {
            get
            {
                // Variable print controls are enabled only when the form print unit is enabled and
                // variable print mode is on.
                if (!IsFormPrintUnitEnabled)
                {
                    return false;
                }

                return Model.VariablePrintMode;
            }
        }

        /// <summary>
        /// IsFormJobMappingEnable
        /// </summary>
        [DependentProperty(nameof(IsFormPrintUnitEnabled))]
        [DependentProperty(nameof(VariablePrintMode))]
        public bool IsFormJobMappingEnable
        {
            get
            {
                if (!IsFormPrintUnitEnabled)
                {
                    return false;
                }

                // Member jobs never get form job mapping, even with variable print mode on; for
                // every other option kind the variable print switch decides.
                if (Model.OptionKind == PrintOptionKind.MemberJob)
                {
                    return false;
                }

                return Model.VariablePrintMode;
            }
        }

        /// <summary>
        /// EraseWhiteBackground
        /// </summary>
        public bool EraseWhiteBackground
        {
            get
            {
                return Model.EraseWhiteBackground;
            }
            set
            {
                Model.EraseWhiteBackground = value;
            }
        }

        /// <summary>
        ///     FormNameUI
        /// </summary>
        public string FormNameUI
        {
            get
            {
                return Model.FormNameUI;
            }
            set
            {
                Model.FormNameUI = value;
            }
        }

        /// <summary>
        ///     FormNameUIToolTip
        /// </summary>
        public ToolTip FormNameUIToolTip
        {
            get
            {
                // The tooltip is created once and cached. Its binding has no Source, so the path
                // FormNameUI resolves against the tooltip's DataContext, and OneWay keeps the
                // tooltip from writing back.
                if (_formNameUIToolTip == null)
                {
                    _formNameUIToolTip = new ToolTip();
                    var formNameUIBinding = new Binding("FormNameUI");
                    formNameUIBinding.Mode = BindingMode.OneWay;
                    _formNameUIToolTip.SetBinding(ContentControl.ContentProperty, formNameUIBinding);
                }
                return _formNameUIToolTip;
            }
        }


        /// <summary>
        ///     FormOrder
        /// </summary>
        public string FormOrder
        {
            get
            {
                return Model.FormOrder;
            }
            set
            {
                Model.FormOrder = value;
            }
        }

        /// <summary>
        ///     FormAngle
        /// </summary>
        public string FormAngle
        {
            get
            {
                return Model.FormAngle;
            }
            set
            {
                Model.FormAngle = value;
            }
        }

        /// <summary>
        ///     FormOrigin
        /// </summary>
        public string FormOrigin
        {
            get
            {
                return Model.FormOrigin;
            }
            set
            {
                Model.FormOrigin = value;
            }
        }

        /// <summary>
        ///     FormPositionWidth
        /// </summary>
        public string FormPositionWidth
        {
            get 
            {
                // The model holds the offset in its stored form. The getter converts it for
                // display with ConvertCepToUi, passing 2, and the setter converts typed text back
                // with ConvertUiToCep, so the unit chosen in InternationalPreference affects only
                // the text shown and typed.
                return InternationalPreference.Current.ConvertCepToUi(Model.FormPositionWidth, 2);
            }
            set 
            {
                Model.FormPositionWidth = InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        /// <summary>
        ///     FormPositionLength
        /// </summary>
        public string FormPositionLength
        {
            get
            {
                // Converted the same way as FormPositionWidth, in both directions.
                return InternationalPreference.Current.ConvertCepToUi(Model.FormPositionLength, 2);
            }
            set
            {
                Model.FormPositionLength = InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        /// <summary>
        ///     FormFitting
        /// </summary>
        public bool FormFitting
        {
            get
            {
                return Model.FormFitting;
            }
            set
            {
                Model.FormFitting = value;
            }
        }

        /// <summary>
        /// Returns the limit for InternationalPreference's current unit; any unit other than mm,
        /// inch or pt falls back to the mm limit.
        /// </summary>
        public double FormPositionMaxRange
        {
            get
            {
                if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_mm)
                {
                    return FORMPOSITION_MAX_MM;
                }
                else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_inch)
                {
                    return FORMPOSITION_MAX_INCH;
                }
                else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt)
                {
                    return FORMPOSITION_MAX_PT;
                }
                return FORMPOSITION_MAX_MM;
            }
        }

        /// <summary>
        /// Mirrors FormPositionMaxRange, so the allowed offset is symmetric around zero: for a
        /// maximum M the minimum is -M. An unknown unit again falls back to mm.
        /// </summary>
        public double FormPositionMinRange
        {
            get
            {
                if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_mm)
                {
                    return FORMPOSITION_MAX_MM * (-1);
                }
                else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_inch)
                {
                    return FORMPOSITION_MAX_INCH * (-1);
                }
                else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt)
                {
                    return FORMPOSITION_MAX_PT * (-1);
                }
                return FORMPOSITION_MAX_MM * (-1);
            }
        }


        public string FormPositionWidthTitle
        {
            get
            {
                // The localized title template receives the unit label, so the heading shows which
                // unit the value is entered in.
                return string.Format(JobPropertyStrings.FormPositionWidth_Title,UnitLabelText);
            }
        }

        public string FormPositionLengthTitle
        {
            get
            {
                return string.Format(JobPropertyStrings.FormPositionLength_Title, UnitLabelText);
            }
        }

        public string FormPositionWidthRange
        {
            get
            {
                // "N2" formats both ends with two decimals and the culture's separators; a maximum
                // of 10 would give range text built from "-10.00" and "10.00".
                string formatString = string.Format("N{0}", 2);
                return string.Format(JobPropertyStrings.common_range_form, this.FormPositionMinRange.ToString(formatString), this.FormPositionMaxRange.ToString(formatString));
            }
        }

        public string FormPositionLengthRange
        {
            get
            {
                string formatString = string.Format("N{0}", 2);
                // Width and length share the same minimum and maximum, so this text is built
                // exactly as FormPositionWidthRange is.
                return string.Format(JobPropertyStrings.common_range_form, this.FormPositionMinRange.ToString(formatString), this.FormPositionMaxRange.ToString(formatString));
            }
        }

        #region JobFormMapping
        /// <summary>
        /// FormJobMapping
        /// </summary>
        public string FormJobMapping
        {
            get
            {
                return Model.FormJobMapping;
            }
            set
            {
                Model.FormJobMapping = value;
            }
        }

        /// <summary>
        /// FormJobMappingVisible
        /// </summary>
        public Visibility FormJobMappingVisible
        {
            get
            {
                // Form job mapping is hidden for the two VDP input data types and shown for every
                // other data type.
                if (Model.DataType == CommonInfoEnum.COMM_INPUT_FILE.COMM_INPUT_IMAGE_PDF_VDP ||
                    Model.DataType == CommonInfoEnum.COMM_INPUT_FILE.COMM_INPUT_VDP)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }
        #endregion

        #endregion

        #region Pagination

        /// <summary>
        ///     PaginationMode
        /// </summary>
        public string PaginationMode
        {
            get
            {
                return Model.PaginationMode;
            }
            set
            {
                Model.PaginationMode = value;
            }
        }

        /// <summary>
        /// Combobox visible
        /// </summary>
        public Visibility PaginationModeComboWithCustom
        {
            get
            {
                // Starts visible and is collapsed if either test below matches.
                // PaginationModeCombo uses the same two tests with the opposite results, so
                // exactly one of the two combo boxes is visible. For example, a LastJobCopied job
                // hides this one and shows the editable one.
                Visibility visibility = Visibility.Visible;

                PrintOptionKind paintOptionKind = Model.OptionKind;
                if (paintOptionKind == PrintOptionKind.Favorite ||
                    paintOptionKind == PrintOptionKind.LastJobCopied ||
                    paintOptionKind == PrintOptionKind.MemberJob)
                {
                    visibility = Visibility.Collapsed;
                }

                // The favorite-type test does not depend on the option kind: a USER or ALL
                // favorite type collapses the combo even when the option kind is none of the three
                // listed above.
                JobTemplateType jobTemplateType = Model.FavoriteType;
                if (jobTemplateType == JobTemplateType.USER ||
                    jobTemplateType == JobTemplateType.ALL)
                {
                    visibility = Visibility.Collapsed;
                }
                return visibility;
            }
        }

        /// <summary>
        /// Editable Combobox visible
        /// </summary>
        public Visibility PaginationModeCombo
        {
            get
            {
                // Starts collapsed and turns visible under the same option kind or favorite type
                // conditions that collapse PaginationModeComboWithCustom.
                Visibility visibility = Visibility.Collapsed;

                PrintOptionKind paintOptionKind = Model.OptionKind;
                if (paintOptionKind == PrintOptionKind.Favorite ||
                    paintOptionKind == PrintOptionKind.LastJobCopied ||
                    paintOptionKind == PrintOptionKind.MemberJob)
                {
                    visibility = Visibility.Visible;
                }

                JobTemplateType jobTemplateType = Model.FavoriteType;
                if (jobTemplateType == JobTemplateType.USER ||
                    jobTemplateType == JobTemplateType.ALL)
                {
                    visibility = Visibility.Visible;
                }
                return visibility;
            }
        }

        /// <summary>
        ///  PaginationTemplate
        /// </summary>
        public string PaginationTemplate
        {
            get
            {
                return Model.PaginationTemplate;
            }
            set
            {
                Model.PaginationTemplate = value;
            }
        }

        /// <summary>
        ///     PaginationTemplateToolTip
        /// </summary>
        public ToolTip PaginationTemplateToolTip
        {
            get
            {
                // Built once and cached; the one-way binding follows PaginationTemplate through
                // the tooltip's DataContext.
                if (_paginationTemplateToolTip == null)
                {
                    _paginationTemplateToolTip = new ToolTip();
                    var paginationTemplateBinding = new Binding("PaginationTemplate");
                    paginationTemplateBinding.Mode = BindingMode.OneWay;
                    _paginationTemplateToolTip.SetBinding(ContentControl.ContentProperty, paginationTemplateBinding);
                }

                return _paginationTemplateToolTip;
            }
        }


        /// <summary>
        ///     IsPaginationEnabled
        /// </summary>
        [DependentProperty(nameof(IsPaginationUnitEnabled))]
        [DependentProperty(nameof(PaginationMode))]
        public bool IsPaginationEnabled
        {
            get
            {
                if (!IsPaginationUnitEnabled)
                {
                    return false;
                }
                // PaginationMode is a numeric string, and int.Parse throws if it is null or not an
                // integer, so the model must hold such text before this flag is read. Only the
                // number of PaginationType.ON enables pagination; any other number disables it.
                if (int.Parse(PaginationMode) == (int)PaginationType.ON)
                {
                    return true;
                }
                return false;
            }
        }

        #endregion Pagination

        #region WaterMark

        /// <summary>
        /// WaterMark
        /// </summary>
        public bool WaterMark
        {
            get
            {
                return Model.WaterMark;
            }
            set
            {
                Model.WaterMark = value;
            }
        }

        /// <summary>
        ///     IsWaterMarkEnable
        /// </summary>
        [DependentProperty(nameof(IsWatermarkUnitEnabled))]
        [DependentProperty(nameof(WaterMark))]
        public bool IsWaterMarkEnable
        {
            get
            {
                // The watermark controls need both the unit gate and the watermark switch to be
                // on.
                if (!IsWatermarkUnitEnabled)
                {
                    return false;
                }
                return Model.WaterMark;
            }
        }

        /// <summary>
        ///     WaterMarkName
        /// </summary>
        public string WaterMarkName
        {
            get
            {
                return Model.WaterMarkName;
            }
            set
            {
                Model.WaterMarkName = value;
            }
        }

        /// <summary>
        ///     WaterMarkNameToolTip
        /// </summary>
        public ToolTip WaterMarkNameToolTip
        {
            get
            {
                // Created on first read and reused afterwards; shows WaterMarkName through a
                // one-way binding.
                if (_waterMarkNameToolTip == null)
                {
                    _waterMarkNameToolTip = new ToolTip();
                    var waterMarkIDNameBinding = new Binding("WaterMarkName");
                    waterMarkIDNameBinding.Mode = BindingMode.OneWay;
                    _waterMarkNameToolTip.SetBinding(ContentControl.ContentProperty, waterMarkIDNameBinding);
                }

                return _waterMarkNameToolTip;
            }
        }

        /// <summary>
        ///     WaterMarkOrder
        /// </summary>
        public string WaterMarkOrder
        {
            get
            {
                return Model.WaterMarkOrder;
            }
            set
            {
                Model.WaterMarkOrder = value;
            }
        }

        /// <summary>
        ///     WaterMarkPosition
        /// </summary>
        public string WaterMarkPosition
        {
            get 
            {
                return Model.WaterMarkPosition;
            }
            set
            {
                Model.WaterMarkPosition = value;
            }
        }

        #endregion WaterMark

        #region MemoFont

        /// <summary>
        ///     MemoFontName collection
        /// </summary>
        public ObservableCollection<FontItemModel> MemoFontCollection
        {
            get
            {
                // The getter hands out the model's own collection object, not a copy, so the bound
                // list and the model share it.
                return Model.MemoFontCollection;
            }
        }

        #endregion

        #region OptionMemo

        /// <summary>
        /// OptionMemo
        /// </summary>
        public bool OptionMemo
        {
            get
            {
                return Model.OptionMemo;
            }
            set
            {
                Model.OptionMemo = value;
            }
        }

        /// <summary>
        ///     IsOptionMemoEnable
        /// </summary>
        [DependentProperty(nameof(IsJobPropMemoUnitEnabled))]
        [DependentProperty(nameof(OptionMemo))]
        public bool IsOptionMemoEnable
        {
            get
            {
                // Memo file controls are enabled only with the memo unit enabled and OptionMemo
                // on.
                if (!IsJobPropMemoUnitEnabled)
                {
                    return false;
                }
                return Model.OptionMemo;
            }
        }

        /// <summary>
        ///     OptionMemoFile
        /// </summary>
        public string OptionMemoFile
        {
            get
            {
                return Model.OptionMemoFile;
            }
            set
            {
                Model.OptionMemoFile = value;
            }
        }

        /// <summary>
        ///     OptionMemoFileToolTip
        /// </summary>
        public ToolTip OptionMemoFileToolTip
        {
            get
            {
                // Cached after the first read; displays OptionMemoFile through a one-way binding.
                if (_optionMemoFileToolTip == null)
                {
                    _optionMemoFileToolTip = new ToolTip();
                    var optionMemoFileBinding = new Binding("OptionMemoFile");
                    optionMemoFileBinding.Mode = BindingMode.OneWay;
                    _optionMemoFileToolTip.SetBinding(ContentControl.ContentProperty, optionMemoFileBinding);
                }

                return _optionMemoFileToolTip;
            }
        }
        #endregion OptionMemo

        #region CustomMemo

        /// <summary>
        /// CustomMemo
        /// </summary>
        public bool CustomMemo
        {
            get
            {
                return Model.CustomMemo;
            }
            set
            {
                Model.CustomMemo = value;
            }
        }

        /// <summary>
        ///     IsCustomMemoEnable
        /// </summary>
        [DependentProperty(nameof(IsCustomMemoUnitEnabled))]
        [DependentProperty(nameof(CustomMemo))]
        public bool IsCustomMemoEnable
        {
            get
            {
                // Custom memo fields follow the same rule: the unit gate first, then the
                // CustomMemo switch.
                if (!IsCustomMemoUnitEnabled)
                {
                    return false;
                }
                return Model.CustomMemo;
            }
        }

        /// <summary>
        ///     CustomMemoFile
        /// </summary>
        public string CustomMemoFile
        {
            get
            {
                return Model.CustomMemoFile;
            }
            set
            {
                Model.CustomMemoFile = value;
            }
        }

        /// <summary>
        ///     CustomMemoFileToolTip
        /// </summary>
        public ToolTip CustomMemoFileToolTip
        {
            get
            {
                // Built once; its one-way binding shows CustomMemoFile.
                if (_customMemoFileToolTip == null)
                {
                    _customMemoFileToolTip = new ToolTip();
                    var customMemoFileBinding = new Binding("CustomMemoFile");
                    customMemoFileBinding.Mode = BindingMode.OneWay;
                    _customMemoFileToolTip.SetBinding(ContentControl.ContentProperty, customMemoFileBinding);
                }

                return _customMemoFileToolTip;
            }
        }

        #endregion CustomMemo

        #region ColorPatch

        /// <summary>
        /// ColorPatch
        /// </summary>
        public bool ColorPatch
        {
            get
            {
                return Model.ColorPatch;
            }
            set
            {
                Model.ColorPatch = value;
            }
        }

        /// <summary>
        ///     IsColorPatchEnable
        /// </summary>
        [DependentProperty(nameof(IsColorPatchUnitEnabled))]
        [DependentProperty(nameof(ColorPatch))]
        public bool IsColorPatchEnable
        {
            get
            {
                // Color patch fields are enabled only when the unit is enabled and ColorPatch is
                // on.
                if (!IsColorPatchUnitEnabled)
                {
                    return false;
                }
                return Model.ColorPatch;
            }
        }

        /// <summary>
        ///     ColorPatchFile
        /// </summary>
        public string ColorPatchFile
        {
            get
            {
                return Model.ColorPatchFile;
            }
            set
            {
                Model.ColorPatchFile = value;
            }
        }

        /// <summary>
        ///     ColorPatchFileToolTip
        /// </summary>
        public ToolTip ColorPatchFileToolTip
        {
            get
            {
                // Cached tooltip bound one-way to ColorPatchFile.
                if (_colorPatchFileToolTip == null)
                {
                    _colorPatchFileToolTip = new ToolTip();
                    var colorPatchFileBinding = new Binding("ColorPatchFile");
                    colorPatchFileBinding.Mode = BindingMode.OneWay;
                    _colorPatchFileToolTip.SetBinding(ContentControl.ContentProperty, colorPatchFileBinding);
                }
                return _colorPatchFileToolTip;
            }
        }
        #endregion ColorPatch

        #region Comment

        /// <summary>
        /// MemoComment
        /// </summary>
        public bool MemoComment
        {
            get
            {
                return Model.MemoComment;
            }
            set
            {
                Model.MemoComment = value;
            }
        }


        /// <summary>
        ///     IsMemoCommentEnable
        /// </summary>
        [DependentProperty(nameof(IsCommentUnitEnabled))]
        [DependentProperty(nameof(MemoComment))]
        public bool IsMemoCommentEnable
        {
            get
            {
                // Comment fields need both the comment unit gate and MemoComment to be on.
                if (!IsCommentUnitEnabled)
                {
                    return false;
                }
                return Model.MemoComment;
            }
        }

        /// <summary>
        ///     MemoFontName
        /// </summary>
        public string MemoFontName
        {
            get
            {
                return Model.MemoFontName;
            }
            set
            {
                Model.MemoFontName = value;
            }
        }


        public String DisplayFontName
        {
            // The model keeps the marker "SYSTEM_DEFAULT" for the default font. This read-only
            // property replaces it with the localized default label and shows any other name
            // unchanged.
            get
            { return (Model.MemoFontName == "SYSTEM_DEFAULT") ? ComboStrings.FontName_Default : Model.MemoFontName; }
        }

        /// <summary>
        /// MemoFontSize
        /// </summary>
        public int MemoFontSize
        {
            get
            {
                return Model.MemoFontSize;
            }
            set
            {
                Model.MemoFontSize = value;
            }
        }

        /// <summary>
        /// MemoPosition
        /// </summary>
        public string MemoPosition
        {
            get { return Model.MemoPosition; }
            set { Model.MemoPosition = value; }
        }

        /// <summary>
        /// MemoPositionBasis
        /// </summary>
        public string MemoPositionBasis
        {
            get { return Model.MemoPositionBasis; }
            set { Model.MemoPositionBasis = value; }
        }

        /// <summary>
        /// MemoPositionBasisList
        /// </summary>
        public ObservableCollection<PaperTypeItemModel> MemoPositionBasisList
        {
            get
            {
                // The list is built from the settings only on first access and then reused, so
                // later changes to Model.IsFIMP do not change its items.
                if (_memoPositionBasisList == null)
                {
                    // The key selects the ItemGroup in the ComboBoxItems settings that supplies
                    // the memo position basis choices.
                    _memoPositionBasisList = CreateFIMPComboBoxItems("JobPropCombo_MemoPositionBasis");
                }

                return _memoPositionBasisList;
            }
        }

        /// <summary>
        /// CreateFIMPComboBoxItems
        /// </summary>
        /// <param name="keyName">string</param>
        /// <returns>ObservableCollection</returns>
        private ObservableCollection<PaperTypeItemModel> CreateFIMPComboBoxItems(string keyName)
        {
            // Reads the ComboBoxItems settings root, finds each ItemGroup whose KeyName equals
            // keyName and turns every Item in it into an entry. If no group matches, the returned
            // list is empty; if several match, their items are appended in order.
            ObservableCollection<PaperTypeItemModel> targetPaperList = new ObservableCollection<PaperTypeItemModel>();

            var itemsReader = new ItemsReader();
            var xelComboBoxItemsRoot = itemsReader.GetItemsSettingsRoot("ComboBoxItems");
            foreach (var xelItemGroup in xelComboBoxItemsRoot.Elements(XName.Get("ItemGroup")))
            {
                // Attribute(...).Value is read without a null check, so an ItemGroup without
                // KeyName, or an Item without Resource or Value, throws a NullReferenceException.
                if (xelItemGroup.Attribute(XName.Get("KeyName")).Value == keyName)
                {
                    foreach (var xelItem in xelItemGroup.Elements(XName.Get("Item")))
                    {
                        PaperTypeItemModel paperTypeItem = new PaperTypeItemModel();

                        // ComboBox の 種類を表示する要素
                        string[] tmpResourceInfo = xelItem.Attribute(XName.Get("Resource")).Value.Split('.');
                        // Resource has the form "ClassName.Key". For "JobPropertyStrings.Foo" the
                        // split gives ["JobPropertyStrings", "Foo"] and the display name is looked
                        // up under "Foo". Any other class name, or a value without a dot, leaves
                        // DisplayName unset.
                        if (tmpResourceInfo.Length > 1 && tmpResourceInfo[0] == "JobPropertyStrings")
                        {

                            paperTypeItem.DisplayName = JobPropertyStrings.ResourceManager.GetString(tmpResourceInfo[1]);
                        }

                        // ComboBoxの値を決める要素
                        var value = xelItem.Attribute(XName.Get("Value")).Value;
                        paperTypeItem.Value = value;

                        // The item whose Value is "2" is kept only when Model.IsFIMP is false;
                        // every other item is always kept.
                        if (value == "2")
                        {
                            if (!Model.IsFIMP)
                            {
                                targetPaperList.Add(paperTypeItem);
                            }
                        }
                        else
                        {
                            targetPaperList.Add(paperTypeItem);
                        }

                    }
                }
            }

            // Entries keep the order they have in the settings, minus any item filtered out above.
            return targetPaperList;
        }

        /// <summary>
        /// MemoCommentContent
        /// </summary>
        public string MemoCommentContent
        {
            get { return Model.MemoCommentContent; }
            set { Model.MemoCommentContent = value; }
        }

        /// <summary>
        /// MemoColor
        /// </summary>
        public string MemoColor
        {
            get { return Model.MemoColor; }
            set { Model.MemoColor = value; }
        }

        #endregion Comment

        #region Imposition Setting

        /// <summary>
        /// ImpositionTypeUI
        /// </summary>
        public string ImpositionTypeUI
        {
            get { return Model.ImpositionTypeUI; }
            // A null write is ignored, so the model keeps its last imposition type instead of
            // being cleared.
            set { if (value != null) { Model.ImpositionTypeUI = value; } }
        }


        /// <summary>
        /// Combobox visible
        /// </summary>
        public Visibility ImpositionSettingsFileComboWithCustom
        {
            get
            {
                // Same visibility pair as the pagination combos: this one starts visible and
                // collapses for Favorite, LastJobCopied or MemberJob jobs, or for a USER or ALL
                // favorite type.
                Visibility visibility = Visibility.Visible;

                PrintOptionKind paintOptionKind = Model.OptionKind;
                if (paintOptionKind == PrintOptionKind.Favorite ||
                    paintOptionKind == PrintOptionKind.LastJobCopied ||
                    paintOptionKind == PrintOptionKind.MemberJob)
                {
                    visibility = Visibility.Collapsed;
                }

                JobTemplateType jobTemplateType = Model.FavoriteType;
                if (jobTemplateType == JobTemplateType.USER ||
                    jobTemplateType == JobTemplateType.ALL)
                {
                    visibility = Visibility.Collapsed;
                }
                return visibility;
            }
        }

        /// <summary>
        /// Editable Combobox visible
        /// </summary>
        public Visibility ImpositionSettingsFileCombo
        {
            get
            {
                // Complement of ImpositionSettingsFileComboWithCustom, so exactly one of the two
                // imposition combo boxes is shown.
                Visibility visibility = Visibility.Collapsed;

                PrintOptionKind paintOptionKind = Model.OptionKind;
                if (paintOptionKind == PrintOptionKind.Favorite ||
                    paintOptionKind == PrintOptionKind.LastJobCopied ||
                    paintOptionKind == PrintOptionKind.MemberJob)
                {
                    visibility = Visibility.Visible;
                }

                JobTemplateType jobTemplateType = Model.FavoriteType;
                if (jobTemplateType == JobTemplateType.USER ||
                    jobTemplateType == JobTemplateType.ALL)
                {
                    visibility = Visibility.Visible;
                }
                return visibility;
            }
        }

        /// <summary>
        ///     IsImpositionTemplateVisible
        /// </summary>
        [DependentProperty(nameof(ImpositionTypeUI))] 
        public Visibility IsImpositionTemplateVisible
        {
            get
            {
                // ImpositionTypeUI holds the enum's integer as text, so FIMPTEMPLATE is converted
                // to its number string before comparing. At most one of the four imposition panels
                // is visible, and a value that matches none collapses them all.
                if (ImpositionTypeUI == ((int)FIMPUIItem.FIMPTEMPLATE).ToString())
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        ///     IsImpositionNupVisible
        /// </summary>
        [DependentProperty(nameof(ImpositionTypeUI))]
        public Visibility IsImpositionNupVisible
        {
            get
            {
                // Shows the N-up panel only when the stored type text equals NUP's integer.
                if (ImpositionTypeUI == ((int)FIMPUIItem.NUP).ToString())
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        ///     IsImpositionBookletVisible
        /// </summary>
        [DependentProperty(nameof(ImpositionTypeUI))]
        public Visibility IsImpositionBookletVisible
        {
            get
            {
                // Shows the booklet panel only for BOOKLET's integer text.
                if (ImpositionTypeUI == ((int)FIMPUIItem.BOOKLET).ToString())
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        ///     IsImpositionCustomVisible
        /// </summary>
        [DependentProperty(nameof(ImpositionTypeUI))]
        public Visibility IsImpositionCustomVisible
        {
            get
            {
                // Shows the custom imposition panel only for FIMPCUSTOM's integer text.
                if (ImpositionTypeUI == ((int)FIMPUIItem.FIMPCUSTOM).ToString())
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// ImpositionTemplate
        /// </summary>
        public string ImpositionTemplate
        {
            get { return Model.ImpositionTemplate; }
            set { Model.ImpositionTemplate = value; }
        }

        /// <summary>
        ///     ImpositionTemplateToolTip
        /// </summary>
        public ToolTip ImpositionTemplateToolTip
        {
            get
            {
                // Created once, then reused; shows ImpositionTemplate one-way.
                if (_impositionTemplateToolTip == null)
                {
                    _impositionTemplateToolTip = new ToolTip();
                    var impositionTemplateBinding = new Binding("ImpositionTemplate");
                    impositionTemplateBinding.Mode = BindingMode.OneWay;
                    _impositionTemplateToolTip.SetBinding(ContentControl.ContentProperty, impositionTemplateBinding);
                }
                return _impositionTemplateToolTip;
            }
        }

        /// <summary>
        ///     ImpositionSettingsFileCutToolTip
        /// </summary>
        public string ImpositionSettingsFileCutToolTip
        {
            get
            {
                // Users whose added authorities include "ResourceOpe" see the edit label on the
                // settings file button; all other users see the refer label.
                if (LogonState.AddAuthorities.Contains("ResourceOpe"))
                {
                    return ApplicationStrings.common_edit_btn;
                }
                else
                {
                    return ApplicationStrings.common_refer_btn;
                }
            }
        }

        /// <summary>
        ///     InspectionSettingsFileCutToolTip
        /// </summary>
        public string InspectionSettingsFileCutToolTip
        {
            get
            {
                // Same authority check as ImpositionSettingsFileCutToolTip, applied to the
                // inspection settings file button.
                if (LogonState.AddAuthorities.Contains("ResourceOpe"))
                {
                    return ApplicationStrings.common_edit_btn;
                }
                else
                {
                    return ApplicationStrings.common_refer_btn;
                }
            }
        }

        /// <summary>
        ///     IsImpositionTemplateEnabled
        /// </summary>
        [DependentProperty(nameof(IsImpositionSettingsFileUnitEnabled))]
        [DependentProperty(nameof(ImpositionTypeUI))]
        public bool IsImpositionTemplateEnabled
        {
            get
            {
                // The template picker is enabled only when the settings file unit is enabled and
                // the template type is the selected imposition type.
                if (!IsImpositionSettingsFileUnitEnabled)
                {
                    return false;
                }
                return ImpositionTypeUI == ((int)FIMPUIItem.FIMPTEMPLATE).ToString();
            }
        }

        /// <summary>
        /// NupTypeUI
        /// </summary>
        public string NupTypeUI
        {
            get { return Model.NupTypeUI; }
            set { Model.NupTypeUI = value; }
        }

        /// <summary>
        /// NupLayout
        /// </summary>
        public string NupLayout
        {
            // The combo binds the layout as a number string. On read the enum is cast to int and
            // printed; on write the text is parsed and cast back, so "3" stores the enum member
            // with value 3. int.Parse throws on null or non-numeric text, and the cast stores a
            // number even when no enum member has that value.
            get { return ((int)Model.NupLayout).ToString(); }
            set { Model.NupLayout = (CommonInfoEnum.COMM_N_UP_LAYOUT)(int.Parse(value)); }
        }

        /// <summary>
        /// FinishSheetDirectionUI
        /// </summary>
        public string FinishSheetDirectionUI
        {
            get { return Model.FinishSheetDirectionUI; }
        }

        /// <summary>
        ///     NupImageBase
        /// </summary>
        [DependentProperty(nameof(NupTypeUI))]
        [DependentProperty(nameof(DocumentOrientation))]
        public string NupImageBase
        {
            get
            {
                // Builds an image key by joining the N-up type and the finish sheet direction with
                // an underscore, so type "A" and direction "B" give "A_B".
                return NupTypeUI + "_" + FinishSheetDirectionUI;
            }
        }

        /// <summary>
        ///     NupImage
        /// </summary>
        [DependentProperty(nameof(NupTypeUI))]
        [DependentProperty(nameof(DocumentOrientation))]
        [DependentProperty(nameof(NupLayout))]
        public string NupImage
        {
            get 
            {
                // Extends the base key with the layout number, so type "A", direction "B" and
                // layout "3" give "A_B_3".
                return NupTypeUI + "_" + FinishSheetDirectionUI + "_" + NupLayout; 
            }
        }

        /// <summary>
        ///     NupImageColor
        /// </summary>
        [DependentProperty(nameof(NupTypeUI))]
        [DependentProperty(nameof(DocumentOrientation))]
        [DependentProperty(nameof(ColorMode))]
        public string NupImageColor
        {
            // Appends ColorMode instead of the layout, so type "A" and direction "B" give "A_B_"
            // followed by the color mode text.
            get { return NupTypeUI + "_" + FinishSheetDirectionUI + "_" + ColorMode; }
        }

        /// <summary>
        /// FittingUI
        /// </summary>
        public bool FittingUI
        {
            get { return Model.FittingUI; }
            set { Model.FittingUI = value; }
        }

        /// <summary>
        /// BookletCoverPrintMode
        /// </summary>
        public bool BookletCoverPrintMode
        {
            // Stored as a number; only 1 reads as checked, and writes always store 1 or 0.
            get { return Model.BookletCoverPrintMode == 1; }
            set { Model.BookletCoverPrintMode = (uint)(value ? 1 : 0); }
        }

        /// <summary>
        ///     IsBookletCoverPrintModeEnable
        /// </summary>
        [DependentProperty(nameof(IsBookletCoverPrintModeUnitEnabled))]
        [DependentProperty(nameof(BookletCoverPrintMode))]
        [DependentProperty(nameof(ImpositionTypeUI))]
        public bool IsBookletCoverPrintModeEnable
        {
            get
            {
                // Enabled only when the booklet cover unit is enabled and the cover print switch
                // reads true.
                if (!IsBookletCoverPrintModeUnitEnabled)
                {
                    return false;
                }
                return BookletCoverPrintMode;
            }
        }

        /// <summary>
        /// FrontBookletCoverPrintTarget
        /// </summary>
        public string FrontBookletCoverPrintTarget
        {
            // Exposes the unsigned model value as text; uint.Parse on write throws for null,
            // non-numeric, negative or out-of-range text.
            get { return Model.FrontBookletCoverPrintTarget.ToString(); }
            set { Model.FrontBookletCoverPrintTarget = uint.Parse(value); }
        }

        /// <summary>
        /// BackBookletCoverPrintTarget
        /// </summary>
        public string BackBookletCoverPrintTarget
        {
            // Uses the same text conversion as FrontBookletCoverPrintTarget, for the back cover.
            get { return Model.BackBookletCoverPrintTarget.ToString(); }
            set { Model.BackBookletCoverPrintTarget = uint.Parse(value); }
        }

        /// <summary>
        /// BindingUI
        /// </summary>
        public string BindingUI
        {
            get { return Model.BindingUI; }
            // Null writes and writes equal to the current value are skipped, so the model setter
            // runs only when the value really changes.
            set { if (value != null && value != BindingUI) { Model.BindingUI = value; } }
        }

        /// <summary>
        /// FascicleMode
        /// </summary>
        public string FascicleMode
        {
            // Converts the fascicle mode enum to and from its integer text, with the same
            // int.Parse and cast rules as NupLayout.
            get { return ((int)Model.FascicleMode).ToString(); }
            set { Model.FascicleMode = (CommonInfoEnum.COMM_FASICLE_MODE)(int.Parse(value)); }
        }

        /// <summary>
        ///     IsNumberOfFascicleEnabled
        /// </summary>
        [DependentProperty(nameof(FascicleMode))]
        [DependentProperty(nameof(IsBookletSubsetUnitEnabled))]
        public bool IsNumberOfFascicleEnabled
        {
            get
            {
                // The fascicle count is editable only when the booklet subset unit is enabled and
                // the mode is COMM_FASICLE_SUBSET; every other mode disables it.
                if(!IsBookletSubsetUnitEnabled)
                {
                    return false;
                }
                return Model.FascicleMode == CommonInfoEnum.COMM_FASICLE_MODE.COMM_FASICLE_SUBSET;
            }
        }
        #endregion
    }
}
