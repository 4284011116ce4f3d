/*
 * Main ribbon window of the client. It connects to a catalog picked in a login dialog and binds
 * the catalog's registered databases to the targets grid. It then fills a catalog-wide summary
 * grid and chart and a per-database grid and charts, both for a date window read from two date
 * navigators. Connect leads to Requery, which runs QuerySummary, QueryDetail and UpdateUIOptions
 * in that order, and moving focus in the targets grid reruns QueryDetail. Most ribbon buttons
 * build a wizard and hand it to ShowWizard, which resolves the target, checks reachability and the
 * license count, shows the wizard modally and then recomputes which buttons are enabled.
 */
using ActiproSoftware.Shared;
using ActiproSoftware.SyntaxEditor;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraScheduler;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using Powder.Utilities;
using Safeguard.Datasets;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Web.Services.Description;
using System.Windows.Forms;

namespace Safeguard
{
	public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
	{
        /// <summary>
        /// Set by the constructor to the form being built, so other code can reach the main window
        /// without holding a reference to it.
        /// </summary>
        public static MainForm Instance;
        /// <summary>
        /// Replaced only inside Connect, together with catalog, after the new catalog connection
        /// has succeeded.
        /// </summary>
        protected Login login;
        /// <summary>
        /// Null until the first successful Connect; UpdateUIOptions and SelectedTarget treat null
        /// as not connected.
        /// </summary>
        protected Catalog catalog;

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage summaryRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel;
        private DevExpress.XtraBars.BarButtonItem deleteItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem backupWizardItem;
        private DevExpress.XtraBars.BarButtonItem recoveryWizardItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem duplicateDatabaseItem;
        private DevExpress.XtraBars.BarButtonItem startupItem;
        private DevExpress.XtraBars.BarButtonItem stopItem;
        private DevExpress.XtraBars.BarButtonItem editItem;
        private DevExpress.XtraBars.BarButtonItem catalogItem;
        private DevExpress.XtraBars.BarButtonItem refreshItem;
        private DevExpress.XtraBars.BarButtonItem importItem;
        private DevExpress.XtraBars.BarButtonItem exportItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem deleteSelectionItem;
        private DevExpress.XtraBars.BarButtonItem addItem;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu;
        private DevExpress.XtraBars.BarButtonItem fileBrowserItem;
        private DevExpress.XtraBars.BarButtonItem aboutItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem disconnectItem;
        private DevExpress.XtraBars.BarButtonItem optionsItem;
        private DevExpress.XtraBars.BarButtonItem exitItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.BarButtonItem calendarItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private DevExpress.XtraBars.PopupControlContainer calendarContainer;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage summaryPage;
        private DevExpress.XtraTab.XtraTabPage detailPage;
        private DevExpress.XtraTab.XtraTabPage popupsPage;
        private DevExpress.XtraEditors.SplitContainerControl summarySplitter;
        private DevExpress.XtraEditors.GroupControl groupControl13;
        private DevExpress.XtraCharts.ChartControl resultSummaryChart;
        private DevExpress.XtraEditors.GroupControl groupControl12;
        private DevExpress.XtraGrid.GridControl backupSummaryGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView backupSummaryGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colSTATUS;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colSTART_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn colEND_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn summaryDataBackedUp;
        private DevExpress.XtraGrid.Columns.GridColumn summaryLogsBackedUp;
        private DevExpress.XtraEditors.SplitContainerControl detailSplitter;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl targetsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView targetsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colAGENT_HOST_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colCLIENT_TNS;
        private DevExpress.XtraGrid.Columns.GridColumn colSERVER_TNS;
        private DevExpress.XtraGrid.Columns.GridColumn colSERVICE;
        private DevExpress.XtraGrid.Columns.GridColumn colTAG1;
        private DevExpress.XtraGrid.Columns.GridColumn colTAG2;
        private DevExpress.XtraGrid.Columns.GridColumn colTAG3;
        private DevExpress.XtraGrid.Columns.GridColumn colTAG4;
        private DevExpress.XtraGrid.Columns.GridColumn colTAG5;
        private DevExpress.XtraGrid.Columns.GridColumn colTAG6;
        private DevExpress.XtraGrid.Columns.GridColumn colTAG7;
        private DevExpress.XtraGrid.Columns.GridColumn colTAG8;
        private DevExpress.XtraGrid.Columns.GridColumn colTAG9;
        private DevExpress.XtraGrid.Columns.GridColumn colTAG10;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage operationsTab;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraGrid.GridControl targetOperationsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView targetOperationsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn targetDataBackedUp;
        private DevExpress.XtraGrid.Columns.GridColumn targetLogsBackedUp;
        private DevExpress.XtraTab.XtraTabPage detailChartsTab;
        private DevExpress.XtraTab.XtraTabPage scheduleTab;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.GroupControl resultChartGroup;
        private DevExpress.XtraCharts.ChartControl targetResultChart;
        private DevExpress.XtraEditors.GroupControl groupControl10;
        private DevExpress.XtraScheduler.DateNavigator startDate;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private DevExpress.XtraScheduler.DateNavigator endDate;
        private DevExpress.XtraEditors.GroupControl spaceChartGroup;
        private DevExpress.XtraCharts.ChartControl targetSpaceChart;
        private DevExpress.XtraEditors.SplitterControl splitterControl2;
        private DevExpress.XtraEditors.GroupControl timeChartGroup;
        private DevExpress.XtraCharts.ChartControl targetTimeChart;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraScheduler.SchedulerStorage schedulerStorage;
        private System.Windows.Forms.ImageList imageList;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn colOPERATING_SYSTEM;
        private DevExpress.XtraGrid.Columns.GridColumn colORACLE_VERSION;
        private DevExpress.XtraBars.Ribbon.RibbonPage detailRibbonPage;
        private DevExpress.XtraBars.BarButtonItem summaryReportItem;
        private DevExpress.XtraBars.BarButtonItem cloneDatabaseItem;
        private DevExpress.XtraBars.BarButtonItem bulkImportItem;
        private DevExpress.XtraBars.PopupMenu targetPopupMenu;
        private DevExpress.XtraBars.PopupMenu schedulerPopupMenu;
        private DevExpress.XtraBars.BarButtonItem updateAgentsItem;
        private DevExpress.XtraBars.BarButtonItem pingAgentItem;
        private DevExpress.XtraBars.BarStaticItem catalogDescriptionItem;
        private DevExpress.XtraBars.BarButtonItem reportsItem;
        private DevExpress.XtraBars.BarButtonItem backupFilesReportItem;
        private DevExpress.XtraBars.BarButtonItem tempFileWizardItem;
        private DevExpress.XtraBars.BarButtonItem uploadResultsItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox summaryStatusEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox detailStatusEdit;
        private DevExpress.XtraBars.BarButtonItem reportingServicesWizardItem;
        private DevExpress.XtraBars.BarButtonItem archiveLogWizardItem;
        private DevExpress.XtraBars.BarButtonItem scheduleJobsItem;
        private DevExpress.XtraBars.BarButtonItem monitorJobsItem;
        private DevExpress.XtraBars.BarButtonItem pingReportingServicesItem;
        private DevExpress.XtraBars.BarButtonItem uploadResultsFromAllAgentsItem;
        private DevExpress.XtraBars.BarButtonItem resendAllJobsItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraScheduler.SchedulerControl scheduler;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTreeList.TreeList schedulesTree;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit enabledEdit;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu reportsMenu;
        private DevExpress.XtraBars.BarButtonItem uptimeReportItem;
        private DevExpress.XtraBars.BarStaticItem invalidLicenseItem;
        private DevExpress.XtraBars.BarButtonItem helpItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.BarButtonItem editTNSNamesConfigurationItem;
        private DevExpress.XtraBars.BarButtonItem editListenerConfigurationItem;
        private DevExpress.XtraBars.BarButtonItem restartListenerItem;
        private DevExpress.XtraBars.BarButtonItem editSQLNetConfigurationItem;

		/// <summary>
		/// Show runs before Connect so the main window is already visible when the modal login
		/// dialog opens over it.
		/// </summary>
		public MainForm()
		{
            InitializeComponent();
            Instance = this;
            // Detaching each navigator from a scheduler control lets its date be set on its own,
            // so the pair act as plain pickers for the query window.
            startDate.SchedulerControl = null;
            // The default window is the last seven days up to now; QueryStartTime and QueryEndTime
            // widen it to whole days.
            startDate.DateTime = System.DateTime.Now.AddDays(-7);
            endDate.SchedulerControl = null;
            endDate.DateTime = System.DateTime.Now;
            // Tab headers are hidden, so the user cannot switch between the tab pages by clicking
            // on them.
            tabControl.ShowTabHeader = DefaultBoolean.False;
            // The detail ribbon page gets a copy of the summary page's groups; UpdateUIOptions
            // uses whichever page is selected to decide whether database buttons apply.
            summaryRibbonPage.CopyTo(detailRibbonPage);
            ribbonControl.SelectedPage = summaryRibbonPage;
            // Hidden only until the first UpdateUIOptions call, which shows it whenever the
            // license is not valid, including when no catalog is connected.
            invalidLicenseItem.Visibility = BarItemVisibility.Never;
            Show();
            Connect();
		}

        /// <summary>
        /// Read-only view of the current catalog; null before a connection succeeds.
        /// </summary>
        public Catalog Catalog
        {
            get
            {
                return catalog;
            }
        }

        /// <summary>
        /// Cancelling the login dialog leaves the current connection untouched. On OK the new
        /// catalog is connected first, and only then are the last-connected time and preferences
        /// saved and the old catalog disconnected. If thisCatalog.Connect throws, the fields still
        /// point at the previous session.
        /// </summary>
        public void Connect()
        {
            LoginManager manager = new LoginManager();

            if (manager.ShowDialog() == DialogResult.OK)
            {
                ExceptionManager.Try(delegate()
                {
                    Login login = manager.SelectedLogin;
                    Catalog thisCatalog = new Catalog();
                    thisCatalog.Connect(login);
                    login.LastConnected = DateTime.Now;
                    manager.Preferences.Save();

                    // Closing the previous catalog only after the new one is connected means a
                    // failed switch keeps the previous session in use.
                    if (catalog != null)
                        catalog.Disconnect();

                    this.login = login;
                    this.catalog = thisCatalog;
                    catalogDescriptionItem.Caption = login.Description;

                    // Runs after this.catalog already points at the new catalog and before the
                    // targets grid is rebound.
                    AssignTags();

                    targetsGrid.DataSource = thisCatalog.DATABASES;

                    Requery();
                
                    // A catalog with no registered databases goes straight into the register
                    // wizard, by passing null to editDatabase, so the first database can be added.
                    if(thisCatalog.DATABASES.Count == 0)
                    {
                        editDatabase(null);
                        return;
                    }
                });
            }
        }

        /// <summary>
        /// Does nothing when no database row has focus.
        /// </summary>
        private void editItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Catalog.DATABASESRow database = SelectedDatabase;

            if (database != null)
            {
                editDatabase(database);
            }
        }

