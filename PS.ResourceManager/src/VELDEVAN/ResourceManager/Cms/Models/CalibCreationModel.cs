/*
 * Backs a calibration-creation dialog. The constructor seeds defaults and the feeder-tray list for
 * one device. Load first fetches the server's target list and calibration init data through
 * ServiceLocator.Cms; outside toner-loading mode it then reads a stored LUT's settings through
 * ResourceProxy, and GetModifiedDict turns the gathered values into a property dictionary.
 * Properties are kept either in the base class's keyed Get/Set store or in plain fields that raise
 * change notification by hand. The Starter setter turns the calibration mode into enable flags for
 * the dialog's controls, and the measurement-device helpers fold whatever tool id the server
 * reports onto the four entries offered in MesDeviceItems. Load chains its service calls as nested
 * callbacks, so each reply is handled only after the one before it returned OK, and each path
 * through it ends in exactly one call to completed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using static VELDEVAN.Services.CEPCalibSeqStructures;
using static VELDEVAN.Services.CommonInfoEnum;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// CalibCreationModel
    /// </summary>
    public class CalibCreationModel : PropsDialogModel
    {
        private int _currentStep;
        private CalibCreationFactory _factory;

        private const string OK = "OK";

        private const string RETURN = "Return";

        /// <summary>
        /// NONE and SELECTED are the two states of SelectedScanValue: NONE means no scan-adjust
        /// file is used, and GetModifiedDict blanks ScanAdjustFile when the value is NONE. Load
        /// writes the same two values as the literals "1" and "2", so changing these constants
        /// means changing those literals too.
        /// </summary>
        private const string NONE = "1";

        private const string SELECTED = "2";

        /// <summary>
        /// Starting ScreenType set by InitParams; for non-target dialogs Load replaces it with the
        /// server's ScreenId, and GetCalibLutInfo replaces it again with the stored LUT's screenId.
        /// </summary>
        private const string VALUE200DOT = "5";

        /// <summary>
        /// When true, Load appends the manual algorithm to AlgorithmItems after the server's list,
        /// and it can become the selected Algorithm if the stored CalibAlgoId names it.
        /// </summary>
        private bool _g7Calib;

        /// <summary>
        /// Feedback count. GetModifiedDict writes it under both FeedbackNum and fbNum, and when it
        /// is above zero it switches CalibModeId from a calibration mode to a feedback control
        /// command.
        /// </summary>
        private uint _fbNum = 0;

        /// <summary>
        /// Print-count bounds for algorithms other than 3DI1, read from the init data by Load. Only
        /// Def and User feed CopyCount: User wins when it is non-zero, otherwise Def is used. Max
        /// and Min are exposed for binding and not compared against CopyCount in this class.
        /// </summary>
        private uint _lut1Di1Pro2PrintMax = 0;

        private uint _lut1Di1Pro2PrintMin = 0;

        private uint _lut1Di1Pro2PrintDef = 0;

        private uint _lut1Di1Pro2PrintUser = 0;

        /// <summary>
        /// Print-count bounds for the 3DI1 algorithm, read by Load. When Algorithm is the 3DI1 id,
        /// CopyCount comes from User, or from Def when User is 0.
        /// </summary>
        private uint _lut3Di1Pro2PrintMax = 0;

        private uint _lut3Di1Pro2PrintMin = 0;

        private uint _lut3Di1Pro2PrintDef = 0;

        private uint _lut3Di1Pro2PrintUser = 0;

        /// <summary>
        /// Visibility of the special-toner combobox and its label; nothing in this file assigns
        /// these, so they keep default(Visibility), which is Visible.
        /// </summary>
        private Visibility _isMesSpecialTonerShow;

        private Visibility _isMesSpecialTonerLabelShow;

        /// <summary>
        /// Visibility of the measuring-device combobox and its label. SetMesDevice collapses both
        /// when a registered colour device of a known type fixes the tool, and shows both when no
        /// colour device is registered.
        /// </summary>
        private Visibility _isMesDeviceShow;

        private Visibility _isMesDeviceLabelShow;

        /// <summary>
        /// Target name as the server gave it. It is kept apart from TargetFile so that
        /// GetModifiedDict writes this name and not whatever TargetFile later holds; Load clears it
        /// together with TargetFile when the name is rejected in toner-loading mode.
        /// </summary>
        private string _orgTargetFileName = string.Empty;

        /// <summary>
        /// Mirror of TargetFile, written by the TargetFile setter; it raises no change notification
        /// of its own.
        /// </summary>
        private string _displayTargetFileName = string.Empty;

        /// <summary>
        /// Replaced in InitParams by the FeederTrays of the DeviceInfo whose Id equals IotId; the
        /// list created here stays in place when no device matches.
        /// </summary>
        private FeederTrayListModel _feederTray = new FeederTrayListModel(1U);

        /// <summary>
        /// Filtered copy of FeederTray without single-paper-feeder and dual-roll sources, appended
        /// to by InitParams.
        /// </summary>
        private ObservableCollection<FeederTrayItemModel> _trayCollection = new ObservableCollection<FeederTrayItemModel>();

        /// <summary>
        /// Algorithm id of the LUT being edited, sent to GetCalibLutInfo as CalibAlgoId; it is not
        /// the same as Algorithm, which holds the combobox selection as a string.
        /// </summary>
        private uint _calibAlgoId = 1;

        private ObservableCollection<CalibComboboxItemModel> _TargetSpecialTonerItems = new ObservableCollection<CalibComboboxItemModel>();

        private ObservableCollection<CalibComboboxItemModel> _mesDeviceItems = new ObservableCollection<CalibComboboxItemModel>();

        private ObservableCollection<CalibComboboxItemModel> _algorithmItems = new ObservableCollection<CalibComboboxItemModel>();

        /// <summary>
        /// Enable flags for the dialog's controls. They all start true; the Starter setter turns
        /// all but TrayEnabled off for the feedback modes, and Load sets TargetEnabled back to true
        /// when a toner-loading target is rejected.
        /// </summary>
        private bool _specialTonerEnabled = true;

        private bool _deviceEnabled = true;

        private bool _screenEnabled = true;

        private bool _preferredEnabled = true;

        private bool _targetEnabled = true;

        private bool _trayEnabled = true;

        private bool _isLoadEnabled = true;

        private uint _jobId = 1;

        /// <summary>
        /// Page size used until Load finds ExternalminSize100X/Y in the init data. Load then writes
        /// these backing fields directly, so no Width or Height change notification is raised for
        /// the new values.
        /// </summary>
        private uint _width = 119055;

        private uint _height = 158400;

        /// <summary>
        /// Starts equal to NONE, so no scan-adjust file counts as chosen until Load or
        /// GetCalibLutInfo reads one.
        /// </summary>
        private string _selectedScanValue = "1";

        /// <summary>
        /// The field initializer does not run the Starter setter, so the enable flags keep their
        /// own true initializers until InitParams assigns Starter.
        /// </summary>
        private CEP_CALIB_CALIBMODE _starter = CEP_CALIB_CALIBMODE.UICALIB_TONER_LOADING_LUT3;

        /// <summary>
        /// IsConTargetFile
        /// </summary>
        public bool isConTargetFile = false;

        /// <summary>
        /// Initializes a new instance of the <see cref="CalibCreationModel"/> class.
        /// </summary>
        public CalibCreationModel()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CalibCreationModel"/> class.
        /// </summary>
        /// <param name="isTarget">IsTarget</param>
        /// <param name="factory">factory</param>
        /// <param name="iotId">iotId</param>
        /// <param name="startType">startType</param>
        /// <param name="printer">printer</param>
        /// <param name="lutName">lutName</param>
        /// <param name="g7Calib">g7Calib</param>
        /// <param name="calibAlgoId">calibAlgoId</param>
        public CalibCreationModel(bool isTarget, CalibCreationFactory factory, uint iotId, CEP_CALIB_CALIBMODE startType, string printer, string lutName = "", bool g7Calib = false, uint calibAlgoId = 1)
        {
            // All setup goes through InitParams. The parameterless constructor does not call it,
            // so on that path none of the property-bag defaults, the tray list or the enable-flag
            // logic of Starter are applied.
            this.InitParams(isTarget, factory, iotId, startType, printer, lutName, g7Calib, calibAlgoId);
        }

        /// <summary>
        /// Gets or sets CurrentStep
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
        /// Gets or sets Factory
        /// </summary>
        public CalibCreationFactory Factory
        {
            get
            {
                return this._factory;
            }

            set
            {
                this._factory = value;
                this.OnPropertyChanged("Factory");
            }
        }

        /// <summary>
        /// Gets or sets CalibModeId
        /// </summary>
        public uint CalibModeId
        {
            get
            {
                // Holds the starting mode as a number. GetModifiedDict may overwrite it with a
                // feedback control command when FBNum is above zero, so after that call it can
                // differ from Starter.
                return this.Get<uint>("CalibModeId");
            }

            set
            {
                this.Set<uint>("CalibModeId", value);
            }
        }

        /// <summary>
        /// Gets or sets LutName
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
        /// Gets or sets Comment
        /// </summary>
        public string Comment
        {
            get
            {
                return this.Get<string>("Comment");
            }

            set
            {
                this.Set<string>("Comment", value);
            }
        }

        /// <summary>
        /// Gets or sets Printer
        /// </summary>
        public string Printer
        {
            get
            {
                return this.Get<string>("Printer");
            }

            set
            {
                this.Set<string>("Printer", value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsTarget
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
        /// Gets or sets IotId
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
        /// Gets or sets CopyCount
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
        /// Gets or sets DeviceId
        /// </summary>
        public string DeviceId
        {
            get
            {
                return this.Get<string>("DeviceId");
            }

            set
            {
                this.Set<string>("DeviceId", value);
            }
        }

        /// <summary>
        /// Gets or sets CalibFilePath
        /// </summary>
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
        /// Gets or sets SourceType
        /// </summary>
        public uint SourceType
        {
            get
            {
                return this.Get<uint>("SourceType");
            }

            set
            {
                this.Set<uint>("SourceType", value);
            }
        }

        /// <summary>
        /// Gets or sets MesDevice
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
        /// Gets or sets MesSpecialToner
        /// </summary>
        public string MesSpecialToner
        {
            get
            {
                return this.Get<string>("MesSpecialToner");
            }

            set
            {
                this.Set<string>("MesSpecialToner", value);
            }
        }

        /// <summary>
        /// Gets or sets TargetSpecialTonerItems
        /// </summary>
        public ObservableCollection<CalibComboboxItemModel> TargetSpecialTonerItems
        {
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
        /// Gets or sets MesDeviceItems
        /// </summary>
        public ObservableCollection<CalibComboboxItemModel> MesDeviceItems
        {
            get
            {
                return this._mesDeviceItems;
            }

            set
            {
                this._mesDeviceItems = value;
                this.OnPropertyChanged("MesDeviceItems");
            }
        }

        /// <summary>
        /// Gets or sets ScreenType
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
        /// Gets or sets Algorithm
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
        /// Gets or sets AlgorithmItems
        /// </summary>
        public ObservableCollection<CalibComboboxItemModel> AlgorithmItems
        {
            get
            {
                return this._algorithmItems;
            }

            set
            {
                this._algorithmItems = value;
                this.OnPropertyChanged("AlgorithmItems");
            }
        }

        /// <summary>
        /// Gets or sets TargetFile
        /// </summary>
        public string TargetFile
        {
            get
            {
                return this.Get<string>("TargetFile");
            }

            set
            {
                // Every assignment to TargetFile also resets DisplayTargetFileName to the same
                // value, including the clears and reassignments made during Load and
                // GetCalibLutInfo.
                this.Set<string>("TargetFile", value);
                this.DisplayTargetFileName = value;
            }
        }

        /// <summary>
        /// Gets or sets OrgTargetFileName
        /// </summary>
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
        /// Gets or sets DisplayTargetFileName
        /// </summary>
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
        /// Gets or sets SelectedTrayNum
        /// </summary>
        public uint SelectedTrayNum
        {
            get
            {
                // Stored under the key TrayId rather than SelectedTrayNum, so anything reading the
                // base store directly must use TrayId.
                return this.Get<uint>("TrayId");
            }

            set
            {
                this.Set<uint>("TrayId", value);
            }
        }

        /// <summary>
        /// Gets or sets FeederTray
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
                this.OnPropertyChanged("FeederTray");
            }
        }

        /// <summary>
        /// Gets or sets TrayCollection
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
                this.OnPropertyChanged("TrayCollection");
            }
        }

        /// <summary>
        /// Gets or sets SelectedOutputTrayValue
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
        /// Gets or sets a value indicating whether G7Calib
        /// </summary>
        public bool G7Calib
        {
            get
            {
                return this._g7Calib;
            }

            set
            {
                this._g7Calib = value;
            }
        }

        /// <summary>
        /// Gets or sets CalibAlgoId
        /// </summary>
        public uint CalibAlgoId
        {
            get
            {
                return this._calibAlgoId;
            }

            set
            {
                this._calibAlgoId = value;
            }
        }

        /// <summary>
        /// Gets or sets SpecialTonerEnabled
        /// </summary>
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

        /// <summary>
        /// Gets or sets DeviceEnabled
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
        /// Gets or sets ScreenEnabled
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
        /// Gets or sets PreferredEnabled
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
        /// Gets or sets TargetEnabled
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
        /// Gets or sets TrayEnabled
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
        /// Gets or sets a value indicating whether IsLoadEnabled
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
        /// Gets or sets TrayMSIProps
        /// </summary>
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
        /// Gets or sets JobId
        /// </summary>
        public uint JobId
        {
            get
            {
                return this._jobId;
            }

            set
            {
                this._jobId = value;
                this.OnPropertyChanged("JobId");
            }
        }

        /// <summary>
        /// Gets or sets FBNum
        /// </summary>
        public uint FBNum
        {
            get
            {
                return this._fbNum;
            }

            set
            {
                this._fbNum = value;
                this.OnPropertyChanged("FBNum");
            }
        }

        /// <summary>
        /// Gets or sets Width
        /// </summary>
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

        /// <summary>
        /// Gets or sets Height
        /// </summary>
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
        /// Gets or sets InputValue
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

        /// <summary>
        /// Gets or sets ScanAdjustFile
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
        /// Gets or sets SelectedScanValue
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
        /// Gets or sets Lut1Di1Pro2PrintMax
        /// </summary>
        public uint Lut1Di1Pro2PrintMax
        {
            get
            {
                return this._lut1Di1Pro2PrintMax;
            }

            set
            {
                this._lut1Di1Pro2PrintMax = value;
                this.OnPropertyChanged("Lut1Di1Pro2PrintMax");
            }
        }

        /// <summary>
        /// Gets or sets Lut1Di1Pro2PrintMin
        /// </summary>
        public uint Lut1Di1Pro2PrintMin
        {
            get
            {
                return this._lut1Di1Pro2PrintMin;
            }

            set
            {
                this._lut1Di1Pro2PrintMin = value;
                this.OnPropertyChanged("Lut1Di1Pro2PrintMin");
            }
        }

        /// <summary>
        /// Gets or sets Lut1Di1Pro2PrintDef
        /// </summary>
        public uint Lut1Di1Pro2PrintDef
        {
            get
            {
                return this._lut1Di1Pro2PrintDef;
            }

            set
            {
                this._lut1Di1Pro2PrintDef = value;
                this.OnPropertyChanged("Lut1Di1Pro2PrintDef");
            }
        }

        /// <summary>
        /// Gets or sets Lut1Di1Pro2PrintUser
        /// </summary>
        public uint Lut1Di1Pro2PrintUser
        {
            get
            {
                return this._lut1Di1Pro2PrintUser;
            }

            set
            {
                this._lut1Di1Pro2PrintUser = value;
                this.OnPropertyChanged("Lut1Di1Pro2PrintUser");
            }
        }

        /// <summary>
        /// Gets or sets Lut3Di1Pro2PrintMax
        /// </summary>
        public uint Lut3Di1Pro2PrintMax
        {
            get
            {
                return this._lut3Di1Pro2PrintMax;
            }

            set
            {
                this._lut3Di1Pro2PrintMax = value;
                this.OnPropertyChanged("Lut3Di1Pro2PrintMax");
            }
        }

        /// <summary>
        /// Gets or sets Lut3Di1Pro2PrintMin
        /// </summary>
        public uint Lut3Di1Pro2PrintMin
        {
            get
            {
                return this._lut3Di1Pro2PrintMin;
            }

            set
            {
                this._lut3Di1Pro2PrintMin = value;
                this.OnPropertyChanged("Lut3Di1Pro2PrintMin");
            }
        }

        /// <summary>
        /// Gets or sets Lut3Di1Pro2PrintDef
        /// </summary>
        public uint Lut3Di1Pro2PrintDef
        {
            get
            {
                return this._lut3Di1Pro2PrintDef;
            }

            set
            {
                this._lut3Di1Pro2PrintDef = value;
                this.OnPropertyChanged("Lut3Di1Pro2PrintDef");
            }
        }

        /// <summary>
        /// Gets or sets Lut3Di1Pro2PrintUser
        /// </summary>
        public uint Lut3Di1Pro2PrintUser
        {
            get
            {
                return this._lut3Di1Pro2PrintUser;
            }

            set
            {
                this._lut3Di1Pro2PrintUser = value;
                this.OnPropertyChanged("Lut3Di1Pro2PrintUser");
            }
        }

        /// <summary>
        /// Gets or sets Starter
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
                // Reads the value just stored. The toner-loading mode enables everything but
                // leaves SpecialTonerEnabled untouched; both feedback modes disable every control
                // except the tray; any other mode leaves all flags as they were. For example,
                // setting FEEDBACK_LUT3 and then TONER_LOADING_LUT3 re-enables device, screen,
                // preferred, target and tray, while SpecialTonerEnabled stays false.
                switch (this.Starter)
                {
                    case CEP_CALIB_CALIBMODE.UICALIB_TONER_LOADING_LUT3:
                        this.DeviceEnabled = true;
                        this.ScreenEnabled = true;
                        this.PreferredEnabled = true;
                        this.TargetEnabled = true;
                        this.TrayEnabled = true;
                        break;
                    case CEP_CALIB_CALIBMODE.UICALIB_FEEDBACK_LUT3:
                        this.SpecialTonerEnabled = false;
                        this.DeviceEnabled = false;
                        this.ScreenEnabled = false;
                        this.PreferredEnabled = false;
                        this.TargetEnabled = false;
                        this.TrayEnabled = true;
                        break;
                    case CEP_CALIB_CALIBMODE.UICALIB_FEEDBACK_LUT1:
                        this.SpecialTonerEnabled = false;
                        this.DeviceEnabled = false;
                        this.ScreenEnabled = false;
                        this.PreferredEnabled = false;
                        this.TargetEnabled = false;
                        this.TrayEnabled = true;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Gets or sets IsMesSpecialTonerShow
        /// </summary>
        public Visibility IsMesSpecialTonerShow
        {
            get
            {
                return this._isMesSpecialTonerShow;
            }

            set
            {
                this._isMesSpecialTonerShow = value;
                this.OnPropertyChanged("IsMesSpecialTonerShow");
            }
        }

        /// <summary>
        /// Gets or sets IsMesSpecialTonerLabelShow
        /// </summary>
        public Visibility IsMesSpecialTonerLabelShow
        {
            get
            {
                return this._isMesSpecialTonerLabelShow;
            }

            set
            {
                this._isMesSpecialTonerLabelShow = value;
                this.OnPropertyChanged("IsMesSpecialTonerLabelShow");
            }
        }

        /// <summary>
        /// Gets or sets IsMesDeviceShow
        /// </summary>
        public Visibility IsMesDeviceShow
        {
            get
            {
                return this._isMesDeviceShow;
            }

            set
            {
                this._isMesDeviceShow = value;
                this.OnPropertyChanged("IsMesDeviceShow");
            }
        }

        /// <summary>
        /// Gets or sets IsMesDeviceLabelShow
        /// </summary>
        public Visibility IsMesDeviceLabelShow
        {
            get
            {
                return this._isMesDeviceLabelShow;
            }

            set
            {
                this._isMesDeviceLabelShow = value;
                this.OnPropertyChanged("IsMesDeviceLabelShow");
            }
        }

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="completed">completed</param>
        public override void Load(Action<bool> completed)
        {
            // Both request dictionaries are filled now, so IsTarget and IotId are taken as they
            // stand when Load starts, not when the nested callbacks run.
            PropDict reqInfo = new PropDict();
            reqInfo.Add<bool>("IsTarget", this.IsTarget);
            reqInfo.Add<uint>("IotId", this.IotId);

            PropDict propsTarget = new PropDict();
            propsTarget.Add<uint>("IotId", this.IotId);
            // The target list is fetched first; nothing else runs unless it returns OK, and its
            // array arry is captured for the target-file checks made after the init data arrives.
            ServiceLocator.Cms.GetCalTargetList(propsTarget, (resultTarget, arry) =>
            {
                if (resultTarget == ResourceResult.OK)
                {
                    ServiceLocator.Cms.GetCalibInitData(reqInfo, (result, dict) =>
                    {
                        if (result == CmsResResult.OK)
                        {
                            // A reply without items skips all field loading, the page size
                            // included, but still goes on to the mode-specific target checks below
                            // using the values InitParams left.
                            if (dict.item != null)
                            {
                                // Device, algorithm, screen, tray, target, scan, output and copy
                                // settings are loaded only for non-target dialogs; target dialogs
                                // keep the InitParams defaults for all of them.
                                if (!this.IsTarget)
                                {
                                    // The items are rebuilt before SetMesDevice picks a value, and
                                    // every value SetMesDevice can pick is one of the four items
                                    // added here, so the combobox always has a matching entry.
                                    this.SetMesDeviceItems();
                                    this.SetMesDevice(dict);
                                    // Cleared on every Load so repeated loads do not stack
                                    // duplicate entries; Algorithm keeps its previous text until
                                    // one of the branches below reassigns it.
                                    this.AlgorithmItems.Clear();
                                    uint calibAlgo = dict.Get<uint>("CalibAlgoId");
                                    bool sameCalibAlgoIdFlg = false;
                                    PropArray arrCalibAlgoId = dict.Get<PropArray>("Algorithm");
                                    if (arrCalibAlgoId != null && arrCalibAlgoId.Length > 0)
                                    {
                                        // Each element is cast to uint and rendered as decimal
                                        // text, so item values and Algorithm are later compared as
                                        // strings, not numbers.
                                        IEnumerable<string> enumerablecalibAlgoIds = arrCalibAlgoId.item.Select(x => ((uint)x).ToString());
                                        PropDict modifyPropDict = new PropDict();
                                        foreach (string calibAlgoId in enumerablecalibAlgoIds)
                                        {
                                            modifyPropDict = new PropDict();
                                            modifyPropDict.Add<string>("Value", calibAlgoId);
                                            // The display name comes from the CEP_CALIB_CALIBALGO
                                            // member with that number, found by parsing the text
                                            // back to uint and casting to int.
                                            modifyPropDict.Add<string>("Name", EnumUtility.GetString((CEP_CALIB_CALIBALGO)(int)uint.Parse(calibAlgoId)));
                                            this.AlgorithmItems.Add(new CalibComboboxItemModel(modifyPropDict));
                                            // The stored CalibAlgoId selects the matching entry;
                                            // if it appears nowhere, sameCalibAlgoIdFlg stays
                                            // false and the fallback below applies.
                                            if (calibAlgo == uint.Parse(calibAlgoId))
                                            {
                                                this.Algorithm = calibAlgo.ToString();
                                                sameCalibAlgoIdFlg = true;
                                            }
                                        }
                                    }

                                    // The manual algorithm is appended after the server's list
                                    // only for G7 calibrations, and it can also satisfy the
                                    // stored-id match.
                                    if (this.G7Calib)
                                    {
                                        PropDict modifyPropDict = new PropDict();
                                        modifyPropDict.Add<string>("Value", ((uint)CEP_CALIB_CALIBALGO.UICALIB_ALGO_MANUAL).ToString());
                                        modifyPropDict.Add<string>("Name", EnumUtility.GetString(CEP_CALIB_CALIBALGO.UICALIB_ALGO_MANUAL));
                                        this.AlgorithmItems.Add(new CalibComboboxItemModel(modifyPropDict));
                                        if (calibAlgo == (uint)CEP_CALIB_CALIBALGO.UICALIB_ALGO_MANUAL)
                                        {
                                            this.Algorithm = calibAlgo.ToString();
                                            sameCalibAlgoIdFlg = true;
                                        }
                                    }

                                    // Falls back to the first item when the stored id is not
                                    // listed, when the list has one.
                                    if (!sameCalibAlgoIdFlg && this.AlgorithmItems.Count > 0)
                                    {
                                        this.Algorithm = this.AlgorithmItems[0].Value;
                                    }

                                    // The numeric ScreenId is rendered as text to match the string
                                    // ScreenType used by the screen combobox.
                                    this.ScreenType = dict.Get<uint>("ScreenId").ToString();
                                    this.SelectedTrayNum = dict.Get<uint>("TrayId");
                                    this.TargetFile = dict.Get<string>("TargetName");
                                    this.OrgTargetFileName = dict.Get<string>("TargetName");
                                    // An empty stored target name is replaced by the default from
                                    // CalibrationUtils.GetCoatedPaperType for this device, so the
                                    // toner-loading check below sees that name instead of an empty
                                    // one, unless the helper also returns empty.
                                    if (string.Empty.Equals(this.TargetFile))
                                    {
                                        this.TargetFile = CalibrationUtils.GetCoatedPaperType(this.IotId);
                                        this.OrgTargetFileName = CalibrationUtils.GetCoatedPaperType(this.IotId);
                                    }
                                    this.ScanAdjustFile = dict.Get<string>("ScanAdjustName");
                                    // Only the exact empty string maps to "1" (NONE); any other
                                    // value, null included, maps to "2" (SELECTED).
                                    if (string.Empty.Equals(this.ScanAdjustFile))
                                    {
                                        this.SelectedScanValue = "1";
                                    }
                                    else
                                    {
                                        this.SelectedScanValue = "2";
                                    }

                                    this.SelectedOutputTrayValue = dict.Get<uint>("OutputTypeId");
                                    // DeviceId is the text "0" when the EyeOne reader flag is set
                                    // and "1" otherwise, the same "1" InitParams starts with.
                                    if (dict.Get<bool>("IsEyeOneReaderUse"))
                                    {
                                        this.DeviceId = 0.ToString();
                                    }
                                    else
                                    {
                                        this.DeviceId = 1.ToString();
                                    }

                                    this.Lut3Di1Pro2PrintMax = dict.Get<uint>("Lut3Di1Pro2PrintMax");
                                    this.Lut3Di1Pro2PrintMin = dict.Get<uint>("Lut3Di1Pro2PrintMin");
                                    this.Lut3Di1Pro2PrintDef = dict.Get<uint>("Lut3Di1Pro2PrintDef");
                                    this.Lut3Di1Pro2PrintUser = dict.Get<uint>("Lut3Di1Pro2PrintUser");
                                    this.Lut1Di1Pro2PrintMax = dict.Get<uint>("Lut1Di1Pro2PrintMax");
                                    this.Lut1Di1Pro2PrintMin = dict.Get<uint>("Lut1Di1Pro2PrintMin");
                                    this.Lut1Di1Pro2PrintDef = dict.Get<uint>("Lut1Di1Pro2PrintDef");
                                    this.Lut1Di1Pro2PrintUser = dict.Get<uint>("Lut1Di1Pro2PrintUser");

                                    // CopyCount takes the user count when it is non-zero and the
                                    // default otherwise, from the 3DI1 bounds when Algorithm is
                                    // the 3DI1 id and from the other set in every other case, an
                                    // empty Algorithm included. Example: Algorithm is 3DI1,
                                    // Lut3Di1Pro2PrintUser 0 and Lut3Di1Pro2PrintDef 4 give
                                    // CopyCount 4; with User 6 it would be 6.
                                    if (this.Algorithm.Equals(((uint)CEP_CALIB_CALIBALGO.UICALIB_ALGO_3DI1).ToString()))
                                    {
                                        if (this.Lut3Di1Pro2PrintUser == 0)
                                        {
                                            this.CopyCount = (int)this.Lut3Di1Pro2PrintDef;
                                        }
                                        else
                                        {
                                            this.CopyCount = (int)this.Lut3Di1Pro2PrintUser;
                                        }
                                    }
                                    else
                                    {
                                        if (this.Lut1Di1Pro2PrintUser == 0)
                                        {
                                            this.CopyCount = (int)this.Lut1Di1Pro2PrintDef;
                                        }
                                        else
                                        {
                                            this.CopyCount = (int)this.Lut1Di1Pro2PrintUser;
                                        }
                                    }
                                }

                                // Runs for target and non-target dialogs alike. The product is
                                // taken before the division so integer truncation happens once:
                                // 2540 gives 2540 * 1440 / 254 = 14400, and 100 gives 144000 / 254
                                // = 566. The arithmetic is unchecked uint, so inputs above
                                // uint.MaxValue / 1440 (2982616) wrap before the division.
                                if (dict.Contains("ExternalminSize100X"))
                                {
                                    _width = dict.Get<uint>("ExternalminSize100X") * 1440 / 254;
                                }

                                if (dict.Contains("ExternalminSize100Y"))
                                {
                                    _height = dict.Get<uint>("ExternalminSize100Y") * 1440 / 254;
                                }
                            }

                            Logger.Info("Get calib init data success.");
                            // Toner-loading mode checks the target name against the list fetched
                            // first and finishes here; every other mode also reads the stored LUT
                            // through GetCalibLutInfo before finishing.
                            if (this.CalibModeId == (uint)CEP_CALIB_CALIBMODE.UICALIB_TONER_LOADING_LUT3)
                            {
                                // An empty target name counts as acceptable, so nothing is cleared
                                // below and the dialog opens with no target.
                                if (string.Empty.Equals(this.TargetFile))
                                {
                                    this.isConTargetFile = true;
                                }
                                else
                                {
                                    if (arry.item != null)
                                    {
                                        // The flag is set false for each non-matching entry and
                                        // true on the first entry whose FileName equals the stored
                                        // name and whose TonerTarget is 0, which ends the loop.
                                        // Example: list [A with TonerTarget 1, B with TonerTarget
                                        // 0] and stored name B gives true on the second entry;
                                        // stored name A gives false. When arry has no items the
                                        // flag keeps its earlier value.
                                        foreach (PropDict targetdic in arry.item)
                                        {
                                            if (this.OrgTargetFileName == targetdic.Get<string>("FileName") && targetdic.Get<uint>("TonerTarget") == 0)
                                            {
                                                this.isConTargetFile = true;
                                                this.TargetFile = this.OrgTargetFileName;
                                                break;
                                            }
                                            this.isConTargetFile = false;
                                        }
                                    }
                                }

                                // A rejected name is cleared from both TargetFile and
                                // OrgTargetFileName and the target control is enabled, so
                                // GetModifiedDict then writes an empty TargetFile unless the user
                                // chooses another.
                                if (!this.isConTargetFile)
                                {
                                    this.TargetEnabled = true;
                                    this.TargetFile = string.Empty;
                                    this.OrgTargetFileName = string.Empty;
                                }

                                // This path reports success even when the target was rejected; the
                                // rejection shows only through the cleared target and
                                // isConTargetFile.
                                completed.Invoke(true);
                            }
                            else
                            {
                                // The lookup is keyed by device and LUT name; the target array is
                                // passed along so GetCalibLutInfo can check the LUT's target name
                                // against it.
                                PropDict props = new PropDict();
                                props.Add<uint>("IotId", this.IotId);
                                props.Add<string>("lutName", this.LutName);
                                props.Add<PropArray>("arryTargetFile", arry);
                                props.Add<uint>("CalibAlgoId", this.CalibAlgoId);
                                this.GetCalibLutInfo(props, (getInfoRet) =>
                                {
                                    if (!getInfoRet)
                                    {
                                        // The flag is set true before failing, so a later check of
                                        // isConTargetFile does not treat this failure as a
                                        // rejected target.
                                        this.isConTargetFile = true;
                                        Logger.Error("Get UI Calib Lut Info failed.");
                                        completed.Invoke(false);
                                        return;
                                    }

                                    // GetCalibLutInfo only ever sets isConTargetFile to true, on a
                                    // name match, so when no match is found the result depends on
                                    // the value left from the field initializer or an earlier
                                    // Load.
                                    if (!this.isConTargetFile)
                                    {
                                        completed.Invoke(false);
                                        return;
                                    }

                                    completed.Invoke(true);
                                });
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
                    Logger.Error("Get UI Calib Lut Info failed.");
                    completed.Invoke(false);
                }
            });
        }

        /// <summary>
        /// Chooses MesDevice from the init data. With a registered colour device, the device type
        /// alone decides the tool; without one, the server's MesDeviceId decides it. Every branch
        /// ends on one of the four ids that SetMesDeviceItems offers.
        /// </summary>
        private void SetMesDevice(PropDict dict)
        {
            bool registColorDevice = false;
            // Used when the reply lacks ColorDeviceType, leading to the final else branch below.
            uint colorDeviceType = (uint)CEP_MEASURETOOL.CEP_MEASURETOOL_I1PROENDTYPE1ROUNDIL;
            if (dict.Contains("RegistColorDevice"))
            {
                registColorDevice = dict.Get<bool>("RegistColorDevice");
            }

            if (dict.Contains("ColorDeviceType"))
            {
                colorDeviceType = dict.Get<uint>("ColorDeviceType");
            }

            // Known registered types fix the tool and hide the combobox and label; an unknown
            // registered type picks the default tool but leaves both visibilities at whatever they
            // were before.
            if (registColorDevice)
            {
                if (colorDeviceType == (uint)CEP_COLORDEVICETYPE.CEP_COLORDEVICETYPE_SPECTROLINOTYPE3)
                {
                    this.IsMesDeviceShow = Visibility.Collapsed;
                    this.IsMesDeviceLabelShow = Visibility.Collapsed;
                    this.MesDevice = ((uint)CEP_MEASURETOOL.CEP_MEASURETOOL_I1PROENDTYPE3QUARE).ToString();
                }
                else if (colorDeviceType == (uint)CEP_COLORDEVICETYPE.CEP_COLORDEVICETYPE_SPECTROLINOPLUSTYPE3)
                {
                    this.IsMesDeviceShow = Visibility.Collapsed;
                    this.IsMesDeviceLabelShow = Visibility.Collapsed;
                    this.MesDevice = ((uint)CEP_MEASURETOOL.CEP_MEASURETOOL_I1PROENDTYPE1ROUNDIL).ToString();
                }
                else if (colorDeviceType == (uint)CEP_COLORDEVICETYPE.CEP_COLORDEVICETYPE_SPECTROLINOTYPE4)
                {
                    this.IsMesDeviceShow = Visibility.Collapsed;
                    this.IsMesDeviceLabelShow = Visibility.Collapsed;
                    this.MesDevice = ((uint)CEP_MEASURETOOL.CEP_MEASURETOOL_I1PROENDTYPE6QUARE).ToString();
                }
                else if (colorDeviceType == (uint)CEP_COLORDEVICETYPE.CEP_COLORDEVICETYPE_SPECTROLINOPLUSTYPE4)
                {
                    this.IsMesDeviceShow = Visibility.Collapsed;
                    this.IsMesDeviceLabelShow = Visibility.Collapsed;
                    this.MesDevice = ((uint)CEP_MEASURETOOL.CEP_MEASURETOOL_I1PROENDTYPE7ROUNDIL).ToString();
                }
                else if (colorDeviceType == (uint)CEP_COLORDEVICETYPE.CEP_COLORDEVICETYPE_SPECTROLINOTYPE5)
                {
                    this.IsMesDeviceShow = Visibility.Collapsed;
                    this.IsMesDeviceLabelShow = Visibility.Collapsed;
                    this.MesDevice = ((uint)CEP_MEASURETOOL.CEP_MEASURETOOL_I1PROENDTYPE6QUARE).ToString();
                }
                else
                {
                    this.MesDevice = ((uint)CEP_MEASURETOOL.CEP_MEASURETOOL_I1PROENDTYPE1ROUNDIL).ToString();
                }
            }
            else
            {
                // Without a registered device the user may choose, so the combobox and label are
                // shown and the stored id is only normalised.
                this.IsMesDeviceShow = Visibility.Visible;
                this.IsMesDeviceLabelShow = Visibility.Visible;
                uint mesDeviceId = dict.Get<uint>("MesDeviceId");
                Logger.Info("getCalibInitData MesDeviceId = " + mesDeviceId.ToString());
                // The four offered ids pass through unchanged; the SpectroLino Plus type 3 tool
                // maps to the type 6 square entry, and any other id falls back to the type 1 round
                // entry.
                switch (mesDeviceId)
                {
                    case (uint)CEP_MEASURETOOL.CEP_MEASURETOOL_I1PROENDTYPE3QUARE:
                    case (uint)CEP_MEASURETOOL.CEP_MEASURETOOL_I1PROENDTYPE1ROUNDIL:
                    case (uint)CEP_MEASURETOOL.CEP_MEASURETOOL_I1PROENDTYPE7ROUNDIL:
                    case (uint)CEP_MEASURETOOL.CEP_MEASURETOOL_I1PROENDTYPE6QUARE:
                        this.MesDevice = mesDeviceId.ToString();
                        break;
                    case (uint)CEP_MEASURETOOL.CEP_MEASURETOOL_SPECTROLINOPLUSTYPE3:
                        this.MesDevice = ((uint)CEP_MEASURETOOL.CEP_MEASURETOOL_I1PROENDTYPE6QUARE).ToString();
                        break;
                    default:
                        this.MesDevice = ((uint)CEP_MEASURETOOL.CEP_MEASURETOOL_I1PROENDTYPE1ROUNDIL).ToString();
                        break;
                }
            }
        }

        /// <summary>
        /// SetMesDeviceItems
        /// </summary>
        private void SetMesDeviceItems()
        {
            // Rebuilt from scratch each time, always in the same order of four entries; Value
            // holds the tool's number as text and Name its display string from EnumUtility.
            this.MesDeviceItems.Clear();
            PropDict modifyPropDict = new PropDict();
            modifyPropDict = new PropDict();
            modifyPropDict.Add<string>("Value", ((uint)CEP_MEASURETOOL.CEP_MEASURETOOL_I1PROENDTYPE3QUARE).ToString());
            modifyPropDict.Add<string>("Name", EnumUtility.GetString(CEP_MEASURETOOL.CEP_MEASURETOOL_I1PROENDTYPE3QUARE));
            this.MesDeviceItems.Add(new CalibComboboxItemModel(modifyPropDict));

            modifyPropDict = new PropDict();
            modifyPropDict.Add<string>("Value", ((uint)CEP_MEASURETOOL.CEP_MEASURETOOL_I1PROENDTYPE1ROUNDIL).ToString());
            modifyPropDict.Add<string>("Name", EnumUtility.GetString(CEP_MEASURETOOL.CEP_MEASURETOOL_I1PROENDTYPE1ROUNDIL));
            this.MesDeviceItems.Add(new CalibComboboxItemModel(modifyPropDict));

            modifyPropDict = new PropDict();
            modifyPropDict.Add<string>("Value", ((uint)CEP_MEASURETOOL.CEP_MEASURETOOL_I1PROENDTYPE7ROUNDIL).ToString());
            modifyPropDict.Add<string>("Name", EnumUtility.GetString(CEP_MEASURETOOL.CEP_MEASURETOOL_I1PROENDTYPE7ROUNDIL));
            this.MesDeviceItems.Add(new CalibComboboxItemModel(modifyPropDict));

            modifyPropDict = new PropDict();
            modifyPropDict.Add<string>("Value", ((uint)CEP_MEASURETOOL.CEP_MEASURETOOL_I1PROENDTYPE6QUARE).ToString());
            modifyPropDict.Add<string>("Name", EnumUtility.GetString(CEP_MEASURETOOL.CEP_MEASURETOOL_I1PROENDTYPE6QUARE));
            this.MesDeviceItems.Add(new CalibComboboxItemModel(modifyPropDict));
        }

        /// <summary>
        /// Apply
        /// </summary>
        /// <param name="completed">completed</param>
        public override void Apply(Action<bool> completed)
        {
            // Reports success at once without doing any work; the edited values are collected
            // through GetModifiedDict instead.
            completed.Invoke(true);
        }

        /// <summary>
        /// Reads the stored LUT's settings and copies them onto the model, then reports through
        /// callback whether the proxy call returned OK; it adds the current StatMode to the
        /// caller's props dictionary before sending it.
        /// </summary>
        private void GetCalibLutInfo(PropDict props, Action<bool> callback)
        {
            props.Set<uint>("StatMode", (uint)AppSettings.Current.CurrentStatMode);
            ResourceProxy.GetUICalibLutInfo(props, (ResourceResult result, PropDict dict) =>
            {
                if (result.Equals(ResourceResult.OK))
                {
                    // A reply of OK with a null dictionary changes nothing but is still reported
                    // as success below.
                    if (dict != null)
                    {
                        // Read as int here, unlike the uint ids in SetMesDevice, and rendered as
                        // text so it can be compared with the combobox item values.
                        int mesDeviceId = dict.Get<int>("mesDeviceId");
                        this.MesDevice = mesDeviceId.ToString();
                        Logger.Info("GetUICalibLutInfo MesDevice = " + this.MesDevice);
                        // Folds ids that the combobox does not offer onto one of its four entries.
                        // For target dialogs Load never fills MesDeviceItems, so every id goes
                        // through that mapping there.
                        this.ChangeMesDviceId(this.MesDevice);
                        this.ScreenType = dict.Get<uint>("screenId").ToString();
                        this.Algorithm = dict.Get<uint>("CalibAlgoId").ToString();
                        this.ScanAdjustFile = dict.Get<string>("ScanAdjustFileName");
                        // Unlike Load, which tests only for the exact empty string, this treats
                        // null and empty alike as no scan-adjust file.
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
                        // Accepts the LUT's target name on any FileName match in the list fetched
                        // first, without the TonerTarget check used in toner-loading mode; a miss
                        // leaves the flag as it was and keeps the name in TargetFile.
                        if (props.Get<PropArray>("arryTargetFile").item != null)
                        {
                            foreach (PropDict targetFileDict in props.Get<PropArray>("arryTargetFile").item)
                            {
                                if (this.OrgTargetFileName == targetFileDict.Get<string>("FileName"))
                                {
                                    this.isConTargetFile = true;
                                    this.TargetFile = this.OrgTargetFileName;
                                    break;
                                }
                            }
                        }
                        // Raised even when the loop above made no reassignment, so bindings
                        // refresh after the target has been checked.
                        this.OnPropertyChanged("TargetFile");
                        // Written through SelectedTrayNum, so the stored tray lands under the
                        // TrayId key.
                        this.SelectedTrayNum = dict.Get<uint>("paperTrayId");
                        this.Comment = dict.Get<string>("Comment");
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
        /// ChangeMesDviceId
        /// </summary>
        /// <param name="mesDeviceId">mesDeviceId</param>
        private void ChangeMesDviceId(string mesDeviceId)
        {
            // The flag turns true when the id is already one of the offered items; only ids not
            // found there are remapped.
            bool addNewMesDevice = false;
            foreach (CalibComboboxItemModel mesDevice in this.MesDeviceItems)
            {
                string mesDevieId = mesDevice.Value;
                if (mesDeviceId == mesDevieId)
                {
                    addNewMesDevice = true;
                    break;
                }
            }

            if (!addNewMesDevice)
            {
                // Parses the text back to a number, which holds for values produced from numbers
                // as GetCalibLutInfo does. Pairs of other tool ids fold onto the four offered
                // entries, and anything unlisted falls back to the type 1 round entry.
                switch (int.Parse(mesDeviceId))
                {
                    case (int)CEP_MEASURETOOL.CEP_MEASURETOOL_I1PROENDTYPE2SQUARE:
                    case (int)CEP_MEASURETOOL.CEP_MEASURETOOL_I1PROENDTYPE4SQUARE:
                        this.MesDevice = ((uint)CEP_MEASURETOOL.CEP_MEASURETOOL_I1PROENDTYPE3QUARE).ToString();
                        break;
                    case (int)CEP_MEASURETOOL.CEP_MEASURETOOL_I1PROENDTYPE2:
                    case (int)CEP_MEASURETOOL.CEP_MEASURETOOL_I1PROENDTYPE4ROUND:
                        this.MesDevice = ((uint)CEP_MEASURETOOL.CEP_MEASURETOOL_I1PROENDTYPE1ROUNDIL).ToString();
                        break;
                    case (int)CEP_MEASURETOOL.CEP_MEASURETOOL_I1PROENDTYPE8:
                    case (int)CEP_MEASURETOOL.CEP_MEASURETOOL_I1PROENDTYPE8SQUARE:
                        this.MesDevice = ((uint)CEP_MEASURETOOL.CEP_MEASURETOOL_I1PROENDTYPE7ROUNDIL).ToString();
                        break;
                    case (int)CEP_MEASURETOOL.CEP_MEASURETOOL_I1PROENDTYPE9:
                    case (int)CEP_MEASURETOOL.CEP_MEASURETOOL_I1PROENDTYPE9ROUND:
                        this.MesDevice = ((uint)CEP_MEASURETOOL.CEP_MEASURETOOL_I1PROENDTYPE6QUARE).ToString();
                        break;
                    default:
                        this.MesDevice = ((uint)CEP_MEASURETOOL.CEP_MEASURETOOL_I1PROENDTYPE1ROUNDIL).ToString();
                        break;
                }

                Logger.Info("GetUICalibLutInfo Change MesDevice = " + this.MesDevice);
            }
        }

        /// <summary>
        /// Fills every property with its starting value. The order matters in one place:
        /// CalibModeId and Starter get the same mode, and assigning Starter also sets the enable
        /// flags through its setter.
        /// </summary>
        private void InitParams(bool isTarget, CalibCreationFactory factory, uint iotId, CEP_CALIB_CALIBMODE startType, string printer, string lutName = "", bool g7Calib = false, uint calibAlgoId = 1)
        {
            this.Factory = factory;
            this.IotId = iotId;
            this.IsTarget = isTarget;
            this.CopyCount = 1;
            // Same "1" that Load writes when the EyeOne reader flag is not set.
            this.DeviceId = ((uint)1).ToString();
            this.CalibFilePath = string.Empty;
            this.CalibModeId = (uint)startType;
            this.Starter = startType;
            this.LutName = lutName;
            this.Printer = printer;
            this.TrayMSIProps = new PropDict();
            this.TargetFile = string.Empty;
            this.SelectedOutputTrayValue = 2;
            this.SourceType = 0;
            this.InputValue = 3;
            this.ScanAdjustFile = string.Empty;
            this.MesDevice = string.Empty;
            this.ScreenType = VALUE200DOT;
            this.Algorithm = string.Empty;
            // The first DeviceInfo whose Id equals IotId supplies the tray list; without a match
            // FeederTray keeps the list created by its field initializer.
            foreach (DeviceInfo deviceInfo in DeviceInfo.Items)
            {
                if (deviceInfo.Id == this.IotId)
                {
                    this.FeederTray = deviceInfo.FeederTrays;
                    break;
                }
            }

            // Single-paper-feeder and dual-roll sources are skipped, so TrayCollection lists only
            // the other trays, in FeederTray order.
            foreach (FeederTrayItemModel item in this.FeederTray)
            {
                if (COMM_TRAY.COMM_TRAY_SINGLEPAPERFEEDERTRAY == item.SourceType ||
                COMM_TRAY.COMM_TRAY_ROLLDUALROLL == item.SourceType)
                {
                    continue;
                }
                else
                {
                    this.TrayCollection.Add(item);
                }
            }

            // The default tray is taken from the unfiltered FeederTray, so it can be a tray that
            // TrayCollection left out; with no trays it becomes tray 1.
            if (this.FeederTray != null && this.FeederTray.Count() > 0)
            {
                this.SelectedTrayNum = this.FeederTray[0].Number;
            }
            else
            {
                this.SelectedTrayNum = 0x01;
            }

            this.Comment = string.Empty;
            // G7Calib and CalibAlgoId are plain fields read later by Load, so they must be in
            // place before Load is called.
            G7Calib = g7Calib;
            this.CalibAlgoId = calibAlgoId;
        }

        /// <summary>
        /// GetModifiedDict
        /// </summary>
        /// <returns>VELDEVAN.PrintService.PropDict.</returns>
        public PropDict GetModifiedDict()
        {
            // 保存原始数据
            if (this._originalDict.item != null)
            {
                // Original entries are copied over the modified dictionary first, replacing
                // same-named keys already there; the explicit sets below then override those in
                // turn.
                foreach (PropKeyValue kvp in this._originalDict.item)
                {
                    this._modifiedDict.Set<object>(kvp.key, kvp.val);
                }
            }

            // The feedback count is written under two keys, FeedbackNum and fbNum, with the same
            // value.
            this._modifiedDict.Set<uint>("FeedbackNum", FBNum);
            // Only the NONE state clears ScanAdjustFile; for SELECTED whatever value the
            // dictionaries already hold is left in place.
            if ("1".Equals(SelectedScanValue))
            {
                this._modifiedDict.Set<string>("ScanAdjustFile", string.Empty);
            }

            // The server-side name is written, not TargetFile, so a display value in TargetFile
            // does not reach the dictionary.
            this._modifiedDict.Set<string>("TargetFile", this.OrgTargetFileName);
            this._modifiedDict.Set<uint>("fbNum", FBNum);
            // With a positive feedback count, toner-loading mode becomes the perform-feedback
            // command and feedback LUT3 becomes perform-feedback-then-load-LUT3; feedback LUT1 and
            // a zero count leave the mode unchanged. The model's own CalibModeId is rewritten
            // through its setter, so a later call starts from the new value. Example: FBNum 2 in
            // toner-loading mode sets CalibModeId to UICALIB_CTRL_PERFORM_FEEDBACK.
            if (FBNum > 0 && this.CalibModeId == (uint)CEP_CALIB_CALIBMODE.UICALIB_TONER_LOADING_LUT3)
            {
                this.CalibModeId = (uint)CEP_COLOR_CTRL_COMMAND.UICALIB_CTRL_PERFORM_FEEDBACK;
            }
            else if (FBNum > 0 && this.CalibModeId == (uint)CEP_CALIB_CALIBMODE.UICALIB_FEEDBACK_LUT3)
            {
                this.CalibModeId = (uint)CEP_COLOR_CTRL_COMMAND.UICALIB_CTRL_PERFORM_FEEDBACK_LOAD_LUT3;
            }

            // The current StatMode is stamped last, so it replaces any StatMode copied from the
            // original dictionary.
            this._modifiedDict.Set<uint>("StatMode", (uint)AppSettings.Current.CurrentStatMode);
            return this._modifiedDict;
        }
    }
}
