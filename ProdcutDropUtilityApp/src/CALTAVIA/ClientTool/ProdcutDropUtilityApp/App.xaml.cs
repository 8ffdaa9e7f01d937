using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Threading;

using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.Job;
using VELDEVAN.Framework.ResourceSet;

using VELDEVAN.Services;
using CALTAVIA.ClientTool.DropUtilityCommon;
using System.Reflection;

using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Framework;
using VELDEVAN.JobProperty;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.Summary.ViewModels;
using VELDEVAN.Controls.Helper.DependencyInjection;

namespace CALTAVIA.ClientTool.ProdcutDropUtilityApp
{
    /// <summary>
    /// アプリケーションクラス
    /// </summary>
    public partial class App : VELDEVAN.Portability.Application, IItemsSettingsManager
    {
        private static System.Threading.AutoResetEvent dialogCloseEvt = new System.Threading.AutoResetEvent(false);
        public enum ProcessRunModeType
        {
            Default = 0,
            Start = 1,
            Show = 2,
            Exit = 3,
            File = 4
        }
        public const int TRY_KILL_COUNTER = 10;
        private const int WAIT_MILLISEC = 1000;     // リトライ時のウエイト(ミリ秒)
        private const int GET_RESOURCE_PROCESS_COUNT = 4; // リソース以下の取得方法数 複数で並列取得する
        private ProcessRunModeType ProcessRunMode = ProcessRunModeType.Default;
        private int ProcessUniqueID;
        private CLogger mLogger = null;

        /// <summary>起動完了フラグ</summary>
        private bool _initializeCompleted = false;
        /// <summary>表示要求フラグ</summary>
        private bool _showRequested = false;
        /// <summary>テンプレート名</summary>
        private string _templateName;

        /// <summary>リトライカウンター</summary>
        private int retryCounter = 5;
        private int deleteRetryCounter = 10;

        private PropModel _propModel;

        /// <summary>IOTプロダクト</summary>
        private uint _specifiedEngineType = 0;
        /// <summary>セッション制限</summary>
        private bool _onceConnectionMode = false;
        /// <summary>機器情報取得にサーバー情報が必要かどうか</summary>
        private bool _isLocalDataMode = false;
        /// <summary>マーケットリージョン</summary>
        private string _specifiedMarketRegion = "";

        /// <summary>コールバックの動作抑止</summary>
        private bool _forceOnceConnection = true;

        /// <summary>テンプレート</summary>
        private VELDEVAN.PrintService.PropDict _templatePropDict = null;

        /// <summary>完了カウンタ</summary>
        private int _numCompleted = 0;
        private int _getPlatformExCounter = 0;
        private uint _getPlatformCounter = 0;
        private uint _getDeviceInfoCounter = 0;
        private uint _getResourceInfoCounter = 0;
        private uint _getFontListCounter = 0;
        private uint _getPaperSizeInfoCounter = 0;
        private uint _initializeJobPropertyCounter = 0;

