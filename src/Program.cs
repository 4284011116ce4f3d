/*
 * Picks the process role at startup. Under the system account it runs the reporting Windows
 * service. Otherwise it registers skins, enables visual styles, installs unhandled exception
 * handlers and then runs the main form.
 */
using System.Security.Principal;
using System.ServiceProcess;
using System;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.UserSkins;
using BitFactory.Logging;

using Powder.Utilities;

namespace Safeguard
{
  static class Program
  {
    [STAThread]
    static void Main()
    {
      // If we are running as the system user, then we are the service
      if (WindowsIdentity.GetCurrent().IsSystem)
      {
        ServiceBase[] ServicesToRun;
        ServicesToRun = new ServiceBase[]
        { 
          new SafeguardReportingService()
        };
        ServiceBase.Run(ServicesToRun);
      }
      else
      {
        // Skins
        OfficeSkins.Register();
        SkinManager.EnableFormSkins();

        // Both Application settings must come before the first form is created, so they precede
        // Application.Run.
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);

        ExceptionManager.AddUnhandledExceptionHandlers();
        Application.Run(new MainForm());
      }
    }
  }
}
