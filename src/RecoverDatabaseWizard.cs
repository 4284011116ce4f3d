/*
 * A DevExpress wizard form that collects the choices for restoring, relocating or duplicating an
 * Oracle database, then submits the matching RMAN job. Setting Target loads the latest eligible
 * backup and a data dictionary, and fills the parameter editor and the relocation grids. While the
 * user moves forward, wizardControl_SelectedPageChanging reads the radio groups and skips pages
 * that do not apply; relocationPage_PageValidating fixes the destination database in `auxiliary`.
 * On Finish, duplicate or recover builds a script, wraps it in a RemoteJob and hands it to
 * MainForm.Instance.SubmitJob. ActionableTarget decides whether the source or the chosen
 * destination is acted on, so Target must be set and, for relocation or duplication, the
 * relocation page passed before anything uses it.
 */
namespace Safeguard
{
    using ActiproSoftware.SyntaxEditor;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraWizard;
    using Powder.Utilities;
    using Safeguard.Datasets;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// The base wizard supplies the `target` field and the Target property. Each group of radio
    /// buttons is wrapped in a CheckEdit array, and GetSelection returns the array index of the
    /// checked button, which the int constants below name.
    /// </summary>
    public class RecoverDatabaseWizard : RequiresAgentWizard
    {
        /// <summary>
        /// Destination database for relocation or duplication. It is assigned only when the
        /// relocation page validates and stays null until then.
        /// </summary>
        protected Target auxiliary;
        /// <summary>
        /// Order must match DATABASE, TABLESPACES, DATA_FILES and DUPLICATION, because the
        /// constructor fills this array in that order.
        /// </summary>
        protected CheckEdit[] recoveryType;
        /// <summary>
        /// Indexed by COMPLETE, POINT_IN_TIME and SCN.
        /// </summary>
        protected CheckEdit[] recoveryLevel;
        /// <summary>
        /// Indexed by RECOVER_TO_ORIGINAL_LOCATION and RECOVER_TO_NEW_LOCATION.
        /// </summary>
        protected CheckEdit[] recoveryLocation;
        /// <summary>
        /// Indexed by DISK and TAPE; addChannels reads it to choose the channel device type.
        /// </summary>
        protected CheckEdit[] mediaType;
        /// <summary>
        /// The file lists from here to logFiles come from the dictionary when Target is set and are
        /// bound to their grids. relocateSelectedFiles edits their NewName values in place, and
        /// recover and the scripts read them back.
        /// </summary>
        protected DataFiles dataFiles;
        protected DataFiles tempFiles;
        protected LogFiles logFiles;
        /// <summary>
        /// Result of LatestEligibleBackup. Only its first row is used, stored in eligibleBackup,
        /// and that row supplies the dictionary XML for an inactive target and the control file
        /// contents for writeControlFilesButton.
        /// </summary>
        protected Safeguard.Datasets.Catalog.HISTORYDataTable eligibleBackups;
        protected Safeguard.Datasets.Catalog.HISTORYRow eligibleBackup;
        /// <summary>
        /// Either the live dictionary of an active target or one rebuilt from the backup. Defaults
        /// for date, SCN, parameters and relocatable files are all read from it.
        /// </summary>
        protected Safeguard.Datasets.DataDictionary dictionary;
        private CheckEdit completeRecovery;
        private CompletionWizardPage completionPage;
        private CheckEdit diskBackup;
        private CheckEdit duplicateDatabase;
        private SimpleButton editListenerConfiguration;
        private SimpleButton editSQLNetConfiguration;
        private SimpleButton editTNSNamesConfiguration;
        private SimpleButton autoUpdateNetworkingButton;
        private CheckEdit pointInTimeRecovery;
        private CheckEdit recoverDataFiles;
        private CheckEdit recoverDatabase;
        private CheckEdit recoverTablespaces;
        private CheckEdit recoverOnline;
        private CheckEdit includePassword;
        private SimpleButton databaseWizardButton;
        private SimpleButton recreateServiceButton;
        private SimpleButton recreatePasswordFileButton;
        private SimpleButton restartListener;
        private SimpleButton parameterFilePathButton;
        private GridControl recoverableObjectsGrid;
        private GridView recoverableObjectsGridView;
        private GridColumn gridColumn3;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private GridColumn gridColumn4;
        private GridControl auxiliaryGrid;
        private GridView auxiliaryGridView;
        private GridColumn colAGENT_HOST_NAME;
        private GridColumn colSERVICE;
        private IContainer components;
        private WizardControl wizardControl;
        private WelcomeWizardPage welcomePage;
        private RichTextBox richTextBox1;
        private WizardPage recoverObjectsPage;
        private WizardPage mediaTypePage;
        private WizardPage recoveryObjectsPage;
        private WizardPage relocationPage;
        private WizardPage parametersPage;
        private WizardPage tapeLocationPage;
        private TapeChannelControl tapeChannel;
        private CheckEdit tapeBackup;
        private TextEdit password;
        private SimpleButton showScriptButton;
        private MemoEdit memoEdit7;
        private WizardPage recoverDatabasePage;
        private GroupControl groupControl4;
        private SpinEdit scnEdit;
        private TimeEdit timeEdit;
        private DateEdit dateEdit;
        private CheckEdit scnRecovery;
        private GroupControl groupControl3;
        private CheckEdit restoreToNewLocation;
        private CheckEdit restoreToOriginalLocation;
        private ImageList imageList;
        private WizardPage oraDimPage;
        private MemoEdit memoEdit1;
        private MemoEdit memoEdit2;
        private WizardPage networkingPage;
        private GroupControl groupControl2;
        private GroupControl groupControl1;
        private MemoEdit memoEdit3;
        private MemoEdit memoEdit4;
        private MemoEdit memoEdit5;
        private SyntaxEditor parameters;
        private WizardPage logfilesPage;
        private WizardPage tempfilesPage;
        private WizardPage datafilesPage;
        private SimpleButton writerParameterFileButton;
        private MemoEdit memoEdit6;
        private GridControl logFilesGrid;
        private GridView logFilesGridView;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private RepositoryItemImageComboBox repositoryItemImageComboBox4;
        private SimpleButton relocateLogFilesButton;
        private GridControl tempFilesGrid;
        private GridView tempFilesGridView;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private SimpleButton relocateTemporaryFilesButton;
        private GridControl dataFilesGrid;
        private GridView dataFilesGridView;
        private GridColumn gridColumn2;
        private GridColumn gridColumn5;
        private RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private SimpleButton relocateDataFilesButton;
        private MemoEdit memoEdit8;
        private SimpleButton writeControlFilesButton;
        /// <summary>
        /// Indexes into recoveryType; reordering the constructor's array would change what each
        /// value selects.
        /// </summary>
        public const int DATABASE = 0;
        public const int TABLESPACES = 1;
        public const int DATA_FILES = 2;
        public const int DUPLICATION = 3;
        /// <summary>
        /// Indexes into recoveryLevel.
        /// </summary>
        public const int COMPLETE = 0;
        public const int POINT_IN_TIME = 1;
        public const int SCN = 2;
        /// <summary>
        /// Indexes into recoveryLocation.
        /// </summary>
        public const int RECOVER_TO_ORIGINAL_LOCATION = 0;
        public const int RECOVER_TO_NEW_LOCATION = 1;
        /// <summary>
        /// Indexes into mediaType.
        /// </summary>
        public const int DISK = 0;
        public const int TAPE = 1;

        /// <summary>
        /// The arrays can only be built after InitializeComponent, because the CheckEdits are null
        /// before then. The SCN limits here replace the designer's int maximum with a range of -1
        /// up to decimal.MaxValue. Date, time and SCN defaults are provisional; the Target setter
        /// overwrites them.
        /// </summary>
        public RecoverDatabaseWizard()
        {
            this.InitializeComponent();
            this.recoveryType = new CheckEdit[] { this.recoverDatabase, this.recoverTablespaces, this.recoverDataFiles, this.duplicateDatabase };
            this.recoveryLevel = new CheckEdit[] { this.completeRecovery, this.pointInTimeRecovery, this.scnRecovery };
            this.recoveryLocation = new CheckEdit[] { this.restoreToOriginalLocation, this.restoreToNewLocation };
            this.mediaType = new CheckEdit[] { this.diskBackup, this.tapeBackup };
            this.dateEdit.DateTime = DateTime.Now;
            this.timeEdit.Time = this.dateEdit.DateTime;
            this.scnEdit.Properties.MinValue = new decimal(-1);
            this.scnEdit.Properties.MaxValue = decimal.MaxValue;
            this.updatePasswordOptions();
        }

