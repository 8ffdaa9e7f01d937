/*
 * Drives the first calibration-creation screen: it exposes model-backed settings for binding,
 * prints a calibration or check chart, lets the user pick target, scan-adjust and measurement
 * files, and runs the LUT calculation. StartExecute checks that the chosen target is still on the
 * server, runs CalcUICalibLutPreCheck and opens a progress dialog. It then gets colorimetry from
 * the i1 reader (ColorReader_Exited, then the ColorimetryFilePath setter) or from a local or
 * server file (UpLoadLocalFile), and each route ends in StartLUTFile, which shows the results and
 * save dialogs. _isOpening, progressFactory, tempPath and colorimetryFileName are shared across
 * these asynchronous callbacks.
 */
using System; 
using System.ComponentModel; 
using System.Runtime.CompilerServices; 
using System.Windows; 
using System.Linq; 
using System.Windows.Media.Animation; 
using System.Windows.Controls; 
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Media.Imaging; 
using System.Text; 

using System.IO; 

using System.Runtime.InteropServices; 

using VELDEVAN.Framework; 
using VELDEVAN.Framework.Views; 
using VELDEVAN.Framework.ViewModels; 
using VELDEVAN.Foundation; 
using VELDEVAN.Foundation.Resources.Messages; 
using VELDEVAN.Framework.Printer; 
using VELDEVAN.PrintService; 
using VELDEVAN.Services; 
using static VELDEVAN.Services.CEPCalibSeqStructures; 
using VELDEVAN.Framework.Printer.Models; 
using VELDEVAN.ResourceManager.Cms.Models; 
using static VELDEVAN.Services.UPRTStructuresEnum;

