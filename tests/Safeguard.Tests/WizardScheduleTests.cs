/*
 * Runs the backup, export and import wizards page by page and reads the job each one leaves in the
 * catalog file. A job run at once appears in HISTORY; a job on a cron schedule, or an import,
 * appears in SCHEDULES. Both are read back through Scripts or the schedules adapter. Tests that
 * submit through MainForm open it first with OpenMainForm, which saves a login to preferences
 * under the temp folder. NextTo asserts every Next it clicks, so a page that refuses to move on
 * fails the test.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using Mono.Data.Sqlite;
using Safeguard;
using Safeguard.Datasets;
using Xunit;

namespace Safeguard.Tests
{
    /// <summary>
    /// The schedulable wizards (backup, export) and import, whose jobs go through ScheduleControl and
    /// MainForm.SubmitJob.
    /// </summary>
    public partial class WizardTests
    {
        /// <summary>The main form over the same catalog, opened through a saved login, for MainForm.SubmitJob.</summary>
        MainForm OpenMainForm()
        {
            // XDG_DATA_HOME points at the temp folder, so the saved preferences stay inside the
            // folder the fixture deletes.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
            Preferences preferences = new Preferences();
            preferences.Logins.Add(CatalogLogin());
            preferences.Save();
            // The saved catalog login is expected to open the main form over the same CATALOG.db.
            return Dialogs.OpenMainForm();
        }

        /// <summary>Clicks Next until the wizard shows the named page.</summary>
        static void NextTo(WizardControl control, string page)
        {
            while (control.SelectedPage.Name != page) Assert.True(control.ClickNext());
        }

        [Fact]
        public void BackupNowRunsTheRMANScriptAtOnce()
        {
            using (BackupDatabaseWizard wizard = new BackupDatabaseWizard())
            {
                WizardControl control = Open(wizard, target);
                Find<CheckEdit>(wizard, "backupDatabaseOnly").Checked = true;
                NextTo(control, "diskDestinationPage");
                // Next is refused while the disk destination is empty.
                Assert.False(control.ClickNext());
                Find<TextEdit>(wizard, "backupDestination").Text = folder;
                NextTo(control, "schedulePage");
                // Back returns to the disk page it came from, not to the tape page before the schedule page.
                control.Controls.OfType<System.Windows.Forms.Button>().Single(button => button.Text == "< Back").PerformClick();
                Assert.Equal("diskDestinationPage", control.SelectedPage.Name);
                NextTo(control, "schedulePage");
                // With no schedule chosen the job runs at once, leaving exactly one job in
                // HISTORY.
                control.ClickNext();
                string script = Assert.Single(Scripts("HISTORY"));
                // Level 0 is expected even though no level was chosen on the pages.
                Assert.Contains("incremental level 0", script);
                Assert.Contains(" database", script);
                Assert.Contains(folder, script);
            }
            // To tape: the disk channel's file-size request names no folder, and the job still succeeds.
            using (BackupDatabaseWizard wizard = new BackupDatabaseWizard())
            {
                // The second backup shares the catalog with the first, so HISTORY holds two jobs
                // afterwards.
                WizardControl control = Open(wizard, target);
                Find<CheckEdit>(wizard, "backupDatabaseOnly").Checked = true;
                NextTo(control, "mediaTypePage");
                Find<CheckEdit>(wizard, "tapeBackup").Checked = true;
                NextTo(control, "tapeDestinationPage");
                // The tape channel's Parameters become the parms of the tape channel in the
                // script.
                Find<TapeChannelControl>(wizard, "tapeChannel").Parameters = "ENV=(NB_ORA_POLICY=oracle)";
                NextTo(control, "schedulePage");
                control.ClickNext();
                using (SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(folder, "CATALOG.db")))
                {
                    connection.Open();
                    // SQLite returns count(*) as a long, hence 0L.
                    Assert.Equal(0L, new SqliteCommand("select count(*) from HISTORY where RETURN_CODE <> 0", connection).ExecuteScalar());
                    Assert.Equal(2, Scripts("HISTORY").Length);
                }
            }
        }

        [Fact]
        public void BackupOnACronScheduleIsStoredAndSent()
        {
            // The main form stays open through both wizards because scheduled jobs are submitted
            // through it.
            using (MainForm form = OpenMainForm())
            {
            using (BackupDatabaseWizard wizard = new BackupDatabaseWizard())
            {
                WizardControl control = Open(wizard, target);
                Find<CheckEdit>(wizard, "backupLogFiles").Checked = true;
                NextTo(control, "diskDestinationPage");
                Find<TextEdit>(wizard, "backupDestination").Text = folder;
                NextTo(control, "schedulePage");
                Find<CheckEdit>(wizard, "runCron").Checked = true;
                // A Quartz-style expression of seconds, minutes, hours, day of month, month and
                // day of week, meaning 02:30:00 Monday to Friday.
                Find<TextEdit>(wizard, "cronExpression").Text = "0 30 2 ? * MON-FRI";
                control.ClickNext();
                RemoteJob job = RemoteJob.FromXML(Assert.Single(catalog.NewSchedulesTableAdapter().GetAgentSchedules("localhost", 1)).XML);
                Assert.Equal("0 30 2 ? * MON-FRI", job.Schedule.Cron);
                Assert.Contains("archivelog all", job.Template);
                // Sending the schedule leaves one file in the agent's scheduled folder under
                // SAFEGUARD_AGENT_STATE, which the fixture set to folder/agent.
                Assert.Single(Directory.GetFiles(Path.Combine(folder, "agent", "scheduled")));
            }
            using (BackupDatabaseWizard wizard = new BackupDatabaseWizard())
            {
                WizardControl control = Open(wizard, target);
                Catalog.SCHEDULESRow schedule = catalog.NewSchedulesTableAdapter().GetAgentSchedules("localhost", 1)[0];
                // EditSchedule loads the stored job, so the schedule page shows the saved
                // expression.
                wizard.EditSchedule(schedule);
                NextTo(control, "schedulePage");
                Assert.Equal("0 30 2 ? * MON-FRI", Find<TextEdit>(wizard, "cronExpression").Text);
                Find<TextEdit>(wizard, "cronExpression").Text = "0 0 4 * * ?";
                control.ClickNext();
                // Editing keeps one row with the same SCHEDULE_UID, so the edit replaces the
                // schedule instead of adding one. The new expression means 04:00:00 every day.
                Catalog.SCHEDULESRow edited = Assert.Single(catalog.NewSchedulesTableAdapter().GetAgentSchedules("localhost", 1));
                Assert.Equal(schedule.SCHEDULE_UID, edited.SCHEDULE_UID);
                Assert.Equal("0 0 4 * * ?", RemoteJob.FromXML(edited.XML).Schedule.Cron);
            }
            }
        }

        [Fact]
        public void ExportOfSelectedUsersRunsExp()
        {
            using (ExportDatabaseWizard wizard = new ExportDatabaseWizard())
            {
                WizardControl control = Open(wizard, target);
                Find<CheckEdit>(wizard, "usersExport").Checked = true;
                control.ClickNext();
                // Next is refused on the selection page until a user is selected.
                Assert.False(control.ClickNext());
                DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)Find<DevExpress.XtraGrid.GridControl>(wizard, "selectedObjectsGrid").MainView;
                view.SetRowCellValue(0, "Selected", true);
                // The user's name is read from the grid because the list comes from the target
                // database.
                string user = (string)view.GetRowCellValue(0, "Name");
                NextTo(control, "diskDestinationPage");
                Find<TextEdit>(wizard, "backupDestination").Text = folder;
                NextTo(control, "schedulePage");
                control.ClickNext();
                string script = Assert.Single(Scripts("HISTORY"));
                Assert.Contains("owner=(" + user + ")", script);
            }
        }

        [Fact]
        public void ImportOfTablesMapsTheUserAndListsTheTables()
        {
            using (MainForm form = OpenMainForm())
            using (ImportDatabaseWizard wizard = new ImportDatabaseWizard())
            {
                WizardControl control = Open(wizard, target);
                Find<CheckEdit>(wizard, "tablesImport").Checked = true;
                control.ClickNext();
                // Next is refused on the users page until a mapping is added.
                Assert.False(control.ClickNext());
                Assert.Equal("usersPage", control.SelectedPage.Name);
                Find<ComboBoxEdit>(wizard, "fromUser").Text = "SCOTT";
                Find<ComboBoxEdit>(wizard, "toUser").Text = "HR";
                Find<SimpleButton>(wizard, "addMappingButton").PerformClick();
                control.ClickNext();
                Assert.Equal("tablesPage", control.SelectedPage.Name);
                // The blank line is dropped, as the expected tables=(EMP, DEPT) shows.
                Find<MemoEdit>(wizard, "tables").Lines = new[] { "EMP", "", "DEPT" };
                control.ClickNext();
                Find<TextEdit>(wizard, "exportFile").Text = Path.Combine(folder, "export.dmp");
                control.ClickNext();
                // The import job is expected in SCHEDULES, not in HISTORY.
                string script = Assert.Single(Scripts("SCHEDULES"));
                Assert.Contains("fromuser=(SCOTT)", script);
                Assert.Contains("tables=(EMP, DEPT)", script);
            }
        }
    }
}
