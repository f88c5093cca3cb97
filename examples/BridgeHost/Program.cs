// Does the part of FTPSync's Delphi program, which loads this library and can't run here.
// Usage: mono BridgeHost.exe SERVER [failed|succeeded FILE]...
// SERVER is the reporting server's address, e.g. the stand-in in stubs/ReportingService.
using System;

namespace FTPSync
{
    public static class BridgeHost
    {
        public static void Main(string[] args)
        {
            var bridge = new DelphiBridge();
            Console.WriteLine("Interface version: " + bridge.InterfaceVersion());

            var tracer = new FailedTransferTracer();
            for (var i = 1; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "failed")
                    tracer.Failed(args[i + 1]);
                else
                    tracer.Succeeded(args[i + 1]);
            }
            var summary = "Files failed: " + tracer.Count();
            Console.WriteLine(summary);

            // Both are past their end dates and send nothing.
            bridge.ReportError("BridgeHost", "1.0", summary);
            bridge.ReportUsage("BridgeHost", "1.0", Environment.MachineName, false);

            var server = args[0].TrimEnd('/');
            var error = new ErrorCollector { Url = server + "/Errors/ErrorCollector.asmx" };
            Console.WriteLine("ReportV1 answered: " + error.ReportV1("BridgeHost", "1.0", summary));
            var ping = new Ping { Url = server + "/Users/Ping.asmx" };
            ping.StatusV1("BridgeHost", "1.0", Environment.MachineName, summary);
        }
    }
}
