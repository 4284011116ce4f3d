using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using Mono.Data.Sqlite;
using Powder.Utilities;
using Safeguard;
using Safeguard.Datasets;
using Xunit;

namespace Safeguard.Tests
{
    /// <summary>
    /// The wizards opened on a Target over a stand-in catalog, target database and agent, their pages
    /// filled as a user would, and the job they leave in HISTORY or SCHEDULES.
    /// </summary>
    public partial class WizardTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "safeguard-wizards-" + Guid.NewGuid().ToString("N"));
        readonly Catalog catalog = new Catalog();
        readonly Target target;

        public WizardTests()
        {
            Directory.CreateDirectory(Path.Combine(folder, "agent"));
            File.WriteAllBytes(Path.Combine(folder, "CATALOG.db"), new byte[0]);
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(folder, "ORCL.db")))
            {
                connection.Open();
                new SqliteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "targetdb.sql")), connection).ExecuteNonQuery();
            }
            Environment.SetEnvironmentVariable("SAFEGUARD_ORACLE_DIR", folder);
            Environment.SetEnvironmentVariable("SAFEGUARD_AGENT_STATE", Path.Combine(folder, "agent"));
            catalog.Connect(new Login { UserName = "SAFEGUARD", PlainTextPassword = "secret", Service = "CATALOG" });
            Catalog.DATABASESRow row = catalog.DATABASES.NewDATABASESRow();
            row.DATABASE_UID = Guid.NewGuid().ToString();
            row.AGENT_HOST_NAME = "localhost";
            row.AGENT_USER_NAME = "agent";
            row.AGENT_PASSWORD = "agent".Encrypt();
            row.AGENT_PORT_NUMBER = 40000;
            row.OPERATING_SYSTEM = "Linux";
            row.SEPARATOR = "/";
            string home = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(home, "stubs", "oracle_home"))) home = Path.GetDirectoryName(home.TrimEnd('/'));
            row.ORACLE_HOME = Path.Combine(home, "stubs", "oracle_home");
            row.CLIENT_TNS = "ORCL";
            row.SERVICE = "ORCL";
            row.CONNECTION_METHOD = 0;
            row.SYS_PASSWORD = "sys".Encrypt();
            row.SYSTEM_PASSWORD = "system".Encrypt();
            row.THIN_CLIENT = 0;
            row.LISTENER_PORT_NUMBER = 1521;
            row.LAST_MODIFY_DT_TM = DateTime.Now;
            catalog.DATABASES.AddDATABASESRow(row);
            catalog.Commit();
            target = catalog.GetTarget(row.DATABASE_UID);
            target.Connect(true, false);
        }

        public void Dispose()
        {
            catalog.Disconnect();
            Directory.Delete(folder, true);
        }

        /// <summary>Shows the wizard on the target and clicks Next from the welcome page.</summary>
        static WizardControl Open(BaseWizard wizard, Target target)
        {
            wizard.Target = target;
            wizard.Show();
            WizardControl control = wizard.Controls.OfType<WizardControl>().Single();
            control.ClickNext();
            return control;
        }

        static T Find<T>(Control form, string name) where T : Control { return (T)form.Controls.Find(name, true).Single(); }

        /// <summary>The scripts (Template) of the jobs in the catalog table, as the agent ran or was sent them.</summary>
        string[] Scripts(string table)
        {
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(folder, "CATALOG.db")))
            {
                connection.Open();
                SqliteDataReader reader = new SqliteCommand("select XML from " + table, connection).ExecuteReader();
                return Enumerable.Range(0, int.MaxValue).TakeWhile(i => reader.Read()).Select(i => RemoteJob.FromXML((byte[])reader[0])).Select(j => j.Template).ToArray();
            }
        }

        [Fact]
        public void StartupStartsListenerAndMountsDatabase()
        {
            using (StartupWizard wizard = new StartupWizard())
            {
                WizardControl control = Open(wizard, target);
                Find<CheckEdit>(wizard, "startupMount").Checked = true;
                control.ClickNext();
                Assert.Contains(Scripts("HISTORY"), s => s.Contains("startup Mount"));
                Assert.Equal("The database has been started", Find<LabelControl>(wizard, "databaseLabel").Text);
            }
        }

        [Fact]
        public void ShutdownRunsTheChosenShutdown()
        {
            using (ShutdownWizard wizard = new ShutdownWizard())
            {
                WizardControl control = Open(wizard, target);
                Find<CheckEdit>(wizard, "Abort").Checked = true;
                control.ClickNext();
                Assert.Contains("shutdown Abort", Assert.Single(Scripts("HISTORY")));
            }
        }

        [Fact]
        public void LoggingTurnsArchiveLogOff()
        {
            using (LoggingWizard wizard = new LoggingWizard())
            {
                WizardControl control = Open(wizard, target);
                Find<CheckEdit>(wizard, "NoArchiveLog").Checked = true;
                control.ClickNext();
                Assert.Contains("alter database NoArchiveLog;", Assert.Single(Scripts("HISTORY")));
            }
        }

        [Fact]
        public void TempFilesAreListedAndAddedWithTheGivenNameAndSize()
        {
            using (TempFilesWizard wizard = new TempFilesWizard())
            {
                WizardControl control = Open(wizard, target);
                DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)Find<DevExpress.XtraGrid.GridControl>(wizard, "tempFilesGrid").MainView;
                Assert.Equal("TEMP", view.GetRowCellValue(0, "Tablespace"));
                view.SetRowCellValue(0, "Name", "");
                Assert.False(control.ClickNext());
                view.SetRowCellValue(0, "Name", "/u02/oradata/ORCL/temp02.dbf");
                view.SetRowCellValue(0, "Size", "50");
                control.ClickNext();
                Assert.Contains("alter tablespace TEMP add tempfile '/u02/oradata/ORCL/temp02.dbf' size 50M reuse;", Assert.Single(Scripts("HISTORY")));
            }
        }

        [Fact]
        public void ReportingServiceInstallerInstallsTheServiceAsLocalSystem()
        {
            ReportingServiceInstaller installer = new ReportingServiceInstaller();
            Assert.Equal("SafeguardReportingService", installer.Installers.OfType<System.ServiceProcess.ServiceInstaller>().Single().ServiceName);
            Assert.Equal(System.ServiceProcess.ServiceAccount.LocalSystem, installer.Installers.OfType<System.ServiceProcess.ServiceProcessInstaller>().Single().Account);
        }
    }
}
