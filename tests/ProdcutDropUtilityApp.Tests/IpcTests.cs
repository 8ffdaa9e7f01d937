using System;
using System.Diagnostics;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using CALTAVIA.ClientTool;
using Xunit;

namespace ProdcutDropUtilityApp.Tests
{
    /// <summary>
    /// The first instance's IpcRemoteObject, served in another application domain over an IPC
    /// channel, as a second instance reaches it. Mono's IPC channel (Unix sockets) can't be
    /// secured, so the channels are registered here without the security that IpcServer and
    /// IpcClient ask for.
    /// </summary>
    public class IpcTests
    {
        /// <summary>The first instance: the remote object on the channel of its unique ID.</summary>
        public class FirstInstance : MarshalByRefObject
        {
            public int ShowRequests;

            public void Start(int uniqueId)
            {
                ChannelServices.RegisterChannel(new IpcServerChannel(IpcRemoteObject.IPC_CHANNEL_NAME + uniqueId), false);
                IpcRemoteObject remoteObject = new IpcRemoteObject();
                remoteObject.ShowRequested += (sender, e) => ShowRequests++;
                RemotingServices.Marshal(remoteObject, IpcRemoteObject.IPC_PORT_NAME, typeof(IpcRemoteObject));
            }
        }

        private static bool clientChannel;

        [Fact]
        public void ASecondInstanceAsksTheFirstToShowItsDialog()
        {
            int uniqueId = new Random().Next(100000, 999999);
            AppDomain domain = AppDomain.CreateDomain("first instance", null, AppDomain.CurrentDomain.SetupInformation);
            FirstInstance first = (FirstInstance)domain.CreateInstanceAndUnwrap(typeof(FirstInstance).Assembly.FullName, typeof(FirstInstance).FullName);
            first.Start(uniqueId);
            if (!clientChannel)
            {
                ChannelServices.RegisterChannel(new IpcClientChannel(), false);
                clientChannel = true;
            }
            // The address IpcClient builds from the same unique ID.
            string url = "ipc://" + IpcRemoteObject.IPC_CHANNEL_NAME + uniqueId + "/" + IpcRemoteObject.IPC_PORT_NAME;
            IpcRemoteObject remote = (IpcRemoteObject)Activator.GetObject(typeof(IpcRemoteObject), url);

            remote.RequestShowDialog();
            Assert.Equal(1, first.ShowRequests);
            Assert.Equal(Process.GetCurrentProcess().Id, remote.RequestGetProcessID());

            // A first instance that is gone fails the call, which IpcClient retries.
            AppDomain.Unload(domain);
            Assert.ThrowsAny<Exception>(() => remote.RequestShowDialog());
        }
    }
}