using CALTAVIA.ResourceManager.PPSP.Cms; 
using static VELDEVAN.Services.CommonInfoEnum;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// 校正制作(１枚目)画面のViewModel
    /// </summary>
    public class CalibCreationVM : PropsDialogViewModel<CalibCreationModel>
    {
        //constants 
        const string OK = "OK"; 

        const string RETURN = "Return";
        /// <summary>
        /// Passed as the last constructor argument of the progress dialog that StartExecute opens;
        /// PrintChartExecute passes 8 in the same position for its print progress dialog.
        /// </summary>
        const int HIDEBUTTON = 0; 

        /// <summary>
        /// Scan-adjust selection value meaning "no scan file". IsSelectEnabled and
        /// ScanSelectCanExecute treat it as nothing to pick, and the target setters reset the
        /// selection to it whenever the target is cleared or changed.
        /// </summary>
        const string NONE = "1"; 
        /// <summary>
        /// Folder appended after the client ID in both paths UpLoadLocalFile builds: the upload
        /// path and the server-side path it reports back. Both must keep the same folder, or the
        /// calculation would be pointed at a file that was never uploaded there.
        /// </summary>
        const string UPLOAD_DIR_PATH = "/ColorProfileUploads/"; 
        const int NODRP = 0;
        /// <summary>
        /// The same instance handed to the base constructor; the properties below read and write it
        /// directly rather than going through Model.
        /// </summary>
        private CalibCreationModel _model;
        /// <summary>
        /// Progress dialog of the start flow. It is created in StartExecute and later used by
        /// ColorReader_Exited, the ColorimetryFilePath setter and StartLUTFile's failure branch, so
        /// those paths rely on StartExecute having set it first.
        /// </summary>
        private CalibProgressFactory progressFactory;
        /// <summary>
        /// Re-entry guard for StartExecute. It is set before the asynchronous target-list request
        /// and cleared by the early-exit, cancel and error branches, and again once the precheck
        /// callback returns.
        /// </summary>
        private bool _isOpening = false; 
        /// <summary>
        /// Set from the button pressed in the results dialog (PREVSAVE or SAVE) and passed to the
        /// save dialog; no change notification is raised.
        /// </summary>
        private bool _isPrevSave = false;
        /// <summary>
        /// Written by the IsScanEnabled setter; the IsScanEnabled getter computes its value from
        /// Starter instead of reading this field.
        /// </summary>
        private bool _isScanEnabled = false;

        /// <summary>
        /// Error code: measure data White diff. (error code)
        /// </summary>
        private const int ERROR_MEASUREDATA_WHITEDIFF = 5031;
        /// <summary>
        /// Error code: tiff regi mark. (error code)
        /// </summary>
        private const int ERROR_TIFF_REGIMARK = 5203;
        /// <summary>
        /// Error code: diff paper white or WPFirst does not correspond. (error code)
        /// </summary>
        private const int DIFF_PAPER_WHITE = 5501;
        
        /// <summary>
        ///  Error code: not exist 3D target file. (error code) 
        ///  専用補色リストに3D用の補色ファイルが存在しない場合
        /// </summary> 
        private const int ERROR_3D_TARGET_FILE = 5502;
        /// <summary>
        ///  Error code: 3D measure file read failed. (error code)
        ///  基準LW内の補色がエラーの場合(ファイルが読み込めない場合)
        /// </summary>
        private const int ERROR_3D_MEASURE_FILE_READ = 5503;
        /// <summary>
        ///  Error code: 3D base Lw and IOT LW mismatch. (error code)
        ///  IOT機のLWでは、補色の印刷ができない場合
        /// </summary>
        private const int ERROR_3D_MEASURE_IOT = 5504;
        /// <summary>
        /// Error code: out of color range Hue. (error code)
        /// </summary>
        private const int ERROR_OUTOFRANGE_HUE = 5992;
        /// <summary>
        /// Error code: out of color range Lab. (error code)
        /// </summary>
        private const int ERROR_OUTOFRANGE_LAB = 5995;

        /// <summary>
        /// Value compared with the "Target_Mismatch" entry of a failed calculation result in
        /// StartLUTFile; a match keeps the target-mismatch message.
        /// </summary>
        private const int TARGET_MISMATCH = 6017;
        /// <summary>
        /// Error code: Read Target file Faileed (error code)
        /// </summary>
        private const int READ_TARGETFILE = 8104;
        //constants

        //temp commands

        /// <summary>
        /// Prints the chart export command. (command)
        /// </summary>
        private CalibrationCommand<CalibCreationVM> _printChartCommand;

        /// <summary>
        /// Files the select export command. (command)
        /// </summary>
        private CalibrationCommand<CalibCreationVM> _fileSelectCommand;

        /// <summary>
        /// Targets the select export command. (command)
        /// </summary>
        private CalibrationCommand<CalibCreationVM> _targetSelectCommand;
        
        /// <summary>
        /// Scans the select export command. (command)
        /// </summary>
        private CalibrationCommand<CalibCreationVM> _scanSelectCommand;

        /// <summary>
        /// 2 start calculation  export command. (command)
        /// </summary>
        private CalibrationCommand<CalibCreationVM> _startCommand;
        // 计算测量文件名
        private string colorimetryFileName = String.Empty;
        /// <summary>
        /// Starts at -1; StartLUTFile sets the step to 1 when the results dialog asks for a repeat
        /// run.
        /// </summary>
        private int _currentStep = -1;
        /// <summary>
        /// Backing field only; the public setter also starts the LUT calculation, so assigning the
        /// field directly would not.
        /// </summary>
        private string _colorimetryFilePath = String.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="CalibCreationVM"/> class.
        /// </summary>
        /// <param name="model">The model.</param>
        public CalibCreationVM(CalibCreationModel model) : base(model)
        {
            // Kept alongside the base Model so the model-backed properties and the command
            // handlers share one object.
            _model = model;
            // Each command pairs an execute method with a can-execute check. Setters such as
            // IsLoadEnabled, SelectedScanValue and DeviceId call RaiseCanExecuteChanged on the
            // matching command so bound buttons query their state again.
            _printChartCommand = new CalibrationCommand<CalibCreationVM>(PrintChartExecute, PrintChartCanExecute);
            _fileSelectCommand = new CalibrationCommand<CalibCreationVM>(FileSelectExecute, FileSelectCanExecute);
            _startCommand = new CalibrationCommand<CalibCreationVM>(StartExecute, StartCanExecute);
            _targetSelectCommand = new CalibrationCommand<CalibCreationVM>(TargetSelectExecute, TargetSelectCanExecute);
            _scanSelectCommand = new CalibrationCommand<CalibCreationVM>(ScanSelectExecute, ScanSelectCanExecute);
            // Subscribes to the PropertyChanged event of the object returned by
            // DependentPropertyAttribute.Initialize; each event it raises is re-raised on this
            // view model under the same property name.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += new PropertyChangedEventHandler(DependentPropertyChanged);
        }

        /// <summary>
        /// Forwards the dependent property changes.
        /// </summary>
        private void DependentPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Re-raises the name unchanged, so the view sees the change as if this view model had
            // raised it.
            OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Paper width.
        /// </summary>
        public int Width
        {
            get
            {
                // Narrowed to int because ShowPapSizeTooSmallError passes it to the unit
                // converters when reporting the required paper size.
                return (int)Model.Width;
            }
        }

        /// <summary>
        /// Paper height.
        /// </summary>
        public int Height
        {
            get
            {
                return (int)Model.Height;
            }
        }

        /// <summary>
        /// Is previous save.
        /// </summary>
        public bool IsPrevSave
        {
            get
            {
                // Read by StartLUTFile when it opens the save dialog.
                return _isPrevSave;
            }
            set
            {
                _isPrevSave = value;
            }
        }

        /// <summary>
        /// Dialog factory.
        /// </summary>
        public CalibCreationFactory Factory
        {
            get
            {
                // The factory's DialogView is closed and SetFactoryProps is called when a
                // calculation flow ends with a saved name, and on Cancel.
                return _model.Factory;
            }
            set
            {
                _model.Factory = value;
            }
        }

        /// <summary>
        /// LUT name.
        /// </summary>
        public string LutName
        {
            get
            {
                // Sent as "lutName" in the chart request when Starter is USER_SETUP, and handed to
                // the save dialog.
                return _model.LutName;
            }
            set
            {
                _model.LutName = value;
            }
        }

        /// <summary>
        /// Comment.
        /// </summary>
        public string Comment
        {
            get
            {
                // Passed through to the save dialog as the last constructor argument.
                return _model.Comment;
            }
            set
            {
                _model.Comment = value;
            }
        }

        /// <summary>
        /// Printer.
        /// </summary>
        public string Printer
        {
            get
            {
                // Passed to the save dialog together with the localized screen, algorithm and tray
                // texts.
                return _model.Printer;
            }
            set
            {
                _model.Printer = value;
            }
        }

        /// <summary>
        /// Calibration mode id.
        /// </summary>
        public uint CalibModeId
        {
            get
            {
                // Passed to both the results dialog and the save dialog that StartLUTFile opens.
                return _model.CalibModeId;
            }
            set
            {
                _model.CalibModeId = value;
            }
        }

        /// <summary>
        /// IOT id.
        /// </summary>
        public uint IotId
        {
            get
            {
                // Scopes every server and dialog call in this class: target list, progress
                // dialogs, chart type query, results and save dialogs.
                return _model.IotId;
            }
            set
            {
                _model.IotId = value;
            }
        }

        /// <summary>
        /// FB number.
        /// </summary>
        public uint FBNum
        {
            get
            {
                // Overwritten in StartLUTFile with the FB number returned by the results dialog
                // when the user chooses to repeat.
                return _model.FBNum;
            }
            set
            {
                _model.FBNum = value;
            }
        }

        /// <summary>
        /// Is target.
        /// </summary>
        public bool IsTarget
        {
            get
            {
                return _model.IsTarget;
            }
            set
            {
                _model.IsTarget = value;
            }
        }

        /// <summary>
        /// Calibration mode.
        /// </summary>
        public CEP_CALIB_CALIBMODE Starter
        {
            get
            {
                // Decides the chart type in PrintChartExecute and gates the scan controls: scan
                // selection is possible only in FULL_MEAS mode.
                return _model.Starter;
            }
            set
            {
                _model.Starter = value;
            }
        }

        /// <summary>
        /// Target visibility.
        /// </summary>
        public Visibility TargetVisibility
        {
            get
            {
                // Inverted flag: the target row is shown only while the model's IsTarget is false.
                if (!IsTarget)
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 測定器
        /// </summary>
        public string MesDevice
        {
            get
            {
                // Holds the measuring tool as the numeric value of CEP_MEASURETOOL in string form;
                // StartExecute, StartLUTFile and SetCalibUIParams parse it with uint.Parse.
                return _model.MesDevice;
            }
            set
            {
                _model.MesDevice = value;
            }
        }

        /// <summary>
        /// Is mes device show.
        /// </summary>
        public Visibility IsMesDeviceShow
        {
            get
            {
                return _model.IsMesDeviceShow;
            }
            set
            {
                _model.IsMesDeviceShow = value;
            }
        }

        /// <summary>
        /// Is mes device label show.
        /// </summary>
        public Visibility IsMesDeviceLabelShow
        {
            get
            {
                return _model.IsMesDeviceLabelShow;
            }
            set
            {
                _model.IsMesDeviceLabelShow = value;
            }
        }

        /// <summary>
        /// Screen type.
        /// </summary>
        public string ScreenType
        {
            get
            {
                // Numeric string of COMM_SCREEN_TYPE; parsed as uint in StartLUTFile for the save
                // dialog text and in SetCalibUIParams.
                return _model.ScreenType;
            }
            set
            {
                _model.ScreenType = value;
            }
        }

        /// <summary>
        /// アルゴリズム
        /// </summary>
        public string Algorithm
        {
            get
            {
                // Numeric string of CEP_CALIB_CALIBALGO; the 3D value LUT3D1PRO2PRT selects the 3D
                // copy limits throughout this class, any other value the 1D limits.
                return _model.Algorithm;
            }
            set
            {
                _model.Algorithm = value;
                // The new algorithm picks the copy count: its stored user value wins unless it is
                // 0, in which case the default is used. Example: 3D selected with
                // Lut3Di1Pro2PrintUser = 0 and Lut3Di1Pro2PrintDef = 3 gives CopyCount 3.
                if (value.Equals(((uint)CEP_CALIB_CALIBALGO.LUT3D1PRO2PRT).ToString()))
                {
                    if (_model.Lut3Di1Pro2PrintUser == 0)
                    {
                        CopyCount = (int)_model.Lut3Di1Pro2PrintDef;
                        return;
                    }
                    CopyCount = (int)_model.Lut3Di1Pro2PrintUser;
                    return;
                }
                // Every algorithm other than the 3D one uses the 1D values, following the same
                // user-or-default rule.
                if (_model.Lut1Di1Pro2PrintUser == 0)
                {
                    CopyCount = (int)_model.Lut1Di1Pro2PrintDef;
                    return;
                }
                CopyCount = (int)_model.Lut1Di1Pro2PrintUser;
            }
        }

        /// <summary>
        /// Is algorithm show.
        /// </summary>
        public Visibility IsAlgorithmShow
        {
            get
            {
                // Only the first device entry is checked: the algorithm choice is hidden for a
                // mono engine with DiaNumDevice 0 and shown in every other case.
                if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.MONO && DeviceInfo.Items[0].DiaNumDevice == 0)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Is algorithm label show.
        /// </summary>
        public Visibility IsAlgorithmLabelShow
        {
            get
            {
                // Same condition as IsAlgorithmShow, so the label and the drop-down always appear
                // or disappear together.
                if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.MONO && DeviceInfo.Items[0].DiaNumDevice == 0)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Target file.
        /// </summary>
        public string TargetFile
        {
            get
            {
                return _model.TargetFile;
            }
            set
            {
                // The comparison needs the previous target, so it runs before the store. A cleared
                // or changed target makes the scan-adjust choice stale, so the file is emptied,
                // the selection reset to NONE and the view told.
                if (string.Empty.Equals(value) || TargetFile != value)
                {
                    ScanAdjustFile = string.Empty;
                    SelectedScanValue = NONE;
                    OnPropertyChanged("ScanAdjustFile");
                }
                _model.TargetFile = value;
            }
        }

        /// <summary>
        /// Original target file name.
        /// </summary>
        public string OrgTargetFileName
        {
            get
            {
                return _model.OrgTargetFileName;
            }
            set
            {
                // The model is written before the check below, so OrgTargetFileName is read back
                // after the store. TargetSelectExecute sets TargetFile first, and that setter
                // already resets the scan choice on a change.
                _model.OrgTargetFileName = value;
                if (string.Empty.Equals(value) || OrgTargetFileName != value)
                {
                    ScanAdjustFile = string.Empty;
                    SelectedScanValue = NONE;
                    OnPropertyChanged("ScanAdjustFile");
                }
            }
        }

        /// <summary>
        /// Display target file name.
        /// </summary>
        public string DisplayTargetFileName
        {
            get
            {
                return _model.DisplayTargetFileName;
            }
            set
            {
                _model.DisplayTargetFileName = value;
            }
        }

        /// <summary>
        /// Tray MSI props.
        /// </summary>
        public PropDict TrayMSIProps
        {
            get
            {
                return _model.TrayMSIProps;
            }
            set
            {
                // Unlike most model-backed setters here, this one raises PropertyChanged itself.
                _model.TrayMSIProps = value;
                OnPropertyChanged("TrayMSIProps");
            }
        }

        /// <summary>
        /// current step
        /// </summary>
        public int CurrentStep
        {
            get
            {
                return _currentStep;
            }
            set
            {
                // Notifies the view so a step indicator bound to it follows the repeat transition
                // made in StartLUTFile.
                _currentStep = value;
                OnPropertyChanged("CurrentStep");
            }
        }

        /// <summary>
        /// is load enabled. (toggle)
        /// </summary>
        public bool IsLoadEnabled
        {
            get
            {
                return _model.IsLoadEnabled;
            }
            set
            {
                // PrintChartExecute sets this to true when the print progress dialog reports 0.
                // StartCanExecute returns this value, so the Start button refreshes right after.
                _model.IsLoadEnabled = value;
                OnPropertyChanged("IsLoadEnabled");

                _startCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Is load visible.
        /// </summary>
        public Visibility IsLoadVisible
        {
            get
            {
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is eye one radio enable.
        /// </summary>
        [DependentProperty("MesDevice")]
        public bool IsEyeOneRadioEnable
        {
            get
            {
                // The getter also writes DeviceId. With the FXEYEONE tool the i1 radio is disabled
                // and the device switches to file input; any other tool selects the i1 reader.
                // StartExecute branches on that DeviceId, so reading this property changes the
                // measurement source.
                if (this.MesDevice.Equals(((uint)CEP_MEASURETOOL.FXEYEONE).ToString()))
                {
                    DeviceId = ((uint)UIDefineEnum.UICOMM_Calib_Device.MesFile).ToString();
                    return false;
                }
                else 
                {
                    DeviceId = ((uint)UIDefineEnum.UICOMM_Calib_Device.i1).ToString();
                    return true;
                }
            }
        }

        /// <summary>
        /// Explains this instance. (label)
        /// </summary>
        public string Explain
        {
            get
            {
                return ApplicationStrings.calibCreation_chart_lbl;
            }
        }

        /// <summary>
        /// Output numbers the lab. (label)
        /// </summary>
        public string OutputNumLab
        {
            get
            {
                return ApplicationStrings.calibCreation_copies_lbl;
            }
        }

        /// <summary>
        /// Gets the output range.
        /// </summary>
        [DependentProperty("Algorithm")]
        public string OutputRange
        {
            get
            {
                // Meter
                return string.Format(ApplicationStrings.calib_printRange_lbl, Minimum, Maximum, DefalutValue);
            }
        }

        /// <summary>
        /// Is output show.
        /// </summary>
        public Visibility IsOutputShow
        {
            get
            {
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Is scan show.
        /// </summary>
        public Visibility IsScanShow
        {
            get
            {
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Is output location show.
        /// </summary>
        public Visibility IsOutputLocationShow
        {
            get
            {
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Charts the title. (lab)
        /// </summary>
        public string ChartTitle
        {
            get
            {
                return ApplicationStrings.calibCreation_chart_title;
            }
        }

        /// <summary>
        /// Steps the two but. (btn)
        /// </summary>
        public string StepTwoBut
        {
            get
            {
                return ApplicationStrings.calib_nextStep_btn;
            }
        }

        /// <summary>
        /// Mes  the device items. 
        /// 測定器プルダウンリスト
        /// </summary>
        public ObservableCollection<CalibComboboxItemModel> MesDeviceItems
        {
            get
            {
                // Drop-down source for MesDevice; the selected item's value is expected to be the
                // numeric measuring-tool string.
                return _model.MesDeviceItems;
            }
            set
            {
                _model.MesDeviceItems = value;
            }
        }

        /// <summary>
        /// Algorithms the items. 
        /// アルゴリズムプルダウンリスト
        /// </summary>
        public ObservableCollection<CalibComboboxItemModel> AlgorithmItems
        {
            get
            {
                return _model.AlgorithmItems;
            }
            set
            {
                _model.AlgorithmItems = value;
            }
        }

        /// <summary>
        /// Feeders the tray.
        /// </summary>
        public FeederTrayListModel FeederTray
        {
            get
            {
                // Model-held tray list; TrayCollection and SelectedTrayNum carry the list and the
                // choice that the save step uses.
                return _model.FeederTray;
            }
            set
            {
                _model.FeederTray = value;
            }
        }
        
        /// <summary>
        /// トレイプルダウンリスト
        /// </summary>
        public ObservableCollection<FeederTrayItemModel> TrayCollection
        {
            get 
            {
                return _model.TrayCollection;
            }
            set
            {
                _model.TrayCollection = value;
            }
        }

        /// <summary>
        /// トレイID
        /// </summary>
        public uint SelectedTrayNum
        {
            get 
            {
                // Sent as "TrayId" by SetCalibUIParams and mapped to a localized COMM_TRAY name
                // for the save dialog.
                return _model.SelectedTrayNum;
            }
            set
            {
                _model.SelectedTrayNum = value;
            }
        }
        /// <summary>
        ///  Output mode items.
        /// 出力先プルダウンリスト
        /// </summary>
        public PaperDestinationListModel OutputModeItems
        {
            get
            {
                // Taken from the first device entry on each read rather than from the model.
                return DeviceInfo.Items[0].CalibOutputTrays;
            }
        }

        /// <summary>
        /// Selecteds the output tray value.
        /// </summary>
        public int SelectedOutputTrayValue
        {
            get
            {
                // Exposed as int for binding while the model keeps a uint; SetCalibUIParams casts
                // it back for "OutputTypeId".
                return (int) _model.SelectedOutputTrayValue;
            }
            set
            {
                _model.SelectedOutputTrayValue = (uint) value;
            } 
        }
        /// <summary>
        /// 枚数
        /// </summary>
        public int CopyCount
        {
            get
            {
                // Set by the Algorithm setter and written by SetCalibUIParams as both default and
                // user count for the active algorithm.
                return _model.CopyCount;
            }
            set
            {
                _model.CopyCount = value;
            }
        }

        /// <summary>
        /// Maximums this instance.
        /// </summary>
        [DependentProperty("Algorithm")]
        public int Maximum
        {
            get
            {
                // Meter
                if (this.Algorithm.Equals(((uint)CEP_CALIB_CALIBALGO.LUT3D1PRO2PRT).ToString()))
                {
                    // 3D algorithm uses the Lut3D maximum, any other the 1D maximum; Minimum,
                    // DefalutValue, the Algorithm setter and SetCalibUIParams use the same split.
                    return (int)_model.Lut3Di1Pro2PrintMax;
                }
                else
                {
                    return (int)_model.Lut1Di1Pro2PrintMax;
                }
            }
        }

        /// <summary>
        /// Minimums this instance.
        /// </summary>
        [DependentProperty("Algorithm")]
        public int Minimum
        {
            get
            {
                // Meter
                if (this.Algorithm.Equals(((uint)CEP_CALIB_CALIBALGO.LUT3D1PRO2PRT).ToString()))
                {
                    // Same 3D-or-1D split as Maximum, reading the minimum counts.
                    return (int)_model.Lut3Di1Pro2PrintMin;
                }
                else
                {
                    return (int)_model.Lut1Di1Pro2PrintMin;
                }

            }
        }

        /// <summary>
        /// Defalutes the value.
        /// </summary>
        [DependentProperty("Algorithm")]
        public int DefalutValue
        {
            get
            {
                // Meter
                if (this.Algorithm.Equals(((uint)CEP_CALIB_CALIBALGO.LUT3D1PRO2PRT).ToString()))
                {
                    // Same 3D-or-1D split, reading the default counts that OutputRange shows in
                    // its label.
                    return (int)_model.Lut3Di1Pro2PrintDef;
                }
                else
                {
                    return (int)_model.Lut1Di1Pro2PrintDef;
                }

            }
        }

        /// <summary>
        /// Input value.
        /// </summary>
        public int InputValue
        {
            get
            {
                return _model.InputValue;
            }
            set
            { 
                 _model.InputValue = value;
            }
        }

        /// <summary>
        /// Scan  the adjust file.
        /// </summary>
        public String ScanAdjustFile 
        { 
            get
            {
                // Scan-adjust file chosen in ScanSelectExecute, sent as "ScanAdjustName" by
                // SetCalibUIParams.
                return _model.ScanAdjustFile;
            }
            set
            {
                // No notification here; the target setters raise "ScanAdjustFile" themselves after
                // clearing it.
                _model.ScanAdjustFile = value;
            }
        }

        /// <summary>
        /// Selecteds the scan value.
        /// </summary>
        public String SelectedScanValue 
        { 
            get
            {
                return _model.SelectedScanValue;
            }
            set
            { 
                // ScanSelectCanExecute reads this value, so the scan button refreshes on every
                // change.
                _model.SelectedScanValue = value;
                _scanSelectCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is select enabled.
        /// </summary>
        [DependentProperty("SelectedScanValue")]
        [DependentProperty("Starter")]
        public bool IsSelectEnabled
        {
            get
            {
                // True only when a scan value other than NONE is chosen and the mode is FULL_MEAS;
                // the same condition as ScanSelectCanExecute.
                if(!NONE.Equals(SelectedScanValue) && Starter == CEP_CALIB_CALIBMODE.FULL_MEAS)
                {
                    return true; 
                }
                return false; 
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is scan enabled.
        /// </summary>
        [DependentProperty("Starter")]
        public bool IsScanEnabled
        {
            get
            { 
                // Computed from Starter alone; the value given to the setter is kept in
                // _isScanEnabled and is not returned here.
                return Starter == CEP_CALIB_CALIBMODE.FULL_MEAS;
            }
            set
            {
                _isScanEnabled = value;
            }
        }
        
        /// <summary>
        /// 装置
        /// </summary>
        public String DeviceId
        {
            get
            {
                return _model.DeviceId;
            }
            set
            {
                // Null is ignored, so DeviceId keeps its last value. Any other value refreshes
                // FileSelectCommand, whose can-execute reads IsFileSelected, which is derived from
                // DeviceId.
                if (value != null)
                {
                    _model.DeviceId = value; 
                    _fileSelectCommand.RaiseCanExecuteChanged();
                }
            }
        }
        /// <summary>
        /// Gets a value indicating whether this instance is file selected.
        /// </summary>
        [DependentProperty("DeviceId")]
        public bool IsFileSelected
        {
            get
            {
                // True when the device is the measurement-file source rather than the i1 reader;
                // SetCalibUIParams stores the negation as "IsEyeOneReaderUse".
                return DeviceId.Equals(((uint)UIDefineEnum.UICOMM_Calib_Device.MesFile).ToString());
            }
        }

        /// <summary>
        /// Device  
        /// </summary>
        public bool DeviceEnabled
        {
            get 
            {
                // Set to false with ScreenEnabled, PreferredEnabled and TargetEnabled when a
                // repeat run starts, locking those choices.
                return _model.DeviceEnabled;
            }
            set
            { 
                _model.DeviceEnabled = value;
            }
        }

        /// <summary>
        /// Screens the enabled.
        /// </summary>
        public bool ScreenEnabled
        {
            get 
            {
                return _model.ScreenEnabled;
            }
            set
            { 
                _model.ScreenEnabled = value;
            }
        }

        /// <summary>
        /// Preferreds the enabled.
        /// </summary>
        public bool PreferredEnabled
        {
            get 
            {
                return _model.PreferredEnabled;
            }
            set
            { 
                _model.PreferredEnabled = value;
            }
        }
        
        /// <summary>
        /// Targets the enabled.
        /// </summary>
        public bool TargetEnabled
        {
            get 
            {
                // TargetSelectCanExecute reads this; StartExecute sets it true when the chosen
                // target is no longer in the server list.
                return _model.TargetEnabled;
            }
            set
            { 
                _model.TargetEnabled = value;
            }
        }

        /// <summary>
        /// Trays the enabled.
        /// </summary>
        public bool TrayEnabled 
        {
            get 
            {
                // Left enabled on a repeat run, so the tray is the only one of these choices that
                // can still change.
                return _model.TrayEnabled;
            }
            set
            { 
                _model.TrayEnabled = value;
            }
        }

        /// <summary>
        /// 取得ファイル
        /// </summary>
        public string CalibFilePath
        {
            get
            {
                // Holds either a local path or the server label, a space and the server path, as
                // built by FileSelectExecute; StartExecute tells them apart by searching for the
                // label.
                return _model.CalibFilePath;
            }
            set
            {
                _model.CalibFilePath = value;
            }
        }
        // 取得元
        public uint SourceType
        {
            get
            {
                // Set by FileSelectExecute and recomputed by StartExecute from the text of
                // CalibFilePath before deciding whether to upload.
                return _model.SourceType;
            }
            set
            {
                _model.SourceType = value;
            }
        }

        // 测动ファイル
        public string ColorimetryFilePath
        {
            get
            {
                // Server path of the uploaded i1 measurement file, assigned by ColorReader_Exited.
                return _colorimetryFilePath;
            }
            set
            {
                // 处理
                _colorimetryFilePath = value; 
                // Assigning the path starts the LUT calculation at once, using the shared progress
                // dialog. True closes the creation dialog and reports the saved name. False (a
                // repeat request or a failed calculation) only logs, because StartLUTFile has
                // already handled the user feedback.
                OnPropertyChanged("ColorimetryFilePath");
                // ファイル計算
                StartLUTFile(value, false, progressFactory,(ret,name)=> {
                    if (ret)
                    {
                        Factory.DialogView.Close();
                        Factory.SetFactoryProps(null, name);
                    }
                    else {
                        Logger.Debug("Lut file calculation failed.");
                    }
                });
            }
        }

        /// <summary>
        /// Gets the print chart export.
        /// </summary>
        public CalibrationCommand<CalibCreationVM> PrintChartCommand
        {
            get
            {
                return _printChartCommand;
            }
        }


        /// <summary>
        /// Prints the chart export.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public void PrintChartExecute(Object parameter)
        {
            // ２：チャート印刷

            #region 実装
            // 画面でプロパティから想定値を取得
            PropDict stepOneDict = new PropDict();
            // The print request starts from the model's modified properties; the chart type and,
            // for user setup, the LUT name are added on top.
            stepOneDict = _model.GetModifiedDict();
            
            // User setup prints a check chart and carries the LUT name; every other mode prints
            // the second calibration chart.
            if (Starter == CEP_CALIB_CALIBMODE.USER_SETUP)
            {
                stepOneDict.Set<String>("lutName",LutName);
                stepOneDict.Set<uint>("chatType", (uint)CALTAVIA.ResourceManager.PPSP.Cms.CalibChartType.CHECK_CHART);
            }
            else
            {
                stepOneDict.Set<uint>("chatType", (uint)CALTAVIA.ResourceManager.PPSP.Cms.CalibChartType.CALIBRATION_CHART_TWO);
            }
            // No target means no print: the check reads the "TargetFile" entry of the request
            // dictionary and stops before any server call.
            if (string.Empty.Equals(stepOneDict.Get<string>("TargetFile")))
            {
                AsyncMessage.ShowErrorMessage("calibSettingList_target_notSelect");
                return;
            }
            //Lutcalculation prechek
            CalcUICalibLutPreCheck((retPrecheck) =>
            {
                // The shared precheck may show an error or a mismatch warning. False ends here
                // without printing; true continues.
                if (retPrecheck)
                {
                    // The print progress dialog is created before the print request is sent, so
                    // every failure branch below must close it with IsAutoWindowClose set.
                    CALTAVIA.ResourceManager.PPSP.Cms.CalibProgressFactory progress = new CALTAVIA.ResourceManager.PPSP.Cms.CalibProgressFactory(_model.IotId, PROGRESS_TYPE.CREATION_PRINT, 0, 8);
                    progress.ShowDialog((result, prop) =>
                    {
                        
                        // The second callback value is read as a progress result. 0 unlocks the
                        // Start button, and the cancel results and the error result each show
                        // their own message.
                        if ((int)prop == 0)
                        {
                            this.IsLoadEnabled = true;
                            _startCommand.RaiseCanExecuteChanged();//runButton
                        }
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELOK)
                        {
                            VELDEVAN.Framework.AsyncMessage.ShowInformationMessage(null, "calib_printCancel_success");
                            Logger.Info("Calib print cancel success.");
                        }
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELNG)
                        {
                            VELDEVAN.Framework.AsyncMessage.ShowErrorMessage("calib_printCancel_error");
                            Logger.Error("Calib print cancel failed.");
                        }
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.ERROR)
                        {
                            VELDEVAN.Framework.AsyncMessage.ShowErrorMessage("calibCreation_print_error");
                            Logger.Error("Calib print chart failed.");
                        }
                        else
                        {
                            Logger.Error("Calib print chart other failed.");

                        }
                    });
                    //Consolelog
                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.PG_CD_D17, new string[0]);
                    // The print request is sent in parallel with the open progress dialog; its
                    // callback either hands over the job ID or closes the dialog with an error.
                    ResourceProxy.CalibPrintChartStart(stepOneDict, (printResult, printDict) =>
                    {

                        string tipId = "calibCreation_print_error";

                        if (printResult == CmsResResult.OK)
                        {
                            // On success the job ID is given to the progress dialog, which stays
                            // open; control returns without any message.
                            progress.JobId = printDict.Get<UInt32>("JobId");
                            return;
                        }
                        else if (printResult == CmsResResult.RESULT_USERERR_LACK_OF_MEDIA)//5
                        {
                            // Paper too small: the error shows the required width and height in
                            // the user's unit, and the progress dialog closes once it is
                            // dismissed.
                            Logger.Error("Calib print chart paper size too small.");
                            ShowPapSizeTooSmallError((e) =>
                            {
                                progress.IsAutoWindowClose = true;
                                progress.DialogView.Close();
                            });
                            return;
                        }
                        else if (printResult == CmsResResult.RESULT_USERERR_INVALID_FILE_MEDIA)//15
                        {
                            // Paper too large: the message takes the maximum paper size in the
                            // current unit, followed by the unit name.
                            Logger.Error("Calib print chart paper size too large.");
                            AsyncMessage.ShowErrorMessage((s, e) =>
                            {
                                progress.IsAutoWindowClose = true;
                                progress.DialogView.Close();
                            }, "calib_maxPaperSizeInval_error", new object[] { CmsCommonUtils.GetCurrentUnitCepValue(CommonMsgId.ERRMSGPAPERSIZE), VELDEVAN.Framework.InternationalPreference.Current.CurrentUnit });
                            return;
                        }
                        else if (printResult == CmsResResult.RESULT_MEDIAINFO_NG)//10
                        {
                            Logger.Error("Calib print chart paper size invalid.");
                            // This branch and the two after it only choose a message ID, then fall
                            // through to the shared error display below.
                            tipId = "calib_notUse_selectOtherTray";
                        }
                        else if (printResult == CmsResResult.TimeOut)//14
                        {
                            Logger.Error("Calib print chart timeout.");
                            tipId = "calib_printTimeOut_error";
                        }
                        else
                        {
                            Logger.Error("Calib Print Chart failed.");
                            tipId = "calibCreation_print_error";
                        }

                        // Shared error display for the branches that only picked a message; the
                        // progress dialog closes when the message is dismissed.
                        VELDEVAN.Framework.AsyncMessage.ShowErrorMessage((s, e) =>
                        {
                            progress.IsAutoWindowClose = true;
                            progress.DialogView.Close();
                        },
                        tipId);

                    });
                }
                else
                {
                    
                    return;
                }
            });
            #endregion
        }
        /// <summary>
        /// Prints the chart can export.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns><c>true</c> if XXXX, <c>false</c> otherwise.</returns>
        public bool PrintChartCanExecute(Object parameter)
        {
            // The print button is never disabled by this view model; missing input is caught
            // inside PrintChartExecute.
            return true;
        }

        /// <summary>
        /// Shows the pap size too small error.
        /// </summary>
        /// <param name="completed">The completed.</param>
        private void ShowPapSizeTooSmallError(Action<Boolean> completed)
        {
            // Converts the current paper width and height from CEP units into the display unit,
            // passing 2 to each converter. Any unit other than mm, inch or pt falls back to mm.
            string cepPaperWidth = string.Empty;
            string cepPaperHeight = string.Empty;
            if (VELDEVAN.Framework.InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_mm)
            {
                cepPaperWidth = VELDEVAN.Framework.InternationalPreference.Current.ConvertCepToMm(this.Width, 2u);
                cepPaperHeight = VELDEVAN.Framework.InternationalPreference.Current.ConvertCepToMm(this.Height, 2u);

            }
            else if (VELDEVAN.Framework.InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_inch)
            {
                cepPaperWidth = VELDEVAN.Framework.InternationalPreference.Current.ConvertCepToInch(this.Width, 2u);
                cepPaperHeight = VELDEVAN.Framework.InternationalPreference.Current.ConvertCepToInch(this.Height, 2u);
            }
            else if (VELDEVAN.Framework.InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt)
            {
                cepPaperWidth = VELDEVAN.Framework.InternationalPreference.Current.ConvertCepToPt(this.Width, 2u);
                cepPaperHeight = VELDEVAN.Framework.InternationalPreference.Current.ConvertCepToPt(this.Height, 2u);
            }
            else
            {
                cepPaperWidth = VELDEVAN.Framework.InternationalPreference.Current.ConvertCepToMm(this.Width, 2u);
                cepPaperHeight = VELDEVAN.Framework.InternationalPreference.Current.ConvertCepToMm(this.Height, 2u);

            }
            // The message takes width, unit and height in that order; completed is called with
            // true once it is dismissed.
            VELDEVAN.Framework.AsyncMessage.ShowErrorMessage((s, e) =>
            {
                completed(true);
            }, "calib_prtPapsizeTooSmall_error", new object[] { cepPaperWidth, VELDEVAN.Framework.InternationalPreference.Current.CurrentUnit, cepPaperHeight });
        }
        /// <summary>
        /// Gets the file select export.
        /// </summary>
        public CalibrationCommand<CalibCreationVM> FileSelectCommand
        {
            get
            {
                return _fileSelectCommand;
            }
        }

        /// <summary>
        /// Files the select export.
        /// 取得ファイルダイアログ
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public void FileSelectExecute(Object parameter)
        {
            // Opens the measurement-file dialog; its result dictionary supplies "Name",
            // "SourceType" and "Path".
            CalibCreationFileSelectFactory calibFileSelectDialog = new CalibCreationFileSelectFactory();
            calibFileSelectDialog.ShowDialog((result, dict) =>
            {

                // Null means no file was chosen and only an error is shown. Otherwise "Name" goes
                // to colorimetryFileName, which UpLoadLocalFile later uses as the uploaded file
                // name.
                if (dict != null)
                {
                    // Colorimetry筛选
                    colorimetryFileName = ((PropDict)dict).Get<String>("Name");
                    SourceType = ((PropDict)dict).Get<UInt32>("SourceType");
                    // A system file is stored as the server label, a space and the path. With a
                    // 6-character label and path /a/m.txt, StartExecute later skips 6 + 1 = 7
                    // characters and gets /a/m.txt back.
                    if (SourceType == (uint)FILE_TYPE.SYSTEM)
                    {
                        StringBuilder pathnamefile = new StringBuilder();
                        pathnamefile.Append(ComboStrings.fileSelection_source_server);
                        pathnamefile.Append(" ");
                        pathnamefile.Append(((PropDict)dict).Get<String>("Path"));
                        CalibFilePath = pathnamefile.ToString();
                    }
                    else { 
                        // Local paths are stored unchanged and uploaded when the calculation
                        // starts.
                        CalibFilePath = ((PropDict)dict).Get<String>("Path");
                    }
                    
                }
                else
                {
                    VELDEVAN.Framework.AsyncMessage.ShowErrorMessage("calib_mesFile_not_specified");
                }
            });
        }
        /// <summary>
        /// Files the select can export.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns><c>true</c> if XXXX, <c>false</c> otherwise.</returns>
        public bool FileSelectCanExecute(Object parameter)
        {
            // Enabled only when the device is the measurement-file source, following DeviceId.
            return IsFileSelected;
        }

        /// <summary>
        /// Gets the target select export.
        /// </summary>
        public CalibrationCommand<CalibCreationVM> TargetSelectCommand
        {
            get
            {
                return _targetSelectCommand;
            }
        }

        /// <summary>
        /// Targets the select export.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public void TargetSelectExecute(Object parameter)
        {
            // 参照して取得元
            // *********************Procced target****************************** 
            CalibSettingListFactory calibTargetListDialog = new CalibSettingListFactory(_model.IotId, (uint)LISTTYPE.LISTTYPE_TARGET);

            // The list dialog returns the target path as result and the file item as its second
            // value; the current OrgTargetFileName is passed as the dialog's extra argument.
            calibTargetListDialog.ShowDialog((result, dict) =>
            {

                if (result != null)
                {
                    // TargetFile is set before OrgTargetFileName so that its setter still sees the
                    // previous target and can clear a scan-adjust choice made for it.
                    TargetFile = result;
                    OrgTargetFileName = ((CalibFileItemModel)dict).FileName;
                }
            }, OrgTargetFileName); 
        }
        /// <summary>
        /// Targets the select can export.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns><c>true</c> if XXXX, <c>false</c> otherwise.</returns>
        public bool TargetSelectCanExecute(Object parameter)
        {
            // Follows TargetEnabled, which a repeat run turns off and a missing target in
            // StartExecute turns back on.
            if (!TargetEnabled)
            {
                return false;
            }
            return true; 
        }
        
        /// <summary>
        /// Gets the scan select export.
        /// </summary>
        public CalibrationCommand<CalibCreationVM> ScanSelectCommand
        {
            get
            {
                return _scanSelectCommand;
            }
        }

        /// <summary>
        /// Scans the select export.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public void ScanSelectExecute(Object parameter)
        {
            // 参照して取得元
            // *********************Procced Scan******************************
            if (string.Empty.Equals(TargetFile))
            {
                // The scan list is opened for the chosen target through TargetFileName, so a
                // target has to exist first.
                VELDEVAN.Framework.AsyncMessage.ShowErrorMessage("calibSettingList_target_notSelect");
                return;
            }
            CalibSettingListFactory calibScanListDialog = new CalibSettingListFactory(_model.IotId, (uint)LISTTYPE.LISTTYPE_SCAN) { TargetFileName = OrgTargetFileName };

            calibScanListDialog.ShowDialog((result, dict) =>
            {

                if (result != null)
                {
                    // Only the name is stored; a null result, such as a closed dialog, leaves the
                    // previous choice in place.
                    ScanAdjustFile = result;
                }
            }
            );
        }
        /// <summary>
        /// Scans the select can export.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns><c>true</c> if XXXX, <c>false</c> otherwise.</returns>
        public bool ScanSelectCanExecute(Object parameter)
        {
            // The same condition as IsSelectEnabled: FULL_MEAS mode and a scan value other than
            // NONE.
            if (Starter == CEP_CALIB_CALIBMODE.FULL_MEAS && !NONE.Equals(SelectedScanValue))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets the start export.
        /// </summary>
        public CalibrationCommand<CalibCreationVM> StartCommand
        {
            get
            {
                return _startCommand;
            }
        }

        // -----------------------------------------------------------------------
        // Start
        // -----------------------------------------------------------------------
        /// <summary>
        /// Starts the export.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public void StartExecute(Object parameter)
        {
            // Cleared before the lookup; the loop below sets it only when the chosen target is
            // still in the server list.
            _model.isConTargetFile = false;
            // While a start flow is running, further clicks only log a warning.
            if (_isOpening)
            {
                Logger.Warn("another dialog opening is progress");
                return;
            }

            // This check runs before the guard is taken, so this early return leaves _isOpening
            // false.
            if (string.Empty.Equals(TargetFile))
            {
                AsyncMessage.ShowErrorMessage("calibSettingList_target_notSelect");
                return;            

            }

            _isOpening = true;

            PropDict dict = new PropDict();
            // The target-list request carries only the IotId.
            dict.Add("IotId", IotId);

            //Consolelog
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.PG_CD_D18, new string[0]);
            ServiceLocator.Cms.GetCalTargetList(dict ,(resultTarget, arry) => 
            {
                if (resultTarget == ResourceResult.OK)
                {
                    
                    // A null item list counts the same as an empty one: the target is treated as
                    // missing.
                    if (arry.item != null)
                    {
                        foreach (PropDict target in arry.item)
                        {
                            // Targets are matched by their original file name; the first match
                            // ends the search.
                            if (OrgTargetFileName == target.Get<String>("FileName"))
                            {
                                _model.isConTargetFile = true;
                                break;
                            }
                        }
                    }
                    
                    // Missing target: re-enable the target picker so another one can be chosen,
                    // report the missing target file, and release the guard.
                    if (!_model.isConTargetFile)
                    {
                        TargetEnabled = true;
                        _targetSelectCommand.RaiseCanExecuteChanged();
                        VELDEVAN.Framework.AsyncMessage.ShowErrorMessage(null, "calib_oneInfoNotExist_run_error", new object[] { ApplicationStrings.targetFile, ApplicationStrings.create });
                        _isOpening = false;
                        return;
                    }
                    
                    // The precheck runs only after the target has been confirmed to exist.
                    CalcUICalibLutPreCheck((retPrecheck) =>
                    {
                        if (retPrecheck)
                        {
                            // A new progress dialog per run, kept in the field so the reader
                            // handler, the ColorimetryFilePath setter and StartLUTFile can close
                            // it. DeviceId is parsed as uint for the dialog.
                            progressFactory = new CALTAVIA.ResourceManager.PPSP.Cms.CalibProgressFactory(IotId, PROGRESS_TYPE.CREATION_START, uint.Parse(DeviceId), HIDEBUTTON);
                            progressFactory.ShowDialog((result, filePath) =>
                            {
                                // A second value whose text equals CANCEL means the user
                                // cancelled. Null or any other value continues into the
                                // measurement.
                                if (filePath != null)
                                {
                                    if (filePath.ToString().Equals(PROGRESS_RESULT.CANCEL.ToString()))
                                    {
                                        Logger.Warn("Calib start calc cancel.");
                                        _isOpening = false;
                                        return;
                                    }
                                }
                                // i1 reader route: query the chart type first, then start the
                                // reader; ColorReader_Exited continues the flow when the reader
                                // ends.
                                if (DeviceId.Equals(((uint)UIDefineEnum.UICOMM_Calib_Device.i1).ToString()))
                                {
                                    progressFactory.ProgressMes = string.Format(ApplicationStrings.calibProgress_processing_lbl, ApplicationStrings.calibProgress_colorimetric_txt);
                                    VELDEVAN.Framework.ColorReaderParamater colorParamater;
                                    colorParamater = new VELDEVAN.Framework.ColorReaderParamater();
                                    VELDEVAN.Framework.ColorReaderAdapter colorObj = new VELDEVAN.Framework.ColorReaderAdapter(colorParamater);
                                    // The chart type depends on device, measuring tool and
                                    // algorithm; MesDevice and Algorithm are parsed as uint here.
                                    colorObj.GetChartType(_model.IotId, uint.Parse(MesDevice), uint.Parse(Algorithm), (ret, chartType) =>
                                    {
                                        if (ret)
                                        {
                                            colorParamater.autoNegotiation = VELDEVAN.Framework.ColorInfo.ON.ToString();
                                            colorParamater.meterType = this.MesDevice;
                                            colorParamater.outputType = colorObj.GetOutputType(this.MesDevice);
                                            colorParamater.strip = VELDEVAN.Framework.ColorStrip.CALIB_YES.ToString();
                                            colorParamater.lab = VELDEVAN.Framework.ColorInfo.OFF.ToString();
                                            colorParamater.density = VELDEVAN.Framework.ColorDensity.STANDARD_DENSITY.ToString();
                                            colorParamater.spectrum = VELDEVAN.Framework.ColorInfo.ON.ToString();
                                            colorParamater.chart = chartType;
                                            colorParamater.saveAndExit = VELDEVAN.Framework.ColorInfo.OFF.ToString();
                                            colorParamater.measuredValues = VELDEVAN.Framework.ColorInfo.OFF.ToString();
                                            // A new adapter is built from the filled parameter
                                            // object; the first adapter served the chart-type and
                                            // output-type queries.
                                            colorObj = new VELDEVAN.Framework.ColorReaderAdapter(colorParamater);
                                            colorObj.DispatcherObject = Factory.DialogView;
                                            // The exit handler is attached before
                                            // colorReaderStart, so the reader's result is handled
                                            // by ColorReader_Exited.
                                            colorObj.ColorReaderExited += new VELDEVAN.Framework.ColorReaderEventHandler(ColorReader_Exited);
                                            colorObj.colorReaderStart();
                                        }
                                        else 
                                        {
                                            // Chart-type query failed: close the progress dialog
                                            // and release the guard without a message.
                                            progressFactory.IsAutoWindowClose = true;
                                            progressFactory.DialogView.Close();
                                            _isOpening = false;
                                        }
                                    });
                                }
                                else
                                {

                                    // File route: an empty CalibFilePath shows an error, and the
                                    // progress dialog closes and the guard clears once the error
                                    // is dismissed.
                                    if (string.IsNullOrEmpty(CalibFilePath))
                                    {
                                        VELDEVAN.Framework.AsyncMessage.ShowErrorMessage((send, ret) =>
                                        {
                                            progressFactory.IsAutoWindowClose = true;
                                            progressFactory.DialogView.Close();
                                            _isOpening = false;
                                        }, "calib_mesFile_not_specified");
                                        return;
                                    }
                                    else
                                    {
                                        // The source type is taken from the path text: any path
                                        // containing the server label counts as a server file,
                                        // anything else as local.
                                        if (CalibFilePath.Contains(ComboStrings.fileSelection_source_server))
                                        {
                                            SourceType = (uint)FILE_TYPE.SYSTEM;
                                        }
                                        else {
                                            SourceType = (uint)FILE_TYPE.LOCAL;
                                        }
                                    }

                                    if (SourceType == (uint)FILE_TYPE.LOCAL)
                                    {
                                        // Local file: upload it first, then calculate from the
                                        // server path the upload reports.
                                        UpLoadLocalFile(CalibFilePath, (uploadPath, uploadResult, resultType, fullName) =>
                                        {
                                            if (resultType == VELDEVAN.Framework.COLOR_CEP_FSTREAM_EXCEPTION.COLOROK)
                                            {
                                                // The calculation runs on the uploaded copy and
                                                // reuses the same progress dialog.
                                                StartLUTFile(uploadPath, false, progressFactory, (ret, name) =>
                                                {
                                                    if (ret)
                                                    {
                                                        Factory.DialogView.Close();
                                                        Factory.SetFactoryProps(null, name);
                                                    }
                                                    else
                                                    {
                                                        Logger.Debug("Lut file calculation failed.");
                                                    }
                                                    // remove
                                                    if (!tempPath.Equals(string.Empty))
                                                    {
                                                        // After the calculation ends, with or without
                                                        // success, the per-client upload folder recorded in
                                                        // tempPath is removed; the removal result is not
                                                        // checked.
                                                        ServiceLocator.File.RemoveTempFolder(tempPath, (removeResult) =>
                                                        {

                                                        });
                                                    }
                                                });

                                            }
                                            else if (resultType == VELDEVAN.Framework.COLOR_CEP_FSTREAM_EXCEPTION.COLORNOTEXIST)
                                            {
                                                // Each upload failure below shows its own message,
                                                // then closes the progress dialog and clears the
                                                // guard when the message is dismissed.
                                                VELDEVAN.Framework.AsyncMessage.ShowErrorMessage((send, ret) =>
                                                {
                                                    // ビジー通知ダイアルログ終了
                                                    progressFactory.IsAutoWindowClose = true;
                                                    progressFactory.DialogView.Close();
                                                    _isOpening = false;
                                                }, "calib_mesFile_notExists");
                                            }
                                            // アクセス権限なしの場合
                                            else if (resultType == VELDEVAN.Framework.COLOR_CEP_FSTREAM_EXCEPTION.COLORUACCESSEXCEPTION)
                                            {
                                                VELDEVAN.Framework.AsyncMessage.ShowErrorMessage((send, ret) =>
                                                {
                                                    // ビジー通知ダイアルログ終了
                                                    progressFactory.IsAutoWindowClose = true;
                                                    progressFactory.DialogView.Close();
                                                    _isOpening = false;
                                                },
                                                "common_file_unauthorizedAccess", new object[] { fullName });
                                            }
                                            // その他の例外が発生した場合
                                            else if (resultType == VELDEVAN.Framework.COLOR_CEP_FSTREAM_EXCEPTION.COLOREXCEPTION)
                                            {
                                                VELDEVAN.Framework.AsyncMessage.ShowErrorMessage((send, ret) =>
                                                {
                                                    // ビジー通知ダイアルログ終了
                                                    progressFactory.IsAutoWindowClose = true;
                                                    progressFactory.DialogView.Close();
                                                    _isOpening = false;
                                                },
                                                "common_file_generalException", new object[] { fullName });
                                            }
                                            // 汎用エラー
                                            else
                                            {
                                                // Any other upload result counts as a network upload
                                                // error for the named file.
                                                Logger.Error("Upload failed.");
                                                VELDEVAN.Framework.AsyncMessage.ShowErrorMessage((send, ret) =>
                                                {
                                                    // ビジー通知ダイアルログ終了
                                                    progressFactory.IsAutoWindowClose = true;
                                                    progressFactory.DialogView.Close();
                                                    _isOpening = false;
                                                },
                                                "common_file_upload_network_error", new object[] { fullName });
                                            }
                                        });
                                    }
                                    else {
                                        // Server file: strip the label and the space, e.g. a
                                        // 6-character label means the path starts at index 7. The
                                        // calculation then runs on the server path without an
                                        // upload.
                                        int startIndex = ComboStrings.fileSelection_source_server.Length + 1;
                                        string filename = CalibFilePath.Substring(startIndex, CalibFilePath.Length - startIndex);
                                        // Only a true result is handled here; a false result
                                        // leaves the creation dialog open.
                                        StartLUTFile(filename, false, progressFactory, (ret, name) =>
                                        {
                                            if (ret)
                                            {
                                                Factory.DialogView.Close();
                                                Factory.SetFactoryProps(null, name);
                                            }
                                        });
                                    }

                                }
                            });
                        }
                        // Runs as soon as the precheck callback returns, whatever its result, so
                        // the guard is released here even while the progress flow may continue.
                        _isOpening = false;
                        
                    });
                }
                else 
                {
                    // Target list could not be read: log it, show the error and release the guard.
                    Logger.Error("Calibration get target file list failed.");
                    VELDEVAN.Framework.AsyncMessage.ShowErrorMessage("calibTarget_getList_error");
                    _isOpening = false;
                }
            });
}
        /// <summary>
        /// Starts the can export.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns><c>true</c> if XXXX, <c>false</c> otherwise.</returns>
        public bool StartCanExecute(Object parameter)
        {
            // Start stays disabled until a chart print in this dialog has reported success through
            // IsLoadEnabled.
            return IsLoadEnabled;
        }
        /// <summary>
        /// Cancels the specified completed.
        /// </summary>
        /// <param name="completed">The completed.</param>
        public override void Cancel(Action<bool> completed)
        {
            // プロパティを破棄
            base.Cancel(completed);

            // ダイアログを閉じる通知
            _model.Factory.SetFactoryProps(null, null); 
        }
        /// <summary>
        /// Calls the outputs.
        /// </summary>
        /// <param name="callback">The callback.</param>
        public void CalcUICalibLutPreCheck(Action<Boolean> callback)
        {
            // 画面でプロパティから想定値を取得
            ResourceProxy.CalcUICalibLutPreCheck(_model.GetModifiedDict(), (preChecktResult,dict) =>
            {
                
                // OK can still carry a "WarnList". Any warnings are joined into one message, and
                // the user decides whether to go on.
                if (preChecktResult == ResourceResult.OK)
                {
                    // A missing or empty WarnList means nothing to confirm, and the callback gets
                    // true at once.
                    if (dict.Contains("WarnList") && dict.Get<PropArray>("WarnList").Length > 0)
                    {
                        PropArray warnList = dict.Get<PropArray>("WarnList");
                        // Each entry is cast to uint and shown as the localized text of the
                        // matching CalibCalcMismatchType.
                        IEnumerable<uint> uIntList = warnList.item.Select(x => (uint)x);
                        StringBuilder messageList = new StringBuilder();
                        foreach (uint warnNum in uIntList)
                        { 
                            
                            messageList.Append(VELDEVAN.Foundation.Localizability.EnumUtility.GetString<CalibCalcMismatchType>((CalibCalcMismatchType)warnNum, null));
                            // A comma follows each entry whose value differs from the last entry's
                            // value; with warnings [2, 5, 7] the list reads text2, text5, text7.
                            if (warnNum != (uint)warnList.item[warnList.Length - 1])
                            {
                                messageList.Append(ApplicationStrings.punctuation_Comma);
                            }
                        }
                        AsyncMessage.ShowWarningMessage((send, f) =>
                        {
                                                                                
                            // Only CONTINUE proceeds; any other button gives false, so the caller
                            // stops and the settings can be changed.
                            if (f.result == AsyncMessageResult.CONTINUE)//点击继续
                            {
                                callback(true);
                            }
                            else
                            {
                                Logger.Warn("Calculation LUT settings again.");
                                callback(false);
                            }                          
                        }, (int)ASyncMessageButtons.OKCancel, "calibCreation_TargetFile_Matching_warning", new object[] { messageList.ToString() }); 
                        
                    }
                    else 
                    {
                        callback(true);
                    }
                }
                else if (preChecktResult == ResourceResult.RESULT_USERERR_FILEREAD)
                {
                    // Each known failure code below shows its own message; all of them, and the
                    // unknown-code branch, report false to the caller.
                    Logger.Error("Calculation LUT precheck failed.");
                    VELDEVAN.Framework.AsyncMessage.ShowErrorMessage("calib_readTargetFileFailed_error");
                    callback(false);
                    return; 
                }
                else if (preChecktResult == ResourceResult.RESULT_USERERR_NODATA)
                {
                    Logger.Error("Calculation LUT precheck failed.");
                    VELDEVAN.Framework.AsyncMessage.ShowErrorMessage("calib_gettingInfoFailed_error");
                    callback(false);
                    return;
                }
                else if (preChecktResult == ResourceResult.RESULT_USERERR_OUT_OF_RANGE)
                {
                    Logger.Error("Calculation LUT precheck failed.");
                    VELDEVAN.Framework.AsyncMessage.ShowErrorMessage("calib_colorMeasurementNotClear");
                    callback(false);
                    return;
                }
                else if (preChecktResult == ResourceResult.RESULT_USERERR_SCANNERADJUST_READ_FILE)
                {
                    Logger.Error("Calculation LUT precheck failed.");
                    VELDEVAN.Framework.AsyncMessage.ShowErrorMessage("calib_scanAdjustFileFailed_error");
                    callback(false);
                    return;
                }
                else if (preChecktResult == ResourceResult.RESULT_CALIB_NG_TARGET_MISMATCH)
                {
                    Logger.Error("Calculation LUT CalibCalcTargetMismatch failed.");
                    VELDEVAN.Framework.AsyncMessage.ShowErrorMessage("calib_targetMismatch_error");
                    callback(false);
                    return;
                }
                else if (preChecktResult == ResourceResult.RESULT_CALIB_NG_MESALGO_SCANADJ_MISMATCH)
                {
                    Logger.Error("Calculation LUT CalibMesAlgoMidmatchScanadj failed.");
                    VELDEVAN.Framework.AsyncMessage.ShowErrorMessage("calib_mesAlgoMismatchScanadj_error");
                    callback(false);
                    return;
                }
                else if (preChecktResult == ResourceResult.RESULT_CALIB_NG_SCANNERFILE_READ_FILE)
                {
                    Logger.Error("Calculation LUT CalibResReadScannerFile failed.");
                    VELDEVAN.Framework.AsyncMessage.ShowErrorMessage("calib_readScannerfileFailed_error");
                    callback(false);
                    return;
                }
                else
                {
                    // Any unlisted result gets the generic precheck error.
                    Logger.Error("Calculation LUT precheck failed.");
                    VELDEVAN.Framework.AsyncMessage.ShowErrorMessage("calib_precheck_error");
                    callback(false);
                    return;
                }
            });
        }
        /// <summary>
        /// Per-client upload folder (/UI/ plus the client ID), recorded by UpLoadLocalFile and
        /// removed after a local-file calculation in StartExecute.
        /// </summary>
        String tempPath = String.Empty; 
        /// <summary>
        /// Testflows the turn path.
        /// </summary>
        /// <param name="path">The path.</param>
        public void StartLUTFile(String path, Boolean isReturn, CALTAVIA.ResourceManager.PPSP.Cms.CalibProgressFactory progressFactory, Action<bool, string>callback)
        {
            // isReturn is true when the save dialog's Return button runs the calculation again.
            // That call passes no progress dialog, so the message update is skipped.
            if (!isReturn && progressFactory != null)
            {
                progressFactory.ProgressMes = string.Format(ApplicationStrings.calibProgress_processing_lbl, ApplicationStrings.calibProgress_calculation_txt); 
            }
            // The request is the model's modified properties plus "ColorimetryFilePath", the
            // server-side path of the measurement data.
            PropDict calibDict = _model.GetModifiedDict();
            //LutRecreate
            calibDict.Set<string>("ColorimetryFilePath", path);
            // コールバックを登録してサービス呼出※前画面と共通。
            ResourceProxy.CalibStartCalc(calibDict, (startResult, dict) =>
            {
                // On success the progress dialog closes first, then the results dialog opens with
                // the calculation output.
                if (startResult == ResourceResult.OK)
                {
                    //CD_UPL状態
                    if(progressFactory!=null){
                        progressFactory.IsAutoWindowClose = true;
                        progressFactory.DialogView.Close();
                    }
                    
                    //CD_演算結果値画面
                    // CD_演算結果値表示
                    CalibViewResultsFactory lutResultDialog = new CalibViewResultsFactory(_model.IotId, dict, _model.FBNum, _model.CalibModeId);
                    // The results dialog returns the pressed button's name and, when the user asks
                    // for a repeat, an FB number.
                    lutResultDialog.ShowDialog((resultRet, RepeatFbNum) =>
                    {
                        // Cancel in the results dialog ends the flow with (true, null), which the
                        // callers treat as done and close the creation dialog.
                        if (!BUTTON_TYPE.CANCEL.ToString().Equals(resultRet))
                        {
                            #region 保存画面各値取得
                            // PREVSAVE and SAVE only differ in the IsPrevSave flag passed to the
                            // save dialog.
                            if (BUTTON_TYPE.PREVSAVE.ToString().Equals(resultRet))
                            {
                                IsPrevSave = true;
                            }
                            else if (BUTTON_TYPE.SAVE.ToString().Equals(resultRet))
                            {
                                IsPrevSave = false;
                            }
                            #endregion
                            // 繰り返しはここで終了して、戻る
                            // 繰返処理？
                            
                            if (RepeatFbNum != null)
                            {
                                // Repeat: store the new FB number, lock device, screen, preferred
                                // and target choices, leave the tray editable and go to step 1.
                                // The false result keeps the creation dialog open for the next
                                // chart.
                                _model.FBNum = (uint)RepeatFbNum;
                                this.DeviceEnabled = false;
                                this.ScreenEnabled = false;
                                this.PreferredEnabled = false;
                                this.TargetEnabled = false;
                                this.TargetSelectCommand.RaiseCanExecuteChanged();//tarselect
                                TrayEnabled = true;
                                CurrentStep = 1;
                                Logger.Debug("Calib start repeat.");
                                callback(false, null);
                                
                            }
                            else
                            {
                                //保存 
                                String mesInfo = VELDEVAN.Foundation.Localizability.EnumUtility.GetString<CEP_MEASURETOOL>((CEP_MEASURETOOL)uint.Parse(MesDevice), null);

                                // Display texts for the save dialog come from localized enum
                                // names. MesDevice, ScreenType and Algorithm are parsed as uint
                                // first, so they must hold numeric strings.
                                String screenInfo = VELDEVAN.Foundation.Localizability.EnumUtility.GetString<CommonInfoEnum.COMM_SCREEN_TYPE>((CommonInfoEnum.COMM_SCREEN_TYPE)uint.Parse(_model.ScreenType), null);

                                String algoInfo = VELDEVAN.Foundation.Localizability.EnumUtility.GetString<CEP_CALIB_CALIBALGO>((CEP_CALIB_CALIBALGO)uint.Parse(Algorithm), null);

                                String trayInfo = VELDEVAN.Foundation.Localizability.EnumUtility.GetString<CommonInfoEnum.COMM_TRAY>((CommonInfoEnum.COMM_TRAY)SelectedTrayNum, null);

                                // 保存ダイアログに遷移
                                CalibSaveAssignFactory assignDialog = new CalibSaveAssignFactory(_model.IotId, _model.Printer, screenInfo, algoInfo, _model.DisplayTargetFileName, trayInfo, SelectedTrayNum, _model.CalibModeId, _model.FBNum, IsPrevSave, mesInfo, string.Empty, _model.MesDevice, SetCalibUIParams(), LutName, Comment);
                                // The active window handle is taken before the save dialog opens
                                // and restored in its callback.
                                IntPtr activeDialog = GetActiveWindow();
                                assignDialog.ShowDialog((saveRet, fileName) =>
                                {
                                    SetActiveWindow(activeDialog); 
                                    // 保存後ダイアログクローズ
                                    if (fileName != null)
                                    {
                                        // A returned file name means the LUT was saved; the name
                                        // goes back to the caller, which closes the creation
                                        // dialog.
                                        callback(true, (string)fileName);
                                    }
                                    else
                                    {
                                        // Return reruns the calculation on the same path with
                                        // isReturn true, which opens the results dialog again; its
                                        // final result is passed straight on.
                                        if (BUTTON_TYPE.RETURN.ToString().Equals(saveRet))
                                        {
                                            StartLUTFile(path, true, null, (ret, name) =>
                                            {
                                                callback(ret, name);

                                            });
                                        }
                                        else
                                        {
                                            // Any other close without a file name also ends the
                                            // flow as done, with no name.
                                            callback(true, null);    
                                        }

                                    }
                                });
                            }
                        }
                        else
                        {
                            callback(true, null); 

                        }

                    });
                }
                else
                {
                    // Calculation failed. Matching Target_Mismatch keeps the mismatch message, a
                    // known calcResult picks its own message, and anything else, including no
                    // dictionary, gets the generic one. Example: calcResult 5503 selects the 3D
                    // measure-file message.
                    Logger.Error("Calib start calc failed.");
                    string strMessageId = "calibCreation_Target_Mismatch_error";
                    if (dict != null && dict.Contains("Target_Mismatch") && dict.Get<Int32>("Target_Mismatch") == TARGET_MISMATCH)
                    {
                        strMessageId = "calibCreation_Target_Mismatch_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<Int32>("calcResult") == DIFF_PAPER_WHITE)//5501
                    {
                        strMessageId = "calibCreation_diffPaperWhite_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<Int32>("calcResult") == ERROR_MEASUREDATA_WHITEDIFF)//5031
                    {
                        strMessageId = "calibCreation_measureDataWhiteDiff_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<Int32>("calcResult") == ERROR_TIFF_REGIMARK)//5203 
                    {
                        strMessageId = "calibCreation_tiffRegiMark_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<Int32>("calcResult") == ERROR_OUTOFRANGE_LAB)//5995
                    {
                        strMessageId = "calibCreation_outOfRangeLab_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<Int32>("calcResult") == ERROR_OUTOFRANGE_HUE)// 5992
                    {
                        strMessageId = "calibCreation_outOfRangeHue_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<Int32>("calcResult") == ERROR_3D_TARGET_FILE)//5502
                    {
                        strMessageId = "calibCreation_3dTargetFile_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<Int32>("calcResult") == ERROR_3D_MEASURE_FILE_READ)//5503
                    {
                        strMessageId = "calibCreation_3dMeasureFileRead_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<Int32>("calcResult") == ERROR_3D_MEASURE_IOT)//5504
                    {
                        strMessageId = "calibCreation_3dMeasureIot_error";
                    }
                    else
                    {
                        strMessageId = "calibCreation_calcUICalibLut_error";
                    }

                    // Uses the progressFactory field, not the parameter, so the start flow's
                    // dialog is closed even on a Return rerun, where the parameter is null.
                    AsyncMessage.ShowErrorMessage((send, ret) =>
                    {
                        if (this.progressFactory != null)
                        {
                            this.progressFactory.IsAutoWindowClose = true;
                            this.progressFactory.DialogView.Close();
                        }
                        callback(false, null);
                    }, strMessageId);

                }
            });
        }
        /// <summary>
        /// colors the reader exited
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">arg</param>
        private void ColorReader_Exited(object sender, VELDEVAN.Framework.ColorReaderEventArgs e)
        {

            // The sender is the adapter that raised the event; it holds both the client and server
            // paths of the measurement file.
            VELDEVAN.Framework.ColorReaderAdapter colorReaderAdapter = (VELDEVAN.Framework.ColorReaderAdapter)sender;

            // Every result other than Finished closes the progress dialog and clears the
            // busy flag before the per-case logging. The cases below therefore only log or add a
            // message.
            if (e.ColorReaderResult != VELDEVAN.Framework.ColorReaderResult.Finished)
            {
                progressFactory.IsAutoWindowClose = true;
                progressFactory.DialogView.Close();
                _isOpening = false;
            }
            switch (e.ColorReaderResult)
            {
                case VELDEVAN.Framework.ColorReaderResult.Finished:
                    // Finished: upload the reader's client-side file. On success, assigning
                    // ColorimetryFilePath to the server copy starts the calculation.
                    colorReaderAdapter.UploadFile(colorReaderAdapter.ClientColorimetryFile, (path, result, FullName) =>
                    {
                        if (result == VELDEVAN.Framework.COLOR_CEP_FSTREAM_EXCEPTION.COLOROK)
                        {
                            ColorimetryFilePath = colorReaderAdapter.ServerColorimetryFile;

                        }
                        else if (result == VELDEVAN.Framework.COLOR_CEP_FSTREAM_EXCEPTION.COLORUACCESSEXCEPTION)
                        {
                            // Upload errors show their message and close the progress dialog once
                            // it is dismissed.
                            VELDEVAN.Framework.AsyncMessage.ShowErrorMessage((s, e1) =>
                            {
                                progressFactory.IsAutoWindowClose = true;
                                progressFactory.DialogView.Close();
                            }, "common_file_unauthorizedAccess", new object[] { FullName });
                        }
                        else if (result == VELDEVAN.Framework.COLOR_CEP_FSTREAM_EXCEPTION.COLOREXCEPTION)
                        {
                            VELDEVAN.Framework.AsyncMessage.ShowErrorMessage((s, e1) =>
                            {
                                progressFactory.IsAutoWindowClose = true;
                                progressFactory.DialogView.Close();
                            }, "common_file_generalException", new object[] { FullName });
                        }
                        else 
                        {
                            VELDEVAN.Framework.AsyncMessage.ShowErrorMessage((s, e1) =>
                            {
                                progressFactory.IsAutoWindowClose = true;
                                progressFactory.DialogView.Close();
                            }, "calibEyeOne_File_UpLoadError");
                        }
                    });
                    break;
                case VELDEVAN.Framework.ColorReaderResult.Interrupted:
                    Logger.Error("Interrupted.");
                    break;
                // BadUserSetting, UnknownError and the default branch share the unexpected-error
                // message; Failure has its own.
                case VELDEVAN.Framework.ColorReaderResult.BadUserSetting:
                    VELDEVAN.Framework.AsyncMessage.ShowErrorMessage("eyeOneReturnValue_unexpected_error");
                    Logger.Error("Parameter setting is incorrect.");
                    break;
                case VELDEVAN.Framework.ColorReaderResult.RfileWritingF:
                    Logger.Error("Failed to write the result file.");
                    break;
                case VELDEVAN.Framework.ColorReaderResult.DeviceRemoved:
                    Logger.Error("i1 device has been removed.");
                    break;
                case VELDEVAN.Framework.ColorReaderResult.Failure:
                    VELDEVAN.Framework.AsyncMessage.ShowErrorMessage("colorReaderReturnValue_failure_error");
                    Logger.Error("Failed to Colorimetric."); 
                    break;
                case VELDEVAN.Framework.ColorReaderResult.DeviceNotFound:
                    Logger.Error("i1 device not found. Or conneting failed.");
                    break;
                case VELDEVAN.Framework.ColorReaderResult.UnknownError:
                    VELDEVAN.Framework.AsyncMessage.ShowErrorMessage("eyeOneReturnValue_unexpected_error");
                    Logger.Error("Unexpected problems occurred.");
                    break;
                default:
                    VELDEVAN.Framework.AsyncMessage.ShowErrorMessage("eyeOneReturnValue_unexpected_error");
                    Logger.Error("Should not be reached.");
                    break;
            }
        }

        /// <summary>
        /// Three measuring tools share the IOTwo icon, FXEYEONE uses ISis, and any other value
        /// ProTwo. Each is read from the application resources and cast to BitmapImage.
        /// </summary>
        [DependentProperty("MesDevice")]
        public BitmapImage MesDeviceIcon
        {
            get
            {
                // Meter
                if (this.MesDevice.Equals(((uint)CEP_MEASURETOOL.IOSCANSERIES).ToString()))
                {
                    return (BitmapImage)Application.Current.Resources["Icon_Calib_MesDevice_IOTwo"];
                }
                else if (this.MesDevice.Equals(((uint)CEP_MEASURETOOL.CRETEXT).ToString()))
                {
                    return (BitmapImage)Application.Current.Resources["Icon_Calib_MesDevice_IOTwo"];
                }
                else if (this.MesDevice.Equals(((uint)CEP_MEASURETOOL.BINARSPECTRE).ToString()))
                {
                    return (BitmapImage)Application.Current.Resources["Icon_Calib_MesDevice_IOTwo"];
                }
                else if (this.MesDevice.Equals(((uint)CEP_MEASURETOOL.FXEYEONE).ToString()))
                {
                    return (BitmapImage)Application.Current.Resources["Icon_Calib_MesDevice_ISis"];
                }
                else
                {
                    return (BitmapImage)Application.Current.Resources["Icon_Calib_MesDevice_ProTwo"];
                }

            }
        }

        /// <summary>
        ///  runでアップロード
        /// </summary>
        /// <param name="fullPath"></param>
        private void UpLoadLocalFile(String fullPath, Action<string, bool, VELDEVAN.Framework.COLOR_CEP_FSTREAM_EXCEPTION, string> uploadResult)
        {           
            // ファイル存在をチェックする
            if (!File.Exists(fullPath))
            {
                // A missing file is reported before any stream is opened, with an empty path and
                // no full name.
                uploadResult(string.Empty, false, VELDEVAN.Framework.COLOR_CEP_FSTREAM_EXCEPTION.COLORNOTEXIST, null);
                return;
            }
            FileInfo fi = new FileInfo(fullPath);

            // The stream is opened inside try, so an access error maps to COLORUACCESSEXCEPTION
            // and other exceptions to COLOREXCEPTION. The stream stays open until the upload's
            // completion callback disposes it.
            try 
            {
                // 入力ストリームを作成する
                FileStream inputStream = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read);

                // Upload path = "/UI/" + client ID + UPLOAD_DIR_PATH + file name. With client ID 7
                // and name m.txt this gives /UI/7/ColorProfileUploads/m.txt, and tempPath keeps
                // /UI/7 for the later removal.
                StringBuilder path = new StringBuilder();
                path.Append("/UI/");
                path.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
                tempPath = path.ToString();
                path.Append(UPLOAD_DIR_PATH);
                path.Append(colorimetryFileName);
                // ファイルアップロード処理
                ServiceLocator.File.Upload(path.ToString(), inputStream, (progress, curr, total) =>
                {
                }, (result) =>
                {
                    // ストリームを閉じる
                    inputStream.Dispose();

                    // 実行完了判定
                    if (result == VELDEVAN.PrintService.ServiceResult.OK)
                    {
                        // On success the server-side path is rebuilt under UiTempDirOnServer with
                        // the same client ID, folder and name; the calculation receives that path.
                        Logger.Debug("Upload completed {0} into {1}", fi.FullName, path.ToString());
                        StringBuilder pathSys = new StringBuilder();
                        pathSys.Append(SystemConfiguration.Current.UiTempDirOnServer);
                        pathSys.Append("/");
                        pathSys.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
                        pathSys.Append(UPLOAD_DIR_PATH);
                        pathSys.Append(colorimetryFileName);
                        uploadResult(pathSys.ToString(), true, VELDEVAN.Framework.COLOR_CEP_FSTREAM_EXCEPTION.COLOROK, null);
                    }
                    else
                    {
                        // A failed upload is reported as COLOREXCEPTION with the local full name
                        // for the message.
                        Logger.Error("Upload failed {0} into {1}", colorimetryFileName, UPLOAD_DIR_PATH);
                        uploadResult(string.Empty, false, VELDEVAN.Framework.COLOR_CEP_FSTREAM_EXCEPTION.COLOREXCEPTION, fi.FullName);
                    }
                });
            }
            catch (UnauthorizedAccessException) 
            {
                // Raised when the file cannot be opened for reading; reported with the full name
                // so the message can show it.
                uploadResult(string.Empty, false, VELDEVAN.Framework.COLOR_CEP_FSTREAM_EXCEPTION.COLORUACCESSEXCEPTION, fi.FullName);
            }
            catch (Exception ex)
            {
                // 例外をログに記録する※Agent通信種でのエラーを想定。
                Logger.Error(ex.StackTrace);
                // Logs only the stack trace, then reports a general exception for the file.
                uploadResult(string.Empty, false, VELDEVAN.Framework.COLOR_CEP_FSTREAM_EXCEPTION.COLOREXCEPTION, fi.FullName);
            }
        }

        /// <summary>
        /// 同じ解釈抽出処理
        /// </summary>
        /// <returns></returns>
        private PropDict SetCalibUIParams()
        {
            // Parameter set handed to the save dialog. Algorithm, MesDevice and ScreenType go
            // through uint.Parse, so non-numeric values throw FormatException.
            PropDict calibUIParams = new PropDict();
            //calc_uicalib_lut用
            calibUIParams.Set<uint>("CalibAlgoId", uint.Parse(Algorithm));
            calibUIParams.Set<uint>("MesDeviceId", uint.Parse(MesDevice));
            calibUIParams.Set<uint>("ScreenId", uint.Parse(ScreenType));
            calibUIParams.Set<uint>("TrayId", SelectedTrayNum);
            calibUIParams.Set<uint>("OutputTypeId", (uint)SelectedOutputTrayValue);
            calibUIParams.Set<String>("ScanAdjustName", ScanAdjustFile);
            calibUIParams.Set<String>("TargetName", OrgTargetFileName);
            calibUIParams.Set<uint>("DensityType", (uint)AppSettings.Current.CurrentStatMode);
            // Stored as the negation of IsFileSelected, so true means the i1 reader was used.
            calibUIParams.Set<Boolean>("IsEyeOneReaderUse", !IsFileSelected);
            calibUIParams.Set<uint>("CalibType", (uint)COMM_CALIB_TYPE.AUTO); //校正１　拡張用
            //印刷数
            if (Algorithm.Equals(((uint)CEP_CALIB_CALIBALGO.LUT3D1PRO2PRT).ToString()))
            {
                // The current CopyCount is written as both the default and the user count of the
                // active algorithm; the other algorithm's keys are left out.
                calibUIParams.Set<uint>("Lut3Di1Pro2PrintDef", (uint)CopyCount);
                calibUIParams.Set<uint>("Lut3Di1Pro2PrintUser", (uint)CopyCount);
            }
            else
            {
                calibUIParams.Set<uint>("Lut1Di1Pro2PrintDef", (uint)CopyCount);
                calibUIParams.Set<uint>("Lut1Di1Pro2PrintUser", (uint)CopyCount);
            }

            return calibUIParams;
        }


        /// <summary>
        /// Win32 calls that save the active window before the save dialog opens and restore it when
        /// the dialog calls back.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr GetActiveWindow();

        [DllImport("user32.dll")]
        public static extern IntPtr SetActiveWindow(IntPtr window);
    }
}
