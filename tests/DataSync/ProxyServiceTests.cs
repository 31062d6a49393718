/*
 * Tests ProxyService against the service that the shared collection fixture hosts. The first test
 * builds proxies three ways (with no arguments, with an endpoint name, and with credentials) and
 * expects each one to call HelloWorld and get back a reply containing the text it sent. The second
 * test points a proxy at an address where nothing listens. It checks that the overloads taking
 * true return false and leave the result null, while the plain overload throws.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using ALSAZO.Eksp.Common;
using ALSAZO.Eksp.Synchro.Contracts;
using Xunit;

namespace ALSAZO.Eksp.Tests.DataSync
{
    /// <summary>
    /// Joining this collection makes xUnit open the fixture's service host before these tests run
    /// and close it afterwards.
    /// </summary>
    [Collection("SyncService")]
    public class ProxyServiceTests
    {
        [Fact]
        public void ConfiguredEndpointIsFoundByWildcardAndByName()
        {
            var credentials = new ClientCredentials();
            credentials.UserName.UserName = SyncServiceFixture.User;

            // Each proxy is disposed at the end of its own iteration.
            foreach (var proxy in new[] { new ProxyService<IEkspSynchroService>(), new ProxyService<IEkspSynchroService>("EkspSynchroService"), new ProxyService<IEkspSynchroService>(credentials) })
            {
                using (proxy)
                {
                    string greeting;
                    Assert.True(proxy.Execute(p => p.HelloWorld("config"), out greeting));
                    Assert.Contains("config", greeting);
                }
            }
        }

        [Fact]
        public void SilenceModeTurnsFailuresIntoFalse()
        {
            var address = new EndpointAddress(SyncServiceFixture.DeadAddress());

            using (var proxy = new ProxyService<IEkspSynchroService>(new BasicHttpBinding(), address, new ClientCredentials()))
            {
                string greeting;
                Assert.False(proxy.Execute(p => p.HelloWorld("x"), true, out greeting));
                Assert.Null(greeting);
                Assert.False(proxy.Execute(p => p.HelloWorld("x"), true));
                Assert.Throws<EndpointNotFoundException>(() => proxy.Execute(p => p.HelloWorld("x")));
            }
        }
    }
}
