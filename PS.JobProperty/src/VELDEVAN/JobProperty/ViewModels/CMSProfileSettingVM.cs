/*
 * A WPF view model for a colour-management profile dialog. It maps radio-button, checkbox and
 * profile-name bindings onto a CMSProfileSettingModel, packing on/off flags and profile-type
 * strings into radio indexes. It switches several profile fields between front-side and back-side
 * model values depending on FrontAndBackRadio and the ...ToBackSide flags. When a property
 * changes, the view model raises change events for the enable flags and text brushes derived from
 * it, either from its own PropertyChanged handler or through the object that
 * DependentPropertyAttribute.Initialize returns. Front/back and "Rshr" visibility come from
 * FrontAndBackRadio and the first DeviceInfo item's IsContinuousSheet.
 */
using System;
using System.Windows;
using System.Windows.Media;

using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation;
using VELDEVAN.ResourceManager;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;

using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.ViewModels.Commands;
using VELDEVAN.JobProperty.Views;

namespace VELDEVAN.JobProperty.ViewModels
{
    public class CMSProfileSettingVM : PropsDialogViewModel<CMSProfileSettingModel>
    {
        #region commands

        /// <summary>
        /// The five command fields are public and are all created in the constructor; the lazy
        /// getters below only build a new instance if a field has been set back to null.
        /// </summary>
        public SpotProfileJobCommand _spotProfileCommand;

        public OutputProfileJobCommand _outputProfileCommand;

        public RgbInputProfileJobCommand _rgbInputProfileCommand;

        public CmykInputProfileJobCommand _cmykInputProfileCommand;

        public DeviceLinkProfileJobCommand _deviceLinkProfileCommand;

        #endregion

        /// <summary>
        /// Holds the last RGB correction mode read from the model that was not "4", so choosing
        /// radio "1" after "2" can restore it; it is null until RgbImageCcMode is first read.
        /// </summary>
        private string _rgbImageCcMode = null;

        /// <summary>
        /// Fully opaque black and gray brushes, shared by every ...TextEnabled property: black
        /// means the matching label reads as enabled, gray as disabled.
        /// </summary>
        private Brush _blackText = new SolidColorBrush(Color.FromArgb(255, 0, 0, 0));
        private Brush _grayText = new SolidColorBrush(Color.FromArgb(255, 109, 109, 109));