        /// <summary>
        /// Releases the designer container when the form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The order of Pages.AddRange is the default forward path: welcome,
        /// recoverObjects, recoverDatabase, relocation, oraDim, networking, parameters, datafiles,
        /// tempfiles, logfiles, recoveryObjects, mediaType, tapeLocation and completion, which
        /// SelectedPageChanging skips through. RadioGroupIndex values keep the groups apart: 0 for
        /// recovery type, 1 for recovery level, 2 for media and 3 for location.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RecoverDatabaseWizard));
            ActiproSoftware.SyntaxEditor.Document document1 = new ActiproSoftware.SyntaxEditor.Document();
            this.wizardControl = new WizardControl();
            this.welcomePage = new WelcomeWizardPage();
            this.richTextBox1 = new RichTextBox();
            this.completionPage = new CompletionWizardPage();
            this.memoEdit7 = new MemoEdit();
            this.showScriptButton = new SimpleButton();
            this.recoverObjectsPage = new WizardPage();
            this.duplicateDatabase = new CheckEdit();
            this.recoverDataFiles = new CheckEdit();
            this.recoverDatabase = new CheckEdit();
            this.recoverTablespaces = new CheckEdit();
            this.mediaTypePage = new WizardPage();
            this.password = new TextEdit();
            this.includePassword = new CheckEdit();
            this.tapeBackup = new CheckEdit();
            this.diskBackup = new CheckEdit();
            this.recoveryObjectsPage = new WizardPage();
            this.recoverableObjectsGrid = new GridControl();
            this.recoverableObjectsGridView = new GridView();
            this.gridColumn3 = new GridColumn();
            this.repositoryItemCheckEdit2 = new RepositoryItemCheckEdit();
            this.gridColumn4 = new GridColumn();
            this.recoverOnline = new CheckEdit();
            this.relocationPage = new WizardPage();
            this.memoEdit5 = new MemoEdit();
            this.databaseWizardButton = new SimpleButton();
            this.auxiliaryGrid = new GridControl();
            this.auxiliaryGridView = new GridView();
            this.colAGENT_HOST_NAME = new GridColumn();
            this.colSERVICE = new GridColumn();
            this.parametersPage = new WizardPage();
            this.writeControlFilesButton = new SimpleButton();
            this.memoEdit6 = new MemoEdit();
            this.writerParameterFileButton = new SimpleButton();
            this.parameterFilePathButton = new SimpleButton();
            this.parameters = new SyntaxEditor();
            this.tapeLocationPage = new WizardPage();
            this.tapeChannel = new TapeChannelControl();
            this.recoverDatabasePage = new WizardPage();
            this.groupControl4 = new GroupControl();
            this.scnEdit = new SpinEdit();
            this.timeEdit = new TimeEdit();
            this.dateEdit = new DateEdit();
            this.scnRecovery = new CheckEdit();
            this.completeRecovery = new CheckEdit();
            this.pointInTimeRecovery = new CheckEdit();
            this.groupControl3 = new GroupControl();
            this.restoreToNewLocation = new CheckEdit();
            this.restoreToOriginalLocation = new CheckEdit();
            this.oraDimPage = new WizardPage();
            this.memoEdit2 = new MemoEdit();
            this.memoEdit1 = new MemoEdit();
            this.recreatePasswordFileButton = new SimpleButton();
            this.recreateServiceButton = new SimpleButton();
            this.networkingPage = new WizardPage();
            this.groupControl2 = new GroupControl();
            this.memoEdit4 = new MemoEdit();
            this.restartListener = new SimpleButton();
            this.editSQLNetConfiguration = new SimpleButton();
            this.editListenerConfiguration = new SimpleButton();
            this.editTNSNamesConfiguration = new SimpleButton();
            this.groupControl1 = new GroupControl();
            this.memoEdit3 = new MemoEdit();
            this.autoUpdateNetworkingButton = new SimpleButton();
            this.logfilesPage = new WizardPage();
            this.logFilesGrid = new GridControl();
            this.logFilesGridView = new GridView();
            this.gridColumn8 = new GridColumn();
            this.gridColumn9 = new GridColumn();
            this.repositoryItemImageComboBox4 = new RepositoryItemImageComboBox();
            this.relocateLogFilesButton = new SimpleButton();
            this.tempfilesPage = new WizardPage();
            this.memoEdit8 = new MemoEdit();
            this.tempFilesGrid = new GridControl();
            this.tempFilesGridView = new GridView();
            this.gridColumn6 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.repositoryItemImageComboBox3 = new RepositoryItemImageComboBox();
            this.relocateTemporaryFilesButton = new SimpleButton();
            this.datafilesPage = new WizardPage();
            this.dataFilesGrid = new GridControl();
            this.dataFilesGridView = new GridView();
            this.gridColumn2 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.repositoryItemImageComboBox2 = new RepositoryItemImageComboBox();
            this.relocateDataFilesButton = new SimpleButton();
            this.imageList = new ImageList(this.components);
            ((ISupportInitialize)(this.wizardControl)).BeginInit();
            this.wizardControl.SuspendLayout();
            this.welcomePage.SuspendLayout();
            this.completionPage.SuspendLayout();
            ((ISupportInitialize)(this.memoEdit7.Properties)).BeginInit();
            this.recoverObjectsPage.SuspendLayout();
            ((ISupportInitialize)(this.duplicateDatabase.Properties)).BeginInit();
            ((ISupportInitialize)(this.recoverDataFiles.Properties)).BeginInit();
            ((ISupportInitialize)(this.recoverDatabase.Properties)).BeginInit();
            ((ISupportInitialize)(this.recoverTablespaces.Properties)).BeginInit();
            this.mediaTypePage.SuspendLayout();
            ((ISupportInitialize)(this.password.Properties)).BeginInit();
            ((ISupportInitialize)(this.includePassword.Properties)).BeginInit();
            ((ISupportInitialize)(this.tapeBackup.Properties)).BeginInit();
            ((ISupportInitialize)(this.diskBackup.Properties)).BeginInit();
            this.recoveryObjectsPage.SuspendLayout();
            ((ISupportInitialize)(this.recoverableObjectsGrid)).BeginInit();
            ((ISupportInitialize)(this.recoverableObjectsGridView)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((ISupportInitialize)(this.recoverOnline.Properties)).BeginInit();
            this.relocationPage.SuspendLayout();
            ((ISupportInitialize)(this.memoEdit5.Properties)).BeginInit();
            ((ISupportInitialize)(this.auxiliaryGrid)).BeginInit();
            ((ISupportInitialize)(this.auxiliaryGridView)).BeginInit();
            this.parametersPage.SuspendLayout();
            ((ISupportInitialize)(this.memoEdit6.Properties)).BeginInit();
            this.tapeLocationPage.SuspendLayout();
            this.recoverDatabasePage.SuspendLayout();
            ((ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((ISupportInitialize)(this.scnEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.timeEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.dateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dateEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.scnRecovery.Properties)).BeginInit();
            ((ISupportInitialize)(this.completeRecovery.Properties)).BeginInit();
            ((ISupportInitialize)(this.pointInTimeRecovery.Properties)).BeginInit();
            ((ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((ISupportInitialize)(this.restoreToNewLocation.Properties)).BeginInit();
            ((ISupportInitialize)(this.restoreToOriginalLocation.Properties)).BeginInit();
            this.oraDimPage.SuspendLayout();
            ((ISupportInitialize)(this.memoEdit2.Properties)).BeginInit();
            ((ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            this.networkingPage.SuspendLayout();
            ((ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((ISupportInitialize)(this.memoEdit4.Properties)).BeginInit();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)(this.memoEdit3.Properties)).BeginInit();
            this.logfilesPage.SuspendLayout();
            ((ISupportInitialize)(this.logFilesGrid)).BeginInit();
            ((ISupportInitialize)(this.logFilesGridView)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemImageComboBox4)).BeginInit();
            this.tempfilesPage.SuspendLayout();
            ((ISupportInitialize)(this.memoEdit8.Properties)).BeginInit();
            ((ISupportInitialize)(this.tempFilesGrid)).BeginInit();
            ((ISupportInitialize)(this.tempFilesGridView)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemImageComboBox3)).BeginInit();
            this.datafilesPage.SuspendLayout();
            ((ISupportInitialize)(this.dataFilesGrid)).BeginInit();
            ((ISupportInitialize)(this.dataFilesGridView)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl
            // 
            this.wizardControl.Controls.Add(this.welcomePage);
            this.wizardControl.Controls.Add(this.completionPage);
            this.wizardControl.Controls.Add(this.recoverObjectsPage);
            this.wizardControl.Controls.Add(this.mediaTypePage);
            this.wizardControl.Controls.Add(this.recoveryObjectsPage);
            this.wizardControl.Controls.Add(this.relocationPage);
            this.wizardControl.Controls.Add(this.parametersPage);
            this.wizardControl.Controls.Add(this.tapeLocationPage);
            this.wizardControl.Controls.Add(this.recoverDatabasePage);
            this.wizardControl.Controls.Add(this.oraDimPage);
            this.wizardControl.Controls.Add(this.networkingPage);
            this.wizardControl.Controls.Add(this.logfilesPage);
            this.wizardControl.Controls.Add(this.tempfilesPage);
            this.wizardControl.Controls.Add(this.datafilesPage);
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.NavigationMode = NavigationMode.Stacked;
            this.wizardControl.Pages.AddRange(new BaseWizardPage[] {
            this.welcomePage,
            this.recoverObjectsPage,
            this.recoverDatabasePage,
            this.relocationPage,
            this.oraDimPage,
            this.networkingPage,
            this.parametersPage,
            this.datafilesPage,
            this.tempfilesPage,
            this.logfilesPage,
            this.recoveryObjectsPage,
            this.mediaTypePage,
            this.tapeLocationPage,
            this.completionPage});
            this.wizardControl.Text = "Recover Database Wizard";
            this.wizardControl.WizardStyle = WizardStyle.WizardAero;
            this.wizardControl.SelectedPageChanging += new WizardPageChangingEventHandler(this.wizardControl_SelectedPageChanging);
            this.wizardControl.FinishClick += new CancelEventHandler(this.wizardControl_FinishClick);
            this.wizardControl.CancelClick += new CancelEventHandler(this.wizardControl_CancelClick);
            // 
            // welcomePage
            // 
            this.welcomePage.Controls.Add(this.richTextBox1);
            this.welcomePage.IntroductionText = "This wizard helps you start up a database on another computer including options for starting the networking components.\r\n";
            this.welcomePage.Name = "welcomePage";
            this.welcomePage.Size = new Size(634, 313);
            this.welcomePage.Text = "Welcome to the Recover Database Wizard";
            // 
            // richTextBox1
            // 
            this.richTextBox1.BorderStyle = BorderStyle.None;
            this.richTextBox1.Dock = DockStyle.Fill;
            this.richTextBox1.Location = new Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new Size(634, 313);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "This wizard helps you recover, relocate or duplicate your database.";
            // 
            // completionPage
            // 
            this.completionPage.Controls.Add(this.memoEdit7);
            this.completionPage.Controls.Add(this.showScriptButton);
            this.completionPage.Name = "completionPage";
            this.completionPage.Size = new Size(634, 313);
            this.completionPage.Text = "Ready to begin database recovery, press Finish to continue";
            this.completionPage.PageValidating += new WizardPageValidatingEventHandler(this.completionPage_PageValidating);
            // 
            // memoEdit7
            // 
            this.memoEdit7.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.memoEdit7.EditValue = "For database relocation and duplication, the destination database will be overwritten if it exists.";
            this.memoEdit7.Location = new Point(3, 3);
            this.memoEdit7.Name = "memoEdit7";
            this.memoEdit7.Properties.ReadOnly = true;
            this.memoEdit7.Size = new Size(628, 42);
            this.memoEdit7.TabIndex = 138;
            // 
            // showScriptButton
            // 
            this.showScriptButton.Location = new Point(3, 51);
            this.showScriptButton.Name = "showScriptButton";
            this.showScriptButton.Size = new Size(124, 23);
            this.showScriptButton.TabIndex = 137;
            this.showScriptButton.Text = "Show the script";
            this.showScriptButton.Click += new EventHandler(this.showScriptButton_Click);
            // 
            // recoverObjectsPage
            // 
            this.recoverObjectsPage.Controls.Add(this.duplicateDatabase);
            this.recoverObjectsPage.Controls.Add(this.recoverDataFiles);
            this.recoverObjectsPage.Controls.Add(this.recoverDatabase);
            this.recoverObjectsPage.Controls.Add(this.recoverTablespaces);
            this.recoverObjectsPage.Name = "recoverObjectsPage";
            this.recoverObjectsPage.Size = new Size(634, 313);
            this.recoverObjectsPage.Text = "Which part of your database would you like to recover?";
            // 
            // duplicateDatabase
            // 
            this.duplicateDatabase.Location = new Point(3, 75);
            this.duplicateDatabase.Name = "duplicateDatabase";
            this.duplicateDatabase.Properties.Caption = "Duplicate - Create a clone of this database with a new DBID (and optionally a new name)";
            this.duplicateDatabase.Properties.CheckStyle = CheckStyles.Radio;
            this.duplicateDatabase.Properties.RadioGroupIndex = 0;
            this.duplicateDatabase.Size = new Size(477, 18);
            this.duplicateDatabase.TabIndex = 3;
            this.duplicateDatabase.TabStop = false;
            // 
            // recoverDataFiles
            // 
            this.recoverDataFiles.Location = new Point(3, 51);
            this.recoverDataFiles.Name = "recoverDataFiles";
            this.recoverDataFiles.Properties.Caption = "Data File - Select one or more data files to restore";
            this.recoverDataFiles.Properties.CheckStyle = CheckStyles.Radio;
            this.recoverDataFiles.Properties.RadioGroupIndex = 0;
            this.recoverDataFiles.Size = new Size(477, 18);
            this.recoverDataFiles.TabIndex = 2;
            this.recoverDataFiles.TabStop = false;
            // 
            // recoverDatabase
            // 
            this.recoverDatabase.EditValue = true;
            this.recoverDatabase.Location = new Point(3, 3);
            this.recoverDatabase.Name = "recoverDatabase";
            this.recoverDatabase.Properties.Caption = "Database - Restore all the data files";
            this.recoverDatabase.Properties.CheckStyle = CheckStyles.Radio;
            this.recoverDatabase.Properties.RadioGroupIndex = 0;
            this.recoverDatabase.Size = new Size(477, 18);
            this.recoverDatabase.TabIndex = 0;
            // 
            // recoverTablespaces
            // 
            this.recoverTablespaces.Location = new Point(3, 27);
            this.recoverTablespaces.Name = "recoverTablespaces";
            this.recoverTablespaces.Properties.Caption = "Tablespace - Select one or more tablespaces to restore";
            this.recoverTablespaces.Properties.CheckStyle = CheckStyles.Radio;
            this.recoverTablespaces.Properties.RadioGroupIndex = 0;
            this.recoverTablespaces.Size = new Size(477, 18);
            this.recoverTablespaces.TabIndex = 1;
            this.recoverTablespaces.TabStop = false;
            // 
            // mediaTypePage
            // 
            this.mediaTypePage.Controls.Add(this.password);
            this.mediaTypePage.Controls.Add(this.includePassword);
            this.mediaTypePage.Controls.Add(this.tapeBackup);
            this.mediaTypePage.Controls.Add(this.diskBackup);
            this.mediaTypePage.Name = "mediaTypePage";
            this.mediaTypePage.Size = new Size(634, 313);
            this.mediaTypePage.Text = "Which type of backup media will you be using?";
            // 
            // password
            // 
            this.password.Location = new Point(233, 69);
            this.password.Name = "password";
            this.password.Size = new Size(155, 20);
            this.password.TabIndex = 3;
            // 
            // includePassword
            // 
            this.includePassword.Location = new Point(3, 69);
            this.includePassword.Name = "includePassword";
            this.includePassword.Properties.Caption = "Backups are protected with this password:";
            this.includePassword.Size = new Size(224, 18);
            this.includePassword.TabIndex = 2;
            this.includePassword.CheckedChanged += new EventHandler(this.updatePasswordOptions);
            // 
            // tapeBackup
            // 
            this.tapeBackup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tapeBackup.Location = new Point(3, 27);
            this.tapeBackup.Name = "tapeBackup";
            this.tapeBackup.Properties.Caption = "Tape";
            this.tapeBackup.Properties.CheckStyle = CheckStyles.Radio;
            this.tapeBackup.Properties.RadioGroupIndex = 2;
            this.tapeBackup.Size = new Size(324, 18);
            this.tapeBackup.TabIndex = 1;
            this.tapeBackup.TabStop = false;
            // 
            // diskBackup
            // 
            this.diskBackup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.diskBackup.EditValue = true;
            this.diskBackup.Location = new Point(3, 3);
            this.diskBackup.Name = "diskBackup";
            this.diskBackup.Properties.Caption = "Disk";
            this.diskBackup.Properties.CheckStyle = CheckStyles.Radio;
            this.diskBackup.Properties.RadioGroupIndex = 2;
            this.diskBackup.Size = new Size(324, 18);
            this.diskBackup.TabIndex = 0;
            // 
            // recoveryObjectsPage
            // 
            this.recoveryObjectsPage.Controls.Add(this.recoverableObjectsGrid);
            this.recoveryObjectsPage.Controls.Add(this.recoverOnline);
            this.recoveryObjectsPage.Name = "recoveryObjectsPage";
            this.recoveryObjectsPage.Size = new Size(634, 313);
            this.recoveryObjectsPage.Text = "Which objects should be included in the recovery?";
            this.recoveryObjectsPage.PageValidating += new WizardPageValidatingEventHandler(this.recoveryObjectsPage_PageValidating);
            // 
            // recoverableObjectsGrid
            // 
            this.recoverableObjectsGrid.Dock = DockStyle.Bottom;
            this.recoverableObjectsGrid.Location = new Point(0, 27);
            this.recoverableObjectsGrid.MainView = this.recoverableObjectsGridView;
            this.recoverableObjectsGrid.Name = "recoverableObjectsGrid";
            this.recoverableObjectsGrid.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.recoverableObjectsGrid.Size = new Size(634, 286);
            this.recoverableObjectsGrid.TabIndex = 1;
            this.recoverableObjectsGrid.ViewCollection.AddRange(new BaseView[] {
            this.recoverableObjectsGridView});
            // 
            // recoverableObjectsGridView
            // 
            this.recoverableObjectsGridView.Columns.AddRange(new GridColumn[] {
            this.gridColumn3,
            this.gridColumn4});
            this.recoverableObjectsGridView.GridControl = this.recoverableObjectsGrid;
            this.recoverableObjectsGridView.Name = "recoverableObjectsGridView";
            this.recoverableObjectsGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.recoverableObjectsGridView.OptionsView.ShowColumnHeaders = false;
            this.recoverableObjectsGridView.OptionsView.ShowGroupPanel = false;
            this.recoverableObjectsGridView.OptionsView.ShowHorzLines = false;
            this.recoverableObjectsGridView.OptionsView.ShowIndicator = false;
            this.recoverableObjectsGridView.OptionsView.ShowVertLines = false;
            this.recoverableObjectsGridView.SortInfo.AddRange(new GridColumnSortInfo[] {
            new GridColumnSortInfo(this.gridColumn4, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Selected";
            this.gridColumn3.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColumn3.FieldName = "Selected";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 28;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Name";
            this.gridColumn4.FieldName = "Name";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 505;
            // 
            // recoverOnline
            // 
            this.recoverOnline.EditValue = true;
            this.recoverOnline.Location = new Point(3, 3);
            this.recoverOnline.Name = "recoverOnline";
            this.recoverOnline.Properties.Caption = "Recover these objects while the rest of the database remains online";
            this.recoverOnline.Size = new Size(419, 18);
            this.recoverOnline.TabIndex = 0;
            // 
            // relocationPage
            // 
            this.relocationPage.Controls.Add(this.memoEdit5);
            this.relocationPage.Controls.Add(this.databaseWizardButton);
            this.relocationPage.Controls.Add(this.auxiliaryGrid);
            this.relocationPage.Name = "relocationPage";
            this.relocationPage.Size = new Size(634, 313);
            this.relocationPage.Text = "Please choose where you would like to recover the database";
            this.relocationPage.PageValidating += new WizardPageValidatingEventHandler(this.relocationPage_PageValidating);
            // 
            // memoEdit5
            // 
            this.memoEdit5.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.memoEdit5.EditValue = resources.GetString("memoEdit5.EditValue");
            this.memoEdit5.Location = new Point(173, 3);
            this.memoEdit5.Name = "memoEdit5";
            this.memoEdit5.Properties.ReadOnly = true;
            this.memoEdit5.Size = new Size(458, 56);
            this.memoEdit5.TabIndex = 4;
            // 
            // databaseWizardButton
            // 
            this.databaseWizardButton.Location = new Point(3, 3);
            this.databaseWizardButton.Name = "databaseWizardButton";
            this.databaseWizardButton.Size = new Size(167, 23);
            this.databaseWizardButton.TabIndex = 0;
            this.databaseWizardButton.Text = "Launch Database Wizard";
            this.databaseWizardButton.Click += new EventHandler(this.databaseWizardButton_Click);
            // 
            // auxiliaryGrid
            // 
            this.auxiliaryGrid.Dock = DockStyle.Bottom;
            this.auxiliaryGrid.Location = new Point(0, 65);
            this.auxiliaryGrid.MainView = this.auxiliaryGridView;
            this.auxiliaryGrid.Name = "auxiliaryGrid";
            this.auxiliaryGrid.Size = new Size(634, 248);
            this.auxiliaryGrid.TabIndex = 1;
            this.auxiliaryGrid.ViewCollection.AddRange(new BaseView[] {
            this.auxiliaryGridView});
            // 
            // auxiliaryGridView
            // 
            this.auxiliaryGridView.Columns.AddRange(new GridColumn[] {
            this.colAGENT_HOST_NAME,
            this.colSERVICE});
            this.auxiliaryGridView.GridControl = this.auxiliaryGrid;
            this.auxiliaryGridView.GroupCount = 1;
            this.auxiliaryGridView.Name = "auxiliaryGridView";
            this.auxiliaryGridView.OptionsBehavior.Editable = false;
            this.auxiliaryGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.auxiliaryGridView.OptionsView.ShowIndicator = false;
            this.auxiliaryGridView.SortInfo.AddRange(new GridColumnSortInfo[] {
            new GridColumnSortInfo(this.colAGENT_HOST_NAME, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colAGENT_HOST_NAME
            // 
            this.colAGENT_HOST_NAME.Caption = "Server";
            this.colAGENT_HOST_NAME.FieldName = "AGENT_HOST_NAME";
            this.colAGENT_HOST_NAME.Name = "colAGENT_HOST_NAME";
            this.colAGENT_HOST_NAME.OptionsColumn.AllowEdit = false;
            this.colAGENT_HOST_NAME.Visible = true;
            this.colAGENT_HOST_NAME.VisibleIndex = 0;
            // 
            // colSERVICE
            // 
            this.colSERVICE.Caption = "Service";
            this.colSERVICE.FieldName = "SERVICE";
            this.colSERVICE.Name = "colSERVICE";
            this.colSERVICE.Visible = true;
            this.colSERVICE.VisibleIndex = 0;
            // 
            // parametersPage
            // 
            this.parametersPage.Controls.Add(this.writeControlFilesButton);
            this.parametersPage.Controls.Add(this.memoEdit6);
            this.parametersPage.Controls.Add(this.writerParameterFileButton);
            this.parametersPage.Controls.Add(this.parameterFilePathButton);
            this.parametersPage.Controls.Add(this.parameters);
            this.parametersPage.Name = "parametersPage";
            this.parametersPage.Size = new Size(634, 313);
            this.parametersPage.Text = "Would you like to change any of the database parameters?";
            // 
            // writeControlFilesButton
            // 
            this.writeControlFilesButton.Location = new Point(3, 61);
            this.writeControlFilesButton.Name = "writeControlFilesButton";
            this.writeControlFilesButton.Size = new Size(129, 23);
            this.writeControlFilesButton.TabIndex = 8;
            this.writeControlFilesButton.Text = "Write Control Files";
            this.writeControlFilesButton.Click += new EventHandler(this.writeControlFilesButton_Click);
            // 
            // memoEdit6
            // 
            this.memoEdit6.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.memoEdit6.EditValue = resources.GetString("memoEdit6.EditValue");
            this.memoEdit6.Location = new Point(138, 3);
            this.memoEdit6.Name = "memoEdit6";
            this.memoEdit6.Properties.ReadOnly = true;
            this.memoEdit6.Size = new Size(493, 81);
            this.memoEdit6.TabIndex = 7;
            // 
            // writerParameterFileButton
            // 
            this.writerParameterFileButton.Location = new Point(3, 32);
            this.writerParameterFileButton.Name = "writerParameterFileButton";
            this.writerParameterFileButton.Size = new Size(129, 23);
            this.writerParameterFileButton.TabIndex = 2;
            this.writerParameterFileButton.Text = "Write Parameter File";
            this.writerParameterFileButton.Click += new EventHandler(this.writerParameterFileButton_Click);
            // 
            // parameterFilePathButton
            // 
            this.parameterFilePathButton.Location = new Point(3, 3);
            this.parameterFilePathButton.Name = "parameterFilePathButton";
            this.parameterFilePathButton.Size = new Size(129, 23);
            this.parameterFilePathButton.TabIndex = 0;
            this.parameterFilePathButton.Text = "Choose Directory";
            this.parameterFilePathButton.Click += new EventHandler(this.parameterFilePathButton_Click);
            // 
            // parameters
            // 
            this.parameters.Dock = DockStyle.Bottom;
            this.parameters.Document = document1;
            this.parameters.Location = new Point(0, 90);
            this.parameters.Name = "parameters";
            this.parameters.Size = new Size(634, 223);
            this.parameters.TabIndex = 1;
            // 
            // tapeLocationPage
            // 
            this.tapeLocationPage.Controls.Add(this.tapeChannel);
            this.tapeLocationPage.Name = "tapeLocationPage";
            this.tapeLocationPage.Size = new Size(634, 313);
            this.tapeLocationPage.Text = "Please specify your tape parameters";
            // 
            // tapeChannel
            // 
            this.tapeChannel.BackColor = Color.White;
            this.tapeChannel.Channels = 1;
            this.tapeChannel.Dock = DockStyle.Fill;
            this.tapeChannel.Location = new Point(0, 0);
            this.tapeChannel.Name = "tapeChannel";
            this.tapeChannel.Parameters = "";
            this.tapeChannel.Path = "";
            this.tapeChannel.Size = new Size(634, 313);
            this.tapeChannel.TabIndex = 9;
            this.tapeChannel.Target = null;
            // 
            // recoverDatabasePage
            // 
            this.recoverDatabasePage.Controls.Add(this.groupControl4);
            this.recoverDatabasePage.Controls.Add(this.groupControl3);
            this.recoverDatabasePage.Name = "recoverDatabasePage";
            this.recoverDatabasePage.Size = new Size(634, 313);
            this.recoverDatabasePage.Text = "Please select from the following options";
            // 
            // groupControl4
            // 
            this.groupControl4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupControl4.Controls.Add(this.scnEdit);
            this.groupControl4.Controls.Add(this.timeEdit);
            this.groupControl4.Controls.Add(this.dateEdit);
            this.groupControl4.Controls.Add(this.scnRecovery);
            this.groupControl4.Controls.Add(this.completeRecovery);
            this.groupControl4.Controls.Add(this.pointInTimeRecovery);
            this.groupControl4.Location = new Point(5, 81);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new Size(626, 98);
            this.groupControl4.TabIndex = 12;
            this.groupControl4.Text = "Data";
            // 
            // scnEdit
            // 
            this.scnEdit.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.scnEdit.Location = new Point(284, 72);
            this.scnEdit.Name = "scnEdit";
            this.scnEdit.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.scnEdit.Properties.IsFloatValue = false;
            this.scnEdit.Properties.Mask.EditMask = "N00";
            this.scnEdit.Properties.MaxValue = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.scnEdit.Size = new Size(114, 20);
            this.scnEdit.TabIndex = 11;
            // 
            // timeEdit
            // 
            this.timeEdit.EditValue = new DateTime(2007, 10, 16, 0, 0, 0, 0);
            this.timeEdit.Location = new Point(284, 48);
            this.timeEdit.Name = "timeEdit";
            this.timeEdit.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.timeEdit.Size = new Size(114, 20);
            this.timeEdit.TabIndex = 9;
            // 
            // dateEdit
            // 
            this.dateEdit.EditValue = null;
            this.dateEdit.Location = new Point(162, 47);
            this.dateEdit.Name = "dateEdit";
            this.dateEdit.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.dateEdit.Size = new Size(116, 20);
            this.dateEdit.TabIndex = 8;
            // 
            // scnRecovery
            // 
            this.scnRecovery.Location = new Point(5, 74);
            this.scnRecovery.Name = "scnRecovery";
            this.scnRecovery.Properties.Caption = "Recover until a given system change number (SCN)";
            this.scnRecovery.Properties.CheckStyle = CheckStyles.Radio;
            this.scnRecovery.Properties.RadioGroupIndex = 1;
            this.scnRecovery.Size = new Size(266, 18);
            this.scnRecovery.TabIndex = 10;
            this.scnRecovery.TabStop = false;
            // 
            // completeRecovery
            // 
            this.completeRecovery.EditValue = true;
            this.completeRecovery.Location = new Point(5, 23);
            this.completeRecovery.Name = "completeRecovery";
            this.completeRecovery.Properties.Caption = "Recover up to the latest committed transaction";
            this.completeRecovery.Properties.CheckStyle = CheckStyles.Radio;
            this.completeRecovery.Properties.RadioGroupIndex = 1;
            this.completeRecovery.Size = new Size(393, 18);
            this.completeRecovery.TabIndex = 6;
            // 
            // pointInTimeRecovery
            // 
            this.pointInTimeRecovery.Location = new Point(5, 48);
            this.pointInTimeRecovery.Name = "pointInTimeRecovery";
            this.pointInTimeRecovery.Properties.Caption = "Recover until a point in time";
            this.pointInTimeRecovery.Properties.CheckStyle = CheckStyles.Radio;
            this.pointInTimeRecovery.Properties.RadioGroupIndex = 1;
            this.pointInTimeRecovery.Size = new Size(200, 18);
            this.pointInTimeRecovery.TabIndex = 7;
            this.pointInTimeRecovery.TabStop = false;
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupControl3.Controls.Add(this.restoreToNewLocation);
            this.groupControl3.Controls.Add(this.restoreToOriginalLocation);
            this.groupControl3.Location = new Point(5, 3);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new Size(626, 72);
            this.groupControl3.TabIndex = 11;
            this.groupControl3.Text = "Location";
            // 
            // restoreToNewLocation
            // 
            this.restoreToNewLocation.Location = new Point(5, 47);
            this.restoreToNewLocation.Name = "restoreToNewLocation";
            this.restoreToNewLocation.Properties.Caption = "Restore the database to a new location or perform disaster recovery";
            this.restoreToNewLocation.Properties.CheckStyle = CheckStyles.Radio;
            this.restoreToNewLocation.Properties.RadioGroupIndex = 3;
            this.restoreToNewLocation.Size = new Size(393, 18);
            this.restoreToNewLocation.TabIndex = 12;
            this.restoreToNewLocation.TabStop = false;
            // 
            // restoreToOriginalLocation
            // 
            this.restoreToOriginalLocation.EditValue = true;
            this.restoreToOriginalLocation.Location = new Point(5, 23);
            this.restoreToOriginalLocation.Name = "restoreToOriginalLocation";
            this.restoreToOriginalLocation.Properties.Caption = "Restore the database to it's original location";
            this.restoreToOriginalLocation.Properties.CheckStyle = CheckStyles.Radio;
            this.restoreToOriginalLocation.Properties.RadioGroupIndex = 3;
            this.restoreToOriginalLocation.Size = new Size(393, 18);
            this.restoreToOriginalLocation.TabIndex = 11;
            // 
            // oraDimPage
            // 
            this.oraDimPage.Controls.Add(this.memoEdit2);
            this.oraDimPage.Controls.Add(this.memoEdit1);
            this.oraDimPage.Controls.Add(this.recreatePasswordFileButton);
            this.oraDimPage.Controls.Add(this.recreateServiceButton);
            this.oraDimPage.Name = "oraDimPage";
            this.oraDimPage.Size = new Size(634, 313);
            this.oraDimPage.Text = "Password File and Windows Service";
            // 
            // memoEdit2
            // 
            this.memoEdit2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.memoEdit2.EditValue = resources.GetString("memoEdit2.EditValue");
            this.memoEdit2.Location = new Point(157, 150);
            this.memoEdit2.Name = "memoEdit2";
            this.memoEdit2.Properties.ReadOnly = true;
            this.memoEdit2.Size = new Size(474, 88);
            this.memoEdit2.TabIndex = 3;
            // 
            // memoEdit1
            // 
            this.memoEdit1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.memoEdit1.EditValue = resources.GetString("memoEdit1.EditValue");
            this.memoEdit1.Location = new Point(157, 3);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Size = new Size(474, 141);
            this.memoEdit1.TabIndex = 2;
            // 
            // recreatePasswordFileButton
            // 
            this.recreatePasswordFileButton.Location = new Point(3, 152);
            this.recreatePasswordFileButton.Name = "recreatePasswordFileButton";
            this.recreatePasswordFileButton.Size = new Size(148, 31);
            this.recreatePasswordFileButton.TabIndex = 1;
            this.recreatePasswordFileButton.Text = "Recreate Password File";
            this.recreatePasswordFileButton.Click += new EventHandler(this.recreatePasswordFileButton_Click);
            // 
            // recreateServiceButton
            // 
            this.recreateServiceButton.Location = new Point(3, 3);
            this.recreateServiceButton.Name = "recreateServiceButton";
            this.recreateServiceButton.Size = new Size(148, 31);
            this.recreateServiceButton.TabIndex = 0;
            this.recreateServiceButton.Text = "Recreate Windows Service";
            this.recreateServiceButton.Click += new EventHandler(this.recreateServiceButton_Click);
            // 
            // networkingPage
            // 
            this.networkingPage.Controls.Add(this.groupControl2);
            this.networkingPage.Controls.Add(this.groupControl1);
            this.networkingPage.Name = "networkingPage";
            this.networkingPage.Size = new Size(634, 313);
            this.networkingPage.Text = "Network Configuration";
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupControl2.Controls.Add(this.memoEdit4);
            this.groupControl2.Controls.Add(this.restartListener);
            this.groupControl2.Controls.Add(this.editSQLNetConfiguration);
            this.groupControl2.Controls.Add(this.editListenerConfiguration);
            this.groupControl2.Controls.Add(this.editTNSNamesConfiguration);
            this.groupControl2.Location = new Point(3, 136);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new Size(628, 174);
            this.groupControl2.TabIndex = 10;
            this.groupControl2.Text = "Manual Update";
            // 
            // memoEdit4
            // 
            this.memoEdit4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.memoEdit4.EditValue = "If you manually update the Listener configuration then a restart of the Listener is recommended.";
            this.memoEdit4.Location = new Point(173, 24);
            this.memoEdit4.Name = "memoEdit4";
            this.memoEdit4.Properties.ReadOnly = true;
            this.memoEdit4.Size = new Size(450, 142);
            this.memoEdit4.TabIndex = 13;
            // 
            // restartListener
            // 
            this.restartListener.Location = new Point(5, 134);
            this.restartListener.Name = "restartListener";
            this.restartListener.Size = new Size(162, 31);
            this.restartListener.TabIndex = 12;
            this.restartListener.Text = "Restart the Listener";
            this.restartListener.Click += new EventHandler(this.restartListener_Click);
            // 
            // editSQLNetConfiguration
            // 
            this.editSQLNetConfiguration.Location = new Point(5, 97);
            this.editSQLNetConfiguration.Name = "editSQLNetConfiguration";
            this.editSQLNetConfiguration.Size = new Size(162, 31);
            this.editSQLNetConfiguration.TabIndex = 11;
            this.editSQLNetConfiguration.Text = "Edit SQL Net Configuration";
            this.editSQLNetConfiguration.Click += new EventHandler(this.editSQLNetConfiguration_Click);
            // 
            // editListenerConfiguration
            // 
            this.editListenerConfiguration.Location = new Point(5, 60);
            this.editListenerConfiguration.Name = "editListenerConfiguration";
            this.editListenerConfiguration.Size = new Size(162, 31);
            this.editListenerConfiguration.TabIndex = 10;
            this.editListenerConfiguration.Text = "Edit Listener Configuration";
            this.editListenerConfiguration.Click += new EventHandler(this.editListenerConfiguration_Click);
            // 
            // editTNSNamesConfiguration
            // 
            this.editTNSNamesConfiguration.Location = new Point(5, 23);
            this.editTNSNamesConfiguration.Name = "editTNSNamesConfiguration";
            this.editTNSNamesConfiguration.Size = new Size(162, 31);
            this.editTNSNamesConfiguration.TabIndex = 9;
            this.editTNSNamesConfiguration.Text = "Edit TNS Names Configuration";
            this.editTNSNamesConfiguration.Click += new EventHandler(this.editTNSNamesConfiguration_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupControl1.Controls.Add(this.memoEdit3);
            this.groupControl1.Controls.Add(this.autoUpdateNetworkingButton);
            this.groupControl1.Location = new Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(628, 127);
            this.groupControl1.TabIndex = 9;
            this.groupControl1.Text = "Auto Update";
            // 
            // memoEdit3
            // 
            this.memoEdit3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.memoEdit3.EditValue = "Auto Update will update the TNS names configuration and Listener configuration files.  It will also restart the Listener.";
            this.memoEdit3.Location = new Point(173, 23);
            this.memoEdit3.Name = "memoEdit3";
            this.memoEdit3.Properties.ReadOnly = true;
            this.memoEdit3.Size = new Size(450, 99);
            this.memoEdit3.TabIndex = 6;
            // 
            // autoUpdateNetworkingButton
            // 
            this.autoUpdateNetworkingButton.Location = new Point(5, 23);
            this.autoUpdateNetworkingButton.Name = "autoUpdateNetworkingButton";
            this.autoUpdateNetworkingButton.Size = new Size(162, 31);
            this.autoUpdateNetworkingButton.TabIndex = 5;
            this.autoUpdateNetworkingButton.Text = "Auto Update";
            this.autoUpdateNetworkingButton.Click += new EventHandler(this.autoUpdateNetworkingButton_Click);
            // 
            // logfilesPage
            // 
            this.logfilesPage.Controls.Add(this.logFilesGrid);
            this.logfilesPage.Controls.Add(this.relocateLogFilesButton);
            this.logfilesPage.Name = "logfilesPage";
            this.logfilesPage.Size = new Size(634, 313);
            this.logfilesPage.Text = "Please select new locations for the log files";
            // 
            // logFilesGrid
            // 
            this.logFilesGrid.Dock = DockStyle.Bottom;
            this.logFilesGrid.Location = new Point(0, 32);
            this.logFilesGrid.MainView = this.logFilesGridView;
            this.logFilesGrid.Name = "logFilesGrid";
            this.logFilesGrid.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemImageComboBox4});
            this.logFilesGrid.Size = new Size(634, 281);
            this.logFilesGrid.TabIndex = 11;
            this.logFilesGrid.ViewCollection.AddRange(new BaseView[] {
            this.logFilesGridView});
            // 
            // logFilesGridView
            // 
            this.logFilesGridView.Columns.AddRange(new GridColumn[] {
            this.gridColumn8,
            this.gridColumn9});
            this.logFilesGridView.GridControl = this.logFilesGrid;
            this.logFilesGridView.GroupCount = 1;
            this.logFilesGridView.Name = "logFilesGridView";
            this.logFilesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.logFilesGridView.OptionsSelection.MultiSelect = true;
            this.logFilesGridView.OptionsView.ShowIndicator = false;
            this.logFilesGridView.SortInfo.AddRange(new GridColumnSortInfo[] {
            new GridColumnSortInfo(this.gridColumn8, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Log File Group";
            this.gridColumn8.FieldName = "Group";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "File Name";
            this.gridColumn9.FieldName = "NewName";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 0;
            // 
            // repositoryItemImageComboBox4
            // 
            this.repositoryItemImageComboBox4.AutoHeight = false;
            this.repositoryItemImageComboBox4.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox4.Items.AddRange(new ImageComboBoxItem[] {
            new ImageComboBoxItem("Control Files", 0, -1),
            new ImageComboBoxItem("Data Files", 1, -1),
            new ImageComboBoxItem("Temporary Files", 2, -1),
            new ImageComboBoxItem("Log Files", 3, -1)});
            this.repositoryItemImageComboBox4.Name = "repositoryItemImageComboBox4";
            // 
            // relocateLogFilesButton
            // 
            this.relocateLogFilesButton.Location = new Point(3, 3);
            this.relocateLogFilesButton.Name = "relocateLogFilesButton";
            this.relocateLogFilesButton.Size = new Size(158, 23);
            this.relocateLogFilesButton.TabIndex = 10;
            this.relocateLogFilesButton.Text = "Relocate Selected Files";
            this.relocateLogFilesButton.Click += new EventHandler(this.relocateLogFilesButton_Click);
            // 
            // tempfilesPage
            // 
            this.tempfilesPage.Controls.Add(this.memoEdit8);
            this.tempfilesPage.Controls.Add(this.tempFilesGrid);
            this.tempfilesPage.Controls.Add(this.relocateTemporaryFilesButton);
            this.tempfilesPage.Name = "tempfilesPage";
            this.tempfilesPage.Size = new Size(634, 313);
            this.tempfilesPage.Text = "Please select new locations for the temporary files";
            // 
            // memoEdit8
            // 
            this.memoEdit8.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.memoEdit8.EditValue = "Oracle 8i and 9i require you to run the Temporary Files wizard after the operation completes in order to add new temporary files.";
            this.memoEdit8.Location = new Point(164, 5);
            this.memoEdit8.Name = "memoEdit8";
            this.memoEdit8.Properties.ReadOnly = true;
            this.memoEdit8.Size = new Size(467, 38);
            this.memoEdit8.TabIndex = 10;
            // 
            // tempFilesGrid
            // 
            this.tempFilesGrid.Dock = DockStyle.Bottom;
            this.tempFilesGrid.Location = new Point(0, 49);
            this.tempFilesGrid.MainView = this.tempFilesGridView;
            this.tempFilesGrid.Name = "tempFilesGrid";
            this.tempFilesGrid.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemImageComboBox3});
            this.tempFilesGrid.Size = new Size(634, 264);
            this.tempFilesGrid.TabIndex = 9;
            this.tempFilesGrid.ViewCollection.AddRange(new BaseView[] {
            this.tempFilesGridView});
            // 
            // tempFilesGridView
            // 
            this.tempFilesGridView.Columns.AddRange(new GridColumn[] {
            this.gridColumn6,
            this.gridColumn7});
            this.tempFilesGridView.GridControl = this.tempFilesGrid;
            this.tempFilesGridView.GroupCount = 1;
            this.tempFilesGridView.Name = "tempFilesGridView";
            this.tempFilesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.tempFilesGridView.OptionsSelection.MultiSelect = true;
            this.tempFilesGridView.OptionsView.ShowIndicator = false;
            this.tempFilesGridView.SortInfo.AddRange(new GridColumnSortInfo[] {
            new GridColumnSortInfo(this.gridColumn6, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Tablespace";
            this.gridColumn6.FieldName = "Tablespace";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "File Name";
            this.gridColumn7.FieldName = "NewName";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 0;
            // 
            // repositoryItemImageComboBox3
            // 
            this.repositoryItemImageComboBox3.AutoHeight = false;
            this.repositoryItemImageComboBox3.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox3.Items.AddRange(new ImageComboBoxItem[] {
            new ImageComboBoxItem("Control Files", 0, -1),
            new ImageComboBoxItem("Data Files", 1, -1),
            new ImageComboBoxItem("Temporary Files", 2, -1),
            new ImageComboBoxItem("Log Files", 3, -1)});
            this.repositoryItemImageComboBox3.Name = "repositoryItemImageComboBox3";
            // 
            // relocateTemporaryFilesButton
            // 
            this.relocateTemporaryFilesButton.Location = new Point(3, 5);
            this.relocateTemporaryFilesButton.Name = "relocateTemporaryFilesButton";
            this.relocateTemporaryFilesButton.Size = new Size(158, 23);
            this.relocateTemporaryFilesButton.TabIndex = 8;
            this.relocateTemporaryFilesButton.Text = "Relocate Selected Files";
            this.relocateTemporaryFilesButton.Click += new EventHandler(this.relocateTemporaryFilesButton_Click);
            // 
            // datafilesPage
            // 
            this.datafilesPage.Controls.Add(this.dataFilesGrid);
            this.datafilesPage.Controls.Add(this.relocateDataFilesButton);
            this.datafilesPage.Name = "datafilesPage";
            this.datafilesPage.Size = new Size(634, 313);
            this.datafilesPage.Text = "Please select new locations for the data files";
            // 
            // dataFilesGrid
            // 
            this.dataFilesGrid.Dock = DockStyle.Bottom;
            this.dataFilesGrid.Location = new Point(0, 32);
            this.dataFilesGrid.MainView = this.dataFilesGridView;
            this.dataFilesGrid.Name = "dataFilesGrid";
            this.dataFilesGrid.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemImageComboBox2});
            this.dataFilesGrid.Size = new Size(634, 281);
            this.dataFilesGrid.TabIndex = 7;
            this.dataFilesGrid.ViewCollection.AddRange(new BaseView[] {
            this.dataFilesGridView});
            // 
            // dataFilesGridView
            // 
            this.dataFilesGridView.Columns.AddRange(new GridColumn[] {
            this.gridColumn2,
            this.gridColumn5});
            this.dataFilesGridView.GridControl = this.dataFilesGrid;
            this.dataFilesGridView.GroupCount = 1;
            this.dataFilesGridView.Name = "dataFilesGridView";
            this.dataFilesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dataFilesGridView.OptionsSelection.MultiSelect = true;
            this.dataFilesGridView.OptionsView.ShowIndicator = false;
            this.dataFilesGridView.SortInfo.AddRange(new GridColumnSortInfo[] {
            new GridColumnSortInfo(this.gridColumn2, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Tablespace";
            this.gridColumn2.FieldName = "Tablespace";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "File Name";
            this.gridColumn5.FieldName = "NewName";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.Items.AddRange(new ImageComboBoxItem[] {
            new ImageComboBoxItem("Control Files", 0, -1),
            new ImageComboBoxItem("Data Files", 1, -1),
            new ImageComboBoxItem("Temporary Files", 2, -1),
            new ImageComboBoxItem("Log Files", 3, -1)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            // 
            // relocateDataFilesButton
            // 
            this.relocateDataFilesButton.Location = new Point(3, 3);
            this.relocateDataFilesButton.Name = "relocateDataFilesButton";
            this.relocateDataFilesButton.Size = new Size(158, 23);
            this.relocateDataFilesButton.TabIndex = 6;
            this.relocateDataFilesButton.Text = "Relocate Selected Files";
            this.relocateDataFilesButton.Click += new EventHandler(this.relocateDataFilesButton_Click);
            // 
            // imageList
            // 
            this.imageList.ImageStream = (ImageListStreamer)resources.GetObject("imageList.ImageStream");
            this.imageList.TransparentColor = Color.Transparent;
            this.imageList.Images.SetKeyName(0, "check2.png");
            this.imageList.Images.SetKeyName(1, "delete2.png");
            // 
            // RecoverDatabaseWizard
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(694, 475);
            this.Controls.Add(this.wizardControl);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "RecoverDatabaseWizard";
            this.Text = "";
            ((ISupportInitialize)(this.wizardControl)).EndInit();
            this.wizardControl.ResumeLayout(false);
            this.welcomePage.ResumeLayout(false);
            this.completionPage.ResumeLayout(false);
            ((ISupportInitialize)(this.memoEdit7.Properties)).EndInit();
            this.recoverObjectsPage.ResumeLayout(false);
            ((ISupportInitialize)(this.duplicateDatabase.Properties)).EndInit();
            ((ISupportInitialize)(this.recoverDataFiles.Properties)).EndInit();
            ((ISupportInitialize)(this.recoverDatabase.Properties)).EndInit();
            ((ISupportInitialize)(this.recoverTablespaces.Properties)).EndInit();
            this.mediaTypePage.ResumeLayout(false);
            ((ISupportInitialize)(this.password.Properties)).EndInit();
            ((ISupportInitialize)(this.includePassword.Properties)).EndInit();
            ((ISupportInitialize)(this.tapeBackup.Properties)).EndInit();
            ((ISupportInitialize)(this.diskBackup.Properties)).EndInit();
            this.recoveryObjectsPage.ResumeLayout(false);
            ((ISupportInitialize)(this.recoverableObjectsGrid)).EndInit();
            ((ISupportInitialize)(this.recoverableObjectsGridView)).EndInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((ISupportInitialize)(this.recoverOnline.Properties)).EndInit();
            this.relocationPage.ResumeLayout(false);
            ((ISupportInitialize)(this.memoEdit5.Properties)).EndInit();
            ((ISupportInitialize)(this.auxiliaryGrid)).EndInit();
            ((ISupportInitialize)(this.auxiliaryGridView)).EndInit();
            this.parametersPage.ResumeLayout(false);
            ((ISupportInitialize)(this.memoEdit6.Properties)).EndInit();
            this.tapeLocationPage.ResumeLayout(false);
            this.recoverDatabasePage.ResumeLayout(false);
            ((ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((ISupportInitialize)(this.scnEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.timeEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.dateEdit.Properties.VistaTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dateEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.scnRecovery.Properties)).EndInit();
            ((ISupportInitialize)(this.completeRecovery.Properties)).EndInit();
            ((ISupportInitialize)(this.pointInTimeRecovery.Properties)).EndInit();
            ((ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((ISupportInitialize)(this.restoreToNewLocation.Properties)).EndInit();
            ((ISupportInitialize)(this.restoreToOriginalLocation.Properties)).EndInit();
            this.oraDimPage.ResumeLayout(false);
            ((ISupportInitialize)(this.memoEdit2.Properties)).EndInit();
            ((ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            this.networkingPage.ResumeLayout(false);
            ((ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((ISupportInitialize)(this.memoEdit4.Properties)).EndInit();
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.memoEdit3.Properties)).EndInit();
            this.logfilesPage.ResumeLayout(false);
            ((ISupportInitialize)(this.logFilesGrid)).EndInit();
            ((ISupportInitialize)(this.logFilesGridView)).EndInit();
            ((ISupportInitialize)(this.repositoryItemImageComboBox4)).EndInit();
            this.tempfilesPage.ResumeLayout(false);
            ((ISupportInitialize)(this.memoEdit8.Properties)).EndInit();
            ((ISupportInitialize)(this.tempFilesGrid)).EndInit();
            ((ISupportInitialize)(this.tempFilesGridView)).EndInit();
            ((ISupportInitialize)(this.repositoryItemImageComboBox3)).EndInit();
            this.datafilesPage.ResumeLayout(false);
            ((ISupportInitialize)(this.dataFilesGrid)).EndInit();
            ((ISupportInitialize)(this.dataFilesGridView)).EndInit();
            ((ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The file grids group by one column. Expanding all groups after binding makes the file
        /// rows visible at once.
        /// </summary>
        protected void assignDataSource(GridView gridView, object dataSource)
        {
            gridView.GridControl.DataSource = dataSource;
            gridView.ExpandAllGroups();
        }

        /// <summary>
        /// For duplication, the source's TNS names file also gets the destination entry, and then
        /// the destination's own networking files are rewritten. The restart goes to
        /// ActionableTarget, which is the destination whenever `auxiliary` is in use; the
        /// networking page follows the relocation page, so `auxiliary` is set by then.
        /// </summary>
        private void autoUpdateNetworkingButton_Click(object sender, EventArgs e)
        {
            ExceptionManager.Try(delegate {
                if (this.RecoveryType == DUPLICATION)
                {
                    this.target.UpdateTNSNamesOra(this.auxiliary);
                }
                this.auxiliary.UpdateTNSNamesOra(this.auxiliary);
                this.auxiliary.UpdateListenerOra();
                this.ActionableTarget.RestartListener();
                MessageBox.Show("The networking files have been updated and the listener has been restarted");
            });
        }

        /// <summary>
        /// The agent check is made against the original target, not ActionableTarget.
        /// </summary>
        private void completionPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            e.ConfirmAgentIsAvailable(this.target);
        }

        /// <summary>
        /// Opens the registration wizard non-modally on the same catalog, so the user can add a
        /// destination database while this wizard stays open.
        /// </summary>
        private void databaseWizardButton_Click(object sender, EventArgs e)
        {
            RegisterDatabaseWizard wizard = new RegisterDatabaseWizard();
            wizard.edit(this.target.Catalog, null);
            wizard.Show();
        }

        /// <summary>
        /// The destination is aborted and restarted in NOMOUNT before the job is submitted, so RMAN
        /// finds it ready to duplicate into. The job itself is submitted against the source target,
        /// and the temp file warning checks the source's version.
        /// </summary>
        protected void duplicate()
        {
            this.auxiliary.ShutdownDatabase(ShutdownForce.Abort);
            this.auxiliary.StartDatabase(StartupState.NoMount);
            MainForm.Instance.SubmitJob(this.target, this.generateDuplicationJob());
            this.showTempFilesWarning(this.target);
        }

        /// <summary>
        /// The three edit buttons open the matching configuration file on ActionableTarget.
        /// </summary>
        private void editListenerConfiguration_Click(object sender, EventArgs e)
        {
            FileEditor.EditFile(this.ActionableTarget, this.ActionableTarget.ListenerConfigFileName);
        }

        private void editSQLNetConfiguration_Click(object sender, EventArgs e)
        {
            FileEditor.EditFile(this.ActionableTarget, this.ActionableTarget.SQLNetConfigFileName);
        }

        private void editTNSNamesConfiguration_Click(object sender, EventArgs e)
        {
            FileEditor.EditFile(this.ActionableTarget, this.ActionableTarget.TNSNamesConfigFileName);
        }

        /// <summary>
        /// Duplication takes the relocated file lists unconditionally and sets no password. For
        /// COMPLETE the switch leaves RecoveryLevel at the script's own default; point in time
        /// joins the date part of dateEdit with the time of timeEdit.
        /// </summary>
        protected DuplicateScript generateDuplicationScript()
        {
            DuplicateScript script = new DuplicateScript {
                Target = this.target,
                Auxiliary = this.auxiliary,
                DataDictionary = this.dictionary,
                RelocatedDataFiles = this.dataFiles,
                RelocatedTempFiles = this.tempFiles,
                RelocatedLogFiles = this.logFiles
            };
            switch (this.recoveryLevel.GetSelection())
            {
                case POINT_IN_TIME:
                    script.RecoveryLevel = RecoveryLevel.PointInTime;
                    script.PointInTime = Utilities.Merge(this.dateEdit.DateTime, this.timeEdit.Time);
                    break;

                case SCN:
                    script.RecoveryLevel = RecoveryLevel.SCN;
                    script.SCN = (long) this.scnEdit.Value;
                    break;
            }
            this.addChannels(script.Channels);
            return script;
        }

        /// <summary>
        /// The job is created from the source target, matching where duplicate submits it.
        /// </summary>
        protected RemoteJob generateDuplicationJob()
        {
            RemoteJob job = this.target.NewRMANJob();
            job.XMLScript = this.generateDuplicationScript();
            return job;
        }

        /// <summary>
        /// Unlike duplication, the recovery job is created on ActionableTarget, so a relocated
        /// recovery runs against the destination.
        /// </summary>
        protected RemoteJob generateRecoveryJob()
        {
            RemoteJob job = this.ActionableTarget.NewRMANJob();
            job.XMLScript = this.generateRecoveryScript();
            return job;
        }

        /// <summary>
        /// Startup and Open are requested for a whole-database recovery, for an offline object
        /// recovery, or for any restore away from the original location. Relocation lists are
        /// attached only for a new location. Only whole-database recovery honours the point-in-time
        /// and SCN choices, and both turn on ResetLogs. For object recovery, the checked grid rows
        /// add tablespace names or data file IDs; for example, checking files with IDs 4 and 7
        /// gives DataFiles {4, 7}.
        /// </summary>
        protected RecoveryScript generateRecoveryScript()
        {
            RecoveryScript script = new RecoveryScript {
                Target = this.ActionableTarget,
                DataDictionary = this.dictionary,
                RecoveryLevel = Safeguard.RecoveryLevel.Complete,
                Password = this.includePassword.Checked ? this.password.Text : null
            };
            this.addChannels(script.Channels);
            if ((this.recoveryType.GetSelection() == DATABASE) || !this.recoverOnline.Checked)
            {
                script.Startup = true;
                script.Open = true;
            }
            if (this.recoveryLocation.GetSelection() != RECOVER_TO_ORIGINAL_LOCATION)
            {
                script.Startup = true;
                script.Open = true;
            }
            if (this.recoveryLocation.GetSelection() == RECOVER_TO_NEW_LOCATION)
            {
                script.RelocatedDataFiles = this.dataFiles;
                script.RelocatedTempFiles = this.tempFiles;
                script.RelocatedLogFiles = this.logFiles;
            }
            // For a whole-database recovery this grid may never have been bound, in which case the
            // cast yields null, but it is only enumerated in the tablespace and data file cases.
            RecoverableObjects dataSource = (RecoverableObjects) this.recoverableObjectsGrid.DataSource;
            switch (this.recoveryType.GetSelection())
            {
                case DATABASE:
                    script.RecoveryType = Safeguard.RecoveryType.Full;
                    switch (this.recoveryLevel.GetSelection())
                    {
                        case COMPLETE:
                            break;

                        case POINT_IN_TIME:
                            script.RecoveryLevel = Safeguard.RecoveryLevel.PointInTime;
                            script.PointInTime = Utilities.Merge(this.dateEdit.DateTime, this.timeEdit.Time);
                            script.ResetLogs = true;
                            break;

                        case SCN:
                            script.RecoveryLevel = Safeguard.RecoveryLevel.SCN;
                            script.SCN = (long) this.scnEdit.Value;
                            script.ResetLogs = true;
                            break;
                    }
                    break;

                case TABLESPACES:
                    script.RecoveryType = Safeguard.RecoveryType.Tablespace;
                    foreach (RecoverableObject o in dataSource)
                    {
                        if (o.Selected)
                        {
                            script.Tablespaces.Add(o.Name);
                        }
                    }
                    break;

                case DATA_FILES:
                    script.RecoveryType = Safeguard.RecoveryType.DataFile;
                    foreach (RecoverableObject o in dataSource)
                    {
                        if (o.Selected)
                        {
                            script.DataFiles.Add(o.ID);
                        }
                    }
                    break;
            }
            return script;
        }

        /// <summary>
        /// The browser opens on the destination's file system, starting from the text selected in
        /// the parameter editor, and on OK it replaces that selection with the chosen path.
        /// </summary>
        private void parameterFilePathButton_Click(object sender, EventArgs e)
        {
            ExceptionManager.Try(delegate {
                FileBrowser browser = new FileBrowser();
                browser.Target = this.auxiliary;
                browser.Path = this.parameters.SelectedView.SelectedText;
                if (browser.ShowDialog() == DialogResult.OK)
                {
                    this.parameters.SelectedView.SelectedText = browser.Path;
                }
            });
        }

        /// <summary>
        /// Restoring to a new location first aborts the destination, then makes sure the directory
        /// of every relocated file exists there. Restoring in place only checks the dictionary's
        /// own paths. The temp file warning is shown only for whole-database or relocated restores.
        /// </summary>
        protected void recover()
        {
            Target actionableTarget = this.ActionableTarget;
            if (this.recoveryLocation.GetSelection() == RECOVER_TO_NEW_LOCATION)
            {
                actionableTarget.ShutdownDatabase(ShutdownForce.Abort);
                actionableTarget.ConfirmAllPathsExist(this.dataFiles.ToArray());
                actionableTarget.ConfirmAllPathsExist(this.tempFiles.ToArray());
                actionableTarget.ConfirmAllPathsExist(this.logFiles.ToArray());
            }
            else
            {
                actionableTarget.ConfirmAllPathsExist(this.dictionary);
            }
            MainForm.Instance.SubmitJob(actionableTarget, this.generateRecoveryJob());
            if ((this.recoveryType.GetSelection() == DATABASE) || (this.recoveryLocation.GetSelection() == RECOVER_TO_NEW_LOCATION))
            {
                this.showTempFilesWarning(actionableTarget);
            }
        }

        /// <summary>
        /// This page is reached only for tablespace or data file recovery, after the grid has been
        /// bound, and at least one row must be checked to move on.
        /// </summary>
        private void recoveryObjectsPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            RecoverableObjects source = (RecoverableObjects) this.recoverableObjectsGrid.DataSource;
            if (source.Count(o => o.Selected) == 0)
            {
                e.Valid = false;
                e.ErrorText = "Please select at least one option";
            }
        }

        /// <summary>
        /// Asks for confirmation naming the service, then recreates the password file on
        /// ActionableTarget.
        /// </summary>
        private void recreatePasswordFileButton_Click(object sender, EventArgs e)
        {
            if (Utilities.Confirm(string.Format("This command will recreate a password file for database {0}, are you sure?", this.ActionableTarget.Database.SERVICE)))
            {
                ExceptionManager.Try(delegate {
                    this.ActionableTarget.OraPwd();
                    MessageBox.Show("The Oracle password file has been created");
                });
            }
        }

        /// <summary>
        /// Recreates the Windows service. The Target setter enables this button only when the
        /// target runs on Windows.
        /// </summary>
        private void recreateServiceButton_Click(object sender, EventArgs e)
        {
            if (Utilities.Confirm(string.Format("This command will recreate a service for database {0}, are you sure?", this.ActionableTarget.Database.SERVICE)))
            {
                ExceptionManager.Try(delegate {
                    this.ActionableTarget.OraDim();
                    MessageBox.Show(string.Format("The Oracle service {0} has been created", this.ActionableTarget.Database.SERVICE));
                });
            }
        }

        /// <summary>
        /// The three relocate buttons share relocateSelectedFiles, each passing its own grid.
        /// </summary>
        private void relocateDataFilesButton_Click(object sender, EventArgs e)
        {
            this.relocateSelectedFiles(this.dataFilesGridView, this.dataFiles.ToArray());
        }

        private void relocateLogFilesButton_Click(object sender, EventArgs e)
        {
            this.relocateSelectedFiles(this.logFilesGridView, this.logFiles.ToArray());
        }

        /// <summary>
        /// Every selected row keeps its file name but moves to the chosen directory. For example,
        /// choosing /u02/data for a file whose OldName is /u01/oradata/users01.dbf gives the
        /// NewName /u02/data/users01.dbf. OfType drops anything that is not an OracleFile, such as
        /// the null that group rows return. If the directory dialog is cancelled, no name changes
        /// but the grid is still refreshed; with no selection nothing happens.
        /// </summary>
        protected void relocateSelectedFiles(GridView gridView, OracleFile[] files)
        {
            Target actionableTarget = this.ActionableTarget;
            int[] selectedRows = gridView.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                string directory = FileBrowser.ChooseDirectory(actionableTarget, null);
                if (directory != null)
                {
                    foreach (OracleFile file in selectedRows.Select(h => gridView.GetRow(h)).OfType<OracleFile>())
                    {
                        file.NewName = actionableTarget.AddTrailingPathSeparator(directory) + actionableTarget.Agent.GetFileName(file.OldName);
                    }
                }
                gridView.GridControl.RefreshDataSource();
            }
        }

        private void relocateTemporaryFilesButton_Click(object sender, EventArgs e)
        {
            this.relocateSelectedFiles(this.tempFilesGridView, this.tempFiles.ToArray());
        }

        /// <summary>
        /// The selected catalog row becomes the `auxiliary` target. Passing this page again
        /// reassigns it, so going back and choosing another row changes the destination.
        /// </summary>
        private void relocationPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            Safeguard.Datasets.Catalog.DATABASESRow selectedRow = (Safeguard.Datasets.Catalog.DATABASESRow) Powder.Utilities.Utilities.GetSelectedRow(this.auxiliaryGridView);
            if (selectedRow != null)
            {
                this.auxiliary = this.target.Catalog.GetTarget(selectedRow);
            }
            else
            {
                e.Valid = false;
                e.ErrorText = "Please select a location to restore to";
            }
        }

        /// <summary>
        /// Restarts the listener on ActionableTarget and reports success.
        /// </summary>
        private void restartListener_Click(object sender, EventArgs e)
        {
            ExceptionManager.Try(delegate {
                this.ActionableTarget.RestartListener();
                MessageBox.Show("The listener has been restarted");
            });
        }

        /// <summary>
        /// Callers pass different targets: duplicate passes the source database, recover passes
        /// ActionableTarget.
        /// </summary>
        protected void showTempFilesWarning(Target target)
        {
            // The warning depends on the Oracle major version of the database the job acts on:
            // before 10 its temp files are not relocated with it (GetRelocatableTempFiles).
            if (target.MajorOracleVersion >= 8 && target.MajorOracleVersion < 10)
            {
                MessageBox.Show("Please run the Temp Files Wizard after this operation completes.");
            }
        }

        /// <summary>
        /// Shows the generated script without submitting anything, using the same choice of
        /// generator as Finish.
        /// </summary>
        private void showScriptButton_Click(object sender, EventArgs e)
        {
            if (this.recoveryType.GetSelection() == DUPLICATION)
            {
                RemoteJobViewer.Show(this.generateDuplicationScript());
            }
            else
            {
                RemoteJobViewer.Show(this.generateRecoveryScript());
            }
        }

        /// <summary>
        /// Event-handler form used by includePassword.CheckedChanged; the constructor calls the
        /// overload with no arguments.
        /// </summary>
        private void updatePasswordOptions(object sender, EventArgs e)
        {
            this.updatePasswordOptions();
        }

        /// <summary>
        /// The password box is editable only while includePassword is checked, and
        /// generateRecoveryScript reads it only in that case.
        /// </summary>
        protected void updatePasswordOptions()
        {
            this.password.Enabled = this.includePassword.Checked;
        }

        private void wizardControl_CancelClick(object sender, CancelEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Close comes after the submit inside the same delegate, so it runs only when duplicate or
        /// recover returns without throwing.
        /// </summary>
        private void wizardControl_FinishClick(object sender, CancelEventArgs e)
        {
            ExceptionManager.Try(delegate {
                if (this.recoveryType.GetSelection() == DUPLICATION)
                {
                    this.duplicate();
                }
                else
                {
                    this.recover();
                }
                this.Close();
            });
        }

        /// <summary>
        /// Only forward moves are rerouted; when e.Page is left alone the wizard takes the next
        /// page in Pages order. From the object choice, tablespace or data file recovery binds the
        /// matching list and jumps to the object grid. Duplication forces a new location and locks
        /// the original-location option, which is re-enabled on each pass so that a later change of
        /// type frees it again. A new location runs relocation, networking, parameters and the
        /// three file pages, then reaches media. Disk skips the tape page.
        /// </summary>
        private void wizardControl_SelectedPageChanging(object sender, WizardPageChangingEventArgs e)
        {
            if (e.Direction == Direction.Forward)
            {
                if (e.PrevPage == this.recoverObjectsPage)
                {
                    this.restoreToOriginalLocation.Enabled = true;
                    switch (this.recoveryType.GetSelection())
                    {
                        case TABLESPACES:
                            this.recoverableObjectsGrid.DataSource = this.dictionary.RecoverableTablespaces;
                            e.Page = this.recoveryObjectsPage;
                            break;

                        case DATA_FILES:
                            this.recoverableObjectsGrid.DataSource = this.dictionary.RecoverableDataFiles;
                            e.Page = this.recoveryObjectsPage;
                            break;

                        case DUPLICATION:
                            this.restoreToNewLocation.Checked = true;
                            this.restoreToOriginalLocation.Enabled = false;
                            break;
                    }
                }
                else if (e.PrevPage == this.recoverDatabasePage)
                {
                    switch (this.recoveryLocation.GetSelection())
                    {
                        case RECOVER_TO_ORIGINAL_LOCATION:
                            e.Page = this.mediaTypePage;
                            break;

                        case RECOVER_TO_NEW_LOCATION:
                            e.Page = this.relocationPage;
                            break;
                    }
                }
                else if (e.PrevPage == this.recoveryObjectsPage)
                {
                    e.Page = this.completionPage;
                }
                else if (e.PrevPage == this.logfilesPage)
                {
                    e.Page = this.mediaTypePage;
                }
                else if (e.PrevPage == this.networkingPage)
                {
                    if (this.recoveryLocation.GetSelection() != RECOVER_TO_NEW_LOCATION)
                    {
                        e.Page = this.mediaTypePage;
                    }
                }
                else if ((e.PrevPage == this.mediaTypePage) && (this.mediaType.GetSelection() == DISK))
                {
                    e.Page = this.completionPage;
                }
                // Runs after the routing above. Each forward entry into the parameters page
                // rebuilds its text from the dictionary for the destination, with db_name set to
                // the destination's service, so earlier edits in the editor are replaced.
                if (e.Page == this.parametersPage)
                {
                    OracleParameters oracleParameters = this.auxiliary.CreateOracleParametersFrom(this.dictionary.GetNonDefaultParameters().ToString());
                    oracleParameters["db_name"] = this.auxiliary.Database.SERVICE;
                    this.parameters.Text = oracleParameters.ToString();
                }
            }
        }

        /// <summary>
        /// Parses the editor text as the actionable target's parameters, takes the control file
        /// names from it, and overwrites those files with the control file stored in the chosen
        /// backup row.
        /// </summary>
        private void writeControlFilesButton_Click(object sender, EventArgs e)
        {
            ExceptionManager.Try(delegate {
                if (Utilities.Confirm("This will write new control files for the database, are you sure?"))
                {
                    Target actionableTarget = this.ActionableTarget;
                    OracleParameters oracleParameters = actionableTarget.CreateOracleParametersFrom(this.parameters.Text);
                    string[] controlFileNames = actionableTarget.GetControlFileNamesFrom(oracleParameters);
                    actionableTarget.OverwriteControlFiles(controlFileNames, this.eligibleBackup.CONTROL_FILE);
                }
            });
        }

        /// <summary>
        /// Both the SPFILE and the init file are removed before UpdateInitFile writes the
        /// parameters from the editor.
        /// </summary>
        private void writerParameterFileButton_Click(object sender, EventArgs e)
        {
            ExceptionManager.Try(delegate {
                if (Utilities.Confirm("This will write a new parameter file for the database, are you sure?"))
                {
                    Target actionableTarget = this.ActionableTarget;
                    OracleParameters oracleParameters = actionableTarget.CreateOracleParametersFrom(this.parameters.Text);
                    actionableTarget.Agent.Remove(actionableTarget.SPFileName, false);
                    actionableTarget.Agent.Remove(actionableTarget.InitFileName, false);
                    this.ActionableTarget.UpdateInitFile(oracleParameters);
                }
            });
        }

        /// <summary>
        /// Disk always gives exactly one channel. Tape adds one channel per count in tapeChannel,
        /// all with the same path and parameters; for example, 3 channels gives three identical
        /// tape channels, and 0 gives none.
        /// </summary>
        protected void addChannels(Channels channels)
        {
            Channel channel = null;
            if (this.mediaType.GetSelection() == DISK)
            {
                channel = new Channel(DeviceType.Disk);
                channels.Add(channel);
            }
            else
            {
                for (int i = 0; i < this.tapeChannel.Channels; i++)
                {
                    channel = new Channel(DeviceType.Tape) {
                        Path = this.tapeChannel.Path,
                        Parameters = this.tapeChannel.Parameters
                    };
                    channels.Add(channel);
                }
            }
        }

        /// <summary>
        /// Duplication and new-location restores act on the destination; only an in-place recovery
        /// acts on the source target.
        /// </summary>
        protected Target ActionableTarget
        {
            get
            {
                if ((this.RecoveryType == DUPLICATION) || (this.recoveryLocation.GetSelection() == RECOVER_TO_NEW_LOCATION))
                {
                    return this.auxiliary;
                }
                return this.target;
            }
        }

        /// <summary>
        /// Reads and writes the recovery-type radio group through its constant index.
        /// </summary>
        public int RecoveryType
        {
            get
            {
                return this.recoveryType.GetSelection();
            }
            set
            {
                this.recoveryType.SetSelection(value);
            }
        }

        /// <summary>
        /// Only duplication needs a destination database.
        /// </summary>
        public override bool RequiresDatabase
        {
            get
            {
                return (this.recoveryType.GetSelection() == DUPLICATION);
            }
        }

        /// <summary>
        /// base.Target is assigned first because every step below reads `this.target`. An active
        /// database supplies its live dictionary and defaults the date to now. An inactive one
        /// rebuilds the dictionary from the backup's XML, attaches the target to it, and defaults
        /// the date to its latest recoverable time. The time and SCN defaults, the encryption
        /// option, the parameter text, the catalog grid and the three relocatable file lists are
        /// all taken from that dictionary.
        /// </summary>
        public override Target Target
        {
            get
            {
                return base.Target;
            }
            set
            {
                base.Target = value;
                this.eligibleBackups = this.target.LatestEligibleBackup(DateTime.Now);
                this.eligibleBackup = (Safeguard.Datasets.Catalog.HISTORYRow) this.eligibleBackups.Rows[0];
                if (this.target.Active)
                {
                    this.dictionary = this.target.DataDictionary;
                    this.dateEdit.DateTime = DateTime.Now;
                }
                else
                {
                    this.dictionary = new Safeguard.Datasets.DataDictionary();
                    this.dictionary.ReadXMLWithSchema(this.eligibleBackup.DATA_DICTIONARY.AsString());
                    this.dictionary.Target = this.target;
                    this.dateEdit.DateTime = this.dictionary.MaxRecoverableTime;
                }
                this.tapeChannel.Target = value;
                this.timeEdit.Time = this.dateEdit.DateTime;
                this.scnEdit.Value = this.dictionary.MaxRecoverableSCN;
                this.includePassword.Enabled = this.dictionary.EncryptionAllowed;
                this.parameters.Text = this.dictionary.GetNonDefaultParameters().ToString();
                this.auxiliaryGrid.DataSource = this.target.Catalog.DATABASES;
                this.auxiliaryGridView.ExpandAllGroups();
                this.dataFiles = this.dictionary.GetRelocatableDataFiles();
                this.tempFiles = this.dictionary.GetRelocatableTempFiles();
                this.logFiles = this.dictionary.GetRelocatableLogFiles();
                this.assignDataSource(this.dataFilesGridView, this.dataFiles);
                this.assignDataSource(this.tempFilesGridView, this.tempFiles);
                this.assignDataSource(this.logFilesGridView, this.logFiles);
                this.recreateServiceButton.Enabled = this.target.IsWindows;
            }
        }
    }
}
