using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using DevExpress.XtraTreeList;
using Powder.Utilities;
using Safeguard;
using Safeguard.Datasets;
using Xunit;

namespace Safeguard.Tests
{
    /// <summary>
    /// Answers every modal dialog while it lives (ShowDialog and MessageBox would otherwise wait for
    /// a user): the login manager connects with its selected login, any other dialog gets Answer.
    /// Shown lists each dialog: its type, and for a message box its text.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 50 };
        readonly HashSet<Form> answered = new HashSet<Form>();
        public readonly List<string> Shown = new List<string>();
        public DialogResult Answer = DialogResult.Cancel;

        public Dialogs()
        {
            timer.Tick += delegate
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && answered.Add(f)).ToList())
                {
                    Shown.Add(dialog.GetType().Name + ": " + string.Join(" ", dialog.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                        .Where(f => f.FieldType == typeof(string) && dialog.GetType().Name == "MessageBoxForm").Select(f => f.GetValue(dialog))));
                    LoginManager manager = dialog as LoginManager;
                    dialog.DialogResult = manager == null ? Answer : manager.Accept() ? DialogResult.OK : DialogResult.Cancel;
                }
            };
            timer.Start();
        }

        /// <summary>The main form, connected through its login manager to the login last saved in the preferences.</summary>
        public static MainForm OpenMainForm()
        {
            using (new Dialogs()) return new MainForm();
        }

        public void Dispose() { timer.Dispose(); }
    }

    /// <summary>
    /// The main window over a stand-in catalog holding one database (ORCL) with a backup schedule, a
    /// successful backup today and a failed one yesterday, reached through a saved login.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "safeguard-mainform-" + Guid.NewGuid().ToString("N"));
        readonly Dialogs dialogs;
        readonly MainForm form;
        readonly string uid = Guid.NewGuid().ToString();

        public MainFormTests()
        {
            Directory.CreateDirectory(folder);
            File.WriteAllBytes(Path.Combine(folder, "CATALOG.db"), new byte[0]);
            Environment.SetEnvironmentVariable("SAFEGUARD_ORACLE_DIR", folder);
            Environment.SetEnvironmentVariable("SAFEGUARD_AGENT_STATE", Path.Combine(folder, "agent"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
            Login login = new Login { UserName = "SAFEGUARD", PlainTextPassword = "secret", Service = "CATALOG", Description = "Test catalog" };
            Catalog catalog = new Catalog();
            catalog.Connect(login);
            Catalog.DATABASESRow row = catalog.DATABASES.NewDATABASESRow();
            row.DATABASE_UID = uid;
            row.AGENT_HOST_NAME = "localhost";
            row.AGENT_USER_NAME = "agent";
            row.AGENT_PASSWORD = "agent".Encrypt();
            row.AGENT_PORT_NUMBER = 40000;
            row.OPERATING_SYSTEM = "Linux";
            row.SEPARATOR = "/";
            row.ORACLE_HOME = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/oracle_home"));
            row.CLIENT_TNS = row.SERVICE = "ORCL";
            row.CONNECTION_METHOD = row.THIN_CLIENT = 0;
            row.SYS_PASSWORD = "sys".Encrypt();
            row.SYSTEM_PASSWORD = "system".Encrypt();
            row.LISTENER_PORT_NUMBER = 1521;
            row.LAST_MODIFY_DT_TM = DateTime.Now;
            catalog.DATABASES.AddDATABASESRow(row);
            catalog.Commit();
            Catalog.HISTORYDataTable history = new Catalog.HISTORYDataTable();
            foreach (int day in new[] { 0, 1 })
            {
                Catalog.HISTORYRow run = history.NewHISTORYRow();
                run.EXECUTION_UID = "E" + day;
                run.DATABASE_UID = uid;
                run.SCHEDULE_UID = "S" + day;
                run.DESCRIPTION = "Backup";
                run.START_DATE = DateTime.Today.AddDays(-day).AddMinutes(50);
                run.END_DATE = DateTime.Today.AddDays(-day).AddHours(1);
                run.RETURN_CODE = day;
                run.FILE_TRANSFER_FAILURE = 0;
                run.DATA_BYTES = 3145728;
                run.LOG_BYTES = 1048576;
                run.XML = new byte[] { 60 };
                history.AddHISTORYRow(run);
            }
            catalog.NewHistoryTableAdapter().Update(history);
            RemoteJob job = new RemoteJob();
            job.XML = new BackupScript { BackupObjects = BackupObjects.DatabaseAndLogs }.ToXML();
            job.Schedule.Cron = "0 0 22 * * ?";
            catalog.GetTarget(uid).Schedule(job, true);
            catalog.Disconnect();
            Preferences preferences = new Preferences();
            preferences.Logins.Add(login);
            preferences.Save();

            form = Dialogs.OpenMainForm();
            dialogs = new Dialogs();
        }

        public void Dispose()
        {
            dialogs.Dispose();
            form.Catalog.Disconnect();
            form.Dispose();
            Directory.Delete(folder, true);
        }

        T field<T>(string name) { return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form); }
        void call(string name, params object[] arguments) { typeof(MainForm).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(form, arguments); }

        [Fact]
        public void SavedLoginConnectsAndListsTheDatabasesAndTheirHistory()
        {
            Assert.Equal(1, field<GridView>("targetsGridView").RowCount);
            Assert.Equal(2, field<GridView>("backupSummaryGridView").RowCount);
            Assert.Equal(2, field<GridView>("targetOperationsGridView").RowCount);
            Assert.Equal("Test catalog", field<DevExpress.XtraBars.BarStaticItem>("catalogDescriptionItem").Caption);
            Assert.True(Preferences.LoadPreferences().Logins.Single().LastConnected > DateTime.Today);
            // The licence gate holds: no key, so the database actions stay off.
            Assert.False(field<DevExpress.XtraBars.BarButtonItem>("backupWizardItem").Enabled);
        }

        [Fact]
        public void ChartsSummarizeTheChosenDateRange()
        {
            ChartControl summary = field<ChartControl>("resultSummaryChart");
            Assert.Equal(1, summary.Series[0].Points.Count);
            Assert.Equal(1, summary.Series[1].Points.Count);
            field<DateNavigator>("startDate").DateTime = DateTime.Today;
            call("editDateModified", null, EventArgs.Empty);

            Assert.Equal(1, summary.Series[0].Points.Single().Values[0]);
            Assert.Equal(DateTime.Today, summary.Series[0].Points.Single().Argument);
            Assert.Empty(summary.Series[1].Points);
            Assert.Equal(new[] { "Backups" }, summary.Series[0].ValueDataMembers);
            ChartControl space = field<ChartControl>("targetSpaceChart");
            Assert.Equal(3, space.Series[0].Points.Single().Values[0]);
            Assert.Equal(1, space.Series[1].Points.Single().Values[0]);
            Assert.Equal(10, field<ChartControl>("targetTimeChart").Series[0].Points.Single().Values[0]);
        }

        [Fact]
        public void ScheduleIsShownAndDeletedFromTheTree()
        {
            TreeList tree = field<TreeList>("schedulesTree");
            Assert.Equal("Backup", tree.Nodes.Single().GetValue(0));
            SchedulerStorage storage = field<SchedulerStorage>("schedulerStorage");
            Assert.Equal("Data and logs", storage.Appointments.Items.First().Subject);
            tree.Selection.Add(tree.Nodes.Single());
            dialogs.Answer = DialogResult.Yes;
            call("deleteTreeViewSchedules");

            Assert.Empty(form.Catalog.NewSchedulesTableAdapter().GetDatabaseSchedules(uid));
            Assert.Empty(tree.Nodes);
            Assert.Empty(storage.Appointments.Items);
        }

        [Fact]
        public void UnregisteringRemovesTheRowItsSchedulesAndHistory()
        {
            dialogs.Answer = DialogResult.Yes;
            call("deleteItem_ItemClick", null, null);

            Assert.Equal(0, field<GridView>("targetsGridView").RowCount);
            Assert.Null(field<DevExpress.XtraGrid.GridControl>("targetOperationsGrid").DataSource);
            Assert.Empty(form.Catalog.NewSchedulesTableAdapter().GetDatabaseSchedules(uid));
            Assert.Empty(form.Catalog.NewHistoryTableAdapter().GetExecution("E0"));
        }

        [Fact]
        public void CloneCopiesTheRegistrationUnderANewIdIntoTheRegisterWizard()
        {
            call("cloneDatabaseItem_ItemClick", null, null);

            Assert.Equal(2, form.Catalog.DATABASES.Count);
            Catalog.DATABASESRow clone = form.Catalog.DATABASES[1];
            Assert.NotEqual(uid, clone.DATABASE_UID);
            Assert.Equal("ORCL", clone.SERVICE);
            Assert.Contains(dialogs.Shown, shown => shown.StartsWith("RegisterDatabaseWizard"));
        }

        [Fact]
        public void PingAgentReportsItsVersionAndDisconnectClosesTheDatabase()
        {
            call("pingAgentItem_ItemClick", null, null);
            using (var connection = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + Path.Combine(folder, "ORCL.db")))
            {
                connection.Open();
                new Mono.Data.Sqlite.SqliteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "targetdb.sql")), connection).ExecuteNonQuery();
            }
            Target target = form.Catalog.GetTarget(form.Catalog.DATABASES[0]);
            Assert.True(target.PingDatabase());
            call("disconnectItem_ItemClick", null, null);

            Assert.Contains("running version: " + Safeguard.AgentSmithWebService.AgentSmith.Version, Assert.Single(dialogs.Shown));
            Assert.Equal(System.Data.ConnectionState.Closed, target.OracleConnection.State);
        }
    }
}
