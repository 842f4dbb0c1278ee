/*
 * Checks that the ApiLicenses calls return null and leave a readable reason in GoogleError.Message
 * in three cases: the licence server refuses, the token is empty, or nothing listens at the
 * configured address. The same error object is reused, and each message is checked right after its
 * call.
 */
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Obdavia.StandInServers;
using Obdavia.Synchronization.ApiClient;
using Obdavia.Synchronization.Google;
using Obdavia.Synchronization.Www;
using Xunit;

namespace OBDAVIA.Tests
{
    /// <summary>Licence API calls (ApiLicenses) against the refusing licence server stand-in. ApiEndPoint is shared: tests that set it join this collection.</summary>
    [Collection("ApiEndPoint")]
    public class SynchronizationLicenceTests
    {
        /// <summary>
        /// Binding to port 0 lets the OS pick a free loopback port, which is then released; it is
        /// only likely, not certain, to stay free until it is used.
        /// </summary>
        private static int freePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public async Task LicenceCalls_RefusedByServer_ReturnNothingAndReportRefusal()
        {
            using (var server = new LicenceServer(freePort()))
            {
                // Points the API at the server just started. The setting stays after the test,
                // since ApiEndPoint is a single shared instance.
                ApiEndPoint.Instance.Set(server.Url, "api");
                var error = new GoogleError();

                Assert.Null(await ApiLicenses.GetLicensesAsync("token", error));
                Assert.Equal(LicenceServer.RefusalText, error.Message);
                Assert.Null(await ApiLicenses.GetClientAsync("token", error));
                Assert.Equal(LicenceServer.RefusalText, error.Message);
                Assert.Null(await ApiLicenses.SyncClientAsync(new WwwClient { ClientId = 7, Name = "Gabinet" }, "token", error));
                Assert.Equal(LicenceServer.RefusalText, error.Message);
            }
        }

        [Fact]
        public async Task LicenceCalls_WithoutTokenOrServer_ReturnNothingWithReason()
        {
            var error = new GoogleError();
            Assert.Null(await ApiLicenses.GetClientAsync("", error));
            Assert.Equal("Token is empty", error.Message);

            // The freshly freed port has no listener, so the connection fails and the call reports
            // that the server does not respond.
            ApiEndPoint.Instance.Set($"http://127.0.0.1:{freePort()}/", "api");
            Assert.Null(await ApiLicenses.GetLicensesAsync("token", error));
            Assert.Equal("Server is not responding", error.Message);
        }
    }
}
