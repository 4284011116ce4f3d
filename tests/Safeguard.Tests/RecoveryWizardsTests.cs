/*
 * Drives the recover database wizard page by page as a user would, then reads back the job it
 * schedules from the catalog and checks the RMAN script text. The constructor creates the ORCL and
 * AUX databases and plants the fixture's catalog into the main form's private field by reflection.
 * The helpers reach private wizard controls the same way and press Next a given number of times.
 * Each test first registers a target and logs a backup, so the wizard has history to recover from.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraWizard;
using Powder.Utilities;
using Safeguard;
using Safeguard.Datasets;
using Xunit;

namespace Safeguard.Tests
{
    /// <summary>
    /// The register and recover wizards, driven page by page over a stand-in catalog, agent and
    /// target databases (ORCL and AUX from stubs/targetdb.sql, their files under the test folder).
    /// </summary>
    public class RecoveryWizardsTests : CatalogFixture
    {
        /// <summary>
        /// The form lives for the whole test and is disposed in Dispose before the fixture's own
        /// cleanup runs.
        /// </summary>
        readonly MainForm mainForm = Dialogs.OpenMainForm();

        public RecoveryWizardsTests()
        {
            CreateTargetDatabase("ORCL", folder);
            CreateTargetDatabase("AUX", folder);
            // Replaces the form's private catalog with this fixture's. Type.GetField returns null
            // for an unknown name, so renaming that field makes SetValue throw here.
            typeof(MainForm).GetField("catalog", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(mainForm, catalog);
        }

        public override void Dispose()
        {
            mainForm.Dispose();
            base.Dispose();
        }

        /// <summary>
        /// Reads a private instance field by name and casts it to T. A missing field gives null
        /// from GetField, which ends in an exception rather than a default value.
        /// </summary>
        internal static T control<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        internal static WizardControl next(object form, int times)
        {
            WizardControl wizard = control<WizardControl>(form, "wizardControl");
            // Every ClickNext result is asserted, so a page that refuses to advance fails the test
            // at that step.
            for (int i = 0; i < times; i++) Assert.True(wizard.ClickNext());
            return wizard;
        }

        Target register(string service)
        {
            // Register returns a catalog row, and its DATABASE_UID is looked up again to get a
            // Target from the catalog.
            return catalog.GetTarget(Register(service).DATABASE_UID);
        }

        /// <summary>A database with a logged backup (and so its data dictionary) in HISTORY.</summary>
        Target backedUp(string service)
        {
            Target target = register(service);
            RemoteJob backup = target.NewRMANJob();
            backup.XMLScript = new BackupScript { Target = target };
            backup.ExecutionUID = backup.ScheduleUID = Guid.NewGuid().ToString();
            // Started is in milliseconds since 1970, set to one hour ago, and Completed is 60000
            // ms, one minute, later.
            backup.Started = (long)(DateTime.UtcNow.AddHours(-1) - new DateTime(1970, 1, 1)).TotalMilliseconds;
            backup.Completed = backup.Started + 60000;
            catalog.LogRemoteJob(backup);
            target.Disconnect();
            // The target is disconnected and fetched again from the catalog, so the wizard gets an
            // object built after the backup was logged.
            return catalog.GetTarget(target.Database.DATABASE_UID);
        }

        /// <summary>The job sent at once, so disabled once sent.</summary>
        string scheduledScript(Target target)
        {
            // Exactly one schedule for this database must exist for the agent on localhost. The
            // script is the Template of the job stored in that schedule's XML.
            Catalog.SCHEDULESRow schedule = Assert.Single(catalog.NewSchedulesTableAdapter().GetAgentSchedules("localhost", 0), s => s.DATABASE_UID == target.Database.DATABASE_UID);
            return RemoteJob.FromXML(schedule.XML).Template;
        }

        [Fact]
        public void TablespaceRecoveryInPlaceIsScheduledAsRestoreAndRecover()
        {
            Target target = backedUp("ORCL");
            RecoverDatabaseWizard wizard = new RecoverDatabaseWizard();
            wizard.Target = target;
            wizard.Show();
            // Steps past the first page, picks tablespace recovery, moves to the object list, and
            // after USERS is selected takes two more pages to schedule.
            next(wizard, 1);
            control<CheckEdit>(wizard, "recoverTablespaces").Checked = true;
            next(wizard, 1);
            ((RecoverableObjects)control<DevExpress.XtraGrid.GridControl>(wizard, "recoverableObjectsGrid").DataSource).First(o => o.Name == "USERS").Selected = true;
            next(wizard, 2);

            string script = scheduledScript(target);
            Assert.Contains("restore tablespace USERS;", script);
            Assert.Contains("recover tablespace USERS;", script);
            Assert.Contains("sql 'alter tablespace USERS online';", script);
        }

        [Fact]
        public void DuplicateIsScheduledOnTheSourceToTheChosenAuxiliary()
        {
            // Redo log group 1 of 2 GB.
            ExecuteSql("ORCL", "update \"V$LOG\" set BYTES = 2147483648 where \"GROUP#\" = 1");
            Target target = backedUp("ORCL");
            register("AUX");
            RecoverDatabaseWizard wizard = new RecoverDatabaseWizard();
            wizard.RecoveryType = RecoverDatabaseWizard.DUPLICATION;
            wizard.Target = target;
            wizard.Show();
            next(wizard, 3);
            GridView auxiliaries = control<GridView>(wizard, "auxiliaryGridView");
            // Scans the row handles for the AUX row. GetDataRow gives null for rows with no data,
            // and the check skips those.
            auxiliaries.FocusedRowHandle = Enumerable.Range(0, auxiliaries.RowCount).First(h => auxiliaries.GetDataRow(h) != null && (string)auxiliaries.GetDataRow(h)["SERVICE"] == "AUX");
            next(wizard, 4);
            Assert.Equal("datafilesPage", control<WizardControl>(wizard, "wizardControl").SelectedPage.Name);
            // Only the second row is selected, and relocated to the folder the browser is left at.
            GridView dataFiles = control<GridView>(wizard, "dataFilesGridView");
            // Focusing row 1 picks the file the relocate button acts on, and the Dialogs scope
            // answers OK to the folder browser it opens.
            dataFiles.FocusedRowHandle = 1;
            DataFile chosen = (DataFile)dataFiles.GetRow(1);
            using (new Dialogs { Answer = System.Windows.Forms.DialogResult.OK })
                control<SimpleButton>(wizard, "relocateDataFilesButton").PerformClick();
            next(wizard, 4);
            Assert.Equal("completionPage", control<WizardControl>(wizard, "wizardControl").SelectedPage.Name);
            next(wizard, 1);

            string script = scheduledScript(target);
            Assert.Contains("connect auxiliary sys/sys@AUX;", script);
            Assert.Contains("duplicate target database to AUX", script);
            // After relocation only the chosen file has a NewName that differs from its OldName.
            Assert.Same(chosen, Assert.Single(control<DataFiles>(wizard, "dataFiles"), file => file.NewName != file.OldName));
            // The new name is the old file name under the root folder, which is where the browser
            // was left.
            Assert.Contains("set newname for datafile '" + chosen.OldName + "' to '/" + Path.GetFileName(chosen.OldName) + "';", script);
            // This size comes from the 2147483648-byte log group set at the start of the test.
            Assert.Contains(" size 2147483648", script);
        }
    }
}