        /// <summary>
        /// The row is deleted only after confirmation, and Commit then writes the deletion to the
        /// catalog; with no focused row nothing happens.
        /// </summary>
        private void deleteItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Catalog.DATABASESRow database = SelectedDatabase;

            if (database != null && Utilities.Confirm("Are you sure you want to unregister this database and remove all associated backup information?"))
            {
                database.Delete();
                catalog.Commit();
            }
        }

        /// <summary>
        /// Focused row of the targets grid cast to a database row; callers here treat null as no
        /// selection.
        /// </summary>
        protected Catalog.DATABASESRow SelectedDatabase
        {
            get
            {
                return (Catalog.DATABASESRow) Utilities.GetSelectedRow(targetsGridView);
            }
        }

        /// <summary>
        /// Focused row of the per-database operations grid, cast to a summary row.
        /// </summary>
        protected Catalog.SummaryRow SelectedDatabaseHistory
        {
            get
            {
                return (Catalog.SummaryRow)Utilities.GetSelectedRow(targetOperationsGridView);
            }
        }

        /// <summary>
        /// Null when not connected; otherwise the catalog maps the focused database row, which may
        /// itself be null, to a Target.
        /// </summary>
        protected Safeguard.Target SelectedTarget
        {
            get
            {
                if(catalog != null)
                    return catalog.GetTarget(SelectedDatabase);
                else
                    return null;
            }
        }

        private void catalogItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Connect();
        }

        private void backupWizardItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowWizard(new BackupDatabaseWizard());
        }

        private void recoveryWizardItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowWizard(new RecoverDatabaseWizard());
        }

        private void refreshItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshSelection();
        }

        /// <summary>
        /// Public entry point for reloading both grids, the charts and the button states through
        /// ExceptionManager.Try.
        /// </summary>
        public void RefreshSelection()
        {
            ExceptionManager.Try(Requery);
        }

        /// <summary>
        /// Switches the ribbon to the detail page before opening the wizard. A null row means
        /// registering a new database, which is how addItem and an empty catalog call it.
        /// </summary>
        protected void editDatabase(Catalog.DATABASESRow database)
        {
            ribbonControl.SelectedPage = detailRibbonPage;
            RegisterDatabaseWizard wizard = new RegisterDatabaseWizard();
            wizard.edit(catalog, database);
            ShowWizard(wizard);
        }

        private void startupItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowWizard(new StartupWizard());
        }

        private void stopItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowWizard(new ShutdownWizard());
        }

        /// <summary>
        /// Convenience overload for wizards that are not opened on an existing schedule.
        /// </summary>
        public void ShowWizard(BaseWizard wizard)
        {
            ShowWizard(wizard, null);
        }

        /// <summary>
        /// A target already set on the wizard wins over the focused database. The agent is pinged
        /// before the database, and either failure shows a message and returns without opening the
        /// wizard. The license check only warns and never stops the wizard. A schedule, when given,
        /// is loaded into the wizard before the dialog opens. After the modal dialog closes the
        /// buttons are recomputed, since the wizard may have changed catalog state.
        /// </summary>
        public void ShowWizard(BaseWizard wizard, Safeguard.Datasets.Catalog.SCHEDULESRow schedule)
        {

            ExceptionManager.Try(delegate()
            {
                Target target = wizard.Target;

                if (target == null)
                {
                    target = SelectedTarget;
                }

                // Agent and database checks apply only to wizards that declare RequiresAgent or
                // RequiresDatabase.
                if (wizard.RequiresAgent && !target.PingAgent())
                {
                    MessageBox.Show("Unable to contact the agent for this database, please ensure that it is running");
                    return;
                }

                if (wizard.RequiresDatabase && !target.PingDatabase())
                {
                    MessageBox.Show("Unable to contact the database, please ensure that it is running");
                    return;
                }

                // Example: with a license count of 5 and 6 registered databases the message
                // reports 5 and 6, then the wizard still opens; with 5 and 5 no message is shown.
                if (catalog.DATABASES.Count > catalog.CatalogProperties.License.Count)
                {
                    string message = "Please be aware that you are licensed for {0} database(s) but you have {1} database(s) registered with Safeguard.  Please contact sales@vendor.example for more information.";
                    MessageBox.Show(string.Format(message, catalog.CatalogProperties.License.Count, catalog.DATABASES.Count));
                }

                // The resolved target is written back so the wizard works on the same target that
                // was pinged.
                wizard.Target = target;
                
                if (schedule != null)
                    wizard.EditSchedule(schedule);
                
                wizard.ShowDialog();

                UpdateUIOptions();
            });
        }

        /// <summary>
        /// Derives three flags: connected (catalog not null), license valid (only checked when
        /// connected) and database selected. Database selected is true only on the detail ribbon
        /// page with a valid license and a resolvable target. Example: on the detail page with a
        /// valid license and a focused target whose summary holds one row with RETURN_CODE 0 and
        /// DATA_DICTIONARY_SIZE 40, every database button is enabled, including recovery and
        /// duplication. The same focus on the summary page leaves all database buttons disabled.
        /// </summary>
        public void UpdateUIOptions()
        {
            Target target = SelectedTarget;

            bool isDetailSelected = ribbonControl.SelectedPage == detailRibbonPage;
            bool isConnected = !(catalog == null);
            bool isLicenseValid = false;

            // Reading the license only when connected, because the catalog is null otherwise.
            if(isConnected)
                isLicenseValid = catalog.CatalogProperties.License.IsValid;

            optionsItem.Enabled = isConnected;
            calendarItem.Enabled = isLicenseValid;
            refreshItem.Enabled = isLicenseValid;
            updateAgentsItem.Enabled = isLicenseValid;
            bulkImportItem.Enabled = false;
            reportingServicesWizardItem.Enabled = isLicenseValid;
            resendAllJobsItem.Enabled = isLicenseValid;
            uploadResultsFromAllAgentsItem.Enabled = isLicenseValid;
            reportsItem.Enabled = isLicenseValid;
            uptimeReportItem.Enabled = isLicenseValid;
            summaryReportItem.Enabled = isLicenseValid;
            

            bool isDatabaseSelected = false;
            bool hasSuccessfullyBackedUpaDataDictionary = false;
                                 
            if (isDetailSelected)
            {
                if (isLicenseValid && target != null)
                {
                    isDatabaseSelected = true;

                    // Reads back the table that QueryDetail bound; it is null after QueryDetail
                    // clears the grid, which leaves the dictionary flag false.
                    Catalog.SummaryDataTable summaryRows = (Catalog.SummaryDataTable)targetOperationsGrid.DataSource;

                    if (summaryRows != null)
                    {
                        // True when at least one run in the current date window succeeded
                        // (RETURN_CODE 0) and backed up a non-empty data dictionary. Recovery,
                        // duplication and the backup files report all depend on this.
                        hasSuccessfullyBackedUpaDataDictionary = summaryRows.Count(b => b.RETURN_CODE == 0 && b.DATA_DICTIONARY_SIZE > 0) > 0;
                    }
                }
            }

            addItem.Enabled = isLicenseValid;
            editItem.Enabled = isDatabaseSelected;
            deleteItem.Enabled = isDatabaseSelected;
            cloneDatabaseItem.Enabled = isDatabaseSelected;
            scheduleJobsItem.Enabled = isDatabaseSelected;
            monitorJobsItem.Enabled = isDatabaseSelected;
            uploadResultsItem.Enabled = isDatabaseSelected;
            pingReportingServicesItem.Enabled = isDatabaseSelected;
            startupItem.Enabled = isDatabaseSelected;
            stopItem.Enabled = isDatabaseSelected;
            disconnectItem.Enabled = isDatabaseSelected;
            pingAgentItem.Enabled = isDatabaseSelected;
            editListenerConfigurationItem.Enabled = isDatabaseSelected;
            editTNSNamesConfigurationItem.Enabled = isDatabaseSelected;
            editSQLNetConfigurationItem.Enabled = isDatabaseSelected;
            restartListenerItem.Enabled = isDatabaseSelected;
            backupWizardItem.Enabled = isDatabaseSelected;
            recoveryWizardItem.Enabled = isDatabaseSelected && hasSuccessfullyBackedUpaDataDictionary;
            duplicateDatabaseItem.Enabled = isDatabaseSelected && hasSuccessfullyBackedUpaDataDictionary;
            tempFileWizardItem.Enabled = isDatabaseSelected;
            importItem.Enabled = isDatabaseSelected;
            exportItem.Enabled = isDatabaseSelected;
            deleteSelectionItem.Enabled = isDatabaseSelected;
            fileBrowserItem.Enabled = isDatabaseSelected;
            // Depends only on the dictionary flag, which can only be true when a database is
            // selected on the detail page.
            backupFilesReportItem.Enabled = hasSuccessfullyBackedUpaDataDictionary;
            archiveLogWizardItem.Enabled = isDatabaseSelected;
            // Shown whenever the license is not valid, so it also appears while disconnected.
            invalidLicenseItem.Visibility = isLicenseValid ? BarItemVisibility.Never : BarItemVisibility.Always;
        }

        private void importItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowWizard(new ImportDatabaseWizard());
        }

        private void exportItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowWizard(new ExportDatabaseWizard());
        }

        /// <summary>
        /// Opens a non-modal browser that lists files as well as directories and allows multiple
        /// selection on the focused target.
        /// </summary>
        private void fileBrowserItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            FileBrowser fileBrowser = new FileBrowser();
            fileBrowser.DirectoriesOnly = false;
            fileBrowser.MultiSelect = true;
            fileBrowser.Target = SelectedTarget;
            fileBrowser.Show();
        }

        /// <summary>
        /// Reuses the recovery wizard; setting RecoveryType to DUPLICATION before ShowWizard
        /// switches it to duplicating a database.
        /// </summary>
        private void duplicateDatabaseItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            RecoverDatabaseWizard wizard = new RecoverDatabaseWizard();
            wizard.RecoveryType = RecoverDatabaseWizard.DUPLICATION;
            ShowWizard(wizard);
        }

        private void aboutItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            MessageBox.Show(string.Format("Application Version: {0}", Application.ProductVersion));
        }

        /// <summary>
        /// Disconnects the focused target, then recomputes the buttons.
        /// </summary>
        private void disconnectItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExceptionManager.Try(delegate() 
            {
                SelectedTarget.Disconnect();
                UpdateUIOptions();
            });
        }

        /// <summary>
        /// Opens the catalog properties editor modally on the current catalog.
        /// </summary>
        private void propertiesItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            CatalogPropertiesEditor editor = new CatalogPropertiesEditor();
            editor.Catalog = catalog;
            editor.ShowDialog();
        }

        private void exitItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// Unhandled exception handlers are removed first; Environment.Exit(0) then ends the whole
        /// process with exit code 0, not only this form.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ExceptionManager.RemoveUnhandledExceptionHandlers();
            Environment.Exit(0);
        }

        private void addItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            editDatabase(null);
        }

        /// <summary>
        /// Keeps both splitters at half their height; for example, a 600-pixel-high splitter gets
        /// position 300.
        /// </summary>
        private void tabControl_Resize(object sender, EventArgs e)
        {
            summarySplitter.SplitterPosition = summarySplitter.Height /2;
            detailSplitter.SplitterPosition = detailSplitter.Height / 2;
        }

        /// <summary>
        /// The result and time chart groups each get a third of the tab width, so 900 pixels gives
        /// each 300; the space chart group is not resized here.
        /// </summary>
        private void detailChartsPage_Resize(object sender, EventArgs e)
        {
            resultChartGroup.Width = detailChartsTab.Width / 3;
            timeChartGroup.Width = detailChartsTab.Width / 3;
        }

        /// <summary>
        /// Both grids show summary rows, so one handler serves both.
        /// </summary>
        private void backupSummaryGrid_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            gridDoubleClick(backupSummaryGridView, e);
        }

        private void targetOperationsGrid_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            gridDoubleClick(targetOperationsGridView, e);
        }

        /// <summary>
        /// Acts only when the click lands on a row. It takes the focused summary row, loads its
        /// execution from the history table by EXECUTION_UID, uses the first returned row and opens
        /// a non-modal job viewer on it.
        /// </summary>
        protected void gridDoubleClick(GridView gridView, MouseEventArgs e)
        {
            GridHitInfo hit = gridView.CalcHitInfo(e.Location);

            if (hit.InRow)
            {
                ExceptionManager.Try(delegate()
                {
                    Catalog.SummaryRow summaryRow = (Catalog.SummaryRow)Utilities.GetSelectedRow(gridView);
                    Catalog.HISTORYRow historyRow = (Catalog.HISTORYRow) catalog.NewHistoryTableAdapter().GetExecution(summaryRow.EXECUTION_UID).Rows[0];

                    RemoteJobViewer remoteLogViewer = new RemoteJobViewer();
                    remoteLogViewer.Catalog = catalog;
                    remoteLogViewer.HISTORYRow = historyRow;
                    remoteLogViewer.Show();
                });
            }
        }

        /// <summary>
        /// Only the detail view is requeried on a focus change; the catalog-wide summary is left as
        /// it is.
        /// </summary>
        private void targetsGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            QueryDetail();
        }

        /// <summary>
        /// Summary first, then detail; QueryDetail already ends with UpdateUIOptions, so the last
        /// call refreshes the buttons once more after both queries.
        /// </summary>
        public void Requery()
        {
            QuerySummary();
            QueryDetail();
            UpdateUIOptions();
        }

        /// <summary>
        /// Start of the query window: midnight at the start of the date picked in the start
        /// navigator.
        /// </summary>
        public DateTime QueryStartTime
        {
            get
            {
                return startDate.DateTime.Date;
            }
        }

        /// <summary>
        /// End of the query window: the last second of the picked end day, so any time on that day
        /// gives 23:59:59 on the same day and the whole day is included.
        /// </summary>
        public DateTime QueryEndTime
        {
            get
            {
                DateTime lastDate = endDate.DateTime;
                return lastDate.Date.AddDays(1).AddSeconds(-1);
            }
        }

        /// <summary>
        /// Does nothing while disconnected. Otherwise it loads every database's summary for the
        /// window, expands all grid groups and draws the status chart from the same rows.
        /// </summary>
        public void QuerySummary()
        {
            if (catalog != null)
            {
                Catalog.SummaryDataTable rows = catalog.NewSummaryTableAdapter().GetCatalogSummary(QueryStartTime, QueryEndTime);
                backupSummaryGridView.AssignDataSource(rows);
                backupSummaryGridView.ExpandAllGroups();

                rows.ChartStatus(resultSummaryChart);
            }
        }

        /// <summary>
        /// Rows in the Detached state are skipped along with a null row. For a usable row it loads
        /// that database's summary for the window and feeds the operations grid, the status, space
        /// and time charts and then the schedules. Otherwise it empties the operations grid and the
        /// scheduler appointments. Both paths finish by recomputing the buttons.
        /// </summary>
        public void QueryDetail()
        {
            Catalog.DATABASESRow database = SelectedDatabase;

            if (database != null && database.RowState != DataRowState.Detached)
            {
                Catalog.SummaryDataTable rows = catalog.NewSummaryTableAdapter().GetDatabaseSummary(QueryStartTime, QueryEndTime, database.DATABASE_UID);
                targetOperationsGridView.AssignDataSource(rows);

                rows.ChartStatus(targetResultChart);
                // The space chart is drawn twice from the same rows, first with index 0 and true,
                // then with index 1 and false.
                rows.ChartSpace(targetSpaceChart, 0, true);
                rows.ChartSpace(targetSpaceChart, 1, false);
                rows.ChartBackupTime(targetTimeChart);
                
                Target target = SelectedTarget;

                // Schedules load only when the catalog can map the row to a target.
                if (target != null)
                {
                   loadSchedules(target);
                }
            }
            else
            {
                targetOperationsGrid.DataSource = null;
                schedulerStorage.Appointments.Clear();
            }

            UpdateUIOptions();
        }
    }
}
