/*
 * Exposes the image-quality settings of the job properties dialog to WPF bindings, as one part of
 * the view model. Most properties pass straight through to Model, converting between stored
 * numeric flags and the bool or string values that controls bind to. The Is...Enabled properties
 * combine a unit-enabled flag with the setting that switches a control group on. The visibility,
 * range and title properties choose their values from the engine type of DeviceInfo.Items[0] and
 * from the printer mode. Every engine check reads that first item, so at least one item must
 * exist, and numeric strings are parsed with int.Parse or uint.Parse, which throw on non-numeric
 * text.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;
using System.IO;
using System.Xml.Serialization;
using System.Xml.Linq;

using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.Services;

using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Framework.Job;
using VELDEVAN.Framework.Printer;
using System.Windows.Automation;

#endregion

namespace VELDEVAN.JobProperty.ViewModels
{
    /// <summary>
    /// Main View Layer for the Job Properties Dialog
    /// </summary>
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        /// <summary>
        /// Returns the shared printer mode collection after filtering it for one engine and input
        /// type. The filter removes entries from the backing field itself rather than from a copy,
        /// so after the first get under those conditions the entries stay gone for every later
        /// reader.
        /// </summary>
        public PrinterModeCollection PrinterModeCollection
        {
            get
            {
                // The filter applies only when both conditions hold: the first device's engine is
                // 3321_P_V2 and the job's data type is the Office PDF input. For any other engine
                // or data type the collection is returned as it is.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_3321_P_V2 &&
                    this.Model.DataType == CommonInfoEnum.COMM_INPUT_FILE.COMM_INPUT_FILE_OFFICEPDF)
                {
                    // ToList takes a snapshot of the matching items before any removal, so
                    // removing from the collection does not disturb the query that is still
                    // enumerating it. Each item's Value must parse as an integer, or int.Parse
                    // throws. Entries whose value is 14 are removed, and a repeat call finds none
                    // left to remove.
                    _printerModeCollection.Where(i => int.Parse(i.Value) == 14).ToList().ForEach(s => { _printerModeCollection.Remove(s); });
                }

                return _printerModeCollection;
            }
        }

        /// <summary>
        /// Gets or sets the Printer Mode setting.
        /// </summary>
        public string PrinterMode
        {
            get
            {
                return this.Model.PrinterMode;
            }
            set
            {
                this.Model.PrinterMode = value;
            }
        }

        /// <summary>
        /// Gets or sets the Print Mode setting.
        /// </summary>
        public string PrintMode
        {
            // Stored print modes 3 and 4 are both shown as "2", and every other value is shown as
            // its plain number. For example, a stored 4 reads as "2" and a stored 1 reads as "1".
            get
            {
                if (this.Model.PrintMode == 3 || this.Model.PrintMode == 4)
                {
                    return "2";
                }
                return this.Model.PrintMode.ToString();
            }
            set
            {
                // The setter stores whatever number the string holds, so writing back a displayed
                // "2" that came from a stored 3 or 4 leaves 2 in the model. A non-numeric string
                // throws in uint.Parse.
                this.Model.PrintMode = uint.Parse(value);
            }
        }

        /// <summary>
        /// Gets or sets the Color Mixing * Composite Color setting.
        /// </summary>
        public bool WhiteObjectKnockout
        {
            get
            {
                return this.Model.WhiteObjectKnockout;
            }
            set
            {
                this.Model.WhiteObjectKnockout = value;
            }
        }

        /// <summary>
        /// Gets or sets the Composite Overprint setting.
        /// </summary>
        public bool PsOverPrint
        {
            get
            {
                return this.Model.PsOverPrint;
            }
            set
            {
                this.Model.PsOverPrint = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the White Object Knockout control is enabled.
        /// </summary>
        [DependentProperty("IsCompositeOverprintUnitEnabled")]
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        [DependentProperty("OverPrintWarning")]
        [DependentProperty("PsOverPrint")]
        public bool IsWhiteObjectKnockoutEnabled
        {
            // The control is enabled only when its overprint unit is enabled and the composite
            // overprint setting is on. If the unit is disabled, the result is false whatever
            // PsOverPrint holds.
            get
            {
                if (!this.IsCompositeOverprintUnitEnabled)
                {
                    return false;
                }
                return this.Model.PsOverPrint;
            }
        }

        /// <summary>
        /// Gets or sets Black Overprint.
        /// </summary>
        public bool KOverPrint
        {
            get
            {
                return this.Model.KOverPrint;
            }
            set
            {
                this.Model.KOverPrint = value;
            }
        }

        /// <summary>
        /// Enable Black Overprint Threshold
        /// </summary>
        [DependentProperty("IsKOverprintUnitEnabled")]
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        [DependentProperty("KOverPrint")]
        public bool IsKOverPrintEnable
        {
            // The threshold control follows the black overprint checkbox, but only while the black
            // overprint unit itself is enabled.
            get
            {
                if (!this.IsKOverprintUnitEnabled)
                {
                    return false;
                }
                return this.Model.KOverPrint;
            }
        }

        /// <summary>
        /// Gets or sets the Composite Black Overprint Threshold.
        /// </summary>
        public int KOverPrintThreshold
        {
            get
            {
                return this.Model.KOverPrintThreshold;
            }
            set
            {
                this.Model.KOverPrintThreshold = value;
            }
        }

        public int OutlineEmphasisLevel
        {
            get
            {
                return this.Model.OutlineEmphasisLevel;
            }
            set
            {
                this.Model.OutlineEmphasisLevel = value;
            }
        }

        /// <summary>
        /// Presents one outline emphasis value to the slider, whichever of two model fields
        /// currently holds it. When the printer mode is 12, the value comes from the 1200 dpi level
        /// shifted down by 2. In every other mode it comes from OutlineEmphasisUI unchanged.
        /// </summary>
        [DependentProperty("PrinterMode")]
        [DependentProperty("OutlineEmphasisUI")]
        [DependentProperty("OutlineEmphasisLevel1200dpi")]
        public int OutlineEmphasisLevelUI
        {
            get
            {
                if (int.Parse(this.PrinterMode) == 12)
                {
                    // Worked example: in mode 12, a stored 1200 dpi level of 5 is shown as 3. The
                    // setter below adds the 2 back, so writing 3 stores 5 and the round trip
                    // leaves the stored value unchanged.
                    return this.Model.OutlineEmphasisLevel1200dpi - 2;
                }
                return this.Model.OutlineEmphasisUI;
            }

            set
            {
                if (int.Parse(this.PrinterMode) == 12)
                {
                    // Only the field that matches the current mode is written. Changing the
                    // printer mode afterwards switches the getter to the other field, which keeps
                    // its own earlier value.
                    this.Model.OutlineEmphasisLevel1200dpi = value + 2;
                }
                else
                {
                    this.Model.OutlineEmphasisUI = value;
                }
            }
        }
        /// <summary>
        /// This visibility and the 1200 dpi visibility below are exact opposites. On engine 3321_P
        /// in printer mode 12 the general outline control collapses and the 1200 dpi control shows;
        /// in every other case the reverse holds. The check is against 3321_P and not 3321_P_V2.
        /// </summary>
        [DependentProperty("PrinterMode")]
        public Visibility IsOutlineEmphasisUIVisible
        {
            get
            {
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_3321_P && int.Parse(this.PrinterMode) == 12)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Complement of IsOutlineEmphasisUIVisible, so only one of the two outline controls is
        /// visible at a time.
        /// </summary>
        [DependentProperty("PrinterMode")]
        public Visibility IsOutlineEmphasisLevel1200dpiVisible
        {
            get
            {
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_3321_P && int.Parse(this.PrinterMode) == 12)
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }
        /// <summary>
        /// The slider minimum changes only on engine 3321_P. Mode 11 uses the contone 600 minimum,
        /// mode 12 uses the screen 1200 minimum, and every other mode or engine uses the default
        /// minimum. PrinterMode is parsed again for each comparison.
        /// </summary>
        [DependentProperty("PrinterMode")]
        public double OutlineEmphasisLevelMinimum
        {
            get
            {
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_3321_P)
                {
                    if (int.Parse(this.PrinterMode) == 11)
                    {
                        return OUTLINEEMPHASISLEVEL_CONTONE600_MINIMUM;
                    }
                    else if (int.Parse(this.PrinterMode) == 12)
                    {
                        return OUTLINEEMPHASISLEVEL_SCREEN1200_MINIMUMM;
                    }
                }
                return OUTLINEEMPHASISLEVEL_MINIMUM;
            }

        }
        /// <summary>
        /// The maximum changes only for engine 3321_P in mode 12. Mode 11 keeps the default maximum
        /// even though it has its own minimum above.
        /// </summary>
        [DependentProperty("PrinterMode")]
        public double OutlineEmphasisLevelMaximum
        {
            get
            {
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_3321_P &&
                    int.Parse(this.PrinterMode) == 12)
                {
                    return OUTLINEEMPHASISLEVEL_SCREEN1200_MAXIMUM;
                }
                return OUTLINEEMPHASISLEVEL_MAXIMUM;
            }
        }
        public bool OutlineEmphasis
        {
            get
            {
                return this.Model.OutlineEmphasis;
            }
            set
            {
                this.Model.OutlineEmphasis = value;
            }
        }

        /// <summary>
        /// Outline emphasis level controls are enabled only when the outline emphasis unit is
        /// enabled and the outline emphasis checkbox is checked.
        /// </summary>
        [DependentProperty("IsOutlineEmphasisUnitEnabled")]
        [DependentProperty("OutlineEmphasis")]
        public bool IsOutlineEmphasisEnable
        {
            get
            {
                if (!this.IsOutlineEmphasisUnitEnabled)
                {
                    return false;
                }
                return this.Model.OutlineEmphasis;
            }
        }

        /// <summary>
        /// Supplies the label for the low end of the level scale. On engine 3321_P in mode 11 that
        /// end is labelled Standard instead of Low.
        /// </summary>
        [DependentProperty("PrinterMode")]
        public string OutlineEmphasisLevelLow
        {
            get
            {
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_3321_P &&
                    int.Parse(this.PrinterMode) == 11)
                {
                    return JobPropertyStrings.OutlineEmphasisLevel_Standard;
                }
                return JobPropertyStrings.OutlineEmphasisLevel_Low;
            }
        }

        /// <summary>
        /// Exposes the stored bool as the string "1" or "0", in the form a radio-button value
        /// binding expects.
        /// </summary>
        public string ColorOutlineEmphasis
        {
            get
            {
                if (this.Model.ColorOutlineEmphasis)
                {
                    return ((uint)1).ToString();
                }
                return ((uint)0).ToString();
            }
            set
            {
                // Only the exact string "1" turns the setting on. Any other string, including "2"
                // or an empty string, turns it off.
                if (value.Equals(((uint)1).ToString()))
                {
                    this.Model.ColorOutlineEmphasis = true;
                }
                else
                {
                    this.Model.ColorOutlineEmphasis = false;
                }
            }
        }

        /// <summary>
        /// Gets or sets whether to use the Image Enhance setting.
        /// </summary>
        public bool ImageEnhance
        {
            get
            {
                return this.Model.ImageEnhance;
            }
            set
            {
                this.Model.ImageEnhance = value;
            }
        }

        /// <summary>
        /// Gets or sets whether to use the Black Text Expansion setting.
        /// </summary>
        public bool BlackTextExpansion
        {
            get
            {
                return this.Model.BlackTextExpansion;
            }
            set
            {
                this.Model.BlackTextExpansion = value;
            }
        }

        /// <summary>
        /// Gets or sets whether to use the Satellite Correction setting.
        /// </summary>
        public bool SatelliteCorrection
        {
            get
            {
                return this.Model.SatelliteCorrection;
            }
            set
            {
                this.Model.SatelliteCorrection = value;
            }
        }

        /// <summary>
        /// Gets or sets whether to use the Edge Smoothing setting.
        /// </summary>
        public bool EdgeSmoothing
        {
            get
            {
                return this.Model.EdgeSmoothing;
            }
            set
            {
                this.Model.EdgeSmoothing = value;
            }
        }

        /// <summary>
        /// Gets or sets whether to use Sharpen Edge setting.
        /// </summary>
        public bool SharpenEdge
        {
            get
            {
                return this.Model.SharpenEdge;
            }
            set
            {
                this.Model.SharpenEdge = value;
            }
        }

        /// <summary>
        /// Gets or sets whether to use Edge Enhancement setting.
        /// </summary>
        public bool EdgeEnhancement
        {
            get
            {
                return this.Model.EdgeEnhancement;
            }
            set
            {
                this.Model.EdgeEnhancement = value;
            }
        }

        /// <summary>
        /// Gets or sets whether to use the Gloss Control setting.
        /// </summary>
        public bool GlossControl
        {
            get
            {
                // Only a stored 1 reads as checked, so any other stored number, such as 2, reads
                // as unchecked. Writing the checkbox back then stores 0 or 1.
                return this.Model.GlossControl == 1;
            }
            set
            {
                this.Model.GlossControl = value ? 1 : (uint)0;
            }
        }

        /// <summary>
        /// Gets or sets the Transparency Flattening Level setting.
        /// </summary>
        public string TransparencyFlatteningLevel
        {
            get
            {
                return this.Model.TransparencyFlatteningLevel.ToString();
            }
            set
            {
                this.Model.TransparencyFlatteningLevel = uint.Parse(value);
            }
        }

        /// <summary>
        /// Gets or sets the Gradation Priority setting.
        /// </summary>
        public bool ShadowTonePriority
        {
            get
            {
                // Same 1/0 mapping as GlossControl: a stored 1 is true, anything else is false,
                // and the setter writes only 1 or 0.
                return this.Model.ShadowTonePriority == 1;
            }
            set
            {
                this.Model.ShadowTonePriority = value ? 1 : (uint)0;
            }
        }

        /// <summary>
        /// Gets or sets whether to use the Convert RGB Black To K setting.
        /// </summary>
        public bool RgbBlackConvertedToK
        {
            get
            {
                return this.Model.RgbBlackConvertedToK;
            }
            set
            {
                this.Model.RgbBlackConvertedToK = value;
            }
        }

        /// <summary>
        /// Gets or sets whether to use the Replace RGB Black With K setting.
        /// </summary>
        public bool ReplaceRgbBlackWithKArea
        {
            get
            {
                // Maps the stored flag to a checkbox in the same way: only 1 counts as checked.
                return this.Model.ReplaceRgbBlackWithKArea == 1;
            }
            set
            {
                this.Model.ReplaceRgbBlackWithKArea = value ? 1 : 0;
            }
        }

        /// <summary>
        /// Gets whether 'Realtime Replace RGB Black With K Area Enabled'
        /// </summary>
        [DependentProperty("IsReplaceRGBBlackWithKUnitEnabled")]
        [DependentProperty("RgbBlackConvertedToK")]
        [DependentProperty("GraySubstitution")]
        public bool IsReplaceRgbBlackWithKAreaEnabled
        {
            // The area option is enabled only when its unit is enabled and the Convert RGB Black
            // To K checkbox is on. GraySubstitution is listed as a dependency but is not read
            // here.
            get
            {
                if (!this.IsReplaceRGBBlackWithKUnitEnabled)
                {
                    return false;
                }
                return this.RgbBlackConvertedToK;
            }
        }

        /// <summary>
        /// Gets or sets whether to use the Silver Substitution setting.
        /// </summary>
        public bool GraySubstitution
        {
            get
            {
                return this.Model.GraySubstitution;
            }
            set
            {
                this.Model.GraySubstitution = value;
            }
        }

        /// <summary>
        /// Gets or sets whether to use the Replace RGB Gray With the K setting.
        /// </summary>
        public bool ReplaceRgbGrayWithKArea
        {
            get
            {
                return this.Model.ReplaceRgbGrayWithKArea == 1;
            }
            set
            {
                this.Model.ReplaceRgbGrayWithKArea = value ? 1 : 0;
            }
        }

        /// <summary>
        /// Gets whether 'Realtime Replace RGB Gray Area With K'
        /// </summary>
        [DependentProperty("IsReplaceRGBGrayWithKUnitEnabled")]
        [DependentProperty("GraySubstitution")]
        public bool IsReplaceRgbGrayWithKAreaEnabled
        {
            // The gray area option is enabled only when its unit is enabled and gray substitution
            // is on.
            get
            {
                if (!this.IsReplaceRGBGrayWithKUnitEnabled)
                {
                    return false;
                }
                return GraySubstitution;
            }
        }

        /// <summary>
        /// Gets or sets the Color Separation Process setting.
        /// </summary>
        public string SeparetionsProcess
        {
            get
            {
                return this.Model.SeparetionsProcess;
            }
            set
            {
                this.Model.SeparetionsProcess = value;
                
            }
        }

        /// <summary>
        /// Presents the separations process as a single checkbox: a stored "0" is checked and every
        /// other number is unchecked. The stored string must be numeric, or uint.Parse throws.
        /// </summary>
        public bool SeparetionsProcessOneBitTiff
        {
            get
            {

                if (uint.Parse(this.Model.SeparetionsProcess) == 0)
                {
                    return true;
                }
                return false;
            }
            set
            {
                // Checking stores "0", and unchecking always stores "9". Any other earlier value,
                // such as "3", is therefore replaced by "9" once the checkbox is cleared.
                if (value == true)
                {
                    this.Model.SeparetionsProcess = ((uint)0).ToString();
                }
                else
                {
                    this.Model.SeparetionsProcess = ((uint)9).ToString();
                }
            }
        }

        /// <summary>
        /// Gets or sets the Spot Colour Permeability setting.
        /// </summary>
        public string SpotColorPermeability
        {
            get
            {
                return this.Model.SpotColorPermeability;
            }
            set
            {
                this.Model.SpotColorPermeability = value;
            }
        }

        /// <summary>
        /// Gets or sets the Trapping process file path.
        /// </summary>
        public string TrappingProcessFile
        {
            get
            {
                return this.Model.TrappingProcessFile;
            }
            set
            {
                this.Model.TrappingProcessFile = value;
            }
        }

        /// <summary>
        /// Gets the trapping process File Folder Path ToolTip.
        /// </summary>
        public ToolTip TrappingProcessFileToolTip
        {
            get
            {
                // The tooltip is created on first access and cached in the field, so every later
                // call returns the same instance with its binding already set.
                if (this._trappingProcessFileToolTip == null)
                {
                    this._trappingProcessFileToolTip = new ToolTip();

                    // bind data
                    Binding b = new Binding("TrappingProcessFile");
                    // The binding sets no Source, so the TrappingProcessFile path resolves against
                    // the tooltip's DataContext. OneWay means the tooltip only displays the path
                    // and never writes it back.
                    b.Mode = BindingMode.OneWay;
                    this._trappingProcessFileToolTip.SetBinding(ToolTip.ContentProperty, b);
                }
                return this._trappingProcessFileToolTip;
            }
        }

        /// <summary>
        /// Get/Set Trapping Process Mode
        /// </summary>
        public string TrappingProcessMode
        {
            get
            {
                return this.Model.TrappingProcessMode;
            }
            set
            {
                this.Model.TrappingProcessMode = value;
            }
        }

        /// <summary>
        /// Gets whether 'Trapping' radio button is enabled
        /// </summary>
        [DependentProperty("IsTrappingUnitEnabled")]
        [DependentProperty("TrappingProcessMode")]
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        public bool IsTrappingEnabled
        {
            get
            {
                if (!this.IsTrappingUnitEnabled)
                {
                    return false;
                }
                // Trapping counts as enabled only when its unit is enabled and the trapping
                // process mode string parses to 1. A non-numeric mode throws in int.Parse.
                if (int.Parse(this.Model.TrappingProcessMode) == 1)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Inverts IgnoreTrap into a radio value: when the job's trap is not ignored the value is
        /// "1", otherwise "0".
        /// </summary>
        [DependentProperty("IgnoreTrap")]
        public string UseJobTrap
        {
            get
            {
                if (!this.Model.IgnoreTrap)
                {
                    return "1";
                }
                return "0";
            }
            set
            {
                // Only "0" sets IgnoreTrap. Any other string, including "1" or an empty string,
                // clears it.
                this.Model.IgnoreTrap = (value == "0") ? true : false;
            }
        }

        /// <summary>
        /// Gets or sets the Image Quality setting.
        /// </summary>
        public string ImageQuality
        {
            get
            {
                return this.Model.ImageQuality;
            }
            set
            {
                this.Model.ImageQuality = value;
            }
        }

        /// <summary>
        /// Gets or sets the Stroke Adjust setting.
        /// </summary>
        public string StrokeAdjust
        {
            get
            {
                return this.Model.StrokeAdjust;
            }
            set
            {
                this.Model.StrokeAdjust = value;
            }
        }

        public bool HighSpeedEps
        {
            get
            {
                return this.Model.HighSpeedEps;
            }
            set
            {
                this.Model.HighSpeedEps = value;
            }
        }

        public bool EdgeDensity
        {
            get
            {
                return this.Model.EdgeDensity;
            }
            set
            {
                this.Model.EdgeDensity = value;
            }
        }
        public Visibility IsEdgeDensityVisible
        {
            get
            {
                // Edge density is hidden only when the engine is 3101_P and the device reports a
                // DiaNumDevice value of 0. On every other engine, or any other device number, it
                // is shown.
                if ((DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_3101_P) &&
                    (DeviceInfo.Items[0].DiaNumDevice == 0))
                {
                    return System.Windows.Visibility.Collapsed;
                }
                return System.Windows.Visibility.Visible;
            }
        }
        public uint EdgeDensityLevel
        {
            get
            {
                return this.Model.EdgeDensityLevel;
            }
            set
            {
                this.Model.EdgeDensityLevel = value;
            }
        }

        /// <summary>
        /// The level control is enabled only when the edge density unit is enabled and the edge
        /// density checkbox is on.
        /// </summary>
        [DependentProperty("IsEdgeDensityUnitEnabled")]
        [DependentProperty("EdgeDensity")]
        public bool IsEdgeDensityLevelEnabled
        {
            get
            {
                if (!IsEdgeDensityUnitEnabled)
                {
                    return false;
                }

                return this.Model.EdgeDensity;
            }
        }

        /// <summary>
        /// The level control is hidden on engine C900, even when the edge density checkbox is
        /// shown.
        /// </summary>
        public Visibility IsEdgeDensityLevelVisible
        {
            get
            {
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_C900)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }


        public bool GradationCorrection
        {
            get
            {
                return this.Model.GradationCorrection;
            }
            set
            {
                this.Model.GradationCorrection = value;
            }
        }
        public Visibility IsGradationCorrectionVisible
        {
            get
            {
                // Uses the same rule as IsEdgeDensityVisible: collapsed only for engine 3101_P
                // with DiaNumDevice 0.
                if ((DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_3101_P) &&
                    (DeviceInfo.Items[0].DiaNumDevice == 0))
                {
                    return System.Windows.Visibility.Collapsed;
                }
                return System.Windows.Visibility.Visible;
            }
        }

        /// <summary>
        /// Gets or sets the GradationArea setting.
        /// </summary>
        public string GradationArea
        {
            get
            {
                return this.Model.GradationArea.ToString();
            }
            set
            {
                // The radio value must be an integer string, or int.Parse throws.
                this.Model.GradationArea = int.Parse(value);
            }
        }

        /// <summary>
        /// Gets whether 'PriorToOutput Gradation Area' control is enabled.
        /// </summary>
        [DependentProperty("IsGradationCorrectionUnitEnabled")]
        [DependentProperty("PrinterMode")]
        [DependentProperty("GradationCorrection")]
        public bool IsGradationAreaEnabled
        {
            // The gradation area choice is enabled only when the gradation correction unit is
            // enabled and gradation correction is on. PrinterMode is listed as a dependency but is
            // not read here.
            get
            {
                if (!this.IsGradationCorrectionUnitEnabled)
                {
                    return false;
                }
                return this.GradationCorrection;
            }
        }

        public bool BarCodeCorrection
        {
            get
            {
                return this.Model.BarCodeCorrection;
            }
            set
            {
                this.Model.BarCodeCorrection = value;
            }
        }

        public bool MinimumLineWidthBase
        {
            get
            {
                // The checkbox is inverted relative to storage: a stored 0 reads as checked and a
                // stored 1 reads as unchecked. The setter writes 0 for true and 1 for false.
                return this.Model.MinimumLineWidthBase == 0;
            }
            set
            {
                this.Model.MinimumLineWidthBase = value ? 0 : (uint)1;
            }
        }

        /// <summary>
        /// Minimum Correction Value text box controls the value of the 'Fine Line *.mm or less' control
        /// </summary>
        public string MinimumLineWidthValue
        {
            get
            {
                // The model holds the width in thousandths of a millimetre, and the getter shows
                // it in millimetres with three decimals. For example, a stored 150 becomes 0.15
                // and is shown as "0.150". Both ToString("F3") and double.Parse use the current
                // culture, so the decimal separator matches on the way back.
                return this.RoundNum(((double)this.Model.MinimumLineWidthValue / 1000), 3).ToString("F3");

            }
            set
            {
                // Converts millimetres back to thousandths before storing. For example, "0.150"
                // becomes 150, while "0.1234" becomes 123.4 after rounding, and the uint cast
                // drops the fraction to store 123. Non-numeric text throws in double.Parse.
                this.Model.MinimumLineWidthValue = (uint)(RoundNum(double.Parse(value) * 1000, 3));
            }
        }

        private double RoundNum(double num, uint decimalDigits)
        {
            // Rounds half up to the given number of decimals by scaling, adding 0.5 and taking the
            // floor. With 3 decimals, 1.2345 scales to 1234.5, becomes 1235 after the floor and
            // returns 1.235. Because Math.Floor is used, -1.2345 returns -1.234, so halves always
            // move toward positive infinity.
            if (decimalDigits != 0)
            {
                return Math.Floor(num * Math.Pow(10, decimalDigits) + 0.5) / Math.Pow(10, decimalDigits);
            }
            else
            {
                // With zero decimals the number is rounded to a whole value in the same way, for
                // example 2.5 becomes 3 and -2.5 becomes -2.
                return Math.Floor(num + 0.5);
            }
        }

        /// <summary>
        /// Gets whether 'Thin Lines *mm' control is enabled.
        /// </summary>
        [DependentProperty("IsMinimumLineWidthUnitEnabled")]
        [DependentProperty("MinimumLineWidthBase")]
        [DependentProperty("OverPrintWarning")]
        public bool IsMinimumLineWidthValueEnabled
        {
            get
            {
                if (!this.IsMinimumLineWidthUnitEnabled)
                {
                    return false;
                }
                // The width field is disabled whenever OverPrintWarning holds anything other than
                // "0", even while its unit is enabled.
                if (this.OverPrintWarning != ((uint)0).ToString())
                {
                    return false;
                }
                // Enabled only when MinimumLineWidthBase stores 1, which is the state where the
                // MinimumLineWidthBase checkbox reads as unchecked.
                return this.Model.MinimumLineWidthBase == 1;
            }
        }

        /// <summary>
        /// Gets or sets the Realtime Correction Exception Sheet Action setting.
        /// </summary>
        public string RealtimeCorrectionExceptionSheetAction
        {
            get
            {
                return this.Model.RealtimeCorrectionExceptionSheetAction.ToString();
            }
            set
            {
                this.Model.RealtimeCorrectionExceptionSheetAction = uint.Parse(value);
            }
        }

        /// <summary>
        /// Gets or sets whether to use the Realtime Tone Correction Mode setting.
        /// </summary>
        public bool RealtimeToneCorrectionMode
        {
            get
            {
                return this.Model.RealtimeToneCorrectionMode == 1;
            }
            set
            {
                this.Model.RealtimeToneCorrectionMode = value ? 1 : (uint)0;
            }
        }

        /// <summary>
        /// Gets or sets whether to use the Realtime Tone Correction Correct setting.
        /// </summary>
        public bool RealtimeToneCorrectionCorrect
        {
            get
            {
                return this.Model.RealtimeToneCorrectionCorrect == 1;
            }
            set
            {
                this.Model.RealtimeToneCorrectionCorrect = value ? 1 : (uint)0;
            }
        }

        /// <summary>
        /// Gets or sets whether to use the Realtime Tone Correction 'Stop' setting.
        /// </summary>
        public string RealtimeToneCorrectionStop
        {
            get
            {
                // Exposes the stored bool as "1" or "0" for radio-button values.
                if (this.Model.RealtimeToneCorrectionStop)
                {
                    return ((uint)1).ToString();
                }
                return ((uint)0).ToString();
            }
            set
            {
                // Unlike the alignment and color outline setters, this one treats only "0" as off.
                // Any other string, including "2" or an empty string, turns the stop setting on.
                if (value.Equals(((uint)0).ToString()))
                {
                    this.Model.RealtimeToneCorrectionStop = false;
                }
                else
                {
                    this.Model.RealtimeToneCorrectionStop = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Realtime Tone Correction Sensitivity setting.
        /// </summary>
        public uint RealtimeToneCorrectionSensitivity
        {
            get
            {
                return this.Model.RealtimeToneCorrectionSensitivity;
            }
            set
            {
                this.Model.RealtimeToneCorrectionSensitivity = value;
            }
        }

        /// <summary>
        /// Gets whether 'Realtime Tone Correction Sensitivity' is enabled.
        /// </summary>
        [DependentProperty("IsRealtimeToneCorrectionModeUnitEnabled")]
        [DependentProperty("RealtimeToneCorrectionMode")]
        public bool IsRealtimeToneCorrectionModeEnable
        {
            get
            {
                // Sensitivity is enabled only when the tone correction unit is enabled and tone
                // correction mode stores 1.
                if (!this.IsRealtimeToneCorrectionModeUnitEnabled)
                {
                    return false;
                }

                return this.Model.RealtimeToneCorrectionMode == 1;
            }
        }

        /// <summary>
        /// Gets whether 'Realtime Tone Correction Stop' is enabled.
        /// </summary>
        [DependentProperty("IsRealtimeToneCorrectionModeUnitEnabled")]
        [DependentProperty("RealtimeToneCorrectionMode")]
        [DependentProperty("RealtimeToneCorrectionPurgeAction")]
        public bool IsRealtimeToneCorrectionStopEnable
        {
            get
            {
                if (!this.IsRealtimeToneCorrectionModeUnitEnabled)
                {
                    return false;
                }

                // The stop option is disabled while purge action is on and a purge unit is
                // connected. The reason is that a purge unit then handles the event, so stop no
                // longer applies.
                if (this.RealtimeToneCorrectionPurgeAction && DeviceInfo.Items[0].IsPurgeConnected)
                {
                    return false;
                }

                return this.Model.RealtimeToneCorrectionMode == 1;
            }
        }

        /// <summary>
        /// Gets whether 'Realtime Tone Correction Correct' is enabled.
        /// </summary>
        [DependentProperty("IsRealtimeToneCorrectionModeUnitEnabled")]
        [DependentProperty("RealtimeToneCorrectionMode")]
        public bool IsRealtimeToneCorrectionCorrectEnable
        {
            get
            {
                if (!this.IsRealtimeToneCorrectionModeUnitEnabled)
                {
                    return false;
                }

                return this.Model.RealtimeToneCorrectionMode == 1;
            }
        }

        public Visibility IsCorrectVisible
        {
            get
            {
                // The correct option is hidden on engines 3111_P and 3321_P and shown on every
                // other engine.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_3111_P ||
                    DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_3321_P)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }
        public string RealtimeToneCorrectionStopTitle
        {

            get
            {
                // Engine 3111_P uses the older title string, and every other engine uses the
                // current one. The three title properties below follow the same rule.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_3111_P)
                {
                    return JobPropertyStrings.RealtimeToneCorrectionStop_Old_Title;
                }
                else
                {
                    return JobPropertyStrings.RealtimeToneCorrectionStop_Title;
                }
            }
        }
        public string RealtimeAlignmentCorrectionStopTitle
        {
            get
            {
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_3111_P)
                {
                    return JobPropertyStrings.RealtimeAlignmentCorrectionStop_Old_Title;
                }
                else
                {
                    // This string resource name contains a full-width underscore and must be typed
                    // exactly that way to resolve.
                    return JobPropertyStrings.RealtimeAlignmentCorrectionStop＿Title;
                }
            }
        }
        public string RealtimeToneCorrectionPurgeActionTitle
        {
            get
            {
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_3111_P)
                {
                    return JobPropertyStrings.RealtimeToneCorrectionPurgeAction_Old_Title;
                }
                else
                {
                    return JobPropertyStrings.RealtimeToneCorrectionPurgeAction_Title;
                }
            }
        }
        public string RealtimeAlignmentCorrectionPurgeActionTitle
        {
            get
            {
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_3111_P)
                {
                    return JobPropertyStrings.RealtimeAlignmentCorrectionPurgeAction_Old_Title;
                }
                else
                {
                    return JobPropertyStrings.RealtimeAlignmentCorrectionPurgeAction_Title;
                }
            }
        }

        public Visibility IsRealtimeToneCorrectionPurgeActionVisible
        {
            get
            {
                // Purge action controls are shown only when the first device reports a connected
                // purge unit.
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

        public bool RealtimeToneCorrectionPurgeAction
        {
            get
            {
                // Only a stored 1 reads as on, and the setter writes only 1 or 0.
                return this.Model.RealtimeToneCorrectionPurgeAction == 1;
            }
            set
            {
                this.Model.RealtimeToneCorrectionPurgeAction = value ? 1 : (uint)0;
            }
        }

        public bool blRealtimeToneCorrectionPurgeMode
        {
            get
            {
                // True only when the tone correction purge mode equals 1. It is used below to
                // enable the recovery number.
                return this.RealtimeToneCorrectionPurgeMode == 1;
            }
        }

        [DependentProperty("IsRealtimeToneCorrectionModeUnitEnabled")]
        [DependentProperty("RealtimeToneCorrectionMode")]
        [DependentProperty("RealtimeToneCorrectionPurgeAction")]
        public bool IsRealtimeToneCorrectionPurgeActionEnable
        {
            get
            {
                // Enabled when both tone correction mode and purge action are on. This check does
                // not read the unit-enabled flag.
                if (this.RealtimeToneCorrectionMode && this.RealtimeToneCorrectionPurgeAction)
                {
                    return true;
                }
                return false;
            }
        }

        [DependentProperty("IsRealtimeToneCorrectionModeUnitEnabled")]
        [DependentProperty("RealtimeToneCorrectionMode")]
        [DependentProperty("RealtimeToneCorrectionPurgeAction")]
        [DependentProperty("RealtimeToneCorrectionPurgeMode")]
        public bool IsRealtimeToneCorrectionPurgeInterruptActionEnable
        {
            get
            {
                // Adds a purge-mode condition to the purge action check: the interrupt action is
                // enabled unless the purge mode is 2. For example, modes 0 and 1 enable it and
                // mode 2 disables it.
                if (this.RealtimeToneCorrectionMode &&
                            this.RealtimeToneCorrectionPurgeAction
                            && this.RealtimeToneCorrectionPurgeMode != 2)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Gets or sets the Realtime Tone Correction Purge Mode setting.
        /// </summary>
        public uint RealtimeToneCorrectionPurgeMode
        {
            get
            {
                return this.Model.RealtimeToneCorrectionPurgeMode;
            }
            set
            {
                this.Model.RealtimeToneCorrectionPurgeMode = value;
            }
        }

        [DependentProperty("RealtimeToneCorrectionMode")]
        [DependentProperty("RealtimeToneCorrectionPurgeAction")]
        [DependentProperty("RealtimeToneCorrectionPurgeMode")]
        public bool IsRealtimeToneCorrectionPurgeRecoveryNumberEnable
        {
            get
            {
                // Requires purge mode 1 through blRealtimeToneCorrectionPurgeMode. With the
                // interrupt rule above, mode 1 enables both controls, mode 0 enables only the
                // interrupt action, and mode 2 enables neither.
                if (this.RealtimeToneCorrectionMode && this.RealtimeToneCorrectionPurgeAction
                           && this.blRealtimeToneCorrectionPurgeMode)
                {

                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Gets or sets the Realtime Tone Correction Purge Recovery Number setting.
        /// </summary>
        public uint RealtimeToneCorrectionPurgeRecoveryNumber
        {
            get
            {
                return this.Model.RealtimeToneCorrectionPurgeRecoveryNumber;
            }
            set
            {
                this.Model.RealtimeToneCorrectionPurgeRecoveryNumber = value;
            }
        }

        /// <summary>
        /// Gets or sets the Realtime Tone Correction Purge Interrupt Action setting.
        /// </summary>
        public uint RealtimeToneCorrectionPurgeInterruptAction
        {
            get
            {
                return this.Model.RealtimeToneCorrectionPurgeInterruptAction;
            }
            set
            {
                this.Model.RealtimeToneCorrectionPurgeInterruptAction = value;
            }
        }

        /// <summary>
        /// Gets or sets whether to use the Realtime Alignment Correction Mode setting.
        /// </summary>
        public bool RealtimeAlignmentCorrectionMode
        {
            get
            {
                return this.Model.RealtimeAlignmentCorrectionMode == 1;
            }
            set
            {
                this.Model.RealtimeAlignmentCorrectionMode = value ? 1 : (uint)0;
            }
        }

        /// <summary>
        /// Gets or sets whether to use the Realtime Alignment Correction Correct setting.
        /// </summary>
        public bool RealtimeAlignmentCorrectionCorrect
        {
            get
            {
                return this.Model.RealtimeAlignmentCorrectionCorrect == 1;
            }
            set
            {
                this.Model.RealtimeAlignmentCorrectionCorrect = value ? 1 : (uint)0;
            }
        }

        /// <summary>
        /// Gets or sets whether to use the Realtime Alignment Correction Stop setting.
        /// </summary>
        public string RealtimeAlignmentCorrectionStop
        {
            get
            {
                if (this.Model.RealtimeAlignmentCorrectionStop)
                {
                    return ((uint)1).ToString();
                }
                return ((uint)0).ToString();
            }
            set
            {
                // Only the exact string "1" turns the alignment stop on. Any other string turns it
                // off, which is the opposite default to RealtimeToneCorrectionStop.
                if (value.Equals(((uint)1).ToString()))
                {
                    this.Model.RealtimeAlignmentCorrectionStop = true;
                }
                else
                {
                    this.Model.RealtimeAlignmentCorrectionStop = false;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Realtime Alignment Correction Sensitivity setting.
        /// </summary>
        public uint RealtimeAlignmentCorrectionSensitivity
        {
            get
            {
                return this.Model.RealtimeAlignmentCorrectionSensitivity;
            }
            set
            {
                this.Model.RealtimeAlignmentCorrectionSensitivity = value;
            }
        }

        [DependentProperty("IsRealtimeAlignmentCorrectionModeUnitEnabled")]
        [DependentProperty("RealtimeAlignmentCorrectionMode")]
        [DependentProperty("RealtimeAlignmentCorrectionPurgeAction")]
        public bool IsRealtimeAlignmentCorrectionPurgeActionEnable
        {
            get
            {
                // Alignment counterpart of the tone purge check: enabled when alignment correction
                // mode and alignment purge action are both on.
                if (this.RealtimeAlignmentCorrectionMode && this.RealtimeAlignmentCorrectionPurgeAction)
                {
                    return true;
                }
                return false;
            }
        }

        [DependentProperty("IsRealtimeAlignmentCorrectionModeUnitEnabled")]
        [DependentProperty("RealtimeAlignmentCorrectionMode")]
        [DependentProperty("RealtimeAlignmentCorrectionPurgeMode")]
        [DependentProperty("RealtimeAlignmentCorrectionPurgeAction")]
        public bool IsRealtimeAlignmentCorrectionPurgeInterruptActionEnable
        {
            get
            {

                // Enabled with alignment mode and purge action on, unless the alignment purge mode
                // is 2. This mirrors the tone correction rule.
                if (this.RealtimeAlignmentCorrectionMode &&
                            this.RealtimeAlignmentCorrectionPurgeAction
                            && this.RealtimeAlignmentCorrectionPurgeMode != 2)
                {
                    return true;
                }
                return false;
            }
        }
    }
}
