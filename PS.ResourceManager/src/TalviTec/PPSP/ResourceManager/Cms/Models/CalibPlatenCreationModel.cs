/*
 * Holds the state of a dialog that creates a calibration table for one printer. It fills that
 * state from a chain of asynchronous service calls and turns it back into a property dictionary
 * for the calculation step. Construction runs InitParams, which seeds defaults and takes the
 * feeder trays of the device whose Id equals IotId. InitParams also sets Starter, whose setter
 * switches the enable flags of the dialog's inputs. Load then requests the target list, the
 * initial data and the scanner-adjust list, fills the combo lists and values, and checks the
 * stored target and scan files against the returned lists, keeping the outcome in isConTargetFile
 * and isConScanner. CalcUICalibLutPreCheck builds its request through GetModifiedDict and maps the
 * service's result codes to warnings or error messages, and the failure branches log and pass
 * false to the caller's callback.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.CEPCalibSeqStructures;
using TalviTec.PPSP.Services.CommonInfoEnum;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Dialog model built on PropsDialogModel. Many properties live in the base class's keyed store
    /// through Get and Set, while the others use fields here and raise OnPropertyChanged
    /// themselves. The _originalDict and _modifiedDict used by GetModifiedDict are not declared in
    /// this class, so they come from the base class.
    /// </summary>
    public class CalibPlatenCreationModel : PropsDialogModel
    {
        private const string OK = "OK";
        private const string RETURN = "Return";
        /// <summary>
        /// NONE and SELECTED are the two values SelectedScanValue takes. With NONE, GetModifiedDict
        /// sends an empty ScanAdjustFile. SELECTED is set whenever a scan-adjust name is present
        /// and, in the list checks, when it is found in the scanner list.
        /// </summary>
        private const string NONE = "1";
        private const string SELECTED = "2";
        /// <summary>
        /// Default ScreenType set by InitParams; Load and GetCalibLutInfo replace it with the
        /// screen id from the service.
        /// </summary>
        private const string VALUE200DOT = "5";

        /// <summary>
        /// Load and GetCalibLutInfo set these two flags to true when the stored target or scan file
        /// is empty or is found in the service's list, and when the lookup fails. No code in this
        /// class sets either flag back to false, so once true they stay true for the life of the
        /// instance, across repeated Load calls as well.
        /// </summary>
        public bool isConTargetFile = false;
        public bool isConScanner = false;
        private const int READ_TARGETFILE = 8104;
        private Boolean _isPrevSave = false;
        private CalibPlatenCreationFactory _factory;
        /// <summary>
        /// Load sets this to the manual-input measuring tool together with MesDevice, keeping the
        /// numeric form of the starting device beside the string form used by the combo box.
        /// </summary>
        private uint _orgMesDevice;
        /// <summary>
        /// Copy-count limits and values from the initial data. Load takes CopyCount from the user
        /// value, or from the default when the user value is 0.
        /// </summary>
        private uint _lut1DPlatenPrintMax;
        private uint _lut1DPlatenPrintMin;
        private uint _lut1DPlatenPrintDef;
        private uint _lut1DPlatenPrintUser;
        /// <summary>
        /// Read by GetModifiedDict: any value above 0 turns a PLATEN_NEW or 1DLUT_NEW mode into its
        /// update counterpart.
        /// </summary>
        private uint _fbNum;
        private CALIB_TYPE _type = CALIB_TYPE.FWA;
        private string _lutName = string.Empty;
        private string _printer = string.Empty;
        private ObservableCollection<CalibComboboxItemModel> _mesDeviceItems = new ObservableCollection<CalibComboboxItemModel>();
        private ObservableCollection<CalibComboboxItemModel> _algorithmItems = new ObservableCollection<CalibComboboxItemModel>();
        private string _orgTargetFileName = string.Empty;
        private string _displayTargetFileName = string.Empty;
        /// <summary>
        /// Starts as a list built with argument 1. InitParams replaces it with the trays of the
        /// matching device and keeps this list when no device matches.
        /// </summary>
        private FeederTrayListModel _feederTray = new FeederTrayListModel(1);
        /// <summary>
        /// Subset of FeederTray without dhc and ihc source trays, filled once by InitParams.
        /// </summary>
        private ObservableCollection<FeederTrayItemModel> _trayCollection = new ObservableCollection<FeederTrayItemModel>();
        private bool _deviceEnabled = true;
        private bool _screenEnabled = true;
        private bool _preferredEnabled = true;
        private bool _targetEnabled = true;
        private bool _trayEnabled = true;
        private bool _isLoadEnabled = true;
        private ObservableCollection<string> _scanAdjustFiles = new ObservableCollection<string>();
        /// <summary>
        /// Starts as NONE, so no scan-adjust file is in use until Load or GetCalibLutInfo finds a
        /// name.
        /// </summary>
        private string _selectedScanValue = NONE;
        /// <summary>
        /// Starts at -1; this class only stores the step and raises CurrentStep when it changes.
        /// </summary>
        private int _currentStep = -1;
        private bool _isScanEnabled = true;
        /// <summary>
        /// Matches the initial value of the Starter property. InitParams assigns Starter through
        /// its setter, so the enable flags follow the real start mode.
        /// </summary>
        private CEP_CALIB_CALIBMODE _starter = CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_PLATEN_NEW;
        /// <summary>
        /// Defaults for Width and Height. When the initial data carries the platen minimum sizes,
        /// Load overwrites these fields directly.
        /// </summary>
        private uint _width = 119055;
        private uint _height = 158400;
        
        public Boolean IsPrevSave
        {
            get
            {
                return _isPrevSave;
            }

            set
            {
                _isPrevSave = value;
            }
        }
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="isTarget"></param>
        /// <param name="factory"></param>
        /// <param name="iotId"></param>
        /// <param name="startType"></param>
        /// <param name="printer"></param>
        /// <param name="calibType"></param>
		/// <param name="lutName"></param>
        public CalibPlatenCreationModel(bool isTarget, CalibPlatenCreationFactory factory, uint iotId, CEP_CALIB_CALIBMODE startType, string printer, CALIB_TYPE calibType, string lutName = "")
        {
            // All setup is delegated to InitParams, so every property holds its default before the
            // caller runs Load. No service request is started here.
            InitParams(isTarget, factory, iotId, startType, printer, calibType, lutName);
        }

        /// <summary>
        /// LutName
        /// </summary>
        public string LutName
        {
            get
            {
                return this._lutName;
            }
            set
            {
                this._lutName = value;
                this.OnPropertyChanged("LutName");
            }
        }


        /// <summary>
        /// printer name
        /// </summary>
        public string Printer
        {
            get
            {
                return this._printer;
            }
            set
            {
                this._printer = value;
                this.OnPropertyChanged("Printer");
            }
        }
        /// <summary>
        /// factory
        /// </summary>
        public CalibPlatenCreationFactory Factory
        {
            get
            {
                return _factory;
            }
            set
            {
                _factory = value;
            }
        }
        /// <summary>
        /// calibration mode ID
        /// </summary>
        public uint CalibModeId
        {
            get
            {
                // Stored in the base class's keyed store. Load compares it with PLATEN_NEW to
                // choose how to restore files, and GetModifiedDict can move it from a new mode to
                // the matching update mode.
                return base.Get<uint>("CalibModeId");
            }
            set
            {
                base.Set<uint>("CalibModeId", value);
            }
        }
        /// <summary>
        /// Is target
        /// </summary>
        public bool IsTarget
        {
            get
            {
                return base.Get<bool>("IsTarget");
            }
            set
            {
                base.Set<bool>("IsTarget", value);
            }
        }
        /// <summary>
        /// iot ID
        /// </summary>
        public uint IotId
        {
            get
            {
                return base.Get<uint>("IotId");
            }
            set
            {
                base.Set<uint>("IotId", value);
            }
        }
        /// <summary>
        /// Copy count
        /// </summary>
        public int CopyCount
        {
            get
            {
                // InitParams starts it at 1; Load replaces it with Lut1DPlatenPrintUser, or with
                // Lut1DPlatenPrintDef when the user value is 0.
                return base.Get<int>("CopyCount");
            }
            set
            {
                base.Set<int>("CopyCount", value);
            }
        }
        /// <summary>
        /// Calibration file path
        /// </summary>
        public string CalibFilePath
        {
            get
            {
                return base.Get<string>("CalibFilePath");
            }
            set
            {
                base.Set<string>("CalibFilePath", value);
            }
        }
        /// <summary>
        /// Measuring device
        /// </summary>
        public string MesDevice
        {
            get
            {
                return base.Get<string>("MesDevice");
            }
            set
            {
                base.Set<string>("MesDevice", value);
            }
        }
        /// <summary>
        /// Original value of Measuring device
        /// </summary>
        public uint OrgMesDevice
        {
            get
            {
                return this._orgMesDevice;
            }
            set
            {
                this._orgMesDevice = value;
                this.OnPropertyChanged("OrgMesDevice");
            }
        }
        /// <summary>
        /// Measuring device items
        /// </summary>
        public ObservableCollection<CalibComboboxItemModel> MesDeviceItems
        {
            get
            {
                return _mesDeviceItems;
            }
            set
            {
                _mesDeviceItems = value;
            }
        }
        /// <summary>
        /// Screen type
        /// </summary>
        public string ScreenType
        {
            get
            {
                return base.Get<string>("ScreenType");
            }
            set
            {
                base.Set<string>("ScreenType", value);
            }
        }
        /// <summary>
        /// Calibration algorithm
        /// </summary>
        public string Algorithm
        {
            get
            {
                return base.Get<string>("Algorithm");
            }
            set
            {
                base.Set<string>("Algorithm", value);
            }
        }
        /// <summary>
        /// Calibration algorithm items
        /// </summary>
        public ObservableCollection<CalibComboboxItemModel> AlgorithmItems
        {
            get
            {
                return _algorithmItems;
            }
            set
            {
                _algorithmItems = value;
            }
        }
        /// <summary>
        /// Calibration target file
        /// </summary>
        public string TargetFile
        {
            get
            {
                return base.Get<string>("TargetFile");
            }
            set
            {
                // Every assignment also overwrites DisplayTargetFileName, which raises no change
                // notification of its own. OrgTargetFileName is not touched here, and callers set
                // it separately.
                base.Set<string>("TargetFile", value);
                DisplayTargetFileName = value;
            }
        }
        /// <summary>
        /// Original Target file name
        /// </summary>
        public string OrgTargetFileName
        {
            get
            {
                return this._orgTargetFileName;
            }
            set
            {
                // GetModifiedDict sends this value, not TargetFile, under the TargetFile key. Load
                // and GetCalibLutInfo assign both together so that they match.
                this._orgTargetFileName = value;
            }
        }
        public string DisplayTargetFileName
        {
            get
            {
                return this._displayTargetFileName;
            }
            set
            {
                this._displayTargetFileName = value;
            }
        }

        /// <summary>
        /// Selected tray number
        /// </summary>
        public uint SelectedTrayNum
        {
            get
            {
                // Kept under the key "TrayId" rather than the property name. InitParams seeds it
                // from the first feeder tray, and Load and GetCalibLutInfo overwrite it from
                // service data.
                return base.Get<uint>("TrayId");
            }
            set
            {
                base.Set<uint>("TrayId", value);
            }
        }
        /// <summary>
        /// Tray list
        /// </summary>
        public FeederTrayListModel FeederTray
        {
            get
            {
                return this._feederTray;
            }
            set
            {
                this._feederTray = value;
            }
        }
        /// <summary>
        /// Tray collection
        /// </summary>
        public ObservableCollection<FeederTrayItemModel> TrayCollection
        {
            get
            {
                return this._trayCollection;
            }
            set
            {
                this._trayCollection = value;
            }
        }
        /// <summary>
        /// Selected output tray value
        /// </summary>
        public uint SelectedOutputTrayValue
        {
            get
            {
                // InitParams seeds it with 0x02, and Load replaces it with OutputTypeId from the
                // initial data.
                return base.Get<uint>("SelectedOutputTrayValue");
            }
            set
            {
                base.Set<uint>("SelectedOutputTrayValue", value);
            }
        }

        /// <summary>
        /// Measuring device enabled
        /// </summary>
        public bool DeviceEnabled
        {
            get
            {
                return this._deviceEnabled;
            }
            set
            {
                this._deviceEnabled = value;
                this.OnPropertyChanged("DeviceEnabled");
            }
        }
        /// <summary>
        /// Screen enabled
        /// </summary>
        public bool ScreenEnabled
        {
            get
            {
                return this._screenEnabled;
            }
            set
            {
                this._screenEnabled = value;
                this.OnPropertyChanged("ScreenEnabled");
            }
        }
        /// <summary>
        /// Preferred enabled
        /// </summary>
        public bool PreferredEnabled
        {
            get
            {
                return this._preferredEnabled;
            }
            set
            {
                this._preferredEnabled = value;
                this.OnPropertyChanged("PreferredEnabled");
            }
        }
        /// <summary>
        /// Target enabled
        /// </summary>
        public bool TargetEnabled
        {
            get
            {
                return this._targetEnabled;
            }
            set
            {
                this._targetEnabled = value;
                this.OnPropertyChanged("TargetEnabled");
            }
        }
        /// <summary>
        /// Tray enabled
        /// </summary>
        public bool TrayEnabled
        {
            get
            {
                return this._trayEnabled;
            }
            set
            {
                this._trayEnabled = value;
                this.OnPropertyChanged("TrayEnabled");
            }
        }
        /// <summary>
        /// Loading enabled
        /// </summary>
        public bool IsLoadEnabled
        {
            get
            {
                return this._isLoadEnabled;
            }
            set
            {
                this._isLoadEnabled = value;
                this.OnPropertyChanged("IsLoadEnabled");
            }
        }
        /// <summary>
        /// Tray , msi properties info
        /// </summary>
        public PropDict TrayMSIProps
        {
            get
            {
                return base.Get<PropDict>("TrayMSIProps");
            }
            set
            {
                base.Set<PropDict>("TrayMSIProps", value);
            }
        }
        /// <summary>
        /// Scanning files
        /// </summary>
        public ObservableCollection<string> ScanAdjustFiles
        {
            get
            {
                return this._scanAdjustFiles;
            }
            set
            {
                this._scanAdjustFiles = value;
                this.OnPropertyChanged("ScanAdjustFiles");
            }
        }
        /// <summary>
        /// Scanning adjust file
        /// </summary>
        public string ScanAdjustFile
        {
            get
            {
                // Paired with SelectedScanValue: Load and GetCalibLutInfo set SELECTED when this
                // name is present and NONE when it is empty. When a name is missing from the
                // scanner list in PLATEN_NEW mode, Load clears it.
                return base.Get<string>("ScanAdjustFile");
            }
            set
            {
                base.Set<string>("ScanAdjustFile", value);
            }
        }
        /// <summary>
        /// Scaner selecte
        /// </summary>
        public String SelectedScanValue
        {
            get
            {
                return this._selectedScanValue;
            }
            set
            {
                this._selectedScanValue = value;
                this.OnPropertyChanged("SelectedScanValue");
            }
        }
        /// <summary>
        /// Current step
        /// </summary>
        public int CurrentStep
        {
            get
            {
                return this._currentStep;
            }
            set
            {
                this._currentStep = value;
                this.OnPropertyChanged("CurrentStep");
            }
        }
        /// <summary>
        /// Copy copies Max value
        /// </summary>
        public uint Lut1DPlatenPrintMax
        {
            get
            {
                return _lut1DPlatenPrintMax;
            }
            set
            {
                _lut1DPlatenPrintMax = value;
                this.OnPropertyChanged("Lut1DPlatenPrintMax");
            }
        }
        /// <summary>
        /// Copy copies Min value
        /// </summary>
        public uint Lut1DPlatenPrintMin
        {
            get
            {
                return _lut1DPlatenPrintMin;
            }
            set
            {
                _lut1DPlatenPrintMin = value;
                this.OnPropertyChanged("Lut1DPlatenPrintMin");
            }
        }
        /// <summary>
        /// Copy copies default value
        /// </summary>
        public uint Lut1DPlatenPrintDef
        {
            get
            {
                return _lut1DPlatenPrintDef;
            }
            set
            {
                _lut1DPlatenPrintDef = value;
                this.OnPropertyChanged("Lut1DPlatenPrintDef");
            }
        }
        /// <summary>
        /// Copy copies user value
        /// </summary>
        public uint Lut1DPlatenPrintUser
        {
            get
            {
                return _lut1DPlatenPrintUser;
            }
            set
            {
                _lut1DPlatenPrintUser = value;
                this.OnPropertyChanged("Lut1DPlatenPrintUser");
            }
        }
        /// <summary>
        /// Feedback number
        /// </summary>
        public uint FbNum
        {
            get
            {
                return _fbNum;
            }
            set
            {
                _fbNum = value;
                this.OnPropertyChanged("FbNum");
            }
        }

        /// <summary>
        /// New/Update scanning is enabled
        /// </summary>
        public bool IsScanEnabled
        {
            get
            {
                return _isScanEnabled;
            }
            set
            {
                _isScanEnabled = value;
                this.OnPropertyChanged("IsScanEnabled");
            }
        }

        /// <summary>
        /// Beginning of the calibration type
        /// </summary>
        public CEP_CALIB_CALIBMODE Starter
        {
            get
            {
                return this._starter;
            }
            set
            {
                this._starter = value;
                this.OnPropertyChanged("Starter");
                // Only these three modes change the enable flags, and any other start mode leaves
                // them as they were. 1DLUT_NEW and UICALIB_WITHPRINT set the same values: every
                // input is locked except the tray selector.
                switch (this.Starter)
                {
                    //The calibration table of the L style
                    case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_PLATEN_NEW:
                        this.DeviceEnabled = true;
                        this.ScreenEnabled = true;
                        this.PreferredEnabled = true;
                        this.TargetEnabled = true;
                        this.TrayEnabled = true;
                        this.IsScanEnabled = true;
                        break;
                    //The calibration table of the UI style
                    case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_1DLUT_NEW:
                        this.DeviceEnabled = false;
                        this.ScreenEnabled = false;
                        this.PreferredEnabled = false;
                        this.TargetEnabled = false;
                        this.TrayEnabled = true;
                        this.IsScanEnabled = false;
                        break;
                    //Calibration table of included printing function
                    case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_UICALIB_WITHPRINT:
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

        /// <summary>
        /// Screen width
        /// </summary>
        public uint Width
        {
            get
            {
                return _width;
            }
            set
            {
                // Load writes _width directly, so that update raises no Width notification; only
                // assignments through this property do.
                _width = value;
                this.OnPropertyChanged("Width");
            }
        }
        /// <summary>
        /// Screen height
        /// </summary>
        public uint Height
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
                this.OnPropertyChanged("Height");
            }
        }
        /// <summary>
        /// Get modified calibration information
        /// </summary>
        /// <returns></returns>
        public PropDict GetModifiedDict()
        {
            // Fills gaps only: a key already in _modifiedDict keeps its value, and original values
            // are added just for missing keys. Example: original {A=1, B=2} and modified {B=5}
            // give {A=1, B=5}, so a second call does not overwrite earlier edits.
            if (_originalDict.item != null)
            {
                foreach (var p in _originalDict.item)
                {
                    if (!_modifiedDict.Contains(p.key))
                    {
                        _modifiedDict.Add(p.key, p.val);
                    }
                }
            }

            // FbNum is written here and again below under the key fbNum, so the dictionary carries
            // it under both spellings.
            _modifiedDict.Set<uint>("FeedbackNum", FbNum);

            //*****************Added platenmode setting for the display purpose**************
            if (Algorithm.Equals(((uint)CEP_CALIB_CALIBALGO.FXSINGLE).ToString()))
            {
                _modifiedDict.Set<uint>("PlatenMode", 0);
            }
            //*****************END**************

            //Target file name
            _modifiedDict.Set<string>("TargetFile", OrgTargetFileName);
            //Fbnum again
            _modifiedDict.Set<uint>("fbNum", FbNum);

            //************************0X10202 start*****************************
            // 2rd measure
            if ((FbNum > 0) && (CalibModeId == (uint)CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_PLATEN_NEW))
            {
                // This rewrites the model's own CalibModeId, not only the returned dictionary, so
                // later Load and GetModifiedDict calls see the update mode. Example: FbNum 2 with
                // PLATEN_NEW gives PLATEN_UPDATE, while FbNum 0 leaves the mode unchanged.
                CalibModeId = (uint)CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_PLATEN_UPDATE;
            }
            else if ((FbNum > 0) && (CalibModeId == (uint)CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_1DLUT_NEW))
            {
                CalibModeId = (uint)CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_UI_UPDATE;
            }
            //************************0X10202 end******************************

            if (NONE.Equals(SelectedScanValue))
            {
                // Only the outgoing dictionary is blanked. The ScanAdjustFile property keeps its
                // name.
                _modifiedDict.Set<string>("ScanAdjustFile", string.Empty);
            }

            //statmode
            _modifiedDict.Set<uint>("StatMode", (uint)AppSettings.Current.CurrentStatMode);

            // Returns the base class's _modifiedDict instance itself, not a copy, so the caller
            // and this model share one dictionary.
            return _modifiedDict;
        }
        /// <summary>
        /// load
        /// </summary>
        /// <param name="completed">call after the operation is complete</param>
        public override void Load(Action<bool> completed)
        {
            // Three requests run in sequence, each started from the previous one's success
            // callback: the target file list, the initial calibration data, then the
            // scanner-adjust list. The model is filled only when all three succeed. A failure at
            // any stage logs and calls completed(false) without changing the model.
            PropDict getTargetInfo = new PropDict();
            getTargetInfo.Add("IotId", IotId);

            PropDict reqInfo = new PropDict();
            reqInfo.Add("IsTarget", IsTarget);
            reqInfo.Add("IotId", IotId);


            // Left empty until the initial data arrives; IotId is added just before the
            // scanner-list request.
            PropDict reqScannerInfo = new PropDict();
            ServiceLocator.Cms.GetCalTargetList(getTargetInfo, (resultTarget, arry) =>
            {
                if (resultTarget == ResourceResult.OK)
                {
                    //Get Calibration initial data
                    ServiceLocator.Cms.GetCalibInitData(reqInfo, (result, dict) =>
                    {
                        if (result == CmsResResult.OK)
                        {
                            //Scan file list
                            reqScannerInfo.Add("IotId", IotId);
                            ResourceProxy.GetCalScannerAdjustList(reqScannerInfo, (resultScanner, arryScanner) =>
                            {
                                if (resultScanner == ResourceResult.OK)
                                {
                                    // When the initial data has no items, the combo lists and
                                    // values keep their previous contents and only the file checks
                                    // below run.
                                    if (dict.item != null)
                                    {
                                        // The combo lists and values are filled only when IsTarget
                                        // is false. The pattern size below is read in both cases.
                                        if (!this.IsTarget)//Calibration table
                                        {
                                            //Clear the original data

                                            MesDeviceItems.Clear();
                                            //Manually generated, some products don't have
                                            var item = new PropDict();
                                            item.Add("Value", ((uint)CEP_MEASURETOOL.CEP_CALIB_MEASURETOOL_MANUAL_INPUT).ToString());
                                            item.Add("Name", EnumUtility.GetString(CEP_MEASURETOOL.CEP_CALIB_MEASURETOOL_MANUAL_INPUT));
                                            MesDeviceItems.Add(new CalibComboboxItemModel(item));

                                            MesDevice = ((uint)CEP_MEASURETOOL.CEP_CALIB_MEASURETOOL_MANUAL_INPUT).ToString();

                                            //************************0X10202 start*****************************
                                            //Original MesDevice value save
                                            OrgMesDevice = (uint)CEP_MEASURETOOL.CEP_CALIB_MEASURETOOL_MANUAL_INPUT;
                                            //************************0X10202 end******************************

                                            AlgorithmItems.Clear();
                                            // Each Algorithm entry is a numeric id. It becomes a
                                            // decimal string for Value and is cast to the imported
                                            // enum only to look up its display name. A missing or
                                            // empty array leaves AlgorithmItems empty, while
                                            // Algorithm still defaults below.
                                            PropArray propArray = dict.Get<PropArray>("Algorithm");
                                            if (propArray != null && propArray.Length > 0)
                                            {
                                                IEnumerable<string> valueString = propArray.item.Select(x => ((uint)x).ToString());
                                                PropDict propNew = new PropDict();
                                                foreach (string value in valueString)
                                                {
                                                    propNew = new PropDict();
                                                    propNew.Add("Value", value);

                                                    propNew.Add("Name", EnumUtility.GetString((TalviTec.PPSP.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBALGO)uint.Parse(value)));
                                                    AlgorithmItems.Add(new CalibComboboxItemModel(propNew));
                                                }
                                            }
                                            // The preselected algorithm here is FXSINGLE whatever
                                            // ids the array holds. In modes other than PLATEN_NEW,
                                            // GetCalibLutInfo then replaces it with the stored
                                            // algorithm.
                                            Algorithm = ((uint)CEP_CALIB_CALIBALGO.FXSINGLE).ToString();
                                            ScreenType = dict.Get<uint>("ScreenId").ToString();
                                            SelectedTrayNum = dict.Get<uint>("TrayId");
                                            TargetFile = dict.Get<string>("TargetName");
                                            OrgTargetFileName = dict.Get<string>("TargetName");
                                            // An empty target name falls back to the value
                                            // CalibrationUtils.GetCoatedPaperType returns for this
                                            // IotId, and TargetFile and OrgTargetFileName both
                                            // take it.
                                            if (string.Empty.Equals(TargetFile))
                                            {
                                                TargetFile = CalibrationUtils.GetCoatedPaperType(IotId);
                                                OrgTargetFileName = CalibrationUtils.GetCoatedPaperType(IotId);
                                            }
                                            ScanAdjustFile = dict.Get<string>("ScannerAdjustName");
                                            if (string.Empty.Equals(ScanAdjustFile))
                                            {
                                                SelectedScanValue = NONE;
                                            }
                                            else
                                            {
                                                SelectedScanValue = SELECTED;
                                            }
                                            SelectedOutputTrayValue = dict.Get<uint>("OutputTypeId");
                                            Lut1DPlatenPrintMax = dict.Get<uint>("Lut1DPlatenPrintMax");
                                            Lut1DPlatenPrintMin = dict.Get<uint>("Lut1DPlatenPrintMin");
                                            Lut1DPlatenPrintDef = dict.Get<uint>("Lut1DPlatenPrintDef");
                                            Lut1DPlatenPrintUser = dict.Get<uint>("Lut1DPlatenPrintUser");
                                            // A user value of 0 falls back to the default. Def 3
                                            // with User 0 gives CopyCount 3, and User 5 gives 5.
                                            if (Lut1DPlatenPrintUser == 0)
                                            {
                                                CopyCount = (int)Lut1DPlatenPrintDef;
                                            }
                                            else
                                            {
                                                CopyCount = (int)Lut1DPlatenPrintUser;
                                            }
                                        }
                                        ////Get the size of the UI measurement pattern
                                        if (dict.Contains("PlatenminSize100X"))
                                        {
                                            // The multiplication runs before the division in uint
                                            // arithmetic, so the result truncates: 2540 gives 2540
                                            // * 1440 / 254 = 14400, and 100 gives 144000 / 254 =
                                            // 566. The product fits in uint only for inputs up to
                                            // 2982616. The fields are written directly, so no
                                            // Width or Height notification is raised.
                                            this._width = dict.Get<uint>("PlatenminSize100X") * 1440 / 254;
                                        }
                                        if (dict.Contains("PlatenminSize100Y"))
                                        {
                                            this._height = dict.Get<uint>("PlatenminSize100Y") * 1440 / 254;
                                        }
                                    }
                                    Logger.Info("Get calib init data success.");

                                    //When recalibrating, the initial values are checked against the file lists
                                    if (CalibModeId == (uint)CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_PLATEN_NEW)
                                    {
                                        // With both names empty there is nothing to look up, so
                                        // both checks count as passed.
                                        if (string.Empty.Equals(TargetFile) && string.Empty.Equals(ScanAdjustFile))
                                        {
                                            isConTargetFile = true;
                                            isConScanner = true;
                                        }
                                        else
                                        {
                                            //Determine whether the target file does not exist in the list of target files
                                            if (string.Empty.Equals(TargetFile))
                                            {
                                                isConTargetFile = true;
                                            }
                                            else
                                            {
                                                // Names match by exact, case-sensitive string
                                                // equality with each entry's FileName, and the first
                                                // match ends the search.
                                                if (arry.item != null)
                                                {
                                                    foreach (PropDict value in arry.item)
                                                    {
                                                        if (OrgTargetFileName == value.Get<string>("FileName"))
                                                        {
                                                            isConTargetFile = true;
                                                            TargetFile = OrgTargetFileName;
                                                            break;
                                                        }
                                                    }
                                                }
                                            }

                                            // A stored target missing from the list is dropped and
                                            // the target selector enabled, so the user picks
                                            // again. Because the flag never returns to false, this
                                            // happens only if no earlier check on this instance
                                            // passed.
                                            if (!isConTargetFile)
                                            {
                                                TargetEnabled = true;
                                                TargetFile = string.Empty;
                                                OrgTargetFileName = string.Empty;
                                            }

                                            //Determine whether the scan file does not exist in the list of scanned files
                                            if (string.Empty.Equals(ScanAdjustFile))
                                            {
                                                isConScanner = true;
                                                SelectedScanValue = NONE;
                                            }
                                            else
                                            {
                                                if (arryScanner.item != null)
                                                {
                                                    foreach (PropDict value in arryScanner.item)
                                                    {
                                                        if (ScanAdjustFile == value.Get<string>("FileName"))
                                                        {
                                                            isConScanner = true;
                                                            SelectedScanValue = SELECTED;
                                                            break;
                                                        }
                                                    }
                                                }
                                            }

                                            // Same rule for the scan-adjust file: an unknown name
                                            // is cleared and the selection returns to NONE.
                                            if (!isConScanner)
                                            {
                                                IsScanEnabled = true;
                                                ScanAdjustFile = string.Empty;
                                                SelectedScanValue = NONE;
                                            }
                                        }
                                        // This branch reports true even when names were dropped.
                                        // Callers can see that through the two flags and the
                                        // emptied properties.
                                        completed.Invoke(true);
                                    }
                                    else
                                    {
                                        // The two file lists travel inside the request so
                                        // GetCalibLutInfo can match the restored names against
                                        // them. _lutName goes in under the key lutName.
                                        PropDict infom = new PropDict();
                                        infom.Add("IotId", IotId);
                                        infom.Add("lutName", _lutName);
                                        infom.Add("arryTargetFile", arry);
                                        infom.Add("arryScannerFile", arryScanner);
                                        GetCalibLutInfo(infom, (getInfoRet) =>
                                        {
                                            // On failure both flags are forced to true before
                                            // false is reported.
                                            if (!getInfoRet)
                                            {
                                                isConTargetFile = true;
                                                isConScanner = true;
                                                Logger.Error("Get UI Calib Lut Info failed.");
                                                completed.Invoke(false);
                                            }
                                            else
                                            {
                                                // With no scan-adjust file, success depends only on
                                                // the service call, and a target missing from the
                                                // list does not fail the load. Otherwise both the
                                                // target and scanner names must have been found,
                                                // directly or by an earlier check.
                                                if (string.Empty.Equals(ScanAdjustFile))
                                                {
                                                    isConScanner = true;
                                                    completed.Invoke(true);
                                                }
                                                else
                                                {
                                                    if (!isConTargetFile || !isConScanner)
                                                    {
                                                        completed.Invoke(false);
                                                    }
                                                    else
                                                    {
                                                        completed.Invoke(true);
                                                    }
                                                }
                                            }
                                        });
                                    }
                                }
                                else
                                {
                                    // A failed scanner-list request ends here with false, and none
                                    // of the initial data is applied to the model.
                                    Logger.Error("Get calib init data failed.");
                                    completed.Invoke(false);
                                }
                            });
                        }
                        else
                        {
                            Logger.Error("Get UI Calib Lut Info failed.");
                            completed.Invoke(false);
                        }
                    });
                }
                else
                {
                    Logger.Error("Get UI Calib Lut Info failed.");
                    completed.Invoke(false);
                }
            });
        }



        /// <summary>
        /// Apply
        /// </summary>
        /// <param name="completed">call after the operation is complete</param>
        public override void Apply(Action<bool> completed)
        {
            // Nothing is sent to a service and success is reported at once. This class builds
            // outgoing calibration parameters only in GetModifiedDict.
            completed.Invoke(true);
        }
        /// <summary>
        /// Pre-verification of information before making calibration
        /// </summary>
        /// <param name="callback">call after the operation is complete</param>
        public void CalcUICalibLutPreCheck(Action<bool> callback)
        {
            //UI calibration table also make calibration operation, call this function when preview,
            //when preview button click, according to dialog current info to generate the parameter passed to IPS
            //So when start calibration,here don't need to regenerate parameter passed to IPS.
            _modifiedDict = GetModifiedDict();

            // The request is the dictionary GetModifiedDict just built, with FbNum, StatMode,
            // OrgTargetFileName as TargetFile and, for NONE, the blanked scan file.
            ResourceProxy.CalcUICalibLutPreCheck(_modifiedDict, (preChecktResult, dict) =>
            {
                if (preChecktResult == ResourceResult.OK)
                {
                    // A successful result with no WarnList, or an empty one, passes straight
                    // through with true. Only a non-empty list asks the user.
                    if (dict.Contains("WarnList"))
                    {
                        PropArray warnList = dict.Get<PropArray>("WarnList");
                        if (warnList.Length > 0)
                        {
                            //batching warning list,cond has some warning when scenarion2
                            IEnumerable<uint> warnListArrary = warnList.item.Select(x => (uint)x);
                            StringBuilder sb = new StringBuilder();
                            foreach (uint res in warnListArrary)
                            {
                                //combine the reason of all warning into a string 
                                sb.Append(EnumUtility.GetString((CalibCalcMismatchType)res));
                                if (res != (uint)warnList.item[warnList.Length - 1])
                                {
                                    sb.Append(ApplicationStrings.punctuation_Comma);
                                }
                            }
                            // The user's answer decides the result: Yes continues with true, and
                            // any other answer reports false so the settings can be changed first.
                            AsyncMessage.ShowWarningMessage(
                            (send, asyncMsgRet) =>
                            {
                                if (asyncMsgRet.result == AsyncMessageResult.Yes)
                                {
                                    callback.Invoke(true);
                                }
                                else
                                {
                                    Logger.Warn("Calculation LUT settings again.");
                                    callback.Invoke(false);
                                }
                            }, message: "calibCreation_TargetFile_Matching_warning", param: new object[] { sb.ToString() });
                        }
                        else
                        {
                            callback.Invoke(true);
                        }
                    }
                    else
                    {
                        callback.Invoke(true);
                    }
                }
                else
                {
                    // Each known failure code shows its own error message, and any other code
                    // shows the general precheck error. All of them report false.
                    if (preChecktResult == ResourceResult.CalibReadTargetFileFailed)
                    {
                        Logger.Error("Calculation LUT precheck failed.");
                        AsyncMessage.ShowErrorMessage(message: "calib_readTargetFileFailed_error");
                        callback.Invoke(false);
                    }
                    else if (preChecktResult == ResourceResult.CalibGetInfoFailed)
                    {
                        Logger.Error("Calculation LUT precheck failed.");
                        AsyncMessage.ShowErrorMessage(message: "calib_gettingInfoFailed_error");
                        callback.Invoke(false);
                    }
                    else if (preChecktResult == ResourceResult.CalibMesColorNotClear)
                    {
                        Logger.Error("Calculation LUT precheck failed.");
                        AsyncMessage.ShowErrorMessage(message: "calib_colorMeasurementNotClear");
                        callback.Invoke(false);
                    }
                    else if (preChecktResult == ResourceResult.CalibScanAdjFilePathError)
                    {
                        Logger.Error("Calculation LUT precheck failed.");
                        AsyncMessage.ShowErrorMessage(message: "calib_scanAdjustFileFailed_error");
                        callback.Invoke(false);
                    }
                    else if (preChecktResult == ResourceResult.CalibCalcSettingsInvalidTargetMismatch)
                    {
                        Logger.Error("Calculation LUT CalibCalcTargetMismatch failed.");
                        AsyncMessage.ShowErrorMessage(message: "calib_targetMismatch_error");
                        callback.Invoke(false);
                    }
                    else if (preChecktResult == ResourceResult.CalibCalcSettingsInvalidScanadjMismatch)
                    {
                        Logger.Error("Calculation LUT CalibMesAlgoMidmatchScanadj failed.");
                        AsyncMessage.ShowErrorMessage(message: "calib_mesAlgoMismatchScanadj_error");
                        callback.Invoke(false);
                    }
                    else if (preChecktResult == ResourceResult.CalibBadScannerFile)
                    {
                        Logger.Error("Calculation LUT CalibResReadScannerFile failed.");
                        AsyncMessage.ShowErrorMessage(message: "calib_readScannerfileFailed_error");
                        callback.Invoke(false);
                    }
                    else
                    {
                        Logger.Error("Calculation LUT precheck failed.");
                        AsyncMessage.ShowErrorMessage(message: "calib_precheck_error");
                        callback.Invoke(false);
                    }
                }
            });
        }

        /// <summary>
        /// Get UI Calibration table information
        /// </summary>
        /// <param name="props"></param>
        /// <returns></returns>
        private void GetCalibLutInfo(PropDict props, Action<bool> callback)
        {
            // StatMode is written into the caller's dictionary itself, so the PropDict passed in
            // is changed.
            props.Set<uint>("StatMode", (uint)AppSettings.Current.CurrentStatMode);
            //get previous select info 
            ResourceProxy.GetUICalibLutInfo(props, (result, dict) =>
            {
                if (result.Equals(ResourceResult.OK))
                {
                    // A successful call with a null dictionary still reports true and leaves the
                    // model unchanged.
                    if (dict != null)
                    {
                        ScreenType = dict.Get<uint>("screenId").ToString();
                        // Unlike the PLATEN_NEW path in Load, names restored here that are missing
                        // from the lists are kept, not cleared. Only the two flags show whether
                        // they matched.
                        Algorithm = dict.Get<uint>("CalibAlgoId").ToString();

                        ScanAdjustFile = dict.Get<string>("ScannerAdjustFileName");
                        if (!string.IsNullOrEmpty(ScanAdjustFile))
                        {
                            SelectedScanValue = SELECTED;
                        }
                        else
                        {
                            SelectedScanValue = NONE;
                        }

                        TargetFile = dict.Get<string>("TargetFileName");
                        OrgTargetFileName = dict.Get<string>("TargetFileName");

                        // Target matching works as in Load, and the flag stays as it was when no
                        // entry matches.
                        if ((props.Get<PropArray>("arryTargetFile").item != null))
                        {
                            foreach (PropDict value in props.Get<PropArray>("arryTargetFile").item)
                            {
                                if (OrgTargetFileName == value.Get<string>("FileName"))
                                {
                                    isConTargetFile = true;
                                    TargetFile = OrgTargetFileName;
                                    break;
                                }
                            }
                        }
                        // When the scanner list has no items, the empty-name rule below is skipped
                        // as well, so the flag is not set here even for an empty name. The
                        // caller's callback in Load then treats an empty name as passed.
                        if (props.Get<PropArray>("arryScannerFile").item != null)
                        {
                            //if the scan adjust file is empty,use the "NONE",or if the scan adjust file is value of list, use the "Selected"
                            if (string.Empty.Equals(ScanAdjustFile))
                            {
                                isConScanner = true;
                                SelectedScanValue = NONE;
                            }
                            else
                            {
                                foreach (PropDict value in props.Get<PropArray>("arryScannerFile").item)
                                {
                                    if (ScanAdjustFile == value.Get<string>("FileName"))
                                    {
                                        isConScanner = true;
                                        SelectedScanValue = SELECTED;
                                        break;
                                    }
                                }
                            }
                        }
                        // Raised explicitly after the matching loop, in addition to anything the
                        // base Set raises, so bindings on TargetFile refresh once the final name
                        // is known.
                        this.OnPropertyChanged("TargetFile");
                        SelectedTrayNum = dict.Get<uint>("paperTrayId");
                    }
                    Logger.Info("Get ui calib lut info success.");
                    callback.Invoke(true);
                }
                else
                {
                    Logger.Error("Get UI Calib Lut Info failed.");
                    callback.Invoke(false);
                }
            });
        }


        /// <summary>
        /// Starter is assigned through its property so the switch in its setter sets the enable
        /// flags for the start mode. CalibModeId receives the same mode as a number and can change
        /// later, while Starter keeps the start mode.
        /// </summary>
        private void InitParams(bool isTarget, CalibPlatenCreationFactory factory, uint iotId, CEP_CALIB_CALIBMODE startType, string printer, CALIB_TYPE calibType, string lutName = "")
        {
            //Initialize this class
            IsTarget = isTarget;
            Factory = factory;
            IotId = iotId;
            CalibModeId = (uint)startType;
            this.Starter = startType;
            this.Printer = printer;
            this._type = calibType;
            this.LutName = lutName;

            // Starting values; Load and GetCalibLutInfo replace most of them with service data.
            this.SelectedOutputTrayValue = 0x02;
            this.CopyCount = 1;
            this.CalibFilePath = string.Empty;
            this.TrayMSIProps = new PropDict();
            this.ScanAdjustFile = string.Empty;
            this.MesDevice = string.Empty;
            this.ScreenType = VALUE200DOT;
            this.Algorithm = string.Empty;
            this.TargetFile = string.Empty;

            //初始化面板信息
            foreach (DeviceInfo info in DeviceInfo.Items)
            {
                // The first DeviceInfo whose Id equals IotId supplies the trays. With no match,
                // FeederTray keeps its initial list.
                if (info.Id == IotId)
                {
                    FeederTray = info.FeederTrays;
                    break;
                }
            }

            foreach (FeederTrayItemModel itemtray in FeederTray)
            {
                // Trays whose source type is dhc or ihc are left out of TrayCollection but stay in
                // FeederTray.
                if (COMM_TRAY.dhc != itemtray.SourceType
                    && COMM_TRAY.ihc != itemtray.SourceType)
                {
                    TrayCollection.Add(itemtray);
                }
            }
            // The default selection takes the first entry of the unfiltered FeederTray, which can
            // be a tray that TrayCollection leaves out. A null or empty list falls back to tray
            // number 1.
            if (FeederTray != null && FeederTray.Count > 0)
            {
                SelectedTrayNum = FeederTray[0].Number;
            }
            else
            {
                SelectedTrayNum = 1;
            }
        }

        /// <summary>
        /// Declared inside this class, so unqualified uses of CEP_CALIB_CALIBALGO here, such as
        /// FXSINGLE in Load and GetModifiedDict, resolve to this enum rather than the imported one.
        /// Load casts to the fully qualified imported type only to look up display names.
        /// </summary>
        public enum CEP_CALIB_CALIBALGO : uint
        {
            FXSINGLE = 0x01,
            FXBALANCE = 0x02,
            FX3D = 0x03,
            FX4D = 0x04,
            FFSINGLE = 0x0B,
            FFGRAY = 0x0C,
        };

    }
}