        public ItemsSettingsDictionary ItemsSettingsDict { get; set; }
        public string CurrentEngineType { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public App()
        {
            this.Startup += this.Application_Startup;
            this.Exit += this.Application_Exit;
            this.UnhandledException += this.Application_UnhandledException;

            // ロガーの初期化
            Logger.Initialize("PrinterDriver.log");
#if DEBUG
            Logger.LoggingLevel = LoggingLevel.DEBUG;
#else
            Logger.LoggingLevel = LoggingLevel.INFO;
#endif
            Logger.Info("UIClientApp constructor start");
            OperationLogger.Initialize();

            ItemsSettingsDict = new ItemsSettingsDictionary();
            CurrentEngineType = "";

            InitializeComponent();

        }
        /// <summary>
        /// アプリケーションのエントリポイントです。
        /// </summary>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            mLogger = CLogger.CreateInstance();
            mLogger.LogWrite("PrinterDriverAplication Application_Startup");
            Logger.Debug("starting up");

            string serverIP = "";

            for (int i = 0; i < e.Args.Length; i++)
            {
                Logger.Info("args[{0}]: '{1}'", i, e.Args[i]);
                switch (e.Args[i])
                {
                    case "-mock":
                        break;

                    case "-impl":
                        break;

                    case "-once":
                        _onceConnectionMode = true;
                        _forceOnceConnection = false;
                        break;

                    case "-onceForce":
                        _onceConnectionMode = true;
                        break;

                    case "-retry":
                        // 接続リトライ回数
                        this.retryCounter = Int32.Parse(e.Args[++i]);
                        this.deleteRetryCounter = Int32.Parse(e.Args[i]);
                        Logger.Info("connection retry count: {0}", e.Args[i]);
                        break;

                    case "-start":
                        ProcessRunMode = ProcessRunModeType.Start;
                        ProcessUniqueID = Int32.Parse(e.Args[++i]);
                        break;

                    case "-show":
                        ProcessRunMode = ProcessRunModeType.Show;
                        ProcessUniqueID = Int32.Parse(e.Args[++i]);
                        break;

                    case "-exit":
                        ProcessRunMode = ProcessRunModeType.Exit;
                        ProcessUniqueID = Int32.Parse(e.Args[++i]);
                        break;

                    case "-file":
                        ProcessRunMode = ProcessRunModeType.File;
                        break;

                    case "-iotproduct":
                        _specifiedEngineType = UInt32.Parse(e.Args[++i]);
                        break;

                    case "-market":
                        switch (e.Args[++i])
                        {
                            case "JP":
                            case "US":
                                _specifiedMarketRegion = e.Args[i];
                                break;
                        }
                        break;

                    case "-ip":
                        serverIP = e.Args[++i];
                        break;

                    default:
                        // スタンドアロンモードの指定がない場合はサーバモードで動作する.
                        AppSettings.Current.IsStandaloneMode = false;
                        break;

                }
            }
            switch(ProcessRunMode)
            {
                case ProcessRunModeType.Start:
                    IpcServer Server = new IpcServer(this.ProcessUniqueID);
                    Server.StartIpcServer(
                        dialogCloseEvt, 
                        () => {
                            if (_initializeCompleted) {
                                // セッション制限時は、PropModelは生成済みなのでUIだけを生成する。
                                if (this._onceConnectionMode) {
                                    this._showDialog(this._propModel);
                                    return;
                                }
                                // セッション開放時は、PropModelの生成からUI生成
                                _propModel.Load((bool result) => {
                                    if (result) {
                                        this.ShowPropDialog(_propModel);
                                    } else {
                                        Logger.Error("failed to create PropModel");
                                        this.ExitApplicationByError();
                                    }
                                });
                            }
                            _showRequested = true;
                        });
                    break;

                case ProcessRunModeType.Show:
                    IpcClient Client = new IpcClient(this.ProcessUniqueID);
                    Client.RequestShowDialog();
                    this.Shutdown();
                    return;

                case ProcessRunModeType.Exit:
                    IpcClient ClientEx = new IpcClient(this.ProcessUniqueID);
                    ClientEx.RequestExitApplication();
                    this.Shutdown();
                    return;
                default:
                    break;
            }

            // 言語の設定
            String cultureName = ProductSystemManager.GetInstance().Cultureinfo.Name;

            String weekStartDisplay = "SUN";//デフォルトはSUN

            switch (cultureName)
            {
                case "ja-JP":
                case "en-US":
                case "ko-KR":
                case "zh-CN":
                case "zh-TW":
                    weekStartDisplay = "SUN";
                    break;
                case "de-DE":
                case "it-IT":
                case "es-ES":
                    weekStartDisplay = "MON";
                    break;
                
                default:
                    break;
            }

            //表示の初期化
            ResourceWrapper.initCultureSetting(cultureName, cultureName, weekStartDisplay
              , InternationalPreference.Current.getShortDateFormat(AppSettings.Current.CurrentDateFormat));
            InternationalPreference.Current.SetInternationalPreference(cultureName, cultureName, AppSettings.Current.CurrentUnit, AppSettings.Current.CurrentJobFileSize);

            // System設定値初期化
            SystemState.VisibilityController = new VELDEVAN.Foundation.VisibilityController("Configs");

            // Assemblyロード
            Assembly.Load("PS.JobProperty");
            Assembly.Load("PS.ResourceManager");

            // テーマを設定
            SystemConfiguration.Current.SetTheme(VELDEVAN.Framework.ThemeType.NBWing, VELDEVAN.Framework.PointingDeviceType.Mouse);

            ResourceDictionary dict = new ResourceDictionary();
            dict.Source = new Uri("/PS.ClientAsset;component/Styles/WPF/NBWing/Theme.xaml", UriKind.RelativeOrAbsolute);
            this.Resources.MergedDictionaries.Add(dict);

            MainWindow mainWindow = new MainWindow();
            this.RootVisual = mainWindow;

            try
            {
                mainWindow.standaloneCheckBox.IsChecked = ProductSystemManager.GetInstance().StandAloneMode;
            }
            catch (NullReferenceException)
            {
                mainWindow.standaloneCheckBox.IsChecked = false;
            }
            if (!string.IsNullOrEmpty(serverIP))
            {
                ProductSystemManager.GetInstance().PrintDataProp.Address = serverIP;
            }
            try
            {
                if (UtilityMethod.IsIpv4Address(ProductSystemManager.GetInstance().PrintDataProp.Address) == true)
                {
                    mainWindow.serverAddrTextBox.Text = UtilityMethod.IsDnsEntryAddress(ProductSystemManager.GetInstance().PrintDataProp.Address, false);
                }
                else
                {
                    mainWindow.serverAddrTextBox.Text = ProductSystemManager.GetInstance().PrintDataProp.Address;
                }

            }
            catch (DropUtilityException dropex)
            {
                dropex.Show(true);
                mLogger.LogWrite("StandAlone Mode Set.because IP address is wrong  {0}", ProductSystemManager.GetInstance().PrintDataProp.Address);
                mainWindow.standaloneCheckBox.IsChecked = true;
                mainWindow.serverAddrTextBox.Text = "";
            }
            mainWindow.portTextBox.Text = VELDEVAN.Services.ServiceBase.DEFAULT_SERVER_PORT.ToString();

            mainWindow.TemplateTextBox.Text = "default";

            // 起動時点の入力値で初期化する
            FileAccessor.Initialize(this._specifiedEngineType.ToString() + "_" + mainWindow.serverAddrTextBox.Text);
            mainWindow.PropClicked();
        }

        /// <summary>
        /// 引数に従って、動作モードをスタンドアロンかサーバーかに切り替える。
        /// </summary>
        /// <param name="isStandalone"></param>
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
            Logger.Debug("standalone mode: "+ServiceLocator.Standalone.ToString());
        }

