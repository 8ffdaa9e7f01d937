using System;
using System.Diagnostics;
using System.Threading;
using CALTAVIA.ClientTool;
using VELDEVAN.Foundation;
using System.Windows;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;

namespace CALTAVIA
{
    /// <summary>
    /// Application process communication helper class
    /// </summary>
    public class IpcClient
    {
        /// <summary>
        /// Transparent proxy; creating it does not contact the server, so connection errors only
        /// appear on the first method call.
        /// </summary>
        private IpcRemoteObject RemoteObject;
        private int _uniqueId;

        /// <summary>
        /// The client channel is registered once per process and shared by all instances
        /// </summary>
        private static bool _channelRegistered;

        /// <summary>
        /// IPC query retry count
        /// </summary>
        public const int RETRY_COUNTER = 20;

        /// <summary>
        /// IPC query retry wait milliseconds
        /// </summary>
        public const int RETRY_WAIT_MILLISEC = 1000;

        /// <summary>
        /// Wait time between process end checks
        /// </summary>
        public const int EXIT_WAIT_MILLISEC = 100;


        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="uniqueId">unique ID</param>
        public IpcClient(int uniqueId)
        {
            _uniqueId = uniqueId;

            // Register channel
            if (!_channelRegistered)
            {
                ChannelServices.RegisterChannel(new IpcClientChannel(), true);
                _channelRegistered = true;
            }

            // Connect to remote object
            string url = "ipc://" + IpcRemoteObject.IPC_CHANNEL_NAME + uniqueId.ToString() + "/" + IpcRemoteObject.IPC_PORT_NAME;
            // The URL must match the server's channel name plus the same unique ID and the
            // marshalled port name, or every call fails and the retry loops run out.
            RemoteObject = Activator.GetObject(typeof(IpcRemoteObject), url) as IpcRemoteObject;
        }

        /// <summary>
        /// Show product application dialog on foreground
        /// </summary>
        public void RequestShowDialog()
        {
            Logger.Info("ipc client: request to show dialog: uniqueId={0}", _uniqueId);

            // Wait for the client process to start until the number of retries
            for (int counter = 0; counter < RETRY_COUNTER; counter++)
            {
                // Up to 20 attempts one second apart, so a server that never answers blocks the
                // caller for about 20 seconds before giving up.
                try
                {
                    // Do at the client side
                    // Dialog display processing
                    RemoteObject.RequestShowDialog();

                    // On the server side this call does not return until the dialog is closed, so
                    // this thread blocks for as long as the dialog is open.
                    Logger.Info("ipc client: request completed");
                    return;
                }
                catch (Exception ex)
                {
                    Logger.Warn("ipc client: request failed: {0}", ex.GetType().FullName);

                    // Communication error occurs when client process is started
                    // Wait one second and retry
                    System.Threading.Thread.Sleep(RETRY_WAIT_MILLISEC);
                    continue;
                }
            }

            // If it does not start even after waiting for a while, something is wrong.
            Logger.Error("ipc client: server not responding, give up");
        }

        /// <summary>
        /// Exit the product application
        /// </summary>
        public void RequestExitApplication()
        {
            Logger.Info("ipc client: request to exit app: uniqueId={0}", _uniqueId);

            // Declared outside the loop so the catch block can check whether the process already
            // ended after the exit request.
            Process clientProcess = null;

            // Wait for the client process to start until the number of retries
            for (int counter = 0; counter < RETRY_COUNTER; counter++)
            {
                // The process ID is read before RequestExit, because the server stops answering
                // once it starts shutting down.
                try
                {
                    // Client process ID acquisition
                    clientProcess = Process.GetProcessById(RemoteObject.RequestGetProcessID());

                    // Process end
                    RemoteObject.RequestExit();

                    // Confirm the end of the client process
                    do
                    {
                        // Wait a little and check again
                        System.Threading.Thread.Sleep(EXIT_WAIT_MILLISEC);
                    }
                    while (!clientProcess.HasExited);

                    Logger.Info("ipc client: request completed");
                    return;
                }
                catch (Exception ex)
                {
                    Logger.Warn("ipc client: request failed: {0}", ex.GetType().FullName);

                    // An exception after the exit request usually means the server went down
                    // mid-call; a process that has exited counts as success, not a retry.
                    if (clientProcess != null && clientProcess.HasExited)
                    {
                        // The client process has already ended,
                        // so treat it as successfully exited and do not retry
                        Logger.Info("ipc client: server exit.");
                        return;
                    }

                    // Communication error occurs when client process is started
                    // Wait a while and retry
                    System.Threading.Thread.Sleep(RETRY_WAIT_MILLISEC);
                    continue;
                }
            }

            // If it does not start even after waiting for a while, something is wrong.
            Logger.Error("ipc client: server not responding, give up");
        }
    }
}
