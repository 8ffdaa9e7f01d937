using System;
using System.Linq;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Threading;
using VELDEVAN.Foundation;
using System.Windows;

namespace CALTAVIA.ClientTool
{
    /// <summary>
    /// Hosts one IpcRemoteObject on a channel named from the shared channel name plus the unique
    /// ID, which the client must use too.
    /// </summary>
    public class IpcServer
    {
        private int _uniqueId;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="uniqueId">unique ID</param>
        public IpcServer(int uniqueId)
        {
            _uniqueId = uniqueId;
        }

        /// <summary>
        /// Start IPC server
        /// </summary>
        /// <param name="dialogCloseWaitEvt">Event to wait until dialog is closed</param>
        /// <param name="showDialogCallback">Callback to display dialog</param>
        public void StartIpcServer(AutoResetEvent dialogCloseWaitEvt, Action showDialogCallback)
        {
            // Register channel
            ChannelServices.RegisterChannel(
                new IpcServerChannel(
                    IpcRemoteObject.IPC_CHANNEL_NAME + _uniqueId.ToString()),
                true);

            // The handler has to be attached before Marshal exposes the object, so that an early
            // show request is not dropped.
            IpcRemoteObject remoteObject = new IpcRemoteObject();
            remoteObject.ShowRequested += new EventHandler((sender, e) =>
            {
                // Do not call ShowDialogCallback directly from IPC request thread
                // Invoke UI operation on UI thread
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // BeginInvoke does not wait for the call, so the remoting thread itself blocks
                    // on the event below until the dialog is closed.
                    showDialogCallback();
                }));

                // Wait until dialog is closed
                dialogCloseWaitEvt.WaitOne();
            });

            // Expose the remote object
            RemotingServices.Marshal(remoteObject, IpcRemoteObject.IPC_PORT_NAME, typeof(IpcRemoteObject));
            Logger.Info("ipc server: started: uniqueId={0}", _uniqueId);
        }
    }
}
