using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Xunit;

namespace FTPSync.Tests
{
    public class ReportingProxiesTests : IDisposable
    {
        private Process standIn;
        private string url;

        public ReportingProxiesTests()
        {
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportingService.exe");
            var port = FreePort();
            standIn = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + port)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            url = "http://127.0.0.1:" + port;
            Assert.Equal("Listening on " + url + "/", standIn.StandardOutput.ReadLine());
        }

        public void Dispose()
        {
            standIn.Kill();
            standIn.WaitForExit();
        }

        /// <summary>
        /// Binding port 0 lets the system pick an unused port, and stopping the listener leaves
        /// that port free for the caller.
        /// </summary>
        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void ReportV1AnswersWithTheNumberOfEachReport()
        {
            var error = new ErrorCollector { Url = url + "/Errors/ErrorCollector.asmx" };
            Assert.Equal("1", error.ReportV1("FTPSync", "1.0", "a < b & c"));
            Assert.Equal("2", error.ReportV1("FTPSync", "1.1", "second"));
            Assert.Equal("ReportV1 #1: app=FTPSync, version=1.0, data=a < b & c", standIn.StandardOutput.ReadLine());
            Assert.Equal("ReportV1 #2: app=FTPSync, version=1.1, data=second", standIn.StandardOutput.ReadLine());
        }

        [Fact(Timeout = 30000)]
        public async Task ReportV1AsyncRaisesCompletedWithTheAnswer()
        {
            var error = new ErrorCollector { Url = url + "/Errors/ErrorCollector.asmx" };
            var completed = new TaskCompletionSource<ReportV1CompletedEventArgs>();
            error.ReportV1Completed += (sender, e) => completed.SetResult(e);
            error.ReportV1Async("FTPSync", "1.0", "data");
            Assert.Equal("1", (await completed.Task).Result);
        }

        [Fact]
        public void StatusV1SendsAllFourFields()
        {
            var ping = new Ping { Url = url + "/Users/Ping.asmx" };
            ping.StatusV1("FTPSync", "1.0", "cid-7", "Licensed: False");
            Assert.Equal("StatusV1: app=FTPSync, version=1.0, cid=cid-7, status=Licensed: False", standIn.StandardOutput.ReadLine());
        }

        [Fact]
        public void CallToAPortWhereNothingListensThrowsWebException()
        {
            var ping = new Ping { Url = "http://127.0.0.1:" + FreePort() + "/Users/Ping.asmx" };
            // Nothing listens on the freshly freed port, so the connection fails before any SOAP
            // answer.
            Assert.Throws<WebException>(() => ping.StatusV1("FTPSync", "1.0", "cid", "status"));
        }
    }
}
