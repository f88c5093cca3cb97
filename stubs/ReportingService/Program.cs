// Stand-in for the reporting server, services.reporting.example, which can't be had here.
// It answers the two SOAP 1.1 calls of the proxies in src/: ReportV1 at /Errors/ErrorCollector.asmx
// and StatusV1 at /Users/Ping.asmx, keeps what each carries and prints it, one line a call.
// Usage: mono ReportingService.exe PORT
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Xml;

namespace ReportingService
{
    public static class Program
    {
        private const string Ns = "http://services.reporting.example";
        private static List<string[]> reports = new List<string[]>();
        private static List<string[]> statuses = new List<string[]>();

        public static void Main(string[] args)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("Listening on http://127.0.0.1:" + args[0] + "/");
            while (true)
            {
                var context = listener.GetContext();
                var response = context.Response;
                var answer = Answer(context.Request);
                if (answer == null)
                {
                    response.StatusCode = 404;
                    response.Close();
                    continue;
                }
                var bytes = Encoding.UTF8.GetBytes(
                    "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                    "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
                    answer + "</soap:Body></soap:Envelope>");
                response.ContentType = "text/xml; charset=utf-8";
                response.Close(bytes, false);
            }
        }

        private static string Answer(HttpListenerRequest request)
        {
            var path = request.Url.AbsolutePath;
            if (path != "/Errors/ErrorCollector.asmx" && path != "/Users/Ping.asmx")
                return null;
            var body = new XmlDocument();
            body.Load(request.InputStream);
            var app = Field(body, "app");
            var version = Field(body, "version");
            if (path == "/Errors/ErrorCollector.asmx")
            {
                var data = Field(body, "data");
                reports.Add(new[] { app, version, data });
                Console.WriteLine("ReportV1 #" + reports.Count + ": app=" + app + ", version=" + version + ", data=" + data);
                return "<ReportV1Response xmlns=\"" + Ns + "\"><ReportV1Result>" + reports.Count +
                    "</ReportV1Result></ReportV1Response>";
            }
            var cid = Field(body, "cid");
            var status = Field(body, "status");
            statuses.Add(new[] { app, version, cid, status });
            Console.WriteLine("StatusV1: app=" + app + ", version=" + version + ", cid=" + cid + ", status=" + status);
            return "<StatusV1Response xmlns=\"" + Ns + "\" />";
        }

        private static string Field(XmlDocument body, string name)
        {
            var nodes = body.GetElementsByTagName(name, Ns);
            return nodes.Count > 0 ? nodes[0].InnerText : null;
        }
    }
}
