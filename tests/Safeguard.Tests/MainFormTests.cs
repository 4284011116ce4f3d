/*
 * Runs the main window with no user present. Dialogs polls the open forms on a timer and closes
 * each new modal one with a chosen result, logging what it saw. It hands register wizards to a
 * Drive callback when one is set. MainFormTests seeds a catalog with one database, two backups and
 * a nightly schedule, and saves a login in the preferences. It then opens the main form through
 * that login, calls the form's private handlers by reflection, and checks the grids, charts,
 * schedule views and the agent's job folders. NewCatalogTests starts from an empty catalog and
 * fills the register wizard page by page, once on opening and once through Add.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using DevExpress.XtraTreeList;
using DevExpress.XtraWizard;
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
        /// <summary>
        /// This is a Windows Forms timer, so it ticks on the UI thread even inside a modal loop.
        /// That is how it reaches dialogs the code under test is blocked on.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 50 };
        /// <summary>
        /// Holds the forms already handled, so a dialog still open on a later tick is neither
        /// answered nor logged again. A false result from Add filters them out.
        /// </summary>
        readonly HashSet<Form> answered = new HashSet<Form>();
        public readonly List<string> Shown = new List<string>();
        public DialogResult Answer = DialogResult.Cancel;
        /// <summary>Takes a wizard shown modally instead of answering it; what it leaves open then gets Answer.</summary>
        public Action<Form> Drive;

        public Dialogs()
        {
            timer.Tick += delegate
            {
                // ToList takes a snapshot before any dialog is closed by setting its DialogResult,
                // which changes Application.OpenForms.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && answered.Add(f)).ToList())
                {
                    // Each entry is the type name and a colon. Only for MessageBoxForm are its
                    // private string fields appended, space-separated, so other dialogs log as,
                    // for example, "RegisterDatabaseWizard: ".
                    Shown.Add(dialog.GetType().Name + ": " + string.Join(" ", dialog.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                        .Where(f => f.FieldType == typeof(string) && dialog.GetType().Name == "MessageBoxForm").Select(f => f.GetValue(dialog))));
                    // The wizard is driven through a posted callback so that this tick returns and
                    // the wizard's own modal loop runs the steps. Anything Drive throws is logged
                    // in Shown. The wizard is closed with Answer in every case.
                    if (Drive != null && dialog is BaseWizard) { Form wizard = dialog; wizard.BeginInvoke(new Action(() => { try { Drive(wizard); } catch (Exception ex) { Shown.Add(ex.ToString()); } finally { wizard.DialogResult = Answer; } })); continue; }
                    LoginManager manager = dialog as LoginManager;
                    // A login manager is accepted instead: OK if Accept returns true, otherwise
                    // Cancel. Every other dialog gets Answer.
                    dialog.DialogResult = manager == null ? Answer : manager.Accept() ? DialogResult.OK : DialogResult.Cancel;
                }
            };
            timer.Start();
        }

        /// <summary>The main form, connected through its login manager to the login last saved in the preferences.</summary>
        public static MainForm OpenMainForm()
        {
            // The Dialogs instance lives only while the constructor runs. Once it is disposed,
            // later dialogs go unanswered unless a test creates its own instance.
            using (new Dialogs()) return new MainForm();
        }

        public void Dispose() { timer.Dispose(); }
    }

    /// <summary>
    /// The main window over a stand-in catalog holding one database (ORCL) with a backup schedule, a
    /// successful backup today and a failed one yesterday, reached through a saved login.
    /// </summary>
    public class MainFormTests : CatalogFixture
    {
        readonly Dialogs dialogs;
        readonly MainForm form;
        readonly string uid, todaysBackup;

        public MainFormTests()
        {
            // Set before the preferences below are saved, so the form reads them back from the
            // test folder.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
            uid = Register("ORCL").DATABASE_UID;
            // The return code is the day, so yesterday's backup fails with 1 and today's succeeds
            // with 0. The loop ends with todaysBackup holding today's id. Each run goes from 0:50
            // to 1:00, which is ten minutes.
            foreach (int day in new[] { 1, 0 })
                todaysBackup = Log(uid, "Backup", DateTime.Today.AddDays(-day).AddMinutes(50), DateTime.Today.AddDays(-day).AddHours(1), day, 3145728, 1048576, null).EXECUTION_UID;
            RemoteJob job = new RemoteJob();
            job.XML = new BackupScript { BackupObjects = BackupObjects.DatabaseAndLogs }.ToXML();
            job.Schedule.Cron = "0 0 22 * * ?";
            // This nightly 22:00 data-and-logs backup later appears as the schedule tree's Backup
            // node and as the calendar's Data and logs appointment.
            catalog.GetTarget(uid).Schedule(job, true);
            // The fixture's connection is closed, so the form must connect through the saved login
            // alone.
            catalog.Disconnect();
            Login login = CatalogLogin();
            login.Description = "Test catalog";
            Preferences preferences = new Preferences();
            preferences.Logins.Add(login);
            preferences.Save();

            form = Dialogs.OpenMainForm();
            // Created after the form opens, because OpenMainForm's own Dialogs is already
            // disposed. It answers the dialogs the called handlers show, with Cancel unless a test
            // sets Answer.
            dialogs = new Dialogs();
        }

        /// <summary>
        /// Stops answering before the form goes away, and disconnects the form's catalog before the
        /// fixture cleans up.
        /// </summary>
        public override void Dispose()
        {
            dialogs.Dispose();
            form.Catalog.Disconnect();
            form.Dispose();
            base.Dispose();
        }

        /// <summary>
        /// These read private members of the form by name. A misspelt name makes GetField or
        /// GetMethod return null, and the test then fails with a NullReferenceException.
        /// </summary>
        T field<T>(string name) { return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form); }
        void call(string name, params object[] arguments) { typeof(MainForm).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(form, arguments); }

        [Fact]
        public void SavedLoginConnectsAndListsTheDatabasesAndTheirHistory()
        {
            Assert.Equal(1, field<GridView>("targetsGridView").RowCount);
            // Both grids hold the two seeded backups, yesterday's failure and today's success.
            Assert.Equal(2, field<GridView>("backupSummaryGridView").RowCount);
            Assert.Equal(2, field<GridView>("targetOperationsGridView").RowCount);
            Assert.Equal("Test catalog", field<DevExpress.XtraBars.BarStaticItem>("catalogDescriptionItem").Caption);
            // Connecting stamps LastConnected on the saved login, so the reloaded preferences show
            // a time later than midnight today.
            Assert.True(Preferences.LoadPreferences().Logins.Single().LastConnected > DateTime.Today);
            // The licence gate holds: no key, so the database actions stay off.
            Assert.False(field<DevExpress.XtraBars.BarButtonItem>("backupWizardItem").Enabled);
        }

        [Fact]
        public void ChartsSummarizeTheChosenDateRange()
        {
            ChartControl summary = field<ChartControl>("resultSummaryChart");
            // Before the change, series 0 and 1 each hold one point. Narrowing the range to today
            // empties series 1, so it held yesterday's failure and series 0 holds today's success.
            Assert.Equal(1, summary.Series[0].Points.Count);
            Assert.Equal(1, summary.Series[1].Points.Count);
            field<DateNavigator>("startDate").DateTime = DateTime.Today;
            // Runs the date navigator's handler directly with a null sender, so the charts are
            // rebuilt from today onwards.
            call("editDateModified", null, EventArgs.Empty);

            Assert.Equal(1, summary.Series[0].Points.Single().Values[0]);
            Assert.Equal(DateTime.Today, summary.Series[0].Points.Single().Argument);
            Assert.Empty(summary.Series[1].Points);
            Assert.Equal(new[] { "Backups" }, summary.Series[0].ValueDataMembers);
            ChartControl space = field<ChartControl>("targetSpaceChart");
            // Today's sizes were logged as 3145728 and 1048576 and show here as 3 and 1. The time
            // chart's 10 is the ten minutes from 0:50 to 1:00.
            Assert.Equal(3, space.Series[0].Points.Single().Values[0]);
            Assert.Equal(1, space.Series[1].Points.Single().Values[0]);
            Assert.Equal(10, field<ChartControl>("targetTimeChart").Series[0].Points.Single().Values[0]);
        }

        /// <summary>
        /// Shows the detail page, clicks the first row of the ListView inside owner on the inner
        /// control Mono draws the items on, and presses Delete where the click put the keyboard focus.
        /// </summary>
        void pressDelete(Control owner)
        {
            // Showing the form gives the detail page and its list real handles, so the list can
            // take the keyboard focus.
            form.Show();
            field<DevExpress.XtraBars.Ribbon.RibbonControl>("ribbonControl").SelectedPage = field<DevExpress.XtraBars.Ribbon.RibbonPage>("detailRibbonPage");
            ListView list = owner.Controls.OfType<ListView>().Single();
            list.Items[0].Selected = true;
            // The inner control sits in a private field that is found by the name of its type,
            // ItemControl. OnMouseDown is then invoked on it as a left click at 5,5.
            Control items = (Control)typeof(ListView).GetFields(BindingFlags.NonPublic | BindingFlags.Instance).First(f => f.FieldType.Name == "ItemControl").GetValue(list);
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(items, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
            Assert.True(list.Focused);
            // 0x100 is WM_KEYDOWN. ProcessKeyMessage routes it through the list's key handling as
            // if Delete came from the keyboard.
            Message key = Message.Create(list.Handle, 0x100, (IntPtr)Keys.Delete, IntPtr.Zero);
            typeof(Control).GetMethod("ProcessKeyMessage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { key });
        }

        [Theory]
        [InlineData("schedulesTree")]
        [InlineData("scheduler")]
        public void ScheduleIsShownAndDeletedWithTheDeleteKeyFromTheTreeOrTheCalendar(string view)
        {
            TreeList tree = field<TreeList>("schedulesTree");
            Assert.Equal("Backup", tree.Nodes.Single().GetValue(0));
            SchedulerStorage storage = field<SchedulerStorage>("schedulerStorage");
            Assert.Equal("Data and logs", storage.Appointments.Items.First().Subject);
            // The jobs are sent to the agent first, so the delete must also remove the single file
            // it wrote under scheduled.
            call("scheduleJobsItem_ItemClick", null, null);
            string scheduled = Path.Combine(folder, "agent", "scheduled");
            Assert.Single(Directory.GetFiles(scheduled));
            // Yes confirms the delete prompt.
            dialogs.Answer = DialogResult.Yes;
            // The theory runs once from the tree and once from the calendar. Both paths must clear
            // the catalog row, the tree node, the appointment and the agent's file.
            pressDelete(field<Control>(view));

            Assert.Empty(form.Catalog.NewSchedulesTableAdapter().GetDatabaseSchedules(uid));
            Assert.Empty(tree.Nodes);
            Assert.Empty(storage.Appointments.Items);
            Assert.Empty(Directory.GetFiles(scheduled));
        }

        [Fact]
        public void UnregisteringRemovesTheRowItsSchedulesAndHistory()
        {
            dialogs.Answer = DialogResult.Yes;
            // With Yes confirmed, ORCL, the grid's only row, goes with its schedules and history,
            // and the operations grid loses its data source.
            call("deleteItem_ItemClick", null, null);

            Assert.Equal(0, field<GridView>("targetsGridView").RowCount);
            Assert.Null(field<DevExpress.XtraGrid.GridControl>("targetOperationsGrid").DataSource);
            Assert.Empty(form.Catalog.NewSchedulesTableAdapter().GetDatabaseSchedules(uid));
            Assert.Empty(form.Catalog.NewHistoryTableAdapter().GetExecution(todaysBackup));
        }

        [Fact]
        public void CloneCopiesTheRegistrationUnderANewIdIntoTheRegisterWizard()
        {
            // The clone is added as a second DATABASES row with a new id and the same service. The
            // register wizard it opens is cancelled by Dialogs, yet the row stays.
            call("cloneDatabaseItem_ItemClick", null, null);

            Assert.Equal(2, form.Catalog.DATABASES.Count);
            Catalog.DATABASESRow clone = form.Catalog.DATABASES[1];
            Assert.NotEqual(uid, clone.DATABASE_UID);
            Assert.Equal("ORCL", clone.SERVICE);
            Assert.Contains(dialogs.Shown, shown => shown.StartsWith("RegisterDatabaseWizard"));
        }

        [Fact]
        public void ResendingAndUploadingForAllAgentsNameTheDatabasesThatFailed()
        {
            // The agent can write no file for the schedule, and holds a completed job it cannot read.
            string agent = Path.Combine(folder, "agent");
            // A directory sitting at the schedule file's path makes writing it fail, and the empty
            // completed file cannot be read.
            Directory.CreateDirectory(Path.Combine(agent, "scheduled", form.Catalog.NewSchedulesTableAdapter().GetDatabaseSchedules(uid)[0].SCHEDULE_UID + ".xml"));
            Directory.CreateDirectory(Path.Combine(agent, "completed"));
            File.WriteAllText(Path.Combine(agent, "completed", "broken.xml"), "");
            call("resendAllJobsItem_ItemClick", null, null);
            call("uploadResultsFromAllAgentsItem_ItemClick", null, null);

            // Exactly one message box comes from each of the two actions, and each names the
            // database as "ORCL on localhost".
            Assert.Equal(2, dialogs.Shown.Count(shown => shown.Contains(":\nORCL on localhost: ")));
        }

        [Fact]
        public void PingAgentReportsItsVersionAndDisconnectClosesTheDatabase()
        {
            // The ping's message box, with the agent's version, is the only dialog this test
            // expects.
            call("pingAgentItem_ItemClick", null, null);
            CreateTargetDatabase("ORCL");
            Target target = form.Catalog.GetTarget(form.Catalog.DATABASES[0]);
            // PingDatabase must succeed before the test checks that disconnectItem leaves this
            // target's connection closed.
            Assert.True(target.PingDatabase());
            call("disconnectItem_ItemClick", null, null);

            Assert.Contains("running version: " + Safeguard.AgentSmithWebService.AgentSmith.Version, Assert.Single(dialogs.Shown));
            Assert.Equal(System.Data.ConnectionState.Closed, target.OracleConnection.State);
        }
    }

    /// <summary>
    /// The main window on a new catalog: it opens the register wizard, which registers ORCL; Add
    /// then registers ORCL2 with a direct connection, while the databases grid lists DATABASES.
    /// </summary>
    public class NewCatalogTests : CatalogFixture
    {
        /// <summary>
        /// Fills the register wizard on the agent page, then the Oracle page, then the tag page,
        /// and finishes. The flag direct picks a thin-client connection on listener port 1522 with
        /// no TNS alias, instead of the alias named after the service.
        /// </summary>
        void register(Form form, string service, bool direct)
        {
            WizardControl pages = RecoveryWizardsTests.next(form, 1);
            RecoveryWizardsTests.control<TextEdit>(form, "agentHostName").Text = "localhost";
            RecoveryWizardsTests.control<TextEdit>(form, "agentUserName").Text = "agent";
            RecoveryWizardsTests.control<TextEdit>(form, "agentPassword").Text = "agent";
            RecoveryWizardsTests.control<SpinEdit>(form, "agentPortNumber").Value = 8443;
            RecoveryWizardsTests.control<TextEdit>(form, "oracleHome").Text = OracleHome;
            RecoveryWizardsTests.next(form, 1);
            RecoveryWizardsTests.control<TextEdit>(form, "clientTNSAlias").Text = direct ? "" : service;
            RecoveryWizardsTests.control<CheckEdit>(form, "thinClient").Checked = direct;
            if (direct) RecoveryWizardsTests.control<SpinEdit>(form, "listenerPortNumber").Value = 1522;
            RecoveryWizardsTests.control<TextEdit>(form, "sysPassword").Text = "sys";
            RecoveryWizardsTests.control<TextEdit>(form, "systemPassword").Text = "system";
            // Next fails and the wizard stays on oraclePage, because the connection test runs
            // before the service is filled in.
            Assert.False(pages.ClickNext());
            Assert.Equal("oraclePage", pages.SelectedPage.Name);
            // Without a service the direct connection test fails: its message names no password.
            ErrorProvider errors = (ErrorProvider)typeof(DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider).GetField("shown", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(RecoveryWizardsTests.control<DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider>(form, "errorProvider"));
            Assert.Equal(direct ? "Can't connect to sys@" : "", errors.GetError(RecoveryWizardsTests.control<TextEdit>(form, "sysPassword")));
            RecoveryWizardsTests.control<TextEdit>(form, "service").Text = service;
            RecoveryWizardsTests.next(form, 1);
            RecoveryWizardsTests.control<ComboBoxEdit>(form, "tagValue1").Text = "Production";
            if (direct)
            {
                // The first Finish fails to commit; the wizard stays open and the second one saves.
                ExecuteSql("CATALOG", "create trigger refuse before insert on DATABASES begin select raise(abort, 'insert refused'); end");
                pages.ClickNext();
                // The trigger is dropped between the two clicks, so only the first commit is
                // refused.
                ExecuteSql("CATALOG", "drop trigger refuse");
            }
            pages.ClickNext();
        }

        [Fact]
        public void DatabasesAreRegisteredThroughTheWizardWithTheMainWindowOpen()
        {
            // The saved preferences hold only the catalog login, and the catalog has no databases
            // yet.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
            Preferences preferences = new Preferences();
            preferences.Logins.Add(CatalogLogin());
            preferences.Save();
            CreateTargetDatabase("ORCL");
            CreateTargetDatabase("ORCL2");
            MainForm form;
            // Drive fills the wizard that opens while the form is constructed. This Dialogs lives
            // only for that constructor.
            Dialogs opening = new Dialogs { Drive = wizard => register(wizard, "ORCL", false) };
            using (opening)
                form = new MainForm();
            using (form)
            {
                using (Dialogs adding = new Dialogs { Drive = wizard => register(wizard, "ORCL2", true) })
                {
                    // The private Add handler opens the register wizard again, and adding drives
                    // it for ORCL2.
                    typeof(MainForm).GetMethod("addItem_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
                    // Beside the wizard the refused commit and the licence warning: no key, so one database is over the licensed count.
                    Assert.Equal("RegisterDatabaseWizard: ", Assert.Single(adding.Shown, shown => !shown.Contains("you are licensed for 0 database(s)") && !shown.Contains("insert refused")));
                    Assert.Contains(adding.Shown, shown => shown.Contains("insert refused"));
                }
                // The exact list shows that the login manager and then the wizard were the only
                // dialogs, so register threw nothing on opening, since Drive's exceptions would
                // appear here.
                Assert.Equal(new[] { "LoginManager: ", "RegisterDatabaseWizard: " }, opening.Shown);
                Assert.Equal(2, ((GridView)typeof(MainForm).GetField("targetsGridView", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).RowCount);
                form.Catalog.Disconnect();
            }

            // A fresh Catalog reads the rows back from storage once the form's connection is
            // closed.
            Catalog reread = new Catalog();
            reread.Connect(CatalogLogin());
            // Ordering by service puts ORCL first and ORCL2 second in each array below.
            Catalog.DATABASESRow[] rows = reread.DATABASES.OrderBy(row => row.SERVICE).ToArray();
            reread.Disconnect();
            Assert.Equal(new[] { "ORCL", "ORCL2" }, rows.Select(row => row.SERVICE));
            // ORCL2's direct registration stores thin client 1 and the typed port 1522, while ORCL
            // stores 0 and 1521.
            Assert.Equal(new[] { 0m, 1m }, rows.Select(row => row.THIN_CLIENT));
            Assert.Equal(new[] { 1521m, 1522m }, rows.Select(row => row.LISTENER_PORT_NUMBER));
            Assert.Equal("10.2.0.4.0", rows[0].ORACLE_VERSION);
            Assert.Equal("/", rows[0].SEPARATOR);
            // The sys passwords are stored encrypted and decrypt to the typed value for both
            // databases.
            Assert.Equal(new[] { "sys", "sys" }, rows.Select(row => row.SYS_PASSWORD.Decrypt()));
            Assert.Equal("Production", rows[1].TAG1);
        }
    }
}
