/*
 * Backs a dialog that creates an FWA calibration LUT. Its bindable properties hold the selections,
 * which it loads from the CMS service and sends out for a precheck, a calculation and a save. The
 * constructor sets defaults and the start mode. Load then chains asynchronous service calls
 * (target list, init data, then either the scan adjust list or an existing LUT's settings) and
 * reports once through its completed callback. GetModifiedDict rebuilds the request before each
 * call to CalcUICalibLutPreCheck and StartLUTFile; StartLUTFile passes the results to a results
 * dialog and then a save dialog. The feedback count _fbNum and the flags isConTargetFile and
 * isConScan carry state between these steps.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Foundation.Resources.Messages;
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

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public class CalibFWACreationModel : PropsDialogModel
    {
        #region constant

        private const string OK = "OK";
        private const string RETURN = "Return";
        /// <summary>
        /// NONE and SELECTED are the two values SelectedScanValue takes in this class. NONE means
        /// no scan adjust file is chosen, and GetModifiedDict then sends an empty ScanAdjustFile.
        /// SELECTED means a file is named, and Load or GetCalibLutInfo found it.
        /// </summary>
        private const string NONE = "1";
        private const string SELECTED = "2";
        private const string VALUE200DOT = "5";

        /// <summary>
        /// Whether the targetFile is in measurement result list
        /// </summary>
        public bool isConTargetFile;

        /// <summary>
        /// Whether the scan adjust file is in the scan adjust list
        /// </summary>
        public bool isConScan;

        /// <summary>
        /// progress factory
        /// </summary>
        public CalibProgressFactory progressFactory;

        /// <summary>
        /// Win32 GetActiveWindow returns the active window attached to the calling thread's message
        /// queue. StartLUTFile records it before opening the save dialog and passes it to
        /// SetActiveWindow in that dialog's callback, so the window that was active gets focus
        /// back.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        public static extern IntPtr GetActiveWindow();
        [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        public static extern IntPtr SetActiveWindow(IntPtr window);

        /// <summary>
        /// targetcolo data exists at the laser printer, error don't exit
        /// </summary>
        private const int ERROR_MEASUREDATA_WHITEDIFF = 5031;

        /// <summary>
        /// tif failed to load, error TIFF parsing failed
        /// </summary>
        private const int ERROR_TIFF_REGIMARK = 5203;

        /// <summary>
        /// target chart - print paper light difference error
        /// </summary>
        private const int DIFF_PAPER_WHITE = 5501;

        /// <summary>
        /// 3D target file is bad error
        /// </summary>
        private const int ERROR_3D_TARGET_FILE = 5502;

        /// <summary>
        /// 3D measurement file error target file mismatch
        /// </summary>
        private const int ERROR_3D_MEASURE_FILE_READ = 5503;

        /// <summary>
        /// 3D measurement file error image quality adjustment mismatch
        /// </summary>
        private const int ERROR_3D_MEASURE_IOT = 5504;

        /// <summary>
        /// L*a*b out of range error
        /// </summary>
        private const int ERROR_OUTOFRANGE_HUE = 5992;

        /// <summary>
        /// colorimetric target error
        /// </summary>
        private const int ERROR_OUTOFRANGE_LAB = 5995;

        /// <summary>
        /// Target patch and printer information mismatch error
        /// </summary>
        private const int TARGET_MISMATCH = 6017;

        /// <summary>
        /// Colorimetry data read targetfile fail
        /// </summary>
        private const int READ_TARGETFILE = 8104;
        #endregion

        #region field

        /// <summary>
        /// Width and Height default to what Load's conversion gives for 21000 and 27940: 21000 ×
        /// 1440 / 254 = 119055 and 27940 × 1440 / 254 = 158400 in integer division. Load replaces
        /// them when the init data carries FWAminSize100X or FWAminSize100Y, writing the fields
        /// directly.
        /// </summary>
        private uint _width = 119055u;

        private uint _height = 158400u;

        /// <summary>
        /// Set through IsPrevSave from the results dialog's button (true for PREVSAVE, false for
        /// SAVE); the field itself is what StartLUTFile passes to the save dialog.
        /// </summary>
        private bool _isPrevSave = false;

        private CalibFWACreationFactory _factory = null;

        /// <summary>
        /// Numeric id of the measuring tool. Load sets it to the one tool this class offers,
        /// whatever the calibration type, and SetCalibUIParams sends it as MesDeviceId. MesDevice
        /// holds the same id as combobox text.
        /// </summary>
        private uint _orgMesDevice;

        private ObservableCollection<CalibComboboxItemModel> _mesDeviceItems = new ObservableCollection<CalibComboboxItemModel>();

        private ObservableCollection<CalibComboboxItemModel> _algorithmItems = new ObservableCollection<CalibComboboxItemModel>();

        /// <summary>
        /// Filled only from an existing LUT's Comment by GetCalibLutInfo and passed unchanged to
        /// the save dialog; it stays empty when no LUT settings are loaded.
        /// </summary>
        private string _comment = string.Empty;

        /// <summary>
        /// Printer name from the constructor; it is only passed on to the save dialog.
        /// </summary>
        private string _printer = string.Empty;

        /// <summary>
        /// org Target File Name
        /// </summary>
        private string _orgTargetFileName = string.Empty;

        /// <summary>
        /// display target File Name
        /// </summary>
        private string _displayTargetFileName = string.Empty;

        /// <summary>
        /// the number Of Feedback
        /// </summary>
        private uint _fbNum = 0U;

        /// <summary>
        /// Controls the measuring-device list in Load. Only CALIB_TYPE.FWA adds an item; with any
        /// other type MesDeviceItems stays empty and MesDevice keeps its previous value.
        /// </summary>
        private CALIB_TYPE _type = CALIB_TYPE.FWA;
        /// <summary>
        /// Tray list kept when no DeviceInfo entry matches IotId in InitParams.
        /// </summary>
        private FeederTrayListModel _feederTray = new FeederTrayListModel(1u);
        /// <summary>
        /// Trays offered for selection: the device's feeder trays without TRAY_MSI and AUTO_SELECT,
        /// filled once in InitParams.
        /// </summary>
        private ObservableCollection<FeederTrayItemModel> _trayCollection = new ObservableCollection<FeederTrayItemModel>();

        /// <summary>
        /// Enable flags for the dialog's input groups. All start true, and the Starter setter sets
        /// them for each mode. When a feedback run repeats, StartLUTFile clears every one except
        /// the tray flag.
        /// </summary>
        private bool _deviceEnabled = true;
        private bool _screenEnabled = true;
        private bool _preferredEnabled = true;
        private bool _targetEnabled = true;
        private bool _trayEnabled = true;

        /// <summary>
        /// Starts at NONE, so a model whose load never reaches the scan check reports no scan
        /// adjust file.
        /// </summary>
        private string _selectedScanValue = CalibFWACreationModel.NONE;

        private bool _isScanEnabled = true;
        /// <summary>
        /// The constructor's InitParams always overwrites this through the Starter setter, so the
        /// enable flags follow the real start mode.
        /// </summary>
        private CEP_CALIB_CALIBMODE _starter = CEP_CALIB_CALIBMODE.CALIB_FWA;

        /// <summary>
        /// Copy-count and input limits for the 1D and 3D algorithms, read in Load from the init
        /// data. Load picks CopyCount and InputValue from the set that matches Algorithm; the Max
        /// and Min values are only stored and notified here.
        /// </summary>
        private uint _lut1DFwaPrintMax = 0;
        private uint _lut1DFwaPrintMin = 0;
        private uint _lut1DFwaPrintDef = 0;
        private uint _lut1DFwaPrintUser = 0;
        private uint _lut1DFwaFwaScanDef = 0;
        private uint _lut3DFwaPrintMax = 0;
        private uint _lut3DFwaPrintMin = 0;
        private uint _lut3DFwaPrintDef = 0;
        private uint _lut3DFwaPrintUser = 0;
        private uint _lut3DFwaFwaScanDef = 0;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CalibFWACreationModel" /> class.
        /// </summary>
        /// <param name="isTarget">If set to <c>true</c> [is target].</param>
        /// <param name="factory">The factory.</param>
        /// <param name="iotId">The iot id.</param>
        /// <param name="startType">Type of the start.</param>
        /// <param name="printer">The printer.</param>
        /// <param name="calibType">Type of the calib.</param>
        /// <param name="lutName">Name of the lut.</param>
        public CalibFWACreationModel(bool isTarget, CalibFWACreationFactory factory, uint iotId, CEP_CALIB_CALIBMODE startType, string printer, CALIB_TYPE calibType, string lutName = "")
        {
            // init paramas
            this.InitParams(isTarget, factory, iotId, startType, printer, calibType, lutName);
        }

        #endregion

        #region properties
        /// <summary>
        /// Raises a Width change on set. Load writes _width directly, so its update raises none.
        /// </summary>
        public uint Width
        {
            get { return this._width; }
            set
            {
                this._width = value;
                this.OnPropertyChanged("Width");
            }
        }

        /// <summary>
        /// Same as Width: Load writes _height directly and raises no change.
        /// </summary>
        public uint Height
        {
            get { return this._height; }
            set
            {
                this._height = value;
                this.OnPropertyChanged("Height");
            }
        }

        /// <summary>
        /// Plain accessor with no change notification. StartLUTFile sets it from the results
        /// dialog's button.
        /// </summary>
        public bool IsPrevSave
        {
            get { return this._isPrevSave; }
            set { this._isPrevSave = value; }
        }

        public CalibFWACreationFactory Factory
        {
            get { return this._factory; }
            set { this._factory = value; }
        }

        /// <summary>
        /// Mode ID
        /// </summary>
        public uint CalibModeId
        {
            get
            {
                // Kept in the base class's keyed property store under "CalibModeId". Once a
                // feedback count is set, GetModifiedDict rewrites it from CALIB_FWA to
                // CALIB_PRFM87_FB_1_FWA, or from CALIB_PRFM87_FB_2_IJ to CALIB_PRFM87_FB_3_IJ.
                return this.Get<uint>("CalibModeId");
            }

            set
            {
                this.Set("CalibModeId", value);
            }
        }

        /// <summary>
        /// Lut name.
        /// </summary>
        public string LutName
        {
            get
            {
                return this.Get<string>("LutName");
            }

            set
            {
                this.Set("LutName", value);
            }
        }

        /// <summary>
        /// Is Target
        /// </summary>
        public bool IsTarget
        {
            get
            {
                // When true, Load skips filling the device, algorithm, screen, tray, target, scan
                // and LUT-limit fields from the init data, and the InitParams defaults remain.
                return this.Get<bool>("IsTarget");
            }

            set
            {
                this.Set("IsTarget", value);
            }
        }

        /// <summary>
        /// Machine ID
        /// </summary>
        public uint IotId
        {
            get
            {
                return this.Get<uint>("IotId");
            }

            set
            {
                this.Set("IotId", value);
            }
        }

        /// <summary>
        /// Selected output tray
        /// </summary>
        public uint SelectedOutputTrayValue
        {
            get
            {
                // Starts at 2 from InitParams, is replaced by OutputTypeId in Load, and is sent by
                // SetCalibUIParams as OutputTypeId.
                return this.Get<uint>("SelectedOutputTrayValue");
            }

            set
            {
                this.Set("SelectedOutputTrayValue", value);
            }
        }

        /// <summary>
        /// Copy count value
        /// </summary>
        public int CopyCount
        {
            get
            {
                // Starts at 11 from InitParams. Load replaces it with the user value of the
                // matching algorithm's LUT, or with its default when the user value is 0.
                // SetCalibUIParams writes it back as both the default and the user value.
                return this.Get<int>("CopyCount");
            }

            set
            {
                this.Set("CopyCount", value);
            }
        }

        /// <summary>
        /// Input value
        /// </summary>
        public int InputValue
        {
            get
            {
                // Starts at 3 from InitParams; Load takes the scan default of the matching
                // algorithm.
                return this.Get<int>("InputValue");
            }

            set
            {
                this.Set("InputValue", value);
            }
        }

        /// <summary>
        /// the file storage location specified by the customer
        /// </summary>
        public string CalibFilePath
        {
            get
            {
                return this.Get<string>("CalibFilePath");
            }

            set
            {
                this.Set("CalibFilePath", value);
            }
        }

        /// <summary>
        /// Selected mesDevice
        /// </summary>
        public string MesDevice
        {
            get
            {
                // Selected device id as decimal text. StartLUTFile parses it with uint.Parse, so
                // it must be numeric by the time a save dialog is built.
                return this.Get<string>("MesDevice");
            }

            set
            {
                this.Set("MesDevice", value);
            }
        }

        /// <summary>
        /// Numeric form of the measuring device, sent as MesDeviceId; its setter raises its own
        /// change notification.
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
        /// MeasureToolID
        /// </summary>
        public string FWAMeasureID
        {
            get
            {
                // Set once in InitParams from CalibrationUtils.GetMeasureToolID for the IotId;
                // nothing else in this class changes it.
                return this.Get<string>("FWAMeasureID");
            }

            set
            {
                this.Set("FWAMeasureID", value);
            }
        }

        /// <summary>
        /// MesDeviceItems
        /// </summary>
        public ObservableCollection<CalibComboboxItemModel> MesDeviceItems
        {
            get
            {
                // Cleared and refilled by Load. The setter swaps the collection without a change
                // notification.
                return this._mesDeviceItems;
            }

            set
            {
                this._mesDeviceItems = value;
            }
        }

        /// <summary>
        /// Screen type
        /// </summary>
        public string ScreenType
        {
            get
            {
                // Screen id as decimal text: "5" from InitParams, then ScreenId from the init data
                // or screenId from an existing LUT. StartLUTFile and SetCalibUIParams parse it
                // back with uint.Parse.
                return this.Get<string>("ScreenType");
            }

            set
            {
                this.Set("ScreenType", value);
            }
        }

        /// <summary>
        /// Algorithm
        /// </summary>
        public string Algorithm
        {
            get
            {
                // Algorithm id as decimal text. It is compared against the 3D FWA and FWA enum
                // values (as int text) to choose which LUT limits and which request keys apply.
                return this.Get<string>("Algorithm");
            }

            set
            {
                this.Set("Algorithm", value);
            }
        }

        /// <summary>
        /// Gets or sets the algorithm items.
        /// </summary>
        /// <value>
        /// The algorithm items.
        /// </value>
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

        /// <summary>
        /// Selected TargetFile
        /// </summary>
        public string TargetFile
        {
            get
            {
                return this.Get<string>("TargetFile");
            }

            set
            {
                this.Set("TargetFile", value);
                // Each assignment also overwrites DisplayTargetFileName, so the shown name follows
                // the last TargetFile set. OrgTargetFileName is set separately, and it is the name
                // that GetModifiedDict and SetCalibUIParams send.
                this.DisplayTargetFileName = value;
            }
        }

        /// <summary>
        /// Gets or sets the org target file name.
        /// </summary>
        /// <value>
        /// The org target file name.
        /// </value>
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
        /// Gets or sets the display target file name.
        /// </summary>
        /// <value>
        /// The display target file name.
        /// </value>
        public string DisplayTargetFileName
        {
            get
            {
                return this._displayTargetFileName;
            }
            // Passed to the save dialog as the shown target name; set only through TargetFile in
            // this class and raises no change notification.
            set
            {
                this._displayTargetFileName = value;
            }
        }

        /// <summary>
        /// Selected Tray Num
        /// </summary>
        public uint SelectedTrayNum
        {
            get
            {
                // Stored under the key "TrayId", not "SelectedTrayNum", so this property and the
                // store's TrayId entry are one value.
                return this.Get<uint>("TrayId");
            }

            set
            {
                this.Set("TrayId", value);
            }
        }

        /// <summary>
        /// Tray model collection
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
        /// Tray model collection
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
        /// Gets or sets a value indicating whether [device enabled].
        /// </summary>
        /// <value>
        /// <c>true</c> if [device enabled]; otherwise, <c>false</c>.
        /// </value>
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
        /// Gets or sets a value indicating whether [screen enabled].
        /// </summary>
        /// <value>
        /// <c>true</c> if [screen enabled]; otherwise, <c>false</c>.
        /// </value>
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
        /// Gets or sets a value indicating whether [preferred enabled].
        /// </summary>
        /// <value>
        /// <c>true</c> if [preferred enabled]; otherwise, <c>false</c>.
        /// </value>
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
        /// Gets or sets a value indicating whether [target enabled].
        /// </summary>
        /// <value>
        /// <c>true</c> if [target enabled]; otherwise, <c>false</c>.
        /// </value>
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
        /// Gets or sets a value indicating whether [tray enabled].
        /// </summary>
        /// <value>
        /// <c>true</c> if [tray enabled]; otherwise, <c>false</c>.
        /// </value>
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
        /// MSI Tray prop dict
        /// </summary>
        public PropDict TrayMSIProps
        {
            get
            {
                // Starts as an empty dictionary in InitParams; nothing else in this class fills
                // it.
                return this.Get<PropDict>("TrayMSIProps");
            }

            set
            {
                this.Set("TrayMSIProps", value);
            }
        }

        /// <summary>
        /// Gets or sets the scan adjust file.
        /// </summary>
        public string ScanAdjustFile
        {
            get
            {
                // Empty means no scan adjust file. Load and GetCalibLutInfo set SelectedScanValue
                // from whether it is empty, and GetModifiedDict blanks it in the request when
                // SelectedScanValue is NONE.
                return this.Get<string>("ScanAdjustFile");
            }

            set
            {
                this.Set("ScanAdjustFile", value);
            }
        }

        /// <summary>
        /// Gets or sets the selected scan value.
        /// </summary>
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

        /// <summary>
        /// Gets or sets a value indicating whether this instance is scan enable.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is scan enable; otherwise, <c>false</c>.
        /// </value>
        public bool IsScanEnabled
        {
            get
            {
                return this._isScanEnabled;
            }

            set
            {
                this._isScanEnabled = value;
                this.OnPropertyChanged("IsScanEnabled");
            }
        }

        /// <summary>
        /// StartType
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
                // Applies the enable flags for the new mode. CALIB_FWA enables every group, and
                // the two IJ feedback modes leave only the tray group enabled. Any other mode,
                // including CALIB_PRFM87_FB_1_FWA and CALIB_PRFM87_FB_3_IJ, keeps the flags as
                // they were.
                switch (this.Starter)
                {
                    case CEP_CALIB_CALIBMODE.CALIB_FWA:
                        this.DeviceEnabled = true;
                        this.ScreenEnabled = true;
                        this.PreferredEnabled = true;
                        this.TargetEnabled = true;
                        this.TrayEnabled = true;
                        this.IsScanEnabled = true;
                        break;
                    // CALIB_PRFM87_FB_2_IJ and CALIB_PRFM87_FB_4_IJ get identical settings.
                    case CEP_CALIB_CALIBMODE.CALIB_PRFM87_FB_2_IJ:
                        this.DeviceEnabled = false;
                        this.ScreenEnabled = false;
                        this.PreferredEnabled = false;
                        this.TargetEnabled = false;
                        this.TrayEnabled = true;
                        this.IsScanEnabled = false;
                        break;
                    case CEP_CALIB_CALIBMODE.CALIB_PRFM87_FB_4_IJ:
                        this.DeviceEnabled = false;
                        this.ScreenEnabled = false;
                        this.PreferredEnabled = false;
                        this.TargetEnabled = false;
                        this.TrayEnabled = true;
                        this.IsScanEnabled = false;
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Gets or sets the Lut 1DFwaPrintMax.
        /// </summary>
        /// <value>
        /// The Lut 1DFwaPrintMax.
        /// </value>
        public uint Lut1DFwaPrintMax
        {
            get
            {
                return this._lut1DFwaPrintMax;
            }
            set
            {
                this._lut1DFwaPrintMax = value;
                this.OnPropertyChanged("Lut1DFwaPrintMax");
            }
        }
        /// <summary>
        /// Gets or sets the Lut 1DFwaPrintMin.
        /// </summary>
        /// <value>
        /// The Lut 1DFwaPrintMin.
        /// </value>
        public uint Lut1DFwaPrintMin
        {
            get
            {
                return this._lut1DFwaPrintMin;
            }
            set
            {
                this._lut1DFwaPrintMin = value;
                this.OnPropertyChanged("Lut1DFwaPrintMin");
            }
        }
        /// <summary>
        /// Gets or sets the Lut 1DFwaPrintDef.
        /// </summary>
        /// <value>
        /// The Lut 1DFwaPrintDef.
        /// </value>
        public uint Lut1DFwaPrintDef
        {
            get
            {
                return this._lut1DFwaPrintDef;
            }
            set
            {
                this._lut1DFwaPrintDef = value;
                this.OnPropertyChanged("Lut1DFwaPrintDef");
            }
        }
        /// <summary>
        /// Gets or sets the Lut 1DFwaPrintUser.
        /// </summary>
        /// <value>
        /// The Lut 1DFwaPrintUser.
        /// </value>
        public uint Lut1DFwaPrintUser
        {
            get
            {
                return this._lut1DFwaPrintUser;
            }
            set
            {
                this._lut1DFwaPrintUser = value;
                this.OnPropertyChanged("Lut1DFwaPrintUser");
            }
        }
        /// <summary>
        /// Gets or sets the Lut 1DFwaFwaScanDef.
        /// </summary>
        /// <value>
        /// The Lut 1DFwaFwaScanDef.
        /// </value>
        public uint Lut1DFwaFwaScanDef
        {
            get
            {
                return this._lut1DFwaFwaScanDef;
            }
            set
            {
                this._lut1DFwaFwaScanDef = value;
                this.OnPropertyChanged("Lut1DFwaFwaScanDef");
            }
        }
        /// <summary>
        /// Gets or sets the Lut 3DFwaPrintMax.
        /// </summary>
        /// <value>
        /// The Lut 3DFwaPrintMax.
        /// </value>
        public uint Lut3DFwaPrintMax
        {
            get
            {
                return this._lut3DFwaPrintMax;
            }
            set
            {
                this._lut3DFwaPrintMax = value;
                this.OnPropertyChanged("Lut3DFwaPrintMax");
            }
        }
        /// <summary>
        /// Gets or sets the Lut 3DFwaPrintMin.
        /// </summary>
        /// <value>
        /// The Lut 3DFwaPrintMin.
        /// </value>
        public uint Lut3DFwaPrintMin
        {
            get
            {
                return this._lut3DFwaPrintMin;
            }
            set
            {
                this._lut3DFwaPrintMin = value;
                this.OnPropertyChanged("Lut3DFwaPrintMin");
            }
        }
        /// <summary>
        /// Gets or sets the Lut 3DFwaPrintDef.
        /// </summary>
        /// <value>
        /// The Lut 3DFwaPrintDef.
        /// </value>
        public uint Lut3DFwaPrintDef
        {
            get
            {
                return this._lut3DFwaPrintDef;
            }
            set
            {
                this._lut3DFwaPrintDef = value;
                this.OnPropertyChanged("Lut3DFwaPrintDef");
            }
        }
        /// <summary>
        /// Gets or sets the Lut 3DFwaPrintUser.
        /// </summary>
        /// <value>
        /// The Lut 3DFwaPrintUser.
        /// </value>
        public uint Lut3DFwaPrintUser
        {
            get
            {
                return this._lut3DFwaPrintUser;
            }
            set
            {
                this._lut3DFwaPrintUser = value;
                this.OnPropertyChanged("Lut3DFwaPrintUser");
            }
        }
        /// <summary>
        /// Gets or sets the Lut 3DFwaFwaScanDef.
        /// </summary>
        /// <value>
        /// The Lut 3DFwaFwaScanDef.
        /// </value>
        public uint Lut3DFwaFwaScanDef
        {
            get
            {
                return this._lut3DFwaFwaScanDef;
            }
            set
            {
                this._lut3DFwaFwaScanDef = value;
                this.OnPropertyChanged("Lut3DFwaFwaScanDef");
            }
        }
        #endregion

        #region GetMyDict

        /// <summary>
        /// Builds the request dictionary for the precheck and the calculation from the inherited
        /// _modifiedDict. It changes that instance in place and returns it, and callers assign the
        /// result back before each request. Changing CalibModeId here means StartLUTFile, which
        /// reads the mode afterwards, already sees any feedback mode.
        /// </summary>
        public PropDict GetModifiedDict()
        {
            if (this._originalDict.item != null)
            {
                // Copies each original entry whose key is not yet in the modified dictionary, so
                // edited values win and untouched ones are still sent. Example: original {A:1,
                // B:2} and modified {B:5} give {A:1, B:5}.
                foreach (PropKeyValue item in this._originalDict.item)
                {
                    if (!this._modifiedDict.Contains(item.key))
                    {
                        this._modifiedDict.Add(item.key, item.val);
                    }
                }
            }

            // FeedbackNum is added or overwritten with the current count. The same count is also
            // written under fbNum below, so both keys carry _fbNum after every call.
            if (!this._modifiedDict.Contains("FeedbackNum"))
            {
                this._modifiedDict.Add("FeedbackNum", this._fbNum);
            }
            else
            {
                this._modifiedDict.Set("FeedbackNum", this._fbNum);
            }

            // when scan is none set file empty
            if (NONE.Equals(this.SelectedScanValue))
            {
                this._modifiedDict.Set("ScanAdjustFile", string.Empty);
            }

            // The request carries OrgTargetFileName, not TargetFile or DisplayTargetFileName.
            this._modifiedDict.Set("TargetFile", this.OrgTargetFileName);

            // StatMode is read from the application's current setting on every call, so a change
            // between calls is picked up.
            this._modifiedDict.Set("StatMode", (uint)AppSettings.Current.CurrentStatMode);

            this._modifiedDict.Set("fbNum", this._fbNum);

            // With a nonzero feedback count the mode moves one step: CALIB_FWA becomes
            // CALIB_PRFM87_FB_1_FWA, and CALIB_PRFM87_FB_2_IJ becomes CALIB_PRFM87_FB_3_IJ. After
            // that the mode matches neither test, so repeated calls leave it alone. With _fbNum at
            // 0 nothing changes.
            if (this._fbNum > 0 && this.CalibModeId == (uint)CEP_CALIB_CALIBMODE.CALIB_FWA)
            {
                this.CalibModeId = (uint)CEP_CALIB_CALIBMODE.CALIB_PRFM87_FB_1_FWA;
            }
            else if (this._fbNum > 0 && this.CalibModeId == (uint)CEP_CALIB_CALIBMODE.CALIB_PRFM87_FB_2_IJ)
            {
                this.CalibModeId = (uint)CEP_CALIB_CALIBMODE.CALIB_PRFM87_FB_3_IJ;
            }

            return this._modifiedDict;
        }

        #endregion

        #region Load

        /// <summary>
        /// Each path ends in one call to completed. true lets the dialog open. false follows any
        /// service error or a missing file, with one exception: a missing target in the CALIB_FWA
        /// path still reports true, with the target cleared for the user to choose.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // reqInfo asks for init data and reqIotInfo for the target list; reqScanInfo is filled
            // only when a named scan file has to be checked.
            PropDict reqInfo = new PropDict();
            reqInfo.Add("IsTarget", this.IsTarget);
            reqInfo.Add("IotId", this.IotId);

            PropDict reqIotInfo = new PropDict();
            reqIotInfo.Add("IotId", this.IotId);

            PropDict reqScanInfo = new PropDict();

            // get init data
            ServiceLocator.Cms.GetCalTargetList(reqIotInfo, (resultTarget, arry) =>
            {
                // The target list arry is captured by the inner lambdas and used later to confirm
                // that the chosen target file still exists.
                if (resultTarget == ResourceResult.OK)
                {
                // get init scan data
                ServiceLocator.Cms.GetCalibInitData(reqInfo, (result, dict) =>
                {
                    if (result == CmsResResult.OK)
                    {
                        // printer and scanner list
                        if (null != dict.item)
                        {
                            // Only a non-target model takes its selections from the init data; a
                            // target model keeps the InitParams defaults.
                            if (!this.IsTarget)
                            {
                                this.MesDeviceItems.Clear();

                                // "GP5000_BASIC_LAB_SPCTRLRPHTMTR"
                                if (CALIB_TYPE.FWA == this._type)
                                {
                                    PropDict pd = new PropDict();
                                    pd = new PropDict();
                                    pd.Add("Value", ((uint)CEP_MEASURETOOL.CEP_MEASURETOOL_USE47_GP5000_BASIC_LAB_SPCTRLRPHTMTR).ToString());
                                    pd.Add("Name", EnumUtility.GetString(CEP_MEASURETOOL.CEP_MEASURETOOL_USE47_GP5000_BASIC_LAB_SPCTRLRPHTMTR));
                                    this.MesDeviceItems.Add(new CalibComboboxItemModel(pd));
                                }

                                if (this.MesDeviceItems.Count > 0)
                                {
                                    // MesDevice takes the first item's Value, so with the FWA type
                                    // it is that tool's id as text; with no items it is left
                                    // unchanged.
                                    this.MesDevice = this.MesDeviceItems[0].Value;
                                }

                                this.OrgMesDevice = (uint)CEP_MEASURETOOL.CEP_MEASURETOOL_USE47_GP5000_BASIC_LAB_SPCTRLRPHTMTR;

                                // algorithm
                                this.AlgorithmItems.Clear();
                                // Each id in the Algorithm array becomes a combobox item.
                                // Algorithm is set to CalibAlgoId when the array contains it,
                                // otherwise to the first item. Example: array [4, 9] with
                                // CalibAlgoId 9 selects "9", and with CalibAlgoId 2 it selects
                                // "4". A missing or empty array leaves Algorithm empty from
                                // InitParams.
                                uint calibalo = dict.Get<uint>("CalibAlgoId");
                                bool iscons = false;
                                var arrAlgo = dict.Get<PropArray>("Algorithm");
                                if (null != arrAlgo && arrAlgo.Length > 0)
                                {
                                    // Array entries are cast to uint and turned into decimal text.
                                    // That text is the item's Value, and, parsed back, it gives
                                    // the enum for the display name.
                                    var result1 = arrAlgo.item.Select(x => ((uint)x).ToString());
                                    PropDict pd = new PropDict();
                                    foreach (var item in result1)
                                    {
                                        pd = new PropDict();
                                        pd.Add("Value", item);
                                        pd.Add("Name", EnumUtility.GetString((CEP_CALIB_CALIBALGO)uint.Parse(item)));
                                        this.AlgorithmItems.Add(new CalibComboboxItemModel(pd));
                                        if (calibalo == uint.Parse(item))
                                        {
                                            this.Algorithm = calibalo.ToString();
                                            iscons = true;
                                        }
                                    }
                                }

                                if (!iscons && this.AlgorithmItems.Count > 0)
                                {
                                    this.Algorithm = this.AlgorithmItems[0].Value;
                                }

                                // Screen
                                this.ScreenType = dict.Get<uint>("ScreenId").ToString();

                                // tray
                                this.SelectedTrayNum = dict.Get<uint>("TrayId");

                                // target file
                                this.TargetFile = dict.Get<string>("TargetName");
                                this.OrgTargetFileName = dict.Get<string>("TargetName");

                                // if the targetfile is empty add default
                                if (string.Empty.Equals(this.TargetFile))
                                {
                                    this.TargetFile = CalibrationUtils.GetCoatedPaperType(this.IotId);
                                    this.OrgTargetFileName = CalibrationUtils.GetCoatedPaperType(this.IotId);
                                }

                                // scan adjust
                                this.ScanAdjustFile = dict.Get<string>("ScanAdjustName");
                                // The scan choice follows the init data: NONE for an empty
                                // ScanAdjustName, SELECTED otherwise, before the file is checked
                                // against the list.
                                if (string.Empty.Equals(this.ScanAdjustFile))
                                {
                                    this.SelectedScanValue = NONE;
                                }
                                else
                                {
                                    this.SelectedScanValue = SELECTED;
                                }

                                // output tray
                                this.SelectedOutputTrayValue = dict.Get<uint>("OutputTypeId");

                                Logger.Debug("Target file [{0}] in MDT", this.TargetFile);

                                // Lut3DFwaPrintMax
                                this.Lut3DFwaPrintMax = dict.Get<uint>("Lut3DFwaPrintMax");
                                this.Lut3DFwaPrintMin = dict.Get<uint>("Lut3DFwaPrintMin");
                                this.Lut3DFwaPrintDef = dict.Get<uint>("Lut3DFwaPrintDef");
                                this.Lut3DFwaPrintUser = dict.Get<uint>("Lut3DFwaPrintUser");
                                this.Lut3DFwaFwaScanDef = dict.Get<uint>("Lut3DFwaFwaScanDef");

                                this.Lut1DFwaPrintMax = dict.Get<uint>("Lut1DFwaPrintMax");
                                this.Lut1DFwaPrintMin = dict.Get<uint>("Lut1DFwaPrintMin");
                                this.Lut1DFwaPrintDef = dict.Get<uint>("Lut1DFwaPrintDef");
                                this.Lut1DFwaPrintUser = dict.Get<uint>("Lut1DFwaPrintUser");
                                this.Lut1DFwaFwaScanDef = dict.Get<uint>("Lut1DFwaFwaScanDef");

                                // 3D FWA example: Lut3DFwaPrintUser 0 with Lut3DFwaPrintDef 11
                                // gives CopyCount 11, while a user value of 8 gives 8. InputValue
                                // is the scan default. The 1D branch does the same with the Lut1D
                                // values, and any other algorithm keeps CopyCount 11 and
                                // InputValue 3.
                                if (this.Algorithm.Equals(((int)CEP_CALIB_CALIBALGO.CEP_CALIB_CALIBALGO_3D_FWA).ToString()))
                                {
                                    if (this.Lut3DFwaPrintUser == 0)
                                    {
                                        this.CopyCount = (int)this.Lut3DFwaPrintDef;
                                    }
                                    else
                                    {
                                        this.CopyCount = (int)this.Lut3DFwaPrintUser;
                                    }

                                    this.InputValue = (int)this.Lut3DFwaFwaScanDef;
                                }
                                else if (this.Algorithm.Equals(((int)CEP_CALIB_CALIBALGO.CEP_CALIB_CALIBALGO_FWA).ToString()))
                                {
                                    if (this.Lut1DFwaPrintUser == 0)
                                    {
                                        this.CopyCount = (int)this.Lut1DFwaPrintDef;
                                    }
                                    else
                                    {
                                        this.CopyCount = (int)this.Lut1DFwaPrintUser;
                                    }

                                    this.InputValue = (int)this.Lut1DFwaFwaScanDef;
                                }
                            }

                            // The mode decides how the target is checked. CALIB_FWA checks the
                            // init data's target against the target list here. Other modes first
                            // load an existing LUT's settings through GetCalibLutInfo, which runs
                            // the same check against arry.
                            if (this.CalibModeId == (uint)CEP_CALIB_CALIBMODE.CALIB_FWA)
                            {
                                // An empty TargetFile counts as present, as for a target model
                                // whose TargetFile stays empty from InitParams.
                                if (string.Empty.Equals(this.TargetFile))
                                {
                                    this.isConTargetFile = true;
                                }
                                else if (null != arry.item)
                                {
                                    // check the targetFile is exist
                                    foreach (PropDict item in arry.item)
                                    {
                                        // Compares OrgTargetFileName with each entry's FileName
                                        // using ordinal string equality; the first match ends the
                                        // search.
                                        if (this.OrgTargetFileName == item.Get<string>("FileName"))
                                        {
                                            this.isConTargetFile = true;
                                            this.TargetFile = this.OrgTargetFileName;
                                            break;
                                        }
                                    }
                                }

                                // A missing target is cleared and the target group enabled so the
                                // user can pick another, and Load still reports success; the scan
                                // adjust check is skipped on this path.
                                if (!this.isConTargetFile)
                                {
                                    this.TargetEnabled = true;
                                    this.TargetFile = string.Empty;
                                    this.OrgTargetFileName = string.Empty;
                                    Logger.Error("TargetFile is not exist.");
                                    completed.Invoke(true);
                                }
                                else
                                {
                                    // With no scan file named there is nothing to look up, so the
                                    // load ends here with success.
                                    if (string.Empty.Equals(this.ScanAdjustFile))
                                    {
                                        this.isConScan = true;
                                        this.SelectedScanValue = NONE;
                                        completed.Invoke(true);
                                    }
                                    else
                                    {
                                        // The scan list is requested for the init data's
                                        // TargetName, with CALIB_SCC as the starter type.
                                        reqScanInfo.Add("IotId", this.IotId);
                                        reqScanInfo.Add("TargetFileName", dict.Get<string>("TargetName"));
                                        reqScanInfo.Add("StarterType", (uint)CEP_CALIB_CALIBMODE.CALIB_SCC);

                                        ServiceLocator.Cms.GetCalScanAdjustList(reqScanInfo, (resultScan, arryScan) =>
                                        {
                                            if (resultScan == ResourceResult.OK)
                                            {
                                                Logger.Info("Get calib init data success.");
                                                if (null != arryScan.item)
                                                {
                                                    // check the ScanFile is exist
                                                    foreach (PropDict item in arryScan.item)
                                                    {
                                                        // string.Equals here is case-sensitive and ordinal;
                                                        // a match marks the scan file present and selects
                                                        // it.
                                                        if (this.ScanAdjustFile.Equals(item.Get<string>("FileName")))
                                                        {
                                                            this.isConScan = true;
                                                            this.SelectedScanValue = SELECTED;
                                                            break;
                                                        }
                                                    }
                                                }

                                                // A scan file that is named but not in the list
                                                // fails the load, unlike a missing target in this
                                                // path.
                                                if (!this.isConScan)
                                                {
                                                    Logger.Error("ScanFile is not exist.");
                                                    completed.Invoke(false);
                                                }
                                                else
                                                {
                                                    completed.Invoke(true);
                                                }
                                            }
                                            else
                                            {
                                                // On a service error both flags are set true before
                                                // failing, so after a failure they do not mean the
                                                // files were found.
                                                this.isConTargetFile = true;
                                                this.isConScan = true;
                                                Logger.Error("Get calib ScanAdjustList Info failed.");
                                                completed.Invoke(false);
                                            }
                                        });
                                    }
                                }
                            }
                            else
                            {
                                // The LUT lookup receives the name to load and the target list.
                                // GetCalibLutInfo reads the list under arryTargetFile to set
                                // isConTargetFile.
                                var reqInfos = new PropDict();
                                reqInfos.Add("IotId", this.IotId);
                                reqInfos.Add("lutName", this.LutName);
                                reqInfos.Add("arryTargetFile", arry);

                                this.GetCalibLutInfo(reqInfos, (getInfoRet) =>
                                {
                                    if (!getInfoRet)
                                    {
                                        this.isConTargetFile = true;
                                        this.isConScan = true;
                                        Logger.Error("Get UI Calib Lut Info failed.");
                                        completed.Invoke(false);
                                        return;
                                    }
                                    else
                                    {
                                        // In this path a missing target fails the load, unlike the
                                        // CALIB_FWA path.
                                        if (!this.isConTargetFile)
                                        {
                                            Logger.Error("TargetFile is not exist.");
                                            completed.Invoke(false);
                                            return;
                                        }
                                        else
                                        {
                                            if (string.Empty.Equals(this.ScanAdjustFile))
                                            {
                                                this.isConScan = true;
                                                this.SelectedScanValue = NONE;
                                                completed.Invoke(true);
                                                return;
                                            }
                                            else
                                            {
                                                // get init scan data
                                                reqScanInfo.Add("IotId", this.IotId);
                                                // Here the OrgTargetFileName set by GetCalibLutInfo
                                                // from the existing LUT selects the scan list.
                                                reqScanInfo.Add("TargetFileName", this.OrgTargetFileName);
                                                reqScanInfo.Add("StarterType", (uint)CEP_CALIB_CALIBMODE.CALIB_SCC);

                                                ServiceLocator.Cms.GetCalScanAdjustList(reqScanInfo, (resultScan, arryScan) =>
                                                {
                                                    if (resultScan == ResourceResult.OK)
                                                    {
                                                        Logger.Info("Get calib init data success.");
                                                        if (null != arryScan.item)
                                                        {
                                                            foreach (PropDict item in arryScan.item)
                                                            {
                                                                if (this.ScanAdjustFile.Equals(item.Get<string>("FileName")))
                                                                {
                                                                    this.isConScan = true;
                                                                    this.SelectedScanValue = SELECTED;
                                                                    break;
                                                                }
                                                            }
                                                        }

                                                        if (!this.isConScan)
                                                        {
                                                            Logger.Error("ScanFile is not exist.");
                                                            completed.Invoke(false);
                                                        }
                                                        else
                                                        {
                                                            completed.Invoke(true);
                                                            return;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        this.isConTargetFile = true;
                                                        this.isConScan = true;
                                                        Logger.Error("Get calib ScanAdjustList Info failed.");
                                                        completed.Invoke(false);
                                                    }
                                                });
                                            }
                                        }
                                    }
                                });
                            }

                            // Converts by × 1440 / 254 in truncating uint arithmetic: 2100 becomes
                            // 3024000 / 254 = 11905. Inputs above 2,982,616 push the product past
                            // uint.MaxValue and wrap in an unchecked context. These lines run
                            // after the branch above has started its work, so a path that calls
                            // completed synchronously does so before Width and Height change.
                            if (dict.Contains("FWAminSize100X"))
                            {
                                this._width = dict.Get<uint>("FWAminSize100X") * 1440u / 254u;
                            }

                            if (dict.Contains("FWAminSize100Y"))
                            {
                                this._height = dict.Get<uint>("FWAminSize100Y") * 1440u / 254u;
                            }
                        }
                        else
                        {
                            // Init data that comes back OK but with no entries also fails the
                            // load.
                            Logger.Error("Get calib init data failed.");
                            completed.Invoke(false);
                        }
                    }
                    else
                    {
                        Logger.Error("Get calib init data failed.");
                        completed.Invoke(false);
                    }
                });
                }
                else
                {
                    // A failed target-list request ends the load before init data is requested.
                    Logger.Error("Get UI Calib Lut Info failed.");
                    completed.Invoke(false);
                }
            });
        }
        #endregion

        #region Apply

        /// <summary>
        /// Completes at once with true. The calculation and the saving run through
        /// CalcUICalibLutPreCheck and StartLUTFile.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            completed.Invoke(true);
        }

        #endregion
        #region Apply

        /// <summary>
        /// Rebuilds the request with GetModifiedDict and asks the service to precheck it. callback
        /// gets true when the check passes, or when it passes with warnings and the user confirms
        /// with OK. Each listed error result shows the message for its own resource key and gives
        /// false, and unlisted results fall to the generic precheck message.
        /// </summary>
        public void CalcUICalibLutPreCheck(Action<bool> callback)
        {
            this._modifiedDict = this.GetModifiedDict();
            ResourceProxy.CalcUICalibLutPreCheck(this._modifiedDict, (preChecktResult, dict) =>
            {
                if (preChecktResult == ResourceResult.OK)
                {
                    // Warnings are shown only when WarnList exists and is not empty; otherwise a
                    // passed check goes straight to true.
                    if ((dict.Contains("WarnList")) && (dict.Get<PropArray>("WarnList").Length > 0))
                    {
                        var warnList = dict.Get<PropArray>("WarnList");
                        var resTypes = warnList.item.Select(x => (uint)x);
                        var result = new StringBuilder();
                        foreach (var item in resTypes)
                        {
                            // Each warning value becomes its CalibCalcMismatchType text, with a
                            // comma after every value that differs from the last array entry.
                            // Example: [3, 7] gives text(3), comma, text(7). With [7, 3, 7] no
                            // comma follows the first 7 either, because the test compares values,
                            // not positions.
                            result.Append(EnumUtility.GetString((CalibCalcMismatchType)(int)item));
                            if (item != (uint)warnList.item[warnList.Length - 1])
                            {
                                result.Append(ApplicationStrings.punctuation_Comma);
                            }
                        }

                        // The joined list fills the calibCreation_TargetFile_Matching_warning
                        // message. OK continues with true; any other choice logs a warning and
                        // returns false.
                        AsyncMessage.ShowWarningMessage((send, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                callback.Invoke(true);
                            }
                            else
                            {
                                Logger.Warn("Calculation LUT settings again.");
                                callback.Invoke(false);
                            }
                        }, 12, "calibCreation_TargetFile_Matching_warning", result.ToString());
                    }
                    else
                    {
                        callback.Invoke(true);
                    }
                }
                else if (preChecktResult == ResourceResult.CalibTargetFileInvalidError)
                {
                    Logger.Error("Calculation LUT precheck failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_readTargetFileFailed_error");
                    callback.Invoke(false);
                }
                else if (preChecktResult == ResourceResult.CalibGettingIqInfoFailedError)
                {
                    Logger.Error("Calculation LUT precheck failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_gettingInfoFailed_error");
                    callback.Invoke(false);
                }
                else if (preChecktResult == ResourceResult.CalibColorMeasurementNotClearError)
                {
                    Logger.Error("Calculation LUT precheck failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_colorMeasurementNotClear");
                    callback.Invoke(false);
                }
                else if (preChecktResult == ResourceResult.CalibReadTargetfileFailedError)
                {
                    Logger.Error("Calculation LUT precheck failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_scanAdjustFileFailed_error");
                    callback.Invoke(false);
                }
                else if (preChecktResult == ResourceResult.CalibCalcTargetMismatchError)
                {
                    Logger.Error("Calculation LUT CalibCalcTargetMismatch failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_targetMismatch_error");
                    callback.Invoke(false);
                }
                else if (preChecktResult == ResourceResult.CalibMesAlgoMidmatchError)
                {
                    Logger.Error("Calculation LUT CalibMesAlgoMidmatchScanadj failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_mesAlgoMismatchScanadj_error");
                    callback.Invoke(false);
                }
                else if (preChecktResult == ResourceResult.CalibResReadScannerFileError)
                {
                    Logger.Error("Calculation LUT CalibResReadScannerFile failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_readScannerfileFailed_error");
                    callback.Invoke(false);
                }
                else
                {
                    Logger.Error("Calculation LUT precheck failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_precheck_error");
                    callback.Invoke(false);
                }
            });
        }
        #endregion

        #region Apply
        /// <summary>
        /// Runs the LUT calculation on the colorimetry file at path and drives the results and save
        /// dialogs. callback gets (true, name) for a saved file and (true, null) when the run
        /// closes without saving. It gets (false, null) after a failed calculation or a feedback
        /// repeat; in the repeat case _fbNum has been updated for the next run.
        /// </summary>
        public void StartLUTFile(string path, Action<bool, string> callback)
        {
            // When a progress window is attached, it shows the calculation message and its buttons
            // are disabled while the service runs.
            if (this.progressFactory != null)
            {
                this.progressFactory.ProgressMes = string.Format(ApplicationStrings.calibProgress_processing_lbl, ApplicationStrings.calibProgress_calculation_txt);
                this.progressFactory.SetButtonEnable(false);
            }

            // The request is rebuilt from the current selections on every call, including each
            // RETURN rerun, and the colorimetry path is added under ColorimetryFilePath.
            this._modifiedDict = this.GetModifiedDict();
            this._modifiedDict.Set("ColorimetryFilePath", path);
            ResourceProxy.CalibStartCalc(this._modifiedDict, (startResult, dict) =>
            {
                if (startResult == ResourceResult.OK)
                {
                    Logger.Info("Calib start calc success.");

                    // The progress window closes before the results dialog opens.
                    if (this.progressFactory != null)
                    {
                        this.progressFactory.IsAutoWindowClose = true;
                        progressFactory.DialogView.Close();
                    }

                    // The results dialog gets the calculation output, the feedback count and the
                    // mode, which GetModifiedDict may just have moved to a feedback mode. Its
                    // callback returns the pressed button as text and an optional repeat count.
                    new CalibViewResultsFactory(this.IotId, dict, this._fbNum, this.CalibModeId).ShowDialog((resultRet, RepeatFbNum) =>
                    {
                        if (!ResourceManager.Cms.ViewModels.BUTTON_TYPE.CANCEL.ToString().Equals(resultRet))
                        {
                            // PREVSAVE and SAVE set IsPrevSave; any other non-cancel button keeps
                            // the earlier value.
                            if (ResourceManager.Cms.ViewModels.BUTTON_TYPE.PREVSAVE.ToString().Equals(resultRet))
                            {
                                this.IsPrevSave = true;
                            }
                            else if (ResourceManager.Cms.ViewModels.BUTTON_TYPE.SAVE.ToString().Equals(resultRet))
                            {
                                this.IsPrevSave = false;
                            }

                            // A repeat count starts another feedback round. The count becomes
                            // _fbNum, so the next GetModifiedDict moves CALIB_FWA or
                            // CALIB_PRFM87_FB_2_IJ to its feedback mode. Every input group except
                            // the tray is locked, and scan enable is left as it is.
                            if (RepeatFbNum != null)
                            {
                                this._fbNum = (uint)RepeatFbNum;
                                this.DeviceEnabled = false;
                                this.ScreenEnabled = false;
                                this.PreferredEnabled = false;
                                this.TargetEnabled = false;
                                this.TrayEnabled = true;
                                callback.Invoke(false, null);
                            }
                            else
                            {
                                // Each id is turned into display text for the save dialog.
                                // ScreenType, Algorithm and MesDevice must be decimal text here,
                                // because uint.Parse throws on empty or non-numeric input.
                                var screenText = EnumUtility.GetString((COMM_SCREEN_TYPE)(uint.Parse(this.ScreenType)));
                                var algorithmText = EnumUtility.GetString((CEP_CALIB_CALIBALGO)(uint.Parse(this.Algorithm)));
                                var trayText = EnumUtility.GetString((COMM_TRAY)this.SelectedTrayNum);
                                var mesDeviceText = EnumUtility.GetString((CEP_MEASURETOOL)(uint.Parse(this.MesDevice)));

                                // The window active before the save dialog opens is captured here
                                // and restored first thing in the dialog's callback.
                                IntPtr activeDialog = GetActiveWindow();
                                new CalibSaveAssignFactory(this.IotId, this._printer, screenText, algorithmText, this.DisplayTargetFileName, trayText, this.SelectedTrayNum, this.CalibModeId, this._fbNum, this._isPrevSave, mesDeviceText, this.ScanAdjustFile, this.MesDevice, this.SetCalibUIParams(), this.LutName, this._comment).ShowDialog((saveRet, fileName) =>
                                {
                                    SetActiveWindow(activeDialog);
                                    if (fileName != null)
                                    {
                                        callback.Invoke(true, fileName as string);
                                    }
                                    else
                                    {
                                        // RETURN reruns the whole calculation with the same path,
                                        // which rebuilds the request and shows the results dialog
                                        // again. The rerun's result goes straight to the original
                                        // callback.
                                        if (ResourceManager.Cms.ViewModels.BUTTON_TYPE.RETURN.ToString().Equals(saveRet))
                                        {
                                            this.StartLUTFile(path, (ret, name) =>
                                            {
                                                callback.Invoke(ret, name);
                                            });
                                        }
                                        else
                                        {
                                            // Any other close without a file name counts as
                                            // finished with nothing saved.
                                            callback.Invoke(true, null);
                                        }
                                    }
                                });
                            }
                        }
                        else
                        {
                            callback.Invoke(true, null);
                        }
                    });
                }
                else
                {
                    Logger.Error("Calib start calc failed.");
                    string errorMsg;
                    // Target_Mismatch is checked before calcResult, so it wins when both are
                    // present. Each test checks dict for null before using it.
                    if (dict != null && dict.Contains("Target_Mismatch") && dict.Get<int>("Target_Mismatch") == TARGET_MISMATCH)
                    {
                        errorMsg = "calibCreation_Target_Mismatch_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == DIFF_PAPER_WHITE)
                    {
                        // Example: a reply {calcResult: 5501} with no Target_Mismatch shows
                        // calibCreation_diffPaperWhite_error.
                        errorMsg = "calibCreation_diffPaperWhite_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_MEASUREDATA_WHITEDIFF)
                    {
                        errorMsg = "calibCreation_measureDataWhiteDiff_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_TIFF_REGIMARK)
                    {
                        errorMsg = "calibCreation_tiffRegiMark_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_OUTOFRANGE_LAB)
                    {
                        errorMsg = "calibCreation_outOfRangeLab_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_OUTOFRANGE_HUE)
                    {
                        errorMsg = "calibCreation_outOfRangeHue_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_3D_TARGET_FILE)
                    {
                        errorMsg = "calibCreation_3dTargetFile_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_3D_MEASURE_FILE_READ)
                    {
                        errorMsg = "calibCreation_3dMeasureFileRead_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_3D_MEASURE_IOT)
                    {
                        errorMsg = "calibCreation_3dMeasureIot_error";
                    }
                    else
                    {
                        // Reached when dict is null, carries neither key, or holds a code not
                        // matched above.
                        errorMsg = "calibCreation_calcUICalibLut_error";
                    }

                    // The progress window closes only after the user dismisses the error; then the
                    // caller gets false with no name.
                    AsyncMessage.ShowErrorMessage((s, e) =>
                    {
                        if (this.progressFactory != null)
                        {
                            this.progressFactory.IsAutoWindowClose = true;
                            progressFactory.DialogView.Close();
                        }

                        callback.Invoke(false, null);
                    }, errorMsg);
                }
            });
        }

        #endregion
        #region GetCalibInitData

        /// <summary>
        /// Gets the calib lut info.
        /// </summary>
        /// <param name="props">The props.</param>
        /// <param name="callback">The callback.</param>
        private void GetCalibLutInfo(PropDict props, Action<bool> callback)
        {
            // StatMode from the current setting is added to the caller's own props before the
            // request, so the dictionary Load passed in gains that key.
            props.Set("StatMode", (uint)AppSettings.Current.CurrentStatMode);
            ResourceProxy.GetUICalibLutInfo(props, (result, dict) =>
            {
                if (result.Equals(ResourceResult.OK))
                {
                    // A successful reply with a null dict still reports success and leaves every
                    // field as it was.
                    if (null != dict)
                    {
                        // The reply uses its own keys for these fields (screenId,
                        // ScanAdjustFileName, TargetFileName, paperTrayId), not the init data's
                        // names.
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

                        PropArray targetFileArry = props.Get<PropArray>("arryTargetFile");
                        // Every entry is compared, without stopping at the first match. A match
                        // sets isConTargetFile; no match leaves it unchanged, and Load then treats
                        // the target as missing.
                        if (null != targetFileArry.item)
                        {
                            foreach (PropDict item in targetFileArry.item)
                            {
                                if (this.OrgTargetFileName.Equals(item.Get<string>("FileName")))
                                {
                                    this.isConTargetFile = true;
                                    this.TargetFile = this.OrgTargetFileName;
                                }
                            }
                        }

                        // The TargetFile change is raised again after the check so bindings read
                        // the final value.
                        this.OnPropertyChanged("TargetFile");
                        this.SelectedTrayNum = dict.Get<uint>("paperTrayId");
                        this._comment = dict.Get<string>("Comment");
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

        #endregion

        #region InitParams

        /// <summary>
        /// Inits the params.
        /// </summary>
        /// <param name="isTarget">if set to <c>true</c> [is target].</param>
        /// <param name="factory">The factory.</param>
        /// <param name="iotId">The iot id.</param>
        /// <param name="startType">Type of the start.</param>
        /// <param name="printer">The printer.</param>
        /// <param name="calibType">Type of the calib.</param>
        /// <param name="lutName">Name of the lut.</param>
        private void InitParams(bool isTarget, CalibFWACreationFactory factory, uint iotId, CEP_CALIB_CALIBMODE startType, string printer, CALIB_TYPE calibType, string lutName = "")
        {
            // Order matters: IotId is set before the FWAMeasureID lookup and the tray search read
            // it. CalibModeId and Starter both take startType, and the Starter setter also sets
            // the enable flags for that mode.
            this.IsTarget = isTarget;
            this.Factory = factory;
            this.IotId = iotId;
            this.CalibModeId = (uint)startType;
            this.Starter = startType;
            this._printer = printer;
            this._type = calibType;
            this.LutName = lutName;

            // Defaults that apply until Load replaces them: output tray 2, copy count 11, input
            // value 3, screen "5", and empty device, algorithm, target and scan file.
            this.SelectedOutputTrayValue = 2;
            this.CopyCount = 11;
            this.InputValue = 3;

            this.CalibFilePath = string.Empty;

            this.TrayMSIProps = new PropDict();

            this.ScanAdjustFile = string.Empty;

            this.MesDevice = string.Empty;
            this.ScreenType = "5";
            this.Algorithm = string.Empty;
            this.TargetFile = string.Empty;
            this.FWAMeasureID = CalibrationUtils.GetMeasureToolID(this.IotId);

            //add tray
            foreach (DeviceInfo item in DeviceInfo.Items)
            {
                // The first DeviceInfo whose Id equals IotId supplies the tray list; with no match
                // the field's initial list stays.
                if (item.Id == this.IotId)
                {
                    this.FeederTray = item.FeederTrays;
                    break;
                }
            }

            foreach (var tray in this.FeederTray)
            {
                // MSI and AUTO_SELECT trays are left out of the selectable list.
                if (COMM_TRAY.TRAY_MSI != tray.SourceType && COMM_TRAY.AUTO_SELECT != tray.SourceType)
                {
                    this.TrayCollection.Add(tray);
                }
            }

            // The initial tray is the first entry of FeederTray, which is the unfiltered list, or
            // 1 when that list is null or empty.
            if (null != this.FeederTray && this.FeederTray.Count > 0)
            {
                this.SelectedTrayNum = FeederTray[0].Number;
            }
            else
            {
                this.SelectedTrayNum = 1u;
            }
        }
        #endregion

        #region SetCalibUIParams

        /// <summary>
        /// Sets the calib UI params.
        /// </summary>
        /// <returns>props</returns>
        private PropDict SetCalibUIParams()
        {
            // Collects the current selections under the keys that the save dialog receives as UI
            // parameters. Algorithm and ScreenType are parsed with uint.Parse, so both must hold
            // decimal text. IsEyeOneReaderUse is always false and CalibType always FWA, whatever
            // type the constructor received.
            PropDict props = new PropDict();
            props.Set<uint>("CalibAlgoId", uint.Parse(this.Algorithm));
            props.Set<uint>("MesDeviceId", this.OrgMesDevice);
            props.Set<uint>("ScreenId", uint.Parse(this.ScreenType));
            props.Set<uint>("TrayId", this.SelectedTrayNum);
            props.Set<uint>("OutputTypeId", this.SelectedOutputTrayValue);
            props.Set("ScanAdjustName", this.ScanAdjustFile);
            props.Set("TargetName", this.OrgTargetFileName);
            props.Set("DensityType", (uint)AppSettings.Current.CurrentStatMode);
            props.Set("IsEyeOneReaderUse", false);
            props.Set("CalibType", (uint)CALIB_TYPE.FWA);

            // CopyCount goes to both the default and the user entry of the chosen set, so the two
            // carry the same number. Any algorithm other than 3D FWA, including an unrecognised
            // one, writes the 1D keys.
            if (this.Algorithm.Equals(((int)CEP_CALIB_CALIBALGO.CEP_CALIB_CALIBALGO_3D_FWA).ToString()))
            {
                props.Set("Lut3DFwaPrintDef", (uint)this.CopyCount);
                props.Set("Lut3DFwaPrintUser", (uint)this.CopyCount);
                props.Set("Lut3DFwaFwaScanDef", (uint)this.InputValue);
            }
            else
            {
                props.Set("Lut1DFwaPrintDef", (uint)this.CopyCount);
                props.Set("Lut1DFwaPrintUser", (uint)this.CopyCount);
                props.Set("Lut1DFwaFwaScanDef", (uint)this.InputValue);
            }

            return props;
        }
        #endregion
    }
}
