/*
 * Drives a calibration confirmation print for one device: Load looks up the device's feeder trays,
 * asks the resource service for chart information about the selected calibration file, and turns
 * the answer into a minimum chart size and a condition text. Apply then prints the chosen output
 * as a chain of jobs, each started through StartPrinting, while a progress dialog is shown and
 * each OK press on it advances to the next job. The dictionary starndardInDict carries the
 * parameters of the next job between those callbacks, and SetPrintProps builds it before any
 * follow-up job is sent. Success or a cancel answer ends with the factory being given the file
 * name.
 */
using static VELDEVAN.Services.CEPCalibSeqStructures;
using static VELDEVAN.Services.CommonInfoEnum;
namespace VELDEVAN.ResourceManager.Cms.Models
{
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Text;
    using System.Windows;

    using Framework;
    using Framework.Models;
    using Framework.Printer;
    using Framework.Printer.Models;
    using Framework.Views;

    using Foundation;
    using Foundation.Localizability;
    using Foundation.Resources.Messages;

    using CALTAVIA.ResourceManager.PPSP.Cms;

    using Models;

    using PrintService;

    using Services;

    public class CalibConfirmPrintModel : PropsDialogModel
    {
        #region Fields
        /// <summary>
        /// Key for the device id, used both as the property-changed name of IotId and as the
        /// dictionary key sent to the resource service.
        /// </summary>
        private const string IOT_ID = "IotId";
        private const string COLOR_CHART = "ColorChart";
        private const string SAMPLE_IMAGE = "SampleImage";

        /// <summary>
        /// Receives SetFactoryProps(FileName, true) when a print run succeeds or a cancel is
        /// answered.
        /// </summary>
        private CalibConfirmPrintFactory factory;
        /// <summary>
        /// Progress dialog of the current print run, recreated on every Apply path that prints;
        /// StartPrinting writes each job id onto it, so it must exist before StartPrinting is
        /// called.
        /// </summary>
        private CalibProgressFactory progressFactory;

        private string printer = string.Empty;
        private string targetFileName = string.Empty;
        /// <summary>
        /// Parameters for the next print stage. SetPrintProps replaces it with the dictionary it
        /// returns, and the print callbacks then change its FileName, PrintFileType and id entries
        /// in place, so each follow-up job reuses the device, tray and paper entries of the first.
        /// </summary>
        private PropDict starndardInDict = new PropDict();

        private bool _colorChartCheck = false;
        private bool _sampleImageCheck = false;

        /// <summary>
        /// Default minimum chart size, kept when the chart information has no size key for the
        /// measuring tool; Load overwrites it from the service, and the paper-too-small message
        /// shows it.
        /// </summary>
        private uint _width = 119055;
        private uint _height = 158400;
        private uint _iotId = 1;
        private string _fileName = string.Empty;
        private string _condition = string.Empty;

        /// <summary>
        /// Trays of the device; Load replaces it with the list of the device whose id matches
        /// IotId.
        /// </summary>
        private FeederTrayListModel _trayList = new FeederTrayListModel(1);
        private ObservableCollection<FeederTrayItemModel> _trayCollection = new ObservableCollection<FeederTrayItemModel>();
        /// <summary>
        /// Tray the jobs print to; Load sets it first from the tray list and then from the TrayId
        /// the service returns.
        /// </summary>
        private uint _selectedPrintTray = 1;
        private CalibFileItemModel _selectedItem;
        /// <summary>
        /// Paper settings read by SetPrintProps only when tray 200 is selected: SelectedType,
        /// SelectedColor, WeightValue, SelectedSize, SizeWidth and SizeHeight.
        /// </summary>
        private PropDict _trayMSIProps= new PropDict();
        #endregion

        #region Properties
        /// <summary>
        /// Minimum chart width after the 1440/254 scaling done in Load; the setter raises a change
        /// notification, but Load writes the field directly and raises none.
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
        /// The setter raises its notification under IOT_ID, which holds the same text as the
        /// property name.
        /// </summary>
        public uint IotId 
        { 
            get
            {
                return this._iotId;
            }

            set 
            {
                this._iotId = value;
                this.OnPropertyChanged(IOT_ID);
            }
        }

        /// <summary>
        /// Set by Load from the selected item and sent as FileName with the jobs that need it.
        /// </summary>
        public string FileName 
        { 
            get
            {
                return this._fileName;
            }
        }

