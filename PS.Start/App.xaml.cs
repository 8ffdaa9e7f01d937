/*
 * Starts the front end in two phases. The constructor hooks the startup and unhandled-exception
 * handlers, opens the log and sets empty settings state. Application_Startup then picks the print
 * service, sets culture and theme, and chains five asynchronous service calls, each started only
 * inside the callback of the one before it. Platform info, device info, resource sets, fonts and
 * paper sizes therefore load in that order, and ShowMainWindow runs only after the last has
 * arrived. A failed platform, device, font or paper size step logs the step's name and shuts the
 * application down through the dispatcher.
 */
using System;
using System.Configuration;
using System.Windows;

using VELDEVAN.Controls.Helper.DependencyInjection;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Job;
using VELDEVAN.Framework.Platform;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.Start
{
    /// <summary>
    /// The print-controller front end: connects to the print service named by the PrintService setting
    /// (Standalone on the code's own Mocks when it is empty), loads the platform, device, resource set, font
    /// and paper size information the screens read, and shows the main window.
    /// </summary>
    public partial class App : VELDEVAN.Portability.Application, IItemsSettingsManager
    {
        /// <summary>
        /// Required by IItemsSettingsManager; the constructor gives it an empty dictionary, so it
        /// is not null before anything else sets it.
        /// </summary>
        public ItemsSettingsDictionary ItemsSettingsDict { get; set; }
        /// <summary>
        /// Empty until device info has loaded; after that it holds the engine type string of device
        /// 1.
        /// </summary>
        public string CurrentEngineType { get; set; }

        /// <summary>
        /// The logger is initialised before InitializeComponent, so it is ready for anything that
        /// runs from then on.
        /// </summary>
        public App()
        {
            this.Startup += this.Application_Startup;
            this.UnhandledException += this.Application_UnhandledException;

            Logger.Initialize("PS.Start.log");
            ItemsSettingsDict = new ItemsSettingsDictionary();
            CurrentEngineType = "";
            InitializeComponent();
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            // A first command-line argument takes precedence over the PrintService setting. An
            // empty value from either source selects Standalone; for example, no arguments and an
            // empty setting give Standalone = true and leave Host.Source unset.
            string printService = e.Args.Length > 0 ? e.Args[0] : ConfigurationManager.AppSettings["PrintService"];
            ServiceLocator.Standalone = string.IsNullOrEmpty(printService);
            AppSettings.Current.IsStandaloneMode = ServiceLocator.Standalone;
            if (!ServiceLocator.Standalone)
            {
                // Only a non-empty service value becomes the host URI; a value that is not a valid
                // URI makes the Uri constructor throw here.
                this.Host.Source = new Uri(printService);
            }
            Logger.Info("standalone mode: {0}, print service: {1}", ServiceLocator.Standalone, this.Host.Source);

            // 言語の設定
            string cultureName = AppSettings.Current.CurrentLocale;
            // Only de-DE, it-IT and es-ES start the week on Monday; every other locale gets
            // Sunday.
            string weekStartDisplay = (cultureName == "de-DE" || cultureName == "it-IT" || cultureName == "es-ES") ? "MON" : "SUN";
            ResourceWrapper.initCultureSetting(cultureName, cultureName, weekStartDisplay
              , InternationalPreference.Current.getShortDateFormat(AppSettings.Current.CurrentDateFormat));
            InternationalPreference.Current.SetInternationalPreference(cultureName, cultureName, AppSettings.Current.CurrentUnit, AppSettings.Current.CurrentJobFileSize);

            SystemState.VisibilityController = new VisibilityController("Configs");

            // テーマとポインティングデバイス
            var theme = (ThemeType)Enum.Parse(typeof(ThemeType), ConfigurationManager.AppSettings["Theme"]);
            // Enum.Parse throws if the Theme or PointingDevice setting is absent or names no
            // member of its enum, so both settings must match the enum names.
            var pointingDevice = (PointingDeviceType)Enum.Parse(typeof(PointingDeviceType), ConfigurationManager.AppSettings["PointingDevice"]);
            ResourceDictionary dict = new ResourceDictionary();
            // The same theme dictionary is merged whatever the Theme setting says; the parsed
            // theme is only passed on to SystemConfiguration.Initialize.
            dict.Source = new Uri("/PS.ClientAsset;component/Styles/WPF/NBWing/Theme.xaml", UriKind.RelativeOrAbsolute);
            this.Resources.MergedDictionaries.Add(dict);

            // Touch maps to ClientType.Touch; every other pointing device is treated as a mouse or
            // remote client.
            var clientType = pointingDevice == PointingDeviceType.Touch ? ClientType.Touch : ClientType.MouseRemote;
            ServiceLocator.General.GetPlatformInfo(clientType, (result, props) =>
            {
                // Because || short-circuits, Initialize runs only after a successful call, and a
                // false return from it ends startup just as a failed call does.
                if (result != ServiceResult.Success || !SystemConfiguration.Current.Initialize(props, theme, pointingDevice, true))
                {
                    this.ExitApplicationByError("GetPlatformInfo");
                    return;
                }
                ServiceLocator.Printer.GetDeviceInfo((result2, devices) =>
                {
                    if (result2 != ServiceResult.Success)
                    {
                        this.ExitApplicationByError("GetDeviceInfo");
                        return;
                    }
                    DeviceInfo.Initialize(devices, true);
                    // Read only after DeviceInfo.Initialize has run with the devices just
                    // received.
                    CurrentEngineType = DeviceInfo.FindDeviceById(1).StringEngineType;
                    ServiceLocator.Job.GetJobResourceSetList(0, (resourceSets, res) =>
                    {
                        ResourceInfo.Initialize(resourceSets);
                        // Fonts are requested for the same culture that set up the resource
                        // strings above.
                        ServiceLocator.SystemSetting.GetFontList(cultureName, (result3, standardFontList, optionFontList) =>
                        {
                            if (result3 != ServiceResult.Success)
                            {
                                this.ExitApplicationByError("GetFontList");
                                return;
                            }
                            FontListInfo.Current.CreateListInfo(standardFontList, optionFontList);
                            CommonPaperSizeList.GetInstance(1).Load(result4 =>
                            {
                                if (!result4)
                                {
                                    this.ExitApplicationByError("GetPaperSizeInfo");
                                    return;
                                }
                                // BeginInvoke queues window creation on the application's
                                // dispatcher instead of running it inside the service callback.
                                this.Dispatcher.BeginInvoke(new Action(this.ShowMainWindow));
                            });
                        });
                    });
                });
            });
        }

        private void ShowMainWindow()
        {
            MainWindow mainWindow = new MainWindow();
            this.RootVisual = mainWindow;
            mainWindow.Show();
        }

        /// <summary>
        /// BeginInvoke makes the callback that found the failure return before Shutdown runs.
        /// </summary>
        private void ExitApplicationByError(string step)
        {
            Logger.Error("{0} failed", step);
            this.Dispatcher.BeginInvoke(new Action(this.Shutdown));
        }

        // コードで未処理の例外が発生したときに実行されます
        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            // Only logs the exception text, stack trace included; the event arguments are left
            // unchanged.
            Logger.Error("{0}", e.ExceptionObject.ToString());
        }
    }
}
