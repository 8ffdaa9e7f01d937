/*
 * Exposes a print job's color settings to WPF bindings: back-side special toner, front and back
 * color modes, CMYK and RGB color correction, photo enhancement, rendering profiles and user
 * adjustment. Most properties forward their get and set straight to Model, which holds all the
 * settings, so Model must be non-null before any member is read. A few convert between the form
 * the controls show and the stored form, such as a signed -3..+3 level kept as 0..6, or a uint
 * shown as a string. The Is...Enabled getters first check a unit-level flag from elsewhere in the
 * class, then Model flags, and then selections stored as numeric strings that are parsed with
 * int.Parse. Each ToolTip property builds one ToolTip on first read, caches it in a field, and
 * binds it one-way to the matching name property.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Commands;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Foundation.SystemState;
using TalviTec.PPSP.Foundation.Util;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.ViewModels.PropsValidator;
using TalviTec.PPSP.Foundation.Logging;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        /// <summary>
        /// Is SpTonerColorReplaceBackRgb enabled
        /// </summary>
        [DependentProperty("IsSpTonerColorReplaceBackUnitEnabled")]
        [DependentProperty("SpTonerColorReplaceBack")]
        [DependentProperty("SpTonerUseMode")]
        public bool IsSpTonerColorReplaceBackRgbEnabled
        {
            // The unit gate is checked first, so a disabled unit disables the control whatever the
            // model flag says. Only when the unit is enabled does the stored replace flag decide.
            get 
            {
                if (!this.IsSpTonerColorReplaceBackUnitEnabled)
                {
                    return false;
                }
                return this.Model.SpTonerColorReplaceBack;
            }
        }

        /// <summary>
        /// Is SpTonerColorReplaceBackCmyk enabled
        /// </summary>
        [DependentProperty("IsSpTonerColorReplaceBackUnitEnabled")]
        [DependentProperty("SpTonerColorReplaceBack")]
        [DependentProperty("SpTonerUseMode")]
        public bool IsSpTonerColorReplaceBackCmykEnabled
        {
            // Uses exactly the same rule as the RGB variant, so the RGB and CMYK replace controls
            // are always enabled or disabled together.
            get
            {
                if (!this.IsSpTonerColorReplaceBackUnitEnabled)
                {
                    return false;
                }
                return this.Model.SpTonerColorReplaceBack;
            }
        }
        
        /// <summary>
        /// Presents a uint setting as text for a string-based control.
        /// </summary>
        public string SpTonerSpecifyColorBackUI
        {
            get { return Model.SpTonerSpecifyColorBackUI.ToString(); }
            // uint.Parse throws ArgumentNullException on null, FormatException on non-numeric text
            // and OverflowException on a negative number or one above 4294967295, and in each case
            // the model is left unchanged.
            set { Model.SpTonerSpecifyColorBackUI = uint.Parse(value); }
        }
        
        /// <summary>
        /// Passes the value straight through to the model with no check.
        /// </summary>
        public bool SpTonerSpecifyColorBack
        {
            get { return Model.SpTonerSpecifyColorBack;  }
            set { Model.SpTonerSpecifyColorBack = value; }
        }

        
        /// <summary>
        /// Passes the value straight through to the model with no range check on the uint.
        /// </summary>
        public uint SpTonerColorBack
        {
            get { return Model.SpTonerColorBack; }
            set { Model.SpTonerColorBack = value; }
        }
        
        /// <summary>
        /// Is SpTonerColorBack enabled
        /// </summary>
        [DependentProperty("IsSpTonerSpecifyColorBackUnitEnabled")]
        [DependentProperty("SpTonerSpecifyColorBack")]
        [DependentProperty("SpTonerUseMode")]
        public bool IsSpTonerColorBackEnabled
        {
            // A disabled unit gate forces false. Otherwise the control follows the
            // specify-color-back checkbox stored in the model.
            get 
            {
                if (!this.IsSpTonerSpecifyColorBackUnitEnabled)
                {
                    return false;
                }
                return this.Model.SpTonerSpecifyColorBack;
            }
        }
        
        /// <summary>
        ///　SpTonerDensityLevelBack
        /// </summary>
        public int SpTonerDensityLevelBack
        {
            // Converts the stored index 0..6 to a signed level -3..+3 centred on 0, which amounts
            // to the index minus 3. For example, a stored 5 reads as 2.
            get
            {
                switch (this.Model.SpTonerDensityLevelBack)
                {
                    case 0:
                        return -3;
                    case 1:
                        return -2;
                    case 2:
                        return -1;
                    case 3:
                        return 0;
                    case 4:
                        return 1;
                    case 5:
                        return 2;
                    case 6:
                        return 3;
                    // Any stored value outside 0..6 reads as the neutral level 0.
                    default:
                        return 0;
                }
            }
            // The inverse mapping stores the level plus 3, so -1 is stored as 2 and 3 is stored as
            // 6.
            set
            {
                switch (value)
                {
                    case -3:
                        this.Model.SpTonerDensityLevelBack = 0;
                        break;
                    case -2:
                        this.Model.SpTonerDensityLevelBack = 1;
                        break;
                    case -1:
                        this.Model.SpTonerDensityLevelBack = 2;
                        break;
                    case 0:
                        this.Model.SpTonerDensityLevelBack = 3;
                        break;
                    case 1:
                        this.Model.SpTonerDensityLevelBack = 4;
                        break;
                    case 2:
                        this.Model.SpTonerDensityLevelBack = 5;
                        break;
                    case 3:
                        this.Model.SpTonerDensityLevelBack = 6;
                        break;
                    // Any value outside -3..+3, for example 5, stores index 0, and the getter then
                    // reports it as -3 rather than 0.
                    default:
                        this.Model.SpTonerDensityLevelBack = 0;
                        break;
                }
            }
        }
        
        public string ColorMode
        {
            get
            {
                return this.Model.ColorMode;
            }
            set
            {
                // Ignores null, so a control that briefly has no selection cannot clear the stored
                // mode. It also skips the write when the value is unchanged.
                if (value != null && value != this.Model.ColorMode)
                {
                    this.Model.ColorMode = value;
                }
            }
        }

        public string BackSideColorMode
        {
            get
            {
                return this.Model.BackSideColorMode;
            }
            set
            {
                // Uses the same null and no-change guard as ColorMode, applied to the back-side
                // mode.
                if (value != null && value != this.Model.BackSideColorMode)
                {
                    this.Model.BackSideColorMode = value;
                }
            }
        }

        /// <summary>
        /// Is this.Model.BackSideColorMode Color Visibled
        /// </summary>
        [DependentProperty("ColorMode")]
        public bool IsBackSideColorModeColorVisibled
        {
            get
            {
                // ColorMode holds the numeric code as a string. int.Parse throws if it is null or
                // not numeric, so Model.ColorMode must always hold a parsable code.
                return int.Parse(this.Model.ColorMode) == (int)ColorModeMap.Color;
            }
        }
        
        /// <summary>
        /// Is this.Model.BackSideColorMode Gray Visibled
        /// </summary>
        [DependentProperty("ColorMode")]
        public bool IsBackSideColorModeGrayVisibled
        {
            get
            {
                // Uses the same parse as the Color check but compares against GrayScale. Both
                // properties can be false at once when the front mode is some other code.
                return int.Parse(this.Model.ColorMode) == (int)ColorModeMap.GrayScale;
            }
        }
        
        /// <summary>
        /// Back Side Color Mode Icon
        /// </summary>
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        public string BackSideColorModeIcon
        {
            get
            {
                // When the back side is set to SameToFront, the icon shows the front color mode,
                // so the icon always reflects the mode actually used on the back. Otherwise it
                // shows the back-side mode itself.
                if (int.Parse(this.Model.BackSideColorMode) == (int)ColorModeMap.SameToFront)
                {
                    return this.Model.ColorMode;
                }
                return this.Model.BackSideColorMode;
            }
        }

        public bool CMYKColorCorrection
        {
            get
            {
                return this.Model.CMYKColorCorrection;
            }
            set
            {                
                // Passes the value straight through to the model. The Is...Enabled getters below
                // read this flag through the property.
                this.Model.CMYKColorCorrection = value;
            }
        }

        public string CmykColorCorrectionProfileType
        {
            get
            {
                return this.Model.CmykColorCorrectionProfileType;
            }
            set
            {
                // Ignores null and unchanged values. The device-link and input-profile getters
                // compare this string against "0" and "1".
                if (value != null && value != this.Model.CmykColorCorrectionProfileType)
                {
                    this.Model.CmykColorCorrectionProfileType = value;
                }
            }
        }

        /// <summary>
        /// Is Color Correction enabled
        /// </summary>
        [DependentProperty("IsCMYKColorCorrectionUnitEnabled")]
        [DependentProperty("CmykColorCorrection")]
        public bool IsColorCorrectionEnabled
        {
            get
            {
                // The unit gate comes first. After that, CMYK correction being switched on is the
                // only other condition.
                if (!this.IsCMYKColorCorrectionUnitEnabled)
                {
                    return false;
                }
                return this.CMYKColorCorrection;
            }
        }

        public string CmykDeviceLinkProfile
        {
            get
            {
                return this.Model.CmykDeviceLinkProfile;
            }
            set
            {
                // Passes the profile name straight through to the model with no check.
                this.Model.CmykDeviceLinkProfile = value;
            }
        }
              
        public ToolTip CmykDeviceLinkProfileToolTip
        {
            get
            {
                // Creates the ToolTip only on first read and caches it in a field, so every later
                // read returns the same instance.
                if (_cmykDeviceLinkProfileToolTip == null)
                {
                    _cmykDeviceLinkProfileToolTip = new ToolTip();
                    // The OneWay binding to CmykDeviceLinkProfile lets the tooltip text follow the
                    // selected profile name without ever writing back to it.
                    Binding b = new Binding("CmykDeviceLinkProfile") { Mode = BindingMode.OneWay };
                    _cmykDeviceLinkProfileToolTip.SetBinding(ToolTip.ContentProperty, b);
                }

                return _cmykDeviceLinkProfileToolTip;
            }
        }

        /// <summary>
        /// Is Cmyk Device Link enabled
        /// </summary>
        [DependentProperty("IsCMYKColorCorrectionUnitEnabled")]
        [DependentProperty("CmykColorCorrection")]
        [DependentProperty("CmykColorCorrectionProfileType")]
        public bool IsCmykDeviceLinkEnabled
        {
            get
            {
                // Requires all three: the unit gate on, CMYK correction on, and profile type "0".
                // For example, with correction on but type "1", the result is false, and the
                // input-profile control is enabled instead.
                if (!this.IsCMYKColorCorrectionUnitEnabled)
                {
                    return false;
                }
                if (this.CMYKColorCorrection)
                {
                    if (this.CmykColorCorrectionProfileType == "0")
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public bool CmykDeviceLinkProfileToBackSide
        {
            get
            {
                return this.Model.CmykDeviceLinkProfileToBackSide;
            }
            set
            {
                // When this is true, the front device-link profile is also applied to the back, so
                // IsBackSideCmykDeviceLinkProfileEnabled turns false.
                this.Model.CmykDeviceLinkProfileToBackSide = value;
            }
        }        

        public string BackSideCmykDeviceLinkProfile
        {
            get
            {
                return this.Model.BackSideCmykDeviceLinkProfile;
            }
            set
            {
                this.Model.BackSideCmykDeviceLinkProfile = value;
            }
        }

        public ToolTip BackSideCmykDeviceLinkProfileToolTip
        {
            get
            {
                // Creates the back-side tooltip once and reuses it on every later read.
                if (_backSideCmykDeviceLinkProfile == null)
                {
                    _backSideCmykDeviceLinkProfile = new ToolTip();
                    // Binds the tooltip content one-way to BackSideCmykDeviceLinkProfile so it
                    // always shows the current back-side profile name.
                    Binding b = new Binding("BackSideCmykDeviceLinkProfile") { Mode = BindingMode.OneWay };
                    _backSideCmykDeviceLinkProfile.SetBinding(ToolTip.ContentProperty, b);
                }

                return _backSideCmykDeviceLinkProfile;
            }
        }

        /// <summary>
        /// Is Back Side Cmyk Device Link Profile enabled
        /// </summary>
        [DependentProperty("IsCMYKColorCorrectionUnitEnabled")]
        [DependentProperty("CmykColorCorrection")]
        [DependentProperty("CmykColorCorrectionProfileType")]
        [DependentProperty("CmykDeviceLinkProfileToBackSide")]
        public bool IsBackSideCmykDeviceLinkProfileEnabled
        {
            get
            {
                // Uses the same conditions as IsCmykDeviceLinkEnabled, with one more: the front
                // profile must not be reused for the back. For example, type "0" with
                // CmykDeviceLinkProfileToBackSide set to true gives false.
                if (!this.IsCMYKColorCorrectionUnitEnabled)
                {
                    return false;
                }
                if (this.CMYKColorCorrection)
                {
                    if (this.CmykColorCorrectionProfileType == "0" && !this.CmykDeviceLinkProfileToBackSide)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public string CmykImageProfileType
        {
            get
            {
                return this.Model.CmykImageProfileType;
            }
            set
            {
                // Only null is filtered out. Unlike the other string setters here, there is no
                // unchanged-value check, so an equal value is still written to the model.
                if (value != null)
                {
                    this.Model.CmykImageProfileType = value;
                }
            }
        }

        /// <summary>
        /// Is Input Profile enabled
        /// </summary>
        [DependentProperty("IsCMYKColorCorrectionUnitEnabled")]
        [DependentProperty("CmykColorCorrection")]
        [DependentProperty("CmykColorCorrectionProfileType")]
        public bool IsInputProfileEnabled
        {
            get
            {
                // Requires the unit gate on, CMYK correction on and profile type "1". Because the
                // device-link getter needs "0", at most one of the two profile controls can be
                // enabled at a time.
                if (!this.IsCMYKColorCorrectionUnitEnabled)
                {
                    return false;
                }
                if (this.CMYKColorCorrection)
                {
                    if (this.CmykColorCorrectionProfileType == "1")
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public string CmykImageProfileName
        {
            get
            {
                return this.Model.CmykImageProfileName;
            }
            set
            {
                // Passes the image profile name straight through to the model with no check.
                this.Model.CmykImageProfileName = value;
            }
        }

        public ToolTip CmykImageProfileNameToolTip
        {
            get
            {
                // Creates the tooltip lazily and caches it for every later read.
                if (_cmykImageProfileNameToolTip == null)
                {
                    _cmykImageProfileNameToolTip = new ToolTip();
                    // Binds the tooltip content one-way to CmykImageProfileName so it shows the
                    // chosen input profile name.
                    Binding b = new Binding("CmykImageProfileName") { Mode = BindingMode.OneWay };
                    _cmykImageProfileNameToolTip.SetBinding(ToolTip.ContentProperty, b);
                }

                return _cmykImageProfileNameToolTip;
            }
        }

        public bool CmykQuickProfileGeneration
        {
            get
            {
                return this.Model.CmykQuickProfileGeneration;
            }
            set
            {
                // Passes the value straight through to the model.
                this.Model.CmykQuickProfileGeneration = value;
            }
        }

        public bool CmykColorCorrectionSystem
        {
            get
            {
                return this.Model.CmykColorCorrectionSystem;
            }
            set
            {
                // Passes the value straight through to the model. Whether the control can be
                // changed is decided by IsCmykColorCorrectionSystemEnabled.
                this.Model.CmykColorCorrectionSystem = value;
            }
        }

        /// <summary>
        /// Is Cmyk Color Correction System enabled
        /// </summary>
        [DependentProperty("IsCMYKColorCorrectionUnitEnabled")]
        [DependentProperty("CmykColorCorrection")]
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        public bool IsCmykColorCorrectionSystemEnabled
        {
            get
            {
                // A disabled unit gate forces false before any color-mode code is parsed.
                if (!this.IsCMYKColorCorrectionUnitEnabled)
                {
                    return false;
                }
                // A grayscale front disables the control only when the back is also effectively
                // grayscale.
                if (int.Parse(this.Model.ColorMode) == (int)ColorModeMap.GrayScale)
                {
                    // The back counts as grayscale if it is set to GrayScale itself or to
                    // SameToFront. For example, a grayscale front with a color back skips this
                    // return and falls through to the CMYK correction flag.
                    if (int.Parse(this.Model.BackSideColorMode) == (int)ColorModeMap.SameToFront || int.Parse(this.Model.BackSideColorMode) == (int)ColorModeMap.GrayScale)
                    {
                        return false;
                    }
                }
                // This reads Model.CMYKColorCorrection directly, which holds the same value as the
                // CMYKColorCorrection wrapper because the wrapper only forwards.
                return this.Model.CMYKColorCorrection;
            }
        }
        
        public bool CmykMakeUpPriority
        {
            get
            {
                return this.Model.CmykMakeUpPriority;
            }
            set
            {
                // Passes the value straight through to the model.
                this.Model.CmykMakeUpPriority = value;
            }
        }

        public bool UsePdlCmykRenderingIntent
        {
            get
            {
                return this.Model.UsePdlCmykRenderingIntent;
            }
            set
            {
                // Passes the value straight through to the model.
                this.Model.UsePdlCmykRenderingIntent = value;
            }
        }

        public string CmykRenderingIntent
        {
            get
            {
                return this.Model.CmykRenderingIntent;
            }
            set
            {
                // The rendering intent is stored as a string and forwarded unchanged with no null
                // check.
                this.Model.CmykRenderingIntent = value;
            }
        }

        public bool PdfXIntent
        {
            get
            {
                return this.Model.PdfXIntent;
            }
            set
            {
                // Passes the value straight through to the model.
                this.Model.PdfXIntent = value;
            }
        }

        public bool CmykBlackPointCompensation
        {
            get
            {
                return this.Model.CmykBlackPointCompensation;
            }
            set
            {
                // Passes the value straight through to the model.
                this.Model.CmykBlackPointCompensation = value;
            }
        }

        public bool CmykKPreservation
        {
            get
            {
                return this.Model.CmykKPreservation;
            }
            set
            {
                // Passes the value straight through to the model.
                this.Model.CmykKPreservation = value;
            }
        }

        public bool CmykKReset
        {
            get
            {
                return this.Model.CmykKReset;
            }
            set
            {
                // Passes the value straight through to the model.
                this.Model.CmykKReset = value;
            }
        }

        public uint CmykK100Reset
        {
            get
            {
                return this.Model.CmykK100Reset;
            }
            set
            {
                // Passes the uint value straight through to the model with no range check.
                this.Model.CmykK100Reset = value;
            }
        }

        public bool RgbColorCorrection
        {
            get
            {
                return this.Model.RgbColorCorrection;
            }
            set
            {
                // Passes the value straight through to the model. The RGB mode getters below read
                // this flag after their unit gate.
                this.Model.RgbColorCorrection = value;
            }
        }

        public string RgbImageCcMode
        {
            get
            {
                return this.Model.RgbImageCcMode;
            }
            set
            {
                // The mode is stored as the numeric string of a CcMode value. The AppleRgb and
                // CmykProfilePC getters compare against that string form.
                this.Model.RgbImageCcMode = value;
            }
        }

        public string RgbImageCcModeCustomName
        {
            get
            {
                return this.Model.RgbImageCcModeCustomName;
            }
            set
            {
                // Passes the custom mode name straight through to the model with no check.
                this.Model.RgbImageCcModeCustomName = value;
            }
        }

        public ToolTip RgbImageCcModeCustomNameToolTip
        {
            get
            {
                // Creates the tooltip once and caches it in a field.
                if (_rgbImageCcModeCustomNameToolTip == null)
                {
                    _rgbImageCcModeCustomNameToolTip = new ToolTip();
                    // Binds the tooltip content one-way to RgbImageCcModeCustomName so it shows
                    // the current custom name.
                    Binding b = new Binding("RgbImageCcModeCustomName") { Mode = BindingMode.OneWay };
                    _rgbImageCcModeCustomNameToolTip.SetBinding(ToolTip.ContentProperty, b);
                }

                return _rgbImageCcModeCustomNameToolTip;
            }
        }

        public string RgbImageGamma
        {
            get
            {
                return this.Model.RgbImageGamma;
            }
            set
            {
                // Gamma is kept as a string and forwarded with no parsing or range check.
                this.Model.RgbImageGamma = value;
            }
        }

        public string RgbImageWhitePoint
        {
            get
            {
                return this.Model.RgbImageWhitePoint;
            }
            set
            {
                // The white point is kept as a string and forwarded with no parsing or range
                // check.
                this.Model.RgbImageWhitePoint = value;
            }
        }

        public bool RgbMakeUpPriority
        {
            get
            {
                return this.Model.RgbMakeUpPriority;
            }
            set
            {
                // Passes the value straight through to the model.
                this.Model.RgbMakeUpPriority = value;
            }
        }

        public bool UsePdlRgbRenderingIntent
        {
            get
            {
                return this.Model.UsePdlRgbRenderingIntent;
            }
            set
            {
                // Passes the value straight through to the model.
                this.Model.UsePdlRgbRenderingIntent = value;
            }
        }

        public string RgbRenderingIntent
        {
            get
            {
                return this.Model.RgbRenderingIntent;
            }
            set
            {
                // Passes the value straight through to the model.
                this.Model.RgbRenderingIntent = value;
            }
        }

        public bool RgbBlackPointCompensation
        {
            get
            {
                return this.Model.RgbBlackPointCompensation;
            }
            set
            {
                // Passes the value straight through to the model.
                this.Model.RgbBlackPointCompensation = value;
            }
        }

        public bool PreserveYellowPrimary
        {
            get
            {
                return this.Model.PreserveYellowPrimary;
            }
            set
            {
                // Passes the value straight through to the model.
                this.Model.PreserveYellowPrimary = value;
            }
        }

        public bool ConvertCmyk
        {
            get
            {
                return this.Model.ConvertCmyk;
            }
            set
            {
                // Passes the value straight through to the model.
                this.Model.ConvertCmyk = value;
            }
        }
       
        /// <summary>
        /// Is ImageCcMode Custom enabled
        /// </summary>
        [DependentProperty("IsRGBColorCorrectionsUnitEnabled")]
        [DependentProperty("RgbColorCorrection")]
        public bool IsImageCcModeCustomEnabled
        {
            get
            {
                // A disabled RGB unit gate forces false. Otherwise the control follows the RGB
                // correction flag alone.
                if (!this.IsRGBColorCorrectionsUnitEnabled)
                {
                    return false;
                }
                return this.RgbColorCorrection;
            }
        }        
        
        /// <summary>
        /// Is ImageAppleRGBMode Custom enabled
        /// </summary>
        [DependentProperty("IsRGBColorCorrectionsUnitEnabled")]
        [DependentProperty("RgbColorCorrection")]
        [DependentProperty("RgbImageCcMode")]
        public bool IsImageAppleRGBModeCustomEnabled
        {
            get
            {
                if (!this.IsRGBColorCorrectionsUnitEnabled)
                {
                    return false;
                }
                if (this.RgbColorCorrection)
                {
                    // Turns the AppleRgb enum value into its decimal string and compares it with
                    // the stored mode using exact ordinal matching. A stored value with padding or
                    // leading zeros therefore does not match.
                    return ((int)(CcMode.AppleRgb)).ToString().Equals(this.RgbImageCcMode);
                }
                else
                { 
                    return false;
                }
            }
        }
        
        /// <summary>
        /// Is ImageUserProfileMode Custom enabled
        /// </summary>
        [DependentProperty("IsRGBColorCorrectionsUnitEnabled")]
        [DependentProperty("RgbColorCorrection")]
        [DependentProperty("RgbImageCcMode")]
        public bool IsImageUserProfileModeCustomEnabled
        {
            get
            {
                // A disabled RGB unit gate forces false before the mode string is examined.
                if (!this.IsRGBColorCorrectionsUnitEnabled)
                {
                    return false;
                }
                if (this.RgbColorCorrection)
                {
                    // Uses the same string comparison as the AppleRgb check but against
                    // CmykProfilePC. At most one of the two can be true for a given stored mode.
                    return ((int)(CcMode.CmykProfilePC)).ToString().Equals(this.RgbImageCcMode);
                }
                else
                {
                    return false;
                }
            }
        }

        public bool ImagePhotoAutoCorrection
        {
            get
            {
                return this.Model.ImagePhotoAutoCorrection;
            }
            set
            {
                // Passes the value straight through to the model. The photo getters below read
                // this flag after their unit gate.
                this.Model.ImagePhotoAutoCorrection = value;
            }
        }

        /// <summary>
        /// Is Image Photo Type enabled
        /// </summary>
        [DependentProperty("IsPhotoImageEnhancementsUnitEnabled")]
        [DependentProperty("RgbColorCorrection")]
        [DependentProperty("ImagePhotoAutoCorrection")]
        public bool IsImagePhotoTypeEnabled
        {
            get
            {
                // Checks the photo-enhancement unit gate, then uses only the auto-correction flag.
                // The RGB correction flag is not read here.
                if (!this.IsPhotoImageEnhancementsUnitEnabled)
                {
                    return false;
                }
                return this.Model.ImagePhotoAutoCorrection;
            }
        }

        /// <summary>
        /// Is Image Compose Divided Image enabled
        /// </summary>
        [DependentProperty("IsPhotoImageEnhancementsUnitEnabled")]
        [DependentProperty("RgbColorCorrection")]
        [DependentProperty("ImagePhotoAutoCorrection")]
        [DependentProperty("RipMode")]
        public bool IsImageComposeDividedImageEnabled
        {
            get
            {
                if (!this.IsPhotoImageEnhancementsUnitEnabled)
                {
                    return false;
                }
                // RipMode comes from elsewhere in this class as a numeric string. A value of 1
                // disables composing divided images, and int.Parse throws if the string is null or
                // not numeric.
                if (int.Parse(this.RipMode) == 1)
                {
                    return false;
                }
                // Checks the unit gate first, then the RipMode exclusion, and only then lets the
                // auto-correction flag decide.
                return this.Model.ImagePhotoAutoCorrection;
            }
        }

        /// <summary>
        /// Is Image Photo Contents enabled
        /// </summary>
        [DependentProperty("IsPhotoImageEnhancementsUnitEnabled")]
        [DependentProperty("RgbColorCorrection")]
        [DependentProperty("ImagePhotoType")]
        [DependentProperty("ImagePhotoAutoCorrection")]
        public bool IsImagePhotoContentsEnabled
        {
            get
            {
                if (!this.IsPhotoImageEnhancementsUnitEnabled)
                {
                    return false;
                }
                // The quicker_kids and quicker_sport photo types turn the contents controls off
                // even when auto correction is on. ImagePhotoType is parsed on each comparison, so
                // it must hold a numeric code.
                if (int.Parse(this.ImagePhotoType) == (int)PhotoMap.quicker_kids || int.Parse(this.ImagePhotoType) == (int)PhotoMap.quicker_sport)
                {
                    return false;
                }
                return this.Model.ImagePhotoAutoCorrection;
            }
        }

        /// <summary>
        /// Is Image Texture enabled
        /// </summary>
        [DependentProperty("IsPhotoImageEnhancementsUnitEnabled")]
        [DependentProperty("RgbColorCorrection")]
        [DependentProperty("ImagePhotoType")]
        [DependentProperty("ImagePhotoAutoCorrection")]
        [DependentProperty("ImagePhotoTextureType")]
        public bool IsImageTextureEnabled
        {
            get
            {
                if (!this.IsPhotoImageEnhancementsUnitEnabled)
                {
                    return false;
                }
                // The && evaluates the texture-type parse first, so it runs, and can throw, even
                // when the contents controls are disabled. Texture is enabled only for a
                // non-Smooth texture type while IsImagePhotoContentsEnabled is also true.
                return int.Parse(this.Model.ImagePhotoTextureType) != (int)TextureMap.Smooth && this.IsImagePhotoContentsEnabled;
            }
        }

        public bool ImageComposeDividedImage
        {
            get
            {
                return this.Model.ImageComposeDividedImage;
            }
            set
            {
                // Passes the value straight through to the model. Whether it can be changed is
                // decided by IsImageComposeDividedImageEnabled.
                this.Model.ImageComposeDividedImage = value;
            }
        }

        public bool ImageAutoWhiteBalance
        {
            get
            {
                return this.Model.ImageAutoWhiteBalance;
            }
            set
            {
                // Passes the value straight through to the model.
                this.Model.ImageAutoWhiteBalance = value;
            }
        }

        public bool ImagePersonSkinCorrection
        {
            get
            {
                return this.Model.ImagePersonSkinCorrection;
            }
            set
            {
                // Passes the value straight through to the model.
                this.Model.ImagePersonSkinCorrection = value;
            }
        }

        public bool ImageSkyColorCorrection
        {
            get
            {
                return this.Model.ImageSkyColorCorrection;
            }
            set
            {
                // Passes the value straight through to the model.
                this.Model.ImageSkyColorCorrection = value;
            }
        }

        public string ImagePhotoType
        {
            get
            {
                return this.Model.ImagePhotoType;
            }
            set
            {
                // Stored as a numeric string. IsImagePhotoContentsEnabled and
                // IsImageTextureEnabled parse it with int.Parse.
                this.Model.ImagePhotoType = value;
            }
        }

        public string ImagePhotoTextureType
        {
            get
            {
                return this.Model.ImagePhotoTextureType;
            }
            set
            {
                // Stored as a numeric string that IsImageTextureEnabled compares against
                // TextureMap.Smooth.
                this.Model.ImagePhotoTextureType = value;
            }
        }

        public int ImageSRgbAutoBrightness
        {
            get
            {
                // Shows the stored value shifted down by 3, so a stored 4 reads as 1 and a stored
                // 0 reads as -3.
                return this.Model.ImageSRgbAutoBrightness - 3;
            }
            set
            {
                // Adds 3 back before storing, so -2 is stored as 1. Unlike
                // SpTonerDensityLevelBack, there is no clamping, so a value of 10 is stored as 13.
                this.Model.ImageSRgbAutoBrightness = value + 3;
            }
        }

        public int ImageContrast
        {
            get
            {
                // Uses the same offset of 3 as brightness, so a stored 3 reads as the neutral
                // level 0.
                return this.Model.ImageContrast - 3;
            }
            set
            {
                // Stores the value plus 3 with no range check.
                this.Model.ImageContrast = value + 3;
            }
        }
       
        public int ImageVividness
        {
            get
            {
                // Uses the same offset of 3, so the stored value minus 3 is shown.
                return this.Model.ImageVividness - 3;
            }
            set
            {
                // Stores the value plus 3 with no range check.
                this.Model.ImageVividness = value + 3;
            }
        }
      
        public int ImageTexture
        {
            get
            {
                // Uses the same offset of 3 as the other photo sliders.
                return this.Model.ImageTexture - 3;
            }
            set
            {
                // Stores the value plus 3 with no range check.
                this.Model.ImageTexture = value + 3;
            }
        }

        public bool PrinterStandardUI
        {
            get
            {
                return this.Model.PrinterStandardUI;
            }
            set
            {
                // Passes the value straight through to the model. Setting it to true disables the
                // rendering-profile selection.
                this.Model.PrinterStandardUI = value;
            }
        }
       
        /// <summary>
        /// Is Rendering Profile enabled
        /// </summary>
        [DependentProperty("IsColorProfileSettingUnitEnabled")]
        [DependentProperty("PrinterStandardUI")]
        public bool IsRenderingProfileEnabled
        {
            get
            {
                // A disabled color-profile unit forces false. Otherwise the custom rendering
                // profile is enabled only while the printer-standard option is off.
                if (!this.IsColorProfileSettingUnitEnabled)
                {
                    return false;
                }
                return !this.Model.PrinterStandardUI;
            }
        }

        public string RenderingProfileType
        {
            get
            {
                return this.Model.RenderingProfileType;
            }
            set
            {
                // The profile type is stored as a string and forwarded unchanged.
                this.Model.RenderingProfileType = value;
            }
        }

        public string RenderingProfileName
        {
            get
            {
                return this.Model.RenderingProfileName;
            }
            set
            {
                // Passes the rendering profile name straight through to the model with no check.
                this.Model.RenderingProfileName = value;
            }
        }
        
        public ToolTip RenderingProfileNameToolTip
        {
            get
            {
                // Creates the tooltip once and caches it for every later read.
                if (_renderingProfileNameToolTip == null)
                {
                    _renderingProfileNameToolTip = new ToolTip();
                    // Binds the tooltip content one-way to RenderingProfileName so it shows the
                    // current profile name.
                    Binding b = new Binding("RenderingProfileName") { Mode = BindingMode.OneWay };
                    _renderingProfileNameToolTip.SetBinding(ToolTip.ContentProperty, b);
                }

                return _renderingProfileNameToolTip;
            }
        }

        public bool RenderingProfileToBackSide
        {
            get
            {
                return this.Model.RenderingProfileToBackSide;
            }
            set
            {
                // When this is true, the front profile also serves the back side, so both
                // back-side profile controls become disabled.
                this.Model.RenderingProfileToBackSide = value;
            }
        }

        public bool PrinterStandardBackSideUI
        {
            get
            {
                return this.Model.PrinterStandardBackSideUI;
            }
            set
            {
                // Passes the value straight through to the model. It only takes effect while
                // IsPrinterStandardBackSideUIEnabled is true.
                this.Model.PrinterStandardBackSideUI = value;
            }
        }

        /// <summary>
        /// Is PrinterStandardBackSideUI enabled
        /// </summary>
        [DependentProperty("IsColorProfileSettingUnitEnabled")]
        [DependentProperty("RenderingProfileToBackSide")]
        public bool IsPrinterStandardBackSideUIEnabled
        {
            get
            {
                // A disabled unit forces false. Otherwise the back-side standard option can be
                // changed only when the front profile is not reused for the back.
                if (!this.IsColorProfileSettingUnitEnabled)
                {
                    return false;
                }
                return !this.Model.RenderingProfileToBackSide;
            }
        }           
        
        /// <summary>
        /// Is Back Side Rendering Profile enabled
        /// </summary>
        [DependentProperty("IsColorProfileSettingUnitEnabled")]
        [DependentProperty("RenderingProfileToBackSide")]
        [DependentProperty("PrinterStandardBackSideUI")]
        public bool IsBackSideRenderingProfileEnabled
        {
            get
            {
                if (!this.IsColorProfileSettingUnitEnabled)
                {
                    return false;
                }
                // Needs the back-side standard option off and IsPrinterStandardBackSideUIEnabled
                // true, and that property repeats the unit check. For example,
                // RenderingProfileToBackSide set to true gives false whatever the back-side
                // standard flag is.
                return !this.Model.PrinterStandardBackSideUI && this.IsPrinterStandardBackSideUIEnabled;
            }
        }
        
        public string BackSideRenderingProfileType
        {
            get
            {
                return this.Model.BackSideRenderingProfileType;
            }
            set
            {
                // Passes the back-side profile type straight through to the model.
                this.Model.BackSideRenderingProfileType = value;
            }
        }

        public string BackSideRenderingProfileName
        {
            get
            {
                return this.Model.BackSideRenderingProfileName;
            }
            set
            {
                // Passes the back-side profile name straight through to the model with no check.
                this.Model.BackSideRenderingProfileName = value;
            }
        }

        public ToolTip BackSideRenderingProfileNameToolTip
        {
            get
            {
                // Creates the tooltip lazily and caches it for every later read.
                if (_backSideRenderingProfileNameToolTip == null)
                {
                    _backSideRenderingProfileNameToolTip = new ToolTip();
                    // Binds the tooltip content one-way to BackSideRenderingProfileName so it
                    // shows the current back-side profile.
                    Binding b = new Binding("BackSideRenderingProfileName") { Mode = BindingMode.OneWay };
                    _backSideRenderingProfileNameToolTip.SetBinding(ToolTip.ContentProperty, b);
                }

                return _backSideRenderingProfileNameToolTip;
            }
        }

        public Visibility IsColorProfileSettingCommentVisible
        {
            get
            {
                // Reads the market region from SystemConfiguration.Current on every access. The UK
                // region hides the comment, and every other region shows it.
                if (SystemConfiguration.Current.MarketRegion == MarketRegionType.UK)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        public bool ImageUserAdjust
        {
            get
            {
                return this.Model.ImageUserAdjust;
            }
            set
            {
                // Passes the value straight through to the model. IsImageUserAdjustEnable reads
                // this flag after its engine-specific gate.
                this.Model.ImageUserAdjust = value;
            }
        }
                
        /// <summary>
        /// Is ImageUserAdjust enabled
        /// </summary>
        [DependentProperty("IsColorPhotoUnitEnabled")]
        [DependentProperty("IsUserAdjustUnitEnabled")]
        [DependentProperty("ImageUserAdjust")]
        public bool IsImageUserAdjustEnable
        {
            get
            {
                // The engine type of the first DeviceInfo entry picks which unit gate applies.
                // ApeosPortIV uses the user-adjust unit, and every other engine uses the
                // color-photo unit.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.ApeosPortIV)
                {
                    if (!this.IsUserAdjustUnitEnabled)
                    {
                        return false;
                    }
                }
                else
                {
                    if (!this.IsColorPhotoUnitEnabled)
                    {
                        return false;
                    }
                }
                // Once the chosen gate is open, the stored user-adjust flag alone decides.
                return this.Model.ImageUserAdjust;
            }
        }

        public bool ImageTonerCurve
        {
            get
            {
                return this.Model.ImageTonerCurve;
            }
            set
            {
                // Passes the value straight through to the model.
                this.Model.ImageTonerCurve = value;
            }
        }
        
        /// <summary>
        /// Is ImageTonerCurve enabled
        /// </summary>
        [DependentProperty("IsColorPhotoUnitEnabled")]
        [DependentProperty("ImageTonerCurve")]
        public bool IsImageTonerCurveEnable
        {
            get
            {
                // Unlike user adjust, this always uses the color-photo unit gate, whatever the
                // engine type.
                if (!this.IsColorPhotoUnitEnabled)
                {
                    return false;
                }
                return this.Model.ImageTonerCurve;
            }
        }

        public string ImageUserAdjustName
        {
            get
            {
                return this.Model.ImageUserAdjustName;
            }
            set
            {
                // Passes the user-adjust name straight through to the model.
                this.Model.ImageUserAdjustName = value;
            }
        }

        public ToolTip ImageUserAdjustNameToolTip
        {
            get
            {
                // Creates the tooltip once and caches it for every later read.
                if (_imageUserAdjustNameToolTip == null)
                {
                    _imageUserAdjustNameToolTip = new ToolTip();
                    // Binds the tooltip content one-way to ImageUserAdjustName so it shows the
                    // current adjustment name.
                    Binding b = new Binding("ImageUserAdjustName") { Mode = BindingMode.OneWay };
                    _imageUserAdjustNameToolTip.SetBinding(ToolTip.ContentProperty, b);
                }

                return _imageUserAdjustNameToolTip;
            }
        }

        public string ColorPhotoUserToolTip
        {
            get
            {
                // A logon state whose added authorities include "ResourceOpe" gets the edit label.
                // All other users get the refer label.
                if (LogonState.AddAuthorities.Contains("ResourceOpe"))
                {
                    return ApplicationStrings.common_edit_btn;
                }
                return ApplicationStrings.common_refer_btn;
            }
        }

        public string ImageUserAdjustToolTip
        {
            get
            {
                // Uses the same authority check as ColorPhotoUserToolTip, so both buttons always
                // show the same label.
                if (LogonState.AddAuthorities.Contains("ResourceOpe"))
                {
                    return ApplicationStrings.common_edit_btn;
                }
                return ApplicationStrings.common_refer_btn;
            }
        }

        public string ImageTonerCurveName
        {
            get
            {
                return this.Model.ImageTonerCurveName;
            }
            set
            {
                // Passes the toner curve name straight through to the model with no check.
                this.Model.ImageTonerCurveName = value;
            }
        }
    }
}
