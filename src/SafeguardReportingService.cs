/*
 * Hosts a ReportingService inside a Windows service: the service manager's start request creates
 * and starts it, and the stop request stops it.
 */
using System.ServiceProcess;

namespace Safeguard
{
    /// <summary>
    /// The Windows service that runs the reporting service
    /// </summary>
    public class SafeguardReportingService : ServiceBase
    {
        protected ReportingService reportingService;

        public SafeguardReportingService()
        {
            ServiceName = "SafeguardReportingService";
        }

        protected override void OnStart(string[] args)
        {
            reportingService = new ReportingService();
            reportingService.Start();
        }

        protected override void OnStop()
        {
            // Depends on OnStart having run first, since reportingService is only assigned there.
            reportingService.Stop();
        }
    }
}
