/*
 * Backs the ACQS calibration creation dialog: it loads the printer's defaults, checks the chosen
 * settings and runs the LUT calculation. Load makes two service calls in a chain, first the target
 * list and then the init data. It fills the combo lists, tray, target and copy-count values from
 * them, and outside screen mode it also fetches the saved LUT's settings through GetCalibLutInfo.
 * CalcUICalibLutPreCheck and StartLUTFile both start by rebuilding _modifiedDict through
 * GetModifiedDict, so the edited values and the current feedback number go into each request.
 * StartLUTFile then opens the results dialog and the save-and-assign dialog. A repeat feedback
 * number or the Return button sends the user back into another run. The caller must set
 * progressFactory before StartLUTFile; without it the success path never calls its callback.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.Services;
using static VELDEVAN.Services.CEPCalibSeqStructures;
using static VELDEVAN.Services.CommonInfoEnum;
using CALTAVIA.ResourceManager.PPSP.Cms;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public partial class CalibACQSCreationModel : PropsDialogModel
    {
        private const string OK = "OK";

        private const string RETURN = "Return";

        /// <summary>
        /// NONE and SELECTED are the two values Load gives SelectedScanValue, depending on whether
        /// the init data names a scan-adjust file. NONE is also the starting value.
        /// </summary>
        private const string NONE = "1";

        private const string SELECTED = "2";

        /// <summary>
        /// InitParams uses this as the default ScreenType. It is a numeric string because
        /// SetCalibUIParams and StartLUTFile read ScreenType back with uint.Parse.
        /// </summary>
        private const string VALUE200DOT = "5";

        /// <summary>
        /// The codes from here down to ERROR_OUTOFRANGE_LAB are matched against the "calcResult"
        /// entry when StartLUTFile's calculation fails, and each one selects its own message key.
        /// </summary>
        private const int ERROR_MEASUREDATA_WHITEDIFF = 5031;
        private const int ERROR_TIFF_REGIMARK = 5203;
        private const int DIFF_PAPER_WHITE = 5501;
        private const int ERROR_3D_TARGET_FILE = 5502;
        private const int ERROR_3D_MEASURE_FILE_READ = 5503;
        private const int ERROR_3D_MEASURE_IOT = 5504;
        private const int ERROR_OUTOFRANGE_HUE = 5992;
        private const int ERROR_OUTOFRANGE_LAB = 5995;
        /// <summary>
        /// Unlike the codes above, this one is compared with the "Target_Mismatch" entry, and that
        /// check runs before any calcResult code.
        /// </summary>
        private const int TARGET_MISMATCH = 6017;
        private const int READ_TARGETFILE = 8104;

        /// <summary>
        /// Set from the results dialog, true for PREVSAVE and false for SAVE, and passed to
        /// CalibSaveAssignFactory. Other buttons leave the previous value in place.
        /// </summary>
        private bool _isPrevSave;

        /// <summary>
        /// Filled only by GetCalibLutInfo, which Load calls only outside screen mode. In screen
        /// mode the save-and-assign dialog therefore gets an empty comment.
        /// </summary>
        private string _comment = string.Empty;
        /// <summary>
        /// Taken from the constructor and used only as an argument to CalibSaveAssignFactory.
        /// </summary>
        private string _printer = string.Empty;

        /// <summary>
        /// Starts at zero and changes only when the results dialog returns a repeat feedback
        /// number. Every later GetModifiedDict call sends the new value and may switch CalibModeId
        /// to its repeat mode.
        /// </summary>
        private uint _fbNum;

        private CalibACQSCreationFactory _factory;

        /// <summary>
        /// Starts false. Load and GetCalibLutInfo set it only to true and nothing here sets it
        /// back, so a second Load on the same instance keeps an earlier true.
        /// </summary>
        public bool isConTargetFile = false;

        /// <summary>
        /// Replaced by the calibType argument in InitParams. Only the ACQS value makes Load add a
        /// measuring tool entry to MesDeviceItems.
        /// </summary>
        private CALIB_TYPE _type = CALIB_TYPE.ACQS;

        /// <summary>
        /// These defaults stay until Load finds ILSminSize100X or ILSminSize100Y. Load writes the
        /// fields directly, so no Width or Height change event is raised for the loaded size.
        /// </summary>
        private uint _width = 119055;
        private uint _height = 158400;

        public uint Width
        {
            get
            {
                return this._width;
            }
            set
            {
                this._width = value;
                this.OnPropertyChanged("Width");
            }
        }

        public uint Height
        {
            get
            {
                return this._height;
            }
            set
            {
                this._height = value;
                this.OnPropertyChanged("Height");
            }
        }

        /// <summary>
        /// Unlike most properties here, setting this raises no change event.
        /// </summary>
        public bool IsPrevSave
        {
            get
            {
                return this._isPrevSave;
            }
            set
            {
                this._isPrevSave = value;
            }
        }

        public CalibACQSCreationFactory Factory
        {
            get
            {
                return this._factory;
            }
            set
            {
                this._factory = value;
            }
        }

        /// <summary>
        /// Kept in the property bag by name. It starts as the start mode's number, Load compares it
        /// with the screen mode, and GetModifiedDict may switch it to its repeat mode after a
        /// feedback pass.
        /// </summary>
        public uint CalibModeId
        {
            get
            {
                return this.Get<uint>("CalibModeId");
            }
            set
            {
                this.Set<uint>("CalibModeId", value);
            }
        }

        /// <summary>
        /// Sent as "lutName" when the saved LUT's settings are requested, and later passed to
        /// CalibSaveAssignFactory.
        /// </summary>
        public string LutName
        {
            get
            {
                return this.Get<string>("LutName");
            }
            set
            {
                this.Set<string>("LutName", value);
            }
        }

        /// <summary>
        /// Sent with the init-data request. When true, Load skips the combo, default and copy-count
        /// setup but still checks the target file.
        /// </summary>
        public bool IsTarget
        {
            get
            {
                return this.Get<bool>("IsTarget");
            }
            set
            {
                this.Set<bool>("IsTarget", value);
            }
        }

        /// <summary>
        /// Chooses the device's feeder trays in InitParams, the measuring tool id and the
        /// coated-paper fallback. It is also sent with every service request in Load.
        /// </summary>
        public uint IotId
        {
            get
            {
                return this.Get<uint>("IotId");
            }
            set
            {
                this.Set<uint>("IotId", value);
            }
        }

        /// <summary>
        /// Starts at 2 in InitParams, is replaced by OutputTypeId from the init data, and goes back
        /// out as OutputTypeId in SetCalibUIParams.
        /// </summary>
        public uint SelectedOutputTrayValue
        {
            get
            {
                return this.Get<uint>("SelectedOutputTrayValue");
            }
            set
            {
                this.Set<uint>("SelectedOutputTrayValue", value);
            }
        }

        /// <summary>
        /// Load derives this from the 1D or 3D print counts, depending on the algorithm.
        /// SetCalibUIParams writes it back into both the default and the user count of the same
        /// group.
        /// </summary>
        public int CopyCount
        {
            get
            {
                return this.Get<int>("CopyCount");
            }
            set
            {
                this.Set<int>("CopyCount", value);
            }
        }

        /// <summary>
        /// Load copies this from the 1D or 3D scan default, and SetCalibUIParams stores it under
        /// the matching ILSScanDef key.
        /// </summary>
        public int InputValue
        {
            get
            {
                return this.Get<int>("InputValue");
            }
            set
            {
                this.Set<int>("InputValue", value);
            }
        }

        public string CalibFilePath
        {
            get
            {
                return this.Get<string>("CalibFilePath");
            }
            set
            {
                this.Set<string>("CalibFilePath", value);
            }
        }

        /// <summary>
        /// Holds the Value of the chosen measuring tool item as a string. It is passed to the
        /// pre-check warning text and to the save-and-assign dialog.
        /// </summary>
        public string MesDevice
        {
            get
            {
                return this.Get<string>("MesDevice");
            }
            set
            {
                this.Set<string>("MesDevice", value);
            }
        }

        /// <summary>
        /// A numeric measuring tool id kept apart from the MesDevice string; SetCalibUIParams sends
        /// this one as MesDeviceId.
        /// </summary>
        private uint _orgMesDevice;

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
        /// ACQSのMeasureID
        /// </summary>
        public string ACQSMeasureID
        {
            get { return this.Get<string>("ACQSMeasureID"); }
            set { this.Set<string>("ACQSMeasureID", value); }
        }

        /// <summary>
        /// Load clears and refills this list. For any type other than ACQS it stays empty, and
        /// MesDevice keeps the empty value InitParams gave it.
        /// </summary>
        private ObservableCollection<CalibComboboxItemModel> _mesDeviceItems = new ObservableCollection<CalibComboboxItemModel>();

        public ObservableCollection<CalibComboboxItemModel> MesDeviceItems
        {
            get
            {
                return this._mesDeviceItems;
            }
            set
            {
                this._mesDeviceItems = value;
            }
        }

        /// <summary>
        /// Holds a screen id as a decimal string. It must stay parseable as uint, because
        /// SetCalibUIParams and the save path in StartLUTFile call uint.Parse on it.
        /// </summary>
        public string ScreenType
        {
            get
            {
                return this.Get<string>("ScreenType");
            }
            set
            {
                this.Set<string>("ScreenType", value);
            }
        }

        /// <summary>
        /// Holds an algorithm id as a decimal string, which is parsed back with uint.Parse. The
        /// value "3" switches Load and SetCalibUIParams to the 3D LUT fields.
        /// </summary>
        public string Algorithm
        {
            get
            {
                return this.Get<string>("Algorithm");
            }
            set
            {
                this.Set<string>("Algorithm", value);
            }
        }

        /// <summary>
        /// Load fills this from the init data's "Algorithm" array, one item per id, each holding
        /// the id as Value and the enum text as Name.
        /// </summary>
        private ObservableCollection<CalibComboboxItemModel> _algorithmItems = new ObservableCollection<CalibComboboxItemModel>();

        public ObservableCollection<CalibComboboxItemModel> AlgorithmItems
        {
            get
            {
                return this._algorithmItems;
            }
            set
            {
                this._algorithmItems = value;
            }
        }

        public string TargetFile
        {
            get
            {
                return this.Get<string>("TargetFile");
            }
            set
            {
                this.Set<string>("TargetFile", value);
                // DisplayTargetFileName follows every TargetFile change but raises no change event
                // itself.
                this.DisplayTargetFileName = value;
            }
        }

        /// <summary>
        /// The target name that is actually sent, by GetModifiedDict and SetCalibUIParams. It is
        /// compared with the printer's target list and cleared when no match is found.
        /// </summary>
        private string _orgTargetFileName = string.Empty;

        public string OrgTargetFileName
        {
            get
            {
                return this._orgTargetFileName;
            }
            set
            {
                this._orgTargetFileName = value;
            }
        }

        /// <summary>
        /// Follows TargetFile through its setter and is the name passed to the save-and-assign
        /// dialog.
        /// </summary>
        private string _displayTargetFileName = string.Empty;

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
        /// Stored under the bag key "TrayId" rather than the property's own name, which is the same
        /// key Load reads from the init data and SetCalibUIParams writes.
        /// </summary>
        public uint SelectedTrayNum
        {
            get
            {
                return this.Get<uint>("TrayId");
            }
            set
            {
                this.Set<uint>("TrayId", value);
            }
        }

        /// <summary>
        /// This placeholder list stays in use when no device in DeviceInfo.Items has this IotId.
        /// </summary>
        private FeederTrayListModel _feederTray = new FeederTrayListModel(1u);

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
        /// Holds only the trays the user may pick. InitParams fills it once and nothing here clears
        /// it.
        /// </summary>
        private ObservableCollection<FeederTrayItemModel> _trayCollection = new ObservableCollection<FeederTrayItemModel>();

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

        public PropDict TrayMSIProps
        {
            get
            {
                return this.Get<PropDict>("TrayMSIProps");
            }
            set
            {
                this.Set<PropDict>("TrayMSIProps", value);
            }
        }

        /// <summary>
        /// Takes the ScanAdjustName from the init data. An empty name is what makes Load choose
        /// NONE for the scan option.
        /// </summary>
        public string ScanAdjustFile
        {
            get
            {
                return this.Get<string>("ScanAdjustFile");
            }
            set
            {
                this.Set<string>("ScanAdjustFile", value);
            }
        }

        /// <summary>
        /// The constructor only sets defaults and fetches the device's trays. Nothing is read from
        /// the service until Load is called.
        /// </summary>
        public CalibACQSCreationModel(bool isTarget, CalibACQSCreationFactory factory, uint iotId, CEP_CALIB_CALIBMODE startType, string printer, CALIB_TYPE calibType, string lutName = "")
        {
            this.InitParams(isTarget, factory, iotId, startType, printer, calibType, lutName);
        }

        /// <summary>
        /// These enable flags start true, so every control is on until Starter or a repeat feedback
        /// pass turns some of them off.
        /// </summary>
        private bool _specialTonerEnabled = true;

        private bool _screenEnabled = true;

        private bool _preferredEnabled = true;

        private bool _targetEnabled = true;

        private bool _trayEnabled = true;

        private string _selectedScanValue = NONE;

        /// <summary>
        /// InitParams assigns Starter through the property, so the switch in the setter runs for
        /// the real start mode, not for this default.
        /// </summary>
        private CEP_CALIB_CALIBMODE _starter = CEP_CALIB_CALIBMODE.CALIBMODE_SCREEN;

        public bool SpecialTonerEnabled
        {
            get
            {
                return this._specialTonerEnabled;
            }
            set
            {
                this._specialTonerEnabled = value;
                this.OnPropertyChanged("SpecialTonerEnabled");
            }
        }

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

        public string SelectedScanValue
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
                // The screen mode turns these controls on but does not turn SpecialTonerEnabled
                // back on. The ORG and ADJ modes turn it off.
                switch (this.Starter)
                {
                    // Modes other than these three match no case, so all enable flags keep their
                    // previous values.
                    case CEP_CALIB_CALIBMODE.CALIBMODE_SCREEN:
                        this.ScreenEnabled = true;
                        this.PreferredEnabled = true;
                        this.TargetEnabled = true;
                        this.TrayEnabled = true;
                        break;
                    case CEP_CALIB_CALIBMODE.CALIBMODE_ORG:
                        this.SpecialTonerEnabled = false;
                        this.ScreenEnabled = false;
                        this.PreferredEnabled = false;
                        this.TargetEnabled = false;
                        this.TrayEnabled = true;
                        break;
                    case CEP_CALIB_CALIBMODE.CALIBMODE_ADJ:
                        this.SpecialTonerEnabled = false;
                        this.ScreenEnabled = false;
                        this.PreferredEnabled = false;
                        this.TargetEnabled = false;
                        this.TrayEnabled = true;
                        break;
                }
            }
        }

        /// <summary>
        /// The 1D and 3D print and scan limits below are copied from the init data in Load. Only
        /// the Def, User and ILSScanDef values feed CopyCount and InputValue; the Max and Min
        /// values are stored and only raise change events.
        /// </summary>
        private uint _lut1DILSPrintMax;

        public uint Lut1DILSPrintMax
        {
            get
            {
                return this._lut1DILSPrintMax;
            }
            set
            {
                this._lut1DILSPrintMax = value;
                this.OnPropertyChanged("Lut1DILSPrintMax");
            }
        }

        private uint _lut1DILSPrintMin;

        public uint Lut1DILSPrintMin
        {
            get
            {
                return this._lut1DILSPrintMin;
            }
            set
            {
                this._lut1DILSPrintMin = value;
                this.OnPropertyChanged("Lut1DILSPrintMin");
            }
        }

        private uint _lut1DILSPrintDef;

        public uint Lut1DILSPrintDef
        {
            get
            {
                return this._lut1DILSPrintDef;
            }
            set
            {
                this._lut1DILSPrintDef = value;
                this.OnPropertyChanged("Lut1DILSPrintDef");
            }
        }

        private uint _lut1DILSPrintUser;

        public uint Lut1DILSPrintUser
        {
            get
            {
                return this._lut1DILSPrintUser;
            }
            set
            {
                this._lut1DILSPrintUser = value;
                this.OnPropertyChanged("Lut1DILSPrintUser");
            }
        }

        private uint _lut1DILSILSScanDef;

        public uint Lut1DILSILSScanDef
        {
            get
            {
                return this._lut1DILSILSScanDef;
            }
            set
            {
                this._lut1DILSILSScanDef = value;
                this.OnPropertyChanged("Lut1DILSILSScanDef");
            }
        }

        /// <summary>
        /// This is the 3D group, used when Algorithm is "3"; it has the same five fields as the 1D
        /// group above.
        /// </summary>
        private uint _lut3DILSPrintMax;

        public uint Lut3DILSPrintMax
        {
            get
            {
                return this._lut3DILSPrintMax;
            }
            set
            {
                this._lut3DILSPrintMax = value;
                this.OnPropertyChanged("Lut3DILSPrintMax");
            }
        }

        private uint _lut3DILSPrintMin;

        public uint Lut3DILSPrintMin
        {
            get
            {
                return this._lut3DILSPrintMin;
            }
            set
            {
                this._lut3DILSPrintMin = value;
                this.OnPropertyChanged("Lut3DILSPrintMin");
            }
        }

        private uint _lut3DILSPrintDef;

        public uint Lut3DILSPrintDef
        {
            get
            {
                return this._lut3DILSPrintDef;
            }
            set
            {
                this._lut3DILSPrintDef = value;
                this.OnPropertyChanged("Lut3DILSPrintDef");
            }
        }

        private uint _lut3DILSPrintUser;

        public uint Lut3DILSPrintUser
        {
            get
            {
                return this._lut3DILSPrintUser;
            }
            set
            {
                this._lut3DILSPrintUser = value;
                this.OnPropertyChanged("Lut3DILSPrintUser");
            }
        }

        private uint _lut3DILSILSScanDef;

        public uint Lut3DILSILSScanDef
        {
            get
            {
                return this._lut3DILSILSScanDef;
            }
            set
            {
                this._lut3DILSILSScanDef = value;
                this.OnPropertyChanged("Lut3DILSILSScanDef");
            }
        }

        /// <summary>
        /// Fills _modifiedDict with every original key it does not already hold, so entries the
        /// user has edited win over the originals. It then stamps the feedback number under two
        /// keys, the original target name and the current stat mode. The same dictionary is updated
        /// on every call.
        /// </summary>
        public PropDict GetModifiedDict()
        {
            // When _originalDict has no items, _modifiedDict keeps only the entries already put
            // into it plus the keys set below.
            if (this._originalDict.item != null)
            {
                foreach (PropKeyValue propKeyValue in this._originalDict.item)
                {
                    // Keys are checked by presence, so a key that is already in _modifiedDict
                    // keeps its current value even if the original differs.
                    if (!this._modifiedDict.Contains(propKeyValue.key))
                    {
                        this._modifiedDict.Add(propKeyValue.key, propKeyValue.val);
                    }
                }
            }
            // FeedbackNum and fbNum are set to the same value, so either key can be read.
            this._modifiedDict.Set<uint>("FeedbackNum", this._fbNum);
            // The stored original target name is sent, not the displayed TargetFile.
            this._modifiedDict.Set<string>("TargetFile", this.OrgTargetFileName);
            this._modifiedDict.Set<uint>("fbNum", this._fbNum);
            // After a repeat (feedback number above zero), mode 4 becomes 5 and mode 6 becomes 7.
            // CalibModeId is changed here, after the dictionary entries above are set, and it is
            // not written into _modifiedDict in this method. Any other mode is left as it is.
            if (this._fbNum > 0U && this.CalibModeId == 4U)
            {
                // For example, with _fbNum 1 and CalibModeId 4, the mode becomes 5. A later call
                // leaves it at 5, because 5 matches neither test.
                this.CalibModeId = 5U;
            }
            else if (this._fbNum > 0U && this.CalibModeId == 6U)
            {
                this.CalibModeId = 7U;
            }
            // The stat mode is read from the application settings at each call, so the pre-check
            // and the calculation each send the value that is current when they run.
            this._modifiedDict.Set<uint>("StatMode", (uint)AppSettings.Current.CurrentStatMode);
            return this._modifiedDict;
        }

        /// <summary>
        /// Load runs two calls in a chain: first the target list for this IotId, then the init
        /// data. If either call fails, completed(false) is reported. If the init data succeeds but
        /// its dict has no items, completed(false) is reported as well.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // reqInfo captures IsTarget and IotId when Load starts, but it is sent only from
            // inside the target-list callback.
            PropDict reqInfo = new PropDict();
            reqInfo.Add<bool>("IsTarget", IsTarget);
            reqInfo.Add<uint>("IotId", IotId);

            PropDict param = new PropDict();
            param.Add<uint>("IotId", IotId);
            // The target list array returned here is kept by the nested callbacks. It is used for
            // the screen-mode check, or passed to GetCalibLutInfo as arryTargetFile.
            ServiceLocator.Cms.GetCalTargetList(param, delegate (ResourceResult resultTarget, PropArray arry)
            {
                if (resultTarget == ResourceResult.OK)
                {
                    ServiceLocator.Cms.GetCalibInitData(reqInfo, delegate (CmsResResult result, PropDict dict)
                    {
                        if (result == CmsResResult.OK)
                        {
                            if (dict.item != null)
                            {
                                // Combo lists, defaults and copy counts are filled only when this
                                // is not a target run. The target-file check below runs in both
                                // cases.
                                if (!this.IsTarget)
                                {
                                    // Clearing first keeps a repeated Load from adding the
                                    // measuring tool entry twice.
                                    this.MesDeviceItems.Clear();
                                    // For the ACQS type, the measuring tool list holds only one
                                    // entry.
                                    if (_type == CALIB_TYPE.ACQS)
                                    {
                                        PropDict rec;
                                        rec = new PropDict();
                                        rec = new PropDict();
                                        // Value holds the tool's numeric id as a string, and Name
                                        // holds the enum text shown in the combo box.
                                        rec.Add<string>("Value", ((uint)CEP_MEASURETOOL.MEASURETOOL_EYE_ONE_PRO).ToString());
                                        rec.Add<string>("Name", EnumUtility.GetString<CEP_MEASURETOOL>(CEP_MEASURETOOL.MEASURETOOL_EYE_ONE_PRO, null));
                                        this.MesDeviceItems.Add(new CalibComboboxItemModel(rec));

                                    }
                                    // When the list is empty, MesDevice keeps its earlier value.
                                    if (this.MesDeviceItems.Count > 0)
                                    {
                                        this.MesDevice = this.MesDeviceItems[0].Value;
                                    }
                                    // OrgMesDevice is set to a fixed id here, not taken from the
                                    // init data. It is later sent as MesDeviceId by
                                    // SetCalibUIParams.
                                    OrgMesDevice = 153;
                                    this.AlgorithmItems.Clear();

                                    // calibAlgo is the preselected algorithm from the init data.
                                    // It is compared with each offered id below.
                                    uint calibAlgo = dict.Get<uint>("CalibAlgoId");
                                    bool isSelected = false;
                                    PropArray arryAlgo = dict.Get<PropArray>("Algorithm");
                                    if (arryAlgo != null && arryAlgo.Length > 0)
                                    {
                                        // The algorithm array items are unboxed as uint, so any
                                        // other element type throws here.
                                        IEnumerable<string> as_string = from x in arryAlgo.item select ((uint)x).ToString();
                                        foreach (string s in as_string)
                                        {
                                            PropDict rec = new PropDict();
                                            rec.Add<string>("Value", s);
                                            // Each string is parsed back to uint so the enum text
                                            // can be looked up; the item keeps the string form as
                                            // its Value.
                                            rec.Add<string>("Name", EnumUtility.GetString<CEP_CALIB_CALIBALGO>((CEP_CALIB_CALIBALGO)uint.Parse(s), null));
                                            this.AlgorithmItems.Add(new CalibComboboxItemModel(rec));
                                            // The algorithm from the init data is selected only if
                                            // it appears in the offered list.
                                            if (calibAlgo == uint.Parse(s))
                                            {
                                                // The loop keeps going after a match, so every
                                                // offered id is still added to AlgorithmItems.
                                                Algorithm = calibAlgo.ToString();
                                                isSelected = true;

                                            }
                                        }
                                    }
                                    // If no algorithm matched, the first entry is used, when
                                    // the list has one.
                                    if (!isSelected && this.AlgorithmItems.Count > 0)
                                    {
                                        Algorithm = this.AlgorithmItems[0].Value;
                                    }

                                    // ScreenId arrives as uint and is stored as its decimal string
                                    // to match ScreenType's format.
                                    this.ScreenType = dict.Get<uint>("ScreenId").ToString();
                                    this.SelectedTrayNum = dict.Get<uint>("TrayId");
                                    // Setting TargetFile also updates DisplayTargetFileName, so
                                    // the displayed and the original names begin equal.
                                    this.TargetFile = dict.Get<string>("TargetName");
                                    this.OrgTargetFileName = dict.Get<string>("TargetName");
                                    // An empty target name falls back to the coated-paper type for
                                    // this IotId, for both the current and the original name.
                                    if (string.Empty.Equals(this.TargetFile))
                                    {
                                        this.TargetFile = CalibrationUtils.GetCoatedPaperType(this.IotId);
                                        this.OrgTargetFileName = CalibrationUtils.GetCoatedPaperType(this.IotId);
                                    }
                                    this.ScanAdjustFile = dict.Get<string>("ScanAdjustName");
                                    // The scan radio choice is derived from whether a scan-adjust
                                    // file name is present.
                                    if (string.Empty.Equals(this.ScanAdjustFile))
                                    {
                                        this.SelectedScanValue = NONE;
                                    }
                                    else
                                    {
                                        this.SelectedScanValue = SELECTED;
                                    }
                                    // Each assignment below raises a change event through the
                                    // property's setter.
                                    this.SelectedOutputTrayValue = dict.Get<uint>("OutputTypeId");
                                    this.Lut3DILSPrintMax = dict.Get<uint>("Lut3DILSPrintMax");
                                    this.Lut3DILSPrintMin = dict.Get<uint>("Lut3DILSPrintMin");
                                    this.Lut3DILSPrintDef = dict.Get<uint>("Lut3DILSPrintDef");
                                    this.Lut3DILSPrintUser = dict.Get<uint>("Lut3DILSPrintUser");
                                    this.Lut3DILSILSScanDef = dict.Get<uint>("Lut3DILSILSScanDef");
                                    this.Lut1DILSPrintMax = dict.Get<uint>("Lut1DILSPrintMax");
                                    this.Lut1DILSPrintMin = dict.Get<uint>("Lut1DILSPrintMin");
                                    this.Lut1DILSPrintDef = dict.Get<uint>("Lut1DILSPrintDef");
                                    this.Lut1DILSPrintUser = dict.Get<uint>("Lut1DILSPrintUser");
                                    this.Lut1DILSILSScanDef = dict.Get<uint>("Lut1DILSILSScanDef");
                                    // Algorithm "3" reads the 3D limits and every other algorithm
                                    // reads the 1D ones. A user value of 0 means unset, so the
                                    // default is used instead.
                                    if (this.Algorithm.Equals(3u.ToString()))
                                    {
                                        if (this.Lut3DILSPrintUser == 0)
                                        {
                                            // For example, with Algorithm "3", Lut3DILSPrintUser
                                            // 0, Lut3DILSPrintDef 11 and Lut3DILSILSScanDef 3,
                                            // CopyCount becomes 11 and InputValue becomes 3.
                                            this.CopyCount = (int)this.Lut3DILSPrintDef;
                                        }
                                        else
                                        {
                                            // The uint-to-int cast is unchecked by default, so a
                                            // value above int.MaxValue becomes negative.
                                            this.CopyCount = (int)this.Lut3DILSPrintUser;
                                        }
                                        this.InputValue = (int)this.Lut3DILSILSScanDef;
                                    }
                                    else
                                    {
                                        if (this.Lut1DILSPrintUser == 0)
                                        {
                                            this.CopyCount = (int)this.Lut1DILSPrintDef;
                                        }
                                        else
                                        {
                                            this.CopyCount = (int)this.Lut1DILSPrintUser;
                                        }
                                        this.InputValue = (int)this.Lut1DILSILSScanDef;
                                    }
                                }
                                // Screen mode checks the target name against the printer's list
                                // right here. Other modes fetch the stored LUT info first and
                                // check inside GetCalibLutInfo.
                                if (CalibModeId == (uint)CEP_CALIB_CALIBMODE.CALIBMODE_SCREEN)
                                {
                                    // In screen mode an empty target name is accepted as present.
                                    if (string.Empty.Equals(this.TargetFile))
                                    {
                                        this.isConTargetFile = true;
                                    }
                                    else
                                    {
                                        // With a null item list, no name is matched and
                                        // isConTargetFile keeps whatever value it already had.
                                        if (arry.item != null)
                                        {
                                            foreach (PropDict subArry in arry.item)
                                            {
                                                // The comparison is an exact, case-sensitive string
                                                // match with each entry's "FileName".
                                                if (OrgTargetFileName == subArry.Get<string>(@"FileName"))
                                                {
                                                    this.isConTargetFile = true;
                                                    // Setting TargetFile again makes it equal the
                                                    // matched original name and refreshes
                                                    // DisplayTargetFileName with it.
                                                    TargetFile = OrgTargetFileName;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    // A missing target clears the names and enables target
                                    // selection, but the load still reports success. The other
                                    // branch reports false in the same case.
                                    if (!this.isConTargetFile)
                                    {
                                        this.TargetEnabled = true;
                                        this.TargetFile = string.Empty;
                                        this.OrgTargetFileName = string.Empty;
                                        Logger.Error("TargetFile is not exist.");
                                        completed(true);
                                    }
                                    else
                                    {
                                        completed(true);
                                    }

                                }
                                else
                                {
                                    // The target list is handed to GetCalibLutInfo, because the
                                    // name to check only arrives with the saved LUT's settings.
                                    PropDict reqCalibInfo = new PropDict();
                                    reqCalibInfo.Add<uint>("IotId", IotId);
                                    reqCalibInfo.Add<string>("lutName", LutName);
                                    reqCalibInfo.Add<PropArray>("arryTargetFile", arry);
                                    this.GetCalibLutInfo(
                                        reqCalibInfo,
                                        delegate (bool getInfoRet)
                                        {
                                            // When fetching the info fails, isConTargetFile is set
                                            // so the dialog does not also treat the target as
                                            // missing.
                                            if (!getInfoRet)
                                            {
                                                this.isConTargetFile = true;
                                                Logger.Error("Get UI Calib Lut Info failed.");
                                                completed(false);
                                                return;
                                            }
                                            if (!this.isConTargetFile)
                                            {
                                                Logger.Error("TargetFile is not exist.");
                                                completed(false);
                                            }
                                            else
                                            {
                                                completed(true);
                                            }
                                        });
                                }

                                // The width and height are written only after the branch above has
                                // already started its work. In the non-screen branch, completed
                                // can run before these fields are set, depending on when
                                // GetCalibLutInfo calls back.
                                if (dict.Contains("ILSminSize100X"))
                                {
                                    // ILSminSize100X is scaled by 1440/254, with the multiply done
                                    // first in uint arithmetic so integer division drops less. A
                                    // value of 2540 gives 2540 * 1440 / 254 = 14400. A very large
                                    // input overflows before the divide.
                                    _width = dict.Get<uint>("ILSminSize100X") * 1440 / 254;
                                }

                                if (dict.Contains("ILSminSize100Y"))
                                {
                                    // The same 1440/254 scaling is used for the height. A value of
                                    // 5080 gives 28800.
                                    _height = dict.Get<uint>("ILSminSize100Y") * 1440 / 254;
                                }
                            }
                            else
                            {
                                // A successful result whose dict has no items ends Load without
                                // touching any property.
                                Logger.Error("Get calib init data failed.");
                                completed(false);
                            }
                        }
                        else
                        {
                            Logger.Error("Get calib init data failed.");
                            completed(false);
                        }

                    });


                }
                else
                {
                    // A failed target-list call ends Load here, and the init data is never
                    // requested.
                    Logger.Error("Get UI Calib Lut Info failed.");
                    completed(false);
                }
            });

        }

        /// <summary>
        /// Apply only reports success. The real work goes through CalcUICalibLutPreCheck and
        /// StartLUTFile, which the caller drives.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Sends the merged settings for the pre-check. callback(true) means the calculation may go
        /// ahead: either there were no warnings, or the user chose the cancel result on the warning
        /// dialog. Every error code shows its own message and returns false.
        /// </summary>
        public void CalcUICalibLutPreCheck(Action<bool> callback)
        {
            // The merged dictionary is rebuilt first, so the check sees the latest edits, feedback
            // number and stat mode.
            this._modifiedDict = GetModifiedDict();
            ResourceProxy.CalcUICalibLutPreCheck(_modifiedDict, delegate (ResourceResult preChecktResult, PropDict dict)
            {
                if (preChecktResult == ResourceResult.OK)
                {
                    // The warning branch needs a "WarnList" entry with at least one element. A
                    // missing or empty list goes straight to callback(true).
                    if (dict.Contains("WarnList") && dict.Get<PropArray>("WarnList").Length > 0)
                    {
                        StringBuilder msg = new StringBuilder();
                        msg = CalibrationUtils.GetCalcUIPreCheckMsgStr(dict, MesDevice);

                        // The warning uses OK and Cancel buttons, and the text built from the
                        // result dict and MesDevice is passed as the message argument.
                        AsyncMessage.ShowWarningMessage((object send, AsyncMessageNotifyEventArgs f) =>
                        {
                            // On the matching warning, the cancel result continues to the
                            // calculation and the other choice goes back to the settings.
                            if (f.result == AsyncMessageResult.Cancel)
                            {
                                callback(true);

                            }
                            else
                            {
                                Logger.Warn("Calculation LUT settings again.");
                                callback(false);
                            }
                        }, (int)ASyncMessageButtons.OKCancel, "calibCreation_TargetFile_Matching_warning", new object[1] { msg.ToString() });
                    }
                    else
                    {
                        callback(true);
                    }

                }
                else if (preChecktResult == ResourceResult.CALIB_READ_TARGETFILE_FAILED)
                {
                    // Each known failure code below logs, shows its own message key and reports
                    // false. The callback runs right after the message is requested, not after the
                    // user closes it.
                    Logger.Error("Calculation LUT precheck failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_readTargetFileFailed_error");
                    callback(false);
                }
                else if (preChecktResult == ResourceResult.CALIB_GETTING_INFO_FAILED)
                {
                    Logger.Error("Calculation LUT precheck failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_gettingInfoFailed_error");
                    callback(false);
                }
                else if (preChecktResult == ResourceResult.CALIB_MEASUREMENT_NOT_CLEAR)
                {
                    Logger.Error("Calculation LUT precheck failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_colorMeasurementNotClear");
                    callback(false);
                }
                else if (preChecktResult == ResourceResult.CALIB_READSCANADJUSTFILE_FAILED)
                {
                    Logger.Error("Calculation LUT CalibResReadScanAdjustFile failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_scanAdjustFileFailed_error");
                    callback(false);
                }
                else if (preChecktResult == ResourceResult.CALIB_TARGETMISMATCH_FAILED)
                {
                    Logger.Error("Calculation LUT CalibCalcTargetMismatch failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_targetMismatch_error");
                    callback(false);
                }
                else if (preChecktResult == ResourceResult.CALIB_MEASUREDDEVICE_FAILED)
                {
                    Logger.Error("Calculation LUT CalibMesAlgoMidmatchScanadj failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_mesAlgoMismatchScanadj_error");
                    callback(false);
                }
                else if (preChecktResult == ResourceResult.CALIB_ERR_READ_SCANNERFILE)
                {
                    Logger.Error("Calculation LUT CalibResReadScannerFile failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_readScannerfileFailed_error");
                    callback(false);
                }
                else if (preChecktResult == ResourceResult.CALIB_BYPASSTRAY_FAILED)
                {
                    Logger.Error("Calculation LUT CalibPrtMsiFeed failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_ilsBypassTraySelected_error");
                    callback(false);
                }
                else if (preChecktResult == ResourceResult.CALIB_NOT_SUPPORTED_SPTONER_COLOR_FAILED)
                {
                    Logger.Error("Calculation LUT not supported sptoner failed.");
                    // The special-toner and paper-colour results show an OK warning instead of an
                    // error, but they still stop the calculation.
                    AsyncMessage.ShowWarningMessageOK(null, "calib_notSupported_spToner");
                    callback(false);
                }
                else if (preChecktResult == ResourceResult.CALIB_NOT_INSTALLED_SPTONER_COLOR_FAILED)
                {
                    Logger.Error("Calculation LUT not installed sptoner failed.");
                    AsyncMessage.ShowWarningMessageOK(null, "calib_notInstalled_spToner");
                    callback(false);
                }
                else if (preChecktResult == ResourceResult.CALIB_INVALID_PAPERCOLOR_FAILED)
                {
                    Logger.Error("Calculation LUT invalid paper color failed.");
                    AsyncMessage.ShowWarningMessageOK(null, "calib_invalid_paperColor");
                    callback(false);
                }
                else
                {
                    // Any result not listed above, including codes added to ResourceResult later,
                    // falls back to the general pre-check error.
                    Logger.Error("Calculation LUT precheck failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_precheck_error");
                    callback(false);
                }
            });
        }


        /// <summary>
        /// The user32 pair records the window that is active before the save-and-assign dialog
        /// opens, and gives activation back to it when that dialog calls back, so focus returns to
        /// the results dialog.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr GetActiveWindow();

        [DllImport("user32.dll")]
        public static extern IntPtr SetActiveWindow(IntPtr window);

        /// <summary>
        /// Starts the calculation with the colorimetry file path, closes the progress dialog, and
        /// shows the results. callback(true, name) ends the flow, with a file name only when the
        /// table was saved. callback(false, null) keeps the settings open, for a repeat or after an
        /// error. If progressFactory is null on success, callback is never called.
        /// </summary>
        public void StartLUTFile(string path,Action<bool, string>callback)
        {
            // The dictionary is rebuilt so a Return run sends the feedback number and mode as they
            // stand now, not as they were on the first run.
            this._modifiedDict = GetModifiedDict();
            // The path is added after the merge, so it is sent with the request and later shows up
            // in the result dict too.
            this._modifiedDict.Set<string>("ColorimetryFilePath", path);

            ResourceProxy.CalibStartCalc(this._modifiedDict, delegate (ResourceResult startResult, PropDict dict)
            {
                if (startResult == ResourceResult.OK)
                {
                    // With a null progressFactory, a successful start does nothing more and the
                    // callback is never reached.
                    if (progressFactory != null)
                    {
                        // The flag is set before CloseDialog, and the rest of the flow runs only
                        // from the close callback.
                        progressFactory.IsAutoWindowClose = true;
                        progressFactory.DialogView.CloseDialog(delegate ()
                        {
                            // If the user cancelled the progress dialog, the flag is cleared for
                            // the next run and the result is dropped without calling callback.
                            if (progressFactory.IsCanceled)
                            {
                                progressFactory.IsCanceled = false;
                                return;
                            }
                            // The settings that were sent are merged into the result dict so the
                            // results dialog can show them.
                            dict.Merge(_modifiedDict);

                            // The results dialog gets the current feedback number and CalibModeId,
                            // which GetModifiedDict may already have switched to a repeat mode.
                            var factory = new CalibViewResultsFactory(IotId, dict, _fbNum, CalibModeId);
                            factory.ShowDialog(delegate (string resultRet, object RepeatFbNum)
                            {
                                // CANCEL returns false. PREVSAVE and SAVE set IsPrevSave and
                                // continue. CLOSE ends with true. Any other string continues with
                                // IsPrevSave unchanged.
                                if (!BUTTON_TYPE.CANCEL.ToString().Equals(resultRet))
                                {
                                    if (BUTTON_TYPE.PREVSAVE.ToString().Equals(resultRet))
                                    {
                                        this.IsPrevSave = true;
                                    }
                                    else if (BUTTON_TYPE.SAVE.ToString().Equals(resultRet))
                                    {
                                        this.IsPrevSave = false;
                                    }
                                    else if (BUTTON_TYPE.CLOSE.ToString().Equals(resultRet))
                                    {
                                        callback(true, null);
                                        return;
                                    }

                                    // A repeat feedback number makes the next run a feedback pass.
                                    // Only the tray stays editable, which matches the ADJ and ORG
                                    // starters, and the dialog returns to the settings.
                                    if (RepeatFbNum != null)
                                    {
                                        // The object must box a uint, because the unboxing cast
                                        // throws for any other type.
                                        this._fbNum = (uint)RepeatFbNum;
                                        this.SpecialTonerEnabled = false;
                                        this.ScreenEnabled = false;
                                        this.PreferredEnabled = false;
                                        this.TargetEnabled = false;
                                        this.TrayEnabled = true;
                                        callback(false, null);
                                    }
                                    else
                                    {
                                        // These names are only for display in the save dialog.
                                        // ScreenType and Algorithm must parse as uint, and the
                                        // tray number is cast straight to COMM_TRAY.
                                        string screenType = EnumUtility.GetString<COMM_SCREEN_TYPE>((COMM_SCREEN_TYPE)uint.Parse(this.ScreenType));
                                        string algorithm = EnumUtility.GetString<CEP_CALIB_CALIBALGO>((CEP_CALIB_CALIBALGO)uint.Parse(this.Algorithm));
                                        string tray = EnumUtility.GetString<COMM_TRAY>((COMM_TRAY)this.SelectedTrayNum);
                                        // If the result does not report a device, measuring tool
                                        // id 33 is used for the name shown when saving.
                                        uint measureId = 33;
                                        if (dict.Contains("MesDeviceId"))
                                        {
                                            measureId = dict.Get<uint>("MesDeviceId");
                                        }
                                        string mesDevice = EnumUtility.GetString<CEP_MEASURETOOL>((CEP_MEASURETOOL)measureId);
                                        // SetCalibUIParams runs here, so the saved defaults
                                        // reflect the settings at the moment the save dialog
                                        // opens.
                                        CalibSaveAssignFactory calibSaveAssignFactory = new CalibSaveAssignFactory(this.IotId, this._printer, screenType, algorithm, this.DisplayTargetFileName, tray, this.SelectedTrayNum, this.CalibModeId, this._fbNum, this._isPrevSave, mesDevice, this.ScanAdjustFile, this.MesDevice, SetCalibUIParams(), this.LutName,this._comment);
                                        // The window handle is read before ShowDialog, so it is
                                        // the window that was active before the save dialog
                                        // appeared.
                                        var activeDialog = GetActiveWindow();
                                        calibSaveAssignFactory.ShowDialog(delegate (string saveRet, object fileName)
                                        {
                                            SetActiveWindow(activeDialog);
                                            // A non-null file name means the table was saved.
                                            if (fileName != null)//保存
                                            {
                                                // The results dialog is closed before the caller
                                                // hears the saved name.
                                                factory.DialogView.CloseDialog();
                                                callback(true, (string)fileName);
                                            }
                                            else
                                            {
                                                if (BUTTON_TYPE.RETURN.ToString().Equals(saveRet))//Returnボタン
                                                {
                                                    // Return runs the whole calculation again on the
                                                    // same path, and its result is passed on to the
                                                    // first caller.
                                                    this.StartLUTFile(path, delegate (bool ret, string name)
                                                    {
                                                        callback(ret, name);
                                                    });
                                                }
                                                else //Cancelボタン
                                                {
                                                    // Cancel in the save dialog closes the results
                                                    // dialog and ends the flow with no file name.
                                                    factory.DialogView.CloseDialog();
                                                    callback(true, null);
                                                }
                                            }
                                        });
                                    }
                                }
                                else //Cancelボタン
                                {
                                    // Cancel in the results dialog reports false and closes
                                    // nothing here, so the user returns to the settings.
                                    callback(false, null);
                                }
                            });
                        });
                    }
                }
                else
                {
                    Logger.Error("Calib start calc failed.");
                    // This starting value is always replaced, because every branch below assigns a
                    // message key.
                    string errorMessage = "calibCreation_Target_Mismatch_error";
                    // A null dict is treated as a time-out. Otherwise the first matching code
                    // picks the message, and the target mismatch check comes before the calcResult
                    // codes.
                    if (dict == null)
                    {
                        errorMessage = "calib_timeOut_error";
                    }
                    else if (dict.Contains("Target_Mismatch") && dict.Get<int>("Target_Mismatch") == TARGET_MISMATCH)
                    {
                        errorMessage = "calibCreation_Target_Mismatch_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == DIFF_PAPER_WHITE)
                    {
                        errorMessage = "calibCreation_diffPaperWhite_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_MEASUREDATA_WHITEDIFF)
                    {
                        errorMessage = "calibCreation_measureDataWhiteDiff_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_TIFF_REGIMARK)
                    {
                        errorMessage = "calibCreation_tiffRegiMark_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_OUTOFRANGE_LAB)
                    {
                        errorMessage = "calibCreation_outOfRangeLab_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_OUTOFRANGE_HUE)
                    {
                        errorMessage = "calibCreation_outOfRangeHue_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_3D_TARGET_FILE)
                    {
                        errorMessage = "calibCreation_3dTargetFile_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_3D_MEASURE_FILE_READ)
                    {
                        errorMessage = "calibCreation_3dMeasureFileRead_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_3D_MEASURE_IOT)
                    {
                        errorMessage = "calibCreation_3dMeasureIot_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == 5103)
                    {
                        errorMessage = "calibCreation_ILSMeasurefileAdjustmode_error";
                    }
                    else
                    {
                        // Any code not matched above, including a missing calcResult entry, gets
                        // the general calculation error.
                        errorMessage = "calibCreation_calcUICalibLut_error";
                    }

                    // The callback runs only after the error message is closed, and only if a
                    // progress dialog exists.
                    AsyncMessage.ShowErrorMessage(delegate (object s, AsyncMessageNotifyEventArgs e)
                    {
                        if (progressFactory != null)
                        {
                            progressFactory.IsAutoWindowClose = true;
                            progressFactory.DialogView.CloseDialog(delegate ()
                            {
                                callback(false, null);
                            });
                        }
                    }, errorMessage);
                }
            });
        }
        /// <summary>
        /// Adds the stat mode to the request and loads the saved LUT's screen, algorithm, target,
        /// tray and comment. isConTargetFile is set only when the saved target name appears in
        /// arryTargetFile. A success with a null dict still reports true.
        /// </summary>
        private void GetCalibLutInfo(PropDict props, Action<bool> callback)
        {
            // Set replaces any StatMode already in props, so the current application setting
            // always wins.
            props.Set<uint>("StatMode", (uint)AppSettings.Current.CurrentStatMode);

            ResourceProxy.GetUICalibLutInfo(props, delegate (ResourceResult result, PropDict dict)
            {
                if (result.Equals(ResourceResult.OK))
                {
                    if (dict != null)
                    {

                        // This reply uses its own key names, such as "screenId", "TargetFileName"
                        // and "paperTrayId", which differ from the init data's keys.
                        this.ScreenType = dict.Get<uint>("screenId").ToString();
                        this.Algorithm = dict.Get<uint>("CalibAlgoId").ToString();
                        this.TargetFile = dict.Get<string>("TargetFileName");
                        this.OrgTargetFileName = dict.Get<string>("TargetFileName");
                        if (props.Get<PropArray>("arryTargetFile").item != null)
                        {
                            foreach (PropDict subArry in props.Get<PropArray>("arryTargetFile").item)
                            {
                                // The loop does not stop at the first match; later matches set the
                                // same values again.
                                if (OrgTargetFileName == subArry.Get<string>(@"FileName"))
                                {
                                    this.isConTargetFile = true;
                                    this.TargetFile = OrgTargetFileName;
                                }
                            }

                        }
                        // The change is raised explicitly because TargetFile may have been set to
                        // the same value more than once above.
                        this.OnPropertyChanged("TargetFile");
                        // A successful reply with a null dict skips these assignments, so the tray
                        // and comment keep the values they already had.
                        this.SelectedTrayNum = dict.Get<uint>("paperTrayId");
                        this._comment = dict.Get<string>("Comment");
                    }
                    Logger.Info("Get ui calib lut info success.");
                    callback(true);
                }
                else
                {
                    Logger.Error("Get UI Calib Lut Info failed.");
                    callback(false);
                }
            });
        }

        /// <summary>
        /// CalibModeId must be set before Starter, because setting Starter turns controls on or off
        /// for that mode. The defaults below apply until Load overwrites them.
        /// </summary>
        private void InitParams(bool isTarget, CalibACQSCreationFactory factory, uint iotId, CEP_CALIB_CALIBMODE startType, string printer, CALIB_TYPE calibType, string lutName = "")
        {
            // IotId is set before the tray lookup and GetMeasureToolID below, both of which depend
            // on it.
            this.IsTarget = isTarget;
            this.Factory = factory;
            this.IotId = iotId;
            this.CalibModeId = (uint)startType;
            this.Starter = startType;
            this._printer = printer;
            this._type = calibType;
            this.LutName = lutName;
            // These defaults stay when the init data is not applied, as in a target run, and Load
            // overwrites them otherwise.
            this.SelectedOutputTrayValue = 2u;
            this.CopyCount = 11;
            this.InputValue = 3;
            this.CalibFilePath = string.Empty;
            this.TrayMSIProps = new PropDict();
            this.ScanAdjustFile = string.Empty;
            this.MesDevice = string.Empty;
            this.ScreenType = VALUE200DOT;
            this.Algorithm = string.Empty;
            this.TargetFile = string.Empty;
            // The measuring tool id comes from CalibrationUtils for this IotId, not from the
            // service reply.
            ACQSMeasureID = CalibrationUtils.GetMeasureToolID(this.IotId);

            // Only the first device with a matching Id is used. With no match, FeederTray keeps
            // its placeholder list.
            foreach (DeviceInfo device in DeviceInfo.Items)
            {
                if (device.Id == this.IotId)
                {
                    this.FeederTray = device.FeederTrays;
                    break;
                }
            }
            // The fixed bypass tray and the MSI tray are left out of the list the user picks from.
            // SelectedTrayNum still starts from the first feeder tray, which may be one of those
            // two.
            foreach (FeederTrayItemModel feeder in this.FeederTray)
            {
                if (feeder.SourceType != COMM_TRAY.TRAY_FIXED_BYPASS && feeder.SourceType != COMM_TRAY.TRAY_MSI)
                {
                    this.TrayCollection.Add(feeder);
                }
            }
            // With no feeder trays, tray 1 is used.
            if (this.FeederTray != null && this.FeederTray.Count > 0)
            {
                this.SelectedTrayNum = this.FeederTray[0].Number;
            }
            else
            {
                this.SelectedTrayNum = 1;
            }

        }

        /// <summary>
        /// Calib初期値を設定します。
        /// </summary>
        /// <returns>PropDict</returns>
        private PropDict SetCalibUIParams()
        {
            PropDict props = new PropDict();
            // uint.Parse throws if Algorithm or ScreenType is empty or not numeric, so Load must
            // have filled them before this runs.
            props.Set<uint>("CalibAlgoId", uint.Parse(this.Algorithm));
            // The numeric OrgMesDevice is sent here, not the MesDevice combo string.
            props.Set<uint>("MesDeviceId", OrgMesDevice);
            props.Set<uint>("ScreenId", uint.Parse(this.ScreenType));
            props.Set<uint>("TrayId", this.SelectedTrayNum);
            props.Set<uint>("OutputTypeId", this.SelectedOutputTrayValue);
            props.Set<string>("ScanAdjustName", this.ScanAdjustFile);
            props.Set<string>("TargetName", this.OrgTargetFileName);
            // DensityType carries the same application stat mode that GetModifiedDict sends as
            // StatMode.
            props.Set<uint>("DensityType", (uint)AppSettings.Current.CurrentStatMode);
            // The reader flag is always false, and CalibType is always ACQS, whatever calibType
            // InitParams received.
            props.Set<bool>("IsEyeOneReaderUse", false);
            props.Set<uint>("CalibType", (uint)CALIB_TYPE.ACQS);
            // Algorithm "3" stores the 3D fields and every other algorithm stores the 1D fields,
            // the same split Load uses.
            if (this.Algorithm.Equals(3u.ToString()))
            {
                // CopyCount is written as both the default and the user count, so a later Load
                // finds a nonzero user count and uses it.
                props.Set<uint>("Lut3DILSPrintDef", (uint)this.CopyCount);
                props.Set<uint>("Lut3DILSPrintUser", (uint)this.CopyCount);
                props.Set<uint>("Lut3DILSILSScanDef", (uint)this.InputValue);
            }
            else
            {
                props.Set<uint>("Lut1DILSPrintDef", (uint)this.CopyCount);
                props.Set<uint>("Lut1DILSPrintUser", (uint)this.CopyCount);
                props.Set<uint>("Lut1DILSILSScanDef", (uint)this.InputValue);
            }
            return props;
        }

        /// <summary>
        /// Public and null until the caller assigns it. StartLUTFile closes this progress dialog,
        /// and only after that does the flow reach its callback.
        /// </summary>
        public CALTAVIA.ResourceManager.PPSP.Cms.CalibProgressFactory progressFactory = null;
    }
}
