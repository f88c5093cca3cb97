/*
 * Checks that the bridge reports interface version 11 and that its error and usage reports send
 * nothing, by routing web requests through a loopback listener that must see no connection.
 */
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace FTPSync.Tests
{
    public class DelphiBridgeTests
    {
        [Fact]
        public void InterfaceVersionIs11()
        {
            Assert.Equal(11, new DelphiBridge().InterfaceVersion());
        }

        [Fact]
        public void ReportsPastTheirEndDatesSendNothing()
        {
            // Every request to the reporting server would pass through this proxy; none may reach it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var saved = WebRequest.DefaultWebProxy;
            try
            {
                var port = ((IPEndPoint)listener.LocalEndpoint).Port;
                // The true argument lets local addresses bypass the proxy, so only requests for
                // non-local hosts are routed to the listener.
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port + "/", true);
                var bridge = new DelphiBridge();
                bridge.ReportError("FTPSync", "1.0", "error data");
                bridge.ReportUsage("FTPSync", "1.0", "cid", true);
                Assert.False(listener.Pending());
            }
            finally
            {
                // The default proxy is process-wide, so it is restored for the tests that follow.
                WebRequest.DefaultWebProxy = saved;
                listener.Stop();
            }
        }
    }
}
