/*
 * Sends error reports and usage pings to remote SOAP services through the ErrorCollector and Ping
 * proxies, each only while today falls before a fixed cutoff. Failures of either call are
 * swallowed, so callers never see network or service errors.
 */
using System;

namespace FTPSync
{
    public class DelphiBridge
    {
        /// <summary>
        /// Errors are reported only before this cutoff, while usage pings continue for two years
        /// after it.
        /// </summary>
        private static DateTime ReportingEndDate = new DateTime(2015, 09, 01);

        public int InterfaceVersion()
        {
            return 11;
        }

        public void ReportError(string app, string version, string data)
        {
            if (DateTime.Today < ReportingEndDate)
            {
                try
                {
                    var error = new ErrorCollector();
                    error.ReportV1(app, version, data);
                }
                catch (Exception)
                {
                }
            }
        }

        public void ReportUsage(string app, string version, string cid, bool licensed)
        {
            if (DateTime.Today < ReportingEndDate.AddYears(2))
            {
                try
                {
                    // Example status: "Licensed: True, System: <OS>, 4 processors, .NET
                    // <version>".
                    var status =
                        "Licensed: " + licensed.ToString() +
                        ", System: " + Environment.OSVersion + ", " +
                        Environment.ProcessorCount.ToString() + " processors, .NET " + Environment.Version;
                    var ping = new Ping();
                    ping.StatusV1(app, version, cid, status);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
