/*
 * Holds a process-wide server address and a single shared SOAP client for the print service.
 * GetServerAddress prefers an address set through SetServerAddress and otherwise falls back to the
 * address the application was loaded from. The ServiceProxy getter builds the client on first use,
 * pointing it at that address and giving it the binding from CreateBasicHttpBinding.
 * SetServerAddress must therefore be called before the first ServiceProxy access to have any
 * effect on the client.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.ServiceModel;
using VELDEVAN.PrintService;
using VELDEVAN.Portability;
using static VELDEVAN.Portability.Browser;

namespace VELDEVAN.Services
{
    public abstract class ServiceBase
    {
        public static readonly string DEFAULT_SERVER_ADDRESS = "127.0.0.1";
        public static readonly int DEFAULT_SERVER_PORT = 8888;

        #region Public Static Region

        private static Uri _serverUri;

        #region SetServerAddress

        public static void SetServerAddress(Uri uri)
        {
            _serverUri = uri;
        }

        public static Uri GetServerAddress()
        {
            if (_serverUri != null)
            {
                return _serverUri;
            }
            return GetHostAddress();
        }

        /// <summary>
        /// The address of the host the application runs from. Kept apart from GetServerAddress so
        /// that an address set with SetServerAddress never touches the WPF application.
        /// </summary>
        private static Uri GetHostAddress()
        {
            // Out of browser, the install source is used only when its scheme is exactly http, so
            // https or file sources yield null; in the browser, the hosting page's URI is used.
            if (Application.Current.IsRunningOutOfBrowser)
            {
                Uri uri = Application.Current.Host.Source;
                if (uri.Scheme.Equals("http"))
                    return uri;
            }
            else
            {
                string uriString = HtmlPage.Document.DocumentUri.AbsoluteUri;
                if (!string.IsNullOrEmpty(uriString))
                {
                    var tmpuri = new Uri(uriString);
                    return tmpuri;
                }
            }
            return null;
        }

        #endregion

        #region IsLoopback

        public static bool IsLoopback
        {
            get
            {
                return GetServerAddress().IsLoopback;
            }
        }

        #endregion


        #endregion

        #region Service Proxy and common function

        /// <summary>
        /// Created once and shared by all subclasses; address changes made after creation do not
        /// reach it.
        /// </summary>
        private static PrintServicePortTypeClient _serviceProxy = null;

        public static PrintServicePortTypeClient ServiceProxy
        {
            get
            {
                if (_serviceProxy == null)
                {
                    _serviceProxy = new PrintServicePortTypeClient();

                    Uri svrAddress = GetServerAddress();
                    // With no resolvable address, the endpoint from the client's default
                    // configuration is kept.
                    if (svrAddress != null)
                        _serviceProxy.Endpoint.Address = new EndpointAddress(svrAddress.ToString());
                    _serviceProxy.Endpoint.Binding = CreateBasicHttpBinding();
                }
                return _serviceProxy;
            }
        }

        protected static BasicHttpBinding CreateBasicHttpBinding()
        {
            var binding = new BasicHttpBinding();
            // The message size and all reader quotas except MaxDepth are raised to int.MaxValue
            // (2147483647), so large responses are not rejected by the default limits; MaxDepth is
            // 128.
            binding.MaxReceivedMessageSize = 2147483647;
            binding.ReaderQuotas.MaxDepth = 128;
            binding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxBytesPerRead = int.MaxValue;

            // Process-wide setting, applied again on every call.
            ServicePointManager.DefaultConnectionLimit = 64;

            // Under a debugger each timeout is one hour, so pausing at breakpoints does not abort
            // calls; otherwise ConnectionTimeOut is read as minutes, e.g. 5 gives 00:05:00.
            if (Debugger.IsAttached)
            {
                binding.OpenTimeout = new TimeSpan(1, 0, 0);
                binding.ReceiveTimeout = new TimeSpan(1, 0, 0);
                binding.SendTimeout = new TimeSpan(1, 0, 0);
            }
            else

            {
                int _serverTimeOutInInMin = ServiceSettings.Current.ConnectionTimeOut;

                binding.OpenTimeout = new TimeSpan(0, _serverTimeOutInInMin, 0);
                binding.ReceiveTimeout = new TimeSpan(0, _serverTimeOutInInMin, 0);
                binding.SendTimeout = new TimeSpan(0, _serverTimeOutInInMin, 0);
            }

            // No proxy is used, so requests go straight to the server.
            binding.ProxyAddress = null;
            binding.BypassProxyOnLocal = true;

            binding.UseDefaultWebProxy = false;

            return binding;
        }

        #endregion
    }
}
