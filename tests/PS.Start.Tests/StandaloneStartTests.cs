using System;
using System.IO;
using System.Windows.Threading;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Job;
using VELDEVAN.Framework.Platform;
using VELDEVAN.Framework.Printer;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using Xunit;

namespace PS.Start.Tests
{
    public class StandaloneStartTests
    {
        /// <summary>
        /// App.Application_Startup's Standalone chain over the services' mocks, the same calls in the same order,
        /// up to where it shows the main window (the theme and the window need WPF).
        /// </summary>
        [Fact]
        public void TheStandaloneChainRunsToTheMainWindow()
        {
            ServiceLocator.Standalone = true;
            AppSettings.Current.IsStandaloneMode = true;
            try
            {
                string cultureName = AppSettings.Current.CurrentLocale;
                // (the culture of WPF's resources and the visibility states, WPF types, left out)
                InternationalPreference.Current.SetInternationalPreference(cultureName, cultureName, AppSettings.Current.CurrentUnit, AppSettings.Current.CurrentJobFileSize);

                // the printer mock answers on the dispatcher, as the start's own dispatcher runs it
                string reached = null;
                var frame = new DispatcherFrame();
                new DispatcherTimer(TimeSpan.FromSeconds(30), DispatcherPriority.Normal, (s, e) => frame.Continue = false, Dispatcher.CurrentDispatcher);
                ServiceLocator.General.GetPlatformInfo(ClientType.MouseRemote, (result, props) =>
                {
                    Assert.Equal(ServiceResult.Success, result);
                    Assert.True(SystemConfiguration.Current.Initialize(props, ThemeType.NBWing, PointingDeviceType.Mouse, true));
                    ServiceLocator.Printer.GetDeviceInfo((result2, devices) =>
                    {
                        Assert.Equal(ServiceResult.Success, result2);
                        // The selectors' tray lists hold WPF types: not generated. The engine's items settings,
                        // read last through WPF's Application, stop it under Mono once the devices are listed.
                        try
                        {
                            DeviceInfo.Initialize(devices, false);
                        }
                        catch (FileNotFoundException e) when (e.FileName.StartsWith("PresentationFramework"))
                        {
                        }
                        ServiceLocator.Job.GetJobResourceSetList(0, (resourceSets, res) =>
                        {
                            ResourceInfo.Initialize(resourceSets);
                            ServiceLocator.SystemSetting.GetFontList(cultureName, (result3, standardFontList, optionFontList) =>
                            {
                                Assert.Equal(ServiceResult.Success, result3);
                                FontListInfo.Current.CreateListInfo(standardFontList, optionFontList);
                                // CommonPaperSizeList.GetInstance(1).Load: the list asks WPF whether it is in a designer,
                                // so its service call is made here, as Load makes it
                                ServiceLocator.Printer.GetPaperSizeInfoList(1, paperSizes =>
                                {
                                    Assert.NotNull(paperSizes);
                                    reached = "ShowMainWindow";
                                    frame.Continue = false;
                                });
                            });
                        });
                    });
                });

                Dispatcher.PushFrame(frame);

                Assert.Equal("ShowMainWindow", reached);
                Assert.Equal("SYSTEM_DEFAULT", ResourceInfo.Items[0].Name);
            }
            finally
            {
                ServiceLocator.Standalone = false;
                AppSettings.Current.IsStandaloneMode = false;
            }
        }
    }
}