        /// <summary>
        /// Text built by Load from the chart information; stays empty when the lookup fails.
        /// </summary>
        public string Condition 
        { 
            get
            {
                return this._condition;
            }
        }

        /// <summary>
        /// These two flags choose which job chain Apply runs; their setters raise no change
        /// notification.
        /// </summary>
        public bool ColorChartCheck 
        { 
            get
            {
                return this._colorChartCheck;
            }
            
            set 
            {
                this._colorChartCheck = value;
            }
        }
        
        public bool SampleImageCheck 
        { 
            get
            {
                return this._sampleImageCheck;
            }
            
            set 
            {
                this._sampleImageCheck = value;
            }
        }

        public FeederTrayListModel TrayList  
        { 
            get
            {
                return this._trayList;
            }
            
            set
            {
                this._trayList = value;
            }
        }

        /// <summary>
        /// Load appends to this collection without clearing it first, so it grows if Load runs more
        /// than once.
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

        public uint SelectedPrintTray 
        { 
            get
            {
                return this._selectedPrintTray;
            }
            
            set
            {
                this._selectedPrintTray = value;
            }
        }

        public CalibFileItemModel SelectedItem 
        { 
            get
            {
                return this._selectedItem;
            }
            
            set
            {
                this._selectedItem = value;
            }
        }

        public PropDict TrayMSIProps 
        { 
            get
            {
                return this._trayMSIProps;
            }
            
            set
            {
                this._trayMSIProps = value;
            }
        }

        public CalibConfirmPrintFactory Factory
        {
            get
            {
                return this.factory;
            }

            set
            {
                this.factory = value;
            }
        }
        #endregion

        #region Construcor
        public CalibConfirmPrintModel()
            : base()
        {
        }

        /// <summary>
        /// IotId is set through its property, so a change notification is raised, while the factory
        /// is stored straight in its field.
        /// </summary>
        public CalibConfirmPrintModel(
            CalibFileItemModel selectedItem,
            string _printer, 
            uint iotId,
            CalibConfirmPrintFactory _factory)
            :this()
        {
            this.SelectedItem = selectedItem;
            this.printer = _printer;
            this.IotId = iotId;
            this.factory = _factory;
        }
        #endregion

        #region Method
        /// <summary>
        /// Resolves the trays of the device whose Id equals IotId, picks a default tray, then asks
        /// the service for the chart information of the selected file; completed gets false when
        /// the service answers with an error and true once the size and condition are filled in.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // The first device with a matching id wins; with no match the tray list stays as it
            // was.
            foreach (DeviceInfo device in DeviceInfo.Items)
            {
                if (device.Id == this.IotId)
                {
                    this.TrayList = device.FeederTrays;
                    break;
                }
            }

            foreach (FeederTrayItemModel tray in this.TrayList)
            {
                this.TrayCollection.Add(tray);
            }

            // An empty tray list falls back to tray 1; this is only a default, since the service
            // answer replaces it.
            if (this.TrayList != null && this.TrayList.Count > 0)
            {
                this.SelectedPrintTray = this.TrayList[0].Number;
            }
            else
            {
                this.SelectedPrintTray = 1;
            }

