using System;
using System.Windows;
using System.Diagnostics;
using VELDEVAN.Foundation;

namespace CALTAVIA.ClientTool
{
    /// <summary>
    /// Remote object exposed by IPC
    /// </summary>
    /// <remarks>
    /// The remote object exposed by IPC runs a method in the client process.
    /// </remarks>
    public class IpcRemoteObject : MarshalByRefObject
    {
        /// <summary>
        /// IPC channel name
        /// </summary>
        public const string IPC_CHANNEL_NAME = "printerdriverapp";

        /// <summary>
        /// IPC port name
        /// </summary>
        public const string IPC_PORT_NAME = "dialog";


        /// <summary>
        /// Delegate notifies that window display is requested
        /// </summary>
        public event EventHandler ShowRequested;

        /// <summary>
        /// Runs on a remoting thread, and the server's handler blocks until the dialog closes, so
        /// the client's call only returns then.
        /// </summary>
        public void RequestShowDialog()
        {
            Logger.Info("ipc server: show dialog requested");

            // With no subscriber the request is only logged and the call returns at once.
            if (ShowRequested != null)
            {
                ShowRequested(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Request exit
        /// </summary>
        public void RequestExit()
        {
            Logger.Info("ipc server: exit requested");

            // Do not call dialog.Close() directly from IPC request thread
            // Invoke UI operation on UI thread
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                // Shutdown must run on the UI thread; BeginInvoke lets RequestExit return to the
                // caller before the process ends.
                Application.Current.Shutdown();
            }));

            // After the notification of the end, the client process will be shut down
        }

        /// <summary>
        /// ID acquisition process
        /// </summary>
        /// <returns>process id</returns>
        public int RequestGetProcessID()
        {
            Logger.Info("ipc server: get id requested");

            // Lets the client watch HasExited after asking this process to exit.
            return Process.GetCurrentProcess().Id;
        }

        /// <summary>
        /// Disable life service to avoid release process
        /// </summary>
        /// <returns>null</returns>
        public override object InitializeLifetimeService()
        {
            // Null lease means the object is never collected, so the marshalled instance stays
            // reachable for the life of the process.
            return null;
        }
    }
}
