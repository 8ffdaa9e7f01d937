/*
 * Holds the state of a platen calibration dialog and fills it from the print services before the
 * user edits it. The constructor seeds defaults, the start mode and the tray lists. Load then
 * chains three requests: the target-file list, the calibration init data and, unless the platen is
 * PRPM, the scanner-adjust list. CalibInitDataSetting copies the reply into properties and checks
 * the stored target and scanner names against those lists. Outside ILS target mode that step first
 * asks for the last LUT info through GetCalibLutInfo, and the public flags isConTargetFile and
 * isConScanner carry the match results between the two. CalcUICalibLutPreCheck later builds the
 * outgoing dictionary with GetModifiedDict, sends it for a precheck and turns each result into a
 * message and a yes or no callback.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.Services;
using static VELDEVAN.Services.CEPCalibSeqStructures;
using static VELDEVAN.Services.CommonInfoEnum;

using PrintLogger = VELDEVAN.Foundation.Logger;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    // Calibration window model
    public class CalibPlatenCreationModel : PropsDialogModel
    {
        /// <summary>
        /// Shadows the enum of the same name brought in by the static import of
        /// CEPCalibSeqStructures, so inside this class the plain name means these values; the
        /// Algorithm property holds them as decimal strings, so FXSINGLE is compared and stored as
        /// "1".
        /// </summary>
        public enum CEP_CALIB_CALIBALGO : uint
        {
            FXSINGLE = 1,
            FXBALANCE = 2,
            FX3D = 3,
            FX4D = 4,
            FFSINGLE = 11,
            FFGRAY = 12
        }

        private const string OK = "OK";
        private const string RETURN = "Return";
        /// <summary>
        /// Values of SelectedScanValue: NONE means no scanner adjust file is used and SELECTED
        /// means ScanAdjustFile names one; GetModifiedDict blanks the ScanAdjustFile entry when the
        /// value is NONE.
        /// </summary>
        private const string NONE = "1";
        private const string SELECTED = "2";
        /// <summary>
        /// Used as the initial ScreenType in InitParams; the init data and the LUT info reply can
        /// later overwrite it with the service's screen id.
        /// </summary>
        private const string VALUE200DOT = "5";                                   //fixed value 200dot        

        /// <summary>
        /// Result flags for the target-file and scanner-file checks; they start false and this
        /// class only ever sets them to true, either on a name match, on an empty name, or when the
        /// LUT info request fails.
        /// </summary>
        public bool isConTargetFile;
        public bool isConScanner;
        private const int READ_TARGETFILE = 8104;

        #region Members
        private bool _isPrevSave;
        private CalibPlatenCreationFactory _factory;
        private uint _orgMesDevice;

        private int _currentStep;
        //lut
        private uint _lut1DPlatenPrintMax;
        private uint _lut1DPlatenPrintMin;
        private uint _lut1DPlatenPrintDef;
        private uint _lut1DPlatenPrintUser;

        //feedback number
        private uint _fbNum;
        /// <summary>
        /// Set once from the constructor argument; when true, InitParams builds the special-toner
        /// target list with TonerTarget 1, and CalibInitDataSetting forces the FXSINGLE algorithm.
        /// </summary>
        private bool _isSpToner;
        //lut
        private string _lutName = string.Empty;
        private string _comment = string.Empty;
        private string _printer = string.Empty;

        //target
        private CALIB_TYPE _type = CALIB_TYPE.ILS;
        private ObservableCollection<CalibComboboxItemModel> _mesDeviceItems = new ObservableCollection<CalibComboboxItemModel>();
        private ObservableCollection<CalibComboboxItemModel> _TargetSpecialTonerItems = new ObservableCollection<CalibComboboxItemModel>();
        private ObservableCollection<CalibComboboxItemModel> _algorithmItems = new ObservableCollection<CalibComboboxItemModel>();

        //target file
        private string _orgTargetFileName = string.Empty;  //full path
        private string _displayTargetFileName = string.Empty;


        //tray
        private FeederTrayListModel _feederTray = new FeederTrayListModel(1);
        /// <summary>
        /// Filled by InitParams with the feeder trays other than MSI and LCT; nothing in this class
        /// clears it, so it only grows.
        /// </summary>
        private ObservableCollection<FeederTrayItemModel> _trayCollection = new ObservableCollection<FeederTrayItemModel>();
        private bool _specialTonerEnabled = true;
        private bool _deviceEnabled = true;
        private bool _screenEnabled = true;
        private bool _preferredEnabled = true;
        private bool _targetEnabled = true;
        private bool _trayEnabled = true;
        private bool _isLoadEnabled = true;
        private ObservableCollection<string> _scanAdjustFiles = new ObservableCollection<string>();
        private string _selectedScanValue = NONE;
        private bool _isScanEnabled = true;
        /// <summary>
        /// Starts as ILS_TARGET, but InitParams replaces it through the Starter setter so that the
        /// enable flags match the real start type.
        /// </summary>
        private CEP_CALIB_CALIBMODE _starter = CEP_CALIB_CALIBMODE.ILS_TARGET;

        // supporting max size
        private uint _width = 119055;
        /// <summary>
        /// Defaults for Width and Height, kept when the init data has no PlatenminSize100X or
        /// PlatenminSize100Y entry; CalibInitDataSetting writes these fields directly, so those
        /// updates raise no Width or Height change notification.
        /// </summary>
        private uint _height = 158400;

        #endregion

        #region Constructors and private methods
        public CalibPlatenCreationModel(bool isTarget
                                      , CalibPlatenCreationFactory factory
                                      , uint iotId
                                      , CEP_CALIB_CALIBMODE startType
                                      , string printer
                                      , CALIB_TYPE calibType
                                      , string lutName = ""
                                      , bool isSpToner = false
                    )
	    {
            this.InitParams(isTarget, factory, iotId, startType, printer, calibType, lutName, isSpToner);
	    }
        #endregion Constructors and private methods
		
		#region Properties
		
		public bool IsPrevSave
        {
            get { return this._isPrevSave; }
            set { this._isPrevSave = value; }
        }

        /// <summary>
        /// Sent as lutName in the LUT info request, so that GetCalibLutInfo reads back the last
        /// settings of this LUT.
        /// </summary>
        public string LutName
        {
            get { return this._lutName; }
            set
            {
                this._lutName = value;
                OnPropertyChanged("LutName");
            }
        }

        /// <summary>
        /// Filled from the Comment key of the LUT info reply in every mode other than ILS_TARGET.
        /// </summary>
        public string Comment
        {
            get { return this._comment; }
            set 
            {
                this._comment = value;
                OnPropertyChanged("Comment");
            }
        }

        public string Printer
        {
            get { return this._printer; }
            set
            {
                this._printer = value;
                this.OnPropertyChanged("Printer");
            }
        }

        public CalibPlatenCreationFactory Factory
        {
            get { return this._factory; }
            set { this._factory = value; }
        }

        /// <summary>
        /// Starts as the numeric start mode and decides which branch CalibInitDataSetting takes;
        /// GetModifiedDict may change it from 4 to 5 or from 6 to 7 when a feedback count is set.
        /// </summary>
        public uint CalibModeId
        {
            get { return this.Get<uint>("CalibModeId"); }
            set { this.Set<uint>("CalibModeId", value); }
        }

        public bool IsTarget
        {
            get { return Get<bool>("IsTarget"); }
            set { Set("IsTarget", value); }
        }

        /// <summary>
        /// Device id that keys every service request in Load, the platen checks in CalibrationUtils
        /// and the tray lookup in InitParams.
        /// </summary>
        public uint IotId
        {
            get { return Get<uint>("IotId"); }
            set { Set("IotId", value); }
        }

        /// <summary>
        /// One after InitParams; loading init data replaces it with the user print count, or with
        /// the default count when the user count is 0.
        /// </summary>
        public int CopyCount
        {
            get { return Get<int>("CopyCount"); }
            set { Set<int>("CopyCount", value); }
        }

        public string CalibFilePath
        {
            get { return Get<string>("CalibFilePath"); }
            set { Set<string>("CalibFilePath", value); }
        }
		
		/// <summary>
		/// Holds the measurement device id as a decimal string; the precheck warning text builder
		/// also receives it.
		/// </summary>
		public string MesDevice
        {
            get { return this.Get<string>("MesDevice"); }
            set { this.Set("MesDevice", value); }
        }

        public uint OrgMesDevice
        {
            get { return this._orgMesDevice; }
            set
            {
                this._orgMesDevice = value;
                this.OnPropertyChanged("OrgMesDevice");
            }
        }

        /// <summary>
        /// CalibInitDataSetting rebuilds this with a single entry, the platen device id for IotId,
        /// so after a non-target load it holds exactly one item.
        /// </summary>
        public ObservableCollection<CalibComboboxItemModel> MesDeviceItems
        {
            get { return this._mesDeviceItems; }
            set { this._mesDeviceItems = value; }
        }
		
		/// <summary>
		/// Decimal string; the init data fills it from ScreenId and the LUT info reply from
		/// screenId, and in non-ILS modes the reply is read last, so its value wins.
		/// </summary>
		public string ScreenType
        {
            get { return this.Get<string>("ScreenType"); }
            set { this.Set("ScreenType", value); }
        }

        /// <summary>
        /// Decimal string of an algorithm id, empty after InitParams; GetModifiedDict calls Equals
        /// on it, so it must not be null when the dictionary is built.
        /// </summary>
        public string Algorithm
        {
            get { return this.Get<string>("Algorithm"); }
            set { this.Set("Algorithm", value); }
        }

        /// <summary>
        /// Filled only when IsSpToner is true, from CalibrationUtils.CreateTargetSpTonerItems.
        /// </summary>
        public ObservableCollection<CalibComboboxItemModel> TargetSpecialTonerItems
        {
            get { return this._TargetSpecialTonerItems; }
            set
            {
                this._TargetSpecialTonerItems = value;
                OnPropertyChanged("TargetSpecialTonerItems");
            }
        }

        public ObservableCollection<CalibComboboxItemModel> AlgorithmItems
        {
            get { return this._algorithmItems; }
            set { this._algorithmItems = value; }
        }

        /// <summary>
        /// Displayed target name; its setter copies the value to DisplayTargetFileName. It can
        /// differ from OrgTargetFileName: for special toner, a matched file whose TonerTarget is 0
        /// blanks this name while OrgTargetFileName keeps it.
        /// </summary>
        public string TargetFile
        {
            get { return this.Get<string>("TargetFile"); }
            set
            {
                this.Set("TargetFile", value);
                this.DisplayTargetFileName = value;
            }
        }

        /// <summary>
        /// Name that GetModifiedDict sends under the TargetFile key, and the name compared against
        /// the FileName entries of the service's target file list.
        /// </summary>
        public string OrgTargetFileName
        {
            get { return this._orgTargetFileName; }
            set{this._orgTargetFileName = value;}
        }

        public string DisplayTargetFileName
        {
            get { return this._displayTargetFileName; }
            set { this._displayTargetFileName = value; }
        }

        /// <summary>
        /// Stored in the property bag under the key TrayId, not SelectedTrayNum, so anything that
        /// reads the bag by that key sees this value.
        /// </summary>
        public uint SelectedTrayNum
        {
            get { return this.Get<uint>("TrayId"); }
            set { this.Set("TrayId", value); }
        }
		
		/// <summary>
		/// InitParams replaces this with the FeederTrays of the DeviceInfo whose Id equals IotId;
		/// if no device matches, the instance built by the field initializer stays.
		/// </summary>
		public FeederTrayListModel FeederTray
        {
            get { return this._feederTray; }
            set { this._feederTray = value; }
        }

        public ObservableCollection<FeederTrayItemModel> TrayCollection
        {
            get { return this._trayCollection; }
            set { this._trayCollection = value; }
        }

        public uint SelectedOutputTrayValue
        {
            get { return this.Get<uint>("SelectedOutputTrayValue"); }
            set { this.Set<uint>("SelectedOutputTrayValue", value); }
        }

        /// <summary>
        /// This flag and the Enabled flags below are driven by the Starter setter;
        /// SpecialTonerEnabled is only set false there, and the ILS_TARGET case leaves it
        /// unchanged.
        /// </summary>
        public bool SpecialTonerEnabled
        {
            get { return this._specialTonerEnabled; }
            set
            {
                this._specialTonerEnabled = value;
                this.OnPropertyChanged("SpecialTonerEnabled");
            }
        }

        public bool DeviceEnabled
        {
            get { return this._deviceEnabled; }
            set
            {
                this._deviceEnabled = value;
                this.OnPropertyChanged("DeviceEnabled");
            }
        }

        public bool ScreenEnabled
        {
            get { return this._screenEnabled; }
            set
            {
                this._screenEnabled = value;
                this.OnPropertyChanged("ScreenEnabled");
            }
        }

        public bool PreferredEnabled
        {
            get { return this._preferredEnabled; }
            set
            {
                this._preferredEnabled = value;
                this.OnPropertyChanged("PreferredEnabled");
            }
        }

        public bool TargetEnabled
        {
            get { return this._targetEnabled; }
            set
            {
                this._targetEnabled = value;
                this.OnPropertyChanged("TargetEnabled");
            }
        }

        public bool TrayEnabled
        {
            get { return this._trayEnabled; }
            set
            {
                this._trayEnabled = value;
                this.OnPropertyChanged("TrayEnabled");
            }
        }

        public bool IsLoadEnabled
        {
            get { return this._isLoadEnabled; }
            set
            {
                this._isLoadEnabled = value;
                this.OnPropertyChanged("IsLoadEnabled");
            }
        }
		
		public PropDict TrayMSIProps
        {
            get { return this.Get<PropDict>("TrayMSIProps"); }
            set { this.Set<PropDict>("TrayMSIProps", value); }
        }
		
		public ObservableCollection<string> ScanAdjustFiles
        {
            get { return this._scanAdjustFiles; }
            set 
            { 
                this._scanAdjustFiles = value;
                OnPropertyChanged("ScanAdjustFiles");
            }
        }

        public string ScanAdjustFile
        {
            get { return this.Get<string>("ScanAdjustFile"); }
            set { this.Set("ScanAdjustFile", value); }
        }

        public string SelectedScanValue
        {
            get { return this._selectedScanValue; }
            set
            {
                this._selectedScanValue = value;
                OnPropertyChanged("SelectedScanValue");
            }
        }

        public int CurrentStep
        {
            get { return this._currentStep; }
            set 
            {
                this._currentStep = value;
                this.OnPropertyChanged("CurrentStep");
            }
        }

        /// <summary>
        /// Print count limits from the init data; only Def and User feed CopyCount, while Max and
        /// Min are only stored here.
        /// </summary>
        public uint Lut1DPlatenPrintMax
        {
            get { return this._lut1DPlatenPrintMax; }
            set
            {
                this._lut1DPlatenPrintMax = value;
                OnPropertyChanged("Lut1DPlatenPrintMax");
            }
        }
        public uint Lut1DPlatenPrintMin
        {
            get { return this._lut1DPlatenPrintMin; }
            set
            {
                this._lut1DPlatenPrintMin = value;
                OnPropertyChanged("Lut1DPlatenPrintMin");
            }
        }

        public uint Lut1DPlatenPrintDef
        {
            get { return this._lut1DPlatenPrintDef; }
            set
            {
                this._lut1DPlatenPrintDef = value;
                OnPropertyChanged("Lut1DPlatenPrintDef");
            }
        }

        public uint Lut1DPlatenPrintUser
        {
            get { return this._lut1DPlatenPrintUser; }
            set
            {
                this._lut1DPlatenPrintUser = value;
                OnPropertyChanged("Lut1DPlatenPrintUser");
            }
        }
		
		/// <summary>
		/// Feedback count; GetModifiedDict writes it under both FeedbackNum and fbNum, and any
		/// value above zero triggers the CalibModeId remap there.
		/// </summary>
		public uint FbNum
        {
            get { return this._fbNum; }
            set
            {
                this._fbNum = value;
                this.OnPropertyChanged("FbNum");
            }
        }

        public bool IsScanEnabled
        {
            get { return this._isScanEnabled; }
            set 
            { 
                this._isScanEnabled = value;
                this.OnPropertyChanged("IsScanEnabled");
            }
        }

        /// <summary>
        /// Setting this also sets the enable flags in one go. ILS_TARGET enables device, screen,
        /// preferred, target, tray and scan. FEEDBACK_TARGET and PLATEN_USERTARTGE turn all of
        /// those off except the tray, and they also turn off special toner. Any other mode changes
        /// no flags.
        /// </summary>
        public CEP_CALIB_CALIBMODE Starter
        {
            get { return this._starter; }
            set
            {
                this._starter = value;
                this.OnPropertyChanged("Starter");

                switch (this.Starter)
                {
                    case CEP_CALIB_CALIBMODE.ILS_TARGET:
                        this.DeviceEnabled = true;
                        this.ScreenEnabled = true;
                        this.PreferredEnabled = true;
                        this.TargetEnabled = true;
                        this.TrayEnabled = true;
                        this.IsScanEnabled = true;
                        break;
                    case CEP_CALIB_CALIBMODE.FEEDBACK_TARGET:
                        this.SpecialTonerEnabled = false;
                        this.DeviceEnabled = false;
                        this.ScreenEnabled = false;
                        this.PreferredEnabled = false;
                        this.TargetEnabled = false;
                        this.TrayEnabled = true;
                        this.IsScanEnabled = false;
                        break;
                    case CEP_CALIB_CALIBMODE.PLATEN_USERTARTGE:
                        this.SpecialTonerEnabled = false;
                        this.DeviceEnabled = false;
                        this.ScreenEnabled = false;
                        this.PreferredEnabled = false;
                        this.TargetEnabled = false;
                        this.TrayEnabled = true;
                        this.IsScanEnabled = false;
                        break;
                }
            }
        }

        public uint Width
        {
            get { return this._width; }
            set
            {
                this._width = value;
                this.OnPropertyChanged("Width");
            }
        }

        public uint Height
        {
            get { return this._height; }
            set
            {
                this._height = value;
                this.OnPropertyChanged("Height");
            }
        }
        public bool IsSpToner
        {
            get { return this._isSpToner; }
            set { this._isSpToner = value; }
        }
        /// <summary>
        /// Set to 1 for special toner and to 0 otherwise, both in InitParams and again in
        /// CalibInitDataSetting; SpTonerColor is derived from it through CmsCommonUtils.
        /// </summary>
        public uint TonerTarget
        {
            get { return this.Get<uint>("TonerTarget"); }
            set { this.Set<uint>("TonerTarget", value); }
        }
        public uint SpTonerColor
        {
            get { return this.Get<uint>("SpTonerColor"); }
            set { this.Set<uint>("SpTonerColor", value); }
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Builds the outgoing settings in _modifiedDict. Keys the user already changed are kept,
        /// every other key of _originalDict is copied in, and then fixed keys are overwritten from
        /// the current properties. It returns the same dictionary object it fills, and it also
        /// updates CalibModeId as a side effect.
        /// </summary>
        public PropDict GetModifiedDict()
        {
            if (this._originalDict.item != null)
            {
                foreach (var item in this._originalDict.item)
                {
                    // The Contains check keeps edited values: when a key exists in both
                    // dictionaries, the modified entry wins and the original one is skipped.
                    if (!this._modifiedDict.Contains(item.key))
                    {
                        this._modifiedDict.Add(item.key, item.val);
                    }
                }
            }
            this._modifiedDict.Set<uint>("FeedbackNum", this.FbNum);
            // Algorithm "1" (FXSINGLE) adds PlatenMode 0; any other algorithm leaves whatever
            // PlatenMode came from the merged dictionaries.
            if (this.Algorithm.Equals(((uint)CEP_CALIB_CALIBALGO.FXSINGLE).ToString()))
            {
                this._modifiedDict.Set<uint>("PlatenMode", 0);                                      //when PA
            }
            this._modifiedDict.Set<string>("TargetFile", this.OrgTargetFileName);
            this._modifiedDict.Set<uint>("fbNum", this.FbNum);

            // Example: FbNum 3 with mode 4 becomes mode 5, and with mode 6 becomes mode 7. A
            // second call leaves 5 or 7 as they are, and FbNum 0 never changes the mode.
            if (this.FbNum > 0 && this.CalibModeId == 4)
            {
                this.CalibModeId = 5;
            }
            else if (this.FbNum > 0 && this.CalibModeId == 6)
            {
                this.CalibModeId = 7;
            }

            // Overrides any merged ScanAdjustFile name when the user chose none; with SELECTED,
            // the merged or edited value is sent unchanged.
            if (NONE.Equals(this.SelectedScanValue))
            {
                this._modifiedDict.Set<string>("ScanAdjustFile", string.Empty);
            }

            // Reads the current stat mode from AppSettings at call time, the same source
            // GetCalibLutInfo uses for its request.
            this._modifiedDict.Set<uint>("StatMode",(uint)AppSettings.Current.CurrentStatMode); 
            // Only special toner adds NColor; for standard toner the key keeps its merged value,
            // if there is one.
            if (IsSpToner)
            {
                this._modifiedDict.Set<uint>("NColor", 1);                              //1:single color

            }
            this._modifiedDict.Set<uint>("TonerTarget", this.TonerTarget);          //0:Standard toner, 1:Special toner
            // Recomputed from TonerTarget here instead of reading the SpTonerColor property, so
            // the sent color always follows the current TonerTarget.
            _modifiedDict.Set<uint>("SpTonerColor", CmsCommonUtils.GetCalibSpTonerColor(this.TonerTarget));   // SpColor
            return this._modifiedDict;
        }

        /// <summary>
        /// Copies init data into the properties and then reports through completed whether the
        /// stored target and scanner names are usable. dict is the init data, arry is the service's
        /// target file list, and arryScanner is the scanner adjust list, which Load leaves null for
        /// PRPM platens. In ILS_TARGET mode this method matches the names itself and always reports
        /// true; in other modes it hands the lists to GetCalibLutInfo and reports the flag results.
        /// </summary>
        private void CalibInitDataSetting(PropDict dict, PropArray arry, Action<bool> completed, PropArray arryScanner = null)
        {
            // When dict has no items nothing is copied and Width and Height keep their current
            // values, but the name matching below still runs.
            if (dict.item != null)
            {
                // Fields are loaded only when the dialog is not in target mode; target mode keeps
                // the InitParams defaults apart from the platen size.
                if (!this.IsTarget)
                {
                    //mes device
                    this.MesDeviceItems.Clear();
                    // CheckPlatenDeviceId returns a measurement device id for IotId, and the shown
                    // name is the CEP_MEASURETOOL enum name for that id; OrgMesDevice keeps the
                    // numeric copy next to the string MesDevice.
                    uint platenDevice = CalibrationUtils.CheckPlatenDeviceId(this.IotId);
                    PropDict item = new PropDict();
                    item.Add<string>("Value", platenDevice.ToString());
                    item.Add<string>("Name", EnumUtility.GetString<CEP_MEASURETOOL>((CEP_MEASURETOOL)(int)platenDevice, null));

                    this.MesDeviceItems.Add(new CalibComboboxItemModel(item));
                    this.MesDevice = platenDevice.ToString();
                    this.OrgMesDevice = platenDevice;

                    //Algorithm
                    this.AlgorithmItems.Clear();
                    PropArray algoColl = dict.Get<PropArray>("Algorithm");
                    if (algoColl != null && algoColl.Length > 0)
                    {
                        // Each Algorithm element is cast to uint and turned into a decimal string;
                        // for example, element 3 gives Value "3" with the Services enum name for 3
                        // as its Name.
                        IEnumerable<string> algorithms = from x in algoColl.item select ((uint)x).ToString();
                        PropDict algorithm = new PropDict();
                        foreach (string algo in algorithms)
                        {
                            algorithm = new PropDict();
                            algorithm.Add<string>("Value", algo);
                            // Fully qualified because the nested enum of the same name in this
                            // class would otherwise be picked.
                            algorithm.Add<string>("Name", EnumUtility.GetString<VELDEVAN.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBALGO>((VELDEVAN.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBALGO)uint.Parse(algo), null));
                            this.AlgorithmItems.Add(new CalibComboboxItemModel(algorithm));
                        }
                    }

                    // A missing CalibAlgoId, or the value 5, falls back to FXSINGLE: 5 gives "1"
                    // and 3 gives "3".
                    this.Algorithm = dict.Contains("CalibAlgoId") && dict.Get<uint>("CalibAlgoId") != 5
                                   ? dict.Get<uint>("CalibAlgoId").ToString()
                                   : ((uint)CEP_CALIB_CALIBALGO.FXSINGLE).ToString();

                    //screen
                    this.ScreenType = dict.Get<uint>("ScreenId").ToString();

                    //tray
                    this.SelectedTrayNum = dict.Get<uint>("TrayId");

                    //target file
                    if (IsSpToner)
                    {
                        // Special toner replaces the algorithm just chosen from dict with
                        // FXSINGLE.
                        this.TonerTarget = 1;
                        this.Algorithm = ((uint)CEP_CALIB_CALIBALGO.FXSINGLE).ToString();

                    }
                    else
                    {
                        this.TonerTarget = 0;
                    }

                    // Both names start from TargetName; when it is empty, the coated paper type
                    // for this IotId is used instead. string.Empty.Equals returns false for null,
                    // so only an empty name triggers the fallback.
                    this.TargetFile = dict.Get<string>("TargetName");
                    this.OrgTargetFileName = dict.Get<string>("TargetName");
                    if (string.Empty.Equals(this.TargetFile))
                    {
                        this.TargetFile = CalibrationUtils.GetCoatedPaperType(this.IotId);
                        this.OrgTargetFileName = CalibrationUtils.GetCoatedPaperType(this.IotId);
                    }

                    //Scanner adjust file
                    this.ScanAdjustFile = dict.Get<string>("ScannerAdjustName");
                    // The scan selection follows whether a scanner adjust name came back: an empty
                    // name gives NONE and any other name gives SELECTED.
                    if (string.Empty.Equals(this.ScanAdjustFile))
                    {
                        this.SelectedScanValue = NONE;
                    }
                    else
                    {
                        this.SelectedScanValue = SELECTED;
                    }
                    this.SelectedOutputTrayValue = dict.Get<uint>("OutputTypeId");


                    //lut output count
                    this.Lut1DPlatenPrintMax = dict.Get<uint>("Lut1DPlatenPrintMax");
                    this.Lut1DPlatenPrintMin = dict.Get<uint>("Lut1DPlatenPrintMin");
                    this.Lut1DPlatenPrintDef = dict.Get<uint>("Lut1DPlatenPrintDef");
                    this.Lut1DPlatenPrintUser = dict.Get<uint>("Lut1DPlatenPrintUser");
                    // A user count of 0 falls back to the default: User 0 with Def 3 gives
                    // CopyCount 3, while User 5 gives 5.
                    if (this.Lut1DPlatenPrintUser == 0)
                    {
                        this.CopyCount = (int)this.Lut1DPlatenPrintDef;
                    }
                    else
                    {
                        this.CopyCount = (int)this.Lut1DPlatenPrintUser;
                    }
                }

                //pp size
                if (dict.Contains("PlatenminSize100X"))
                {
                    // Integer arithmetic multiplies before it divides, so nothing is truncated
                    // until the final division: 2540 gives 2540 * 1440 / 254 = 14400, and 100
                    // gives 144000 / 254 = 566.
                    _width = dict.Get<uint>("PlatenminSize100X") * 1440 / 254;
                }
                if (dict.Contains("PlatenminSize100Y"))
                {
                    _height = dict.Get<uint>("PlatenminSize100Y") * 1440 / 254;
                }
            }
            PrintLogger.Info("Get calib init data success.");

            // ILS_TARGET mode resolves the names here; every other mode first asks for the last
            // LUT info, which can replace the names, before the flags are checked.
            if (this.CalibModeId == (uint)CEP_CALIB_CALIBMODE.ILS_TARGET)
            {              
                // With neither name set there is nothing to check, so both flags become true.
                if (string.Empty.Equals(this.TargetFile) && string.Empty.Equals(this.ScanAdjustFile))
                {
                    this.isConTargetFile = true;
                    this.isConScanner = true;
                }
                else
                {
                    #region target file matching

                    if (string.Empty.Equals(this.TargetFile))
                    {
                        this.isConTargetFile = true;
                    }
                    else
                    {
                        //targe file targetId matching
                        if (arry.item != null)
                        {
                            foreach(PropDict propDict in arry.item)
                            {
                                // Names are compared by exact, case-sensitive string equality on
                                // FileName, and the first match ends the loop.
                                if (this.OrgTargetFileName == propDict.Get<string>("FileName"))
                                {
                                    this.isConTargetFile = true;
                                    //toner target, special toner target
                                    if (this.IsSpToner)
                                    {
                                        // For special toner, a matching file counts as found but
                                        // stays on screen only when its own TonerTarget is
                                        // non-zero; otherwise TargetFile is blanked while
                                        // OrgTargetFileName keeps the name.
                                        if (propDict.Get<uint>("TonerTarget") != 0)
                                        {
                                            this.TargetFile = this.OrgTargetFileName;
                                        }
                                        else
                                        {
                                            this.TargetFile = string.Empty;                                         //not matching
                                        }
                                    }
                                    else
                                    {
                                        this.TargetFile = this.OrgTargetFileName;
                                    }
                                    break;
                                }
                            }
                        }
                    }

                    // When no entry matched, both target names are cleared and the target field is
                    // enabled.
                    if (!this.isConTargetFile)
                    {
                        this.TargetEnabled = true;
                        this.TargetFile = string.Empty;
                        this.OrgTargetFileName = string.Empty;
                    }
                    #endregion

                    #region scanner file matching

                    if (string.Empty.Equals(this.ScanAdjustFile))
                    {
                        isConScanner = true;
                        this.SelectedScanValue = NONE;
                    }
                    else
                    {
                        // In the PRPM path Load passes no scanner list, so a non-empty scanner
                        // name cannot match here and is cleared below.
                        if (arryScanner != null && arryScanner.item != null)
                        {
                            foreach (PropDict propDict in arryScanner.item)
                            {
                                if (this.ScanAdjustFile == propDict.Get<string>("FileName"))
                                {
                                    isConScanner = true;
                                    this.SelectedScanValue = SELECTED;
                                    break;
                                }
                            }
                        }
                    }

                    if (!this.isConScanner)
                    {
                        this.IsScanEnabled = true;
                        this.ScanAdjustFile = string.Empty;
                        this.SelectedScanValue = NONE;
                    }
                    #endregion
                }
              
                // ILS_TARGET mode reports success whether or not the names were cleared.
                completed(true);
            }

            else        //feedback, platen ils cal, platen user cal
            {
                // get latest modified lut using previous setting file
                PropDict reqDict = new PropDict();
                // The request carries both lists so that GetCalibLutInfo can match the names it
                // reads against them.
                reqDict.Add<uint>("IotId", this.IotId);
                reqDict.Add<string>("lutName", this._lutName);
                reqDict.Add<PropArray>("arryTargetFile", arry);
                reqDict.Add<PropArray>("arryScannerFile", arryScanner);
                GetCalibLutInfo(reqDict, (getInfoRet) =>
                {
                    if (!getInfoRet)
                    {
                        // A failed lookup still sets both flags true before reporting false.
                        isConTargetFile = true;
                        isConScanner = true;
                        PrintLogger.Error("Get UI Calib Lut Info failed.");
                        completed(false);
                    }
                    else
                    {
                        // An empty scanner name leaves only the target match to decide; otherwise
                        // both must have matched. For example, a matched target with a scanner
                        // name that is not in the list gives false.
                        if (string.Empty.Equals(this.ScanAdjustFile))
                        {
                            this.isConScanner = true;
                            if (!this.isConTargetFile)                                  //violation of checking the matching of the target file
                            {
                                completed(false);
                            }
                            else
                            {
                                completed(true);
                            }                       
                        }
                        else
                        {
                            if (!this.isConTargetFile || !this.isConScanner)            //violation of checking the matching of the target file or the scanner file
                            {
                                completed(false);
                            }
                            else
                            {
                                completed(true);
                            }
                        }
                    }              
                });
            }
        }

        /// <summary>
        /// Runs the service calls one after another, each inside the previous callback: the target
        /// file list, then the init data, then the scanner adjust list for non-PRPM platens. Any
        /// non-OK result logs an error and calls completed(false) without making the later calls;
        /// otherwise the outcome of CalibInitDataSetting is passed through.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // The init data request sends IsTarget, IotId and IsSpToner, while the list requests
            // send only IotId.
            PropDict props = new PropDict();
            props.Add<bool>("IsTarget", this.IsTarget);
            props.Add<uint>("IotId", this.IotId);
            props.Add<bool>("IsSpToner", this.IsSpToner);
            PropDict request = new PropDict();
            request.Add<uint>("IotId", this.IotId);
            // Filled only on the non-PRPM branch, just before the scanner list request.
            PropDict reqScannerInfo = new PropDict();

            ServiceLocator.Cms.GetCalTargetList(request, (resultTarget, arry) =>
            {
                if (resultTarget == ResourceResult.OK)
                {
                    ServiceLocator.Cms.GetCalibInitData(props, (result, dict) =>
                    {
                        if (result == CmsResResult.OK)
                        {
                            // PRPM platens skip the scanner list request, so CalibInitDataSetting
                            // receives no arryScanner.
                            if (CalibrationUtils.CheckPlatenIsPRPM(this.IotId))  //PRPM
                            {
                                this.CalibInitDataSetting(dict, arry, ret =>
                                {
                                    if (ret)
                                    {
                                        completed(true);
                                    }
                                    else
                                    {
                                        completed(false);
                                    }
                                });
                            }
                            else
                            {
                                reqScannerInfo.Add<uint>("IotId", this.IotId);
                                ResourceProxy.GetCalScannerAdjustList(reqScannerInfo, (resultScanner, arryScanner) =>
                                {
                                    if (resultScanner == ResourceResult.OK)
                                    {
                                        this.CalibInitDataSetting(dict, arry, ret =>
                                        {
                                            if (ret)
                                            {
                                                completed(true);
                                            }
                                            else
                                            {
                                                completed(false);
                                            }
                                        }, arryScanner);
                                    }
                                    else
                                    {
                                        PrintLogger.Error("Get calib init data failed.");
                                        completed(false);
                                    }
                                });
                            }
                        }
                        else
                        {
                            PrintLogger.Error("Get UI Calib Lut Info failed.");
                            completed(false);
                        }
                    });
                }
                else
                {
                    PrintLogger.Error("Get UI Calib Lut Info failed.");
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Reports success at once, with no service call and no change to the dictionaries.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Rebuilds _modifiedDict from the current properties, sends it for a LUT precheck and
        /// reports through callback whether calculation may go on. An OK result without warnings
        /// gives true. An OK result with a non-empty WarnList asks the user and gives true only for
        /// YesCustom. Any other result shows a message and gives false.
        /// </summary>
        public void CalcUICalibLutPreCheck(Action<bool> callback)
        {
            this._modifiedDict = this.GetModifiedDict();
            ResourceProxy.CalcUICalibLutPreCheck(this._modifiedDict, (preChecktResult, dict) =>
            {   
                if (preChecktResult == ResourceResult.OK)
                {
                    if(dict.Contains("WarnList") && dict.Get<PropArray>("WarnList").Length > 0)
                    {
                        #region show warninig message
                        StringBuilder warningMesages = new StringBuilder();
                        // The warning text is built from the precheck reply together with the
                        // measurement device id.
                        warningMesages = CalibrationUtils.GetCalcUIPreCheckMsgStr(dict, this.MesDevice);

                        // The user's answer arrives later in the message callback, so callback is
                        // called from there rather than before this method returns.
                        AsyncMessage.ShowWarningMessage((send, f) =>
                        {
                            if (f.result == AsyncMessageResult.YesCustom)
                            {
                                callback(true);
                            }
                            else  //No
                            {
                                PrintLogger.Warn("Calculation LUT settings again.");
                                callback(false);
                            }
                        }, 12, "calibCreation_TargetFile_Matching_warning", warningMesages.ToString());
                        #endregion
                    }
                    else
                    {
                        callback(true);
                    }
                }
                else
                {
                    // Each known failure code shows its own message key; the not-supported and
                    // not-installed special toner cases and the paper color case use an OK-only
                    // warning box instead of an error box, and every branch reports false.
                    if (preChecktResult == ResourceResult.CalibReadTargetFileFailed)
                    {
                        PrintLogger.Error("Calculation LUT precheck failed.");
                        AsyncMessage.ShowErrorMessage(null, "calib_readTargetFileFailed_error");
                        callback(false);
                    }
                    else if (preChecktResult == ResourceResult.CalibGettingInfoFailed)
                    {
                        PrintLogger.Error("Calculation LUT precheck failed.");
                        AsyncMessage.ShowErrorMessage(null, "calib_gettingInfoFailed_error");
                        callback(false);
                    }
                    else if (preChecktResult == ResourceResult.CalibMasurementFilterErr)
                    {
                        PrintLogger.Error("Calculation LUT precheck failed.");
                        AsyncMessage.ShowErrorMessage(null, "calib_colorMeasurementNotClear");
                        callback(false);
                    }
                    else if (preChecktResult == ResourceResult.CalibResReadScannerAdjFile )
                    {
                        PrintLogger.Error("Calculation LUT precheck failed.");
                        AsyncMessage.ShowErrorMessage(null, "calib_scanAdjustFileFailed_error");
                        callback(false);
                    }
                    else if (preChecktResult == ResourceResult.CalibCalcTargetMismatch)
                    {
                        PrintLogger.Error("Calculation LUT CalibCalcTargetMismatch failed.");
                        AsyncMessage.ShowErrorMessage(null, "calib_targetMismatch_error");
                        callback(false);
                    }
                    else if (preChecktResult == ResourceResult.CalibMesAlgoMidmatchScanadj)
                    {
                        PrintLogger.Error("Calculation LUT CalibMesAlgoMidmatchScanadj failed.");
                        AsyncMessage.ShowErrorMessage(null, "calib_mesAlgoMismatchScanadj_error");
                        callback(false);
                    }
                    else if (preChecktResult == ResourceResult.CalibResReadScannerFile)
                    {
                        PrintLogger.Error("Calculation LUT CalibResReadScannerFile failed.");
                        AsyncMessage.ShowErrorMessage(null, "calib_readScannerfileFailed_error");
                        callback(false);
                    }
                    else if(preChecktResult == ResourceResult.CalibNotSupportedSpToner)
                    {
                        PrintLogger.Error("Calculation LUT not supported sptoner failed.");
                        AsyncMessage.ShowWarningMessageOK(null, "calib_notSupported_spToner");
                        callback(false);
                    }
                    else if(preChecktResult == ResourceResult.CalibNotInstalledSpToner)
                    {
                        PrintLogger.Error("Calculation LUT not installed sptoner failed.");
                        AsyncMessage.ShowWarningMessageOK(null, "calib_notInstalled_spToner");
                        callback(false);
                    }
                    else if (preChecktResult == ResourceResult.CalibInvalidPaperColor)
                    {
                        PrintLogger.Error("Calculation LUT invalid paper color failed.");
                        AsyncMessage.ShowWarningMessageOK(null, "calib_invalid_paperColor");
                        callback(false);
                    }
                    else
                    {
                        PrintLogger.Error("Calculation LUT precheck failed.");
                        AsyncMessage.ShowErrorMessage(null, "calib_precheck_error");
                        callback(false);
                    }
                }
            });
        }

        /// <summary>
        /// Asks for the last LUT info of the LUT named in props and copies screen, algorithm,
        /// scanner file, target file, tray and comment into the properties. It adds StatMode to the
        /// caller's props dictionary before sending. Matching here only sets isConTargetFile or
        /// isConScanner to true and never clears a name. An OK result with a null dict reports true
        /// and changes nothing.
        /// </summary>
        private void GetCalibLutInfo(PropDict props, Action<bool> callback)
        {
            props.Set<uint>("StatMode",(uint)AppSettings.Current.CurrentStatMode); 
            ResourceProxy.GetUICalibLutInfo(props, (result, dict) =>
            {
                if (result.Equals(ResourceResult.OK))
                {
                    if (dict != null)
                    {
                        this.ScreenType = dict.Get<uint>("screenId").ToString();
                        this.Algorithm = dict.Get<uint>("CalibAlgoId").ToString();
                        this.ScanAdjustFile = dict.Get<string>("ScanAdjustFileName");
                        if (!string.IsNullOrEmpty(this.ScanAdjustFile))
                        {
                            this.SelectedScanValue = SELECTED;
                        }
                        else
                        {
                            this.SelectedScanValue = NONE;
                        }
                        this.TargetFile = dict.Get<string>("TargetFileName");
                        this.OrgTargetFileName = dict.Get<string>("TargetFileName");

                        //targe file targetId matching
                        if (props.Get<PropArray>("arryTargetFile") != null && props.Get<PropArray>("arryTargetFile").item != null)
                        {
                            foreach (PropDict propDict in props.Get<PropArray>("arryTargetFile").item)
                            {
                                // No toner check is made here, so any matched target file stays on
                                // screen, unlike in the ILS_TARGET path.
                                if (this.OrgTargetFileName == propDict.Get<string>("FileName"))
                                {
                                    this.isConTargetFile = true;
                                    this.TargetFile = this.OrgTargetFileName;
                                    break;
                                }
                            }
                        }

                        //scanner file matching (* ScanAdjustFileName field of ui_lut_info file is empty case, it is not target.) 
                        if (props.Get<PropArray>("arryScannerFile") != null && props.Get<PropArray>("arryScannerFile").item != null)
                        {
                            // Scanner matching runs only when a scanner list was sent; without a
                            // list, as in the PRPM path, isConScanner keeps its earlier value and
                            // the caller handles an empty name.
                            if (string.Empty.Equals(this.ScanAdjustFile))
                            {
                                this.isConScanner = true;
                                this.SelectedScanValue = NONE;
                            }
                            else
                            {
                                foreach (PropDict propDict in props.Get<PropArray>("arryScannerFile").item)
                                {
                                    if (this.ScanAdjustFile == propDict.Get<string>("FileName"))
                                    {
                                        this.isConScanner = true;
                                        this.SelectedScanValue = SELECTED;
                                        break;
                                    }
                                }
                            }
                        }
                        this.OnPropertyChanged("TargetFile");
                        // The tray comes from the paperTrayId key of the reply and overrides the
                        // TrayId read from the init data.
                        this.SelectedTrayNum = dict.Get<uint>("paperTrayId");
                        this.Comment = dict.Get<string>("Comment");
                    }
                    PrintLogger.Info("Get ui calib lut info success.");
                    callback(true);
                }
                else
                {
                    PrintLogger.Error("Get UI Calib Lut Info failed.");
                    callback(false);
                }
            });
        }

        /// <summary>
        /// Seeds all properties before Load runs: identity values, the start mode, the toner choice
        /// and defaults, and then the feeder trays of the device that matches IotId. CalibModeId
        /// and Starter both come from startType, and setting Starter also sets the enable flags.
        /// </summary>
        private void InitParams(bool isTarget
                                    , CalibPlatenCreationFactory factory
                                    , uint iotId
                                    , CEP_CALIB_CALIBMODE startType
                                    , string printer
                                    , CALIB_TYPE calibType
                                    , string lutName = ""
                                    , bool isSpToner = false
        )
        {
            this.IsTarget = isTarget;
            this.Factory = factory;
            this.IotId = iotId;
            this.CalibModeId = (uint)startType;
            this.Starter = startType;
            this.Printer = printer;
            _type = calibType;
            this.LutName = lutName;
            this.SelectedOutputTrayValue = 2; //USER_OTRAY 
            this.IsSpToner = isSpToner;
            // Special toner gets its own target toner list and TonerTarget 1; SpTonerColor is
            // derived from TonerTarget right after this, so TonerTarget must be set first.
            if (IsSpToner)
            {
                ObservableCollection<CalibComboboxItemModel> items = new ObservableCollection<CalibComboboxItemModel>();
                CalibrationUtils.CreateTargetSpTonerItems(ref items);
                this.TargetSpecialTonerItems = items;
                this.TonerTarget = 1;
            }
            else
            {
                this.TonerTarget = 0;
            }
            this.SpTonerColor = CmsCommonUtils.GetCalibSpTonerColor(this.TonerTarget);

            // Defaults that Load may replace: one copy, no scanner file, no device, the fixed
            // screen value, and an empty algorithm and target.
            this.CopyCount = 1;
            this.CalibFilePath = string.Empty;
            this.TrayMSIProps = new PropDict();
            this.ScanAdjustFile = string.Empty;
            this.MesDevice = string.Empty;
            this.ScreenType = VALUE200DOT;
            this.Algorithm = string.Empty;
            this.TargetFile = string.Empty;
            // tray info
            foreach (DeviceInfo device in DeviceInfo.Items)
            {
                // The first DeviceInfo whose Id equals IotId supplies the trays; with no match,
                // FeederTray keeps its field-initializer value.
                if (device.Id == this.IotId)
                {
                    this.FeederTray = device.FeederTrays;
                    break;
                }
            }

            foreach (FeederTrayItemModel item in this.FeederTray)
            {
                //except low capa tray, LCT for single sheet MSI
                if (COMM_TRAY.TRAY_MSI != item.SourceType && COMM_TRAY.LCT != item.SourceType)
                {
                    this.TrayCollection.Add(item);
                }
            }

            // The selected tray is the number of the first entry of FeederTray, a list that still
            // includes MSI and LCT trays; an empty list falls back to tray number 1.
            if (this.FeederTray != null && this.FeederTray.Count > 0)
            {
                this.SelectedTrayNum = this.FeederTray[0].Number;
            }
            else
            {
                this.SelectedTrayNum = 1;
            }
        }

        #endregion Methods
    }
}