            PropDict outDict = new PropDict();
            outDict.Add(IOT_ID, this.IotId);
            // SelectedItem must be set before Load, as its FileName is read here and sent as
            // LutName.
            this._fileName = this.SelectedItem.FileName;
            outDict.Add("LutName", this._fileName);
            // The answer arrives in a callback, so completed is called from there and not when
            // Load returns.
            ResourceProxy.GetPrintCalibChartInfo(
                outDict,
                (result, dict) =>
                {
                    if (result != ResourceResult.Error_None)
                    {
                        Logger.Error("Get Print CalibChart Info failed.");
                        completed(false);
                        return;
                    }

                    if (dict != null)
                    {
                        // The measuring tool id decides which pair of size keys holds the minimum
                        // chart size.
                        var measureTool = dict.Get<int>("MesDeviceId");
                        var _measureTool = EnumUtility.GetString((CEP_MEASURETOOL)measureTool);

                        CEP_MEASURETOOL c_measureTool = (CEP_MEASURETOOL)measureTool;

                        // Each size found is scaled by 1440/254 with the multiplication first, so
                        // 2540 gives 2540 * 1440 / 254 = 14400 and 2100 gives 11905 after integer
                        // division; a value above 2,982,616 would overflow the uint product. A
                        // missing key keeps the current width or height.
                        switch (c_measureTool)
                        {
                            // Single and tri colorimeters, plain and Ex, read the Platen keys.
                            case CEP_MEASURETOOL.CEP_MEASURETOOL_SingleColorimeter:
                            case CEP_MEASURETOOL.CEP_MEASURETOOL_SingleColorimeterEx:
                            case CEP_MEASURETOOL.CEP_MEASURETOOL_TriColorimeter:
                            case CEP_MEASURETOOL.CEP_MEASURETOOL_TriColorimeterEx:
                                if (dict.Contains("PlatenminSize100X"))
                                {
                                    this._width = dict.Get<uint>("PlatenminSize100X") * 1440 / 254;
                                }

                                if (dict.Contains("PlatenminSize100Y"))
                                {
                                    this._height = dict.Get<uint>("PlatenminSize100Y") * 1440 / 254;
                                }

                                break;
                            // Built-in single colorimeters read the FWA keys.
                            case CEP_MEASURETOOL.CEP_MEASURETOOL_BuiltInSingleColorimeter:
                            case CEP_MEASURETOOL.CEP_MEASURETOOL_BuiltInSingleColorimeterEx:
                                if (dict.Contains("FWAminSize100X"))
                                {
                                    this._width = dict.Get<uint>("FWAminSize100X") * 1440 / 254;
                                }

                                if (dict.Contains("FWAminSize100Y"))
                                {
                                    this._height = dict.Get<uint>("FWAminSize100Y") * 1440 / 254;
                                }

                                break;
                            // Any other tool id reads the External keys.
                            default:
                                {
                                    if (dict.Contains("ExternalminSize100X"))
                                    {
                                        this._width = dict.Get<uint>("ExternalminSize100X") * 1440 / 254;
                                    }
                                    if (dict.Contains("ExternalminSize100Y"))
                                    {
                                        this._height = dict.Get<uint>("ExternalminSize100Y") * 1440 / 254;
                                    }
                                    break;
                                }
                        }

                        // _screenId holds the name of the CalibAlgoId value and _screenType the
                        // name of the ScreenId value; both go into the condition text.
                        var screenId = dict.Get<uint>("ScreenId");
                        var _screenId = EnumUtility.GetString((CEP_CALIB_CALIBALGO)dict.Get<uint>("CalibAlgoId"));
                        // The tray from the chart information replaces the first-tray default
                        // chosen above.
                        this.SelectedPrintTray = dict.Get<uint>("TrayId");
                        var _trayId = EnumUtility.GetString((COMM_TRAY)this.SelectedPrintTray);
                        this.targetFileName = dict.Get<string>("TargetFileName");
                        var _screenType = EnumUtility.GetString((COMM_SCREEN_TYPE)screenId);

                        // Arguments follow the order of the condition format string: tool, screen
                        // type, algorithm, target file, tray name and the media name loaded in
                        // that tray.
                        this._condition = string.Format(ApplicationStrings.calib_confirmPrint_condition, _measureTool, _screenType, _screenId, targetFileName, _trayId, GetStockName(this.SelectedPrintTray));

                        completed(true);
                        return;
                    }
                });
        }

        /// <summary>
        /// Prints according to the two check boxes: color chart only runs job types 0 then 1,
        /// sample image only runs 2 then 3, and both run 0, 1, 2 and 3 in turn. Each job after the
        /// first waits for an OK press on the progress dialog, and completed receives true on full
        /// success and on either cancel answer, false on errors.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.CalibConfirmPrintStart);
            // Neither output selected: nothing is printed.
            if (!this.ColorChartCheck && !this.SampleImageCheck)
            {
                AsyncMessage.ShowErrorMessage(null, "calibConfirmPrint_outputChart_select");
                completed(false);
                return;
            }