        public CMSProfileSettingVM(CMSProfileSettingModel model)
            : base(model)
        {
            // The handler is attached before the commands and the dependency wiring are set up, so
            // any PropertyChanged raised during construction already reaches it.
            this.PropertyChanged += CMSProfileSettingVM_PropertyChanged;

            _spotProfileCommand = new SpotProfileJobCommand(this);
            _outputProfileCommand = new OutputProfileJobCommand(this);
            _cmykInputProfileCommand = new CmykInputProfileJobCommand(this);
            _deviceLinkProfileCommand = new DeviceLinkProfileJobCommand(this);
            _rgbInputProfileCommand = new RgbInputProfileJobCommand(this);

            // Change notifications raised by the object that DependentPropertyAttribute.Initialize
            // returns for this view model and model are re-raised on this view model under the
            // same name, so bindings see them.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += ViewModel_PropertyChanged;
        }
        private void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The event is re-raised under the same property name, which also runs
            // CMSProfileSettingVM_PropertyChanged for the cases it handles.
            this.OnPropertyChanged(e.PropertyName);
        }
        private void CMSProfileSettingVM_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Fans a change out to the derived properties whose getters read the changed value.
            // For example, the CMYKColorRadio setter raises "CMYKColorRadio", which lands here and
            // refreshes CmykProfileName and CmykProfileNameLabelEnable. A name not listed here
            // falls through to default and raises nothing further.
            switch (e.PropertyName.ToString())
            {
                case "CMYKColorRadio":
                    {
                        this.OnPropertyChanged("CmykProfileName");
                        this.OnPropertyChanged("CmykProfileNameLabelEnable");
                        break;
                    }
                case "RGBColorRadio":
                    {
                        this.OnPropertyChanged("RgbProfileComboEnable");
                        this.OnPropertyChanged("RgbProfileNameLabelEnable");
                        this.OnPropertyChanged("IsRgbProfileTextEnabled");
                        break;
                    }
                case "SpotColorRadio":
                    {
                        this.OnPropertyChanged("Spot_UseStandardProfCheckBoxEnable");
                        this.OnPropertyChanged("SpotProfileNameLabelEnable");
                        this.OnPropertyChanged("IsSpotProfileTextEnabled");
                        break;
                    }
                case "UseStandardOutputProfChecked":
                    {
                        this.OnPropertyChanged("OutputProfileNameLabelEnable");
                        this.OnPropertyChanged("IsOutputProfileTextEnabled");
                        break;
                    }
                case "UseStandardSpotProfChecked":
                    {
                        this.OnPropertyChanged("SpotProfileNameLabelEnable");
                        this.OnPropertyChanged("IsSpotProfileTextEnabled");
                        break;
                    }
                default:
                    break;
            }
        }
        
        #region Commands

        public SpotProfileJobCommand SpotProf
        {
            get
            {
                // Returns the instance built in the constructor; a new one is created only if the
                // field has been set to null.
                return this._spotProfileCommand ?? (this._spotProfileCommand = new SpotProfileJobCommand(this));
            }
        }

        public OutputProfileJobCommand OutputProf
        {
            get
            {
                return this._outputProfileCommand ?? (this._outputProfileCommand = new OutputProfileJobCommand(this));
            }
        }

        public RgbInputProfileJobCommand RgbInputProf
        {
            get
            {
                return this._rgbInputProfileCommand ?? (this._rgbInputProfileCommand = new RgbInputProfileJobCommand(this));
            }
        }

        public CmykInputProfileJobCommand CmykInputProf
        {
            get
            {
                return this._cmykInputProfileCommand ?? (this._cmykInputProfileCommand = new CmykInputProfileJobCommand(this));
            }
        }

        public DeviceLinkProfileJobCommand DeviceLinkProf
        {
            get
            {
                return this._deviceLinkProfileCommand ?? (this._deviceLinkProfileCommand = new DeviceLinkProfileJobCommand(this));
            }
        }

        #endregion

        public Visibility RshrInvisible
        {
            get
            {
                // Reads only the first DeviceInfo item, so Items must be non-empty whenever the
                // view binds this. RshrVisible returns the opposite value.
                if (DeviceInfo.Items[0].IsContinuousSheet)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        public Visibility RshrVisible
        {
            get
            {
                if (DeviceInfo.Items[0].IsContinuousSheet)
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
        /// FrontVisible
        /// </summary>
        [DependentProperty("FrontAndBackRadio")]
        public Visibility FrontVisible
        {
            get
            {
                // Any value other than "0", including null, collapses the front panel; BackVisible
                // below needs exactly "1", so a value that is neither hides both panels.
                if (FrontAndBackRadio != "0")
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// BackVisible
        /// </summary>
        [DependentProperty("FrontAndBackRadio")]
        public Visibility BackVisible
        {
            get
            {
                if (FrontAndBackRadio != "1")
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// LeftArrowType
        /// </summary>
        public string LeftArrowType
        {
            get
            {
                // Returns "1" for a continuous-sheet device and "0" otherwise, matching the Rshr
                // visibility test.
                if (DeviceInfo.Items[0].IsContinuousSheet == true)
                {
                    return "1";
                }
                else
                {
                    return "0";
                }
            }
        }

        /// <summary>
        /// Front/Back
        /// </summary>
        public string FrontAndBackRadio
        {
            get { return this.Model.FrontAndBackRadio; }
            set { this.Model.FrontAndBackRadio = value; }
        }

        /// <summary>
        /// CMYKColorを返す
        /// </summary>
        public string CMYKColorRadio
        {
            // The radio index is "2" when CMYK correction is off; otherwise it is the stored
            // profile type. For example, correction on with type "1" reads "1", and the
            // image-profile name is then shown. Turning correction off leaves the stored type
            // untouched, so it comes back when correction is switched on by other means.
            get
            {
                if (this.Model.CmykColorCorrection == false)
                {
                    return "2";
                }
                else
                {
                    return this.Model.CmykColorCorrectionProfileType;
                }
            }
            set
            {
                if (value != null)
                {
                    // Choosing "2" only clears the correction flag; any other index turns
                    // correction on and stores the index as the profile type. A null value is
                    // ignored and raises nothing.
                    if (value == "2")
                    {
                        this.Model.CmykColorCorrection = false;
                    }
                    else
                    {
                        this.Model.CmykColorCorrection = true;
                        this.Model.CmykColorCorrectionProfileType = value;
                    }
                    // Raising this name triggers the view model's own handler, which refreshes
                    // CmykProfileName and its label enable.
                    this.OnPropertyChanged("CMYKColorRadio");
                }
            }
        }
        public string CmykDeviceLinkProfile
        {
            get { return this.Model.CmykDeviceLinkProfile; }
            set { this.Model.CmykDeviceLinkProfile = value; }
        }
        public bool CmykDeviceLinkProfileToBackSide
        {
            get { return this.Model.CmykDeviceLinkProfileToBackSide; }
            set { this.Model.CmykDeviceLinkProfileToBackSide = value; }
        }

        [DependentProperty("FrontAndBackRadio")]
        [DependentProperty("CmykDeviceLinkProfileToBackSide")]
        public string CmykProfileName
        {
            get
            {
                // Works through the cases in order. Correction off shows an empty name. Type "1"
                // shows the image profile. Otherwise a device-link name is shown: the back-side
                // one when FrontAndBackRadio is "1" and CmykDeviceLinkProfileToBackSide is false,
                // else the front-side one.
                if (CMYKColorRadio == "2")
                {
                    return "";
                }
                if (this.Model.CmykColorCorrectionProfileType.Equals("1"))
                {
                    return this.Model.CmykImageProfileName;
                }
                if (FrontAndBackRadio == "1" && CmykDeviceLinkProfileToBackSide == false)
                {
                    return this.Model.BackSideCmykDeviceLinkProfile;
                }
                else
                {
                    return this.Model.CmykDeviceLinkProfile;
                }
            }
            set
            {
                // Writes to the same field the getter would read, except that the setter has no
                // branch for correction being off.
                if (this.Model.CmykColorCorrectionProfileType.Equals("1"))
                {
                    this.Model.CmykImageProfileName = value;
                }
                else if (FrontAndBackRadio == "1" && CmykDeviceLinkProfileToBackSide == false)
                {
                    this.Model.BackSideCmykDeviceLinkProfile = value;
                }
                else
                {
                    this.Model.CmykDeviceLinkProfile = value;
                }
                this.OnPropertyChanged("CmykProfileName");
            }
        }

        /// <summary>
        /// RGBProfileName
        /// </summary>
        public string RGBProfileName
        {
            get { return this.Model.RgbImageCcModeCustomName; }
            set
            {
                this.Model.RgbImageCcModeCustomName = value;
                this.OnPropertyChanged("RGBProfileName");
            }
        }
        /// <summary>
        /// RGBColorを返す
        /// </summary>
        public string RGBColorRadio
        {
            get
            {
                // Encodes the model as an index: "0" means correction off, "2" means correction on
                // with mode 4, and "1" means on with any other mode. RgbImageCcMode must hold an
                // integer string whenever correction is on, because int.Parse is used.
                if (this.Model.RgbColorCorrection == false)
                {
                    return 0.ToString();
                }
                if (int.Parse(this.Model.RgbImageCcMode) == 4)
                {
                    return 2.ToString();
                }
                else
                {
                    return 1.ToString();
                }
            }
            set
            {
                if (value != null)
                {
                    // The value must parse as an integer. Index 0 keeps the stored mode and only
                    // clears the flag. Index 2 forces mode "4".
                    if (int.Parse(value) == 0)
                    {
                        this.Model.RgbColorCorrection = false;
                    }
                    else if (int.Parse(value) == 2)
                    {
                        this.Model.RgbColorCorrection = true;
                        this.Model.RgbImageCcMode = 4.ToString();
                    }
                    else
                    {
                        this.Model.RgbColorCorrection = true;
                        // Restores the mode remembered by the RgbImageCcMode getter. For example,
                        // the stored mode is "3" and is read, so "3" is cached; picking index 2
                        // writes "4"; picking 1 again makes the getter see "4" and return the
                        // cached "3", which is written back.
                        this.Model.RgbImageCcMode = RgbImageCcMode;
                    }
                    this.OnPropertyChanged("RGBColorRadio");
                }
            }
        }

        public string RgbImageCcMode
        {
            get
            {
                string mode = Model.RgbImageCcMode;
                // While the model holds mode 4, this returns the cached earlier mode, or "1" if
                // none has been cached. Any other mode is both returned and cached. The cache
                // changes only when this getter is read.
                if (int.Parse(mode) == 4)
                {
                    return this._rgbImageCcMode ?? (this._rgbImageCcMode = 1.ToString());
                }
                else
                {
                    this._rgbImageCcMode = mode;
                    return mode;
                }
            }
            set
            {
                // The setter writes the model directly and leaves the cache alone, so the cached
                // value changes only on the next read.
                this.Model.RgbImageCcMode = value;
            }        
        }
        /// <summary>
        /// SpotColorを返す
        /// </summary>
        public string SpotColorRadio
        {
            get
            {
                // Maps the model to an index: correction off gives "0", profile "1" gives "2", and
                // any other profile ("0" or "2" as written by the setters here) gives "1".
                if (this.Model.SpotColorCorrection == false)
                {
                    return 0.ToString();
                }
                else
                {
                    if (this.Model.SpotColorCorrectionProfile == 1.ToString())
                    {
                        return 2.ToString();
                    }
                    else
                    {
                        return 1.ToString();
                    }
                }
            }
            set
            {
                if (value != null)
                {
                    if (value == 0.ToString())
                    {
                        this.Model.SpotColorCorrection = false;
                    }
                    else if (value == 2.ToString())
                    {
                        this.Model.SpotColorCorrection = true;
                        this.Model.SpotColorCorrectionProfile = 1.ToString();
                    }
                    else
                    {
                        // For index "1", the profile code comes from the standard-profile
                        // checkbox: "0" when it is checked, "2" when it is not. This matches what
                        // UseStandardSpotProfChecked writes.
                        this.Model.SpotColorCorrection = true;
                        if (UseStandardSpotProfChecked == true)
                        {
                            this.Model.SpotColorCorrectionProfile = 0.ToString();
                        }
                        else
                        {
                            this.Model.SpotColorCorrectionProfile = 2.ToString();
                        }
                    }
                    this.OnPropertyChanged("SpotColorRadio");
                }
            }
        }

        [DependentProperty("FrontAndBackRadio")]
        [DependentProperty("RenderingProfileToBackSide")]
        public string RenderingProfileName
        {
            get
            {
                // When FrontAndBackRadio is "1" and RenderingProfileToBackSide is false, the back
                // side keeps its own name. In every other case the front-side field is read and
                // written, so with the flag true both sides share one name.
                if (FrontAndBackRadio == "1" && RenderingProfileToBackSide == false)
                {
                    return this.Model.BackSideRenderingProfileName;
                }
                else
                {
                    return this.Model.RenderingProfileName;
                }
            }
            set
            {
                if (FrontAndBackRadio == "1" && RenderingProfileToBackSide == false)
                {
                    this.Model.BackSideRenderingProfileName = value;
                }
                else
                {
                    this.Model.RenderingProfileName = value;
                }
                this.OnPropertyChanged("RenderingProfileName");
            }
        }

        [DependentProperty("FrontAndBackRadio")]
        public string RenderingProfileType
        {
            get
            {
                // Unlike the name, the type ignores RenderingProfileToBackSide: only "0" uses the
                // front field, and every other value uses the back-side field.
                if (FrontAndBackRadio == "0")
                {
                    return this.Model.RenderingProfileType;
                }
                else
                {
                    return this.Model.BackSideRenderingProfileType;
                }
            }
            set
            {
                if (FrontAndBackRadio == "0")
                {
                    this.Model.RenderingProfileType = value;
                }
                else
                {
                    this.Model.BackSideRenderingProfileType = value;
                }
                this.OnPropertyChanged("RenderingProfileType");
            }
        }

        /// <summary>
        /// UseStandardOutputProfChecked
        /// </summary>
        [DependentProperty("FrontAndBackRadio")]
        [DependentProperty("RenderingProfileToBackSide")]
        public bool UseStandardOutputProfChecked
        {
            get
            {
                // Uses the same front/back rule as RenderingProfileName: a separate back-side flag
                // is used only when back is shown and RenderingProfileToBackSide is false.
                if (FrontAndBackRadio == "1" && RenderingProfileToBackSide == false)
                {
                    return this.Model.PrinterStandardBackSideUI;
                }
                else
                {
                    return this.Model.PrinterStandardUI;
                }
            }
            set
            {
                if (FrontAndBackRadio == "1" && RenderingProfileToBackSide == false)
                {
                    this.Model.PrinterStandardBackSideUI = value;
                }
                else
                {
                    this.Model.PrinterStandardUI = value;
                }
                // Raising this name makes the handler refresh OutputProfileNameLabelEnable and
                // IsOutputProfileTextEnabled.
                this.OnPropertyChanged("UseStandardOutputProfChecked");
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
                this.Model.RenderingProfileToBackSide = value;
            }
        }

        /// <summary>
        /// SpotColorCorrectionProfileName
        /// </summary>
        public string SpotColorCorrectionProfileName
        {
            get { return this.Model.SpotColorCorrectionProfileName; }
            set { this.Model.SpotColorCorrectionProfileName = value; }
        }

        public int SpotColorCorrectionProfileType
        {
            get { return this.Model.SpotColorCorrectionProfileType; }
            set { this.Model.SpotColorCorrectionProfileType = value; }
        }

        /// <summary>
        /// UseStandardSpotProfChecked
        /// </summary>
        public bool UseStandardSpotProfChecked
        {
            get
            {
                return this.Model.UseStandardProfile4Spot;
            }
            set
            {
                // The profile code is overwritten whichever spot radio is selected. If it was "1"
                // (radio index "2"), toggling the box moves SpotColorRadio to read "1".
                this.Model.UseStandardProfile4Spot = value;
                if (value == true)
                {
                    this.Model.SpotColorCorrectionProfile = 0.ToString();
                }
                else
                {
                    this.Model.SpotColorCorrectionProfile = 2.ToString();
                }
                this.OnPropertyChanged("UseStandardSpotProfChecked");
            }
        }
        [DependentProperty("FrontAndBackRadio")]
        public bool CMYKRadioButtonEnable
        {
            get { return FrontAndBackRadio == "0"; }
        }
        [DependentProperty("CmykColorCorrection")]
        [DependentProperty("CmykColorCorrectionProfileType")]
        public bool IsCmykDeviceLinkProfileToBackSideEnabled
        {
            get
            {
                // Once correction is on, CMYKColorRadio equals the stored profile type, so this is
                // true only for profile type "0", the device-link case.
                return this.Model.CmykColorCorrection && CMYKColorRadio == "0";
            }
        }

        /// <summary>
        /// This gets no DependentProperty attribute; the handler refreshes it when "CMYKColorRadio"
        /// is raised.
        /// </summary>
        public bool CmykProfileNameLabelEnable
        {
            get { return this.Model.CmykColorCorrection; }
        }
        public bool Spot_UseStandardProfCheckBoxEnable
        {
            // The standard-profile checkbox is enabled only for spot radio index "1"; index "2" is
            // the fixed profile "1", and index "0" means correction off.
            get { return SpotColorRadio == 1.ToString(); }
        }

        [DependentProperty("FrontAndBackRadio")]
        public bool IsUseRGBInputProfileEnabled
        {
            // RGB input profile choice is offered only on the front side; CMYKRadioButtonEnable
            // above follows the same rule.
            get { return FrontAndBackRadio == "0"; }
        }
        [DependentProperty("FrontAndBackRadio")]
        public bool RgbProfileComboEnable
        {
            get
            {
                // True only on the front side with RGB index 1, meaning correction on with a mode
                // other than 4. RgbProfileNameLabelEnable is the index 2 counterpart.
                return FrontAndBackRadio == "0" && int.Parse(RGBColorRadio) == 1;
            }
        }
        [DependentProperty("FrontAndBackRadio")]
        public bool RgbProfileNameLabelEnable
        {
            get
            {
                return FrontAndBackRadio == "0" && int.Parse(RGBColorRadio) == 2;
            }
        }
        [DependentProperty("FrontAndBackRadio")]
        public Brush IsRgbProfileTextEnabled
        {
            get
            {
                // Gray whenever the RGB name label is disabled, that is on the back side or when
                // RGB index is not 2.
                if (RgbProfileNameLabelEnable == false)
                {
                    return _grayText;
                }
                else
                {
                    return _blackText;
                }
            }
        }

        [DependentProperty("FrontAndBackRadio")]
        [DependentProperty("RenderingProfileToBackSide")]
        public bool IsUseStandardOutputProfEnabled
        {
            get
            {
                // Disabled only when the back side is shown and RenderingProfileToBackSide is
                // true; in that case UseStandardOutputProfChecked reads and writes the front flag.
                if (this.FrontAndBackRadio == "1" && this.RenderingProfileToBackSide == true)
                {
                    return false;
                }

                return true;
            }
        }
        [DependentProperty("FrontAndBackRadio")]
        [DependentProperty("RenderingProfileToBackSide")]
        public bool OutputProfileNameLabelEnable
        {
            get
            {
                // For FrontAndBackRadio "0" or "1", this is the negation of
                // UseStandardOutputProfChecked: the custom output-profile name is editable only
                // when the standard profile is not used. For example, back side with the flag
                // false and PrinterStandardBackSideUI true gives false.
                if (this.FrontAndBackRadio == "0")
                {
                    return !(this.Model.PrinterStandardUI);
                }
                else
                {
                    if (this.Model.RenderingProfileToBackSide)
                    {
                        return !(this.Model.PrinterStandardUI);
                    }
                    else
                    {
                        return !(this.Model.PrinterStandardBackSideUI);
                    }
                }
            }
        }
        [DependentProperty("FrontAndBackRadio")]
        [DependentProperty("RenderingProfileToBackSide")]
        public Brush IsOutputProfileTextEnabled
        {
            get
            {
                // Repeats the OutputProfileNameLabelEnable test and maps the result to a brush:
                // false gives gray, true gives black.
                bool isEneabled = false;
                if (this.FrontAndBackRadio == "0")
                {
                    isEneabled = !(this.Model.PrinterStandardUI);
                }
                else
                {
                    if (this.Model.RenderingProfileToBackSide)
                    {
                        isEneabled = !(this.Model.PrinterStandardUI);
                    }
                    else
                    {
                        isEneabled = !(this.Model.PrinterStandardBackSideUI);
                    }
                }

                if (isEneabled == false)
                {
                    return _grayText;
                }
                else
                {
                    return _blackText;
                }
            }
        }
        public bool SpotProfileNameLabelEnable
        {
            get
            {
                // Enabled only when spot correction is on, the profile is not the fixed "1", and
                // the standard spot profile is not used. For example, correction on, profile "2"
                // and the box unchecked gives true.
                if (this.Model.SpotColorCorrection == true)
                {
                    if (this.Model.SpotColorCorrectionProfile != 1.ToString())
                    {
                        return !(this.Model.UseStandardProfile4Spot);
                    }
                }

                return false;
            }
        }
        public Brush IsSpotProfileTextEnabled
        {
            get
            {
                // Mirrors SpotProfileNameLabelEnable: black is returned in exactly the case where
                // that label is enabled, and gray in every other case.
                if (!(this.Model.SpotColorCorrection == true))
                {
                    return _grayText;
                }
                else
                {
                    if (!(this.Model.SpotColorCorrectionProfile != 1.ToString()))
                    {
                        return _grayText;
                    }
                    else
                    {
                        if (this.Model.UseStandardProfile4Spot)
                        {
                            return _grayText;
                        }
                        else
                        {
                            return _blackText;
                        }
                    }
                }

            }
        }        
    }
}
