/*
 * Exposes a job's quality, overprint, trapping, form and layout settings to a WPF view, mostly as
 * properties that pass straight through to Model. Where the view needs a value in another shape,
 * the getter converts it and the setter converts it back: booleans become "1"/"0" strings, integer
 * flags become booleans, thousandths become three-decimal text, and form positions go through
 * InternationalPreference. Each enable property checks a unit-enabled flag first and only then
 * reads the model's own setting. Outline-emphasis visibility, slider limits and labels depend on
 * the engine type of the first DeviceInfo entry and on PrinterMode parsed as an integer. Tooltips
 * are built on first use and bind their content to a string property by name.
 */
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ControlParameter;
using TalviTec.PPSP.Framework.DataAccess;
using TalviTec.PPSP.Framework.Interfaces;
using TalviTec.PPSP.Framework.Manager;
using TalviTec.PPSP.Framework.Platform.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation.Utilities;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Services;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Collections.ObjectModel;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        #region Profile Control

        #region ColorMode Control

        #region TextScreen

        [DependentProperty("IsScreenUnitEnabled")]
        [DependentProperty("IQImageSettingToTextUI")]
        public bool IsTextScreenEnabled
        {
            get
            {
                // The unit flag is checked first, so the screen control stays disabled when the
                // unit is off, whatever IQImageSettingToTextUI says.
                if (IsScreenUnitEnabled == false)
                {
                    return false;
                }
                return IQImageSettingToTextUI;
            }
        }

        #endregion

        #region ProtectionMode
        public PrinterModeCollection PrinterModeCollection
        {
            get
            {
                // Returns the stored _printerModeCollection as it is; nothing here fills or
                // replaces it.
                return _printerModeCollection;
            }
        }

        public string PrinterMode
        {
            // PrinterMode is kept as a string, and the outline-emphasis members below run it
            // through int.Parse. A value that is null or not an integer makes those getters throw.
            get { return Model.PrinterMode; }
            set { Model.PrinterMode = value; }
        }

        #endregion

        #region WhiteObjectKnockout

        public bool WhiteObjectKnockout
        {
            get { return Model.WhiteObjectKnockout; }
            set { Model.WhiteObjectKnockout = value; }
        }

        public bool PsOverPrint
        {
            get { return Model.PsOverPrint; }
            set { Model.PsOverPrint = value; }
        }

        [DependentProperty("IsCompositeOverprintUnitEnabled")]
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        [DependentProperty("OverPrintWarning")]
        [DependentProperty("PsOverPrint")]
        public bool IsWhiteObjectKnockoutEnabled
        {
            get
            {
                // Enabled only when the composite overprint unit is on and PsOverPrint is set;
                // with PsOverPrint off, the knockout control is greyed out.
                if (IsCompositeOverprintUnitEnabled == false)
                {
                    return false;
                }
                return Model.PsOverPrint;
            }
        }

        #endregion

        #region  K Overprint

        public bool KOverPrint
        {
            get { return Model.KOverPrint; }
            set { Model.KOverPrint = value; }
        }

        [DependentProperty("IsKOverprintUnitEnabled")]
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        [DependentProperty("KOverPrint")]
        public bool IsKOverPrintEnable
        {
            get
            {
                // Same gate pattern as the other enable properties: the unit flag wins, then the
                // KOverPrint setting decides whether the threshold control is editable.
                if (IsKOverprintUnitEnabled == false)
                {
                    return false;
                }
                return Model.KOverPrint;
            }
        }

        public int KOverPrintThreshold
        {
            // Passed through unchanged; this view model applies no range check to the threshold.
            get { return Model.KOverPrintThreshold; }
            set { Model.KOverPrintThreshold = value; }
        }

        #endregion

        #region GlossControl

        public string GlossControl
        {
            get { return Model.GlossControl; }
            set { Model.GlossControl = value; }
        }

        #endregion

        #region Effect
        public int OutlineEmphasisLevel
        {
            // Raw model level; the slider binds to OutlineEmphasisLevelUI, which may map onto a
            // different model field.
            get { return Model.OutlineEmphasisLevel; }
            set { Model.OutlineEmphasisLevel = value; }
        }

        [DependentProperty("PrinterMode")]
        [DependentProperty("OutlineEmphasisUI")]
        [DependentProperty("OutlineEmphasisLevel1200dpi")]
        public int OutlineEmphasisLevelUI
        {
            get
            {
                // In printer mode 12 the slider edits OutlineEmphasisLevel1200dpi, shifted down by
                // 2. A stored 0 shows as -2 and a stored 4 shows as 2, which matches the -2..2
                // limits that Minimum and Maximum give a digital press in mode 12. In every other
                // mode the slider edits OutlineEmphasisUI with no shift.
                if (int.Parse(PrinterMode) == 12)
                {
                    return Model.OutlineEmphasisLevel1200dpi - 2;
                }
                return Model.OutlineEmphasisUI;
            }
            set
            {
                // The reverse of the getter's offset: a slider value of -1 in mode 12 is stored as
                // 1. The offset depends on PrinterMode alone and not on the engine type.
                if (int.Parse(PrinterMode) == 12)
                {
                    Model.OutlineEmphasisLevel1200dpi = value + 2;
                }
                else
                {
                    Model.OutlineEmphasisUI = value;
                }
            }
        }

        [DependentProperty("PrinterMode")]
        public Visibility IsOutlineEmphasisUIVisible
        {
            get
            {
                // Hidden only for a digital press in mode 12; this is the exact opposite of
                // IsOutlineEmphasisLevel1200dpiVisible, so one of the two controls is always
                // visible. Because && short-circuits, PrinterMode is parsed only when the engine
                // is a digital press.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_DIGITAL_PRESS && int.Parse(PrinterMode) == 12)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        [DependentProperty("PrinterMode")]
        public Visibility IsOutlineEmphasisLevel1200dpiVisible
        {
            get
            {
                // Visible in exactly the case where IsOutlineEmphasisUIVisible is collapsed.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_DIGITAL_PRESS && int.Parse(PrinterMode) == 12)
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }


        [DependentProperty("PrinterMode")]
        public double OutlineEmphasisLevelMinimum
        {
            get
            {
                // Minimum is 0 for a digital press in mode 11, -2 for a digital press in mode 12,
                // and 1 in every other case, including a digital press in any other mode.
                // PrinterMode is parsed only when the engine is a digital press.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_DIGITAL_PRESS)
                {
                    if (int.Parse(PrinterMode) == 11)
                    {
                        return 0;
                    }
                    else if (int.Parse(PrinterMode) == 12)
                    {
                        return -2;
                    }
                }

                return 1;
            }
        }

        [DependentProperty("PrinterMode")]
        public double OutlineEmphasisLevelMaximum
        {
            get
            {
                // Maximum is 2 only for a digital press in mode 12, matching the -2..2 shifted
                // range; in every other case it is 4.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_DIGITAL_PRESS && int.Parse(PrinterMode) == 12)
                {
                    return 2;
                }
                return 4;
            }
        }

        public bool OutlineEmphasis
        {
            get { return Model.OutlineEmphasis; }
            set { Model.OutlineEmphasis = value; }
        }

        [DependentProperty("IsOutlineEmphasisUnitEnabled")]
        [DependentProperty("OutlineEmphasis")]
        public bool IsOutlineEmphasisEnable
        {
            get
            {
                // The level controls are editable only when the outline-emphasis unit is on and
                // OutlineEmphasis is checked.
                if (IsOutlineEmphasisUnitEnabled == false)
                {
                    return false;
                }
                return Model.OutlineEmphasis;
            }
        }

        [DependentProperty("PrinterMode")]
        public string OutlineEmphasisLevelLow
        {
            get
            {
                // A digital press in mode 11 labels the low end "standard", which is also the case
                // where the minimum is 0 rather than 1.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_DIGITAL_PRESS && int.Parse(PrinterMode) == 11)
                {
                    return JobPropertyStrings.OutlineEmphasisLevel_Standard;
                }
                return JobPropertyStrings.OutlineEmphasisLevel_Low;

            }
        }

        public string ColorOutlineEmphasis
        {
            get
            {
                // The model's boolean is shown as "1" or "0" so that it can bind to a
                // string-valued selector.
                if (Model.ColorOutlineEmphasis == true)
                {
                    return (1).ToString();
                }
                else
                {
                    return (0).ToString();
                }
            }
            set
            {
                // Only the exact string "1" turns the setting on; any other string turns it off. A
                // null value throws, because Equals is called on it.
                if (value.Equals((1).ToString()))
                {
                    Model.ColorOutlineEmphasis = true;
                }
                else
                {
                    Model.ColorOutlineEmphasis = false;
                }
            }
        }


        #endregion

        #region ImageEnhance
        public bool ImageEnhance
        {
            get { return Model.ImageEnhance; }
            set { Model.ImageEnhance = value; }
        }

        #endregion

        #region Edge Enhancement

        public bool EdgeEnhancement
        {
            get { return Model.EdgeEnhancement; }
            set { Model.EdgeEnhancement = value; }
        }

        #endregion

        #region RGBBlackConvertedToK

        public bool RgbBlackConvertedToK
        {
            get { return Model.RgbBlackConvertedToK; }
            set
            {
                // Stored as given; IsReplaceRgbBlackWithKAreaEnabled reads this property to decide
                // whether the area option can be edited.
                Model.RgbBlackConvertedToK = value;
            }
        }

        public bool ReplaceRgbBlackWithKArea
        {
            // The model keeps an integer flag, and only 1 reads as true, so a stored 2 would show
            // as unchecked. Writing back always stores 1 or 0.
            get { return Model.ReplaceRgbBlackWithKArea == 1; }
            set
            {
                Model.ReplaceRgbBlackWithKArea = value ? 1 : 0;
            }
        }


        [DependentProperty("IsReplaceRGBBlackWithKUnitEnabled")]
        [DependentProperty("RgbBlackConvertedToK")]
        [DependentProperty("GraySubstitution")]
        public bool IsReplaceRgbBlackWithKAreaEnabled
        {
            get
            {
                // The area option is editable only when its unit is on and RGB black conversion is
                // selected.
                if (IsReplaceRGBBlackWithKUnitEnabled == false)
                {
                    return false;
                }
                return RgbBlackConvertedToK;
            }
        }
        #endregion

        #region Gray Substitution

        public bool GraySubstitution
        {
            get { return Model.GraySubstitution; }
            set { Model.GraySubstitution = value; }
        }

        public bool ReplaceRgbGrayWithKArea
        {
            // Same integer-flag mapping as ReplaceRgbBlackWithKArea: 1 means true, and any other
            // number means false.
            get { return Model.ReplaceRgbGrayWithKArea == 1; }
            set
            {
                Model.ReplaceRgbGrayWithKArea = value ? 1 : 0;
            }
        }

        [DependentProperty("IsReplaceRGBGrayWithKUnitEnabled")]
        [DependentProperty("GraySubstitution")]
        public bool IsReplaceRgbGrayWithKAreaEnabled
        {
            get
            {
                // Editable only when the gray unit is on and GraySubstitution is set.
                if (IsReplaceRGBGrayWithKUnitEnabled == false)
                {
                    return false;
                }
                return GraySubstitution;
            }
        }

        #endregion

        #region Trapping

        public string SeparetionsProcess
        {
            get { return Model.SeparetionsProcess; }
            set { Model.SeparetionsProcess = value; }
        }

        public string SpotColorPermeability
        {
            get { return Model.SpotColorPermeability; }
            set { Model.SpotColorPermeability = value; }
        }
        public string TrappingProcessFile
        {
            // Bound one way, by property name, by TrappingProcessFileToolTip, so the tooltip shows
            // this path.
            get { return Model.TrappingProcessFile; }
            set { Model.TrappingProcessFile = value; }
        }

        public ToolTip TrappingProcessFileToolTip
        {
            get
            {
                // Built on the first read and then cached in _trappingProcessFileToolTip, so every
                // later read returns the same instance. The binding sets no Source, so the
                // "TrappingProcessFile" path is resolved against the tooltip's DataContext. OneWay
                // means the tooltip only displays the value.
                if (_trappingProcessFileToolTip == null)
                {
                    _trappingProcessFileToolTip = new ToolTip();
                    var b = new Binding("TrappingProcessFile");
                    b.Mode = BindingMode.OneWay;
                    _trappingProcessFileToolTip.SetBinding(ContentControl.ContentProperty, b);
                }
                return _trappingProcessFileToolTip;
            }
        }

        public string TrappingProcessMode
        {
            get { return Model.TrappingProcessMode; }
            set { Model.TrappingProcessMode = value; }
        }

        [DependentProperty("IsTrappingUnitEnabled")]
        [DependentProperty("TrappingProcessMode")]
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        public bool IsTrappingEnabled
        {
            get
            {
                if (IsTrappingUnitEnabled == false)
                {
                    return false;
                }
                // This local variable hides the property of the same name. It holds the model's
                // string parsed as an integer, so a non-numeric mode throws here.
                int TrappingProcessMode = int.Parse(Model.TrappingProcessMode);
                // Trapping controls are enabled only for mode 1; every other mode, such as 0 or 2,
                // disables them.
                if (TrappingProcessMode == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        [DependentProperty("IgnoreTrap")]
        public string UseJobTrap
        {
            get
            {
                // UseJobTrap is the inverse of IgnoreTrap, shown as a string: not ignoring gives
                // "1", ignoring gives "0".
                if (Model.IgnoreTrap == false)
                {
                    return "1";
                }
                else
                {
                    return "0";
                }
            }
            set
            {
                // Only "0" sets IgnoreTrap. Any other string, including "1", an empty string or
                // null, clears it.
                Model.IgnoreTrap = (value == "0");
            }
        }

        #endregion

        #region ImageQuality

        public string ImageQuality
        {
            get { return Model.ImageQuality; }
            set { Model.ImageQuality = value; }
        }

        #endregion

        #region StrokeAdjust

        public string StrokeAdjust
        {
            get { return Model.StrokeAdjust; }
            set { Model.StrokeAdjust = value; }
        }

        #endregion

        #region HighSpeedEPS
        public bool HighSpeedEps
        {
            get { return Model.HighSpeedEps; }
            set { Model.HighSpeedEps = value; }
        }

        #endregion

        #region EdgeDensity

        public bool EdgeDensity
        {
            get { return Model.EdgeDensity; }
            set { Model.EdgeDensity = value; }
        }
        public Visibility IsEdgeDensityVisible
        {
            get
            {
                // Edge density is hidden only on a plain-paper copier whose DiaNumDevice is 0; on
                // any other engine, or when DiaNumDevice is not 0, it is shown.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_PLAIN_PAPER_COPIER
                    && DeviceInfo.Items[0].DiaNumDevice == 0)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }
        public uint EdgeDensityLevel
        {
            get { return Model.EdgeDensityLevel; }
            set { Model.EdgeDensityLevel = value; }
        }


        [DependentProperty("IsEdgeDensityUnitEnabled")]
        [DependentProperty("EdgeDensity")]
        public bool IsEdgeDensityLevelEnabled
        {
            get
            {
                // The level control is editable only when the unit is on and EdgeDensity is
                // checked.
                if (IsEdgeDensityUnitEnabled == false)
                {
                    return false;
                }
                return Model.EdgeDensity;
            }
        }

        #endregion

        #region GradationCorrection

        public bool GradationCorrection
        {
            get { return Model.GradationCorrection; }
            set { Model.GradationCorrection = value; }
        }

        public Visibility IsGradationCorrectionVisible
        {
            get
            {
                // Same visibility rule as IsEdgeDensityVisible: collapsed only for a plain-paper
                // copier with DiaNumDevice 0.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_PLAIN_PAPER_COPIER
                    && DeviceInfo.Items[0].DiaNumDevice == 0)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        public string GradationArea
        {
            // The model stores an integer; the view gets and sets its decimal text. The setter
            // uses int.Parse, so text that is not an integer throws and the model is left
            // unchanged.
            get { return Model.GradationArea.ToString(); }
            set { Model.GradationArea = int.Parse(value); }
        }

        [DependentProperty("IsGradationCorrectionUnitEnabled")]
        [DependentProperty("PrinterMode")]
        [DependentProperty("GradationCorrection")]
        public bool IsGradationAreaEnabled
        {
            get
            {
                // Editable only when the gradation unit is on and GradationCorrection is set.
                if (IsGradationCorrectionUnitEnabled == false)
                {
                    return false;
                }

                return GradationCorrection;
            }
        }

        #endregion

        #region BarCodeCorrection

        public bool BarCodeCorrection
        {
            get { return Model.BarCodeCorrection; }
            set { Model.BarCodeCorrection = value; }
        }

        #endregion

        #region MinimumLineWidth

        public bool MinimumLineWidthBase
        {
            // The model stores 0 or 1. The checkbox is true for 0, and writing true stores 0,
            // while false stores 1. IsMinimumLineWidthValueEnabled tests for 1, so the value box
            // opens when this property is false.
            get { return Model.MinimumLineWidthBase == 0; }
            set { Model.MinimumLineWidthBase = (uint)(value ? 0 : 1); }
        }

        public string MinimumLineWidthValue
        {
            // The model keeps thousandths. A stored 1250 becomes 1.25, is rounded to three
            // decimals, and is shown as "1.250" in the current culture's number format.
            get { return RoundNum((double)Model.MinimumLineWidthValue / 1000, 3).ToString("F3"); }
            // Parses the text, scales it by 1000, rounds to three decimals, then casts to uint,
            // which drops what is left of the fraction. For example, "0.1234" becomes 123.4 after
            // scaling, stays 123.4 after rounding, and is stored as 123. The text "0.0125" is
            // stored as 12. Text that does not parse throws before the model changes.
            set { Model.MinimumLineWidthValue = (uint)RoundNum((double.Parse(value) * 1000), 3); }
        }

        /// <summary>
        /// Rounds half up: scale by 10^decimalDigits, add 0.5, floor, then scale back. For example,
        /// 1.2345 with 3 digits gives floor(1234.5 + 0.5) / 1000 = 1.235. Negative halves round
        /// toward positive infinity: -1.2345 gives -1.234.
        /// </summary>
        private double RoundNum(double num, uint decimalDigits)
        {
            if (decimalDigits != 0)
            {
                return (System.Math.Floor(num * System.Math.Pow(10, decimalDigits) + 0.5) / System.Math.Pow(10, decimalDigits));
            }
            else
            {
                // With zero digits the scaling is skipped, so 2.5 becomes 3 and -2.5 becomes -2.
                return (System.Math.Floor(num + 0.5));
            }           
        }

        [DependentProperty("IsMinimumLineWidthUnitEnabled")]
        [DependentProperty("MinimumLineWidthBase")]
        [DependentProperty("OverPrintWarning")]
        public bool IsMinimumLineWidthValueEnabled
        {
            get
            {
                // Three conditions must all hold for the value box to be editable: the unit is on,
                // OverPrintWarning equals "0", and the model's base flag is 1.
                if (IsMinimumLineWidthUnitEnabled == false)
                {
                    return false;
                }
                // Compared as a string against "0". Any other warning value, including null,
                // disables the value box.
                if (OverPrintWarning != 0.ToString())
                {
                    return false;
                }
                return (Model.MinimumLineWidthBase == 1);
            }
        }

        #endregion

        #region VariablePrintMode
        public bool VariablePrintMode
        {
            get { return Model.VariablePrintMode; }
            set { Model.VariablePrintMode = value; }
        }

        [DependentProperty("IsFormPrintUnitEnabled")]
        [DependentProperty("VariablePrintMode")]
        public bool IsVariablePrintModeEnable
        {
            get
            {
                // Editable only when the form print unit is on and VariablePrintMode is set.
                if (IsFormPrintUnitEnabled == false)
                {
                    return false;
                }
                return Model.VariablePrintMode;
            }
        }

        #endregion

        #region EraseWhiteBackground
        public bool EraseWhiteBackground
        {
            get { return Model.EraseWhiteBackground; }
            set { Model.EraseWhiteBackground = value; }
        }

        #endregion

        #region FormNameUI
        public string FormNameUI
        {
            get { return Model.FormNameUI; }
            set { Model.FormNameUI = value; }
        }

        public ToolTip FormNameUIToolTip
        {
            get
            {
                // Same lazy, one-way tooltip as TrappingProcessFileToolTip, created once and bound
                // by name to FormNameUI.
                if (_formNameUIToolTip == null)
                {
                    _formNameUIToolTip = new ToolTip();
                    var b = new Binding("FormNameUI");
                    b.Mode = BindingMode.OneWay;
                    _formNameUIToolTip.SetBinding(ContentControl.ContentProperty, b);
                }
                return _formNameUIToolTip;
            }
        }
        #endregion

        #region FormOrder
        public string FormOrder
        {
            get { return Model.FormOrder; }
            set { Model.FormOrder = value; }
        }

        #endregion

        #region FormAngle
        public string FormAngle
        {
            get { return Model.FormAngle; }
            set { Model.FormAngle = value; }
        }

        #endregion

        #region FormPositionWidth
        public string FormPositionWidth
        {
            // The stored value goes through InternationalPreference.Current with 2u as the second
            // argument, and the setter hands the text back through ConvertUiToCep. The result
            // therefore depends on whichever unit is current when the property is read or written.
            get { return InternationalPreference.Current.ConvertCepToUi(Model.FormPositionWidth, 2u); }
            set { Model.FormPositionWidth = InternationalPreference.Current.ConvertUiToCep(value); }
        }
        #endregion

        #region FormPositionLength
        public string FormPositionLength
        {
            // Same conversion as FormPositionWidth, applied to the length value.
            get { return InternationalPreference.Current.ConvertCepToUi(Model.FormPositionLength, 2u); }
            set { Model.FormPositionLength = InternationalPreference.Current.ConvertUiToCep(value); }
        }
        #endregion

        #region FormFitting
        public bool FormFitting
        {
            get { return Model.FormFitting; }
            set { Model.FormFitting = value; }
        }
        #endregion

        #region FormPositionMaxRange

        public double FormPositionMaxRange
        {
            get
            {
                // Picks the upper bound for the unit currently selected; a unit that matches none
                // of the three combo strings falls back to the millimetre limit.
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

        #endregion

        #region FormPositionMinRange

        public double FormPositionMinRange
        {
            get
            {
                // The minimum is the negative of the matching maximum, so the allowed position
                // range is symmetric about zero in every unit.
                if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_mm)
                {
                    return -FORMPOSITION_MAX_MM;
                }
                else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_inch)
                {
                    return -FORMPOSITION_MAX_INCH;
                }
                else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt)
                {
                    return -FORMPOSITION_MAX_PT;
                }
                return -FORMPOSITION_MAX_MM;
            }
        }

        #endregion

        #region FormPositionWidthTitle

        public string FormPositionWidthTitle
        {
            get
            {
                // Puts UnitLabelText into the localized title so that the label shows the current
                // unit.
                return string.Format(JobPropertyStrings.FormPositionWidth_Title, UnitLabelText);
            }
        }

        #endregion

        #region FormPositionLengthTitle

        public string FormPositionLengthTitle
        {
            get
            {
                return string.Format(JobPropertyStrings.FormPositionLength_Title, UnitLabelText);
            }
        }

        #endregion

        #region FormPositionWidthRange

        public string FormPositionWidthRange
        {
            get
            {
                // The format string "N2" shows two decimals with group separators, using the
                // current culture.
                var format = string.Format("N{0}", 2);
                // Shows the symmetric limits from FormPositionMinRange and FormPositionMaxRange;
                // width and length share the same range.
                return string.Format(JobPropertyStrings.common_range_form, FormPositionMinRange.ToString(format), FormPositionMaxRange.ToString(format));
            }
        }

        #endregion

        #region FormPositionLengthRange

        public string FormPositionLengthRange
        {
            get
            {
                var format = string.Format("N{0}", 2);
                // Same text as FormPositionWidthRange, because both use the same limits.
                return string.Format(JobPropertyStrings.common_range_form, FormPositionMinRange.ToString(format), FormPositionMaxRange.ToString(format));
            }
        }

        #endregion

        #region FormJobMapping

        public string FormJobMapping
        {
            get { return Model.FormJobMapping; }
            set { Model.FormJobMapping = value; }
        }

        #endregion

        #endregion

        #region LayoutPanle Control

        #region Pagination

        public string PaginationMode
        {
            get { return Model.PaginationMode; }
            set { Model.PaginationMode = value; }
        }

        public Visibility PaginationModeComboWithCustom
        {
            get
            {
                // Collapsed for MultiSelection, Driver and DropUtility and visible for every other
                // OptionKind. This is the exact complement of PaginationModeCombo, so only one of
                // the two combos is shown at a time.
                Visibility visibility = Visibility.Visible;
                switch (Model.OptionKind)
                {
                    case PrintOptionKind.MultiSelection:
                    case PrintOptionKind.Driver:
                    case PrintOptionKind.DropUtility:
                        visibility = Visibility.Collapsed;
                        break;
                    default:
                        break;
                }
                return visibility;
            }
        }

        public Visibility PaginationModeCombo
        {
            get
            {
                // Visible only for the three option kinds that hide the combo with the custom
                // entry.
                Visibility visibility = Visibility.Collapsed;
                switch (Model.OptionKind)
                {
                    case PrintOptionKind.MultiSelection:
                    case PrintOptionKind.Driver:
                    case PrintOptionKind.DropUtility:
                        visibility = Visibility.Visible;
                        break;
                    default:
                        break;
                }
                return visibility;
            }
        }

        public string PaginationTemplate
        {
            get { return Model.PaginationTemplate; }
            set { Model.PaginationTemplate = value; }
        }

        public ToolTip PaginationTemplateToolTip
        {
            get
            {
                // Lazy, one-way tooltip bound by name to PaginationTemplate, created on the first
                // read and reused after that.
                if (_paginationTemplateToolTip == null)
                {
                    _paginationTemplateToolTip = new ToolTip();
                    var b = new Binding("PaginationTemplate");
                    b.Mode = BindingMode.OneWay;
                    _paginationTemplateToolTip.SetBinding(ContentControl.ContentProperty, b);
                }
                return _paginationTemplateToolTip;
            }
        }

        [DependentProperty("IsPaginationUnitEnabled")]
        [DependentProperty("PaginationMode")]
        public bool IsPaginationEnabled
        {
            get
            {
                if (IsPaginationUnitEnabled == false)
                {
                    return false;
                }
                // PaginationMode is parsed as an integer, so a non-numeric value throws. Only mode
                // 1 enables the template controls.
                int mode = int.Parse(PaginationMode);
                if (mode == 1)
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

        #region Watermark

        public bool WaterMark
        {
            get { return Model.WaterMark; }
            set { Model.WaterMark = value; }
        }

        [DependentProperty("IsWatermarkUnitEnabled")]
        [DependentProperty("WaterMark")]
        public bool IsWaterMarkEnable
        {
            get
            {
                // Editable only when the watermark unit is on and WaterMark is set.
                if (IsWatermarkUnitEnabled == false)
                {
                    return false;
                }
                return Model.WaterMark;
            }
        }

        public string WaterMarkName
        {
            get { return Model.WaterMarkName; }
            set { Model.WaterMarkName = value; }
        }

        public ToolTip WaterMarkNameToolTip
        {
            get
            {
                // Created once on first use and bound one way to WaterMarkName.
                if (_waterMarkNameToolTip == null)
                {
                    _waterMarkNameToolTip = new ToolTip();
                    var b = new Binding("WaterMarkName");
                    b.Mode = BindingMode.OneWay;
                    _waterMarkNameToolTip.SetBinding(ContentControl.ContentProperty, b);
                }
                return _waterMarkNameToolTip;
            }
        }

        public string WaterMarkOrder
        {
            get { return Model.WaterMarkOrder; }
            set { Model.WaterMarkOrder = value; }
        }

        public string WaterMarkPosition
        {
            get { return Model.WaterMarkPosition; }
            set { Model.WaterMarkPosition = value; }
        }

        #endregion

        #region Memo

        public ObservableCollection<FontItemModel> MemoFontCollection
        {
            // Returns the model's collection instance without a setter, so the view sees items
            // added or removed on that collection through its change notifications.
            get { return Model.MemoFontCollection; }
        }

        public bool OptionMemo
        {
            get { return Model.OptionMemo; }
            set { Model.OptionMemo = value; }
        }

        [DependentProperty("IsJobPropMemoUnitEnabled")]
        [DependentProperty("OptionMemo")]
        public bool IsOptionMemoEnable
        {
            get
            {
                // Editable only when the memo unit is on and OptionMemo is set.
                if (IsJobPropMemoUnitEnabled == false)
                {
                    return false;
                }
                return Model.OptionMemo;
            }
        }

        public string OptionMemoFile
        {
            get { return Model.OptionMemoFile; }
            set { Model.OptionMemoFile = value; }
        }

        public ToolTip OptionMemoFileToolTip
        {
            get
            {
                // Created once and bound one way by name to OptionMemoFile.
                if (_optionMemoFileToolTip == null)
                {
                    _optionMemoFileToolTip = new ToolTip();
                    var b = new Binding("OptionMemoFile");
                    b.Mode = BindingMode.OneWay;
                    _optionMemoFileToolTip.SetBinding(ContentControl.ContentProperty, b);
                }
                return _optionMemoFileToolTip;
            }
        }

        public bool CustomMemo
        {
            get { return Model.CustomMemo; }
            set { Model.CustomMemo = value; }
        }

        [DependentProperty("IsCustomMemoUnitEnabled")]
        [DependentProperty("CustomMemo")]
        public bool IsCustomMemoEnable
        {
            get
            {
                // Editable only when the custom memo unit is on and CustomMemo is set.
                if (IsCustomMemoUnitEnabled == false)
                {
                    return false;
                }
                return Model.CustomMemo;
            }
        }

        public string CustomMemoFile
        {
            get { return Model.CustomMemoFile; }
            set { Model.CustomMemoFile = value; }
        }

        public ToolTip CustomMemoFileToolTip
        {
            get
            {
                // Created once and bound one way by name to CustomMemoFile.
                if (_customMemoFileToolTip == null)
                {
                    _customMemoFileToolTip = new ToolTip();
                    var b = new Binding("CustomMemoFile");
                    b.Mode = BindingMode.OneWay;
                    _customMemoFileToolTip.SetBinding(ContentControl.ContentProperty, b);
                }
                return _customMemoFileToolTip;
            }
        }

        public bool ColorPatch
        {
            get { return Model.ColorPatch; }
            set { Model.ColorPatch = value; }
        }

        [DependentProperty("IsColorPatchUnitEnabled")]
        [DependentProperty("ColorPatch")]
        public bool IsColorPatchEnable
        {
            get
            {
                // Editable only when the color patch unit is on and ColorPatch is set.
                if (IsColorPatchUnitEnabled == false)
                {
                    return false;
                }
                return Model.ColorPatch;
            }
        }

        public string ColorPatchFile
        {
            get { return Model.ColorPatchFile; }
            set { Model.ColorPatchFile = value; }
        }

        public ToolTip ColorPatchFileToolTip
        {
            get
            {
                // Created once and bound one way by name to ColorPatchFile.
                if (_colorPatchFileToolTip == null)
                {
                    _colorPatchFileToolTip = new ToolTip();
                    var b = new Binding("ColorPatchFile");
                    b.Mode = BindingMode.OneWay;
                    _colorPatchFileToolTip.SetBinding(ContentControl.ContentProperty, b);
                }
                return _colorPatchFileToolTip;
            }
        }

        public bool MemoComment
        {
            get { return Model.MemoComment; }
            set { Model.MemoComment = value; }
        }

        [DependentProperty("IsCommentUnitEnabled")]
        [DependentProperty("MemoComment")]
        public bool IsMemoCommentEnable
        {
            get
            {
                // Editable only when the comment unit is on and MemoComment is set.
                if (IsCommentUnitEnabled == false)
                {
                    return false;
                }
                return Model.MemoComment;
            }
        }

        public string MemoFontName
        {
            // Passed through as a name string; this view model does not check it against
            // MemoFontCollection.
            get { return Model.MemoFontName; }
            set { Model.MemoFontName = value; }
        }

        #endregion

        #endregion
        #endregion
    }
}
