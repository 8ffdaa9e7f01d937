/*
 * Runs the platen calibration creation dialog. It wraps a CalibPlatenCreationModel in bindable
 * properties and offers four commands: print the chart, pick the target file, pick the
 * scanner-adjust file, and start the calibration. Start first checks that the chosen target, and
 * the scanner-adjust file if one is used, are still listed by the device. It then runs the model's
 * pre-check, opens a progress dialog and asks the device to print and read the platen chart. The
 * read file path goes to StartLUTFile, which requests the calculation and chains the results
 * dialog and the save-assign dialog. The _isOpening flag blocks a second Start while one is
 * running; failing, cancelled and repeat branches clear it again.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.Services;
using static VELDEVAN.Services.CEPCalibSeqStructures;
using static VELDEVAN.Services.CommonInfoEnum;
using CALTAVIA.ResourceManager.PPSP.Cms;
using static VELDEVAN.Services.CEPCalibCntStructures;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Most properties pass straight through to the model. Change notification for them comes from
    /// names forwarded by DependentPropertyChanged, not from the setters, apart from the few
    /// setters that raise it themselves.
    /// </summary>
    public class CalibPlatenCreationVM : PropsDialogViewModel<CalibPlatenCreationModel>
    {
        private const int MAXIMUM_99 = 99;

        private const int MINIMUM_1 = 1;

        /// <summary>
        /// Fixed chart preview size, returned unchanged by ImageWidth and ImageHeight.
        /// </summary>
        private const uint IMAGEWIDTH_150 = 150;

        private const uint IMAGEHEIGHT_100 = 100;

        /// <summary>
        /// The SelectedScanValue string meaning that no scanner adjustment is used. While the
        /// selection equals it, the scanner-select command is disabled, IsSelectEnabled is false,
        /// and StartExecute skips the scanner-adjust list check.
        /// </summary>
        private const string NONE = "1";

        /// <summary>
        /// Codes that StartLUTFile compares with the calcResult entry of a failed calculation reply
        /// to choose the error message shown to the user.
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
        /// Compared with the Target_Mismatch entry of a failed calculation reply, not with
        /// calcResult. It is checked before all calcResult codes.
        /// </summary>
        private const int TARGET_MISMATCH = 6017;

        /// <summary>
        /// The same instance handed to the base class. The code reads and writes it both through
        /// this field and through the base Model property.
        /// </summary>
        private CalibPlatenCreationModel _model;

        /// <summary>
        /// Progress dialog of the current Start run. StartExecute creates it after a passing
        /// pre-check, and StartLUTFile later sets its ILSType and closes it. It stays null until
        /// the first run gets that far, which is why StartLUTFile tests it before use.
        /// </summary>
        private CalibProgressFactory startProgressFactory;

        //
        // Open Dialog perhaps Only once
        //
        private bool _isOpening;

        /// <summary>
        /// The four commands are built once in the constructor. Code that changes an enabling flag
        /// calls RaiseCanExecuteChanged on the matching command so bound buttons re-query their
        /// CanExecute.
        /// </summary>
        private CalibrationCommand<CalibPlatenCreationVM> _printChartCommand;

        private CalibrationCommand<CalibPlatenCreationVM> _targetSelectCommand;

        private CalibrationCommand<CalibPlatenCreationVM> _scanSelectCommand;

        private CalibrationCommand<CalibPlatenCreationVM> _startCommand;


        /// <summary>
        /// Win32 call returning the active window of the calling thread. StartLUTFile stores it
        /// before opening the save-assign dialog.
        /// </summary>
        [DllImport("user32.dll", ExactSpelling=true)]
        public static extern IntPtr GetActiveWindow();

        /// <summary>
        /// Win32 call that makes the stored window active again once the save-assign dialog reports
        /// back.
        /// </summary>
        [DllImport("user32.dll", ExactSpelling=true)]
        public static extern IntPtr SetActiveWindow(IntPtr window);


        /// <summary>
        /// Pairs each command's Execute and CanExecute methods. It then hooks the
        /// dependent-property forwarding, so properties marked with DependentProperty, such as
        /// IsSelectEnabled, are re-announced when the properties they name change.
        /// </summary>
        public CalibPlatenCreationVM(CalibPlatenCreationModel model) : base(model)
        {
            _model = model;

            _printChartCommand = new CalibrationCommand<CalibPlatenCreationVM>(PrintChartExecute, PrintChartCanExecute);
            _startCommand = new CalibrationCommand<CalibPlatenCreationVM>(StartExecute, StartCanExecute);
            _targetSelectCommand = new CalibrationCommand<CalibPlatenCreationVM>(TargetSelectExecute, TargetSelectCanExecute);
            _scanSelectCommand = new CalibrationCommand<CalibPlatenCreationVM>(ScanSelectExecute, ScanSelectCanExecute);

            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += DependentPropertyChanged;
        }

        #region Differences information

        /// <summary>
        /// Re-raises each forwarded property name on this view model, so bindings to its wrapper
        /// properties refresh even when the change was made on the model.
        /// </summary>
        private void DependentPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged(e.PropertyName);
        }

        #endregion

        #region Property and Model

        #endregion

        #region View Part 

        /// <summary>
        /// Chart paper size in CEP units, cast from the model's values. ShowPapSizeTooSmallError
        /// converts both to the user's display unit.
        /// </summary>
        public int Width { get { return (int)Model.Width; } }

        public int Height { get { return (int)Model.Height; } }

        public bool IsTarget
        {
            get { return this._model.IsTarget; }
            set { this._model.IsTarget = value; }
        }

        public CEP_CALIB_CALIBMODE Starter
        {
            get { return this._model.Starter; }
            set { this._model.Starter = value; }
        }

        /// <summary>
        /// The inverse of IsTarget: the target row is visible only while IsTarget is false.
        /// </summary>
        public Visibility TargetVisibility
        {
            get
            {
                if (!IsTarget) return Visibility.Visible;

                return Visibility.Collapsed;
            }
        }

        public string MesDevice
        {
            get { return this._model.MesDevice; }
            set { this._model.MesDevice = value; }
        }

        /// <summary>
        /// Fixed to Collapsed, so the measuring-device selector stays hidden whatever MesDevice
        /// holds. The value is still used by the save-assign dialog.
        /// </summary>
        public Visibility IsMesDeviceShow
        {
            get { return Visibility.Collapsed; }
        }

        public Visibility IsMesDeviceLabelShow
        {
            get { return Visibility.Collapsed; }
        }

        public string ScreenType
        {
            get { return this._model.ScreenType; }
            set { this._model.ScreenType = value; }
        }

        public string Algorithm
        {
            get { return this._model.Algorithm; }
            set { this._model.Algorithm = value; }
        }

        /// <summary>
        /// Fixed to Collapsed, so the algorithm selector stays hidden. Algorithm is still parsed
        /// and sent on save.
        /// </summary>
        public Visibility IsAlgorithmShow
        {
            get { return Visibility.Collapsed; }
        }

        public Visibility IsAlgorithmLabelShow
        {
            get { return Visibility.Collapsed; }
        }

        /// <summary>
        /// A scanner-adjust file is chosen for a specific target. So a different target, or an
        /// empty one, drops ScanAdjustFile and resets the selection to NONE. The comparison reads
        /// the old value, so it has to run before the model is written. Example: switching from
        /// target A to B clears the scanner file, while setting A again while A is current keeps
        /// it.
        /// </summary>
        public string TargetFile
        {
            get { return this._model.TargetFile; }
            set
            {
                if (string.Empty.Equals(value) || this.TargetFile != value)
                {
                    this.ScanAdjustFile = string.Empty;
                    this.SelectedScanValue = NONE;
                    this.OnPropertyChanged("ScanAdjustFile");
                }

                this._model.TargetFile = value;
            }
        }

        /// <summary>
        /// The target's name as listed on the device. StartExecute matches it against the FileName
        /// entries of the device's target list, and ScanSelectExecute hands it to the
        /// scanner-adjust list. Unlike TargetFile, this setter writes the model before it compares.
        /// </summary>
        public string OrgTargetFileName
        {
            get { return this._model.OrgTargetFileName; }
            set
            {
                this._model.OrgTargetFileName = value;

                if (string.Empty.Equals(value) || this.OrgTargetFileName != value)
                {
                    this.ScanAdjustFile = string.Empty;
                    this.SelectedScanValue = NONE;
                    this.OnPropertyChanged("ScanAdjustFile");
                }
            }
        }

        public string DisplayTargetFileName
        {
            get { return this._model.DisplayTargetFileName; }
            set { this._model.DisplayTargetFileName = value; }
        }

        /// <summary>
        /// Unlike most pass-throughs here, this setter raises its own change notification after
        /// storing the new dictionary.
        /// </summary>
        public PropDict TrayMSIProps
        {
            get { return this._model.TrayMSIProps; }
            set
            {
                _model.TrayMSIProps = value;
                OnPropertyChanged("TrayMSIProps");
            }
        }


        /// <summary>
        /// Labels come from the localized ApplicationStrings resources, so they follow the UI
        /// language.
        /// </summary>
        public string Explain { get { return ApplicationStrings.calibCreation_chart_lbl; } }

        public string OutputNumLab { get { return ApplicationStrings.calibCreation_copies_lbl; } }

        /// <summary>
        /// Fills the copies hint from the model's print-count limits, in the order Minimum,
        /// Maximum, DefalutValue. Example: limits 1, 10 and 3 fill placeholders {0}, {1} and {2}
        /// with 1, 10 and 3.
        /// </summary>
        public string OutputRange { get { return string.Format(ApplicationStrings.calib_printRange_lbl, Minimum, Maximum, DefalutValue); } }

        public Visibility IsOutputShow
        {
            get { return Visibility.Visible; }
        }

        public Visibility IsScanShow
        {
            get { return Visibility.Collapsed; }
        }

        /// <summary>
        /// Reads the trays of the first entry in DeviceInfo.Items, so at least one device has to be
        /// listed when the view binds.
        /// </summary>
        public PaperDestinationListModel OutputModeItems
        {
            get { return DeviceInfo.Items[0].CalibOutputTrays; }
        }

        /// <summary>
        /// Exposed as int for binding but stored as uint in the model. SetCalibUIParams casts it
        /// back for OutputTypeId.
        /// </summary>
        public int SelectedOutputTrayValue
        {
            get { return (int)this._model.SelectedOutputTrayValue; }
            set { this._model.SelectedOutputTrayValue = (uint)value; }
        }

        /// <summary>
        /// SetCalibUIParams sends this one value under both Lut1DPlatenPrintDef and
        /// Lut1DPlatenPrintUser.
        /// </summary>
        public int CopyCount
        {
            get { return _model.CopyCount; }
            set { this._model.CopyCount = value; }
        }

        /// <summary>
        /// Limits read from the model's 1D platen print settings. They feed the OutputRange text.
        /// </summary>
        public int Maximum { get { return (int)this._model.Lut1DPlatenPrintMax; } }

        public int Minimum { get { return (int)this._model.Lut1DPlatenPrintMin; } }

        public int DefalutValue { get { return (int)this._model.Lut1DPlatenPrintDef; } }

        public ObservableCollection<string> ScanAdjustFiles
        {
            get { return this._model.ScanAdjustFiles; }
            set { this._model.ScanAdjustFiles = value; }
        }

        /// <summary>
        /// This setter raises no notification. TargetFile and OrgTargetFileName raise
        /// ScanAdjustFile themselves after clearing it.
        /// </summary>
        public string ScanAdjustFile
        {
            get { return this._model.ScanAdjustFile; }
            set { this._model.ScanAdjustFile = value; }
        }

        /// <summary>
        /// ScanSelectCanExecute depends on this value, so the command is re-queried on every write.
        /// IsSelectEnabled refreshes through its DependentProperty attribute.
        /// </summary>
        public string SelectedScanValue
        {
            get { return this._model.SelectedScanValue; }
            set
            {
                this._model.SelectedScanValue = value;
                ScanSelectCommand.RaiseCanExecuteChanged();
            }
        }

        [DependentProperty("Starter")]
        [DependentProperty("SelectedScanValue")]
        public bool IsSelectEnabled
        {
            // True only when a scanner adjustment is chosen and Starter is the scanning mode.
            // Example: any value other than NONE with CEP_CALIB_CALIBMODE_SCANNING gives true,
            // while NONE, or any other Starter, gives false.
            get { return !(NONE.Equals(SelectedScanValue) || Starter != CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_SCANNING); }
        }

        /// <summary>
        /// StartExecute turns this back on when the chosen scanner-adjust file is no longer listed
        /// by the device, so the user can pick another.
        /// </summary>
        public bool IsScanEnabled
        {
            get { return this._model.IsScanEnabled; }
            set { this._model.IsScanEnabled = value; }
        }

        public Visibility IsOutputLocationShow
        {
            get { return Visibility.Visible; }
        }

        public uint ImageWidth
        {
            get { return IMAGEWIDTH_150; }
        }

        public uint ImageHeight
        {
            get { return IMAGEHEIGHT_100; }
        }

        /// <summary>
        /// StartLUTFile sets this back to 1 when the results dialog asks for a repeat run.
        /// </summary>
        public int CurrentStep
        {
            get { return this._model.CurrentStep; }
            set { this._model.CurrentStep = value; }
        }

        /// <summary>
        /// Passed to the results and save-assign dialogs. A repeat request from the results dialog
        /// replaces it with the returned number.
        /// </summary>
        public uint FbNum
        {
            get { return this._model.FbNum; }
            set { this._model.FbNum = value; }
        }

        public uint CalibModeId
        {
            get { return this._model.CalibModeId; }
            set { this._model.CalibModeId = value; }
        }

        /// <summary>
        /// The scanner-adjustment row is shown only when the configured market region is Japan.
        /// </summary>
        public Visibility IsShowScannerAdjustment
        {
            get
            {
                if (SystemConfiguration.Current.MarketRegion == MarketRegionType.Japan)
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
        /// Chooses between two localized load prompts by the same market-region test as
        /// IsShowScannerAdjustment.
        /// </summary>
        public string ScannerReadMessage
        {
            get
            {
                if (SystemConfiguration.Current.MarketRegion == MarketRegionType.Japan)
                {
                    //JP country language modify
                    return ApplicationStrings.calibPlatenCreation_load_lbl;
                }
                else
                {
                    //Other country language modify
                    return ApplicationStrings.calibPlatenCreation_load_start_lbl;
                }
            }
        }

        public ObservableCollection<CalibComboboxItemModel> MesDeviceItems
        {
            get { return this._model.MesDeviceItems; }
            set { this._model.MesDeviceItems = value; }
        }

        public ObservableCollection<CalibComboboxItemModel> AlgorithmItems
        {
            get { return this._model.AlgorithmItems; }
            set { this._model.AlgorithmItems = value; }
        }

        public FeederTrayListModel FeederTray
        {
            get { return this._model.FeederTray; }
            set { this._model.FeederTray = value; }
        }

        public ObservableCollection<FeederTrayItemModel> TrayCollection
        {
            get { return this._model.TrayCollection; }
            set { this._model.TrayCollection = value; }
        }

        /// <summary>
        /// Cast to COMM_TRAY for the display name on save, and sent raw as TrayId by
        /// SetCalibUIParams.
        /// </summary>
        public uint SelectedTrayNum
        {
            get { return this._model.SelectedTrayNum; }
            set { this._model.SelectedTrayNum = value; }
        }

        /// <summary>
        /// This flag and the next four are set together by StartLUTFile on a repeat run: device,
        /// screen, preferred and target are turned off, and tray is turned on.
        /// </summary>
        public bool DeviceEnabled
        {
            get { return this._model.DeviceEnabled; }
            set { this._model.DeviceEnabled = value; }
        }

        public bool ScreenEnabled
        {
            get { return this._model.ScreenEnabled; }
            set { this._model.ScreenEnabled = value; }
        }

        public bool PreferredEnabled
        {
            get { return this._model.PreferredEnabled; }
            set { this._model.PreferredEnabled = value; }
        }

        public bool TargetEnabled
        {
            get { return this._model.TargetEnabled; }
            set { this._model.TargetEnabled = value; }
        }

        public bool TrayEnabled
        {
            get { return this._model.TrayEnabled; }
            set { this._model.TrayEnabled = value; }
        }

        /// <summary>
        /// StartCanExecute depends only on this flag, so the setter raises its own change and
        /// re-queries the start command.
        /// </summary>
        public bool IsLoadEnabled
        {
            get { return this._model.IsLoadEnabled; }
            set
            {
                this._model.IsLoadEnabled = value;
                this.OnPropertyChanged("IsLoadEnabled");
                _startCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion

        #region Command

        public CalibrationCommand<CalibPlatenCreationVM> PrintChartCommand
        {
            get { return _printChartCommand; }
        }

        /// <summary>
        /// Builds the print request from the model's modified properties. Starter tags it as a 1D
        /// chart, with the LUT name, or as a 3D chart. A missing target stops it. After a passing
        /// pre-check it opens a print progress dialog and starts the print job. The progress
        /// dialog's callback reports the final outcome. The print request's callback only records
        /// the job id on success, or shows an error and closes the progress dialog.
        /// </summary>
        public void PrintChartExecute(object parameter)
        {
            PropDict zeroGenPropDict = new PropDict();
            zeroGenPropDict = Model.GetModifiedDict();
            // Any Starter other than NORMAL_1D, the scanning mode included, is sent as a 3D platen
            // chart without a LUT name.
            if (Starter == CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_NORMAL_1D)
            {
                zeroGenPropDict.Set<string>("lutName", this._model.LutName);
                zeroGenPropDict.Set<uint>("chatType", (uint)CEP_CHATTYPE.CEP_CHATTYPE_1D_PLATEN);
            }
            else
            {
                zeroGenPropDict.Set<uint>("chatType", (uint)CEP_CHATTYPE.CEP_CHATTYPE_3D_PLATEN);
            }

            // An empty TargetFile stops here, before the pre-check or any progress dialog opens.
            if (string.Empty.Equals(TargetFile))
            {
                AsyncMessage.ShowErrorMessage(null, "calibSettingList_target_notSelect");
                return;
            }

            // The pre-check answers in a callback. A false result ends the command without a
            // message of its own.
            Model.CalcUICalibLutPreCheck((retPrecheck) =>
            {
                if (retPrecheck)
                {
                    // Created and shown before the print request, so the request's reply can set
                    // JobId on it and error branches can close it.
                    CalibProgressFactory progressFactory = new CalibProgressFactory(this._model.IotId, PROGRESS_TYPE.CREATION_PRINT);
                    progressFactory.ShowDialog((result, prop) =>
                    {
                        // Outcomes reported by the progress dialog when it ends. Cancel results
                        // and errors each get their own message, and OK is only logged.
                        if ((int)prop == (int)PROGRESS_RESULT.OK)
                        {
                            Logger.Info("Calib print success.");
                        }
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELOK)
                        {
                            AsyncMessage.ShowInformationMessage(null, "calib_printCancel_success");
                            Logger.Info("Calib print cancel success.");
                        }
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELNG)
                        {
                            AsyncMessage.ShowErrorMessage(null, "calib_printCancel_error");
                            Logger.Error("Calib print cancel failed.");
                        }
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.ERROR)
                        {
                            AsyncMessage.ShowErrorMessage(null, "calibCreation_print_error");
                            Logger.Error("Calib print chart failed.");
                        }
                        else
                        {
                            Logger.Error("Calib print chart other failed.");
                        }
                    });

                    // A console log entry is added for each chart print that gets past the
                    // pre-check.
                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.CLG194_PrtChartCalibration);

                    ResourceProxy.CalibPrintChartStart(zeroGenPropDict, (printResult, printDict) =>
                    {
                        string message = "calibCreation_print_error";

                        if (printResult == CmsResResult.OK)
                        {
                            // On success the job id goes to the open progress dialog and no
                            // message is shown from here.
                            progressFactory.JobId = printDict.Get<uint>("JobId");
                            return;
                        }
                        else if (printResult == CmsResResult.CmsPaperSizeTooSmal)
                        {
                            Logger.Error("Calib print chart paper size too small.");
                            // Too-small paper gets its own dialog, which shows the chart
                            // dimensions in the current unit. The progress window closes once that
                            // dialog is dismissed.
                            ShowPapSizeTooSmallError((e) =>
                            {
                                //temp feature workaround for LDO 3.Alpha in case more time consumed for PrintChart 
                                //to use formal API 'CancelOperation', set tmp IsAutoWindowClose=true,then programe can automatism close job progressing window.
                                progressFactory.IsAutoWindowClose = true;
                                progressFactory.DialogView.Close();
                            });
                            return;
                        }
                        else if (printResult == CmsResResult.CmsOutOfRangePapSize)
                        {
                            Logger.Error("Calib print chart paper size too large.");
                            // The message argument is the maximum paper size, converted to the
                            // current unit, followed by the unit name. The progress window closes
                            // on dismissal.
                            AsyncMessage.ShowErrorMessage((s, e) =>
                            {
                                //temp feature workaround for LDO 3.Alpha in case more time consumed for PrintChart 
                                //to use formal API 'CancelOperation', set tmp IsAutoWindowClose=true,then programe can automatism close job progressing window.
                                progressFactory.IsAutoWindowClose = true;
                                progressFactory.DialogView.Close();
                            }, "calib_maxPaperSizeInval_error", CmsCommonUtils.GetCurrentUnitCepValue((int)CEP_PAPERSIZE.CEP_PAPERSIZE_MAX_PAPERSIZE), InternationalPreference.Current.CurrentUnit);
                            return;
                        }
                        else if (printResult == CmsResResult.CmsPaperTypeNotSupport)
                        {
                            Logger.Error("Calib print chart paper type invalid.");
                            // These last branches only choose the text. The shared error dialog
                            // below shows it and then closes the progress window.
                            message = "calib_notUse_selectOtherTray";
                        }
                        else if (printResult == CmsResResult.TimeOut)
                        {
                            Logger.Error("Calib print chart timeout.");
                            message = "calib_printTimeOut_error";
                        }
                        else
                        {
                            Logger.Error("Calib Print Chart failed.");
                            message = "calibCreation_print_error";
                        }
                        AsyncMessage.ShowErrorMessage((s, e) =>
                        {
                            //temp feature workaround for LDO 3.Alpha in case more time consumed for PrintChart 
                            //to use formal API 'CancelOperation', set tmp IsAutoWindowClose=true,then programe can automatism close job progressing window.
                            progressFactory.IsAutoWindowClose = true;
                            progressFactory.DialogView.Close();
                        }, message);
                    });
                }
            });
        }

        /// <summary>
        /// The print command is always enabled. Missing input is reported inside PrintChartExecute
        /// instead.
        /// </summary>
        public bool PrintChartCanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Converts Width and Height from CEP units into the user's unit with two decimals, falling
        /// back to millimetres for an unknown unit. It calls completed(true) once the error is
        /// dismissed. Example: with inches selected, both sizes pass through
        /// ConvertCepToInch(value, 2), and the message receives width, unit name and height in that
        /// order.
        /// </summary>
        private void ShowPapSizeTooSmallError(Action<bool> completed)
        {
            string heightUnit = string.Empty;
            string widthUnit = string.Empty;

            if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_mm)
            {
                widthUnit = InternationalPreference.Current.ConvertCepToMm(this.Width, 2);
                heightUnit = InternationalPreference.Current.ConvertCepToMm(this.Height, 2);
            }
            else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_inch)
            {
                widthUnit = InternationalPreference.Current.ConvertCepToInch(this.Width, 2);
                heightUnit = InternationalPreference.Current.ConvertCepToInch(this.Height, 2);
            }
            else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt)
            {
                widthUnit = InternationalPreference.Current.ConvertCepToPt(this.Width, 2);
                heightUnit = InternationalPreference.Current.ConvertCepToPt(this.Height, 2);
            }
            else
            {
                widthUnit = InternationalPreference.Current.ConvertCepToMm(this.Width, 2);
                heightUnit = InternationalPreference.Current.ConvertCepToMm(this.Height, 2);
            }

            AsyncMessage.ShowErrorMessage((s, e) =>
            {
                completed(true);
            }, "calib_prtPapsizeTooSmall_error", widthUnit, InternationalPreference.Current.CurrentUnit, heightUnit);
        }

        public CalibrationCommand<CalibPlatenCreationVM> TargetSelectCommand
        {
            get { return _targetSelectCommand; }
        }

        /// <summary>
        /// Opens the device's target list. A null result, meaning cancel, leaves everything
        /// unchanged. Otherwise the result becomes TargetFile, which clears the scanner choice if
        /// the target differs, and the chosen item's FileName becomes OrgTargetFileName.
        /// </summary>
        public void TargetSelectExecute(object parameter)
        {
            //遷移先の選択リスト表示画面のインタンス作成
            CalibSettingListFactory factory = new CalibSettingListFactory(this._model.IotId, (uint)LISTTYPE.LISTTYPE_TARGET);

            factory.ShowDialog((result, dict) =>
            {
                if (result != null)
                {
                    //Show dialog ok destination path
                    TargetFile = result;
                    OrgTargetFileName = ((CalibFileItemModel)dict).FileName;
                }
            });
        }

        /// <summary>
        /// Follows TargetEnabled alone. The code that changes TargetEnabled raises
        /// CanExecuteChanged on this command itself.
        /// </summary>
        public bool TargetSelectCanExecute(object parameter)
        {
            if (!TargetEnabled)
            {
                return false;
            }

            return true;
        }

        public CalibrationCommand<CalibPlatenCreationVM> ScanSelectCommand
        {
            get { return _scanSelectCommand; }
        }

        /// <summary>
        /// Needs a target first, because the scanner-adjust list is opened for that target's device
        /// file name. A non-null result becomes ScanAdjustFile, and a cancel keeps the old one.
        /// </summary>
        public void ScanSelectExecute(object parameter)
        {
            if (string.Empty.Equals(TargetFile))
            {
                AsyncMessage.ShowErrorMessage(null, "calibSettingList_target_notSelect");
                return;
            }

            //遷移先の選択リスト表示画面のインタンス作成
            CalibSettingListFactory factory = new CalibSettingListFactory(this._model.IotId, (uint)LISTTYPE.LISTTYPE_SCANNER);

            factory.TargetFileName = this.OrgTargetFileName;

            factory.ShowDialog((result, dict) =>
            {
                if (result != null)
                {
                    //Show dialog ok destination path
                    ScanAdjustFile = result;
                }
            });
        }

        /// <summary>
        /// Enabled only when scanning is allowed and a scanner adjustment other than NONE is
        /// selected. Example: IsScanEnabled true with SelectedScanValue equal to NONE still gives
        /// false.
        /// </summary>
        public bool ScanSelectCanExecute(object parameter)
        {
            if (!IsScanEnabled)
            {
                return false;
            }

            if (!NONE.Equals(SelectedScanValue))
            {
                return true;
            }

            return false;
        }

        public CalibrationCommand<CalibPlatenCreationVM> StartCommand
        {
            get { return _startCommand; }
        }

        /// <summary>
        /// Starts the calibration in asynchronous stages. It confirms that the target, and
        /// optionally the scanner-adjust file, are still listed. It runs the pre-check, opens the
        /// progress dialog and requests the platen chart print and read. On OK it passes the read
        /// file to StartLUTFile. The two existence flags on the model are reset at the start of
        /// each run, before the lock is tested.
        /// </summary>
        public void StartExecute(object parameter)
        {
            //Original current work dialog
            this.Model.isConTargetFile = false;
            this.Model.isConScanner = false;

            // A run already in progress keeps the lock, so a second press is only logged.
            if (_isOpening)
            {
                Logger.Warn("another dialog opening is progress");
                return;
            }

            if (string.Empty.Equals(TargetFile))
            {
                AsyncMessage.ShowErrorMessage(null, "calibSettingList_target_notSelect");
                return;
            }

            //Lock dialog
            _isOpening = true;

            // Both list requests carry only the device id. Matching is done here against the
            // returned FileName entries.
            PropDict dataProps = new PropDict();
            dataProps.Add("IotId", this.Model.IotId);

            PropDict reqScannerInfo = new PropDict();

            #region Constantly judge candidate list

            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.CLG206_GetFWACandidateFile);

            // A non-OK reply falls through to the list-failure message at the end of this
            // callback.
            ServiceLocator.Cms.GetCalTargetList(dataProps, (resultTarget, arry) =>
            {
                if (resultTarget == ResourceResult.OK)
                {
                    // A null item array counts as "not found", as an empty list does.
                    if (null != arry.item)
                    {
                        foreach (PropDict item in (PropDict[])arry.item)
                        {
                            if (this.OrgTargetFileName == item.Get<string>("FileName"))
                            {
                                //Original param cofirmed and return array ok to check screen select next
                                this.Model.isConTargetFile = true;
                                break;
                            }
                        }
                    }

                    // The target is no longer listed. Target selection is re-enabled so the user
                    // can choose again, and the lock is released.
                    if (!this.Model.isConTargetFile)
                    {
                        TargetEnabled = true;
                        _targetSelectCommand.RaiseCanExecuteChanged();

                        AsyncMessage.ShowErrorMessage(null, "calib_oneInfoNotExist_run_error", ApplicationStrings.targetFile, ApplicationStrings.create);

                        //Unlock dialog
                        _isOpening = false;
                        return;
                    }

                    //Original param cofirmed ok to set validate property
                    PropertyValidator validator = new PropertyValidator();

                    // The scanner-adjust branch is taken whenever a scanner adjustment other than
                    // NONE is selected.
                    if (!NONE.Equals(this.SelectedScanValue))
                    {
                        // A chosen scanner adjustment needs a file name. ShowResult shows the
                        // message, and an Invalid result releases the lock.
                        validator.ValidateMandatory(this.ScanAdjustFile, "calibSettingList_scanner_notSelect");

                        if (validator.ShowResult() == ValidationResult.Invalid)
                        {
                            _isOpening = false;
                            return;
                        }

                        reqScannerInfo.Add("IotId", this.Model.IotId);

                        // Confirms the chosen scanner-adjust file is still listed, in the same way
                        // as the target check. A failed reply ends with the list error further
                        // down.
                        ResourceProxy.GetCalScannerAdjustList(reqScannerInfo, (resultScanner, arryScanner) =>
                        {
                            if (resultScanner == ResourceResult.OK)
                            {
                                if (null != arryScanner.item)
                                {
                                    foreach (PropDict item in (PropDict[])arryScanner.item)
                                    {
                                        if (this.ScanAdjustFile == item.Get<string>("FileName"))
                                        {
                                            this.Model.isConScanner = true;
                                            break;
                                        }
                                    }
                                }

                                if (!this.Model.isConTargetFile && !this.Model.isConScanner)
                                {
                                    TargetEnabled = true;
                                    IsScanEnabled = true;
                                    _targetSelectCommand.RaiseCanExecuteChanged();
                                    _scanSelectCommand.RaiseCanExecuteChanged();
                                    AsyncMessage.ShowErrorMessage(null, "calib_twoInfoNotExist_run_error", ApplicationStrings.targetFile, ApplicationStrings.calibPlatenCreation_scanner_lbl, ApplicationStrings.create);

                                    //Unlock dialog
                                    _isOpening = false;
                                    return;
                                }

                                // The scanner file is no longer listed, so scanner selection is
                                // re-enabled and the lock is released.
                                if (!this.Model.isConScanner)
                                {
                                    IsScanEnabled = true;
                                    _scanSelectCommand.RaiseCanExecuteChanged();
                                    AsyncMessage.ShowErrorMessage(null, "calib_oneInfoNotExist_run_error", ApplicationStrings.calibPlatenCreation_scanner_lbl, ApplicationStrings.create);

                                    //Unlock dialog
                                    _isOpening = false;
                                    return;
                                }

                                // From this point the pre-check, scan and calculation continue
                                // asynchronously, and their callbacks release the lock.
                                Model.CalcUICalibLutPreCheck((retPrecheck) =>
                                {
                                    if (retPrecheck)
                                    {
                                        //Original return cacth object to close WAIT work dialog
                                        startProgressFactory = new CalibProgressFactory(this._model.IotId, PROGRESS_TYPE.PLATENCREATION_CREATRESULT);

                                        // The progress dialog's callback drives the rest. OK
                                        // passes the read file path to StartLUTFile. Cancel and
                                        // ALREADY end the run. Every other result maps to a device
                                        // or scanner error that closes the dialog and releases the
                                        // lock.
                                        startProgressFactory.ShowDialog((path, prop) =>
                                        {
                                            string message = "calibScannerCreation_read_error";

                                            if ((int)prop == (int)PROGRESS_RESULT.OK)
                                            {
                                                // The read file path is kept on the model, and the
                                                // progress text switches to the calculation stage
                                                // before StartLUTFile runs.
                                                this._model.CalibFilePath = path;
                                                startProgressFactory.ProgressMes = string.Format(ApplicationStrings.calibProgress_processing_lbl, ApplicationStrings.calibProgress_calculation_txt);
 
                                                // True means the calculation and save flow finished,
                                                // so the creation dialog closes and the LUT name,
                                                // possibly null, goes to the factory. False comes
                                                // from a repeat request or a calculation error, and
                                                // only releases the lock so Start can run again.
                                                this.StartLUTFile(this._model.CalibFilePath, (ret, name) =>
                                                {
                                                    if (ret)
                                                    {
                                                        _model.Factory.DialogView.Close();
                                                        this._model.Factory.SetFactoryProps(null, name);
                                                    }
                                                    else
                                                    {
                                                        Logger.Debug("Repetitive processing or failed.");

                                                        //Unlock dialog
                                                        _isOpening = false;
                                                    }
                                                });
                                                // Returning here skips the shared error dialog at
                                                // the end of this callback.
                                                return;
                                            }
                                            else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELOK)
                                            {
                                                AsyncMessage.ShowInformationMessage(null, "calib_scanCancel_success");
                                                Logger.Info("Calib scan cancel success.");

                                                //Unlock dialog
                                                _isOpening = false;
                                                return;
                                            }
                                            else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELNG)
                                            {
                                                AsyncMessage.ShowErrorMessage(null, "calib_scanCancel_error");
                                                Logger.Error("Calib scan cancel failed.");

                                                //Unlock dialog
                                                _isOpening = false;
                                                return;
                                            }
                                            //Add chk print.
                                            else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.ALREADY)
                                            {
                                                Logger.Warn("Calib print chart is already.");
                                                // The progress window closes and the lock is
                                                // released only after the warning is dismissed.
                                                AsyncMessage.ShowWarningMessage((s, e) =>
                                                {
                                                    startProgressFactory.IsAutoWindowClose = true;
                                                    startProgressFactory.DialogView.Close();
                                                    _isOpening = false;
                                                }, 1, "calibScanner_already_warning");

                                                return;
                                            }
                                            else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_ERROR)
                                            {
                                                message = "calibFWA_dev_error";
                                                Logger.Error("Calib print chart is dev error.");
                                            }
                                            else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_FTP_CON)
                                            {
                                                message = "calibFWA_dev_ftp_con_error";
                                                Logger.Error("Error has occurred in the Printer Connect.");
                                            }
                                            else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_FTP_PROC)
                                            {
                                                message = "calibFWA_dev_ftp_proc_error";
                                                Logger.Error("Error has occurred in the Printer Proc.");
                                            }
                                            else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_CONTROL)
                                            {
                                                message = "calibFWA_dev_ftp_proc_error";
                                                Logger.Error("Error has occurred in the Printer Control.");
                                            }
                                            else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.IN_GETIMAGE)
                                            {
                                                message = "calibScanner_in_getimage_error";
                                                Logger.Error("Calib Scanner is getting image.");
                                            }
                                            else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.AUTHENTIC)
                                            {
                                                message = "calibScanner_authentic_error";
                                                Logger.Error("Error has occurred in the Scanner Authentic.");
                                            }
                                            else
                                            {
                                                message = "calibScannerCreation_read_error";
                                                Logger.Error("Calib Scanner excute failed.");
                                            }

                                            // Shared exit for device and scanner errors: the
                                            // progress window closes and the lock is released once
                                            // the message is dismissed.
                                            AsyncMessage.ShowErrorMessage((s, e) =>
                                            {
                                                startProgressFactory.IsAutoWindowClose = true;
                                                startProgressFactory.DialogView.Close();
                                                //Unlock dialog
                                                _isOpening = false;
                                            }, message);
                                        });

                                        // The request is the model's modified properties plus a
                                        // Category of "Calibration".
                                        PropDict msgProps = new PropDict();
                                        msgProps = this.Model.GetModifiedDict();
                                        msgProps.Set<string>("Category", "Calibration");

                                        // Sent after the progress dialog is showing. OK sets the
                                        // dialog's ILSType to the platen start request. A timeout
                                        // and other failures show an error, close the dialog and
                                        // release the lock.
                                        ResourceProxy.CalibPlatenPrintChartStart(msgProps, (printResult, platenDict) =>
                                        {
                                            if (printResult == CmsResResult.OK)
                                            {
                                                startProgressFactory.ILSType = (uint)CEP_EC.CALIB_PLATEN_START_REQ;
                                            }
                                            else if (printResult == CmsResResult.TimeOut)
                                            {
                                                Logger.Error("Calib Platen print chart timeout.");
                                                AsyncMessage.ShowErrorMessage((s, e) =>
                                                {
                                                    //temp feature workaround for LDO 3.Alpha in case more time consumed for PrintChart 
                                                    //to use formal API 'CancelOperation', set tmp IsAutoWindowClose=true,then programe can automatism close job progressing window.
                                                    startProgressFactory.IsAutoWindowClose = true;
                                                    startProgressFactory.DialogView.Close();

                                                    //Unlock dialog
                                                    _isOpening = false;
                                                }, "calib_printTimeOut_error");
                                            }
                                            else
                                            {
                                                Logger.Error("Calib Scanner excute failed.");
                                                AsyncMessage.ShowErrorMessage((s, e) =>
                                                {
                                                    //temp feature workaround for LDO 3.Alpha in case more time consumed for PrintChart 
                                                    //to use formal API 'CancelOperation', set tmp IsAutoWindowClose=true,then programe can automatism close job progressing window.
                                                    startProgressFactory.IsAutoWindowClose = true;
                                                    startProgressFactory.DialogView.Close();
                                                    //Unlock dialog
                                                    _isOpening = false;
                                                }, "calibScannerCreation_read_error");
                                            }
                                        });
                                    }
                                    else
                                    {
                                        //Unlock dialog
                                        _isOpening = false;
                                    }
                                });

                                // The lock stays held until the pre-check, scan and calculation
                                // callbacks above report back.
                                return;
                            }

                            // Reached only when the scanner-adjust list request itself fails.
                            Logger.Error("Calibration get calScanAdjust file list failed.");
                            AsyncMessage.ShowErrorMessage(null, "calibAdjustScan_getList_error");

                            //Unlock dialog
                            _isOpening = false;
                        });
                        // The scanner list check continues asynchronously, so returning here keeps
                        // the no-scanner branch below from also running.
                        return;
                    }
                    else
                    {
                        // Without a scanner adjustment, the same pre-check, progress dialog and
                        // platen print steps run directly. No scanner-adjust list check is made.
                        Model.CalcUICalibLutPreCheck((retPrecheck) =>
                  {
                      if (retPrecheck)
                      {
                          //Original return cacth object to close WAIT work dialog
                          startProgressFactory = new CalibProgressFactory(this._model.IotId, PROGRESS_TYPE.PLATENCREATION_CREATRESULT);

                          startProgressFactory.ShowDialog((path, prop) =>
                          {
                              string message = "calibCreation_print_error";

                              if ((int)prop == (int)PROGRESS_RESULT.OK)
                              {
                                  this._model.CalibFilePath = path;
                                  startProgressFactory.ProgressMes = string.Format(ApplicationStrings.calibProgress_processing_lbl, ApplicationStrings.calibProgress_calculation_txt);

                                  this.StartLUTFile(this._model.CalibFilePath, (ret, name) =>
                                  {
                                      if (ret)
                                      {
                                          _model.Factory.DialogView.Close();
                                          this._model.Factory.SetFactoryProps(null, name);
                                      }
                                      else
                                      {
                                          Logger.Debug("Repetitive processing or failed.");

                                          //Unlock dialog
                                          _isOpening = false;
                                      }
                                  });
                                  //Exec ok to return new process or return operated dialog new process 
                                  return;
                              }
                              else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELOK)
                              {
                                  AsyncMessage.ShowInformationMessage(null, "calib_scanCancel_success");
                                  Logger.Info("Calib scan cancel success.");

                                  //Unlock dialog
                                  _isOpening = false;
                                  return;
                              }
                              else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELNG)
                              {
                                  AsyncMessage.ShowErrorMessage(null, "calib_scanCancel_error");
                                  Logger.Error("Calib scan cancel failed.");

                                  //Unlock dialog
                                  _isOpening = false;
                                  return;
                              }
                              //Add chk print.
                              else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.ALREADY)
                              {
                                  Logger.Warn("Calib print chart is already.");
                                  AsyncMessage.ShowWarningMessage((s, e) =>
                                  {
                                      startProgressFactory.IsAutoWindowClose = true;
                                      startProgressFactory.DialogView.Close();
                                      _isOpening = false;
                                  }, 1, "calibScanner_already_warning");

                                  return;
                              }
                              else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_ERROR)
                              {
                                  message = "calibFWA_dev_error";
                                  Logger.Error("Calib print chart is dev error.");
                              }
                              else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_FTP_CON)
                              {
                                  message = "calibFWA_dev_ftp_con_error";
                                  Logger.Error("Error has occurred in the Printer Connect.");
                              }
                              else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_FTP_PROC)
                              {
                                  message = "calibFWA_dev_ftp_proc_error";
                                  Logger.Error("Error has occurred in the Printer Proc.");
                              }
                              else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_CONTROL)
                              {
                                  message = "calibFWA_dev_ftp_proc_error";
                                  Logger.Error("Error has occurred in the Printer Control.");
                              }
                              else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.IN_GETIMAGE)
                              {
                                  message = "calibScanner_in_getimage_error";
                                  Logger.Error("Calib Scanner is getting image.");
                              }
                              else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.AUTHENTIC)
                              {
                                  message = "calibScanner_authentic_error";
                                  Logger.Error("Error has occurred in the Scanner Authentic.");
                              }
                              else
                              {
                                  message = "calibScannerCreation_read_error";
                                  Logger.Error("Calib Scanner excute failed.");
                              }

                              AsyncMessage.ShowErrorMessage((s, e) =>
                              {
                                  startProgressFactory.IsAutoWindowClose = true;
                                  startProgressFactory.DialogView.Close();
                                  //Unlock dialog
                                  _isOpening = false;
                              }, message);
                          });

                          PropDict msgProps = new PropDict();
                          msgProps = this.Model.GetModifiedDict();
                          msgProps.Set<string>("Category", "Calibration");

                          ResourceProxy.CalibPlatenPrintChartStart(msgProps, (printResult, platenDict) =>
                          {
                              if (printResult == CmsResResult.OK)
                              {
                                  startProgressFactory.ILSType = (uint)CEP_EC.CALIB_PLATEN_START_REQ;
                              }
                              else if (printResult == CmsResResult.TimeOut)
                              {
                                  Logger.Error("Calib Platen print chart timeout.");
                                  AsyncMessage.ShowErrorMessage((s, e) =>
                                  {
                                      //temp feature workaround for LDO 3.Alpha in case more time consumed for PrintChart 
                                      //to use formal API 'CancelOperation', set tmp IsAutoWindowClose=true,then programe can automatism close job progressing window.
                                      startProgressFactory.IsAutoWindowClose = true;
                                      startProgressFactory.DialogView.Close();
                                      //Unlock dialog
                                      _isOpening = false;
                                  }, "calib_printTimeOut_error");
                              }
                              else
                              {
                                  Logger.Error("Calib Scanner excute failed.");
                                  AsyncMessage.ShowErrorMessage((s, e) =>
                                  {
                                      //temp feature workaround for LDO 3.Alpha in case more time consumed for PrintChart 
                                      //to use formal API 'CancelOperation', set tmp IsAutoWindowClose=true,then programe can automatism close job progressing window.
                                      startProgressFactory.IsAutoWindowClose = true;
                                      startProgressFactory.DialogView.Close();
                                      //Unlock dialog
                                      _isOpening = false;
                                  }, "calibScannerCreation_read_error");
                              }
                          });
                      }
                      else
                      {
                          //Unlock dialog
                          _isOpening = false;
                      }
                  });

                        // As on the scanner-adjust path, the lock stays held until the callbacks
                        // above report back.
                        return;
                    }
                }

                // Reached only when the target list request itself fails.
                Logger.Error("Calibration get target file list failed.");
                AsyncMessage.ShowErrorMessage(null, "calibTarget_getList_error");

                //Unlock dialog
                _isOpening = false;
            });

            #endregion
        }

        /// <summary>
        /// The start button follows IsLoadEnabled, whose setter re-queries this command.
        /// </summary>
        public bool StartCanExecute(object parameter)
        {
            if (!IsLoadEnabled)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Requests the calculation for the file at path, then drives the results and save dialogs.
        /// It reports through callback(done, lutName): (true, name) after a save, (true, null) when
        /// a dialog ends without a file, and (false, null) on a repeat request or a calculation
        /// error. RETURN in the save dialog recurses with the same path, so the calculation runs
        /// again.
        /// </summary>
        public void StartLUTFile(string path, Action<bool, string> callback)
        {
            PropDict msgProps = new PropDict();
            msgProps = this._model.GetModifiedDict();
            msgProps.Set<string>("ColorimetryFilePath", path);

            ResourceProxy.CalibStartCalc(msgProps, (startResult, dict) =>
            {
                // ILSType is set to the platen end request before the outcome is checked, so it
                // happens on success and failure alike.
                if (null != startProgressFactory)
                {
                    startProgressFactory.ILSType = (uint)CEP_EC.CALIB_PLATEN_END_REQ;
                    Logger.Info("Calib platen Set PlatenEndEvent.");
                }

                if (startResult == ResourceResult.OK)
                {
                    // The progress window closes before the results dialog opens.
                    if (null != startProgressFactory)
                    {
                        startProgressFactory.IsAutoWindowClose = true;
                        startProgressFactory.DialogView.Close();
                    }

                    // The results dialog gets the calculation reply together with the current
                    // FbNum and CalibModeId.
                    CalibViewResultsFactory fac = new CalibViewResultsFactory(this._model.IotId, dict, this.FbNum, this.CalibModeId);

                    fac.ShowDialog((resultRet, RepeatFbNum) =>
                    {
                        // Results are compared with BUTTON_TYPE names as strings. CANCEL reports
                        // (true, null), so the caller closes the creation dialog without a LUT
                        // name.
                        if (!(BUTTON_TYPE.CANCEL.ToString().Equals(resultRet)))
                        {
                            if (BUTTON_TYPE.PREVSAVE.ToString().Equals(resultRet))
                            {
                                this._model.IsPrevSave = true;
                            }
                            else if (BUTTON_TYPE.SAVE.ToString().Equals(resultRet))
                            {
                                this._model.IsPrevSave = false;
                            }

                            // A repeat number sends the user back to step 1 with only the tray
                            // editable. Reporting false makes StartExecute release its lock, so
                            // Start can be pressed again.
                            if (null != RepeatFbNum)
                            {
                                this.FbNum = (uint)RepeatFbNum;
                                this.DeviceEnabled = false;
                                this.ScreenEnabled = false;
                                this.PreferredEnabled = false;
                                this.TargetEnabled = false;
                                this.TrayEnabled = true;
                                this._targetSelectCommand.RaiseCanExecuteChanged();
                                this._scanSelectCommand.RaiseCanExecuteChanged();

                                this.CurrentStep = 1;
                                Logger.Debug("Calib start repeat.");
                                callback(false, null);
                            }
                            else
                            {
                                // ScreenType, Algorithm and MesDevice hold numeric id strings,
                                // parsed into enum values only to get display names. Example:
                                // ScreenType "3" becomes (COMM_SCREEN_TYPE)3. A non-numeric string
                                // makes uint.Parse throw FormatException.
                                string screenAfter = EnumUtility.GetString((COMM_SCREEN_TYPE)uint.Parse(this.ScreenType));
                                string algoAfter = EnumUtility.GetString((CEP_CALIB_CALIBALGO)uint.Parse(this.Algorithm));
                                string trayAfter = EnumUtility.GetString((COMM_TRAY)this.SelectedTrayNum);
                                string meaureDevice = EnumUtility.GetString((CEP_MEASURETOOL)uint.Parse(this.MesDevice));

                                // The save-assign dialog receives both the measuring device's
                                // display name and its raw id, and a snapshot of the dialog
                                // choices from SetCalibUIParams.
                                CalibSaveAssignFactory fac1 = new CalibSaveAssignFactory(
                                    this._model.IotId,
                                    this._model.Printer,
                                    screenAfter,
                                    algoAfter,
                                    this.DisplayTargetFileName,
                                    trayAfter,
                                    this.SelectedTrayNum,
                                    this.CalibModeId,
                                    this.FbNum,
                                    this._model.IsPrevSave,
                                    meaureDevice,
                                    this.ScanAdjustFile,
                                    this.MesDevice,
                                    SetCalibUIParams(),
                                    this._model.LutName);

                                //Get the current dialog windows.
                                var activeDialog = GetActiveWindow();

                                // The window that was active just before this dialog opened is
                                // captured above and restored here, so focus returns to the
                                // calling dialog.
                                fac1.ShowDialog((saveRet, fileName) =>
                                {
                                    //Set the current dialog windows for display.
                                    SetActiveWindow(activeDialog);

                                    // A file name means the LUT was saved, and it is passed up as
                                    // the result.
                                    if (null != fileName)
                                    {
                                        callback(true, (string)fileName);
                                    }
                                    else
                                    {
                                        // RETURN reruns StartLUTFile on the same file and forwards
                                        // its outcome unchanged. Any other button without a file
                                        // name reports (true, null).
                                        if (BUTTON_TYPE.RETURN.ToString().Equals(saveRet))
                                        {
                                            this.StartLUTFile(path, (ret, name) => { callback(ret, name); });
                                        }
                                        else
                                        {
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

                    return;
                }

                // Target_Mismatch is checked first, then calcResult selects a specific message. A
                // null reply or an unknown code gives the generic LUT error. Example: calcResult
                // equal to ERROR_OUTOFRANGE_LAB selects calibCreation_outOfRangeLab_error.
                Logger.Error("Calib start calc failed.");

                //error message
                string message = "calibCreation_Target_Mismatch_error";

                if (null != dict && dict.Contains("Target_Mismatch") && (dict.Get<int>("Target_Mismatch") == TARGET_MISMATCH))
                {
                    message = "calibCreation_Target_Mismatch_error";
                }
                else if (null != dict && dict.Contains("calcResult") && (dict.Get<int>("calcResult") == DIFF_PAPER_WHITE))
                {
                    message = "calibCreation_diffPaperWhite_error";
                }
                else if (null != dict && dict.Contains("calcResult") && (dict.Get<int>("calcResult") == ERROR_MEASUREDATA_WHITEDIFF))
                {
                    message = "calibCreation_measureDataWhiteDiff_error";
                }
                else if (null != dict && dict.Contains("calcResult") && (dict.Get<int>("calcResult") == ERROR_TIFF_REGIMARK))
                {
                    message = "calibCreation_tiffRegiMark_error";
                }
                else if (null != dict && dict.Contains("calcResult") && (dict.Get<int>("calcResult") == ERROR_OUTOFRANGE_LAB))
                {
                    message = "calibCreation_outOfRangeLab_error";
                }
                else if (null != dict && dict.Contains("calcResult") && (dict.Get<int>("calcResult") == ERROR_OUTOFRANGE_HUE))
                {
                    message = "calibCreation_outOfRangeHue_error";
                }
                else if (null != dict && dict.Contains("calcResult") && (dict.Get<int>("calcResult") == ERROR_3D_TARGET_FILE))
                {
                    message = "calibCreation_3dTargetFile_error";
                }
                else if (null != dict && dict.Contains("calcResult") && (dict.Get<int>("calcResult") == ERROR_3D_MEASURE_FILE_READ))
                {
                    message = "calibCreation_3dMeasureFileRead_error";
                }
                else if (null != dict && dict.Contains("calcResult") && (dict.Get<int>("calcResult") == ERROR_3D_MEASURE_IOT))
                {
                    message = "calibCreation_3dMeasureIot_error";
                }
                else
                {
                    message = "calibCreation_calcUICalibLut_error";
                }

                // After the error is dismissed, the progress window closes if one exists. Then
                // (false, null) is reported, which releases StartExecute's lock.
                AsyncMessage.ShowErrorMessage((s, e) =>
                {
                    if (null != startProgressFactory)
                    {
                        //temp feature workaround for LDO 3.Alpha in case more time consumed for PrintChart 
                        //to use formal API 'CancelOperation', set tmp IsAutoWindowClose=true,then programe can automatism close job progressing window.
                        startProgressFactory.IsAutoWindowClose = true;
                        startProgressFactory.DialogView.Close();
                    }
                    callback(false, null);
                }, message);
            });
        }

        /// <summary>
        /// Snapshot of the dialog choices for the save-assign dialog. Algorithm and ScreenType are
        /// parsed from their id strings. MesDeviceId takes the model's OrgMesDevice rather than
        /// MesDevice. CopyCount is sent under both print-count keys. Example: Algorithm "2",
        /// ScreenType "5" and CopyCount 3 give CalibAlgoId 2, ScreenId 5, Lut1DPlatenPrintDef 3 and
        /// Lut1DPlatenPrintUser 3.
        /// </summary>
        private PropDict SetCalibUIParams()
        {
            PropDict msgProps = new PropDict();
            msgProps.Set<uint>("CalibAlgoId", uint.Parse(this.Algorithm));
            msgProps.Set<uint>("MesDeviceId", this._model.OrgMesDevice);
            msgProps.Set<uint>("ScreenId", uint.Parse(this.ScreenType));
            msgProps.Set<uint>("TrayId", this.SelectedTrayNum);
            msgProps.Set<uint>("OutputTypeId", (uint)this.SelectedOutputTrayValue);
            msgProps.Set<string>("ScanAdjustName", this.ScanAdjustFile);
            msgProps.Set<string>("TargetName", this.OrgTargetFileName);
            msgProps.Set<uint>("DensityType", (uint)AppSettings.Current.CurrentStatMode);
            msgProps.Set<bool>("IsEyeOneReaderUse", false);
            msgProps.Set<uint>("CalibType", (uint)CALIB_TYPE.PLATEN);
            msgProps.Set<uint>("Lut1DPlatenPrintDef", (uint)CopyCount);
            msgProps.Set<uint>("Lut1DPlatenPrintUser", (uint)CopyCount);            

            return msgProps;
        }

        #endregion

        #region IPropsView 実装

        /// <summary>
        /// Runs the base cancel first, then clears the factory props with a null LUT name. This is
        /// the same call StartExecute's success path makes with a real name.
        /// </summary>
        public override void Cancel(Action<bool> completed)
        {
            base.Cancel(completed);
            //Clear "LUTファイル名"
            this._model.Factory.SetFactoryProps(null, null);
        }

        #endregion

        /// <summary>
        /// Whether the calibration is for the special toner (the view then skips its warnings
        /// about missing data).
        /// </summary>
        public bool IsSpToner
        {
            get { return this._model.IsSpToner; }
        }
    }
}