            if (this.ColorChartCheck && !this.SampleImageCheck)
            {
                // Color chart only: type 0 is printed at once and type 1 after the user confirms.
                this.SelectedChartPrint(
                    0,
                    1,
                    (result, progressRet) =>
                    {
                        // The dialog is closed with auto close set before the result is reported.
                        this.progressFactory.IsAutoWindowClose = true;
                        this.progressFactory.DialogView.Close();

                        if (result)
                        {
                            Logger.Debug("Calib confirm print succeeded from {0}", this.FileName);
                            completed(true);

                            this.factory.SetFactoryProps(this.FileName, true);

                            return;
                        }

                        Logger.Error("Calib confirm print failed.");
                        completed(false);
                        return;
                    });
                return;
            }
            else if (!this.ColorChartCheck && this.SampleImageCheck)
            {
                // Sample image only: the same two-job chain with types 2 and 3.
                this.SelectedChartPrint(
                    2,
                    3,
                    (result, progressRet) =>
                    {
                        this.progressFactory.IsAutoWindowClose = true;
                        this.progressFactory.DialogView.Close();

                        if (result)
                        {
                            Logger.Debug("Calib confirm print succeeded from {0}", this.FileName);
                            completed(true);

                            this.factory.SetFactoryProps(this.FileName, true);

                            return;
                        }

                        Logger.Error("Calib confirm print failed.");
                        completed(false);
                        return;
                    });
                return;
            }
            else
            {
                // Stage counter captured by every callback below: 0 while the first job runs, then
                // 1 to 3 for the job the next OK press sends, and 4 once all four are started. For
                // example, after the type 0 job succeeds it becomes 1, the next OK prints type 1
                // and moves it to 2, and so on.
                uint currentType = 0;
                this.progressFactory = new CalibProgressFactory(
                    this.IotId,
                    PROGRESS_TYPE.CONFIRM_PRINT,
                    0,
                    8);
                // The OK button stays disabled until a job has been accepted by the service.
                this.progressFactory.SetButtonEnable(false);

                this.progressFactory.ShowDialog(
                    (progressResult, prop) =>
                    {
                        // Each OK press disables the button again, and only a successful job
                        // answer enables it, so a stage cannot be sent twice.
                        if (prop != null && (PROGRESS_RESULT)prop == PROGRESS_RESULT.OK)
                        {
                            progressFactory.SetButtonEnable(false);

                            switch (currentType)
                            {
                                case 1:
                                    // Prints type 1 with the dictionary left by the type 0 job.
                                    this.StartPrinting(
                                        this.starndardInDict,
                                        (result, dict) =>
                                        {
                                            if (result)
                                            {
                                                progressFactory.SetButtonEnable(true);

                                                // The type 2 job needs the file name again, which
                                                // the type 1 job had blanked.
                                                this.starndardInDict.Set<string>("FileName", this.FileName);
                                                this.starndardInDict.Set<uint>("PrintFileType", currentType + 1);
                                                currentType += 1;
                                            }
                                            else
                                            {
                                                // Results 67 and 66 are the codes StartPrinting
                                                // attaches after its paper-too-small and
                                                // paper-too-large messages; for those the dialog is
                                                // closed with auto close set, for any other failure
                                                // it is closed without it.
                                                if (dict != null && dict.Get<int>("Result") == 67)
                                                {
                                                    this.progressFactory.IsAutoWindowClose = true;
                                                    progressFactory.DialogView.Close();
                                                    completed(false);
                                                }
                                                else if (dict != null && dict.Get<int>("Result") == 66)
                                                {
                                                    this.progressFactory.IsAutoWindowClose = true;
                                                    progressFactory.DialogView.Close();
                                                    completed(false);
                                                }
                                                else
                                                {
                                                    progressFactory.DialogView.Close();
                                                    completed(false);
                                                }
                                            }
                                        });
                                    break;
                                case 2:
                                    this.StartPrinting(
                                        this.starndardInDict,
                                        (result, dict) =>
                                        {
                                            if (result)
                                            {
                                                progressFactory.SetButtonEnable(true);

                                                this.starndardInDict.Set<string>("FileName", string.Empty);
                                                this.starndardInDict.Set<uint>("PrintFileType", currentType + 1);
                                                currentType += 1;

                                                // Type 2 answers carry the measuring tool and mode
                                                // ids, which are copied for the type 3 job.
                                                this.starndardInDict.Set<int>("MesDeviceId", dict.Get<int>("MesDeviceId"));
                                                this.starndardInDict.Set<uint>("ColorModeId", dict.Get<uint>("ColorModeId"));
                                                this.starndardInDict.Set<uint>("CalibModeId", dict.Get<uint>("CalibModeId"));
                                                this.starndardInDict.Set<uint>("CalibAlgoId", dict.Get<uint>("CalibAlgoId"));
                                                this.starndardInDict.Set<uint>("ScreenId", dict.Get<uint>("ScreenId"));
                                            }
                                            else
                                            {
                                                if (dict != null && dict.Get<int>("Result") == 67)
                                                {
                                                    this.progressFactory.IsAutoWindowClose = true;
                                                    progressFactory.DialogView.Close();
                                                    completed(false);
                                                }
                                                else if (dict != null && dict.Get<int>("Result") == 66)
                                                {
                                                    this.progressFactory.IsAutoWindowClose = true;
                                                    progressFactory.DialogView.Close();
                                                    completed(false);
                                                }
                                                else
                                                {
                                                    progressFactory.DialogView.Close();
                                                    completed(false);
                                                }
                                            }
                                        });
                                    break;
                                case 3:
                                    this.StartPrinting(
                                        this.starndardInDict,
                                        (result, dict) =>
                                        {
                                            if (result)
                                            {
                                                progressFactory.SetButtonEnable(true);

                                                // Moves the counter to 4 so the next OK press
                                                // reaches the default branch and finishes.
                                                currentType += 1;
                                            }
                                            else
                                            {
                                                if (dict != null && dict.Get<int>("Result") == 67)
                                                {
                                                    this.progressFactory.IsAutoWindowClose = true;
                                                    progressFactory.DialogView.Close();
                                                    completed(false);
                                                }
                                                else if (dict != null && dict.Get<int>("Result") == 66)
                                                {
                                                    this.progressFactory.IsAutoWindowClose = true;
                                                    progressFactory.DialogView.Close();
                                                    completed(false);
                                                }
                                                else
                                                {
                                                    progressFactory.DialogView.Close();
                                                    completed(false);
                                                }
                                            }
                                        });
                                    break;
                                // All four jobs have been started: close the dialog, report
                                // success and pass the file name to the factory.
                                default:
                                    this.progressFactory.IsAutoWindowClose = true;
                                    progressFactory.DialogView.Close();
                                    Logger.Debug("Calib confirm print succeed.");
                                    completed(true);

                                    this.factory.SetFactoryProps(this.FileName, true);

                                    break;
                            }
                        }
                        else if (prop != null && (PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELOK)
                        {
                            // Cancel answered as done: reported as success, and the factory is
                            // given the file name.
                            AsyncMessage.ShowInformationMessage(null, "calib_checkPrint_cancelInfo");
                            Logger.Warn("Calib print cancel succeed.");
                            completed(true);

                            this.factory.SetFactoryProps(this.FileName, true);
                        }
                        else if (prop != null && (PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELNG)
                        {
                            // Cancel answer reported as failed: the error is shown but completed
                            // still receives true.
                            Logger.Error("Calib print cancel failed.");
                            AsyncMessage.ShowErrorMessage(null, "calib_checkPrint_cancelFailed");
                            completed(true);

                            this.factory.SetFactoryProps(this.FileName, true);
                        }
                        else
                        {
                            // Any other dialog result, a null one included, is a failure.
                            AsyncMessage.ShowErrorMessage(null, "calib_checkPrintting_failed");
                            Logger.Error("Calib printting chart failed.");
                            completed(false);
                        }
                    });

                // Starts the type 0 job right after the dialog opens; SetPrintProps makes
                // starndardInDict that same dictionary, so the Set calls in the callback change
                // the parameters the type 1 job will use.
                if (currentType == 0)
                {
                    this.StartPrinting(
                        this.SetPrintProps(this.FileName, 0),
                        (result, dict) =>
                        {
                            if (result)
                            {
                                progressFactory.SetButtonEnable(true);

                                // Type 1 is sent without a file name and with the ids returned for
                                // type 0.
                                this.starndardInDict.Set<string>("FileName", string.Empty);
                                this.starndardInDict.Set<uint>("PrintFileType", currentType + 1);
                                currentType += 1;

                                this.starndardInDict.Set<int>("MesDeviceId", dict.Get<int>("MesDeviceId"));
                                this.starndardInDict.Set<uint>("ColorModeId", dict.Get<uint>("ColorModeId"));
                                this.starndardInDict.Set<uint>("CalibModeId", dict.Get<uint>("CalibModeId"));
                                this.starndardInDict.Set<uint>("CalibAlgoId", dict.Get<uint>("CalibAlgoId"));
                                this.starndardInDict.Set<uint>("ScreenId", dict.Get<uint>("ScreenId"));
                            }
                            else
                            {
                                if (dict != null && dict.Get<int>("Result") == 67)
                                {
                                    this.progressFactory.IsAutoWindowClose = true;
                                    progressFactory.DialogView.Close();
                                    completed(false);
                                }
                                else if (dict != null && dict.Get<int>("Result") == 66)
                                {
                                    this.progressFactory.IsAutoWindowClose = true;
                                    progressFactory.DialogView.Close();
                                    completed(false);
                                }
                                else
                                {
                                    progressFactory.DialogView.Close();
                                    completed(false);
                                }
                            }
                        });
                    return;
                }
            }

            this.progressFactory.IsAutoWindowClose = true;
            progressFactory.DialogView.Close();
            completed(false);
            return;
        }
        
        /// <summary>
        /// Builds the job dictionary from the device id, file name, job type and selected tray,
        /// adds paper details only for tray 200, and makes it the shared starndardInDict before
        /// returning it, dropping any earlier contents.
        /// </summary>
        private PropDict SetPrintProps(string name, uint type)
        {
            PropDict namePrinterNone = new PropDict();

            namePrinterNone.Add<uint>(IOT_ID, this.IotId);
            namePrinterNone.Add<string>("FileName", name);
            namePrinterNone.Add<uint>("PrintFileType", type);
            namePrinterNone.Add<uint>("TrayId", this.SelectedPrintTray);

            if (this.SelectedPrintTray == 200)
            {
                // Media type, color and size come from enum entries cast to uint; width and height
                // are passed on as strings.
                namePrinterNone.Add<uint>("PaperTypeId", (uint)this.TrayMSIProps.Get<COMM_MEDIA_TYPE>("SelectedType"));
                namePrinterNone.Add<uint>("PaperColorId", (uint)this.TrayMSIProps.Get<COMM_MEDIA_COLOR>("SelectedColor"));
                namePrinterNone.Add<uint>("PaperWeight", this.TrayMSIProps.Get<uint>("WeightValue"));
                namePrinterNone.Add<uint>("PaperSizeId", (uint)this.TrayMSIProps.Get<COMM_MEDIA_SIZE>("SelectedSize"));
                namePrinterNone.Add<string>("PaperSizeX", this.TrayMSIProps.Get<string>("SizeWidth"));
                namePrinterNone.Add<string>("PaperSizeY", this.TrayMSIProps.Get<string>("SizeHeight"));
            }

            starndardInDict = namePrinterNone;

            return namePrinterNone;
        }

        /// <summary>
        /// Runs a two-job chain for Apply: firstType is printed at once and secondType after the
        /// next OK press. completed receives (true, OK) when an OK press finds no pending job type,
        /// (true, CANCELOK) or (true, CANCELNG) on cancel answers, and (false, ERROR) on any
        /// failure.
        /// </summary>
        private void SelectedChartPrint(uint firstType, uint secondType, Action<bool, PROGRESS_RESULT> completed)
        {
            this.progressFactory = new CalibProgressFactory(
                this.IotId,
                PROGRESS_TYPE.CONFIRM_PRINT,
                0,
                8);
            this.progressFactory.SetButtonEnable(false);

            this.progressFactory.ShowDialog(
                (progressResult, prop) =>
                {
                    if (prop != null && (PROGRESS_RESULT)prop == PROGRESS_RESULT.OK)
                    {
                        this.progressFactory.SetButtonEnable(false);

                        // A dictionary without PrintFileType means the second job was already sent
                        // and the dictionary reset, so this OK press ends the chain.
                        if (this.starndardInDict.Contains("PrintFileType"))
                        {
                            switch (this.starndardInDict.Get<uint>("PrintFileType"))
                            {
                                // Only the second types 1 and 3 are sent here; while the
                                // dictionary still holds the first type 0 or 2 because the first
                                // job has not been answered, the press does nothing.
                                case 1:
                                case 3:
                                    this.StartPrinting(
                                        this.starndardInDict,
                                        (starndardResult, starndardDict) =>
                                        {
                                            if (starndardResult)
                                            {
                                                this.progressFactory.SetButtonEnable(true);

                                                // Clearing the dictionary makes the next OK press
                                                // take the finishing branch.
                                                this.starndardInDict = new PropDict();
                                            }
                                            else
                                            {
                                                this.starndardInDict = new PropDict();
                                                completed(false, PROGRESS_RESULT.ERROR);
                                            }
                                        });
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            completed(true, PROGRESS_RESULT.OK);
                        }
                    }
                    else if (prop != null && (PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELOK)
                    {
                        AsyncMessage.ShowInformationMessage(null, "calib_checkPrint_cancelInfo");
                        Logger.Warn("Calib print cancel succeed.");
                        completed(true, PROGRESS_RESULT.CANCELOK);
                    }
                    else if (prop != null && (PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELNG)
                    {
                        AsyncMessage.ShowErrorMessage(null, "calib_checkPrint_cancelFailed");
                        Logger.Error("Calib print cancel failed.");
                        completed(true, PROGRESS_RESULT.CANCELNG);
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(null, "calib_checkPrintting_failed");
                        Logger.Error("Calib printting chart failed.");
                        completed(false, PROGRESS_RESULT.ERROR);
                    }
                });

            // The first job uses a fresh dictionary from SetPrintProps, which the success callback
            // turns into the second job by blanking the file name, setting secondType and adding
            // the ids returned for the first type.
            this.StartPrinting(
                this.SetPrintProps(this.FileName, firstType),
                (result, dict) =>
                {
                    if (result)
                    {
                        this.progressFactory.SetButtonEnable(true);

                        this.starndardInDict.Set<string>("FileName", string.Empty);
                        this.starndardInDict.Set<uint>("PrintFileType", secondType);

                        this.starndardInDict.Add<int>("MesDeviceId", dict.Get<int>("MesDeviceId"));
                        this.starndardInDict.Add<uint>("ColorModeId", dict.Get<uint>("ColorModeId"));
                        this.starndardInDict.Add<uint>("CalibModeId", dict.Get<uint>("CalibModeId"));
                        this.starndardInDict.Add<uint>("CalibAlgoId", dict.Get<uint>("CalibAlgoId"));
                        this.starndardInDict.Add<uint>("ScreenId", dict.Get<uint>("ScreenId"));
                    }
                    else
                    {
                        Logger.Error("Calib printting chart failed.");
                        completed(false, PROGRESS_RESULT.ERROR);
                    }
                });
        }

        /// <summary>
        /// call api to start printing
        /// </summary>
        /// <param name="props">out parameter</param>
        /// <param name="callback">return parameter</param>
        private void StartPrinting(PropDict props, Action<bool, PropDict> callback)
        {
            // On success the job id goes to the progress dialog and the callback receives true
            // with a dictionary that holds the five ids from the answer for job types 0 and 2 and
            // is empty for other types. Every failure shows a message first and hands false to the
            // callback from the message's close handler.
            ResourceProxy.ConfirmPrintCalibStart(
                props,
                (result, dict) =>
                {
                    if (result == ResourceResult.Error_None && dict != null)
                    {
                        // progressFactory must already exist here, which is why every caller
                        // creates it before the first StartPrinting.
                        this.progressFactory.JobId = dict.Get<uint>("JobId");

                        PropDict printProp = new PropDict();

                        // PrintFileType is read from props, so every dictionary passed in must
                        // carry that key.
                        switch (props.Get<uint>("PrintFileType"))
                        {
                            case 0:
                            case 2:
                                printProp.Add<int>("MesDeviceId", dict.Get<int>("MesDeviceId"));
                                printProp.Add<uint>("ColorModeId", dict.Get<uint>("ColorModeId"));
                                printProp.Add<uint>("CalibModeId", dict.Get<uint>("CalibModeId"));
                                printProp.Add<uint>("CalibAlgoId", dict.Get<uint>("CalibAlgoId"));
                                printProp.Add<uint>("ScreenId", dict.Get<uint>("ScreenId"));
                                break;
                            default:
                                break;
                        }

                        callback(true, printProp);
                    }
                    else if (result == ResourceResult.Error_ChartPaperSizeTooSmall)
                    {
                        Logger.Error("Calib print Papsize Too Small.");
                        PropDict printProp = new PropDict();

                        this.ShowPapSizeTooSmallError(
                            (ret) =>
                            {
                                // 67 marks the paper-too-small case for the callers, which then
                                // close the dialog with auto close set.
                                printProp.Add<int>("Result", 67);
                                callback(false, printProp);
                            });
                    }
                    else if (result == ResourceResult.Error_ChartPestynittPapersizeTooLarge)
                    {
                        Logger.Error("Calib print Papsize too large.");
                        PropDict printProp = new PropDict();

                        AsyncMessage.ShowErrorMessage(
                            (s, e) =>
                            {
                                // 66 marks the paper-too-large case; the message shows the paper
                                // size value for the current unit.
                                printProp.Add<int>("Result", 66);
                                callback(false, printProp);
                            },
                            "calib_maxPaperSizeInval_error",
                            CmsCommonUtils.GetCurrentUnitCepValue(CommonMsgId.ERRMSGPAPERSIZE),
                            InternationalPreference.Current.CurrentUnit);
                    }
                    else if (result == ResourceResult.Error_PaperSizeInvalid)
                    {
                        Logger.Error("Calib confirm print paper size invalid.");
                        AsyncMessage.ShowErrorMessage(
                            (sender, e) =>
                            {
                                // Here and in the last branch the callback runs only when the
                                // message closes with OK; the timeout branch calls it on any
                                // close.
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    callback(false, null);
                                }
                            },
                            "calib_notUse_selectOtherTray");
                    }
                    else if (result == ResourceResult.TimeOut)
                    {
                        Logger.Error("Calib confirm print chart timeout.");
                        AsyncMessage.ShowErrorMessage(
                            (s, e) =>
                                {
                                    callback(false, null);
                                },
                            "calib_printTimeOut_error");
                    }
                    else
                    {
                        Logger.Error("Calib confirm print failed.");
                        AsyncMessage.ShowErrorMessage(
                            (sender, e) =>
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    callback(false, null);
                                }
                            },
                            "calibConfirmPrint_startPrint_error");
                    }
                });
        }

        /// <summary>
        /// Shows the minimum chart size in the user's unit: Width and Height are cast to int and
        /// converted with two decimals to mm, inch or pt, and any other unit falls back to mm. The
        /// message gets width, unit and height in that order, and the callback receives true
        /// whenever it closes.
        /// </summary>
        private void ShowPapSizeTooSmallError(Action<bool> callback)
        {
            string width = string.Empty;
            string height = string.Empty;

            if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_mm)
            {
                width = InternationalPreference.Current.ConvertCepToMm((int)this.Width, decimalDigits: 2);
                height = InternationalPreference.Current.ConvertCepToMm((int)this.Height, decimalDigits: 2);
            }
            else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_inch)
            {
                width = InternationalPreference.Current.ConvertCepToInch((int)this.Width, decimalDigits: 2);
                height = InternationalPreference.Current.ConvertCepToInch((int)this.Height, decimalDigits: 2);
            }
            else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt)
            {
                width = InternationalPreference.Current.ConvertCepToPt((int)this.Width, decimalDigits: 2);
                height = InternationalPreference.Current.ConvertCepToPt((int)this.Height, decimalDigits: 2);
            }
            else
            {
                width = InternationalPreference.Current.ConvertCepToMm((int)this.Width, decimalDigits: 2);
                height = InternationalPreference.Current.ConvertCepToMm((int)this.Height, decimalDigits: 2);
            }

            AsyncMessage.ShowErrorMessage(
                (sender, e) =>
                {
                    callback(true);
                },
                "calib_prtPapsizeTooSmall_error",
                width,
                InternationalPreference.Current.CurrentUnit,
                height);
        }

        /// <summary>
        /// Get Stock Information
        /// </summary>
        private string GetStockName(uint trayId)
        {
            // Finds the media name loaded in the tray numbered trayId on the device matching
            // IotId; a tray with an empty media name, or no tray with that number, yields the
            // no-media text.
            FeederTrayListModel trayList = new FeederTrayListModel(this.IotId);
            // The loop has no break, so if several devices share the id the last one's trays are
            // used; with no match the freshly built list is searched.
            foreach (DeviceInfo device in DeviceInfo.Items)
            {
                if (device.Id == this.IotId)
                {
                    trayList = device.FeederTrays;
                }
            }

            foreach (FeederTrayItemModel item in trayList)
            {
                if (item.Number == trayId)
                {
                    // MediaName is read for its length, so each tray model is expected to carry a
                    // non-null name.
                    if (item.MediaName.Length == 0)
                    {
                        return ApplicationStrings.calib_assign_no_media;
                    }
                    else
                    {
                        return item.MediaName;
                    }
                }
            }

            return ApplicationStrings.calib_assign_no_media;
        }
        #endregion
    }
}
