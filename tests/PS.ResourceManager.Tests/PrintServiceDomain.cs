using System;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using System.Windows.Threading;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Platform;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.Services.Mocks;
using Xunit.Sdk;

namespace PS.ResourceManager.Tests
{
    /// <summary>
    /// Runs a test in an application domain of its own, on a dispatcher as the program's screens run,
    /// with the services that the test drives made over the SOAP client to the print service's stand-in:
    /// ServiceLocator makes and keeps each service once a domain, whatever mode this process's other
    /// tests left it in. A failure comes back as its text.
    /// </summary>
    [Serializable]
    internal sealed class PrintServiceDomain
    {
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(30);

        private static readonly object OneAtATime = new object();

        private readonly Action<PrintServiceStandIn.PrintServiceStandIn> _test;

        private PrintServiceDomain(Action<PrintServiceStandIn.PrintServiceStandIn> test)
        {
            _test = test;
        }

        /// <summary>test must capture nothing: it crosses into the new domain.</summary>
        public static void Run(Action<PrintServiceStandIn.PrintServiceStandIn> test)
        {
            // One domain at a time: Mono's CreateDomain, beside another thread's, can fail to find the
            // default domain.
            lock (OneAtATime)
            {
                var domain = AppDomain.CreateDomain("print service", null, AppDomain.CurrentDomain.SetupInformation);
                try
                {
                    domain.DoCallBack(new PrintServiceDomain(test).Start);
                    var failure = (string)domain.GetData("failure");
                    if (failure != null)
                        throw new XunitException(failure);
                }
                finally
                {
                    AppDomain.Unload(domain);
                }
            }
        }

        private void Start()
        {
            using (var service = new PrintServiceStandIn.PrintServiceStandIn())
            {
                try
                {
                    // The client as ServiceBase.ServiceProxy makes it, with ServiceBase's binding and the
                    // stand-in's address given to it directly: a configured endpoint names its contract by
                    // the contract's configuration name, which Mono's WCF looks for among the types of every
                    // loaded assembly, and Mono cannot list those of an assembly of WPF types.
                    var binding = (Binding)typeof(ServiceBase).GetMethod("CreateBasicHttpBinding", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
                    typeof(ServiceBase).GetField("_serviceProxy", BindingFlags.NonPublic | BindingFlags.Static)
                        .SetValue(null, new PrintServicePortTypeClient(binding, new EndpointAddress(service.Address)));
                    LoadPrinter();
                    _test(service);
                }
                catch (Exception e)
                {
                    AppDomain.CurrentDomain.SetData("failure", e.ToString());
                }
            }
        }

        /// <summary>
        /// The platform, the printer, the resource sets and the console log as the Standalone start
        /// loads them, from the services' mocks, on the dispatcher; the printer service itself is left
        /// to be made over the client. The client's replies then come on its own threads (Mono's WCF
        /// does not hand them to a dispatcher).
        /// </summary>
        private static void LoadPrinter()
        {
            SynchronizationContext.SetSynchronizationContext(new DispatcherContext());
            ServiceLocator.Standalone = true;
            ServiceLocator.General.GetPlatformInfo(ClientType.MouseRemote,
                (result, props) => SystemConfiguration.Current.Initialize(props, ThemeType.NBWing, PointingDeviceType.Mouse, true));
            Pump(done => new PrinterServiceMock().GetDeviceInfo((result, devices) =>
            {
                try
                {
                    DeviceInfo.Initialize(devices, false);
                }
                catch (FileNotFoundException e) when (e.FileName.StartsWith("PresentationFramework"))
                {
                    // the engine's items settings, read last through WPF's Application
                }
                done();
            }));
            Pump(done => ResourceSetInfo.Current.RscSetList.LoadAsync(ok => done()));
            ServiceLocator.Standalone = false;
            SynchronizationContext.SetSynchronizationContext(null);
        }

        /// <summary>Runs the dispatcher until start's work calls done.</summary>
        private static void Pump(Action<Action> start)
        {
            var frame = new DispatcherFrame();
            new DispatcherTimer(Timeout, DispatcherPriority.Normal, (s, e) => { throw new TimeoutException("no answer"); }, Dispatcher.CurrentDispatcher);
            Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() => start(() => frame.Continue = false)));
            Dispatcher.PushFrame(frame);
        }

        /// <summary>Applies a dialog's model and waits for the result it reports.</summary>
        public static bool Apply(Action<Action<bool>> apply)
        {
            bool? result = null;
            var done = new ManualResetEventSlim();
            apply(ok => { result = ok; done.Set(); });
            if (!done.Wait(Timeout))
                throw new TimeoutException("the dialog's model reported no result");
            return result.Value;
        }

        /// <summary>
        /// Posts to the test thread's dispatcher, as WPF's DispatcherSynchronizationContext does on a
        /// screen's thread (Mono's WindowsBase does not hold it).
        /// </summary>
        private sealed class DispatcherContext : SynchronizationContext
        {
            private readonly Dispatcher _dispatcher = Dispatcher.CurrentDispatcher;

            public override void Post(SendOrPostCallback d, object state)
            {
                _dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() => d(state)));
            }

            public override SynchronizationContext CreateCopy()
            {
                return this;
            }
        }
    }
}
