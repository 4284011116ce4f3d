/*
 * Shares the catalog fixture with the scheduling tests and covers the wizards that run one command
 * at once: startup, shutdown, archive logging and temp files, plus the reporting service
 * installer. The constructor creates and connects the ORCL target. Open shows a wizard and moves
 * past its welcome page, Find looks controls up by name, and Scripts reads the Template of every
 * job stored in a catalog table.
 */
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
    public partial class WizardTests : CatalogFixture
    {
        readonly Target target;

        public WizardTests()
        {
            CreateTargetDatabase("ORCL");
            target = catalog.GetTarget(Register("ORCL").DATABASE_UID);
            // Connecting here gives the wizards the target's data dictionary, such as the TEMP
            // tablespace that the temp file grid lists.
            target.Connect(true, false);
        }

        /// <summary>Shows the wizard on the target and clicks Next from the welcome page.</summary>
        static WizardControl Open(BaseWizard wizard, Target target)
        {
            wizard.Target = target;
            wizard.Show();
            // Single throws unless the form holds exactly one WizardControl.
            WizardControl control = wizard.Controls.OfType<WizardControl>().Single();
            control.ClickNext();
            return control;
        }

        /// <summary>
        /// The search goes through nested controls, and Single fails the test unless exactly one
        /// control has the name.
        /// </summary>
        static T Find<T>(Control form, string name) where T : Control { return (T)form.Controls.Find(name, true).Single(); }

        /// <summary>The scripts (Template) of the jobs in the catalog table, as the agent ran or was sent them.</summary>
        string[] Scripts(string table)
        {
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(folder, "CATALOG.db")))
            {
                connection.Open();
                // The table name is joined into the SQL text, so it must be a catalog table with
                // an XML column.
                SqliteDataReader reader = new SqliteCommand("select XML from " + table, connection).ExecuteReader();
                // TakeWhile calls reader.Read once per row, so the range stops after the last row.
                // ToArray runs the lazy query before the connection is disposed, which the query
                // needs.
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
                // Any of the logged jobs may carry the startup, so the test looks for it among all
                // of them.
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
                // An empty file name keeps the wizard on the grid page.
                Assert.False(control.ClickNext());
                view.SetRowCellValue(0, "Name", "/u02/oradata/ORCL/temp02.dbf");
                // The size is given in megabytes, so "50" becomes "size 50M" in the command.
                view.SetRowCellValue(0, "Size", "50");
                control.ClickNext();
                Assert.Contains("alter tablespace TEMP add tempfile '/u02/oradata/ORCL/temp02.dbf' size 50M reuse;", Assert.Single(Scripts("HISTORY")));
            }
        }

        [Fact]
        public void ReportingServiceInstallerInstallsTheServiceAsLocalSystem()
        {
            ReportingServiceInstaller installer = new ReportingServiceInstaller();
            // Exactly one service installer and one process installer are expected among
            // Installers.
            Assert.Equal("SafeguardReportingService", installer.Installers.OfType<System.ServiceProcess.ServiceInstaller>().Single().ServiceName);
            Assert.Equal(System.ServiceProcess.ServiceAccount.LocalSystem, installer.Installers.OfType<System.ServiceProcess.ServiceProcessInstaller>().Single().Account);
        }
    }
}