        // コードで未処理の例外が発生したときに実行されます
        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            // ログに記録して処理を継続
            Logger.Error("{0}", e.ExceptionObject.ToString());
        }

        /// <summary>
        /// アプリケーションの終了イベント
        /// </summary>
        private void Application_Exit(object sender, EventArgs e)
        {
            Logger.Info("exit");
        }

        /// <summary>
        /// アプリケーションの終了(接続失敗時)
        /// </summary>
        private void ExitApplicationByError()
        {
            ProductSystemManager.GetInstance().CloseWaitWindow();
            new DropUtilityException(2100).Show(true);

            if (VELDEVAN.Portability.Application.Current.IsRunningOutOfBrowser)
            {
                VELDEVAN.Portability.Application.Current.MainWindow.Close();
            }
        }

        /// <summary>
        /// アプリケーションの終了(File保存モード時で保存に失敗した場合)
        /// </summary>
        private void ExitApplicationByLocalDataError()
        {
            AsyncMessage.ShowErrorMessageTopMost((object sender, AsyncMessageNotifyEventArgs e) =>
            {
                if (VELDEVAN.Portability.Application.Current.IsRunningOutOfBrowser)
                {
                    VELDEVAN.Portability.Application.Current.MainWindow.Close();
                }
            }, "printerDriverApplication_file_notFound_msg");
        }

        /// <summary>
        /// サーバーのバージョンを確認。
        /// </summary>
        /// <param name="completed"></param>
        public void GetServerVergionInfo(Action<bool> completed)
        {
            // for Debug
            if (_forceOnceConnection)
            {
                completed.Invoke(true);
                return;
            }

            var prop = new VELDEVAN.PrintService.PropDict();
            ServiceLocator.General.GetVersionInfo(prop, (res, dict) =>
            {
                if (res == VELDEVAN.PrintService.ServiceResult.Success)
                {
                    completed.Invoke(true);
                } else {
                    // 確認に失敗しても接続はトライする。
                    completed.Invoke(false);
                }
            });
        }

        /// <summary>
        /// サーバー接続開始。
        /// </summary>
        public void StartServerConnection(string templateName)
        {
            ProductSystemManager.GetInstance().StartWaitWindow();

            // パラメータを退避
            _templateName = templateName;

            // 事前サーバー接続をするのは、下記の２パターンの場合
            // ① -onceオプションがついていて、File保存モードでは無い時
            // ② ふぁいる保存モードの時 
            // この方法は、特殊な方法なので、ノーマルの場合、Connectionオプションが無い状態の場合は、
            // 機器情報を取り行わないように、機器情報を引数で渡さずに動作するようにする。
            if (_onceConnectionMode || ProcessRunMode == ProcessRunModeType.File)
            {
                GetPlatformInfoEx();
            }
            else
            {
                //事前準備
                GetPlatformInfo((bool result1) =>
                {
                    if (!result1)
                    {
                        mLogger.LogWrite("{0} result1={1}", System.Reflection.MethodBase.GetCurrentMethod().Name, result1.ToString());
                        ExitApplicationByError();
                        return;
                    }

                    GetDeviceInfo((bool result2) =>
                    {
                        if (!result2)
                        {
                            mLogger.LogWrite("{0} result2={1}", System.Reflection.MethodBase.GetCurrentMethod().Name, result2.ToString());
                            ExitApplicationByError();
                            return;
                        }
                        var engineType = VELDEVAN.Framework.Printer.DeviceInfo.FindDeviceById(1).EngineType;
                        CurrentEngineType = engineType.ToString();
                        _numCompleted = GET_RESOURCE_PROCESS_COUNT;

                        GetResourceInfo((bool result5) =>
                        {
                            if (!result5)
                            {
                                mLogger.LogWrite("{0} result5={1}", System.Reflection.MethodBase.GetCurrentMethod().Name, result5.ToString());
                                ExitApplicationByError();
                                return;
                            }
                            RequestCompleted(templateName);
                        });

                        GetFontListInfo((bool result7) =>
                        {
                            if (!result7)
                            {
                                mLogger.LogWrite("{0} result7={1}", System.Reflection.MethodBase.GetCurrentMethod().Name, result7.ToString());
                                ExitApplicationByError();
                                return;
                            }
                            RequestCompleted(templateName);
                        });

                        GetPaperSizeInfo((bool result8) =>
                        {
                            if (!result8)
                            {
                                mLogger.LogWrite("{0} result8={1}", System.Reflection.MethodBase.GetCurrentMethod().Name, result8.ToString());
                                ExitApplicationByError();
                                return;
                            }
                            RequestCompleted(templateName);
                        });

                        InitializeJobProperty((bool result9) =>
                        {
                            if (!result9)
                            {
                                ExitApplicationByError();
                                return;
                            }
                            RequestCompleted(templateName);
                        });
                        return;
                    });
                    return;
                });
            }
        }

        /// <summary>
        /// 機器情報取得完了。
        /// </summary>
        /// <param name="templateName"></param>
        private void RequestCompleted(string templateName)
        {
            this._numCompleted--;
            if (this._numCompleted == 0)
            {
                this.CreatePropDialog(templateName);
            }
        }

        /// <summary>
        /// PlatformInfo取得。
        /// </summary>
        public void GetPlatformInfoEx()
        {
            // 接続先の設定
            var connectProp = new VELDEVAN.PrintService.PropDict();
            connectProp.Add<uint>("ClientType", (uint)VELDEVAN.PrintService.ClientType.IOT);
            connectProp.Add<string>("CurrentLocale", AppSettings.Current.CurrentLocale);
            var templateInfo = new VELDEVAN.PrintService.PropDict();
            templateInfo.Add<bool>("CallPath", false);
            templateInfo.Add<bool>("CallDefault", true);
            templateInfo.Add<string>("Name", _templateName);
            templateInfo.Add<string>("RscSet", "");
            templateInfo.Add<string>("VpType", "");
            connectProp.Add<VELDEVAN.PrintService.PropDict>("TemplateInfo", templateInfo);
            connectProp.Add<string>("ResourceSet", "SYSTEM_DEFAULT"); 
            
            // Platformを取得
            ServiceLocator.General.GetAllPlatformInfo(connectProp, _getPlatformInfoExCompleted);
        }

        private void _getPlatformInfoExCompleted(VELDEVAN.PrintService.ServiceResult result, VELDEVAN.PrintService.PropDict props)
        {
            Logger.Info("GetAllPlatformInfo completed");

            if (result != VELDEVAN.PrintService.ServiceResult.Success)
            {
                Logger.Debug("Current retry counter is " + retryCounter.ToString());
                if (retryCounter > 0)
                {
                    retryCounter--;
                    System.Threading.Thread.Sleep(3000);
                    GetPlatformInfoEx();
                }
                else
                {
                    Logger.Error("connection timed out");
                    this.ExitApplicationByError();
                }
            }
            else {
                
                DeleteSeriviceInstance();


                this._getPlatformExCounter++;
                if (this._getPlatformExCounter > 1)
                {
                    Logger.Error("GetPlatformInfo has called {0} times.", this._getPlatformExCounter);
                    return;
                }

                if (ProcessRunMode == ProcessRunModeType.File)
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

                    var p = props.Get<VELDEVAN.PrintService.PropDict>("Platform");
                    var d = props.Get<VELDEVAN.PrintService.PropArray>("Device");
                    _templatePropDict = props.Get<VELDEVAN.PrintService.PropDict>("TemplatejobProps");

                    // マーケットリージョン
                    if (!String.IsNullOrEmpty(_specifiedMarketRegion))
                    {
                        p.Set<string>("MarketRegion", _specifiedMarketRegion);
                    }
                    // PrinterDriver向けオプション指定 Base/Option切り分け不可のため、ここで無視する
                    p.Set<bool>("Is1cConfig", false);

                    // SystemConfigurationクラスは、PropModelクラスのcreateで参照してるので、
                    // 初期化処理はdelegate化せずここに記述
                    SystemConfiguration.Current.Initialize(p, ThemeType.NBWing, PointingDeviceType.Mouse, true);

                    // IOTプロダクト変更
                    if (this._specifiedEngineType != 0)
                    {
                        ((VELDEVAN.PrintService.PropDict)d.item[0]).Set<uint>("EngineType", this._specifiedEngineType);
                        if (this._specifiedEngineType > 100)
                        {
                            ((VELDEVAN.PrintService.PropDict)d.item[0]).Set<uint>("FeedType", 2u);
                        }
                    }
                    DeviceInfo.Initialize(d, false);

                    CurrentEngineType = DeviceInfo.FindDeviceById(1).EngineType.ToString();

                    CommonFeederInfoList.GetInstance(1, true).UpdateList(props.Get<VELDEVAN.PrintService.PropArray>("Feeder"));
                    var aa = DeviceInfo.Items[0].AutoTrays;
                    var aa2 = DeviceInfo.Items[0].FirstPageTray;
                    var aa3 = DeviceInfo.Items[0].InsertTrays;
                    var aa4 = DeviceInfo.Items[0].CoverPageJobTray;
                    CommonOutputInfoList.GetInstance(1, true).UpdateList(props.Get<VELDEVAN.PrintService.PropArray>("Stacker"));
                    DeviceInfo.Items[0].CreatePaperDestinationsNoLoad();
                    DeviceInfo.Items[0].PaperDestinations.UpdateItems();
                    DeviceInfo.Items[0].PaperDestinations.UpdatePrePostDevice(null, props.Get<VELDEVAN.PrintService.PropDict>("Finisher"));

                    VELDEVAN.Framework.Platform.FontListInfo.Current.CreateListInfo(
                      props.Get<VELDEVAN.PrintService.PropArray>("StandardFont"),
                      props.Get<VELDEVAN.PrintService.PropArray>("OptionFont")
                    );
                    CommonPaperSizeList.GetInstance(1).Initialize(props.Get<VELDEVAN.PrintService.PropArray>("PaperSize"));
                    var a = PaperSizeInfo.Current.EnabledPaperSizesExWithNotSpecifiedCustom;


                    JobInfo.Current.InitializeTags(props.Get<VELDEVAN.PrintService.PropDict>("Tags"));
                    var jj = new VELDEVAN.JobProperty.Models.DefaultJobPropsModel(false);
                    jj.Initialize(props.Get<VELDEVAN.PrintService.PropDict>("TemplatejobProps"));

                    VELDEVAN.JobProperty.Summary.ViewModels.SummaryViewModel.CreateSummaryItemList(false);

                    // MySetting初期化
                    JobPropsBaseModel.InitializeMySettings(props.Get<VELDEVAN.PrintService.PropDict>("DefaultMySettings"));

                    // MySetting 展開
                    JobPropsBaseModel.SetMySettings();

                    // コンテキストヘルプ
                    JobPropsBaseModel.ContextHelpAvailable = props.Get<Boolean>("ContextHelpAvailable");
                }
                catch (Exception e)
                {
                    Logger.Error(e.ToString());
                    if (this._isLocalDataMode)
                    {
                        this.ExitApplicationByLocalDataError();
                    }
                    else
                    {
                        this.ExitApplicationByError();
                    }
                    return;
                }
                PropFactory.PrecreateView();

                //UIスレッドで実行 ※MainWindowのコンテンツアクセス権対応
                Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() =>
                {
                    this._propModel = new PropModel(this._templateName);
                    this._propModel.IsLocalDataMode = _isLocalDataMode;

                    // 開始モードの場合、起動完了を返し、IPC接続からの実行を待つ
                    if (ProcessRunMode == ProcessRunModeType.Start)
                    {
                        if (_showRequested)
                        {
                            this._showDialog(this._propModel);
                        }
                        this._initializeCompleted = true;
                        Logger.Info("-start initialize completed.");
                        return;
                    }
                    this._showDialog(this._propModel);
                }));
            }
       }

        /// <summary>
        /// UIスレッドでPropDialogを開く。
        /// </summary>
        private void _showDialog(PropModel propModel)
        {
            // ShowDialog呼出しが、「正常配信」以外の「強制配信」やファイルとプロパティの紐づけ禁止など
            // のケースの場合、正常に動かないので、500ms待ってから、
            // ShowDialogを呼び出す。
            DispatcherTimer timer = new DispatcherTimer();
            timer.Interval = new TimeSpan(0, 0, 0, 0, 500);
            timer.Tick += delegate(object sender, EventArgs e)
            {
                timer.Stop();

                propModel.Initialize(this._templatePropDict, (bool res2) =>
                {
                    this.ShowPropDialog(propModel);
                });
            };
            timer.Start();
        }

        /// <summary>
        /// サーバから取得したタグ情報を削除する
        /// </summary>
        private void DeleteSeriviceInstance()
        {
            ServiceLocator.General.DeleteAllPlatformResponseInfo((res) => {
                if (res != VELDEVAN.PrintService.ServiceResult.Success)
                {
                    Logger.Debug("DeleteSeriviceInstance retry counter is " + this.deleteRetryCounter.ToString());
                    if (this.deleteRetryCounter > 0)
                    {
                        this.deleteRetryCounter--;
                        
                        // リトライ処理
                        DeleteSeriviceInstance();
                    }
                    else
                    {
                        Logger.Error("DeleteInfo failed. ProcessUniqueID: {0}", ProcessUniqueID);
                    }
                }
            });
        }

        /// <summary>
        /// ファイルにサーバから取得した情報を保存する。
        /// </summary>
        /// <param name="props"></param>
        private void SaveServiceInfo(VELDEVAN.PrintService.PropDict props)
        {
            Logger.Debug("FileAccessor start");
            try
            {
                // サーバーから取得したプラットフォーム情報をファイルに保存
                FileAccessor.Save(VELDEVAN.Framework.ResourceType.Platform, props.Get<VELDEVAN.PrintService.PropDict>("Platform"));
                FileAccessor.Save(VELDEVAN.Framework.ResourceType.Device, props.Get<VELDEVAN.PrintService.PropArray>("Device"));
                FileAccessor.Save(VELDEVAN.Framework.ResourceType.Feeder, props.Get<VELDEVAN.PrintService.PropArray>("Feeder"));
                FileAccessor.Save(VELDEVAN.Framework.ResourceType.Stacker, props.Get<VELDEVAN.PrintService.PropArray>("Stacker"));
                FileAccessor.Save(VELDEVAN.Framework.ResourceType.Finisher, props.Get<VELDEVAN.PrintService.PropDict>("Finisher"));
                FileAccessor.Save(VELDEVAN.Framework.ResourceType.StandardFont, props.Get<VELDEVAN.PrintService.PropArray>("StandardFont"));
                FileAccessor.Save(VELDEVAN.Framework.ResourceType.OptionFont, props.Get<VELDEVAN.PrintService.PropArray>("OptionFont"));
                FileAccessor.Save(VELDEVAN.Framework.ResourceType.PaperSize, props.Get<VELDEVAN.PrintService.PropArray>("PaperSize"));
                FileAccessor.Save(VELDEVAN.Framework.ResourceType.TemplatejobProps, props.Get<VELDEVAN.PrintService.PropDict>("TemplatejobProps"));
                FileAccessor.Save(VELDEVAN.Framework.ResourceType.DefaultMySettings, props.Get<VELDEVAN.PrintService.PropDict>("DefaultMySettings"));
                FileAccessor.Save(VELDEVAN.Framework.ResourceType.ContextHelpAvailable, props.Get<Boolean>("ContextHelpAvailable"));
                FileAccessor.Save(VELDEVAN.Framework.ResourceType.Imposition, props.Get<VELDEVAN.PrintService.PropArray>("Imposition"));
                FileAccessor.Save(VELDEVAN.Framework.ResourceType.Form, props.Get<VELDEVAN.PrintService.PropArray>("Form"));
                FileAccessor.Save(VELDEVAN.Framework.ResourceType.Pagination, props.Get<VELDEVAN.PrintService.PropArray>("Pagination"));
                FileAccessor.Save(VELDEVAN.Framework.ResourceType.Watermark, props.Get<VELDEVAN.PrintService.PropArray>("Watermark"));
                FileAccessor.Save(VELDEVAN.Framework.ResourceType.ColorPatch, props.Get<VELDEVAN.PrintService.PropArray>("ColorPatch"));
                FileAccessor.Save(VELDEVAN.Framework.ResourceType.Note, props.Get<VELDEVAN.PrintService.PropArray>("Note"));
                FileAccessor.Save(VELDEVAN.Framework.ResourceType.CustomNote, props.Get<VELDEVAN.PrintService.PropArray>("CustomNote"));
                FileAccessor.Save(VELDEVAN.Framework.ResourceType.Trapping, props.Get<VELDEVAN.PrintService.PropArray>("Trapping"));
                FileAccessor.Save(VELDEVAN.Framework.ResourceType.SpecialToner, props.Get<VELDEVAN.PrintService.PropArray>("SpecialToner"));
                FileAccessor.Save(VELDEVAN.Framework.ResourceType.Media, props.Get<VELDEVAN.PrintService.PropArray>("Media"));
                FileAccessor.Save(VELDEVAN.Framework.ResourceType.UserTrc, props.Get<VELDEVAN.PrintService.PropArray>("UserTrc"));
                FileAccessor.Save(VELDEVAN.Framework.ResourceType.DensityAdjust, props.Get<VELDEVAN.PrintService.PropArray>("DensityAdjust"));
                FileAccessor.Save(VELDEVAN.Framework.ResourceType.DeviceLink, props.Get<VELDEVAN.PrintService.PropArray>("DeviceLink"));
                FileAccessor.Save(VELDEVAN.Framework.ResourceType.CMYKInput, props.Get<VELDEVAN.PrintService.PropArray>("CMYKInput"));
                FileAccessor.Save(VELDEVAN.Framework.ResourceType.RGBInput, props.Get<VELDEVAN.PrintService.PropArray>("RGBInput"));
                FileAccessor.Save(VELDEVAN.Framework.ResourceType.Output, props.Get<VELDEVAN.PrintService.PropArray>("Output"));
                FileAccessor.Save(VELDEVAN.Framework.ResourceType.Calib, props.Get<VELDEVAN.PrintService.PropArray>("Calib"));
                FileAccessor.Save(VELDEVAN.Framework.ResourceType.ColorSubst, props.Get<VELDEVAN.PrintService.PropArray>("ColorSubst"));
                FileAccessor.Save(VELDEVAN.Framework.ResourceType.Tags, props.Get<VELDEVAN.PrintService.PropDict>("Tags"));
            }
            catch (Exception e)
            {
                Logger.Error(e.Message);
                this.ExitApplicationByError();
                return;
            }
            Logger.Debug("FileAccessor completed");

            AsyncMessage.ShowInformationMessageTopMost((object sender, AsyncMessageNotifyEventArgs e) =>
            {
                // アプリ終了
                this.Shutdown();
            }, "printerDriverApplication_fileUpdate_msg");
        }

        /// <summary>
        /// ファイルに保存された情報を読み込む。
        /// </summary>
        /// <param name="props"></param>
        private void LoadServiceInfo(out VELDEVAN.PrintService.PropDict props)
        {
            props = new VELDEVAN.PrintService.PropDict();
            object info;
            FileAccessor.Load(ResourceType.Platform, out info);
            props.Add<VELDEVAN.PrintService.PropDict>(ResourceType.Platform.ToString(), info as VELDEVAN.PrintService.PropDict);
            FileAccessor.Load(ResourceType.Device, out info);
            props.Add<VELDEVAN.PrintService.PropArray>(ResourceType.Device.ToString(), info as VELDEVAN.PrintService.PropArray);
            FileAccessor.Load(ResourceType.Feeder, out info);
            props.Add<VELDEVAN.PrintService.PropArray>(ResourceType.Feeder.ToString(), info as VELDEVAN.PrintService.PropArray);
            FileAccessor.Load(ResourceType.Stacker, out info);
            props.Add<VELDEVAN.PrintService.PropArray>(ResourceType.Stacker.ToString(), info as VELDEVAN.PrintService.PropArray);
            FileAccessor.Load(ResourceType.Finisher, out info);
            props.Add<VELDEVAN.PrintService.PropDict>(ResourceType.Finisher.ToString(), info as VELDEVAN.PrintService.PropDict);
            FileAccessor.Load(ResourceType.StandardFont, out info);
            props.Add<VELDEVAN.PrintService.PropArray>(ResourceType.StandardFont.ToString(), info as VELDEVAN.PrintService.PropArray);
            FileAccessor.Load(ResourceType.OptionFont, out info);
            props.Add<VELDEVAN.PrintService.PropArray>(ResourceType.OptionFont.ToString(), info as VELDEVAN.PrintService.PropArray);
            FileAccessor.Load(ResourceType.PaperSize, out info);
            props.Add<VELDEVAN.PrintService.PropArray>(ResourceType.PaperSize.ToString(), info as VELDEVAN.PrintService.PropArray);
            FileAccessor.Load(ResourceType.TemplatejobProps, out info);
            props.Add<VELDEVAN.PrintService.PropDict>(ResourceType.TemplatejobProps.ToString(), info as VELDEVAN.PrintService.PropDict);
            FileAccessor.Load(ResourceType.DefaultMySettings, out info);
            props.Add<VELDEVAN.PrintService.PropDict>(ResourceType.DefaultMySettings.ToString(), info as VELDEVAN.PrintService.PropDict);
            FileAccessor.Load(ResourceType.ContextHelpAvailable, out info);
            props.Add<bool>(ResourceType.ContextHelpAvailable.ToString(), (bool)info);
            FileAccessor.Load(ResourceType.Tags, out info);
            props.Add<VELDEVAN.PrintService.PropDict>(ResourceType.Tags.ToString(), info as VELDEVAN.PrintService.PropDict);
        }

        /// <summary>
        /// サーバより全体ソリューション全体情報を取得
        /// </summary>
        /// <param name="completed"></param>
        public void GetPlatformInfo(Action<bool> completed)
        {
            Logger.Debug("GetPlatformInfo started");

            var clientType = VELDEVAN.PrintService.ClientType.IOT;

            // Platformを取得
            ServiceLocator.General.GetPlatformInfo(clientType,
              (result, props) =>
              {
                  if (result == VELDEVAN.PrintService.ServiceResult.Success)
                  {
                      this._getPlatformCounter++;
                      if (this._getPlatformCounter > 1)
                      {
                          Logger.Error("GetPlatformInfo has called {0} times.", this._getPlatformCounter);
                          return;
                      }
                      Logger.Debug("GetPlatformInfo completed");

                      // マーケットリージョン
                      if (!String.IsNullOrEmpty(_specifiedMarketRegion))
                      {
                          props.Set<string>("MarketRegion", _specifiedMarketRegion);
                      }
                      // PrinterDriver向けオプション指定 Base/Option切り分け不可のため、ここで無視する
                      props.Set<bool>("Is1cConfig", false);

                      if (SystemConfiguration.Current.Initialize(props, ThemeType.NBWing, PointingDeviceType.Mouse, true))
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
                      Logger.Debug("Current retry counter is " + retryCounter.ToString());
                      if (retryCounter > 0)
                      {
                          retryCounter--;
                          System.Threading.Thread.Sleep(WAIT_MILLISEC);
                          this.GetPlatformInfo(completed);
                      }
                      else
                      {
                          Logger.Error("connection timed out");
                          completed.Invoke(false);
                      }
                  }
              }
            );
        }

        /// <summary>
        /// サーバのバージョン確認。
        /// </summary>
        /// <returns></returns>
        private bool _checkVersion()
        {
            string serverVersion = VELDEVAN.Framework.SystemConfiguration.Current.VersionName;
            if (serverVersion.StartsWith("0."))
            {
                // 開発中バージョンなので、チェックしない
                Logger.Info("development server.");
                return true;
            }

            FileVersionInfo fvInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);    // ドライババージョン数値

            string[] sVer = serverVersion.Split('.');
            string[] cVer = fvInfo.ProductVersion.Split('.');               // ドライババージョン数値(3桁表記)

            if (sVer[0] == cVer[0] && sVer[1] == cVer[1] && sVer[2] == cVer[2])
            {
                return true;
            }

            Logger.Error("Server Version is {0}. Client Version is {1}.", serverVersion, fvInfo.ProductVersion);
            AsyncMessage.ShowErrorMessageTopMost((object sender, AsyncMessageNotifyEventArgs e) =>
            {
                if (VELDEVAN.Portability.Application.Current.IsRunningOutOfBrowser)
                {
                    VELDEVAN.Portability.Application.Current.MainWindow.Close();
                }
            }, "PrinterDriverApplication_version_invalid_msg");
            return false;
        }

        /// <summary>
        /// 装置情報を取得
        /// </summary>
        /// <param name="completed"></param>
        private void GetDeviceInfo(Action<bool> completed)
        {
            Logger.Debug("GetDeviceInfo started");

            // デバイスを取得
            ServiceLocator.Printer.GetDeviceInfo(
              (result, ary) =>
              {
                  this._getDeviceInfoCounter++;
                  if (this._getDeviceInfoCounter > 1)
                  {
                      Logger.Error("GetDeviceInfo has called {0} times.", this._getDeviceInfoCounter);
                      return;
                  }

                  if (result == VELDEVAN.PrintService.ServiceResult.Success)
                  {
                      // IOTプロダクト変更
                      if (this._specifiedEngineType != 0)
                      {
                          ((VELDEVAN.PrintService.PropDict)ary.item[0]).Set<uint>("EngineType", this._specifiedEngineType);
                      }
                      DeviceInfo.Initialize(ary, true);

                      completed.Invoke(true);
                  }
                  else
                  {
                      Logger.Error("GetDeviceInfo failed");
                      completed.Invoke(false);
                  }
              }
            );
        }

        /// <summary>
        /// リソースセット一覧を取得
        /// </summary>
        /// <param name="completed"></param>
        private void GetResourceInfo(Action<bool> completed)
        {
            Logger.Debug("GetResourceInfo started");

            // リソースを取得
            ServiceLocator.Job.GetJobResourceSetList(0, (ary, res) =>
            {
                this._getResourceInfoCounter++;
                if (this._getResourceInfoCounter > 1)
                {
                    Logger.Error("GetResourceInfo has called {0} times.", this._getResourceInfoCounter);
                    return;
                }

                if (!res)
                {
                    completed.Invoke(false);
                    return;
                }

                ResourceInfo.Initialize(ary);
                var list = ResourceSetInfo.Current.RscSetList;

                completed.Invoke(true);
            });
        }

        /// <summary>
        /// フォントリストを取得
        /// </summary>
        /// <param name="completed"></param>
        private void GetFontListInfo(Action<bool> completed)
        {
            Logger.Debug("GetFontListInfo started");

            // フォントリストを取得
            string cultureName = AppSettings.Current.CurrentLocale;
            ServiceLocator.SystemSetting.GetFontList(
                     cultureName,
                     (res, standardFontList, OptionFontList) =>
                     {
                         this._getFontListCounter++;
                         if (this._getFontListCounter > 1)
                         {
                             Logger.Error("GetFontListInfo has called {0} times.", this._getFontListCounter);
                             return;
                         }

                         if (res == VELDEVAN.PrintService.ServiceResult.Success)
                         {
                             VELDEVAN.Framework.Platform.FontListInfo.Current.CreateListInfo(standardFontList, OptionFontList);
                             completed.Invoke(true);
                         }
                         else
                         {
                             completed.Invoke(false);
                         }
                     }
            );
        }

        /// <summary>
        /// 用紙サイズリストを取得
        /// </summary>
        /// <param name="completed"></param>
        private void GetPaperSizeInfo(Action<bool> completed)
        {
            Logger.Debug("GetPaperSizeInfo started");

            // 用紙サイズリストを取得
            CommonPaperSizeList.GetInstance(1).Load(
              (result) =>
              {
                  this._getPaperSizeInfoCounter++;
                  if (this._getPaperSizeInfoCounter > 1)
                  {
                      Logger.Error("GetPaperSizeInfo has called {0} times.", this._getPaperSizeInfoCounter);
                      return;
                  }
                  completed.Invoke(result);
              }
            );
        }

        /// <summary>
        /// ジョブプロパティの初期化を行う
        /// </summary>
        /// <param name="completed"></param>
        private void InitializeJobProperty(Action<bool> completed)
        {
            // フィードNo,OutputNoの項目を先に生成しておく
            PropFactory.PrecreateView();

            // デフォルト設定初期化
            (new DefaultJobPropsModel(false)).Load((bool res) =>
            {
                // デフォルト設定初期化失敗
                if (!res)
                {
                    completed.Invoke(false);
                    return;
                }
                // サマリー設定初期化
                SummaryViewModel.CreateSummaryItemList(false);

                // MySetting初期化
                JobPropsBaseModel.InitializeMySettings((bool res3) =>
                    {
                        if (!res3)
                        {
                            completed.Invoke(false);
                            return;
                        }

                        // MySetting 展開
                        JobPropsBaseModel.SetMySettings();

                        // コンテキスト設定
                        ServiceLocator.Job.GetContextHelpAvailable((res2, available) =>
                        {
                            this._initializeJobPropertyCounter++;
                            if (this._initializeJobPropertyCounter > 1)
                            {
                                Logger.Error("InitializeJobProperty has called {0} times.", this._initializeJobPropertyCounter);
                                return;
                            }

                            if (res2 != VELDEVAN.PrintService.ServiceResult.Success)
                            {
                                completed.Invoke(false);
                                return;
                            }

                            JobPropsBaseModel.ContextHelpAvailable = available;

                            completed.Invoke(true);
                        });
                    });
            });
        }

        /// <summary>
        /// PropDialogの生成
        /// </summary>
        private void CreatePropDialog(string templateName)
        {
            this._propModel = new PropModel(templateName);

            // 開始モードの場合、起動完了を返し、IPC接続からの実行を待つ
            if (ProcessRunMode == ProcessRunModeType.Start)
            {
                // 表示要求が起動中に届いていた場合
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
                this._initializeCompleted = true;
                return;
            }

            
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

        /// <summary>
        /// PropDialog表示
        /// </summary>
        private void ShowPropDialog(PropModel model)
        {
            PropFactory pF = new PropFactory(model);
            model.SetPropFactory(pF);

            pF.CloseHandler += (object sender, EventArgs e) =>
            {
                VELDEVAN.Portability.IsolatedStorageSettings.ApplicationSettings.Save();

                // モーダルの場合、Applicationを終了する
                if ( ProcessRunMode == ProcessRunModeType.Default)
                {
                     this.MainWindow.Close();
                } else {
                    pF.DisposeView();
                    dialogCloseEvt.Set();
                }
            };

            pF.EngineType = CurrentEngineType;

            // View表示&イベント
            pF.ShowDialog((string result, object dict) =>
            {
                mLogger.LogWrite("propFactory.ShowDialog's callback method start  result:{0}",result);
                if (dict != null)
                {
                    // サーバ設定を制御しない場合は、キー・バリュー情報を退避しておく
                    if (!ProductSystemManager.GetInstance().PrintDataProp.ServerSetting)
                    {
                        ProductSystemManager.GetInstance().Printoption = GetTagAndValueMap(dict);
                    }

                    VELDEVAN.PrintService.PropDict pDict = dict as VELDEVAN.PrintService.PropDict;
                    if (pDict.Contains("ExceptionGapsX"))
                    {
                        pDict.Remove("ExceptionGapsX");
                    }
                    if (pDict.Contains("ExceptionGapsY"))
                    {
                        pDict.Remove("ExceptionGapsY");
                    }

                    //印刷処理へ
                    try
                    {
                        int printCount = 1;
                        if (ProductSystemManager.GetInstance().PrintDataProp.SameSettingToNexPrint)
                        {
                            mLogger.LogWrite("JBFPrintSequence SameSettingToNexPrint={0}", true);
                            printCount = ProductSystemManager.GetInstance().SendFilesInfo.GetCount();
                        }

                        //JBFFileの印刷指示の場合
                        if (ProductSystemManager.GetInstance().JBFFilePrint) 
                        {
                            JBFPrintSequence(printCount);
                        }
                        else 
                        {
                            PrintSequence(printCount);
                        }

                        mLogger.LogWrite("SendFilesInfo count={0}", ProductSystemManager.GetInstance().SendFilesInfo.GetCount());

                      
                        //指示が残っている場合
                        if (ProductSystemManager.GetInstance().SendFilesInfo.GetCount() > 0)
                        {

                            if (dict is VELDEVAN.PrintService.PropDict)
                            {
                                ProductSystemManager.GetInstance().PrintDataProp.SetPrinterConfig((dict as VELDEVAN.PrintService.PropDict).Serialize());
                            }
                            APPToAPPObject.SetNextFilesInfoToRegstry(ProductSystemManager.GetInstance().IOTFormat.IOTNumber,
                                    ProductSystemManager.GetInstance().SendFilesInfo,
                                    ProductSystemManager.GetInstance().PrintDataProp);
                            Environment.ExitCode = 1;

                        }
                        else
                        {
                            Environment.ExitCode = 0;
                        }

                    }
                    catch (Exception err)
                    {
                        DropUtilityException.Show(err);
                        Environment.ExitCode = -1;
                    }
                }
                else
                {
                    mLogger.LogWrite("dict object notting");

                    UtilityMethod.ErrorMessage("Print Job Info is not found");
                }
                mLogger.LogWrite("propFactory.ShowDialog's callback method end");
            });
        }
        /// <summary>
        /// 連続印刷の機能に対して実装
        /// </summary>
        private void PrintSequence(int printcount)
        {

            mLogger.LogWrite("PrintSequence start");

            ProgressView progress = null;
            progress = new ProgressView(printcount);
            try
            {
                bool? res = progress.ShowDialog();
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
                    mLogger.LogWrite("ProgressView modul error set errorcode:3003");
                    throw new DropUtilityException(3003, "PrintSequence error");
                }
            }
            catch (Exception e)
            {
                if (progress != null)
                {
                    progress.Close();
                }
                mLogger.LogWrite("PrintSequence Exception throw");
                throw e;
            }
            progress = null;

            mLogger.LogWrite("PrintSequence end");
        }

        /// <summary>
        /// JBFFIleの連続印刷の機能に対して実装
        /// </summary>
        /// <param name="printcount"></param>
        private void JBFPrintSequence(int printcount)
        {

            mLogger.LogWrite("JBFPrintSequence start");
            mLogger.LogWrite("JBFPrintSequence printcount={0}", printcount);

            for (int i = 0; i < printcount; i++)
            {
                JobSave jobsave = new JobSave();
                jobsave.SaveStart();
                ProductSystemManager.GetInstance().SendFilesInfo.DeleteFirstFile();
            }
            mLogger.LogWrite("JBFPrintSequence end");
        }

        private Dictionary<string, string> GetTagAndValueMap(object dict)
        {
            mLogger.LogWrite("KeywordTable making");


            //STORMのキーワードから受け取ったキーに変換するテーブルを作る
            Dictionary<string, string> keyDic = new Dictionary<string, string>();
            CALTAVIA.ClientTool.DropUtilityCommon.Table.CreateCnvtTagTbl(ref keyDic);
            Dictionary<string, string> keyval = new Dictionary<string, string>();
            StringBuilder sb = new StringBuilder();
            string key, value;
            string authUserId = null;
            sb.AppendLine("---Send PrintOptions----");
            //PropDictの設定全部を回す
            foreach (var keyValue in (dict as VELDEVAN.PrintService.PropDict).item)
            {
                if (keyValue.key == "AuthJobUserIdType")
                {
                    authUserId = keyValue.val.ToString();
                }
                else
                {
                    try
                    {
                        //キーワードテーブルから現在の設定のキーがあるか調べる
                        if (keyDic.ContainsKey(keyValue.key))
                        {
                            key = keyDic[keyValue.key];
                            value = UtilityMethod.ConvertPrintOptionObjToTagParamFilter(keyValue.val);
                            keyval.Add(key, value);
                            sb.AppendLine(String.Format("Tag:{0} Value:{1}", key, value));
                        }
                    }
                    catch (Exception)
                    {

                    }
                    key = "";
                    value = "";
                }
            }
            mLogger.LogWrite(sb.ToString());
            if (authUserId != null)
            {
                UtilityMethod.CoverPrintOptionAuthJobUserID(authUserId, ref keyval);
            }
            if (UtilityMethod.ConvertPrintOptionUnieqConv(ref keyval))
            {
                mLogger.LogWrite("Unique Conve complete");
            }

            
             mLogger.LogWrite("{0} end",System.Reflection.MethodBase.GetCurrentMethod().Name);
            return keyval;

        }
    }
}
