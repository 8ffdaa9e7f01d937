using System;
using System.Collections.Generic;
using System.Windows;
using System.Threading;
using System.Threading.Tasks;
using TalviTec.ClientTool.DropUtilityCommon;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Platform;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.JobProperty.Condition.Models;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.Summary.ViewModels;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.ClientTool.ProdcutDropUtilityApp
{
    /// <summary>
    /// Provides application-specific behavior to supplement the default Application class.
    /// </summary>
    public partial class App : TalviTec.PPSP.Portability.Application, IItemsSettingsManager
    {
        private static AutoResetEvent dialogCloseEvt = new AutoResetEvent(false);

        public enum ProcessRunModeType
        {
            Default = 0,
            Start,
            Show,
            Exit,
            File,
        }
        public ItemsSettingsDictionary ItemsSettingsDict { get; set; }

        public string CurrentEngineType { get; set; }

        public const int TRY_KILL_COUNTER = 10;
        int retryCounter = 5;
        int deleteRetryCounter = 10;
        private const int WAIT_MILLISEC = 1000;
        private const int GET_RESOURCE_PROCESS_COUNT = 4;
        private ProcessRunModeType ProcessRunMode;
        private int ProcessUniqueID;
        string _specifiedMarketRegion = "";
        bool _forceOnceConnection = true;
        CLogger mLogger;
        private bool _initializeCompleted = false;
        private bool _showRequested = false;
        private string _templateName;
        private PropModel _propModel;
        private uint _specifiedEngineType = 0;
        private bool _onceConnectionMode = false;
        private bool _isLocalDataMode = false;
        private PropDict _templatePropDict;
        private int _numCompleted = 0;
        private int _getPlatformExCounter = 0;
        private uint _getPlatformCounter = 0;
        private uint _getDeviceInfoCounter = 0;
        private uint _getResourceInfoCounter = 0;
        private uint _getFontListCounter = 0;
        private uint _getPaperSizeInfoCounter = 0;
        private uint _initializeJobPropertyCounter = 0;


        /// <summary>
        /// Initialize the Application class.
        /// </summary>
        public App()
        {
            this.Startup += this.Application_Startup;
            this.Exit += this.Application_Exit;
            this.UnhandledException += this.Application_UnhandledException;
            Logger.Initialize("PrinterDriver.log");
            Logger.LoggingLevel = LoggingLevel.Debug;
            Logger.Info("UIClientApp constructor start");
            OperationLogger.Initialize();
            ItemsSettingsDict = new ItemsSettingsDictionary();
            CurrentEngineType = "";
            this.InitializeComponent();
        }


        /// <summary>
        /// Application_Startup
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">StartupEventArgs</param>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            mLogger = CLogger.CreateInstance();
            mLogger.LogWrite("PrinterDriverAplication Application_Startup");
            Logger.Debug("starting up");

            string serverIpAddress = "";

            // parse args
            for (int i = 0; i < e.Args.Length; i++)
            {
                Logger.Info("args[{0}]: '{1}'", i, e.Args[i]);

                switch (e.Args[i])
                {
                    case "-mock":
                        // mock connection is not supported in Property
                        continue;
                    case "-impl":
                        continue;
                    case "-once":
                        _onceConnectionMode = true;
                        _forceOnceConnection = false;
                        continue;
                    case "-onceForce":
                        _onceConnectionMode = true;
                        continue;
                    case "-retry":
                        retryCounter = int.Parse(e.Args[++i]);
                        deleteRetryCounter = int.Parse(e.Args[i]);
                        Logger.Info("connection retry count: {0}", e.Args[i]);
                        continue;
                    case "-start":
                        this.ProcessRunMode = ProcessRunModeType.Start;
                        ProcessUniqueID = int.Parse(e.Args[i + 1]);
                        i++;
                        continue;
                    case "-show":
                        this.ProcessRunMode = ProcessRunModeType.Show;
                        ProcessUniqueID = int.Parse(e.Args[i + 1]);
                        i++;
                        continue;
                    case "-exit":
                        this.ProcessRunMode = ProcessRunModeType.Exit;
                        ProcessUniqueID = int.Parse(e.Args[i + 1]);
                        i++;
                        continue;
                    case "-file":
                        this.ProcessRunMode = ProcessRunModeType.File;
                        continue;
                    case "-iotproduct":
                        _specifiedEngineType = uint.Parse(e.Args[++i]);
                        continue;
                    case "-market":
                        switch (e.Args[++i])
                        {
                            case "JP":
                            case "US":
                                _specifiedMarketRegion = e.Args[i];
                                continue;
                            default:
                                continue;
                        }
                    case "-ip":
                        serverIpAddress = e.Args[i + 1];
                        i++;
                        continue;
                }

                AppSettings.Current.IsStandaloneMode = false;
            }

            switch (this.ProcessRunMode)
            {
                case ProcessRunModeType.Start:
                    IpcServer myIpcServer = new IpcServer(this.ProcessUniqueID);
                    myIpcServer.StartIpcServer(dialogCloseEvt,
                        () =>
                        {
                            if (_initializeCompleted)
                            {
                                if (_onceConnectionMode)
                                {
                                    _showDialog(_propModel);
                                    return;
                                }
                                else
                                {
                                    _propModel.Load((bool result) =>
                                    {
                                        if (result)
                                        {
                                            this.ShowPropDialog(_propModel);
                                        }
                                        else
                                        {
                                            Logger.Error("failed to create PropModel");
                                            this.ExitApplicationByError();
                                        }
                                    });
                                }
                            }
                            _showRequested = true;
                        });
                    goto default;

                case ProcessRunModeType.Show:
                    var myIpcClient = new IpcClient(this.ProcessUniqueID);
                    myIpcClient.RequestShowDialog();
                    Shutdown();
                    break;

                case ProcessRunModeType.Exit:
                    var myIpcClientExit = new IpcClient(this.ProcessUniqueID);
                    myIpcClientExit.RequestExitApplication();
                    Shutdown();
                    break;

                case ProcessRunModeType.File:
                case ProcessRunModeType.Default:
                default:
                    var t1 = Task.Factory.StartNew(() =>
                    {
                        var lang = ProductSystemManager.GetInstance().Cultureinfo.Name;
                        ResourceWrapper.Culture = lang;
                        ResourceWrapper.DateCulture = lang;
                        InternationalPreference.Current.SetInternationalPreference(lang, lang, "mm", lang, AppSettings.Current.CurrentJobFileSize);
                    });

                    var t2 = Task.Factory.StartNew(() =>
                    {
                        SystemState.VisibilityController = new VisibilityController("Configs");
                    });

                    var t3 = Task.Factory.StartNew(() =>
                    {
                        System.Reflection.Assembly.Load("PS.JobProperty");
                        System.Reflection.Assembly.Load("PS.ResourceManager");
                    });

                    t1.Wait();
                    t2.Wait();
                    t3.Wait();

                    SystemConfiguration.Current.SetTheme(ThemeType.SuitableTheme, PointingDeviceType.MouseMode);
                    this.Resources.MergedDictionaries.Add(new ResourceDictionary { Source = new System.Uri("/PS.ClientAsset;component/Styles/WPF/9thGen/Theme.xaml", UriKind.RelativeOrAbsolute) });

                    MainWindow mw = new MainWindow();
                    RootVisual = mw;
                    try
                    {
                        mw.standaloneCheckBox.IsChecked = ProductSystemManager.GetInstance().StandAloneMode;
                    }
                    catch (System.NullReferenceException)
                    {
                        mw.standaloneCheckBox.IsChecked = false;
                    }

                    if (!string.IsNullOrEmpty(serverIpAddress))
                    {
                        ProductSystemManager.GetInstance().PrintDataProp.Address = serverIpAddress;
                    }
                    try
                    {
                        //DNS登録されたコンピュータアドレスならば
                        bool? IPResult = TalviTec.ClientTool.DropUtilityCommon.UtilityMethod.IsIpv4Address(ProductSystemManager.GetInstance().PrintDataProp.Address);
                        if (IPResult == true && IPResult.HasValue)
                        {
                            mw.serverAddrTextBox.Text = TalviTec.ClientTool.DropUtilityCommon.UtilityMethod.IsDnsEntryAddress(ProductSystemManager.GetInstance().PrintDataProp.Address);
                        }
                        else
                        {
                            mw.serverAddrTextBox.Text = ProductSystemManager.GetInstance().PrintDataProp.Address;
                        }
                    }
                    catch (TalviTec.ClientTool.DropUtilityCommon.DropUtilityException excep)
                    {
                        excep.Show(true);
                        mLogger.LogWrite("StandAlone Mode Set.because IP address is wrong  {0}",
                            ProductSystemManager.GetInstance().PrintDataProp.Address);
                        mw.standaloneCheckBox.IsChecked = true;
                        mw.serverAddrTextBox.Text = "";
                    }
                    mw.portTextBox.Text = ServiceBase.DEFAULT_SERVER_PORT.ToString();
                    mw.TemplateTextBox.Text = "default";
                    FileAccessor.Initialize(_specifiedEngineType + "_" + mw.serverAddrTextBox.Text);

                    mw.PropClicked();

                    break;
            }
        }


        /// <summary>
        /// SetApplicationMode
        /// </summary>
        /// <param name="isStandalone">is  Standalone or not</param>
        public void SetApplicationMode(bool isStandalone)
        {
            if (isStandalone)
            {
                ServiceLocator.Standalone = true;
            }
            else
            {
                ServiceLocator.Standalone = false;
            }

            Logger.Debug("standalone mode: " + ServiceLocator.Standalone);
        }


        /// <summary>
        /// Application_UnhandledException
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">ApplicationUnhandledExceptionEventArgs</param>
        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            Logger.Error("{0}", e.ExceptionObject.ToString());
        }


        /// <summary>
        /// Application_Exit
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void Application_Exit(object sender, EventArgs e)
        {
            Logger.Info("exit");
        }


        /// <summary>
        /// ExitApplicationByError
        /// </summary>
        private void ExitApplicationByError()
        {
            ProductSystemManager.GetInstance().CloseWaitWindow();
            var ex = new DropUtilityException(2100);
            ex.Show(true);
            if (PPSP.Portability.Application.Current.IsRunningOutOfBrowser)
            {
                PPSP.Portability.Application.Current.MainWindow.Close();
            }
        }


        private void ExitApplicationByLocalDataError()
        {
            AsyncMessage.ShowErrorMessageTopMost((object sender, AsyncMessageNotifyEventArgs e) =>
            {
                if (PPSP.Portability.Application.Current.IsRunningOutOfBrowser)
                {
                    PPSP.Portability.Application.Current.MainWindow.Close();
                }
            },
            "printerDriverApplication_file_notFound_msg");
        }


        public void GetServerVergionInfo(Action<bool> completed)
        {
            if (_forceOnceConnection)
            {
                completed.Invoke(true);
                return;
            }

            PropDict props = new PropDict();
            ServiceLocator.General.GetVersionInfo(props, (ServiceResult res, PropDict dict) =>
            {
                if (res == ServiceResult.OK)
                {
                    completed.Invoke(true);
                }
                else
                {
                    completed.Invoke(false);
                }
            });
        }


        public void StartServerConnection(string templateName)
        {
            ProductSystemManager.GetInstance().StartWaitWindow();
            this._templateName = templateName;

            if (_onceConnectionMode || this.ProcessRunMode == ProcessRunModeType.File)
            {
                this.GetPlatformInfoEx();
            }
            else
            {
                this.GetPlatformInfo((bool result1) =>
                {
                    if (result1)
                    {
                        this.GetDeviceInfo((bool result2) =>
                        {
                            if (result2)
                            {
                                CurrentEngineType = DeviceInfo.FindDeviceById(1).EngineType.ToString();

                                _numCompleted = GET_RESOURCE_PROCESS_COUNT;

                                this.GetResourceInfo((bool result5) =>
                                {
                                    if (result5)
                                    {
                                        this.RequestCompleted(templateName);
                                    }
                                    else
                                    {
                                        mLogger.LogWrite("{0} result5={1}", System.Reflection.MethodBase.GetCurrentMethod().Name, result5.ToString());
                                        this.ExitApplicationByError();
                                    }
                                });

                                this.GetFontListInfo((bool result7) =>
                                {
                                    if (result7)
                                    {
                                        this.RequestCompleted(templateName);
                                    }
                                    else
                                    {
                                        mLogger.LogWrite("{0} result7={1}", System.Reflection.MethodBase.GetCurrentMethod().Name, result7.ToString());
                                        this.ExitApplicationByError();
                                    }
                                });

                                this.GetPaperSizeInfo((bool result8) =>
                                {
                                    if (result8)
                                    {
                                        this.RequestCompleted(templateName);
                                    }
                                    else
                                    {
                                        mLogger.LogWrite("{0} result8={1}", System.Reflection.MethodBase.GetCurrentMethod().Name, result8.ToString());
                                        this.ExitApplicationByError();
                                    }
                                });

                                this.InitializeJobProperty((bool result9) =>
                                {
                                    if (result9)
                                    {
                                        this.RequestCompleted(templateName);
                                    }
                                    else
                                    {
                                        this.ExitApplicationByError();
                                    }
                                });
                            }
                            else
                            {
                                mLogger.LogWrite("{0} result2={1}", System.Reflection.MethodBase.GetCurrentMethod().Name, result2.ToString());
                                this.ExitApplicationByError();
                            }
                        });
                    }
                    else
                    {
                        mLogger.LogWrite("{0} result1={1}", System.Reflection.MethodBase.GetCurrentMethod().Name, result1.ToString());
                        this.ExitApplicationByError();
                    }
                });
            }
        }


        void RequestCompleted(string templateName)
        {
            _numCompleted--;
            if (_numCompleted == 0)
            {
                this.CreatePropDialog(templateName);
            }
        }


        public void GetPlatformInfoEx()
        {
            PropDict req = new PropDict();
            req.Add("ClientType", (uint)ClientType.ClientJob);
            req.Add("CurrentLocale", AppSettings.Current.CurrentLocale);
            PropDict template = new PropDict();
            template.Add("CallPath", false);
            template.Add("CallDefault", true);
            template.Add("Name", this._templateName);
            template.Add("RscSet", "");
            template.Add("VpType", "");
            req.Add("TemplateInfo", template);
            req.Add("ResourceSet", "SYSTEM_DEFAULT");

            ServiceLocator.General.GetAllPlatformInfo(req, _getPlatformInfoExCompleted);
        }


        private void _getPlatformInfoExCompleted(ServiceResult result, PropDict props)
        {
            Logger.Info("GetAllPlatformInfo completed");

            if (result != ServiceResult.OK)
            {
                Logger.Debug("Current retry counter is " + retryCounter);
                if (retryCounter > 0)
                {
                    retryCounter--;
                    System.Threading.Thread.Sleep(3000);
                    this.GetPlatformInfoEx();
                    return;
                }

                Logger.Error("connection timed out");
                this.ExitApplicationByError();
                return;
            }
            this.DeleteSeriviceInstance();
            _getPlatformExCounter++;
            if (_getPlatformExCounter > 1)
            {
                Logger.Error("GetPlatformInfo has called {0} times.", _getPlatformExCounter);
                return;
            }

            // For file update
            if (this.ProcessRunMode == ProcessRunModeType.File)
            {
                this.SaveServiceInfo(props);
                return;
            }

            try
            {
                if (FileAccessor.Exists(ResourceType.Platform) && ServiceLocator.Standalone)
                {
                    _isLocalDataMode = true;
                    this.LoadServiceInfo(out props);
                }

                var platformInfo = props.Get<PropDict>("Platform");
                var deviceInfoAry = props.Get<PropArray>("Device");
                _templatePropDict = props.Get<PropDict>("TemplatejobProps");
                if (!string.IsNullOrEmpty(_specifiedMarketRegion))
                {
                    platformInfo.Set("MarketRegion", _specifiedMarketRegion);
                }
                platformInfo.Set("Is1cConfig", false);

                SystemConfiguration.Current.Initialize(platformInfo, ThemeType.SuitableTheme, PointingDeviceType.MouseMode, true);

                if (_specifiedEngineType != 0)
                {
                    deviceInfoAry.item[0].Set("EngineType", _specifiedEngineType);
#if !IOT_TARGET
                    if (_specifiedEngineType > 100)
                    {
                        deviceInfoAry.item[0].Set("FeedType", 2u);
                    }
#endif
                }

                DeviceInfo.Initialize(deviceInfoAry);
                CurrentEngineType = DeviceInfo.FindDeviceById(1).EngineType.ToString();

                CommonFeederInfoList.GetInstance(1).UpdateList(props.Get<PropArray>("Feeder"));
                var autoTrays = DeviceInfo.Items[0].AutoTrays; // to set templatejobprop auto resolution
                var firstPageTray = DeviceInfo.Items[0].FirstPageTray;
                var insertTrays = DeviceInfo.Items[0].InsertTrays;
                var coverTray = DeviceInfo.Items[0].CoverPageJobTray;
                CommonOutputInfoList.GetInstance(1).UpdateList(props.Get<PropArray>("Stacker"));
                DeviceInfo.Items[0].CreatePaperDestinationsNoLoad();
                DeviceInfo.Items[0].PaperDestinations.UpdateItems();
                DeviceInfo.Items[0].PaperDestinations.UpdatePrePostDevice(null, props.Get<PropDict>("Finisher"));

                FontListInfo.Current.CreateListInfo(props.Get<PropArray>("StandardFont"), props.Get<PropArray>("OptionFont"));
                CommonPaperSizeList.GetInstance(1).Initialize(props.Get<PropArray>("PaperSize"));
                var enabledPaperSize = PaperSizeInfo.Current.EnabledPaperSizesExWithNotSpecifiedCustom; // to set templatejobprop auto resolution

                JobInfo.Current.InitializeTags(props.Get<PropDict>("Tags"));

                // initialize my settings
                var curProp = new DefaultJobPropsModel();
                curProp.Initialize(props.Get<PropDict>("TemplatejobProps"));

                SummaryViewModel.CreateSummaryItemList(false);
                JobPropsBaseModel.InitializeMySettings(props.Get<PropDict>("DefaultMySettings"));
                JobPropsBaseModel.SetMySettings();
                JobPropsBaseModel.ContextHelpAvailable = props.Get<bool>("ContextHelpAvailable");
            }
            catch (Exception excep)
            {
                Logger.Error(excep.ToString());
                if (_isLocalDataMode)
                {
                    this.ExitApplicationByLocalDataError();
                }
                else
                {
                    this.ExitApplicationByError();
                }
                return;
            }

            // Create all views on main thread to avoid a crush in WPF xaml initialization process.
            PropFactory.PrecreateView();

            var dispatcher = System.Windows.Threading.Dispatcher.CurrentDispatcher;
            dispatcher.BeginInvoke(new Action(() =>
            {
                _propModel = new PropModel(this._templateName);
                _propModel.IsLocalDataMode = _isLocalDataMode;

                if (this.ProcessRunMode == ProcessRunModeType.Start)
                {
                    if (_showRequested)
                    {
                        _showDialog(_propModel);
                    }
                    _initializeCompleted = true;
                    Logger.Info("-start initialize completed.");
                }
                else
                {
                    _showDialog(_propModel);
                }
            }));
        }

        void _showDialog(PropModel propModel)
        {
            var timer = new System.Windows.Threading.DispatcherTimer();
            timer.Interval = new TimeSpan(0, 0, 0, 0, 500);
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                propModel.Initialize(_templatePropDict, (bool res2) =>
                {
                    if (res2)
                    {
                        this.ShowPropDialog(propModel);
                    }
                    else
                    {
                        Logger.Error("failed to initialize PropModel");
                        this.ExitApplicationByError();
                    }
                });
            };
            timer.Start();
        }


        private void DeleteSeriviceInstance()
        {
            ServiceLocator.General.DeleteAllPlatformResponseInfo((ServiceResult res) =>
            {
                if (res != ServiceResult.OK)
                {
                    Logger.Debug("DeleteSeriviceInstance retry counter is " + deleteRetryCounter);
                    if (deleteRetryCounter > 0)
                    {
                        deleteRetryCounter--;
                        DeleteSeriviceInstance();
                        return;
                    }
                    Logger.Error("DeleteInfo failed. ProcessUniqueID: {0}", ProcessUniqueID);
                }
            });
        }


        private void SaveServiceInfo(PropDict props)
        {
            Logger.Debug("FileAccessor start");
            try
            {
                FileAccessor.Save(ResourceType.Platform, props.Get<PropDict>("Platform"));
                FileAccessor.Save(ResourceType.Device, props.Get<PropArray>("Device"));
                FileAccessor.Save(ResourceType.Feeder, props.Get<PropArray>("Feeder"));
                FileAccessor.Save(ResourceType.Stacker, props.Get<PropArray>("Stacker"));
                FileAccessor.Save(ResourceType.Finisher, props.Get<PropDict>("Finisher"));
                FileAccessor.Save(ResourceType.StandardFont, props.Get<PropArray>("StandardFont"));
                FileAccessor.Save(ResourceType.OptionFont, props.Get<PropArray>("OptionFont"));
                FileAccessor.Save(ResourceType.PaperSize, props.Get<PropArray>("PaperSize"));
                FileAccessor.Save(ResourceType.TemplatejobProps, props.Get<PropDict>("TemplatejobProps"));
                FileAccessor.Save(ResourceType.DefaultMySettings, props.Get<PropDict>("DefaultMySettings"));
                FileAccessor.Save(ResourceType.ContextHelpAvailable, props.Get<bool>("ContextHelpAvailable"));
                FileAccessor.Save(ResourceType.Imposition, props.Get<PropArray>("Imposition"));
#if !IOT_TARGET
                FileAccessor.Save(ResourceType.Form, props.Get<PropArray>("Form"));
                FileAccessor.Save(ResourceType.Pagination, props.Get<PropArray>("Pagination"));
                FileAccessor.Save(ResourceType.Watermark, props.Get<PropArray>("Watermark"));
                FileAccessor.Save(ResourceType.ColorPatch, props.Get<PropArray>("ColorPatch"));
                FileAccessor.Save(ResourceType.Note, props.Get<PropArray>("Note"));
                FileAccessor.Save(ResourceType.CustomNote, props.Get<PropArray>("CustomNote"));
                FileAccessor.Save(ResourceType.Trapping, props.Get<PropArray>("Trapping"));
                FileAccessor.Save(ResourceType.SpecialToner, props.Get<PropArray>("SpecialToner"));
                FileAccessor.Save(ResourceType.Stock, props.Get<PropArray>("Stock"));
                FileAccessor.Save(ResourceType.UserTrc, props.Get<PropArray>("UserTrc"));
                FileAccessor.Save(ResourceType.DensityAdjust, props.Get<PropArray>("DensityAdjust"));
                FileAccessor.Save(ResourceType.DeviceLink, props.Get<PropArray>("DeviceLink"));
                FileAccessor.Save(ResourceType.CMYKInput, props.Get<PropArray>("CMYKInput"));
                FileAccessor.Save(ResourceType.RGBInput, props.Get<PropArray>("RGBInput"));
                FileAccessor.Save(ResourceType.Output, props.Get<PropArray>("Output"));
                FileAccessor.Save(ResourceType.Calib, props.Get<PropArray>("Calib"));
                FileAccessor.Save(ResourceType.ColorSubst, props.Get<PropArray>("ColorSubst"));
                FileAccessor.Save(ResourceType.Tags, props.Get<PropDict>("Tags"));
#endif
            }
            catch (Exception excep)
            {
                Logger.Error(excep.Message);
                this.ExitApplicationByError();
                return;
            }
            Logger.Debug("FileAccessor completed");

            AsyncMessage.ShowInformationMessage((object sender, AsyncMessageNotifyEventArgs e) =>
            {
                this.Shutdown();
            },
            "printerDriverApplication_fileUpdate_msg");
        }


        /// <summary>
        /// File Load
        /// </summary>
        /// <param name="props">props</param>
        private void LoadServiceInfo(out PropDict props)
        {
            props = new PropDict();

            object dict0;
            FileAccessor.Load(ResourceType.Platform, out dict0);
            props.Add(ResourceType.Platform.ToString(), dict0 as PropDict);
            object dict1;
            FileAccessor.Load(ResourceType.Device, out dict1);
            props.Add(ResourceType.Device.ToString(), dict1 as PropArray);
            object dict2;
            FileAccessor.Load(ResourceType.Feeder, out dict2);
            props.Add(ResourceType.Feeder.ToString(), dict2 as PropArray);
            object dict3;
            FileAccessor.Load(ResourceType.Stacker, out dict3);
            props.Add(ResourceType.Stacker.ToString(), dict3 as PropArray);
            object dict4;
            FileAccessor.Load(ResourceType.Finisher, out dict4);
            props.Add(ResourceType.Finisher.ToString(), dict4 as PropDict);
            object dict5;
            FileAccessor.Load(ResourceType.StandardFont, out dict5);
            props.Add(ResourceType.StandardFont.ToString(), dict5 as PropArray);
            object dict6;
            FileAccessor.Load(ResourceType.OptionFont, out dict6);
            props.Add(ResourceType.OptionFont.ToString(), dict6 as PropArray);
            object dict7;
            FileAccessor.Load(ResourceType.PaperSize, out dict7);
            props.Add(ResourceType.PaperSize.ToString(), dict7 as PropArray);
            object dict8;
            FileAccessor.Load(ResourceType.TemplatejobProps, out dict8);
            props.Add(ResourceType.TemplatejobProps.ToString(), dict8 as PropDict);
            object dict9;
            FileAccessor.Load(ResourceType.DefaultMySettings, out dict9);
            props.Add(ResourceType.DefaultMySettings.ToString(), dict9 as PropDict);
            object dict10;
            FileAccessor.Load(ResourceType.ContextHelpAvailable, out dict10);
            props.Add(ResourceType.ContextHelpAvailable.ToString(), (bool)dict10);
            object dict30;
            FileAccessor.Load(ResourceType.Tags, out dict30);
            props.Add(ResourceType.Tags.ToString(), dict30 as PropDict);
        }


        public void GetPlatformInfo(Action<bool> completed)
        {
            Logger.Debug("GetPlatformInfo started");

            ClientType clientType = ClientType.ClientJob;
            ServiceLocator.General.GetPlatformInfo(clientType, (ServiceResult result, PropDict props) =>
            {
                if (result == ServiceResult.OK)
                {
                    _getPlatformCounter++;
                    if (_getPlatformCounter > 1)
                    {
                        Logger.Error("GetPlatformInfo has called {0} times.", _getPlatformCounter);
                        return;
                    }

                    Logger.Debug("GetPlatformInfo completed");
                    if (!string.IsNullOrEmpty(_specifiedMarketRegion))
                    {
                        props.Set("MarketRegion", _specifiedMarketRegion);
                    }
                    props.Set("Is1cConfig", false);

                    if (SystemConfiguration.Current.Initialize(props, ThemeType.SuitableTheme, PointingDeviceType.MouseMode, true))
                    {
                        completed.Invoke(true);
                    }
                    else
                    {
                        Logger.Error("SystemConfiguration.Initialize failed");
                        completed.Invoke(false);
                    }
                }
                else
                {
                    Logger.Debug("Current retry counter is " + retryCounter);
                    if (retryCounter > 0)
                    {
                        retryCounter--;
                        System.Threading.Thread.Sleep(WAIT_MILLISEC);
                        this.GetPlatformInfo(completed);
                        return;
                    }

                    Logger.Error("connection timed out");
                    completed.Invoke(false);
                }
            });
        }


        private bool _checkVersion()
        {
            string serverVersion = SystemConfiguration.Current.VersionName;
            if (serverVersion.StartsWith("0."))
            {
                Logger.Info("development server.");
                return true;
            }

            var fvi = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
            string[] s_ver = serverVersion.Split('.');
            string[] c_ver = fvi.ProductVersion.Split('.');

            if (s_ver[0] == c_ver[0] && s_ver[1] == c_ver[1] && s_ver[2] == c_ver[2])
            {
                return true;
            }

            Logger.Error("Server Version is {0}. Client Version is {1}.", serverVersion, fvi.ProductVersion);

            AsyncMessage.ShowErrorMessageTopMost((object sender, AsyncMessageNotifyEventArgs e) =>
            {
                if (PPSP.Portability.Application.Current.IsRunningOutOfBrowser)
                {
                    PPSP.Portability.Application.Current.MainWindow.Close();
                }
            },
            "PrinterDriverApplication_version_invalid_msg");

            return false;
        }


        private void GetDeviceInfo(Action<bool> completed)
        {
            Logger.Debug("GetDeviceInfo started");

            ServiceLocator.Printer.GetDeviceInfo((ServiceResult result, PropArray deviceInfoAry) =>
            {
                _getDeviceInfoCounter++;
                if (_getDeviceInfoCounter > 1)
                {
                    Logger.Error("GetDeviceInfo has called {0} times.", _getDeviceInfoCounter);
                    return;
                }

                if (result == ServiceResult.OK)
                {
                    if (_specifiedEngineType != 0)
                    {
                        deviceInfoAry.item[0].Set("EngineType", _specifiedEngineType);
                    }
                    DeviceInfo.Initialize(deviceInfoAry, true);
                    completed.Invoke(true);
                }
                else
                {
                    Logger.Error("GetDeviceInfo failed");
                    completed.Invoke(false);
                }
            });
        }


        private void GetResourceInfo(Action<bool> completed)
        {
            Logger.Debug("GetResourceInfo started");

            ServiceLocator.Job.GetJobResourceSetList(0, (PropArray props, bool res) =>
            {
                _getResourceInfoCounter++;
                if (_getResourceInfoCounter > 1)
                {
                    Logger.Error("GetResourceInfo has called {0} times.", _getResourceInfoCounter);
                    return;
                }

                if (!res)
                {
                    Logger.Error("GetResourceInfo failed");
                    completed.Invoke(false);
                    return;
                }

                ResourceInfo.Initialize(props);
                var resourceSetList = ResourceSetInfo.Current.RscSetList;
                completed.Invoke(true);
            });
        }


        private void GetFontListInfo(Action<bool> completed)
        {
            Logger.Debug("GetFontListInfo started");

            ServiceLocator.SystemSetting.GetFontList(AppSettings.Current.CurrentLocale, (ServiceResult result, PropArray stdArray, PropArray optArray) =>
            {
                _getFontListCounter++;
                if (_getFontListCounter > 1)
                {
                    Logger.Error("GetFontListInfo has called {0} times.", _getFontListCounter);
                    return;
                }

                if (result == ServiceResult.OK)
                {
                    FontListInfo.Current.CreateListInfo(stdArray, optArray);
                    completed.Invoke(true);
                }
                else
                {
                    completed.Invoke(false);
                }
            });
        }


        private void GetPaperSizeInfo(Action<bool> completed)
        {
            Logger.Debug("GetPaperSizeInfo started");

            CommonPaperSizeList.GetInstance(1).Load((bool result) =>
            {
                _getPaperSizeInfoCounter++;
                if (_getPaperSizeInfoCounter > 1)
                {
                    Logger.Error("GetPaperSizeInfo has called {0} times.", _getPaperSizeInfoCounter);
                    return;
                }

                completed.Invoke(result);
            });
        }


        private void InitializeJobProperty(Action<bool> completed)
        {
            // Create all views on main thread to avoid a crush in WPF xaml initialization process.
            PropFactory.PrecreateView();

            var curProp = new DefaultJobPropsModel();
            curProp.Load((bool res) =>
            {
                if (!res)
                {
                    completed.Invoke(false);
                    return;
                }

                SummaryViewModel.CreateSummaryItemList(false);
                JobPropsBaseModel.InitializeMySettings((bool res3) =>
                {
                    if (!res3)
                    {
                        completed.Invoke(false);
                        return;
                    }

                    JobPropsBaseModel.SetMySettings();

                    ServiceLocator.Job.GetContextHelpAvailable((ServiceResult res2, bool available) =>
                    {
                        _initializeJobPropertyCounter++;
                        if (_initializeJobPropertyCounter > 1)
                        {
                            Logger.Error("InitializeJobProperty has called {0} times.", _initializeJobPropertyCounter);
                            return;
                        }
                        
                        if (res2 == ServiceResult.OK)
                        {
                            JobPropsBaseModel.ContextHelpAvailable = available;
                            completed.Invoke(true);
                        }
                        else
                        {
                            completed.Invoke(false);
                        }
                    });
                });
            });
        }


        private void CreatePropDialog(string templateName)
        {
            _propModel = new PropModel(templateName);
            if (this.ProcessRunMode == ProcessRunModeType.Start)
            {
                if (_showRequested)
                {
                    _propModel.Load((bool result) =>
                    {
                        if (result)
                        {
                            this.ShowPropDialog(_propModel);
                        }
                        else
                        {
                            Logger.Error("failed to create PropModel");
                            this.ExitApplicationByError();
                        }
                    });
                }
                this._templateName = templateName;
                _initializeCompleted = true;
            }
            else
            {
                _propModel.Load((bool result) =>
                {
                    if (result)
                    {
                        this.ShowPropDialog(_propModel);
                    }
                    else
                    {
                        Logger.Error("failed to create PropModel");
                        this.ExitApplicationByError();
                    }
                });
            }
        }


        private void ShowPropDialog(PropModel model)
        {
            PropFactory pf = new PropFactory(model);
            model.SetPropFactory(pf);
            pf.CloseHandler += (object sender, EventArgs e) =>
            {
                PPSP.Portability.IsolatedStorageSettings.ApplicationSettings.Save();
                if (ProcessRunMode == ProcessRunModeType.Default)
                {
                    MainWindow.Close();
                }
                else
                {
                    pf.DisposeView();
                    dialogCloseEvt.Set();
                }
            };

            pf.EngineType = CurrentEngineType;

            pf.ShowDialog((string result, object dict) =>
            {
                mLogger.LogWrite("propFactory.ShowDialog's callback method start  result:{0}", result);
                if (dict != null)
                {
                    if (ProductSystemManager.GetInstance().PrintDataProp.ServerSetting == false)
                    {
                        ProductSystemManager.GetInstance().Printoption = GetTagAndValueMap(dict);
                    }
                    try
                    {
                        int printcount = 1;
                        if (ProductSystemManager.GetInstance().PrintDataProp.SameSettingToNexPrint)
                        {

                            mLogger.LogWrite("JBFPrintSequence SameSettingToNexPrint={0}",
                                                                 ProductSystemManager.GetInstance().PrintDataProp.SameSettingToNexPrint);

                            printcount = ProductSystemManager.GetInstance().SendFilesInfo.GetCount();
                        }
                        if (ProductSystemManager.GetInstance().JBFFilePrint)
                        {
                            this.JBFPrintSequence(printcount);
                        }
                        else
                        {
                            this.PrintSequence(printcount);
                        }
                        mLogger.LogWrite("SendFilesInfo count={0}",
                            ProductSystemManager.GetInstance().SendFilesInfo.GetCount());

                        if (ProductSystemManager.GetInstance().SendFilesInfo.GetCount() > 0)
                        {
                            // PrintOptionのシリアライズ
                            if (dict is PropDict)
                            {
                                ProductSystemManager.GetInstance().PrintDataProp.SetPrinterConfig((dict as PropDict).Serialize());
                            }



                            APPToAPPObject.SetNextFilesInfoToRegstry(
                                ProductSystemManager.GetInstance().IOTFormat.IOTNumber,
                                ProductSystemManager.GetInstance().SendFilesInfo,
                                ProductSystemManager.GetInstance().PrintDataProp);

                            System.Environment.ExitCode = 1;
                        }
                        else
                        {
                            System.Environment.ExitCode = 0;
                        }
                    }
                    catch (Exception e)
                    {
                        DropUtilityException.Show(e);
                        System.Environment.ExitCode = -1;
                    }
                }
                else
                {
                    mLogger.LogWrite("dict object notting");
                    TalviTec.ClientTool.DropUtilityCommon.UtilityMethod.ErrorMessage("Print Job Info is not found");
                }
                mLogger.LogWrite("propFactory.ShowDialog's callback method end");
            });
        }


        /// <summary>
        /// PrintSequence - begin printing
        /// </summary>
        /// <param name="printcount">print file count</param>
        private void PrintSequence(int printcount)
        {
            mLogger.LogWrite("PrintSequence start");

            ProgressView pv = null;

            pv = new ProgressView(printcount);
            try
            {
                var res = pv.ShowDialog();
                if (res == true)
                {
                    mLogger.LogWrite("ProgressView send success");
                }
                else if (res == false)
                {
                    mLogger.LogWrite("ProgressView send canceled");
                }
                else
                {
                    mLogger.LogWrite("ProgressView modul error set errorcode:{0}", 3003);
                    throw new DropUtilityException(3003, "PrintSequence error");
                }
            }
            catch (Exception e)
            {
                // Dispose is not called if pv was not closed.
                if (pv != null)
                {
                    pv.Close();
                }

                mLogger.LogWrite("PrintSequence Exception throw");
                throw e;
            }

            pv = null;

            mLogger.LogWrite("PrintSequence end");
        }


        private void JBFPrintSequence(int printcount)
        {
            mLogger.LogWrite("JBFPrintSequence start");
            mLogger.LogWrite("JBFPrintSequence printcount={0}", printcount);

            for (int count = 0; count < printcount; count++)
            {
                JobSave protect = new JobSave();

                protect.SaveStart();

                ProductSystemManager.GetInstance().SendFilesInfo.DeleteFirstFile();
            }

            mLogger.LogWrite("JBFPrintSequence end");
        }


        /// <summary>
        /// 印刷オプション相互変換テーブル
        /// serializeされたオプション → タグ＆パラメータ
        /// </summary>
        /// <param name="dict">オプションdic</param>
        /// <returns>serializeされたキーに対応するタグをもただテーブル</returns>
        private Dictionary<string, string> GetTagAndValueMap(object dict)
        {
            mLogger.LogWrite("KeywordTable making");

            var keywordTbl = new Dictionary<string, string>();
            TalviTec.ClientTool.DropUtilityCommon.Table.CreateCnvtTagTbl(ref keywordTbl);

            var convertedKeywordTbl = new Dictionary<string, string>();
            System.Text.StringBuilder buf = new System.Text.StringBuilder();
            buf.AppendLine("---Send PrintOptions----");

            string key = null;
            string val = null;
            string authJobUserIdType = null;
            foreach (PropKeyValue pkv in (dict as PropDict).item)
            {
                if (pkv.key == "AuthJobUserIdType")
                {
                    authJobUserIdType = pkv.val.ToString();
                    continue;
                }

                try
                {
                    if (keywordTbl.ContainsKey(pkv.key))
                    {
                        key = keywordTbl[pkv.key];
                        val = TalviTec.ClientTool.DropUtilityCommon.UtilityMethod.ConvertPrintOptionObjToTagParamFilter(pkv.val);
                        convertedKeywordTbl.Add(key, val);
                        buf.AppendLine(string.Format("Tag:{0} Value:{1}", key, val));
                    }
                }
                catch (Exception)
                {
                }
                key = "";
                val = "";
            }

            mLogger.LogWrite(buf.ToString());

            // Ver4.0から印刷オプションにユーザジョブウェイト付き強制出力・ユーザジョブウェイト者名付き強制出力のタグを追加〆
            if (authJobUserIdType != null)
            {
                TalviTec.ClientTool.DropUtilityCommon.UtilityMethod.CoverPrintOptionAuthJobUserID(authJobUserIdType, ref convertedKeywordTbl);
            }

            if (TalviTec.ClientTool.DropUtilityCommon.UtilityMethod.ConvertPrintOptionUnieqConv(ref convertedKeywordTbl))
            {
                mLogger.LogWrite("Unique Conve complete");
            }

            mLogger.LogWrite("{0} end", System.Reflection.MethodBase.GetCurrentMethod().Name);
            return convertedKeywordTbl;
        }

    }
}
