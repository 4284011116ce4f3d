/*
 * Registers the reporting Windows service when the assembly runs through the .NET installer tools,
 * which find this class by its RunInstaller attribute. The service runs under the LocalSystem
 * account and starts automatically with the machine.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace Safeguard
{
    /// <summary>
    /// Installs SafeguardReportingService; run by ServiceWizard through ManagedInstallerClass
    /// </summary>
    [RunInstaller(true)]
    public class ReportingServiceInstaller : Installer
    {
        public ReportingServiceInstaller()
        {
            ServiceProcessInstaller processInstaller = new ServiceProcessInstaller();
            processInstaller.Account = ServiceAccount.LocalSystem;

            ServiceInstaller serviceInstaller = new ServiceInstaller();
            // Must equal the ServiceName set in SafeguardReportingService, or the installed
            // service entry and the running service will not match.
            serviceInstaller.ServiceName = "SafeguardReportingService";
            serviceInstaller.DisplayName = "Safeguard Reporting Service";
            serviceInstaller.Description = "Uploads completed agent jobs into the Safeguard catalog and mails the daily operations report.";
            serviceInstaller.StartType = ServiceStartMode.Automatic;

            Installers.AddRange(new Installer[] { processInstaller, serviceInstaller });
        }
    }
}
