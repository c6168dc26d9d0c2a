using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using Xunit;

namespace ZensaVia.CalvaLix
{
    // The real host on a free port of 127.0.0.1 with a fresh database, and a client of it.
    public class Host : IDisposable
    {
        public readonly IMobileServiceV2 Client;
        readonly ServiceHost host;

        public Host()
        {
            var l = new TcpListener(IPAddress.Loopback, 0); l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port; l.Stop();
            var db = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
            var address = "http://127.0.0.1:" + port + "/MobileServiceV2.svc";
            host = Program.Start(address, db);
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue };
            Client = new ChannelFactory<IMobileServiceV2>(binding, address).CreateChannel();
        }

        public void Dispose() => host.Close();
    }

    [CollectionDefinition("host")] public class HostCollection : ICollectionFixture<Host> { }
}
