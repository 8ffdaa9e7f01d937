/*
 * Subclasses the WPF Application with a typed Current, a replaceable Host, constant true flags, a
 * RootVisual element and a ClickOnce update check. The constructor forwards each dispatcher
 * exception to UnhandledException. An update is a chain: CheckAndDownloadUpdateAsync starts the
 * check, ad_CheckForUpdateCompleted either reports false or starts the download, and
 * ad_UpdateCompleted reports true. AddKeyBinding attaches shortcuts to RootVisual, so RootVisual
 * must be set first.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Deployment.Application;
using System.ComponentModel;

namespace TalviTec.PPSP.Portability
{
    public class SilverlightHost
    {
        public Uri Source { get; set; }
    }

    public class Application : System.Windows.Application
    {
        /// <summary>
        /// The cast throws InvalidCastException if the running application object is a plain
        /// System.Windows.Application or some other subclass.
        /// </summary>
        public new static Application Current
        {
            get
            {
                return (Application)System.Windows.Application.Current;
            }
        }

        private SilverlightHost _Host = new SilverlightHost { Source = new Uri("http://127.0.0.1:8888/") };
        public bool IslocalhostConnect = true;

        public Application()
        {
            // Subscribing in the constructor forwards dispatcher exceptions from the application's
            // start.
            this.DispatcherUnhandledException += new DispatcherUnhandledExceptionEventHandler(Application_DispatcherUnhandledException);
        }

        public SilverlightHost Host
        {
            set { _Host = value; }
            get { return _Host; }
        }

        public bool IsRunningOutOfBrowser { get { return true; } }
        public UIElement RootVisual { get; set; }

        public bool HasElevatedPermissions
        {
            get { return true; }
        }

        public event EventHandler<System.Windows.ApplicationUnhandledExceptionEventArgs> UnhandledException;
        /// <summary>
        /// e.Handled is left as it is, so the dispatcher still treats the exception as unhandled
        /// after subscribers run, unless another handler has set it.
        /// </summary>
        private void Application_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            System.Windows.ApplicationUnhandledExceptionEventArgs exArg = new System.Windows.ApplicationUnhandledExceptionEventArgs();
            exArg.ExceptionObject = e.Exception;
            UnhandledException(sender, exArg);
        }

        public delegate void CheckAndDownloadUpdateCompletedEventhandler(object sender, System.Windows.CheckAndDownloadUpdateCompletedEventArgs e);
        public event CheckAndDownloadUpdateCompletedEventhandler CheckAndDownloadUpdateCompleted;

        /// <summary>
        /// If the application was not network-deployed, nothing is started and
        /// CheckAndDownloadUpdateCompleted is never raised for this call.
        /// </summary>
        public void CheckAndDownloadUpdateAsync()
        {
            if (ApplicationDeployment.IsNetworkDeployed)
            {
                ApplicationDeployment ad = ApplicationDeployment.CurrentDeployment;
                ad.CheckForUpdateCompleted += new CheckForUpdateCompletedEventHandler(ad_CheckForUpdateCompleted);
                ad.CheckForUpdateAsync();
            }
        }

        void ad_CheckForUpdateCompleted(object sender, CheckForUpdateCompletedEventArgs e)
        {
            // A failed check is reported with its error and false, and no download starts.
            if (e.Error != null)
            {
                System.Windows.CheckAndDownloadUpdateCompletedEventArgs nargs = new System.Windows.CheckAndDownloadUpdateCompletedEventArgs(e.Error, false);
                CheckAndDownloadUpdateCompleted(sender, nargs);
                return;
            }
            if (e.UpdateAvailable)
            {
                // The completion handler is attached and the update is started here, and the completed event is raised
                // with true only after UpdateCompleted reports success.
                ApplicationDeployment.CurrentDeployment.UpdateCompleted += new AsyncCompletedEventHandler(ad_UpdateCompleted);
                ApplicationDeployment.CurrentDeployment.UpdateAsync();
            }
            else
            {
                // When no update is available, listeners get a null error with false, which lets
                // them tell this case from a failed check.
                System.Windows.CheckAndDownloadUpdateCompletedEventArgs nargs = new System.Windows.CheckAndDownloadUpdateCompletedEventArgs(null, false);
                CheckAndDownloadUpdateCompleted(sender, nargs);
            }
        }

        void ad_UpdateCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // A cancelled or failed download returns without raising
            // CheckAndDownloadUpdateCompleted.
            if (e.Cancelled)
            {
                return;
            }
            if (e.Error != null)
            {
                return;
            }

            // e.Error is null at this point, so listeners get a null error together with true.
            System.Windows.CheckAndDownloadUpdateCompletedEventArgs nargs = new System.Windows.CheckAndDownloadUpdateCompletedEventArgs(e.Error, true);
            CheckAndDownloadUpdateCompleted(sender, nargs);
        }

        public static bool IsWpf { get { return true; } }

        // ショートカットを登録
        public void AddKeyBinding(ICommand cmd, Key key, ModifierKeys modifier)
        {
            // A null RootVisual throws here, and the binding fires only while keyboard focus is
            // inside RootVisual.
            RootVisual.InputBindings.Add(new KeyBinding(cmd, key, modifier));
        }
    }
}
