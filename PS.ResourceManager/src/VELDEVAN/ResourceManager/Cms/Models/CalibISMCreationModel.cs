/*
 * Holds the state behind the dialog that sets up an ILS calibration run, and drives the server
 * calls for it. The constructor seeds defaults through InitParams. Load then asks the Cms service
 * for the target-file list and then for calibration init data, and fills the bound properties from
 * that data or, outside the 2nd mode, from GetCalibLutInfo, checking that the named target and
 * scan-adjust files still exist. CalcUICalibLutPreCheck and StartLUTFile each rebuild the request
 * with GetModifiedDict before calling ResourceProxy, and StartLUTFile then leads the user through
 * the results and save dialogs. The feedback number _fbNum, CalibModeId and the enable flags carry
 * over between these calls, so a repeat chosen in the results dialog changes what the next
 * GetModifiedDict sends.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.ResourceManager.Cms.Calibration.CalibSpecialToner;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.Services;
using static VELDEVAN.Services.CEPCalibSeqStructures;
using static VELDEVAN.Services.CommonInfoEnum;
using CALTAVIA.ResourceManager.PPSP.Cms;
using System.Runtime.InteropServices;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Creation and Selecting Calibration Job Dialog.
    /// </summary>
    public class CalibISMCreationModel : PropsDialogModel
    {
        #region たme member

        /// <summary>
        /// BUTTON_TYPE OK.
        /// </summary>
        private const string OK = "OK";

        /// <summary>
        /// BUTTON_TYPE RETURN.
        /// </summary>
        private const string RETURN = "Return";

        /// <summary>
        /// SCAN_NONE.
        /// </summary>
        private const string NONE = "1";

        /// <summary>
        /// SCAN_SELECTED.
        /// </summary>
        private const string SELECTED = "2";

        /// <summary>
        /// 200 DOT.
        /// </summary>
        private const string VALUE200DOT = "5";

        /// <summary>
        /// Set to true when Load or GetCalibLutInfo finds the init data's target name in the
        /// server's target list, or when no target is named in the 2nd mode. Load reads it to
        /// decide whether to keep the target or to clear it and report. Within this class it is
        /// only ever assigned true.
        /// </summary>
        public bool isConTargetFile = false;

        /// <summary>
        /// Set to true once the scan-adjust file is confirmed, either because none is named or
        /// because its name appears in the scan-adjust list. Within this class it is only ever
        /// assigned true, and Load logs it after each server step.
        /// </summary>
        public bool isConScan = false;

        /// <summary>
        /// Optional progress dialog supplied from outside. When it is not null, StartLUTFile shows
        /// the calculation message, disables its buttons, and closes it when the calculation
        /// succeeds or fails. When it is null, those steps are skipped and the caller is called
        /// back directly.
        /// </summary>
        public CalibProgressFactory progressFactory = null;

        /// <summary>
        /// Feedback number, starting at 0. StartLUTFile replaces it with the RepeatFbNum returned
        /// by a results dialog. GetModifiedDict writes it under both FeedbackNum and fbNum, and
        /// bumps CalibModeId once it is above 0. The results and save factories also receive it.
        /// </summary>
        private uint _fbNum = 0;

        /// <summary>
        /// Measure data white differs.
        /// </summary>
        private const int ERROR_MEASUREDATA_WHITEDIFF = 5031;

        /// <summary>
        /// TIFF registration mark error.
        /// </summary>
        private const int ERROR_TIFF_REGIMARK = 5203;

        /// <summary>
        /// Paper white differs.
        /// </summary>
        private const int DIFF_PAPER_WHITE = 5501;

        /// <summary>
        /// 3D target file error.
        /// </summary>
        private const int ERROR_3D_TARGET_FILE = 5502;

        /// <summary>
        /// 3D measure file read error.
        /// </summary>
        private const int ERROR_3D_MEASURE_FILE_READ = 5503;

        /// <summary>
        /// 3D measure IOT error.
        /// </summary>
        private const int ERROR_3D_MEASURE_IOT = 5504;

        /// <summary>
        /// Hue out of range.
        /// </summary>
        private const int ERROR_OUTOFRANGE_HUE = 5992;

        /// <summary>
        /// Lab out of range.
        /// </summary>
        private const int ERROR_OUTOFRANGE_LAB = 5995;

        /// <summary>
        /// Target mismatch.
        /// </summary>
        private const int TARGET_MISMATCH = 6017;

        /// <summary>
        /// Read target file error.
        /// </summary>
        private const int READ_TARGETFILE = 8104;

        /// <summary>
        /// CurrentStep.
        /// </summary>
        private int _currentStep = 0;

        /// <summary>
        /// _isPrevSave.
        /// </summary>
        private bool _isPrevSave = false;

        /// <summary>
        /// CalibISMCreationModel.
        /// </summary>
        private CalibISMCreationFactory _factory;

        /// <summary>
        /// OrgMesDevice.
        /// </summary>
        private uint _orgMesDevice = 0;

        // lutMax
        /// <summary>
        /// Max copy count.
        /// </summary>
        private uint _lut1DILSPrintMax = 0;

        /// <summary>
        /// Min copy count.
        /// </summary>
        private uint _lut1DILSPrintMin = 0;

        /// <summary>
        /// Default Copy count.
        /// </summary>
        private uint _lut1DILSPrintDef = 0;

        /// <summary>
        /// User copy count.
        /// </summary>
        private uint _lut1DILSPrintUser = 0;

        /// <summary>
        /// Default ILS scan.
        /// </summary>
        private uint _lut1DILSILSScanDef = 0;

        // lut3Max
        /// <summary>
        /// Lut3DILSPrintMax.
        /// </summary>
        private uint _lut3DILSPrintMax= 0;

        /// <summary>
        /// Lut3DILSPrintMin.
        /// </summary>
        private uint _lut3DILSPrintMin = 0;

        /// <summary>
        /// Lut3DILSPrintDef.
        /// </summary>
        private uint _lut3DILSPrintDef = 0;

        /// <summary>
        /// Lut3DILSPrintUser.
        /// </summary>
        private uint _lut3DILSPrintUser = 0;

        /// <summary>
        /// Lut3DILSILSScanDef.
        /// </summary>
        private uint _lut3DILSILSScanDef = 0;

        /// <summary>
        /// Gets the active window.
        /// </summary>
        /// <returns>Window handle.</returns>
        [DllImport("user32.dll", EntryPoint = "GetActiveWindow")]
        public static extern IntPtr GetActiveWindow();

        /// <summary>
        /// Sets the active window.
        /// </summary>
        /// <param name="window">Window handle.</param>
        /// <returns>Previous window handle.</returns>
        [DllImport("user32.dll", EntryPoint = "SetActiveWindow")]
        public static extern IntPtr SetActiveWindow(IntPtr window);

        /// <summary>
        /// height.
        /// </summary>
        private uint _height = 158400;

        /// <summary>
        /// width.
        /// </summary>
        private uint _width = 119055;

        /// <summary>
        /// comment.
        /// </summary>
        private string _comment = string.Empty;

        /// <summary>
        /// printer.
        /// </summary>
        private string _printer = string.Empty;

        /// <summary>
        /// calib type.
        /// </summary>
        private CALIB_TYPE _type = CALIB_TYPE.ILS;

        /// <summary>
        /// measure device.
        /// </summary>
        private ObservableCollection<CalibComboboxItemModel> _mesDeviceItems = new ObservableCollection<CalibComboboxItemModel>();

        /// <summary>
        /// Target SpTonerColor.
        /// </summary>
        private ObservableCollection<CalibComboboxItemModel> _TargetSpecialTonerItems = new ObservableCollection<CalibComboboxItemModel>();

        /// <summary>
        /// algorithm.
        /// </summary>
        private ObservableCollection<CalibComboboxItemModel> _algorithmItems = new ObservableCollection<CalibComboboxItemModel>();

        /// <summary>
        /// orgTargetFileName.
        /// </summary>
        private string _orgTargetFileName = string.Empty;

        /// <summary>
        /// displayTargetFileName.
        /// </summary>
        private string _displayTargetFileName = string.Empty;

        /// <summary>
        /// feeder tray.
        /// </summary>
        private FeederTrayListModel _feederTray = new FeederTrayListModel(1);

        /// <summary>
        /// tray collection.
        /// </summary>
        private ObservableCollection<FeederTrayItemModel> _trayCollection = new ObservableCollection<FeederTrayItemModel>();

        /// <summary>
        /// Gets or sets SpecialTonerEnabled.
        /// </summary>
        private bool _specialTonerEnabled = true;

        /// <summary>
        /// Gets or sets device Enabled.
        /// </summary>
        private bool _deviceEnabled = true;

        /// <summary>
        /// screen Enabled.
        /// </summary>
        private bool _screenEnabled = true;

        /// <summary>
        /// Preferred paper type Enabled.
        /// </summary>
        private bool _preferredEnabled = true;

        /// <summary>
        /// Target Enabled.
        /// </summary>
        private bool _targetEnabled = true;

        /// <summary>
        /// tray Enabled.
        /// </summary>
        private bool _trayEnabled = true;

        /// <summary>
        /// Scan use or not.
        /// </summary>
        private string _selectedScanValue = NONE;

        /// <summary>
        /// Scan can add or not.
        /// </summary>
        private bool _isScanEnabled = true;

        /// <summary>
        /// CEP_CALIB_CALIBMODE.
        /// </summary>
        private CEP_CALIB_CALIBMODE _starter = CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_2nd;
        #endregion 

        #region Constructors

        /// <summary>
        /// CalibISMCreationModel Constructor.
        /// </summary>
        /// <param name="isTarget">Target or Lut File</param>
        /// <param name="factory">Factory object</param>
        /// <param name="iotId">Selected Iot id</param>
        /// <param name="startType">Calibration type</param>
        /// <param name="printer">Printer name</param>
        /// <param name="calibType">Calibration type</param>
        /// <param name="lutName">Data name</param>
        /// <param name="isSpToner">Is sp toner calibration</param>
        public CalibISMCreationModel(bool isTarget, CalibISMCreationFactory factory, uint iotId, CEP_CALIB_CALIBMODE startType, string printer, CALIB_TYPE calibType, string lutName = "", bool isSpToner = false)
        {
            // All setup runs in InitParams, so the mode-dependent enable flags and the tray list
            // are ready before any binding or Load call.
            this.InitParams(isTarget, factory, iotId, startType, printer, calibType, lutName, isSpToner);
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Gets or sets current step.
        /// </summary>
        public int CurrentStep
        {
            // Raises a change notification on every set, even when the value is unchanged, so
            // bound step indicators refresh.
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
        /// Gets or sets Max width count of ILS mark image in BookMode.
        /// </summary>
        public uint Width
        {
            // Defaults to the field initializer value. Load may overwrite it from ILSminSize100X
            // by assigning the backing field directly, which raises no change notification for
            // that update.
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

        /// <summary>
        /// Gets or sets Max height count of ILS mark image in BookMode.
        /// </summary>
        public uint Height
        {
            // Same as Width: Load may set the backing field from ILSminSize100Y without raising a
            // notification.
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
        /// Gets or sets a value indicating whether IsPrevSave.
        /// </summary>
        public bool IsPrevSave
        {
            // Plain field with no notification. StartLUTFile sets it true for PREVSAVE and false
            // for SAVE, and the save factories read it to tell the two apart.
            get
            {
                return this._isPrevSave;
            }

            set
            {
                this._isPrevSave = value;
            }
        }

        /// <summary>
        /// Gets or sets CalibISMCreationModel.
        /// </summary>
        public CalibISMCreationFactory Factory
        {
            // Factory object passed to the constructor. It is stored here and read back through
            // this property only.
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
        /// Gets or sets CalibID.
        /// </summary>
        public uint CalibModeId
        {
            // Kept in the base model's keyed store under "CalibModeId". InitParams seeds it from
            // the start mode. Load compares it with CEP_CALIB_CALIBMODE_2nd to pick its branch,
            // and GetModifiedDict may raise 4 to 5 or 6 to 7.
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
        /// Gets or sets LutName.
        /// </summary>
        public string LutName
        {
            // Name of the existing LUT. GetCalibLutInfo receives it as "lutName", and both save
            // factories receive it as well.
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
        /// Gets or sets a value indicating whether IsTarget.
        /// </summary>
        public bool IsTarget
        {
            // Sent to GetCalibInitData. When true, Load skips filling the device, algorithm,
            // screen, tray, target, scan and copy-count fields from the init data.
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
        /// Gets or sets a value indicating whether IsSpToner.
        /// </summary>
        public bool IsSpToner
        {
            // Selects the special-toner behaviour: the toner-target list and default, the forced
            // 1D LUT algorithm, the target check against TonerTarget, the extra keys in requests,
            // and the special-toner results and save dialogs.
            get
            {
                return this.Get<bool>("IsSpToner");
            }

            set
            {
                this.Set<bool>("IsSpToner", value);
            }
        }

        /// <summary>
        /// Gets or sets IOT Id.
        /// </summary>
        public uint IotId
        {
            // Device id used to pick the feeder-tray list in InitParams, and sent in every service
            // request this class builds.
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
        /// Gets or sets next step selected output tray id value.
        /// </summary>
        public uint SelectedOutputTrayValue
        {
            // Defaults to COMM_OUTTRAY_JRSHIFTER in InitParams. Load replaces it with
            // OutputTypeId, and SetCalibUIParams sends it back under that key.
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
        /// Gets or sets next step copy count value.
        /// </summary>
        public int CopyCount
        {
            // Defaults to 11. Load chooses the user value when it is nonzero and the default value
            // otherwise, taken from the 3D or 1D LUT set according to the algorithm.
            // SetCalibUIParams casts it to uint, so a negative value would wrap.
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
        /// Gets or sets ILS Scan Number.
        /// </summary>
        public int InputValue
        {
            // Defaults to 3. Load takes it from the ILS scan default of the matching LUT set, and
            // SetCalibUIParams sends it as that set's ILSScanDef.
            get
            {
                return this.Get<int>("InputValue");
            }

            set
            {
                this.Set<int>("InputValue", value);
            }
        }

        /// <summary>
        /// Gets or sets Calibration filePath value.
        /// </summary>
        public string CalibFilePath
        {
            // Only InitParams sets this, to an empty string. StartLUTFile passes the colorimetry
            // path as a separate argument.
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
        /// Gets or sets measure Device value.
        /// </summary>
        public string MesDevice
        {
            // String form of the selected measuring device, taken from the first MesDeviceItems
            // entry. It is passed to the pre-check message builder and to both save factories.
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
        /// Gets or sets measure Device value.
        /// </summary>
        public uint OrgMesDevice
        {
            // Numeric measuring-device id. Load always sets it to CEP_MEASURETOOL_ADVANCED, and
            // SetCalibUIParams sends it as MesDeviceId.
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
        /// Gets or sets ILSMeasureID value.
        /// </summary>
        public string ILSMeasureID
        {
            // Seeded with CEP_MEASURETOOL_ADVANCED as a decimal string in InitParams. No other
            // method of this class reads or writes it.
            get
            {
                return this.Get<string>("ILSMeasureID");
            }

            set
            {
                this.Set<string>("ILSMeasureID", value);
            }
        }

        /// <summary>
        /// Gets or sets MesDeviceItems value.
        /// </summary>
        public ObservableCollection<CalibComboboxItemModel> MesDeviceItems
        {
            // The setter raises no notification. Load clears this collection and refills it in
            // place, so the bound instance stays the same.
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
        /// Gets or sets current screen type.
        /// </summary>
        public string ScreenType
        {
            // Held as a decimal string because StartLUTFile and SetCalibUIParams turn it back with
            // uint.Parse, which throws FormatException on text that is not a number. It defaults
            // to VALUE200DOT and comes from ScreenId or screenId when loaded.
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
        /// Gets or sets current algorithm.
        /// </summary>
        public string Algorithm
        {
            // Decimal string of a CEP_CALIB_CALIBALGO value. InitParams leaves it empty, and
            // SetCalibUIParams and the save path parse it with uint.Parse, so Load or
            // GetCalibLutInfo must fill it first. Comparing it with the 3DLUT value picks which
            // LUT fields apply.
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
        /// Gets or sets SpecialToner value.
        /// </summary>
        public ObservableCollection<CalibComboboxItemModel> TargetSpecialTonerItems
        {
            // Filled by InitParams only for special-toner runs, from
            // CalibrationUtils.CreateTargetSpTonerItems. Replacing the collection raises a
            // notification.
            get
            {
                return this._TargetSpecialTonerItems;
            }

            set
            {
                this._TargetSpecialTonerItems = value;
                this.OnPropertyChanged("TargetSpecialTonerItems");
            }
        }

        /// <summary>
        /// Gets or sets algorithm item.
        /// </summary>
        public ObservableCollection<CalibComboboxItemModel> AlgorithmItems
        {
            // The setter raises no notification. Load clears the collection and refills it with
            // one entry per algorithm id that the init data offers.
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
        /// Gets or sets target file value.
        /// </summary>
        public string TargetFile
        {
            // Shown target name. Every set also copies the value to DisplayTargetFileName. It can
            // be cleared for display while OrgTargetFileName keeps the stored name.
            get
            {
                return this.Get<string>("TargetFile");
            }

            set
            {
                this.Set<string>("TargetFile", value);
                // Keeps the name shown to the save factories in step with each TargetFile
                // assignment, including assignments that clear it.
                this.DisplayTargetFileName = value;
            }
        }

        /// <summary>
        /// Gets or sets OrgTargetFileName value.
        /// </summary>
        public string OrgTargetFileName
        {
            // Stored target name that is sent to the server. GetModifiedDict writes it as
            // TargetFile and SetCalibUIParams writes it as TargetName. Load clears it only when
            // the target is missing in the 2nd mode.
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
        /// Gets or sets DisplayTargetFile value.
        /// </summary>
        public string DisplayTargetFileName
        {
            // Plain field with no notification, written only through the TargetFile setter. It is
            // read when the save factories are created.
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
        /// Gets or sets SelectedTrayNum value.
        /// </summary>
        public uint SelectedTrayNum
        {
            // Kept in the keyed store under "TrayId", not under its property name. That key
            // matches the one SetCalibUIParams sends.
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
        /// Gets or sets feeder tray list.
        /// </summary>
        public FeederTrayListModel FeederTray
        {
            // Starts as a new FeederTrayListModel(1). InitParams swaps in the list of the
            // DeviceInfo item whose Id equals IotId, when one exists.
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
        /// Gets or sets tray collection.
        /// </summary>
        public ObservableCollection<FeederTrayItemModel> TrayCollection
        {
            // Trays offered for selection. InitParams fills it from FeederTray and leaves out the
            // MSI and ANY source types.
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
        /// Gets or sets specialtoner Control.
        /// </summary>
        public bool SpecialTonerEnabled
        {
            // Only the ADDTOTARGET and ADD modes, and a repeat in StartLUTFile, set this to false.
            // The 2nd mode leaves it unchanged.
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

        /// <summary>
        /// Gets or sets device Control.
        /// </summary>
        public bool DeviceEnabled
        {
            // Enabled in the 2nd mode and disabled in the add modes and after a repeat.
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
        /// Gets or sets screen Control.
        /// </summary>
        public bool ScreenEnabled
        {
            // Follows the same rule as DeviceEnabled.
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
        /// Gets or sets Preferred paper type Control.
        /// </summary>
        public bool PreferredEnabled
        {
            // Follows the same rule as DeviceEnabled.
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
        /// Gets or sets target Control.
        /// </summary>
        public bool TargetEnabled
        {
            // Disabled in the add modes and after a repeat. Load enables it again when the stored
            // target file is missing in the 2nd mode, so the user can pick another.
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
        /// Gets or sets tray Control.
        /// </summary>
        public bool TrayEnabled
        {
            // Set to true in every mode the Starter setter handles and after a repeat, so the tray
            // choice stays open.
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
        /// Gets or sets selected tray Props.
        /// </summary>
        public PropDict TrayMSIProps
        {
            // InitParams sets it to an empty PropDict. No other method of this class changes it.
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
        /// Gets or sets scan adjust file value.
        /// </summary>
        public string ScanAdjustFile
        {
            // Empty means no scan-adjust file. GetModifiedDict blanks it in the request whenever
            // SelectedScanValue is NONE, and Load resets it when the named file is missing from
            // the list in the 2nd mode.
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
        /// Gets or sets selected scan value.
        /// </summary>
        public string SelectedScanValue
        {
            // Holds NONE ("1") or SELECTED ("2"). Some callers assign the literal strings "1" and
            // "2", which equal these constants.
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
        /// Gets or sets scan control value.
        /// </summary>
        public bool IsScanEnabled
        {
            // Enabled in the 2nd mode, disabled in the add modes. Load enables it again when a
            // named scan-adjust file is not found in the 2nd mode.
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
        /// Gets or sets CEP_CALIB_CALIBMODE.
        /// </summary>
        public CEP_CALIB_CALIBMODE Starter
        {
            // The setter also sets the enable flags for the chosen mode. A value not named in the
            // switch changes only the field, which leaves every flag as it was.
            get
            {
                return this._starter;
            }

            set
            {
                this._starter = value;
                this.OnPropertyChanged("Starter");

                // In the 2nd mode every control except the special-toner selector is enabled.
                // ADDTOTARGET and ADD lock all controls except the tray, including the
                // special-toner selector.
                switch (this.Starter)
                {
                    case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_2nd:
                        this.DeviceEnabled = true;
                        this.ScreenEnabled = true;
                        this.PreferredEnabled = true;
                        this.TargetEnabled = true;
                        this.TrayEnabled = true;
                        this.IsScanEnabled = true;
                        break;
                    case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_ADDTOTARGET:
                        this.SpecialTonerEnabled = false;
                        this.DeviceEnabled = false;
                        this.ScreenEnabled = false;
                        this.PreferredEnabled = false;
                        this.TargetEnabled = false;
                        this.TrayEnabled = true;
                        this.IsScanEnabled = false;
                        break;
                    case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_ADD:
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

        /// <summary>
        /// Gets or sets lutMax Props.
        /// </summary>
        public uint Lut1DILSPrintMax
        {
            // Filled by Load from the init data, like the other LUT limit and default properties
            // below. Only the Def, User and ILSScanDef values feed CopyCount and InputValue.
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

        /// <summary>
        /// Gets or sets lutMin Props.
        /// </summary>
        public uint Lut1DILSPrintMin
        {
            // Minimum from the init data for the 1D LUT ILS print count.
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

        /// <summary>
        /// Gets or sets lutDef Props.
        /// </summary>
        public uint Lut1DILSPrintDef
        {
            // Used as CopyCount for non-3D algorithms when Lut1DILSPrintUser is 0.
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

        /// <summary>
        /// Gets or sets lutUser Props.
        /// </summary>
        public uint Lut1DILSPrintUser
        {
            // A nonzero value takes precedence over Lut1DILSPrintDef when Load sets CopyCount.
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

        /// <summary>
        /// Gets or sets lutDef scan Props.
        /// </summary>
        public uint Lut1DILSILSScanDef
        {
            // Becomes InputValue for non-3D algorithms.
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
        /// Gets or sets lutMax Props.
        /// </summary>
        public uint Lut3DILSPrintMax
        {
            // Maximum from the init data for the 3D LUT ILS print count.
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

        /// <summary>
        /// Gets or sets lutMin Props.
        /// </summary>
        public uint Lut3DILSPrintMin
        {
            // Minimum from the init data for the 3D LUT ILS print count.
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

        /// <summary>
        /// Gets or sets lutDef Props.
        /// </summary>
        public uint Lut3DILSPrintDef
        {
            // Used as CopyCount for the 3D LUT algorithm when Lut3DILSPrintUser is 0.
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

        /// <summary>
        /// Gets or sets lutUser Props.
        /// </summary>
        public uint Lut3DILSPrintUser
        {
            // A nonzero value takes precedence over Lut3DILSPrintDef when the algorithm is 3D LUT.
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

        /// <summary>
        /// Gets or sets lutDef scan Props.
        /// </summary>
        public uint Lut3DILSILSScanDef
        {
            // Becomes InputValue when the algorithm is 3D LUT.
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
        /// Gets or sets TonerTarget.
        /// 1.Primary, 2.Secondary, 3.Tertiary, 4.Quaternary, 5.Quinary.
        /// </summary>
        public uint TonerTarget
        {
            // InitParams sets SP_FRONT for special-toner runs and CMYK otherwise.
            // CmsCommonUtils.GetCalibSpTonerColor derives SpTonerColor from it.
            get
            {
                return this.Get<uint>("TonerTarget");
            }

            set
            {
                this.Set<uint>("TonerTarget", value);
            }
        }

        /// <summary>
        /// Gets or sets SpTonerColor.
        /// </summary>
        public uint SpTonerColor
        {
            // Recomputed from TonerTarget in InitParams and on every SetCalibUIParams call. It
            // becomes 0 when the special-toner check in CmsCommonUtils.IsSpTonerAndNotDIA is
            // false.
            get
            {
                return this.Get<uint>("SpTonerColor");
            }

            set
            {
                this.Set<uint>("SpTonerColor", value);
            }
        }

        #endregion 

        #region [Public Method]

        /// <summary>
        /// Get modified dictionary for save original dictionary.
        /// </summary>
        /// <returns>Merged dictionary.</returns>
        public PropDict GetModifiedDict()
        {
            //OriginalDictの値を_ModifiedDictに登録
            if (null != this._originalDict.item)
            {
                // Copies each original key into the modified dict only when that key is absent, so
                // the user's edits win and untouched settings still reach the server.
                foreach (PropKeyValue kv in this._originalDict.item)
                {
                    // A key that is already present keeps its modified value, even when the
                    // original differs.
                    if (!this._modifiedDict.Contains(kv.key))
                    {
                        this._modifiedDict.Add(kv.key, kv.val);
                    }
                }
            }

            //_modifiedDictにFeedbackNumを登録
            if (!this._modifiedDict.Contains("FeedbackNum"))
            {
                // Adds the key when it is missing and overwrites it otherwise, so repeated calls
                // always carry the current _fbNum.
                this._modifiedDict.Add<uint>("FeedbackNum", _fbNum);
            }
            else
            {
                this._modifiedDict.Set<uint>("FeedbackNum", _fbNum);
            }

            // With no scan selected, the request must not carry a stale file name, so it is
            // blanked here rather than removed.
            if (NONE.Equals(SelectedScanValue))
            {
                this._modifiedDict.Set<string>("ScanAdjustFile", ""); ;
            }

            // The stored name is sent, not the displayed TargetFile, which may have been cleared
            // for special toner.
            this._modifiedDict.Set<string>("TargetFile", OrgTargetFileName);
            // StatMode is read from the application settings on each call, so a change between
            // pre-check and calculation is picked up.
            this._modifiedDict.Set<uint>("StatMode", (uint)AppSettings.Current.CurrentStatMode);
            this._modifiedDict.Set<uint>("fbNum", _fbNum);

            // Once a feedback number exists, mode id 4 becomes 5 and 6 becomes 7; other ids are
            // left alone. For example, _fbNum 2 with CalibModeId 4 gives 5. A later call leaves 5
            // unchanged, so the bump happens only once even though pre-check and calculation both
            // call this method.
            if (_fbNum > 0 && CalibModeId == 4)
            {
                CalibModeId = 5;
            }
            else if (_fbNum > 0 && CalibModeId == 6)
            {
                CalibModeId = 7;
            }

            //Set default value for spToner.
            if (IsSpToner)
            {
                // Special-toner requests always use one colour and carry the toner target, with
                // its colour derived from that target.
                this._modifiedDict.Set<uint>("NColor", 1);
                this._modifiedDict.Set<uint>("TonerTarget", TonerTarget);
                this._modifiedDict.Set<uint>("SpTonerColor", CmsCommonUtils.GetCalibSpTonerColor(TonerTarget));
            }
            else
            {
                // For ordinary runs both special-toner keys are removed. This includes the copies
                // that the merge above brought in from the original dict, which InitParams seeds
                // with them.
                if (this._modifiedDict.Contains("TonerTarget"))
                    this._modifiedDict.Remove("TonerTarget");

                if (this._modifiedDict.Contains("SpTonerColor"))
                    this._modifiedDict.Remove("SpTonerColor");
            }

            // The same _modifiedDict instance is returned and changed on each call. Callers store
            // it back into the field.
            return this._modifiedDict;
        }

        /// <summary>
        /// Load calib initialization data.
        /// </summary>
        /// <param name="completed">completed</param>
        public override void Load(Action<bool> completed)
        {
            // The init-data request is built once here and read inside the nested callbacks.
            var reqInfo = new PropDict();
            reqInfo.Add("IsTarget", this.IsTarget);
            reqInfo.Add("IotId", this.IotId);

            PropDict reqRUTargetInfo = new PropDict();
            reqRUTargetInfo.Add<uint>("IotId", this.IotId);
            reqRUTargetInfo.Add<bool>("IsSpToner", this.IsSpToner);

            // Filled only when a scan-adjust lookup is needed, with the target name the branch has
            // chosen.
            var reqScanInfo = new PropDict();

            // Order matters: the target list comes first, because its array arry is used later to
            // check whether the stored target file still exists.
            ServiceLocator.Cms.GetCalTargetList(reqRUTargetInfo, (resultTarget, arry) =>
            {
                if (resultTarget == ResourceResult.OK)
                {
                    // Runs only after the target list succeeds. Every failure on the way ends with
                    // completed(false).
                    ServiceLocator.Cms.GetCalibInitData(reqInfo, (result, dict) =>
                    {
                        if (result == CmsResResult.OK)
                        {
                            if (dict.item != null)
                            {
                                // Target-type dialogs skip this block and use only the mode branch
                                // and the mark-size data below.
                                if (!this.IsTarget)
                                {
                                    //Set measure value
                                    this.MesDeviceItems.Clear();
                                    // Only ILS calibration offers a device entry, namely the
                                    // advanced measuring tool. For other types the list stays
                                    // empty and MesDevice keeps its previous value.
                                    if (this._type == CALIB_TYPE.ILS)
                                    {
                                        PropDict pt = new PropDict();
                                        pt = new PropDict();
                                        pt.Add("Value", ((uint)CEP_MEASURETOOL.CEP_MEASURETOOL_ADVANCED).ToString());
                                        pt.Add("Name", EnumUtility.GetString(CEP_MEASURETOOL.CEP_MEASURETOOL_ADVANCED));
                                        this.MesDeviceItems.Add(new CalibComboboxItemModel(pt));

                                    }

                                    if (this.MesDeviceItems.Count > 0)
                                    {
                                        this.MesDevice = this.MesDeviceItems[0].Value;
                                    }

                                    // Set to the advanced tool whatever the calibration type, and
                                    // SetCalibUIParams sends it as MesDeviceId.
                                    this.OrgMesDevice = (uint)CEP_MEASURETOOL.CEP_MEASURETOOL_ADVANCED;

                                    //Set Algorithm value
                                    this.AlgorithmItems.Clear();
                                    // The stored algorithm id is selected only if it appears in
                                    // the offered list. Otherwise the first entry is used, when
                                    // the list has one.
                                    uint algorithm = dict.Get<uint>("CalibAlgoId");
                                    // Becomes true only when the stored algorithm id is among the
                                    // offered ids. For example, offered ids [1, 2] with stored 2
                                    // select "2"; stored 3 falls back to the first entry, "1".
                                    var isSelect = false;
                                    var alys = dict.Get<PropArray>("Algorithm");
                                    if ((null != alys) && alys.Length > 0)
                                    {
                                        // Each array element is cast to uint and turned into its
                                        // decimal string, the form used by the combobox Value and
                                        // the Algorithm property.
                                        var type = alys.item.Select(x =>
                                        {
                                            return ((uint)x).ToString();
                                        });

                                        var t = new PropDict();
                                        foreach (var ct in type)
                                        {
                                            t = new PropDict();
                                            t.Add("Value", ct);
                                            t.Add("Name", EnumUtility.GetString((CEP_CALIB_CALIBALGO)uint.Parse(ct)));
                                            this.AlgorithmItems.Add(new CalibComboboxItemModel(t));
                                            if (algorithm == uint.Parse(ct))
                                            {
                                                this.Algorithm = algorithm.ToString();
                                                isSelect = true;
                                            }
                                        }
                                    }

                                    //Set default algorithm value.
                                    if (!isSelect && this.AlgorithmItems.Count > 0)
                                    {
                                        this.Algorithm = this.AlgorithmItems[0].Value;
                                    }

                                    //Set Special Toner default value.
                                    if (IsSpToner)
                                    {
                                        // Special toner always runs with the 1D LUT algorithm,
                                        // whatever was selected above.
                                        this.Algorithm = ((uint)CEP_CALIB_CALIBALGO.CEP_CALIB_CALIBALGO_1DLUT).ToString();
                                    }

                                    //Set ScreenType value
                                    this.ScreenType = dict.Get<uint>("ScreenId").ToString();

                                    //Set _selected Tray Number
                                    this.SelectedTrayNum = dict.Get<uint>("TrayId");

                                    //Set TargetFile value
                                    this.TargetFile = dict.Get<string>("TargetName");
                                    // Both names start from the stored TargetName, so the check
                                    // below compares the server list against the stored value.
                                    this.OrgTargetFileName = dict.Get<string>("TargetName");
                                    // When no target is stored, the coated paper type that
                                    // CalibrationUtils gives for this device becomes the default
                                    // for both names.
                                    if (string.Empty.Equals(this.TargetFile))
                                    {
                                        this.TargetFile = CalibrationUtils.GetCoatedPaperType(IotId);
                                        this.OrgTargetFileName = CalibrationUtils.GetCoatedPaperType(IotId);
                                    }

                                    //Set ScanAdjust File value
                                    this.ScanAdjustFile = dict.Get<string>("ScanAdjustName");
                                    // An empty ScanAdjustName means scanning is off, so the
                                    // selection follows the presence of a file name.
                                    if (string.Empty.Equals(this.ScanAdjustFile))
                                    {
                                        this.SelectedScanValue = NONE;
                                    }
                                    else
                                    {
                                        this.SelectedScanValue = SELECTED;
                                    }

                                    //Set output tray
                                    this.SelectedOutputTrayValue = dict.Get<uint>("OutputTypeId");

                                    // The full limit sets for both algorithms are copied before
                                    // the algorithm picks which set drives the copy count.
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
                                    // Example: with 3D LUT, Lut3DILSPrintUser 0 and
                                    // Lut3DILSPrintDef 11, CopyCount becomes 11; with
                                    // Lut3DILSPrintUser 15 it becomes 15. Every other algorithm
                                    // uses the 1D set in the same way.
                                    if (this.Algorithm.Equals(((uint)CEP_CALIB_CALIBALGO.CEP_CALIB_CALIBALGO_3DLUT).ToString()))
                                    {
                                        if (this.Lut3DILSPrintUser == 0)
                                        {
                                            this.CopyCount = (int)this.Lut3DILSPrintDef;
                                        }
                                        else
                                        {
                                            this.CopyCount = (int)this.Lut3DILSPrintUser;
                                        }

                                        this.InputValue = ((int)this.Lut3DILSILSScanDef);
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

                                        this.InputValue = ((int)this.Lut1DILSILSScanDef);
                                    }
                                }

                                // In the 2nd mode a missing target or scan file is cleared and the
                                // dialog still opens. Other modes load the LUT's own settings and
                                // fail when either file is missing.
                                if (this.CalibModeId == (uint)CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_2nd)
                                {
                                    //Check target file contain or not
                                    if (string.Empty.Equals(this.TargetFile))
                                    {                                       
                                        // An empty target counts as found, so the check below does
                                        // not clear anything.
                                        this.isConTargetFile = true;
                                    }
                                    else if (null != arry.item)
                                    {
                                        // Stops at the first list entry whose FileName matches the
                                        // stored name.
                                        foreach (PropDict pd in arry.item)
                                        {
                                            if (this.OrgTargetFileName == pd.Get<string>("FileName"))
                                            {
                                                this.isConTargetFile = true;
                                                
                                                // For special toner the target is shown only when
                                                // the matching entry carries a nonzero TonerTarget.
                                                // Otherwise the display is cleared while
                                                // OrgTargetFileName keeps the name.
                                                if (this.IsSpToner)
                                                {
                                                    if (pd.Get<uint>("TonerTarget") != 0)
                                                    {
                                                        this.TargetFile = this.OrgTargetFileName;
                                                    }
                                                    else
                                                    {
                                                        this.TargetFile = string.Empty;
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

                                    // A missing target clears both names and enables the target
                                    // control. Load still completes with true, so the user can
                                    // choose another file in the dialog.
                                    if(!this.isConTargetFile)
                                    {
                                        this.TargetEnabled = true;
                                        this.TargetFile = string.Empty;
                                        this.OrgTargetFileName = string.Empty;
                                        Logger.Error("TargetFile is not exist.");
                                        completed.Invoke(true);
                                        return;
                                    }

                                    // No scan-adjust file is named, so there is nothing to look up
                                    // and loading ends here.
                                    if (string.Empty.Equals(this.ScanAdjustFile))
                                    {
                                        this.isConScan = true;
                                        this.SelectedScanValue = "1";
                                        completed.Invoke(true);
                                    }
                                    else
                                    {
                                        // The lookup uses the TargetName from the init data, which
                                        // may differ from OrgTargetFileName when the coated-paper
                                        // default was applied.
                                        reqScanInfo.Add("IotId", this.IotId);
                                        reqScanInfo.Add("TargetFileName", dict.Get<string>("TargetName"));
                                        reqScanInfo.Add<uint>("StarterType", (uint)SCANLIST_STARTERTYPE.ILSCALIB);
                                        ServiceLocator.Cms.GetCalScanAdjustList(reqScanInfo, (resultScan, arryScan) =>
                                        {
                                            if (resultScan == ResourceResult.OK)
                                            {
                                                Logger.Info("Get calib init data success.");
                                                if (null != arryScan.item)
                                                {
                                                    foreach (PropDict pd in arryScan.item)
                                                    {
                                                        // Stops at the first entry whose FileName equals the
                                                        // stored scan-adjust name.
                                                        if (this.ScanAdjustFile == pd.Get<string>("FileName"))
                                                        {
                                                            this.isConScan = true;
                                                            this.SelectedScanValue = SELECTED;
                                                            break;
                                                        }
                                                    }
                                                }

                                                // A scan-adjust file that is no longer listed is
                                                // dropped, and scanning is set to none instead of
                                                // failing the load.
                                                if (!this.isConScan)
                                                {
                                                    this.IsScanEnabled = true;
                                                    this.ScanAdjustFile = string.Empty;
                                                    this.SelectedScanValue = NONE;
                                                }

                                                completed.Invoke(true);
                                            }
                                            else
                                            {
                                                // Only a failed list query ends the 2nd-mode load
                                                // with false.
                                                Logger.Error("Get calib init data failed.");
                                                completed.Invoke(false);
                                            }

                                            Logger.Info("CalibISMCreationModel resultTarget {0}", resultTarget);
                                            Logger.Info("CalibISMCreationModel TargetFile is contain {0}", this.isConTargetFile);
                                            Logger.Info("CalibISMCreationModel ScanFile is contain {0}", this.isConScan);
                                        });                                                                                
                                    }
                                }
                                else
                                {
                                    // Outside the 2nd mode the settings come from the stored LUT.
                                    // The target list goes along so that GetCalibLutInfo can set
                                    // isConTargetFile.
                                    var props = new PropDict();
                                    props.Add("IotId", this.IotId);
                                    props.Add("lutName", this.LutName);
                                    props.Add<PropArray>("arryTargetFile", arry);
                                    this.GetCalibLutInfo(props, (getInfoRet) =>
                                    {
                                        // Both flags are set true before reporting failure, so the
                                        // logs that follow show the failure came from the lookup
                                        // rather than from a missing file.
                                        if (!getInfoRet)
                                        {
                                            this.isConTargetFile = true;
                                            this.isConScan = true;
                                            Logger.Error("Get UI Calib Lut Info failed.");
                                            completed.Invoke(false);
                                        }
                                        else {
                                            Logger.Info("CalibISMCreationModel getInfoRet {0}", getInfoRet);
                                            Logger.Info("CalibISMCreationModel TargetFile is contain {0}", this.isConTargetFile);
                                            Logger.Info("CalibISMCreationModel ScanFile is contain {0}", this.isConScan);

                                            // Unlike the 2nd mode, a LUT whose target file is gone
                                            // ends the load with false.
                                            if (!this.isConTargetFile)
                                            {
                                                Logger.Error("TargetFile is not exist.");
                                                completed.Invoke(false);
                                                return;
                                            }

                                            // The LUT names no scan-adjust file, so loading
                                            // succeeds without a second query.
                                            if (string.Empty.Equals(this.ScanAdjustFile))
                                            {
                                                this.isConScan = true;
                                                this.SelectedScanValue = "1";
                                                completed.Invoke(true);
                                                return;
                                            }

                                            reqScanInfo.Add("IotId", this.IotId);
                                            // The lookup uses the target name that GetCalibLutInfo
                                            // loaded from the LUT.
                                            reqScanInfo.Add("TargetFileName", this.OrgTargetFileName);
                                            reqScanInfo.Add<uint>("StarterType", (uint)SCANLIST_STARTERTYPE.ILSCALIB);
                                            ServiceLocator.Cms.GetCalScanAdjustList(reqScanInfo, (resultScan, arryScan) =>
                                            {
                                                if (resultScan == ResourceResult.OK)
                                                {
                                                    Logger.Info("Get calib init data success.");
                                                    if (null != arryScan.item)
                                                    {
                                                        foreach (PropDict pd in arryScan.item)
                                                        {
                                                            if (this.ScanAdjustFile.Equals(pd.Get<string>("FileName")))
                                                            {
                                                                this.isConScan = true;
                                                                this.SelectedScanValue = SELECTED;
                                                                break;
                                                            }
                                                        }
                                                    }

                                                    // A LUT whose scan-adjust file is no longer listed
                                                    // ends the load with false.
                                                    if (!this.isConScan)
                                                    {
                                                        Logger.Error("ScanFile is not exist.");
                                                        completed.Invoke(false);
                                                        return;
                                                    }

                                                    completed.Invoke(true);
                                                }
                                                else
                                                {
                                                    // As with a failed LUT lookup, both flags are set
                                                    // true so the failure is not logged as a missing
                                                    // file.
                                                    this.isConTargetFile = true;
                                                    this.isConScan = true;
                                                    Logger.Error("Get calib ScanAdjustList Info failed.");
                                                    completed.Invoke(false);
                                                }

                                                Logger.Info("CalibISMCreationModel resultScan {0}", resultScan);
                                                Logger.Info("CalibISMCreationModel TargetFile is contain {0}", this.isConTargetFile);
                                                Logger.Info("CalibISMCreationModel ScanFile is contain {0}", this.isConScan);
                                            });
                                        }                                    
                                    });
                                }

                                // ILS calib uses the minimum mark size data.
                                if (dict.Contains("ILSminSize100X"))
                                {
                                    // Integer arithmetic multiplies before dividing, so the
                                    // fraction is kept until the final truncation. For example,
                                    // 2540 gives 2540 * 1440 / 254 = 14400. The product must fit
                                    // in a uint.
                                    this._width = dict.Get<uint>("ILSminSize100X") * 1440 / 254;
                                }

                                if (dict.Contains("ILSminSize100Y"))
                                {
                                    // Same conversion as the width. For example, 1000 gives
                                    // 1440000 / 254 = 5669 after truncation.
                                    this._height = dict.Get<uint>("ILSminSize100Y") * 1440 / 254;
                                }
                            }
                            else
                            {
                                // An OK result whose dict has no items is still treated as a
                                // failed load.
                                Logger.Error("Get calib init data failed.");
                                completed.Invoke(false);
                            }

                        }
                        else
                        {
                            Logger.Error("Get calib init data failed.");
                            completed.Invoke(false);
                        }

                        Logger.Info("CalibISMCreationModel result {0}", result);
                        Logger.Info("CalibISMCreationModel TargetFile is contain {0}", this.isConTargetFile);
                        Logger.Info("CalibISMCreationModel ScanFile is contain {0}", this.isConScan);
                    });  
                }
                else
                {
                    Logger.Error("Get UI Calib Lut Info failed.");
                    completed.Invoke(false);
                }

                Logger.Info("CalibISMCreationModel resultTarget {0}", resultTarget);
                Logger.Info("CalibISMCreationModel TargetFile is contain {0}", this.isConTargetFile);
                Logger.Info("CalibISMCreationModel ScanFile is contain {0}", this.isConScan);
            });
        }

        /// <summary>
        /// Apply item model changes.
        /// </summary>
        /// <param name="completed">completed</param>
        public override void Apply(Action<bool> completed)
        {
            // Settings are not saved here; they travel with the pre-check and calculation
            // requests, so Apply only reports success.
            completed.Invoke(true);
        }

        /// <summary>
        /// Calc UI Calib Lut Pre check.
        /// </summary>
        /// <param name="callback">callback</param>
        public void CalcUICalibLutPreCheck(Action<bool> callback)
        {
            // Rebuilds the request from the current selections. This may also bump CalibModeId
            // when a feedback number is set.
            this._modifiedDict = GetModifiedDict();
            ResourceProxy.CalcUICalibLutPreCheck(this._modifiedDict, (preChecktResult, dict) =>
            {
                if (preChecktResult == ResourceResult.OK)
                {
                    // Warnings do not stop the calculation. A nonempty WarnList asks the user, and
                    // only an OK answer continues.
                    if (dict.Contains("WarnList"))
                    {
                        if (dict.Get<PropArray>("WarnList").Length > 0)
                        {
                            StringBuilder alertConfirmMessage = new StringBuilder();
                            // The warning text is built from the server's result dict and the
                            // selected measuring device string.
                            alertConfirmMessage = CalibrationUtils.GetCalcUIPreCheckMsgStr(dict, this.MesDevice);
                            AsyncMessage.ShowWarningMessage(delegate (object send, AsyncMessageNotifyEventArgs f)
                            {
                                // Any answer other than OK reports false, so the caller returns to
                                // the settings.
                                if (f.result == AsyncMessageResult.OK)
                                {
                                    callback.Invoke(true);
                                    return;
                                }
                                else
                                {
                                    Logger.Warn("Calculation LUT settings again.");
                                    callback.Invoke(false);
                                    return;
                                }
                            },
                            12,
                            "calibCreation_TargetFile_Matching_warning",
                            new object[] { alertConfirmMessage.ToString() });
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
                else if (preChecktResult == ResourceResult.CalibCalcTInvalid)
                {
                    Logger.Error("Calculation LUT precheck failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_readTargetFileFailed_error");
                    callback.Invoke(false);
                }
                else if (preChecktResult == ResourceResult.CalibCalcSInvalid)
                {
                    Logger.Error("Calculation LUT precheck failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_gettingInfoFailed_error");
                    callback.Invoke(false);
                }
                else if (preChecktResult == ResourceResult.CalibCalcStInvalid)
                {
                    Logger.Error("Calculation LUT precheck failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_colorMeasurementNotClear");
                    callback.Invoke(false);
                }
                else if (preChecktResult == ResourceResult.CalibCalcScScaleInvalid)
                {
                    Logger.Error("Calculation LUT precheck failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_scanAdjustFileFailed_error");
                    callback.Invoke(false);
                }
                else if (preChecktResult == ResourceResult.CalibCalcTargetMismatch)
                {
                    Logger.Error("Calculation LUT CalibCalcTargetMismatch failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_targetMismatch_error");
                    callback.Invoke(false);
                }
                else if (preChecktResult == ResourceResult.CalibMesAlgoMidmatchScanadj)
                {
                    Logger.Error("Calculation LUT CalibMesAlgoMidmatchScanadj failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_mesAlgoMismatchScanadj_error");
                    callback.Invoke(false);
                }
                else if (preChecktResult == ResourceResult.CalibResReadScannerFile)
                {
                    Logger.Error("Calculation LUT CalibResReadScannerFile failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_readScannerfileFailed_error");
                    callback.Invoke(false);
                }
                else if (preChecktResult == ResourceResult.CalibNotSupportedSpToner)
                {
                    Logger.Error("Calculation LUT not supported sptoner failed.");
                    AsyncMessage.ShowWarningMessageOK(null, "calib_notSupported_spToner");
                    callback.Invoke(false);
                }
                else if (preChecktResult == ResourceResult.CalibNotInstalledSpToner)
                {
                    Logger.Error("Calculation LUT not installed sptoner failed.");
                    AsyncMessage.ShowWarningMessageOK(null, "calib_notInstalled_spToner");
                    callback.Invoke(false);
                }
                else if (preChecktResult == ResourceResult.CalibInvalidPaperColor)
                {
                    Logger.Error("Calculation LUT invalid paper color failed.");
                    AsyncMessage.ShowWarningMessageOK(null, "calib_invalid_paperColor");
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

        /// <summary>
        /// Calib start axis.
        /// </summary>
        /// <param name="callback">callback</param>
        public void StartLUTFile(string path, Action<bool, string> callback)
        {
            // The progress dialog switches to the calculation message, and its buttons are
            // disabled while the server works.
            if (progressFactory != null)
            {
                progressFactory.ProgressMes = string.Format(ApplicationStrings.calibProgress_processing_lbl, ApplicationStrings.calibProgress_calculation_txt);
                progressFactory.SetButtonEnable(false);
            }
            
            // The colorimetry file path is added after the rebuild, because GetModifiedDict does
            // not know it.
            this._modifiedDict = GetModifiedDict();
            this._modifiedDict.Set<string>("ColorimetryFilePath", path);

            ResourceProxy.CalibStartCalc(this._modifiedDict, (startResult, dict) =>
            {

                if (startResult == ResourceResult.OK)
                {
                    // On success the progress dialog closes itself. A pending cancel flag is
                    // cleared in its close callback, so it does not affect the next run.
                    if (progressFactory != null)
                    {
                        progressFactory.IsAutoWindowClose = true;
                        progressFactory.DialogView.CloseDialog(() =>
                        {
                            if (progressFactory.IsCanceled)
                            {
                                progressFactory.IsCanceled = false;
                            }
                        });
                    }

                    // Merges the request settings into the result dict that the results dialog
                    // receives.
                    dict.Merge(this._modifiedDict);

                    // Special toner uses its own results and save dialogs, and the result dict
                    // carries the toner target and colour.
                    if (this.IsSpToner)
                    {
                        dict.Set<uint>("SpTonerColor", this.SpTonerColor);
                        dict.Set<uint>("TonerTarget", this.TonerTarget);
                        var factory = new CalibViewSpecialTonerResultsFactory(this.IotId, dict, this._fbNum, this.CalibModeId);
                        factory.ShowDialog((resultRet, RepeatFbNum) =>
                        {
                            // CANCEL ends the flow with (true, null), the same as CLOSE. PREVSAVE
                            // and SAVE only record which save kind was chosen, then continue.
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
                                    callback.Invoke(true, null);
                                    return;
                                }

                                // A repeat stores the returned feedback number, locks everything
                                // but the tray, and reports false so the caller can run another
                                // round. The next GetModifiedDict then sends that number and bumps
                                // the mode id.
                                if (null != RepeatFbNum)
                                {
                                    this._fbNum = (uint)RepeatFbNum;
                                    this.SpecialTonerEnabled = false;
                                    this.DeviceEnabled = false;
                                    this.ScreenEnabled = false;
                                    this.PreferredEnabled = false;
                                    this.TargetEnabled = false;
                                    this.TrayEnabled = true;
                                    Logger.Debug("Calib start repeat.");
                                    callback.Invoke(false, null);
                                }
                                else
                                {
                                    // Uses the device id reported by the calculation when one is
                                    // present; otherwise it defaults to the advanced measuring
                                    // tool.
                                    var dev = (uint)CEP_MEASURETOOL.CEP_MEASURETOOL_ADVANCED;
                                    if (dict.Contains("MesDeviceId"))
                                    {
                                        dev = dict.Get<uint>("MesDeviceId");
                                    }

                                    var devStr = EnumUtility.GetString((CEP_MEASURETOOL)dev);
                                    var screen = EnumUtility.GetString((COMM_SCREEN_TYPE)uint.Parse(this.ScreenType));
                                    var alog = EnumUtility.GetString((CEP_CALIB_CALIBALGO)uint.Parse(this.Algorithm));
                                    var tray = EnumUtility.GetString((COMM_TRAY)this.SelectedTrayNum);
                                    // The special-toner save passes empty printer, scan-adjust and
                                    // comment values, unlike the ordinary save below.
                                    var saveFactory = new CalibSpecialTonerSaveAssignFactory(this.IotId, string.Empty, screen, alog, this.DisplayTargetFileName, tray, this.SelectedTrayNum, this.CalibModeId, this._fbNum, this.IsPrevSave, devStr, string.Empty, this.MesDevice, this.SetCalibUIParams(), this.LutName, "");
                                    // The foreground window is remembered before the save dialog
                                    // opens and is restored when that dialog returns.
                                    var activeDialog = GetActiveWindow();
                                    saveFactory.ShowDialog((saveRet, fileName) =>
                                    {
                                        SetActiveWindow(activeDialog);

                                        // A returned file name means the LUT was saved, and it is
                                        // passed on to the caller.
                                        if (null != fileName)
                                        {
                                            callback.Invoke(true, (string)fileName);
                                        }
                                        else
                                        {
                                            // RETURN runs the whole calculation again with the
                                            // same colorimetry path, and passes that run's outcome
                                            // to the original callback.
                                            if (BUTTON_TYPE.RETURN.ToString().Equals(saveRet))
                                            {
                                                this.StartLUTFile(path, (ret, name) => callback.Invoke(ret, name));
                                            }
                                            else
                                            {
                                                callback.Invoke(true, null);
                                            }
                                        }
                                    });
                                }
                            }
                            else
                            {
                                callback.Invoke(true, null);
                                return;
                            }
                        });
                    }
                    else
                    {
                        // The ordinary path mirrors the special-toner one, but also closes the
                        // results dialog once the save step ends without a RETURN.
                        var factory = new CalibViewResultsFactory(this.IotId, dict, this._fbNum, this.CalibModeId);
                        factory.ShowDialog((resultRet, RepeatFbNum) =>
                        {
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
                                    callback.Invoke(true, null);
                                    return;
                                }

                                if (null != RepeatFbNum)
                                {
                                    // Same repeat handling as the special-toner path: the new
                                    // feedback number is kept and false is reported, so another
                                    // round can start.
                                    this._fbNum = (uint)RepeatFbNum;
                                    this.SpecialTonerEnabled = false;
                                    this.DeviceEnabled = false;
                                    this.ScreenEnabled = false;
                                    this.PreferredEnabled = false;
                                    this.TargetEnabled = false;
                                    this.TrayEnabled = true;
                                    callback.Invoke(false, null);
                                }
                                else
                                {
                                    var screen = EnumUtility.GetString((COMM_SCREEN_TYPE)uint.Parse(this.ScreenType));
                                    var alog = EnumUtility.GetString((CEP_CALIB_CALIBALGO)uint.Parse(this.Algorithm));
                                    var tray = EnumUtility.GetString((COMM_TRAY)this.SelectedTrayNum);

                                    var dev = (uint)CEP_MEASURETOOL.CEP_MEASURETOOL_ADVANCED;
                                    if (dict.Contains("MesDeviceId"))
                                    {
                                        dev = dict.Get<uint>("MesDeviceId");
                                    }

                                    var devStr = EnumUtility.GetString((CEP_MEASURETOOL)dev);
                                    // The ordinary save includes the printer, the scan-adjust file
                                    // and the LUT comment that GetCalibLutInfo loaded.
                                    var saveFactory = new CalibSaveAssignFactory(this.IotId, this._printer, screen, alog, this.DisplayTargetFileName, tray, this.SelectedTrayNum, this.CalibModeId, this._fbNum, this._isPrevSave, devStr, this.ScanAdjustFile, this.MesDevice, this.SetCalibUIParams(), this.LutName, this._comment);
                                    var activeDialog = GetActiveWindow();
                                    saveFactory.ShowDialog((saveRet, fileName) =>
                                    {
                                        SetActiveWindow(activeDialog);

                                        if (null != fileName)
                                        {
                                            // The results dialog stays open while the save dialog
                                            // is up and closes only after a file name comes back.
                                            factory.DialogView.CloseDialog();
                                            callback.Invoke(true, (string)fileName);
                                        }
                                        else
                                        {
                                            if (BUTTON_TYPE.RETURN.ToString().Equals(saveRet))
                                            {
                                                // Returning from the save dialog repeats the
                                                // calculation with the same path. The results dialog
                                                // stays open and is not closed here.
                                                this.StartLUTFile(path, (ret, name) => callback.Invoke(ret, name));
                                            }
                                            else
                                            {
                                                factory.DialogView.CloseDialog();
                                                callback.Invoke(true, null);
                                            }
                                        }
                                    });
                                }
                            }
                            else
                            {
                                callback.Invoke(true, null);
                                return;
                            }
                        });
                    }
                }
                else
                {
                    Logger.Error("Calib start calc failed.");
                    // The message key starts as the target-mismatch text, and the checks below
                    // replace it. A null dict counts as a timeout.
                    string err = "calibCreation_Target_Mismatch_error";
                    if (null == dict)
                    {
                        err = "calib_timeOut_error";
                    }
                    else if (dict.Contains("Target_Mismatch") && dict.Get<int>("Target_Mismatch") == TARGET_MISMATCH)
                    {
                        err = "calibCreation_Target_Mismatch_error";
                    }
                    else if (null != dict && dict.Contains("calcResult") && dict.Get<int>("calcResult") == DIFF_PAPER_WHITE)
                    {
                        err = "calibCreation_diffPaperWhite_error";
                    }
                    else if (null != dict && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_MEASUREDATA_WHITEDIFF)
                    {
                        err = "calibCreation_measureDataWhiteDiff_error";
                    }
                    else if (null != dict && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_TIFF_REGIMARK)
                    {
                        err = "calibCreation_tiffRegiMark_error";
                    }

                    else if (null != dict && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_OUTOFRANGE_LAB)
                    {
                        err = "calibCreation_outOfRangeLab_error";
                    }
                    else if (null != dict && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_OUTOFRANGE_HUE)
                    {
                        err = "calibCreation_outOfRangeHue_error";
                    }
                    else if (null != dict && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_3D_TARGET_FILE)
                    {
                        err = "calibCreation_3dTargetFile_error";
                    }

                    else if (null != dict && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_3D_MEASURE_FILE_READ)
                    {
                        err = "calibCreation_3dMeasureFileRead_error";
                    }
                    else if (null != dict && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_3D_MEASURE_IOT)
                    {
                        err = "calibCreation_3dMeasureIot_error";
                    }
                    else if (null != dict && dict.Contains("calcResult") && dict.Get<int>("calcResult") == 5103)
                    {
                        err = "calibCreation_ILSMeasurefileAdjustmode_error";
                    }
                    else
                    {
                        // A dict with neither a recognised Target_Mismatch nor a recognised
                        // calcResult shows the generic calculation error.
                        err = "calibCreation_calcUICalibLut_error";
                    }

                    AsyncMessage.ShowErrorMessage((s, e) =>
                    {
                        // With a progress factory, the caller is told of the failure through the
                        // progress dialog's close callback; without one, callback is invoked
                        // directly.
                        if (progressFactory != null)
                        {
                            // The failure is reported only after the progress dialog has closed,
                            // so the caller never acts while it is still on screen.
                            progressFactory.IsAutoWindowClose = true;
                            progressFactory.DialogView.CloseDialog(() =>
                            {
                                callback.Invoke(false, null);
                            });
                        }
                        else
                        {
                            callback.Invoke(false, null);
                        }
                    }, err);
                }
            });
        }

        /// <summary>
        /// Loads the stored LUT's settings into this model and marks isConTargetFile when its
        /// target name appears in the supplied target list. Load uses it outside the 2nd mode.
        /// </summary>
        private void GetCalibLutInfo(PropDict props, Action<bool> callback)
        {
            // The current StatMode from the application settings is added to the caller's dict
            // before the request.
            props.Set<uint>("StatMode", (uint)AppSettings.Current.CurrentStatMode);
            ResourceProxy.GetUICalibLutInfo(props, (result, dict) =>
            {
                if (result.Equals(ResourceResult.OK))
                {
                    if (null != dict)
                    {
                        // This reply uses the key screenId in lower camel case, not ScreenId as in
                        // the init data.
                        this.ScreenType = dict.Get<uint>("screenId").ToString();
                        this.Algorithm = dict.Get<uint>("CalibAlgoId").ToString();
                        this.ScanAdjustFile = dict.Get<string>("ScanAdjustFileName");
                        // "2" and "1" are the SELECTED and NONE values. A null or empty file name
                        // counts as none.
                        if (!string.IsNullOrEmpty(this.ScanAdjustFile))
                        {
                            this.SelectedScanValue = "2";
                        }
                        else
                        {
                            this.SelectedScanValue = "1";
                        }

                        // Both names come from the LUT. The loop below only confirms that the
                        // target exists; unlike Load, it neither stops at the first match nor
                        // checks TonerTarget.
                        this.TargetFile = dict.Get<string>("TargetFileName");
                        this.OrgTargetFileName = dict.Get<string>("TargetFileName");
                        //Check target file contain or not.
                        if (null != props.Get<PropArray>("arryTargetFile").item)
                        {
                            foreach (PropDict pd in props.Get<PropArray>("arryTargetFile").item)
                            {
                                if (this.OrgTargetFileName.Equals(pd.Get<string>("FileName")))
                                {
                                    this.isConTargetFile = true;
                                    this.TargetFile = this.OrgTargetFileName;
                                }
                            }
                        }

                        // Raised explicitly so views bound to TargetFile refresh after the loop,
                        // even when it assigned nothing.
                        this.OnPropertyChanged("TargetFile");
                        // The tray number comes from paperTrayId in this reply.
                        this.SelectedTrayNum = dict.Get<uint>("paperTrayId");
                        // Only the ordinary save factory receives this comment.
                        this._comment = dict.Get<string>("Comment");
                    }

                    Logger.Info("Get ui calib lut info success.");
                    // An OK result with a null dict still reports true but leaves isConTargetFile
                    // false, so Load then fails with a missing target.
                    callback.Invoke(true);
                }
                else
                {
                    Logger.Error("Get UI Calib Lut Info failed.");
                    callback.Invoke(false);
                }

                Logger.Info("CalibISMCreationModel result {0}", result);
                Logger.Info("CalibISMCreationModel TargetFile is contain {0}", this.isConTargetFile);
                Logger.Info("CalibISMCreationModel ScanFile is contain {0}", this.isConScan);
            });
        }

        #endregion 

        #region [Private Method]

        /// <summary>
        /// initialize params need for constructor.
        /// </summary>
        /// <param name="isTarget">Is Target</param>
        /// <param name="factory">factory</param>
        /// <param name="iotId">iotId</param>
        /// <param name="startType">startType</param>
        /// <param name="printer">printer</param>
        /// <param name="calibType">calibType</param>
        /// <param name="lutName">lutName</param>
        /// <param name="isSpToner">isSpToner</param>
        private void InitParams(bool isTarget, CalibISMCreationFactory factory, uint iotId, CEP_CALIB_CALIBMODE startType, string printer, CALIB_TYPE calibType, string lutName = "", bool isSpToner = false)
        {
            // Order matters: CalibModeId is set before Starter, and the Starter setter sets the
            // enable flags for the start mode.
            this.IsTarget = isTarget;
            this.Factory = factory;
            this.IotId = iotId;
            this.CalibModeId = (uint)startType;
            this.Starter = startType;
            this._printer = printer;
            this._type = calibType;
            this.LutName = lutName;
            this.IsSpToner = isSpToner;

            // Special toner gets its list of toner targets and defaults to SP_FRONT; other runs
            // use CMYK.
            if (this.IsSpToner)
            {
                var spTonerItems = new ObservableCollection<CalibComboboxItemModel>();
                CalibrationUtils.CreateTargetSpTonerItems(ref spTonerItems);
                this.TargetSpecialTonerItems = spTonerItems;

                this.TonerTarget = (uint)CEP_CALIB_TONERTARGET.SP_FRONT;
            }
            else
            {
                this.TonerTarget = (uint)CEP_CALIB_TONERTARGET.CMYK;
            }

            // Seeding the original dict lets GetModifiedDict carry these keys into the request
            // whenever the user has not changed them.
            this._originalDict.Set<uint>("TonerTarget", TonerTarget);

            // The colour is derived only when CmsCommonUtils.IsSpTonerAndNotDIA reports true for
            // special-toner support; otherwise it is 0.
            if (CmsCommonUtils.IsSpTonerAndNotDIA(SPTONERSUPPORT_TYPE.SPTONER))
            {
                this.SpTonerColor = CmsCommonUtils.GetCalibSpTonerColor(TonerTarget);
            }
            else
            {
                this.SpTonerColor = 0;
            }

            this._originalDict.Set<uint>("SpTonerColor", SpTonerColor);

            // Defaults are applied here until Load overwrites them from the init data or the LUT.
            this.SelectedOutputTrayValue = (uint)COMM_OUTTRAY.COMM_OUTTRAY_JRSHIFTER;
            this.CopyCount = 11;

            this.InputValue = 3;
            this.CalibFilePath = string.Empty;
            this.TrayMSIProps = new PropDict();
            this.ScanAdjustFile = string.Empty;
            this.MesDevice = string.Empty;
            this.ScreenType = VALUE200DOT;
            this.Algorithm = string.Empty;
            this.TargetFile = string.Empty;
            this.ILSMeasureID = ((uint)CEP_MEASURETOOL.CEP_MEASURETOOL_ADVANCED).ToString();

            // Uses the feeder trays of the first device whose Id equals IotId. With no match, the
            // FeederTray default is kept.
            foreach (var item in DeviceInfo.Items)
            {
                if (item.Id == this.IotId)
                {
                    this.FeederTray = item.FeederTrays;
                    break;
                }
            }

            // Remove MSI tray
            foreach (var info in this.FeederTray)
            {
                // Trays whose source type is MSI or ANY are left out of the selectable collection.
                if (COMM_TRAY.TRAY_MSI != info.SourceType && COMM_TRAY.COMM_TRAY_ANY != info.SourceType)
                {
                    this.TrayCollection.Add(info);
                }
            }

            // The first entry of FeederTray is the default tray; with no trays, TRAY_1 is used.
            if ((null != this.FeederTray) && (this.FeederTray.Count > 0))
            {
                this.SelectedTrayNum = this.FeederTray[0].Number;
            }
            else
            {
                this.SelectedTrayNum = (uint)COMM_TRAY.TRAY_1;
            }
        }

        /// <summary>
        /// SetCalibUIParams.
        /// </summary>
        /// <returns>PropDict.</returns>
        private PropDict SetCalibUIParams()
        {
            // Builds the settings that both save factories store with the LUT. Load reads the same
            // keys back from the init data.
            var props = new PropDict();
            // Algorithm and ScreenType must hold decimal numbers by now; uint.Parse throws
            // FormatException on an empty string.
            props.Set<uint>("CalibAlgoId", uint.Parse(this.Algorithm));
            props.Set<uint>("MesDeviceId", this.OrgMesDevice);
            props.Set<uint>("ScreenId", uint.Parse(this.ScreenType));
            props.Set<uint>("TrayId", this.SelectedTrayNum);
            props.Set<uint>("OutputTypeId", this.SelectedOutputTrayValue);
            props.Set<string>("ScanAdjustName", this.ScanAdjustFile);
            props.Set<string>("TargetName", this.OrgTargetFileName);
            props.Set<uint>("DensityType", (uint)AppSettings.Current.CurrentStatMode);

            // These two values are fixed for every save: the reader flag false and the calibration
            // type ILS.
            props.Set<bool>("IsEyeOneReaderUse", false);
            props.Set<uint>("CalibType", (uint)CALIB_TYPE.ILS);

            // The copy count is written as both default and user value, so a later Load selects it
            // either way. For example, 1D LUT with CopyCount 11 and InputValue 3 writes
            // Lut1DILSPrintDef 11, Lut1DILSPrintUser 11 and Lut1DILSILSScanDef 3.
            if (this.Algorithm.Equals(((uint)CEP_CALIB_CALIBALGO.CEP_CALIB_CALIBALGO_3DLUT).ToString()))
            {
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
            
            // Recomputes SpTonerColor from the current TonerTarget, and updates the property as a
            // side effect.
            if (CmsCommonUtils.IsSpTonerAndNotDIA(SPTONERSUPPORT_TYPE.SPTONER))
            {
                this.SpTonerColor = CmsCommonUtils.GetCalibSpTonerColor(TonerTarget);
            }
            else
            {
                this.SpTonerColor = 0;
            }

            // The special-toner keys are added only for special-toner runs, so ordinary saves
            // never carry them.
            if (this.IsSpToner)
            {
                props.Set<uint>("SpTonerColor", this.SpTonerColor);
                props.Set<uint>("TonerTarget", this.TonerTarget);
            }

            return props;
        }

        #endregion 
    }
}
