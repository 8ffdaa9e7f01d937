using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using VELDEVAN.ResourceManager.Cms.Models;

using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Defines DeviceLinkProfReferenceVM
    /// </summary>
    public class DeviceLinkProfReferenceVM : PropsDialogViewModel<DeviceLinkProfReferenceModel>
    {
        /// <summary>
        /// The paper white point that the D50 commands write into the print and printer XYZ fields:
        /// X 96.42, Y 100, Z 82.49.
        /// </summary>
        private const double ORG_D50_X_VAL = 96.42;
        /// <summary>
        /// Also used as the upper bound in the four adjust slider setters; it equals ADJUST_MAX
        /// (100), so an input above 100 is stored as 100.
        /// </summary>
        private const double ORG_D50_Y_VAL = 100;
        private const double ORG_D50_Z_VAL = 82.49;
        /// <summary>
        /// Floor of the toner limit range, and also the cap that TonerRegulateSelected applies when
        /// read.
        /// </summary>
        private const uint TONER_LIMIT_MIN = 200;
        private const Int16 ADJUST_MAX = 100;
        private const Int16 ADJUST_MIN = -100;
        /// <summary>
        /// Every print and printer XYZ setter clamps its value into the range XYZ_MIN to XYZ_MAX;
        /// for example 1200 is stored as 1000 and -5 as 0.
        /// </summary>
        private const double XYZ_MAX = 1000;
        private const double XYZ_MIN = 0;
        private DeviceLinkProfReferenceModel _model;
        /// <summary>
        /// Only a cache; the TonerCtrlValVisibility getter recomputes it on each read, so a value
        /// set through the property lasts only until the next get.
        /// </summary>
        private Visibility _tonerCtrlValVisibility = Visibility.Collapsed;
        private Visibility _printXYZUseValVisiblity;
        private Visibility _printerXYZUseValVisiblity;

        private string _titleName;
        /// <summary>
        /// These five flags record which adjust targets the checkbox rules allow. The matching
        /// *Enabled properties combine each flag with TargetAdjustChecked.
        /// </summary>
        private bool _whitePointEnabled = true;
        private bool _grayAreaEnabled = true;
        private bool _blackPointEnabled = true;
        private bool _onColorEnabled = true;
        private bool _shadowOnlyEnabled = true;

        private RelayCommand<DeviceLinkProfReferenceVM> _adjustSaveCommand;
        private ICommand _setD50forPrintXYZCommand;
        private ICommand _setD50forPrinterXYZCommand;
        private ICommand _setDefaultCommand;


        //  Checkbox, SplitButton, and Slider display control
        private enum MAKE_KIND : int
        {
            NO,
            YES,
        }

        /// <summary>
        /// Wires the commands and the model forwarding first, then runs the adjust rules in
        /// read-only mode so the enable flags match the loaded checkboxes without changing any of
        /// them.
        /// </summary>
        public DeviceLinkProfReferenceVM(DeviceLinkProfReferenceModel model)
            : base(model)
        {
            _model = model;
            //Set PrintXYZ Command
            _setD50forPrintXYZCommand = new RelayCommand<DeviceLinkProfReferenceVM>(
                                                  SetD50forPrintXYZExecute,
                                                  SetD50forPrintXYCanExecute);
            _setD50forPrinterXYZCommand = new RelayCommand<DeviceLinkProfReferenceVM>(
                                                  SetD50forPrinterXYZExecute,
                                                  SetD50forPrinterXYCanExecute);
            //Set Default Command
            _setDefaultCommand = new RelayCommand<DeviceLinkProfReferenceVM>(
                                                  SetDefaultExecute,
                                                  SetDefaultCanExecute);
            // Model changes are re-raised under the same name here, and DependentProperty names
            // get their own notifications through this initializer.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += Model_PropertyChanged;

            //Adjust Initialize
            if (!OnAdjustHueChanged(true) && !OnOnColorChanged(true))
            {
                OnShadowOnlyChanged(true);
                OnGrayAreaChanged(true);
            }
            // Its CanExecute always returns false, so this command never runs.
            _adjustSaveCommand = new RelayCommand<DeviceLinkProfReferenceVM>(
                                                  AdjustSaveExecute,
                                                  AdjustSaveCanExecute);
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Gets a Visibility indicating whether the selected item has been changed to DeviceLinkProfile or Other.
        /// </summary>
        public WHERE_FROM_ENUM FromPage
        {
            get { return _model.FromPage; }
        }

        /// <summary>
        /// Gets a Visibility value.
        /// </summary>
        public Visibility IsShowAdjustSave
        {
            get
            {
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Gets a Visibility value.
        /// </summary>
        public Visibility CreateVisiblity
        {
            get
            {
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Gets a Visibility value.
        /// </summary>
        [DependentProperty("FromPage")]
        public Visibility GamutCompressVisiblity
        {
            get
            {
                return FromPage == WHERE_FROM_ENUM.OTHER ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>
        /// Gets a Visibility value.
        /// </summary>
        [DependentProperty("FromPage")]
        public Visibility KSaveVisiblity
        {
            get
            {
                return FromPage == WHERE_FROM_ENUM.OTHER ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>
        /// Gets a Visibility value.
        /// </summary>
        [DependentProperty("FromPage")]
        public Visibility PrintKOnlyVisiblity
        {
            get
            {
                return FromPage == WHERE_FROM_ENUM.OTHER ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>
        /// Gets a Visibility value.
        /// </summary>
        [DependentProperty("FromPage")]
        public Visibility PrintK100Visiblity
        {
            get
            {
                return FromPage == WHERE_FROM_ENUM.OTHER ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>
        /// Gets a RightScrollFlameColor.
        /// </summary>
        public Brush RightScrollFlameColor
        {
            get
            {
                // With the new brand the frame brush comes from the application resource
                // SCB_FGD_7; otherwise it is a fixed opaque grey built from RGB 201, 200, 205.
                return ThemeSetting.IsNewBrand ? (SolidColorBrush)Application.Current.Resources["SCB_FGD_7"] : new SolidColorBrush(Color.FromArgb(255, 201, 200, 205));
            }
        }

        //Adjust

        /// <summary>
        /// Gets a Visibility value.
        /// </summary>
        public Visibility BlackPointVisiblity
        {
            get
            {
                /** get the Adjust processing target**/
                return WHERE_FROM_ENUM.OTHER == FromPage ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        // Now Page

        /// <summary>
        /// Gets or sets a value indicating whether IsPageEnable.
        /// </summary>
        public bool PageEnable
        {
            get { return Model.IsPageEnable; }
            set { Model.IsPageEnable = value; }
        }

        /// <summary>
        /// Gets or sets the value to PageCursor.
        /// </summary>
        public Cursor PageCursor
        {
            get { return Model.PageCursor; }
            set { Model.PageCursor = value; }
        }

        /// <summary>
        /// Gets or sets the value to PrinterConfigFiles.
        /// </summary>
        public Collection<string> PrinterConfigFiles
        {
            get { return Model.PrinterConfigFiles; }
            set { Model.PrinterConfigFiles = value; }
        }

        /// <summary>
        /// Gets or sets the value to PrinterConfigFileName.
        /// </summary>
        public string PrinterConfigFileName
        {
            get { return Model.PrinterConfigFileName; }
            set { Model.PrinterConfigFileName = value; }
        }

        /// <summary>
        /// Gets or sets the value to SelectedPCFComboBoxIndex.
        /// </summary>
        public int SelectedPCFComboBoxIndex
        {
            get { return Model.SelectedPCFComboBoxIndex; }
            set { Model.SelectedPCFComboBoxIndex = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether PrinterConfigFileTonerLimitMax.
        /// </summary>
        public uint PrinterConfigFileTonerLimitMax
        {
            get { return Model.PrinterConfigFileTonerLimitMax; }
            set { Model.PrinterConfigFileTonerLimitMax = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether PrinterConfigFileTonerLimitMin.
        /// </summary>
        public uint PrinterConfigFileTonerLimitMin
        {
            // Fixed at TONER_LIMIT_MIN and has no setter, so the low end of the range never
            // follows the printer configuration file.
            get { return TONER_LIMIT_MIN; }
        }

        /// <summary>
        /// Gets the display range of TonerCtrlValRadio.
        /// </summary>
        public string TonerCtrlValRangeLabel
        {
            // For example, with a file maximum of 280 this shows "(200 - 280)".
            get { return string.Format("({0} - {1})", TONER_LIMIT_MIN, PrinterConfigFileTonerLimitMax); }
        }


        /// <summary>
        /// Gets Visibility of Normal or Regacy Continuous Feed Engine
        /// </summary>
        [DependentProperty("PrinterConfigFileTonerLimits")]
        public Visibility UnDefaultValueShow
        {
            // This getter has a side effect. When the file's toner maximum is not above 200, a
            // toner radio still set to "1" is reset to "0", because the value entry then has no
            // usable range. The legacy continuous feed engine always hides the control and leaves
            // the radio as it is.
            get
            {
                if (SystemConfiguration.Current.IsRegacyContinuousFeedEngine)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    if (PrinterConfigFileTonerLimitMax > TONER_LIMIT_MIN)
                    {
                        return Visibility.Visible;
                    }
                    else
                    {
                        if (1.ToString().Equals(TonerCtrlRadio))
                        {
                            TonerCtrlRadio = 0.ToString();
                        }
                        return Visibility.Collapsed;
                    }
                }
            }
        }


        //K Processing Overview
        /// <summary>
        /// Gets or sets a value indicating whether BlackPointRadio.
        /// </summary>
        public string BlackPointRadio
        {
            // Setters for the radio strings ignore null. This keeps the stored choice when a radio
            // binding writes null, for instance while its group is cleared.
            get { return Model.BlackPointRadio; }
            set 
            {
                if (value != null)
                {
                    Model.BlackPointRadio = value;
                    OnPropertyChanged("BlackPointRadio");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether KKeepRadio.
        /// </summary>
        public string KKeepRadio
        {
            get { return Model.KKeepRadio; }
            set 
            {
                if (value != null)
                {
                    Model.KKeepRadio = value;
                    OnPropertyChanged("KKeepRadio");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether KKeepRadio.
        /// </summary>
        [DependentProperty("KKeepRadio")]
        public bool IsShowEnable
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether KOneColorRadio.
        /// </summary>
        public string KOneColorRadio
        {
            get { return Model.KOneColorRadio; }
            set
            {
                if (value != null)
                {
                    Model.KOneColorRadio = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether K100Radio.
        /// </summary>
        public string K100Radio
        {
            get { return Model.K100Radio; }
            set
            {
                if (value != null)
                {
                    Model.K100Radio = value;
                }
            }
        }

        
        /// <summary>
        /// Gets or sets a value indicating whether KColorCtrlSelected.
        /// </summary>
        public string KColorCtrlSelected
        {
            get { return Model.KColorCtrlSelected; }
            set { Model.KColorCtrlSelected = value; }
        }


        //Toner Limit
        /// <summary>
        /// Gets or sets a value indicating whether TonerCtrlRadio.
        /// </summary>
        public string TonerCtrlRadio
        {
            get { return Model.TonerCtrlRadio; }
            set 
            {
                if (value != null)
                {
                    Model.TonerCtrlRadio = value;
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether TonerCtrlRadio is checked.
        /// </summary>
        [DependentProperty("TonerCtrlRadio")]
        public bool TonerCtrlValEnabled
        {
            // The toner radio is a string: "1" selects an entered value and "2" selects a
            // regulated value from the list.
            get { return 1.ToString().Equals(TonerCtrlRadio); }
        }

        /// <summary>
        /// Gets a TonerCtrlRadio Visibility
        /// [Initial state]false
        /// </summary>
        [DependentProperty("TonerCtrlRadio")]
        public Visibility TonerCtrlValVisibility
        {
            get
            {
                //If TonerCtrlRadio is true, Visibility.Visible
                if (1.ToString().Equals(TonerCtrlRadio))
                {
                    if (UnDefaultValueShow == Visibility.Visible)
                        _tonerCtrlValVisibility = Visibility.Visible;
                    else
                        _tonerCtrlValVisibility = Visibility.Collapsed;
                }
                else
                {
                    _tonerCtrlValVisibility = Visibility.Collapsed;
                }
                return _tonerCtrlValVisibility;
            }
            set
            {
                _tonerCtrlValVisibility = value;
            }
        }



        /// <summary>
        /// Gets or sets a value of SplitControlValue.
        /// [Initial state] (Printer Configuration File's TonerLimit / 2)
        /// </summary>
        [DependentProperty("PrinterConfigFileName")]
        public uint SplitControlValue
        {
            // Depends on PrinterConfigFileName, so choosing a different file refreshes the value
            // shown.
            get { return Model.SplitControlValue; }
            set { Model.SplitControlValue = value; }
        }

        /// <summary>
        /// Gets a TonerCtrlRadio Visibility
        /// </summary>
        [DependentProperty("TonerCtrlRadio")]
        public bool TonerRegulateCtrlValEnable
        {
            get { return 2.ToString().Equals(TonerCtrlRadio); }
        }

        /// <summary>
        /// Gets a TonerCtrlRadio Visibility
        /// </summary>
        [DependentProperty("TonerCtrlRadio")]
        public Visibility TonerRegulateCtrlValVisibility
        {
            get
            {
                //If RegulateRadio is true, Visibility.Visible
                return 2.ToString().Equals(TonerCtrlRadio) ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Gets the value to TonerRegulateSelected.
        /// </summary>
        public string TonerRegulateSelected
        {
            get
            {
                /* The maximum value of the TonerCtrlVal to 200 */
                if (Int32.Parse(Model.TonerRegulateSelected) > TONER_LIMIT_MIN) return TONER_LIMIT_MIN.ToString();
                return Model.TonerRegulateSelected;
            }
            set { Model.TonerRegulateSelected = value; }
        }

        //Adjust

        /// <summary>
        /// Gets or sets a value indicating whether TargetAdjustChecked.
        /// </summary>
        public bool TargetAdjustChecked
        {
            get { return Model.TargetAdjustChecked; }
            set { Model.TargetAdjustChecked = value; }
        }

        /// <summary>
        /// Gets the value to BrightnessSlider.
        /// </summary>
        public double BrightnessSlider
        {
            get { return Model.BrightnessSlider; }
            set
            {
                // Range -100 to 100, stored as short. The cast truncates toward zero, so 12.7
                // becomes 12 and -3.9 becomes -3.
                if (value > ORG_D50_Y_VAL)
                    Model.BrightnessSlider = ADJUST_MAX;
                else if (value < ADJUST_MIN)
                    Model.BrightnessSlider = ADJUST_MIN;
                else
                    Model.BrightnessSlider = (short)value;
            }
        }

        /// <summary>
        /// Gets the value to ChromaSlider.
        /// </summary>
        public double ChromaSlider
        {
            get { return Model.ChromaSlider; }
            set
            {
                if (value > ORG_D50_Y_VAL)
                    Model.ChromaSlider = ADJUST_MAX;
                else if (value < ADJUST_MIN)
                    Model.ChromaSlider = ADJUST_MIN;
                else
                    Model.ChromaSlider = (short)value;
            }
        }

        /// <summary>
        /// Gets the value to HueGRSlider.
        /// </summary>
        public double HueGRSlider
        {
            get { return Model.HueGRSlider; }
            set
            {
                if (value > ORG_D50_Y_VAL)
                    Model.HueGRSlider = ADJUST_MAX;
                else if (value < ADJUST_MIN)
                    Model.HueGRSlider = ADJUST_MIN;
                else
                    Model.HueGRSlider = (short)value;
            }
        }

        /// <summary>
        /// Gets the value to HueBYSlider.
        /// </summary>
        public double HueBYSlider
        {
            get { return Model.HueBYSlider; }
            set
            {
                if (value > ORG_D50_Y_VAL)
                    Model.HueBYSlider = ADJUST_MAX;
                else if (value < ADJUST_MIN)
                    Model.HueBYSlider = ADJUST_MIN;
                else
                    Model.HueBYSlider = (short)value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether HighlightChecked.
        /// </summary>
        public bool HighlightChecked
        {
            get { return Model.HighlightChecked; }
            set { Model.HighlightChecked = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether MidChecked.
        /// </summary>
        public bool MidChecked
        {
            get { return Model.MidChecked; }
            set { Model.MidChecked = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether ShadowChecked.
        /// </summary>
        public bool ShadowChecked
        {
            get { return Model.ShadowChecked; }
            set { Model.ShadowChecked = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether HueYChecked.
        /// </summary>
        public bool HueYChecked
        {
            get { return Model.HueYChecked; }
            set 
            { 
                Model.HueYChecked = value;
                // Any change to a hue checkbox runs the full hue rule, which can overwrite the
                // five target checkboxes.
                OnAdjustHueChanged();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether HueGChecked.
        /// </summary>
        public bool HueGChecked
        {
            get { return Model.HueGChecked; }
            set 
            { 
                Model.HueGChecked = value;
                OnAdjustHueChanged();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether HueRChecked.
        /// </summary>
        public bool HueRChecked
        {
            get { return Model.HueRChecked; }
            set 
            { 
                Model.HueRChecked = value;
                OnAdjustHueChanged();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether HueCChecked.
        /// </summary>
        public bool HueCChecked
        {
            get { return Model.HueCChecked; }
            set 
            { 
                Model.HueCChecked = value;
                OnAdjustHueChanged();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether HueMChecked.
        /// </summary>
        public bool HueMChecked
        {
            get { return Model.HueMChecked; }
            set
            { 
                Model.HueMChecked = value;
                OnAdjustHueChanged();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether HueBChecked.
        /// </summary>
        public bool HueBChecked
        {
            get { return Model.HueBChecked; }
            set 
            { 
                Model.HueBChecked = value;
                OnAdjustHueChanged();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether WhitePointChecked.
        /// </summary>
        public bool WhitePointChecked
        {
            get { return Model.WhitePointChecked; }
            set { Model.WhitePointChecked = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether GrayAreaChecked.
        /// </summary>
        public bool GrayAreaChecked
        {
            get { return Model.GrayAreaChecked; }
            set 
            { 
                Model.GrayAreaChecked = value;
                OnGrayAreaChanged();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether BlackPointChecked.
        /// </summary>
        public bool BlackPointChecked
        {
            get { return Model.BlackPointChecked; }
            set { Model.BlackPointChecked = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether OnColorChecked.
        /// </summary>
        public bool OnColorChecked
        {
            get { return Model.OnColorChecked; }
            set 
            { 
                Model.OnColorChecked = value;
                OnOnColorChanged();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether ShadowOnlyChecked.
        /// </summary>
        public bool ShadowOnlyChecked
        {
            get { return Model.ShadowOnlyChecked; }
            set
            {
                Model.ShadowOnlyChecked = value;
                OnShadowOnlyChanged();
            }
        }

        /// <summary>
        /// Gets a Visibility value.
        /// </summary>
        [DependentProperty("TargetAdjustChecked")]
        public bool WhitePointEnabled
        {
            // The flag set by the rules and the master adjust checkbox must both be true before
            // the target can be edited.
            get { return _whitePointEnabled && TargetAdjustChecked; }
        }

        /// <summary>
        /// Gets a Visibility value.
        /// </summary>
        [DependentProperty("TargetAdjustChecked")]
        public bool GrayAreaEnabled
        {
            get { return _grayAreaEnabled && TargetAdjustChecked; }
        }

        /// <summary>
        /// Gets a Visibility value.
        /// </summary>
        [DependentProperty("TargetAdjustChecked")]
        public bool BlackPointEnabled
        {
            get { return _blackPointEnabled && TargetAdjustChecked; }
        }

        /// <summary>
        /// Gets a Visibility value.
        /// </summary>
        [DependentProperty("TargetAdjustChecked")]
        public bool OnColorEnabled
        {
            get { return _onColorEnabled && TargetAdjustChecked; }
        }

        /// <summary>
        /// Gets a Visibility value.
        /// </summary>
        [DependentProperty("TargetAdjustChecked")]
        public bool ShadowOnlyEnabled
        {
            get { return _shadowOnlyEnabled && TargetAdjustChecked; }
        }

        //Other

        /// <summary>
        /// Gets or sets a value indicating whether PaperColorCorrectRadio.
        /// </summary>
        public string PaperColorCorrectRadio
        {
            get { return Model.PaperColorCorrectRadio; }
            set 
            { 
                if (value != null)
                {
                    Model.PaperColorCorrectRadio = value;
                }
            }
        }

        //Other Insert

        /// <summary>
        /// Gets or sets a value indicating whether PrintXYZValRadio.
        /// </summary>
        public string PrintXYZValRadio
        {
            get { return Model.PrintXYZValRadio; }
            set 
            {
                if (value != null)
                {
                    Model.PrintXYZValRadio = value;
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether TonerCtrlRadio Visibility
        /// </summary>
        [DependentProperty("PrintXYZValRadio")]
        public bool PrintXYZUseValEnabled
        {
            // The string "1" selects user-entered paper XYZ values; any other value, including
            // null, leaves the entry fields disabled and hidden.
            get { return ("1".Equals(PrintXYZValRadio)); }
        }

        /// <summary>
        /// Gets a value indicating whether TonerCtrlRadio Visibility
        /// </summary>
        [DependentProperty("PrintXYZValRadio")]
        public Visibility PrintXYZUseValVisiblity
        {
            get
            {
                //If RegulateRadio is true, Visibility.Visible
                if (PrintXYZValRadio == "1")
                {
                    _printXYZUseValVisiblity = Visibility.Visible;
                }
                else
                {
                    _printXYZUseValVisiblity = Visibility.Collapsed;
                }
                return _printXYZUseValVisiblity;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether PrintXVal.
        /// </summary>
        public double PrintXVal
        {
            get { return Model.PrintXVal; }
            set
            {
                if (value > XYZ_MAX)
                    Model.PrintXVal = XYZ_MAX;
                else if (value < XYZ_MIN)
                    Model.PrintXVal = XYZ_MIN;
                else
                    Model.PrintXVal = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether PrintYVal.
        /// </summary>
        public double PrintYVal
        {
            get { return Model.PrintYVal; }
            set
            {
                if (value > XYZ_MAX)
                    Model.PrintYVal = XYZ_MAX;
                else if (value < XYZ_MIN)
                    Model.PrintYVal = XYZ_MIN;
                else
                    Model.PrintYVal = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether PrintZVal.
        /// </summary>
        public double PrintZVal
        {
            get { return Model.PrintZVal; }
            set
            {
                if (value > XYZ_MAX)
                    Model.PrintZVal = XYZ_MAX;
                else if (value < XYZ_MIN)
                    Model.PrintZVal = XYZ_MIN;
                else
                    Model.PrintZVal = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether PrinterXYZValRadio.
        /// </summary>
        public string PrinterXYZValRadio
        {
            get { return Model.PrinterXYZValRadio; }
            set
            {
                if (value != null)
                {
                    Model.PrinterXYZValRadio = value;
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether TonerCtrlRadio Visibility
        /// </summary>
        [DependentProperty("PrinterXYZValRadio")]
        public bool PrinterXYZUseValEnabled
        {
            get { return ("1".Equals(PrinterXYZValRadio)); }
        }

        /// <summary>
        /// Gets a value indicating whether TonerCtrlRadio Visibility
        /// </summary>
        [DependentProperty("PrinterXYZValRadio")]
        public Visibility PrinterXYZUseValVisiblity
        {
            get
            {
                //If RegulateRadio is true, Visibility.Visible
                if (PrinterXYZValRadio == "1")
                {
                    _printerXYZUseValVisiblity = Visibility.Visible;
                }
                else
                {
                    _printerXYZUseValVisiblity = Visibility.Collapsed;
                }
                return _printerXYZUseValVisiblity;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether PrinterXVal.
        /// </summary>
        public double PrinterXVal
        {
            get { return Model.PrinterXVal; }
            set
            {
                if (value > XYZ_MAX)
                    Model.PrinterXVal = XYZ_MAX;
                else if (value < XYZ_MIN)
                    Model.PrinterXVal = XYZ_MIN;
                else
                    Model.PrinterXVal = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether PrinterYVal.
        /// </summary>
        public double PrinterYVal
        {
            get { return Model.PrinterYVal; }
            set
            {
                if (value > XYZ_MAX)
                    Model.PrinterYVal = XYZ_MAX;
                else if (value < XYZ_MIN)
                    Model.PrinterYVal = XYZ_MIN;
                else
                    Model.PrinterYVal = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether PrinterZVal.
        /// </summary>
        public double PrinterZVal
        {
            get { return Model.PrinterZVal; }
            set
            {
                if (value > XYZ_MAX)
                    Model.PrinterZVal = XYZ_MAX;
                else if (value < XYZ_MIN)
                    Model.PrinterZVal = XYZ_MIN;
                else
                    Model.PrinterZVal = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether PrecisionRadio.
        /// </summary>
        public string PrecisionRadio
        {
            get { return Model.PrecisionRadio; }
            set 
            { 
                if (value != null)
                {
                    Model.PrecisionRadio = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether GamutCompRadio.
        /// </summary>
        public string GamutCompRadio
        {
            get { return Model.GamutCompRadio; }
            set 
            { 
                if (value != null)
                {
                    Model.GamutCompRadio = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether PureColorCRadio.
        /// </summary>
        public string PureColorCRadio
        {
            get { return Model.PureColorCRadio; }
            set 
            { 
                if (value != null)
                {
                    Model.PureColorCRadio = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether PureColorMRadio.
        /// </summary>
        public string PureColorMRadio
        {
            get { return Model.PureColorMRadio; }
            set 
            { 
                if (value != null)
                {
                    Model.PureColorMRadio = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether PureColorYRadio.
        /// </summary>
        public string PureColorYRadio
        {
            get { return Model.PureColorYRadio; }
            set 
            { 
                if (value != null)
                {
                    Model.PureColorYRadio = value;
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether TitleName.
        /// </summary>
        public string TitleName
        {
            get
            {
                //DeviceLink Profile
                if (FromPage == WHERE_FROM_ENUM.DEVICELINKPROFILE)
                {
                    // The cached _titleName field is overwritten on every read and is read nowhere
                    // else in this class.
                    return _titleName = ApplicationStrings.deviceLinkProp_reference_lbl;
                }
                else
                {
                    return _titleName = ApplicationStrings.deviceLinkProp_referencejob_property_lbl;
                }
            }
        }

        /// <summary>
        /// Gets the value indicating whether the Silverlight elements is shown.
        /// </summary>
        public Visibility IsSLShow
        {
            get
            {
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Gets the value indicating whether the WPF elements is shown.
        /// </summary>
        public Visibility IsWPFShow
        {
            get
            {
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Gets the command which save adjust property.
        /// </summary>
        public RelayCommand<DeviceLinkProfReferenceVM> AdjustSaveCommand
        {
            get { return _adjustSaveCommand; }
        }

        /// <summary>
        /// Save adjust property.
        /// </summary>
        /// <param name="parameter">parameter</param>
        private void AdjustSaveExecute(object parameter)
        {
        }

        /// <summary>
        /// Check whether save property can execute
        /// </summary>
        /// <param name="parameter">parameter</param>
        /// <returns>The value in whether to update</returns>
        private bool AdjustSaveCanExecute(object parameter)
        {
            return false;
        }

        /// <summary>
        /// Gets SetD50forPrintXYZCommand
        /// </summary>
        public ICommand SetD50forPrintXYZCommand
        {
            get
            {
                return _setD50forPrintXYZCommand;
            }
        }

        /// <summary>
        /// Set the value to D50 for PrintXYZ
        /// </summary>
        /// <param name="parameter">parameter</param>
        public void SetD50forPrintXYZExecute(object parameter)
        {
            // These go through the clamping setters, which leave the values unchanged because all
            // of them lie inside 0 to 1000.
            PrintXVal = ORG_D50_X_VAL;
            PrintYVal = ORG_D50_Y_VAL;
            PrintZVal = ORG_D50_Z_VAL;
        }

        /// <summary>
        /// Confirmation of whether SetD50forPrintXY execution Can be.
        /// </summary>
        /// <param name="parameter">parameter</param>
        /// <returns>Whether to execute</returns>
        public bool SetD50forPrintXYCanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Gets SetD50forPrinterXYZCommand
        /// </summary>
        public ICommand SetD50forPrinterXYZCommand
        {
            get
            {
                return _setD50forPrinterXYZCommand;
            }
        }

        /// <summary>
        /// Set the value to D50 for PrinterXYZ
        /// </summary>
        /// <param name="parameter">parameter</param>
        public void SetD50forPrinterXYZExecute(object parameter)
        {
            PrinterXVal = ORG_D50_X_VAL;
            PrinterYVal = ORG_D50_Y_VAL;
            PrinterZVal = ORG_D50_Z_VAL;
        }

        /// <summary>
        /// Confirmation of whether SetD50forPrinterXY execution Can be.
        /// </summary>
        /// <param name="parameter">parameter</param>
        /// <returns>Whether to execute</returns>
        public bool SetD50forPrinterXYCanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Gets the command which set default values.
        /// </summary>
        public ICommand SetDefaultCommand
        {
            get
            {
                return _setDefaultCommand;
            }
        }

        /// <summary>
        /// Set the default values.
        /// </summary>
        /// <param name="parameter">parameter</param>
        public void SetDefaultExecute(object parameter)
        {
            // Shows the wait cursor and disables the page around the reset. Page state is restored
            // right after the call returns, so if the reset completes its callback later, the page
            // is enabled again before the callback runs.
            Model.SetPageStatus(false, Cursors.Wait);

            // After a successful reset, the adjust rules are run again in read-only mode, in the
            // same order as in the constructor, so the enable flags match the restored checkboxes.
            // On failure nothing is recomputed.
            Model.ResetDeviceLinkProfReference((ret) =>
            {
                if (ret)
                {
                    if (OnAdjustHueChanged(true) || OnOnColorChanged(true))
                        return;
                    OnShadowOnlyChanged(true);
                    OnGrayAreaChanged(true);
                }
            });

            Model.SetPageStatus(true, Cursors.Arrow);
        }

        /// <summary>
        /// Confirmation of whether setting the default settings can be.
        /// </summary>
        /// <param name="parameter">parameter</param>
        /// <returns>Whether to execute</returns>
        public bool SetDefaultCanExecute(object parameter)
        {
            return true;
        }

        #region Radio setting

        /// <summary>
        /// Returns true when at least one hue is unchecked. In that case every target checkbox is
        /// locked, with White Point, Black Point and Gray Area forced on and the other two forced
        /// off. When all six hues are checked, every target is unlocked and cleared. isConstructed
        /// set to true updates only the locks.
        /// </summary>
        private bool OnAdjustHueChanged(bool isConstructed = false)
        {
            bool isAdjust = false;
            // A single unchecked hue is enough to lock the targets; they unlock only when all six
            // hues are checked.
            if ((!HueRChecked) ||
                (!HueYChecked) ||
                (!HueGChecked) ||
                (!HueCChecked) ||
                (!HueBChecked) ||
                (!HueMChecked))
            {
                _whitePointEnabled = false;
                _blackPointEnabled = false;
                _shadowOnlyEnabled = false;
                _grayAreaEnabled = false;
                _onColorEnabled = false;
                if (!isConstructed)
                {
                    Model.WhitePointChecked = true;
                    Model.BlackPointChecked = true;
                    Model.GrayAreaChecked = true;
                    Model.ShadowOnlyChecked = false;
                    Model.OnColorChecked = false;
                }
                isAdjust = true;
            }
            else
            {
                _whitePointEnabled = true;
                _blackPointEnabled = true;
                _shadowOnlyEnabled = true;
                _grayAreaEnabled = true;
                _onColorEnabled = true;
                if (!isConstructed)
                {
                    Model.WhitePointChecked = false;
                    Model.BlackPointChecked = false;
                    Model.ShadowOnlyChecked = false;
                    Model.GrayAreaChecked = false;
                    Model.OnColorChecked = false;
                }
            }
            OnAdjustOtherPropChanged();
            return isAdjust;
        }

        /// <summary>
        /// Shadow Only locks White Point (forced on) and Black Point (forced off). Clearing it
        /// unlocks both and clears both.
        /// </summary>
        private void OnShadowOnlyChanged(bool isConstructed = false)
        {
            if (ShadowOnlyChecked)
            {
                _whitePointEnabled = false;
                _blackPointEnabled = false;
                if (!isConstructed)
                {
                    Model.WhitePointChecked = true;
                    Model.BlackPointChecked = false;
                }
            }
            else
            {
                _whitePointEnabled = true;
                _blackPointEnabled = true;
                if (!isConstructed)
                {
                    Model.WhitePointChecked = false;
                    Model.BlackPointChecked = false;
                }
            }
            OnAdjustOtherPropChanged();
        }

        /// <summary>
        /// On Color locks White Point and Black Point on, and locks Gray Area and Shadow Only off.
        /// Returns true in that case so callers skip the Shadow Only and Gray Area rules.
        /// </summary>
        private bool OnOnColorChanged(bool isConstructed = false)
        {
            bool isAdjust = false;
            if (OnColorChecked)
            {
                _whitePointEnabled = false;
                _blackPointEnabled = false;
                _shadowOnlyEnabled = false;
                _grayAreaEnabled = false;
                if (!isConstructed)
                {
                    Model.WhitePointChecked = true;
                    Model.BlackPointChecked = true;
                    Model.GrayAreaChecked = false;
                    Model.ShadowOnlyChecked = false;
                }
                isAdjust = true;
            }
            else
            {
                _whitePointEnabled = true;
                _blackPointEnabled = true;
                _shadowOnlyEnabled = true;
                _grayAreaEnabled = true;
                if (!isConstructed)
                {
                    Model.WhitePointChecked = false;
                    Model.BlackPointChecked = false;
                    Model.ShadowOnlyChecked = false;
                    Model.GrayAreaChecked = false;
                }
            }
            OnAdjustOtherPropChanged();
            return isAdjust;
        }

        /// <summary>
        /// Gray Area and On Color exclude each other: checking Gray Area locks On Color. The
        /// model's On Color is set to false in both branches.
        /// </summary>
        private void OnGrayAreaChanged(bool isConstructed = false)
        {
            if (GrayAreaChecked)
            {
                _onColorEnabled = false;
                if (!isConstructed)
                {
                    Model.OnColorChecked = false;
                }
            }
            else
            {
                _onColorEnabled = true;
                if (!isConstructed)
                {
                    Model.OnColorChecked = false;
                }
            }
            OnAdjustOtherPropChanged();
        }

        /// <summary>
        /// Model fields and the flags are written directly, so these notifications are the only way
        /// the bound checkboxes and their enabled states refresh.
        /// </summary>
        private void OnAdjustOtherPropChanged()
        {
            OnPropertyChanged("WhitePointEnabled");
            OnPropertyChanged("BlackPointEnabled");
            OnPropertyChanged("ShadowOnlyEnabled");
            OnPropertyChanged("GrayAreaEnabled");
            OnPropertyChanged("OnColorEnabled");
            OnPropertyChanged("WhitePointChecked");
            OnPropertyChanged("BlackPointChecked");
            OnPropertyChanged("ShadowOnlyChecked");
            OnPropertyChanged("GrayAreaChecked");
            OnPropertyChanged("OnColorChecked");
        }
        #endregion
    }
}
