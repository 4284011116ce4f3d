/*
 * Shows a multi-page wizard form that gathers backup choices, builds a BackupScript from them, and
 * wraps it in a RemoteJob that the embedded schedule control saves. The choices are what to back
 * up, the backup level, which tablespaces to skip, hot/compress/password options, the media type
 * and the destination. The Target setter must run before the wizard is used, because it fills the
 * tablespace and data file grids and enables or disables options. SelectedPageChanging skips pages
 * that do not apply to the current choices. EditSchedule does the reverse of generateScript: it
 * reads a saved job back into the same controls.
 */
namespace Safeguard
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraWizard;
    using Powder.Utilities;
    using Safeguard.Datasets;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// This wizard allows them to backup the database using the RMAN
    /// tool through a wizard interface.
    /// </summary>
    public class BackupDatabaseWizard : RequiresDatabaseWizard 
    {
        // Constants for the radio button groups
        public const int DATABASE_PLUS_LOGS = 0;
        /// <summary>
        /// Each value is the position of its radio button in the backupObjects array built in the
        /// constructor, and both script switches compare GetSelection results against these values.
        /// </summary>
        public const int DATABASE_ONLY = 1;
        public const int LOGS_ONLY = 2;
        public const int TABLESPACES = 3;
        public const int DATA_FILES = 4;

        /// <summary>
        /// Positions of the disk and tape radio buttons in the mediaType array.
        /// </summary>
        public const int DISK_BACKUP = 0;
        public const int TAPE_BACKUP = 1;

        /// <summary>
        /// Radio buttons of one group, in an order that must match the constants above;
        /// InitializeComponent puts them in RadioGroupIndex 0, media in group 1 and level in group
        /// 4.
        /// </summary>
        protected CheckEdit[] backupObjects;
        protected CheckEdit[] backupLevel;
        protected CheckEdit[] mediaType;
        /// <summary>
        /// Both lists stay null until Target is set, yet the page validators, generateScript and
        /// EditSchedule all dereference them.
        /// </summary>
        protected RecoverableObjects recoverableTablespaces = null;
        protected RecoverableObjects recoverableDataFiles = null;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public BackupDatabaseWizard()
        {
            InitializeComponent();

            backupObjects = new CheckEdit[] {backupDatabaseAndLogs, backupDatabaseOnly, backupLogFiles,
                backupTablespaces, backupDataFiles };
            // The selected index goes straight into BackupScript.BackupLevel, so full is stored as
            // 0 and incremental as 1; reordering this array changes what saved scripts mean.
            backupLevel = new CheckEdit[] { fullBackup, incrementalBackup };
            mediaType = new CheckEdit[] { diskBackup, tapeBackup };
            // Lets the schedule page preview the script built from the wizard's current state.
            scheduleControl.OnShowScript += scheduleControlOnShowScript;
        }

        public override Target Target
        {
            get { return base.Target; }
            // Passes the target on to the schedule and channel controls, then adapts the option
            // controls to what the target's data dictionary reports.
            set
            {
                base.Target = value;
                scheduleControl.Target = value;
                diskChannel.Target = value;
                tapeChannel.Target = value;

                // Without archive logging, hot backup and both log choices are disabled; hot
                // backup is unchecked, and the selection is forced to database only so a disabled
                // radio button cannot stay selected.
                bool archiving = target.DataDictionary.ArchiveLog;
                hotBackup.Enabled = archiving;
                hotBackup.Checked = archiving;
                backupDatabaseAndLogs.Enabled = archiving;
                backupLogFiles.Enabled = archiving;
                if (!archiving)
                    backupDatabaseOnly.Checked = true;

                // "Compress Backup" only supported on 10g and above.
                compressBackup.Enabled = target.DataDictionary.MajorOracleVersion >= 10;
                includePassword.Enabled = target.DataDictionary.EncryptionAllowed;

                // Rebinding the grids to the dictionary's lists replaces any earlier row
                // selections; EditSchedule marks rows in these same lists.
                recoverableTablespaces = target.DataDictionary.RecoverableTablespaces;
                tablespacesGrid.DataSource = recoverableTablespaces;
                recoverableDataFiles = target.DataDictionary.RecoverableDataFiles;
                dataFilesGrid.DataSource = recoverableDataFiles;
            }
        }

        /// <summary>
        /// Only forward moves are redirected. The default next page follows the Pages order:
        /// welcome, objects, level, skip, tablespaces, data files, options, media, disk, tape,
        /// schedule. For example, database only goes objects, level, skip, options, media, disk,
        /// schedule.
        /// </summary>
        private void wizardControl_SelectedPageChanging(object sender, WizardPageChangingEventArgs e)
        {
            if (e.Direction == Direction.Forward)
            {
                if (e.PrevPage == backupObjectsPage)
                {
                    // Database and logs and database only have no case here, so they fall through
                    // to the default next page, which is the level page.
                    switch (backupObjects.GetSelection())
                    {
                        case TABLESPACES:
                            e.Page = tablespacesPage;
                            break;
                        case DATA_FILES:
                            e.Page = dataFilesPage;
                            break;
                        // Logs only skips the level, skip, tablespace and data file pages.
                        case LOGS_ONLY:
                            e.Page = optionsPage;
                            break;
                    }
                }
                else if (e.PrevPage == skipObjectsPage)
                {
                    // Skips the tablespace and data file pages, which only apply to their own
                    // object choices.
                    e.Page = optionsPage;
                }
                else if (e.PrevPage == tablespacesPage)
                {
                    // Tablespace and data file backups skip the level and skip pages but still
                    // continue to the options page.
                    e.Page = optionsPage;
                }
                else if (e.PrevPage == dataFilesPage)
                {
                    e.Page = optionsPage;
                }
                else if (e.PrevPage == mediaTypePage)
                {
                    // Only the destination page for the selected media is shown; the next branches
                    // then jump past the tape page to the schedule page.
                    e.Page = mediaType.GetSelection() == DISK_BACKUP ? diskDestinationPage : tapeDestinationPage;
                }
                else if (e.PrevPage == diskDestinationPage)
                {
                    e.Page = schedulePage;
                }
                else if (e.PrevPage == tapeDestinationPage)
                {
                    e.Page = schedulePage;
                }
            }
        }

        #region Validation routines
        private void tablespacesPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            // Checks only whether at least one row is marked; an empty list always fails this
            // check.
            e.Valid = recoverableTablespaces.Count(t => t.Selected) > 0;
            if (!e.Valid) e.ErrorText = "Please select one or more tablespaces to include";
        }

        private void dataFilesPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            e.Valid = recoverableDataFiles.Count(d => d.Selected) > 0;
            if (!e.Valid) e.ErrorText = "Please select one or more data files to include";
        }

        private void optionsPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            // The password text is checked only when encryption is requested.
            e.Valid = includePassword.Checked ? !password.Text.IsNull() : true;
            if (!e.Valid) e.ErrorText = "Please provide a password to protect this backup";
        }

        private void diskDestinationPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            // Valid is set only on failure; otherwise the event's existing value is kept.
            if (diskChannel.HasErrors)
            {
                e.Valid = false;
                e.ErrorText = "Please correct the indicated values";
            }
        }

        private void tapeDestinationPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (tapeChannel.HasErrors)
            {
                e.Valid = false;
                e.ErrorText = "Please correct the indicated values";
            }
        }
        #endregion

        #region Script generation, parsing and editing routines
        protected void scheduleControlOnShowScript()
        {
            ExceptionManager.Try(() =>
            {
                // Builds the script from the current control state each time the preview is
                // requested.
                RemoteJobViewer.Show(generateScript());
            });
        }

        protected RemoteJob generateRemoteJob()
        {
            RemoteJob job = target.NewRMANJob();
            // Disk channel settings are written to the job whatever media is chosen, which matches
            // the unconditional LoadFrom at the end of EditSchedule.
            diskChannel.SaveTo(job);
            job.XMLScript = generateScript();
            return job;
        }

        protected BackupScript generateScript()
        {
            BackupScript script = new BackupScript();
            script.Target = target;
            script.DataDictionary = target.DataDictionary;
            // Every script produced here uses a backup set image.
            script.BackupImage = BackupImage.BackupSet;

            switch (backupObjects.GetSelection())
            {
                case DATABASE_PLUS_LOGS:
                    script.BackupObjects = BackupObjects.DatabaseAndLogs;
                    break;
                case DATABASE_ONLY:
                    script.BackupObjects = BackupObjects.DatabaseOnly;
                    break;
                case LOGS_ONLY:
                    script.BackupObjects = BackupObjects.LogsOnly;
                    break;
                case TABLESPACES:
                    script.BackupObjects = BackupObjects.Tablespaces;
                    // Only rows marked in the grid are added: tablespaces by Name, data files by
                    // ID, and EditSchedule matches them back by the same keys.
                    foreach (RecoverableObject row in recoverableTablespaces.Where(row => row.Selected))
                        script.Tablespaces.Add(row.Name);
                    break;
                case DATA_FILES:
                    script.BackupObjects = BackupObjects.DataFiles;
                    foreach (RecoverableObject row in recoverableDataFiles.Where(row => row.Selected))
                        script.DataFiles.Add(row.ID);
                    break;
            }

            // Backup Level options
            script.BackupLevel = backupLevel.GetSelection();

            // The three skip flags are copied even for object choices whose path through the
            // wizard never showed the skip page.
            script.SkipObjects.Offine = skipOffline.Checked;
            script.SkipObjects.Inaccessible = skipInaccessable.Checked;
            script.SkipObjects.ReadOnly = skipReadOnly.Checked;

            // The hot backup check box is stored inverted as ColdBackup.
            script.ColdBackup = !hotBackup.Checked;
            script.CompressBackup = compressBackup.Checked;
            // Null marks an unencrypted backup; EditSchedule reads null back as an unchecked box.
            script.Password = includePassword.Checked ? password.Text : null ;

            // Channel options
            Channel channel = null;
            switch (mediaType.GetSelection())
            {
                case DISK_BACKUP:
                    // Disk media always yields exactly one channel.
                    channel = new Channel(DeviceType.Disk);
                    channel.Path = diskChannel.Path;
                    script.Channels.Add(channel);
                    break;
                case TAPE_BACKUP:
                    // Tape yields one identical channel per requested count; for example, Channels
                    // = 3 adds three tape channels with the same path and parameters, and
                    // EditSchedule restores that count from the list length.
                    for (int x = 0; x < tapeChannel.Channels; x++)
                    {
                        channel = new Channel(DeviceType.Tape);
                        channel.Path = tapeChannel.Path;
                        channel.Parameters = tapeChannel.Parameters;
                        script.Channels.Add(channel);
                    }
                    break;
            }

            return script;
        }

        /// <summary>
        /// Target must already be set so that the recoverable lists exist for matching the saved
        /// tablespaces and data files.
        /// </summary>
        public override void EditSchedule(Safeguard.Datasets.Catalog.SCHEDULESRow schedule)
        {
            RemoteJob job = RemoteJob.FromXML(schedule.XML);
            // The script must be a BackupScript, or the cast throws.
            BackupScript script = (BackupScript)job.XMLScript;
           
            scheduleControl.EditSchedule(job, schedule.ENABLED.AsBoolean());

            switch (script.BackupObjects)
            {
                case BackupObjects.DatabaseAndLogs:
                    backupObjects.SetSelection(DATABASE_PLUS_LOGS);
                    break;
                case BackupObjects.DatabaseOnly:
                    backupObjects.SetSelection(DATABASE_ONLY);
                    break;
                case BackupObjects.LogsOnly:
                    backupObjects.SetSelection(LOGS_ONLY);
                    break;
                case BackupObjects.Tablespaces:
                    backupObjects.SetSelection(TABLESPACES);
                    // Each saved name marks every grid row with that name; names that are no
                    // longer present are ignored.
                    foreach (String name in script.Tablespaces)
                        foreach (RecoverableObject tablespace in recoverableTablespaces)
                            if (tablespace.Name == name)
                                tablespace.Selected = true;
                    break;
                case BackupObjects.DataFiles:
                    backupObjects.SetSelection(DATA_FILES);
                    foreach (int id in script.DataFiles)
                    {
                        // The saved int ID is converted to decimal before it is compared with each
                        // file's ID.
                        decimal fileID = id;
                        foreach (RecoverableObject file in recoverableDataFiles)
                            if (file.ID == fileID)
                                file.Selected = true;
                    }
                    break;
            }

            backupLevel.SetSelection(script.BackupLevel);

            hotBackup.Checked = !script.ColdBackup;
            skipOffline.Checked = script.SkipObjects.Offine;
            skipInaccessable.Checked = script.SkipObjects.Inaccessible;
            skipReadOnly.Checked = script.SkipObjects.ReadOnly;

            password.Text = script.Password;
            includePassword.Checked = script.Password != null;

            compressBackup.Checked = script.CompressBackup;

            // The media type is taken only from the first channel, so the script must contain at
            // least one channel.
            Channel channel = script.Channels[0];
            if (channel.DeviceType == DeviceType.Disk)
            {
                mediaType.SetSelection(DISK_BACKUP);
                diskChannel.Path = channel.Path;
            }
            else
            {
                mediaType.SetSelection(TAPE_BACKUP);
                tapeChannel.Path = channel.Path;
                tapeChannel.Parameters = channel.Parameters;
                tapeChannel.Channels = script.Channels.Count;
            }
            diskChannel.LoadFrom(job);
        }
        #endregion

        /// <summary>
        /// If SaveScript throws, Close is skipped and the wizard stays open.
        /// </summary>
        private void wizardControl_FinishClick(object sender, CancelEventArgs e)
        {
            ExceptionManager.Try(() =>
            {
                scheduleControl.SaveScript(generateRemoteJob());
                Close();
            });
        }

        private void wizardControl_CancelClick(object sender, CancelEventArgs e)
        {
            Close();
        }

        private void schedulePage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            // Checking that the agent is available on the target is left to the event args
            // extension.
            e.ConfirmAgentIsAvailable(target);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container only when disposing explicitly, then
            // defers to the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.wizardControl = new DevExpress.XtraWizard.WizardControl();
            this.welcomePage = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.schedulePage = new DevExpress.XtraWizard.CompletionWizardPage();
            this.scheduleControl = new Safeguard.ScheduleControl();
            this.backupObjectsPage = new DevExpress.XtraWizard.WizardPage();
            this.backupDataFiles = new DevExpress.XtraEditors.CheckEdit();
            this.backupLogFiles = new DevExpress.XtraEditors.CheckEdit();
            this.backupTablespaces = new DevExpress.XtraEditors.CheckEdit();
            this.backupDatabaseAndLogs = new DevExpress.XtraEditors.CheckEdit();
            this.backupDatabaseOnly = new DevExpress.XtraEditors.CheckEdit();
            this.mediaTypePage = new DevExpress.XtraWizard.WizardPage();
            this.tapeBackup = new DevExpress.XtraEditors.CheckEdit();
            this.diskBackup = new DevExpress.XtraEditors.CheckEdit();
            this.backupLevelPage = new DevExpress.XtraWizard.WizardPage();
            this.fullBackup = new DevExpress.XtraEditors.CheckEdit();
            this.incrementalBackup = new DevExpress.XtraEditors.CheckEdit();
            this.skipObjectsPage = new DevExpress.XtraWizard.WizardPage();
            this.skipInaccessable = new DevExpress.XtraEditors.CheckEdit();
            this.skipReadOnly = new DevExpress.XtraEditors.CheckEdit();
            this.skipOffline = new DevExpress.XtraEditors.CheckEdit();
            this.tablespacesPage = new DevExpress.XtraWizard.WizardPage();
            this.tablespacesGrid = new DevExpress.XtraGrid.GridControl();
            this.tablespacesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.recoverableObjectsCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataFilesPage = new DevExpress.XtraWizard.WizardPage();
            this.dataFilesGrid = new DevExpress.XtraGrid.GridControl();
            this.dataFilesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.optionsPage = new DevExpress.XtraWizard.WizardPage();
            this.hotBackup = new DevExpress.XtraEditors.CheckEdit();
            this.compressBackup = new DevExpress.XtraEditors.CheckEdit();
            this.password = new DevExpress.XtraEditors.TextEdit();
            this.includePassword = new DevExpress.XtraEditors.CheckEdit();
            this.diskDestinationPage = new DevExpress.XtraWizard.WizardPage();
            this.diskChannel = new Safeguard.DiskChannelControl();
            this.tapeDestinationPage = new DevExpress.XtraWizard.WizardPage();
            this.tapeChannel = new Safeguard.TapeChannelControl();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
            this.wizardControl.SuspendLayout();
            this.welcomePage.SuspendLayout();
            this.schedulePage.SuspendLayout();
            this.backupObjectsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.backupDataFiles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backupLogFiles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backupTablespaces.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backupDatabaseAndLogs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backupDatabaseOnly.Properties)).BeginInit();
            this.mediaTypePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tapeBackup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diskBackup.Properties)).BeginInit();
            this.backupLevelPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fullBackup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.incrementalBackup.Properties)).BeginInit();
            this.skipObjectsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skipInaccessable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skipReadOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skipOffline.Properties)).BeginInit();
            this.tablespacesPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablespacesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablespacesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recoverableObjectsCheckEdit)).BeginInit();
            this.dataFilesPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataFilesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataFilesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.optionsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hotBackup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compressBackup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.password.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.includePassword.Properties)).BeginInit();
            this.diskDestinationPage.SuspendLayout();
            this.tapeDestinationPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizardControl
            // 
            this.wizardControl.Controls.Add(this.welcomePage);
            this.wizardControl.Controls.Add(this.schedulePage);
            this.wizardControl.Controls.Add(this.backupObjectsPage);
            this.wizardControl.Controls.Add(this.mediaTypePage);
            this.wizardControl.Controls.Add(this.backupLevelPage);
            this.wizardControl.Controls.Add(this.skipObjectsPage);
            this.wizardControl.Controls.Add(this.tablespacesPage);
            this.wizardControl.Controls.Add(this.dataFilesPage);
            this.wizardControl.Controls.Add(this.optionsPage);
            this.wizardControl.Controls.Add(this.diskDestinationPage);
            this.wizardControl.Controls.Add(this.tapeDestinationPage);
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.NavigationMode = DevExpress.XtraWizard.NavigationMode.Stacked;
            this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomePage,
            this.backupObjectsPage,
            this.backupLevelPage,
            this.skipObjectsPage,
            this.tablespacesPage,
            this.dataFilesPage,
            this.optionsPage,
            this.mediaTypePage,
            this.diskDestinationPage,
            this.tapeDestinationPage,
            this.schedulePage});
            this.wizardControl.Text = "Backup Database Wizard";
            this.wizardControl.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wizardControl.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl_SelectedPageChanging);
            this.wizardControl.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl_FinishClick);
            this.wizardControl.CancelClick += new System.ComponentModel.CancelEventHandler(this.wizardControl_CancelClick);
            // 
            // welcomePage
            // 
            this.welcomePage.Controls.Add(this.richTextBox1);
            this.welcomePage.IntroductionText = "This wizard helps you start up a database on another computer including options f" +
                "or starting the networking components.\r\n";
            this.welcomePage.Name = "welcomePage";
            this.welcomePage.Size = new System.Drawing.Size(505, 204);
            this.welcomePage.Text = "Welcome to the Backup Database Wizard";
            // 
            // richTextBox1
            // 
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(505, 204);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "This wizard will allow you to back up a portion or all of your database";
            // 
            // schedulePage
            // 
            this.schedulePage.Controls.Add(this.scheduleControl);
            this.schedulePage.Name = "schedulePage";
            this.schedulePage.Size = new System.Drawing.Size(505, 204);
            this.schedulePage.Text = "Do you want to schedule this backup or run it right now?";
            this.schedulePage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.schedulePage_PageValidating);
            // 
            // scheduleControl
            // 
            this.scheduleControl.BackColor = System.Drawing.Color.White;
            this.scheduleControl.Location = new System.Drawing.Point(3, 3);
            this.scheduleControl.Name = "scheduleControl";
            this.scheduleControl.Size = new System.Drawing.Size(461, 198);
            this.scheduleControl.TabIndex = 8;
            this.scheduleControl.Target = null;
            //
            // backupObjectsPage
            // 
            this.backupObjectsPage.Controls.Add(this.backupDataFiles);
            this.backupObjectsPage.Controls.Add(this.backupLogFiles);
            this.backupObjectsPage.Controls.Add(this.backupTablespaces);
            this.backupObjectsPage.Controls.Add(this.backupDatabaseAndLogs);
            this.backupObjectsPage.Controls.Add(this.backupDatabaseOnly);
            this.backupObjectsPage.Name = "backupObjectsPage";
            this.backupObjectsPage.Size = new System.Drawing.Size(505, 204);
            this.backupObjectsPage.Text = "Which part of your database would you like to back up?";
            // 
            // backupDataFiles
            // 
            this.backupDataFiles.Location = new System.Drawing.Point(3, 99);
            this.backupDataFiles.Name = "backupDataFiles";
            this.backupDataFiles.Properties.Caption = "Data files - Select one or more data files to back up";
            this.backupDataFiles.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.backupDataFiles.Properties.RadioGroupIndex = 0;
            this.backupDataFiles.Size = new System.Drawing.Size(480, 18);
            this.backupDataFiles.TabIndex = 4;
            this.backupDataFiles.TabStop = false;
            // 
            // backupLogFiles
            // 
            this.backupLogFiles.Location = new System.Drawing.Point(3, 51);
            this.backupLogFiles.Name = "backupLogFiles";
            this.backupLogFiles.Properties.Caption = "Log files only";
            this.backupLogFiles.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.backupLogFiles.Properties.RadioGroupIndex = 0;
            this.backupLogFiles.Size = new System.Drawing.Size(480, 18);
            this.backupLogFiles.TabIndex = 2;
            this.backupLogFiles.TabStop = false;
            // 
            // backupTablespaces
            // 
            this.backupTablespaces.Location = new System.Drawing.Point(3, 75);
            this.backupTablespaces.Name = "backupTablespaces";
            this.backupTablespaces.Properties.Caption = "Tablespaces - Select one or more tablespaces to back up";
            this.backupTablespaces.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.backupTablespaces.Properties.RadioGroupIndex = 0;
            this.backupTablespaces.Size = new System.Drawing.Size(480, 18);
            this.backupTablespaces.TabIndex = 3;
            this.backupTablespaces.TabStop = false;
            // 
            // backupDatabaseAndLogs
            // 
            this.backupDatabaseAndLogs.EditValue = true;
            this.backupDatabaseAndLogs.Location = new System.Drawing.Point(3, 3);
            this.backupDatabaseAndLogs.Name = "backupDatabaseAndLogs";
            this.backupDatabaseAndLogs.Properties.Caption = "Database and logs - All data files, log files, control files and startup parameter" +
                "s";
            this.backupDatabaseAndLogs.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.backupDatabaseAndLogs.Properties.RadioGroupIndex = 0;
            this.backupDatabaseAndLogs.Size = new System.Drawing.Size(480, 18);
            this.backupDatabaseAndLogs.TabIndex = 0;
            // 
            // backupDatabaseOnly
            // 
            this.backupDatabaseOnly.Location = new System.Drawing.Point(3, 27);
            this.backupDatabaseOnly.Name = "backupDatabaseOnly";
            this.backupDatabaseOnly.Properties.Caption = "Database only - Data files, control files, and startup parameters";
            this.backupDatabaseOnly.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.backupDatabaseOnly.Properties.RadioGroupIndex = 0;
            this.backupDatabaseOnly.Size = new System.Drawing.Size(480, 18);
            this.backupDatabaseOnly.TabIndex = 1;
            this.backupDatabaseOnly.TabStop = false;
            // 
            // mediaTypePage
            // 
            this.mediaTypePage.Controls.Add(this.tapeBackup);
            this.mediaTypePage.Controls.Add(this.diskBackup);
            this.mediaTypePage.Name = "mediaTypePage";
            this.mediaTypePage.Size = new System.Drawing.Size(505, 204);
            this.mediaTypePage.Text = "Which type of backup media will you be using?";
            // 
            // tapeBackup
            // 
            this.tapeBackup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tapeBackup.Location = new System.Drawing.Point(3, 27);
            this.tapeBackup.Name = "tapeBackup";
            this.tapeBackup.Properties.Caption = "Tape";
            this.tapeBackup.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.tapeBackup.Properties.RadioGroupIndex = 1;
            this.tapeBackup.Size = new System.Drawing.Size(480, 18);
            this.tapeBackup.TabIndex = 1;
            this.tapeBackup.TabStop = false;
            // 
            // diskBackup
            // 
            this.diskBackup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.diskBackup.EditValue = true;
            this.diskBackup.Location = new System.Drawing.Point(3, 3);
            this.diskBackup.Name = "diskBackup";
            this.diskBackup.Properties.Caption = "Disk";
            this.diskBackup.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.diskBackup.Properties.RadioGroupIndex = 1;
            this.diskBackup.Size = new System.Drawing.Size(480, 18);
            this.diskBackup.TabIndex = 0;
            // 
            // backupLevelPage
            // 
            this.backupLevelPage.Controls.Add(this.fullBackup);
            this.backupLevelPage.Controls.Add(this.incrementalBackup);
            this.backupLevelPage.Name = "backupLevelPage";
            this.backupLevelPage.Size = new System.Drawing.Size(505, 204);
            this.backupLevelPage.Text = "How much data would you like to back up?";
            // 
            // fullBackup
            // 
            this.fullBackup.EditValue = true;
            this.fullBackup.Location = new System.Drawing.Point(3, 3);
            this.fullBackup.Name = "fullBackup";
            this.fullBackup.Properties.Caption = "Full Backup - Complete copies of all files (most space, fastest recovery)";
            this.fullBackup.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.fullBackup.Properties.RadioGroupIndex = 4;
            this.fullBackup.Size = new System.Drawing.Size(453, 18);
            this.fullBackup.TabIndex = 0;
            // 
            // incrementalBackup
            // 
            this.incrementalBackup.Location = new System.Drawing.Point(3, 27);
            this.incrementalBackup.Name = "incrementalBackup";
            this.incrementalBackup.Properties.Caption = "Incremental Backup - Files changed since the last backup (less space, faster reco" +
                "very)";
            this.incrementalBackup.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.incrementalBackup.Properties.RadioGroupIndex = 4;
            this.incrementalBackup.Size = new System.Drawing.Size(453, 18);
            this.incrementalBackup.TabIndex = 1;
            this.incrementalBackup.TabStop = false;
            // 
            // skipObjectsPage
            // 
            this.skipObjectsPage.Controls.Add(this.skipInaccessable);
            this.skipObjectsPage.Controls.Add(this.skipReadOnly);
            this.skipObjectsPage.Controls.Add(this.skipOffline);
            this.skipObjectsPage.Name = "skipObjectsPage";
            this.skipObjectsPage.Size = new System.Drawing.Size(505, 204);
            this.skipObjectsPage.Text = "Should any tablespaces be excluded from the backup?";
            // 
            // skipInaccessable
            // 
            this.skipInaccessable.Location = new System.Drawing.Point(3, 27);
            this.skipInaccessable.Name = "skipInaccessable";
            this.skipInaccessable.Properties.Caption = "Inaccessable - an inaccessible tablespace cannot be included in a backup";
            this.skipInaccessable.Size = new System.Drawing.Size(479, 18);
            this.skipInaccessable.TabIndex = 1;
            // 
            // skipReadOnly
            // 
            this.skipReadOnly.Location = new System.Drawing.Point(3, 51);
            this.skipReadOnly.Name = "skipReadOnly";
            this.skipReadOnly.Properties.Caption = "Read-only - conserve space by skipping read-only tablespaces if already backed up" +
                "";
            this.skipReadOnly.Size = new System.Drawing.Size(479, 18);
            this.skipReadOnly.TabIndex = 2;
            // 
            // skipOffline
            // 
            this.skipOffline.Location = new System.Drawing.Point(3, 3);
            this.skipOffline.Name = "skipOffline";
            this.skipOffline.Properties.Caption = "Offline - an offline tablespace cannot be included in a backup";
            this.skipOffline.Size = new System.Drawing.Size(479, 18);
            this.skipOffline.TabIndex = 0;
            // 
            // tablespacesPage
            // 
            this.tablespacesPage.Controls.Add(this.tablespacesGrid);
            this.tablespacesPage.Name = "tablespacesPage";
            this.tablespacesPage.Size = new System.Drawing.Size(505, 204);
            this.tablespacesPage.Text = "Please select which tablespaces to include in the backup";
            this.tablespacesPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.tablespacesPage_PageValidating);
            // 
            // tablespacesGrid
            // 
            this.tablespacesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablespacesGrid.Location = new System.Drawing.Point(0, 0);
            this.tablespacesGrid.MainView = this.tablespacesGridView;
            this.tablespacesGrid.Name = "tablespacesGrid";
            this.tablespacesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.recoverableObjectsCheckEdit});
            this.tablespacesGrid.Size = new System.Drawing.Size(505, 204);
            this.tablespacesGrid.TabIndex = 6;
            this.tablespacesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tablespacesGridView});
            // 
            // tablespacesGridView
            // 
            this.tablespacesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.colName});
            this.tablespacesGridView.GridControl = this.tablespacesGrid;
            this.tablespacesGridView.Name = "tablespacesGridView";
            this.tablespacesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.tablespacesGridView.OptionsView.ShowColumnHeaders = false;
            this.tablespacesGridView.OptionsView.ShowGroupPanel = false;
            this.tablespacesGridView.OptionsView.ShowHorzLines = false;
            this.tablespacesGridView.OptionsView.ShowIndicator = false;
            this.tablespacesGridView.OptionsView.ShowVertLines = false;
            this.tablespacesGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colName, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colSelected
            // 
            this.colSelected.Caption = "Selected";
            this.colSelected.ColumnEdit = this.recoverableObjectsCheckEdit;
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            this.colSelected.Width = 28;
            // 
            // recoverableObjectsCheckEdit
            // 
            this.recoverableObjectsCheckEdit.AutoHeight = false;
            this.recoverableObjectsCheckEdit.Name = "recoverableObjectsCheckEdit";
            // 
            // colName
            // 
            this.colName.Caption = "Name";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 476;
            // 
            // dataFilesPage
            // 
            this.dataFilesPage.Controls.Add(this.dataFilesGrid);
            this.dataFilesPage.Name = "dataFilesPage";
            this.dataFilesPage.Size = new System.Drawing.Size(505, 204);
            this.dataFilesPage.Text = "Please select which data files to include in the backup";
            this.dataFilesPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.dataFilesPage_PageValidating);
            // 
            // dataFilesGrid
            // 
            this.dataFilesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataFilesGrid.Location = new System.Drawing.Point(0, 0);
            this.dataFilesGrid.MainView = this.dataFilesGridView;
            this.dataFilesGrid.Name = "dataFilesGrid";
            this.dataFilesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.dataFilesGrid.Size = new System.Drawing.Size(505, 204);
            this.dataFilesGrid.TabIndex = 16;
            this.dataFilesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dataFilesGridView});
            // 
            // dataFilesGridView
            // 
            this.dataFilesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.dataFilesGridView.GridControl = this.dataFilesGrid;
            this.dataFilesGridView.Name = "dataFilesGridView";
            this.dataFilesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dataFilesGridView.OptionsView.ShowColumnHeaders = false;
            this.dataFilesGridView.OptionsView.ShowGroupPanel = false;
            this.dataFilesGridView.OptionsView.ShowHorzLines = false;
            this.dataFilesGridView.OptionsView.ShowIndicator = false;
            this.dataFilesGridView.OptionsView.ShowVertLines = false;
            this.dataFilesGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn2, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Selected";
            this.gridColumn1.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn1.FieldName = "Selected";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 28;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Name";
            this.gridColumn2.FieldName = "Name";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 476;
            // 
            // optionsPage
            // 
            this.optionsPage.Controls.Add(this.hotBackup);
            this.optionsPage.Controls.Add(this.compressBackup);
            this.optionsPage.Controls.Add(this.password);
            this.optionsPage.Controls.Add(this.includePassword);
            this.optionsPage.Name = "optionsPage";
            this.optionsPage.Size = new System.Drawing.Size(505, 204);
            this.optionsPage.Text = "Please specify these additional options";
            this.optionsPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.optionsPage_PageValidating);
            // 
            // hotBackup
            // 
            this.hotBackup.EditValue = true;
            this.hotBackup.Location = new System.Drawing.Point(3, 3);
            this.hotBackup.Name = "hotBackup";
            this.hotBackup.Properties.Caption = "Hot backup - take the backup while the database is running";
            this.hotBackup.Size = new System.Drawing.Size(548, 18);
            this.hotBackup.TabIndex = 0;
            // 
            // compressBackup
            // 
            this.compressBackup.Location = new System.Drawing.Point(3, 27);
            this.compressBackup.Name = "compressBackup";
            this.compressBackup.Properties.Caption = "Compress backup - minimize the size of the backup files generated (takes more tim" +
                "e)";
            this.compressBackup.Size = new System.Drawing.Size(548, 18);
            this.compressBackup.TabIndex = 1;
            // 
            // password
            // 
            this.password.Location = new System.Drawing.Point(224, 49);
            this.password.Name = "password";
            this.password.Size = new System.Drawing.Size(159, 20);
            this.password.TabIndex = 3;
            // 
            // includePassword
            // 
            this.includePassword.Location = new System.Drawing.Point(3, 51);
            this.includePassword.Name = "includePassword";
            this.includePassword.Properties.Caption = "Encrypt this backup using the password:";
            this.includePassword.Size = new System.Drawing.Size(215, 18);
            this.includePassword.TabIndex = 2;
            // 
            // diskDestinationPage
            // 
            this.diskDestinationPage.Controls.Add(this.diskChannel);
            this.diskDestinationPage.Name = "diskDestinationPage";
            this.diskDestinationPage.Size = new System.Drawing.Size(505, 204);
            this.diskDestinationPage.Text = "Where would you like the backup to go?";
            this.diskDestinationPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.diskDestinationPage_PageValidating);
            // 
            // diskChannel
            // 
            this.diskChannel.BackColor = System.Drawing.Color.White;
            this.diskChannel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.diskChannel.Location = new System.Drawing.Point(0, 0);
            this.diskChannel.Name = "diskChannel";
            this.diskChannel.Path = "";
            this.diskChannel.Size = new System.Drawing.Size(505, 204);
            this.diskChannel.TabIndex = 3;
            this.diskChannel.Target = null;
            this.diskChannel.TransferAction = 0;
            this.diskChannel.TransferMethod = 0;
            // 
            // tapeDestinationPage
            // 
            this.tapeDestinationPage.Controls.Add(this.tapeChannel);
            this.tapeDestinationPage.Name = "tapeDestinationPage";
            this.tapeDestinationPage.Size = new System.Drawing.Size(505, 204);
            this.tapeDestinationPage.Text = "Where would you like the backup to go?";
            this.tapeDestinationPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.tapeDestinationPage_PageValidating);
            // 
            // tapeChannel
            // 
            this.tapeChannel.BackColor = System.Drawing.Color.White;
            this.tapeChannel.Channels = 1;
            this.tapeChannel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tapeChannel.Location = new System.Drawing.Point(0, 0);
            this.tapeChannel.Name = "tapeChannel";
            this.tapeChannel.Parameters = "";
            this.tapeChannel.Path = "";
            this.tapeChannel.Size = new System.Drawing.Size(505, 204);
            this.tapeChannel.TabIndex = 9;
            this.tapeChannel.Target = null;
            // 
            // BackupDatabaseWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 366);
            this.Controls.Add(this.wizardControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "BackupDatabaseWizard";
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
            this.wizardControl.ResumeLayout(false);
            this.welcomePage.ResumeLayout(false);
            this.schedulePage.ResumeLayout(false);
            this.backupObjectsPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.backupDataFiles.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backupLogFiles.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backupTablespaces.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backupDatabaseAndLogs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backupDatabaseOnly.Properties)).EndInit();
            this.mediaTypePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tapeBackup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diskBackup.Properties)).EndInit();
            this.backupLevelPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fullBackup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.incrementalBackup.Properties)).EndInit();
            this.skipObjectsPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.skipInaccessable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skipReadOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skipOffline.Properties)).EndInit();
            this.tablespacesPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablespacesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablespacesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recoverableObjectsCheckEdit)).EndInit();
            this.dataFilesPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataFilesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataFilesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.optionsPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hotBackup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compressBackup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.password.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.includePassword.Properties)).EndInit();
            this.diskDestinationPage.ResumeLayout(false);
            this.tapeDestinationPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Controls created in InitializeComponent; the pages reach the user through the wizard
        /// Pages order and the redirects in SelectedPageChanging.
        /// </summary>
        private DevExpress.XtraWizard.WizardControl wizardControl;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomePage;
        private DevExpress.XtraWizard.CompletionWizardPage schedulePage;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private DevExpress.XtraWizard.WizardPage backupObjectsPage;
        private DevExpress.XtraWizard.WizardPage mediaTypePage;
        private DevExpress.XtraWizard.WizardPage backupLevelPage;
        private DevExpress.XtraWizard.WizardPage skipObjectsPage;
        private DevExpress.XtraWizard.WizardPage tablespacesPage;
        private DevExpress.XtraWizard.WizardPage dataFilesPage;
        private CheckEdit skipInaccessable;
        private CheckEdit skipReadOnly;
        private CheckEdit skipOffline;
        private GridControl tablespacesGrid;
        private GridView tablespacesGridView;
        private GridColumn colSelected;
        private RepositoryItemCheckEdit recoverableObjectsCheckEdit;
        private GridColumn colName;
        private GridControl dataFilesGrid;
        private GridView dataFilesGridView;
        private GridColumn gridColumn1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn gridColumn2;
        private DevExpress.XtraWizard.WizardPage optionsPage;
        private DevExpress.XtraWizard.WizardPage diskDestinationPage;
        private DevExpress.XtraWizard.WizardPage tapeDestinationPage;
        private CheckEdit hotBackup;
        private CheckEdit compressBackup;
        private TextEdit password;
        private CheckEdit includePassword;
        private ScheduleControl scheduleControl;
        private TapeChannelControl tapeChannel;
        private DiskChannelControl diskChannel;
        private CheckEdit backupDataFiles;
        private CheckEdit backupLogFiles;
        private CheckEdit backupTablespaces;
        private CheckEdit backupDatabaseAndLogs;
        private CheckEdit backupDatabaseOnly;
        private CheckEdit tapeBackup;
        private CheckEdit diskBackup;
        private CheckEdit fullBackup;
        private CheckEdit incrementalBackup;
    }
}
