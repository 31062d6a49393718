/*
 * Opens one service host at the address of the first client endpoint in the application
 * configuration, so proxies built from that configuration reach it. The host is closed on dispose.
 * xUnit creates a single instance shared by every class in the "SyncService" collection.
 */
using System;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using ALSAZO.Eksp.Synchro.Service;
using Xunit;

namespace ALSAZO.Eksp.Tests.DataSync
{
    /// <summary>
    /// Hosts the synchronisation service stand-in at the address of the configured endpoint.
    /// </summary>
    public class SyncServiceFixture : IDisposable
    {
        public const string User = "connector";
        public const string Password = "secret";

        private readonly ServiceHost host;

        public SyncServiceFixture()
        {
            var client = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            // Only the first configured client endpoint is read, so the host listens exactly where
            // configured clients will call.
            Address = client.Endpoints[0].Address.ToString();
            host = EkspSynchroService.Open(Address);
        }

        public string Address { get; private set; }

        /// <summary>
        /// An address on this machine where nothing listens.
        /// </summary>
        public static string DeadAddress()
        {
            // Port 0 lets the operating system pick a free port. Stopping the listener releases
            // it, so requests there find no listener unless another process takes the port
            // meanwhile.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return "http://127.0.0.1:" + port + "/EkspSynchroService";
        }

        public void Dispose()
        {
            host.Close();
        }
    }

    [CollectionDefinition("SyncService")]
    public class SyncServiceCollection : ICollectionFixture<SyncServiceFixture>
    {
    }
}
