/*
 * Exposes an IpcRemoteObject under the URI "dialog" on an IPC channel whose name ends with the id
 * given to the constructor, so another process can ask this app to show its dialog. Each
 * ShowRequested event queues the callback on the WPF dispatcher and then waits on the shared
 * event, so the requesting side stays blocked until the dialog's closing code sets it.
 */
using System;
using System.Linq;
using System.Threading;
using TalviTec.PPSP.Foundation;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Runtime.Remoting;
using System.Windows;

namespace TalviTec.ClientTool
{
    public class IpcServer
    {
        private int _uniqueId;

        public IpcServer(int uniqueId)
        {
            _uniqueId = uniqueId;
        }

        /// <summary>
        /// Remote communications ; waiting for a direction from printer driver 
        /// </summary>
        /// <param name="dialogCloseWaitEvt"></param>
        /// <param name="showDialogCallback"></param>
        public void StartIpcServer(AutoResetEvent dialogCloseWaitEvt, Action showDialogCallback)
        {
            // make channel
            IpcServerChannel serverChannel = new IpcServerChannel("printerdriverapp" + _uniqueId);
            ChannelServices.RegisterChannel(serverChannel, true);

            // make remote class
            IpcRemoteObject ro = new IpcRemoteObject();
            ro.ShowRequested += new EventHandler(delegate(object sender, EventArgs e)
            {
                // show the dialog on the UI thread
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    showDialogCallback.Invoke();
                }));

                // Blocks the thread that raised ShowRequested; the callback was only queued, so
                // the dialog opens on the UI thread while this waits for dialogCloseWaitEvt.
                dialogCloseWaitEvt.WaitOne();
            });
            RemotingServices.Marshal(ro, "dialog", typeof(IpcRemoteObject));
            Logger.Info("ipc server: started: uniqueId={0}", _uniqueId);
        }
    }
}
