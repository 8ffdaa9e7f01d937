/*
 * Drives a small window that sends a dropped file or a button click into a connection with the
 * server. The constructor fills in the address, port and template fields. Each of the three entry
 * points reads the standalone checkbox and sets the app's mode. Outside standalone mode, it builds
 * an http URI from the address and port, passes it to ServiceBase.SetServerAddress, and then
 * starts the server connection with the template text. PropClicked also waits for a server version
 * check before it connects.
 */
using VELDEVAN.Controls ;
using VELDEVAN.Framework ;
using VELDEVAN.Framework.Views ;
using VELDEVAN.Foundation ;
using VELDEVAN.Portability ;
using VELDEVAN.Services ;
using CALTAVIA.ClientTool.DropUtilityCommon ;
using CALTAVIA.ClientTool.ProdcutDropUtilityApp.Properties ;

using System ;
using System.Windows ;
using System.Windows.Controls ;
using System.Windows.Media ;
using System.Text ;
using Size = System.Drawing.Size ;
using Point = System.Drawing.Point ;
using DataFormats = System.Windows.DataFormats ;
using DragEventArgs = System.Windows.DragEventArgs ;
using System.Reflection ;

namespace CALTAVIA.ClientTool.ProdcutDropUtilityApp
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Set by CLogger.CreateInstance in the constructor; Window_Drop writes through it, while
        /// the click paths use Logger.
        /// </summary>
        private CLogger m_Logger = null ;

        public MainWindow()
        {
            InitializeComponent();
            // The address starts as the one held in PrintDataProp, and the port starts at
            // ServiceBase.DEFAULT_SERVER_PORT.
            var pd = ProductSystemManager.GetInstance().PrintDataProp ;
            standaloneCheckBox.IsChecked = false ;
            serverAddrTextBox.Text = pd.Address ;
            portTextBox.Text = ServiceBase.DEFAULT_SERVER_PORT.ToString() ;
            TemplateTextBox.Text = "default";

            this.Width = 400 ;
            this.Height = 200 ;
             
            m_Logger = CLogger.CreateInstance() ;            
            try
            {
                // An exception from Activate is shown through UtilityMethod.ErrorMessage and does
                // not stop construction.
                Activate();
            }
            catch (Exception appEx)
            {
                UtilityMethod.ErrorMessage(appEx.Message) ;
            }
        }

        private void PropClickedHandler(object sender, RoutedEventArgs e)
        {
            Logger.Info("[Stand Alone Mode] : {0}", standaloneCheckBox.IsChecked);
            Logger.Info("[Server Address] : {0}", serverAddrTextBox.Text);
            Logger.Info("[Port Number] : {0}", portTextBox.Text);
            Logger.Info("[Template Name] : {0}", TemplateTextBox.Text);

            var standaloneMode = standaloneCheckBox.IsChecked.Value;

            var app = (App)VELDEVAN.Portability.Application.Current;
            // The mode is set on the app before the address is checked, so a rejected address
            // still leaves the new mode in place.
            app.SetApplicationMode(standaloneMode);

            if (standaloneMode == false) {
                // UriBuilder takes the host as typed; an empty, non-numeric or out-of-range port, or
                // a host it can't take, shows the invalid-address message and starts no connection.
                try {
                    var uriBuilder = new UriBuilder(Uri.UriSchemeHttp, serverAddrTextBox.Text, int.Parse(portTextBox.Text));

                    var uri = uriBuilder.Uri;
                    Logger.Info("[URI] : {0}", uri.AbsoluteUri);

                    ServiceBase.SetServerAddress(uri);
                }
                catch (Exception addrEx) when (addrEx is FormatException || addrEx is OverflowException || addrEx is ArgumentOutOfRangeException) {
                    Logger.Error(addrEx.Message);
                    AsyncMessage.ShowErrorMessageTopMost(null, "PrinterDriverApplication_ipAddress_invalid_msg");
                    return;
                }
            }

            // Reached in both modes. The template name is sent as typed, which starts out as
            // "default".
            app.StartServerConnection(TemplateTextBox.Text);
        }

        /// <summary>
        /// Only the first dropped path is used; a drop of something other than files is ignored.
        /// </summary>
        private void Window_Drop(object sender, DragEventArgs e)
        {
            var fileManager = new FileManager(null) ;
            var list = e.Data.GetData(DataFormats.FileDrop) as string[] ;
            if (list == null) return ;

            fileManager.SetFileFullPath( list[0] ) ;

            var standaloneMode = standaloneCheckBox.IsChecked.Value;

            var app = (App)VELDEVAN.Portability.Application.Current;
            app.SetApplicationMode(standaloneMode);

            if (standaloneMode == false) {
                var sb = new StringBuilder();
                sb.Append("http://");
                sb.Append(serverAddrTextBox.Text);
                sb.Append(":");
                sb.Append(portTextBox.Text); 
                sb.Append("/");
                var strUri = sb.ToString();

                // MethodBase.GetCurrentMethod().Name prefixes each log line with the method name,
                // Window_Drop.
                m_Logger.LogWrite("{0} strUri={1}", MethodBase.GetCurrentMethod().Name, strUri);

                Uri uri;
                try {
                    uri = new Uri( strUri );
                }
                catch (UriFormatException uriEx) {
                    // An address or port that makes no URI shows the invalid-address message and
                    // starts no connection.
                    m_Logger.LogWrite("{0} {1}", MethodBase.GetCurrentMethod().Name, uriEx.Message);
                    AsyncMessage.ShowErrorMessageTopMost(null, "PrinterDriverApplication_ipAddress_invalid_msg");
                    return;
                }

                m_Logger.LogWrite("{0} uri={1}", MethodBase.GetCurrentMethod().Name, uri );

                ServiceBase.SetServerAddress(uri);
            }

            app.StartServerConnection(TemplateTextBox.Text);
        }

        /// <summary>
        /// Same steps as PropClickedHandler, but a rejected address can close the window, and
        /// connecting waits on the version check.
        /// </summary>
        public void PropClicked()
        {
            Logger.Info("[Stand Alone Mode] : {0}", standaloneCheckBox.IsChecked);
            Logger.Info("[Server Address] : {0}", serverAddrTextBox.Text);
            Logger.Info("[Port Number] : {0}", portTextBox.Text);
            Logger.Info("[Template Name] : {0}", TemplateTextBox.Text);

            var isStandalone = standaloneCheckBox.IsChecked.Value;

            var currentApp = (App)VELDEVAN.Portability.Application.Current;
            currentApp.SetApplicationMode(isStandalone);

            if (!isStandalone) {
                // A port that fails int.Parse or is out of range is taken as an invalid address too.
                try {
                    var builder = new UriBuilder(Uri.UriSchemeHttp, serverAddrTextBox.Text, int.Parse(portTextBox.Text));
                    var serverUri = builder.Uri;
                    Logger.Info("[URI] : {0}", serverUri.AbsoluteUri);
                    ServiceBase.SetServerAddress(serverUri);
                }
                catch (Exception uriEx) when (uriEx is FormatException || uriEx is OverflowException || uriEx is ArgumentOutOfRangeException) {
                    Logger.Error(uriEx.Message);
                    // The callback closes the main window when the app runs out of browser;
                    // PropClickedHandler passes null here and leaves the window open.
                    AsyncMessage.ShowErrorMessageTopMost((_, ev) => {
                        if (VELDEVAN.Portability.Application.Current.IsRunningOutOfBrowser) {
                            VELDEVAN.Portability.Application.Current.MainWindow.Close();
                        }
                    }, "PrinterDriverApplication_ipAddress_invalid_msg");
                    return;
                }
            }

            // StartServerConnection runs only when the version check calls back with true.
            // TemplateTextBox.Text is read when the callback runs, not when the button was
            // clicked.
            currentApp.GetServerVergionInfo((ok) => {
                if (!ok) {
                    return;
                }
                currentApp.StartServerConnection(TemplateTextBox.Text);
            });
        }
    }

}
