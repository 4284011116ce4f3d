namespace Safeguard
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeScaleYear timeScaleYear1 = new DevExpress.XtraScheduler.TimeScaleYear();
            DevExpress.XtraScheduler.TimeScaleQuarter timeScaleQuarter1 = new DevExpress.XtraScheduler.TimeScaleQuarter();
            DevExpress.XtraScheduler.TimeScaleMonth timeScaleMonth1 = new DevExpress.XtraScheduler.TimeScaleMonth();
            DevExpress.XtraScheduler.TimeScaleWeek timeScaleWeek1 = new DevExpress.XtraScheduler.TimeScaleWeek();
            DevExpress.XtraScheduler.TimeScaleDay timeScaleDay1 = new DevExpress.XtraScheduler.TimeScaleDay();
            DevExpress.XtraScheduler.TimeScaleHour timeScaleHour1 = new DevExpress.XtraScheduler.TimeScaleHour();
            DevExpress.XtraScheduler.TimeScaleFixedInterval timeScaleFixedInterval1 = new DevExpress.XtraScheduler.TimeScaleFixedInterval();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView5 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView6 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel2 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel3 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            DevExpress.XtraCharts.XYDiagram xyDiagram2 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView5 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.StackedBarSeriesLabel stackedBarSeriesLabel1 = new DevExpress.XtraCharts.StackedBarSeriesLabel();
            DevExpress.XtraCharts.PointOptions pointOptions1 = new DevExpress.XtraCharts.PointOptions();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView6 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.StackedBarSeriesLabel stackedBarSeriesLabel2 = new DevExpress.XtraCharts.StackedBarSeriesLabel();
            DevExpress.XtraCharts.PointOptions pointOptions2 = new DevExpress.XtraCharts.PointOptions();
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView7 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.StackedBarSeriesLabel stackedBarSeriesLabel3 = new DevExpress.XtraCharts.StackedBarSeriesLabel();
            DevExpress.XtraCharts.XYDiagram xyDiagram3 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series5 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView5 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel1 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.PointOptions pointOptions3 = new DevExpress.XtraCharts.PointOptions();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView6 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel2 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.XYDiagram xyDiagram4 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series6 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView7 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel4 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.Series series7 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView8 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel5 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel6 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.applicationMenu = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.catalogItem = new DevExpress.XtraBars.BarButtonItem();
            this.reportingServicesWizardItem = new DevExpress.XtraBars.BarButtonItem();
            this.aboutItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteItem = new DevExpress.XtraBars.BarButtonItem();
            this.backupWizardItem = new DevExpress.XtraBars.BarButtonItem();
            this.recoveryWizardItem = new DevExpress.XtraBars.BarButtonItem();
            this.duplicateDatabaseItem = new DevExpress.XtraBars.BarButtonItem();
            this.startupItem = new DevExpress.XtraBars.BarButtonItem();
            this.stopItem = new DevExpress.XtraBars.BarButtonItem();
            this.editItem = new DevExpress.XtraBars.BarButtonItem();
            this.refreshItem = new DevExpress.XtraBars.BarButtonItem();
            this.importItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteSelectionItem = new DevExpress.XtraBars.BarButtonItem();
            this.addItem = new DevExpress.XtraBars.BarButtonItem();
            this.fileBrowserItem = new DevExpress.XtraBars.BarButtonItem();
            this.disconnectItem = new DevExpress.XtraBars.BarButtonItem();
            this.optionsItem = new DevExpress.XtraBars.BarButtonItem();
            this.calendarItem = new DevExpress.XtraBars.BarButtonItem();
            this.calendarContainer = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.groupControl10 = new DevExpress.XtraEditors.GroupControl();
            this.startDate = new DevExpress.XtraScheduler.DateNavigator();
            this.scheduler = new DevExpress.XtraScheduler.SchedulerControl();
            this.schedulerStorage = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.groupControl9 = new DevExpress.XtraEditors.GroupControl();
            this.endDate = new DevExpress.XtraScheduler.DateNavigator();
            this.summaryReportItem = new DevExpress.XtraBars.BarButtonItem();
            this.cloneDatabaseItem = new DevExpress.XtraBars.BarButtonItem();
            this.bulkImportItem = new DevExpress.XtraBars.BarButtonItem();
            this.updateAgentsItem = new DevExpress.XtraBars.BarButtonItem();
            this.pingAgentItem = new DevExpress.XtraBars.BarButtonItem();
            this.catalogDescriptionItem = new DevExpress.XtraBars.BarStaticItem();
            this.reportsItem = new DevExpress.XtraBars.BarButtonItem();
            this.reportsMenu = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.uptimeReportItem = new DevExpress.XtraBars.BarButtonItem();
            this.backupFilesReportItem = new DevExpress.XtraBars.BarButtonItem();
            this.tempFileWizardItem = new DevExpress.XtraBars.BarButtonItem();
            this.uploadResultsItem = new DevExpress.XtraBars.BarButtonItem();
            this.archiveLogWizardItem = new DevExpress.XtraBars.BarButtonItem();
            this.scheduleJobsItem = new DevExpress.XtraBars.BarButtonItem();
            this.monitorJobsItem = new DevExpress.XtraBars.BarButtonItem();
            this.pingReportingServicesItem = new DevExpress.XtraBars.BarButtonItem();
            this.uploadResultsFromAllAgentsItem = new DevExpress.XtraBars.BarButtonItem();
            this.resendAllJobsItem = new DevExpress.XtraBars.BarButtonItem();
            this.invalidLicenseItem = new DevExpress.XtraBars.BarStaticItem();
            this.helpItem = new DevExpress.XtraBars.BarButtonItem();
            this.editTNSNamesConfigurationItem = new DevExpress.XtraBars.BarButtonItem();
            this.editListenerConfigurationItem = new DevExpress.XtraBars.BarButtonItem();
            this.restartListenerItem = new DevExpress.XtraBars.BarButtonItem();
            this.editSQLNetConfigurationItem = new DevExpress.XtraBars.BarButtonItem();
            this.summaryRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.detailRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.defaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.summaryPage = new DevExpress.XtraTab.XtraTabPage();
            this.summarySplitter = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl13 = new DevExpress.XtraEditors.GroupControl();
            this.resultSummaryChart = new DevExpress.XtraCharts.ChartControl();
            this.groupControl12 = new DevExpress.XtraEditors.GroupControl();
            this.backupSummaryGrid = new DevExpress.XtraGrid.GridControl();
            this.backupSummaryGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSTATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.summaryStatusEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTART_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEND_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.summaryDataBackedUp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.summaryLogsBackedUp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.detailPage = new DevExpress.XtraTab.XtraTabPage();
            this.detailSplitter = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.targetsGrid = new DevExpress.XtraGrid.GridControl();
            this.targetsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAGENT_HOST_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSERVICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCLIENT_TNS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSERVER_TNS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOPERATING_SYSTEM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colORACLE_VERSION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTAG1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTAG2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTAG3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTAG4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTAG5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTAG6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTAG7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTAG8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTAG9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTAG10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.scheduleTab = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.schedulesTree = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.enabledEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.operationsTab = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.targetOperationsGrid = new DevExpress.XtraGrid.GridControl();
            this.targetOperationsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.detailStatusEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.targetDataBackedUp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.targetLogsBackedUp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.detailChartsTab = new DevExpress.XtraTab.XtraTabPage();
            this.spaceChartGroup = new DevExpress.XtraEditors.GroupControl();
            this.targetSpaceChart = new DevExpress.XtraCharts.ChartControl();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            this.timeChartGroup = new DevExpress.XtraEditors.GroupControl();
            this.targetTimeChart = new DevExpress.XtraCharts.ChartControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.resultChartGroup = new DevExpress.XtraEditors.GroupControl();
            this.targetResultChart = new DevExpress.XtraCharts.ChartControl();
            this.popupsPage = new DevExpress.XtraTab.XtraTabPage();
            this.targetPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.schedulerPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calendarContainer)).BeginInit();
            this.calendarContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).BeginInit();
            this.groupControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scheduler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).BeginInit();
            this.groupControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.endDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.summaryPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.summarySplitter)).BeginInit();
            this.summarySplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl13)).BeginInit();
            this.groupControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resultSummaryChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl12)).BeginInit();
            this.groupControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.backupSummaryGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backupSummaryGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryStatusEdit)).BeginInit();
            this.detailPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailSplitter)).BeginInit();
            this.detailSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.targetsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.targetsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.scheduleTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schedulesTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enabledEdit)).BeginInit();
            this.operationsTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.targetOperationsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.targetOperationsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailStatusEdit)).BeginInit();
            this.detailChartsTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spaceChartGroup)).BeginInit();
            this.spaceChartGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.targetSpaceChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeChartGroup)).BeginInit();
            this.timeChartGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.targetTimeChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultChartGroup)).BeginInit();
            this.resultChartGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.targetResultChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel6)).BeginInit();
            this.popupsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.targetPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerPopupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.ApplicationButtonDropDownControl = this.applicationMenu;
            this.ribbonControl.ApplicationButtonKeyTip = "";
            this.ribbonControl.ApplicationIcon = global::Safeguard.Properties.Resources.data_copy;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.deleteItem,
            this.backupWizardItem,
            this.recoveryWizardItem,
            this.duplicateDatabaseItem,
            this.startupItem,
            this.stopItem,
            this.editItem,
            this.catalogItem,
            this.refreshItem,
            this.importItem,
            this.exportItem,
            this.deleteSelectionItem,
            this.addItem,
            this.fileBrowserItem,
            this.aboutItem,
            this.disconnectItem,
            this.optionsItem,
            this.exitItem,
            this.calendarItem,
            this.summaryReportItem,
            this.cloneDatabaseItem,
            this.bulkImportItem,
            this.updateAgentsItem,
            this.pingAgentItem,
            this.catalogDescriptionItem,
            this.reportsItem,
            this.backupFilesReportItem,
            this.tempFileWizardItem,
            this.uploadResultsItem,
            this.reportingServicesWizardItem,
            this.archiveLogWizardItem,
            this.scheduleJobsItem,
            this.monitorJobsItem,
            this.pingReportingServicesItem,
            this.uploadResultsFromAllAgentsItem,
            this.resendAllJobsItem,
            this.uptimeReportItem,
            this.invalidLicenseItem,
            this.helpItem,
            this.editTNSNamesConfigurationItem,
            this.editListenerConfigurationItem,
            this.restartListenerItem,
            this.editSQLNetConfigurationItem});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 168;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.summaryRibbonPage,
            this.detailRibbonPage});
            this.ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemPopupContainerEdit1});
            this.ribbonControl.SelectedPage = this.summaryRibbonPage;
            this.ribbonControl.Size = new System.Drawing.Size(1105, 148);
            this.ribbonControl.StatusBar = this.ribbonStatusBar1;
            this.ribbonControl.SelectedPageChanged += new System.EventHandler(this.ribbonControl_SelectedPageChanged);
            // 
            // applicationMenu
            // 
            this.applicationMenu.BottomPaneControlContainer = null;
            this.applicationMenu.ItemLinks.Add(this.catalogItem);
            this.applicationMenu.ItemLinks.Add(this.reportingServicesWizardItem);
            this.applicationMenu.ItemLinks.Add(this.aboutItem);
            this.applicationMenu.ItemLinks.Add(this.exitItem, true);
            this.applicationMenu.Name = "applicationMenu";
            this.applicationMenu.Ribbon = this.ribbonControl;
            this.applicationMenu.RightPaneControlContainer = null;
            this.applicationMenu.RightPaneWidth = 240;
            // 
            // catalogItem
            // 
            this.catalogItem.Caption = "Connect";
            this.catalogItem.Description = "Choose which catalog of databases to manage";
            this.catalogItem.Glyph = global::Safeguard.Properties.Resources.data_connection1;
            this.catalogItem.Id = 19;
            this.catalogItem.LargeGlyph = global::Safeguard.Properties.Resources.data_connection;
            this.catalogItem.Name = "catalogItem";
            toolTipTitleItem1.Text = "Catalog";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Most organizations have a single catalog of databases that one or more administrato" +
                "rs manage.  Larger organizations have multiple catalogs (to manage databases in m" +
                "ultiple cities for example).";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "Catalog (definition) - a list of databases that Safeguard manages";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            superToolTip1.OwnerAllowHtmlText = false;
            this.catalogItem.SuperTip = superToolTip1;
            this.catalogItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.catalogItem_ItemClick);
            // 
            // reportingServicesWizardItem
            // 
            this.reportingServicesWizardItem.Caption = "Reporting Services Wizard";
            this.reportingServicesWizardItem.Description = "Install the Windows service that uploads job results to the Catalog";
            this.reportingServicesWizardItem.Id = 146;
            this.reportingServicesWizardItem.LargeGlyph = global::Safeguard.Properties.Resources.application_server_ok;
            this.reportingServicesWizardItem.Name = "reportingServicesWizardItem";
            this.reportingServicesWizardItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reportingServicesWizardItem_ItemClick);
            // 
            // aboutItem
            // 
            this.aboutItem.Caption = "About";
            this.aboutItem.Description = "Determine the version number of the application";
            this.aboutItem.Id = 91;
            this.aboutItem.LargeGlyph = global::Safeguard.Properties.Resources.about;
            this.aboutItem.Name = "aboutItem";
            this.aboutItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aboutItem_ItemClick);
            // 
            // exitItem
            // 
            this.exitItem.Caption = "Exit";
            this.exitItem.Description = "Quit the application";
            this.exitItem.Glyph = global::Safeguard.Properties.Resources.exit;
            this.exitItem.Id = 116;
            this.exitItem.Name = "exitItem";
            this.exitItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitItem_ItemClick);
            // 
            // deleteItem
            // 
            this.deleteItem.Caption = "Delete";
            this.deleteItem.Description = "Remove a database entry from Safeguard";
            this.deleteItem.Glyph = global::Safeguard.Properties.Resources.data_delete1;
            this.deleteItem.Id = 1;
            this.deleteItem.LargeGlyph = global::Safeguard.Properties.Resources.data_delete;
            this.deleteItem.Name = "deleteItem";
            toolTipTitleItem3.Text = "Delete";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Delete the selected server, selected Oracle installation or selected database.";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.OwnerAllowHtmlText = false;
            this.deleteItem.SuperTip = superToolTip2;
            this.deleteItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteItem_ItemClick);
            // 
            // backupWizardItem
            // 
            this.backupWizardItem.Caption = "Backup Wizard";
            this.backupWizardItem.Description = "Backup up the database to a directory";
            this.backupWizardItem.Glyph = global::Safeguard.Properties.Resources.data_out1;
            this.backupWizardItem.Id = 5;
            this.backupWizardItem.LargeGlyph = global::Safeguard.Properties.Resources.data_out;
            this.backupWizardItem.Name = "backupWizardItem";
            toolTipTitleItem4.Text = "Backup Wizard";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Configure a backup of the database to be taken immediately or scheduled for later" +
                ".";
            superToolTip3.Items.Add(toolTipTitleItem4);
            superToolTip3.Items.Add(toolTipItem3);
            superToolTip3.OwnerAllowHtmlText = false;
            this.backupWizardItem.SuperTip = superToolTip3;
            this.backupWizardItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.backupWizardItem_ItemClick);
            // 
            // recoveryWizardItem
            // 
            this.recoveryWizardItem.Caption = "Recovery Wizard";
            this.recoveryWizardItem.Description = "Recover and repair the database from a backup";
            this.recoveryWizardItem.Glyph = global::Safeguard.Properties.Resources.data_into1;
            this.recoveryWizardItem.Id = 7;
            this.recoveryWizardItem.LargeGlyph = global::Safeguard.Properties.Resources.data_into;
            this.recoveryWizardItem.Name = "recoveryWizardItem";
            toolTipTitleItem5.Text = "Recovery Wizard";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Recover the database from a minor failure (loss of a data file) or from a disaste" +
                "r (complete recovery from backup)";
            superToolTip4.Items.Add(toolTipTitleItem5);
            superToolTip4.Items.Add(toolTipItem4);
            superToolTip4.OwnerAllowHtmlText = false;
            this.recoveryWizardItem.SuperTip = superToolTip4;
            this.recoveryWizardItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.recoveryWizardItem_ItemClick);
            // 
            // duplicateDatabaseItem
            // 
            this.duplicateDatabaseItem.Caption = "Duplicate Database";
            this.duplicateDatabaseItem.Description = "Duplicate the database to a new instance using the latest backup";
            this.duplicateDatabaseItem.Glyph = global::Safeguard.Properties.Resources.data_copy1;
            this.duplicateDatabaseItem.Id = 9;
            this.duplicateDatabaseItem.LargeGlyph = global::Safeguard.Properties.Resources.data_copy;
            this.duplicateDatabaseItem.Name = "duplicateDatabaseItem";
            toolTipTitleItem6.Text = "Duplicate Database";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "A database can be duplicated to create a copy.  Duplicates are created using the" +
                " most recent database and log backups.";
            superToolTip5.Items.Add(toolTipTitleItem6);
            superToolTip5.Items.Add(toolTipItem5);
            superToolTip5.OwnerAllowHtmlText = false;
            this.duplicateDatabaseItem.SuperTip = superToolTip5;
            this.duplicateDatabaseItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.duplicateDatabaseItem_ItemClick);
            // 
            // startupItem
            // 
            this.startupItem.Caption = "Start";
            this.startupItem.Glyph = global::Safeguard.Properties.Resources.media_play_green1;
            this.startupItem.Id = 12;
            this.startupItem.LargeGlyph = global::Safeguard.Properties.Resources.media_play_green;
            this.startupItem.Name = "startupItem";
            toolTipTitleItem7.Text = "Start";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Start the target database on the server.";
            superToolTip6.Items.Add(toolTipTitleItem7);
            superToolTip6.Items.Add(toolTipItem6);
            superToolTip6.OwnerAllowHtmlText = false;
            this.startupItem.SuperTip = superToolTip6;
            this.startupItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.startupItem_ItemClick);
            // 
            // stopItem
            // 
            this.stopItem.Caption = "Stop";
            this.stopItem.Description = "Stop the database";
            this.stopItem.Glyph = global::Safeguard.Properties.Resources.media_stop_red1;
            this.stopItem.Id = 13;
            this.stopItem.LargeGlyph = global::Safeguard.Properties.Resources.media_stop_red;
            this.stopItem.Name = "stopItem";
            toolTipTitleItem8.Text = "Stop";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Stop the target database on the server";
            superToolTip7.Items.Add(toolTipTitleItem8);
            superToolTip7.Items.Add(toolTipItem7);
            superToolTip7.OwnerAllowHtmlText = false;
            this.stopItem.SuperTip = superToolTip7;
            this.stopItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.stopItem_ItemClick);
            // 
            // editItem
            // 
            this.editItem.Caption = "Edit";
            this.editItem.Description = "Make changes to an existing database entry";
            this.editItem.Glyph = global::Safeguard.Properties.Resources.data_edit1;
            this.editItem.Id = 18;
            this.editItem.LargeGlyph = global::Safeguard.Properties.Resources.data_edit;
            this.editItem.Name = "editItem";
            toolTipTitleItem9.Text = "Edit";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Edit the selected server, selected Oracle installation or selected database.";
            superToolTip8.Items.Add(toolTipTitleItem9);
            superToolTip8.Items.Add(toolTipItem8);
            superToolTip8.OwnerAllowHtmlText = false;
            this.editItem.SuperTip = superToolTip8;
            this.editItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editItem_ItemClick);
            // 
            // refreshItem
            // 
            this.refreshItem.Caption = "Refresh";
            this.refreshItem.Description = "Refresh data for the selected database";
            this.refreshItem.Glyph = global::Safeguard.Properties.Resources.refresh1;
            this.refreshItem.Id = 25;
            this.refreshItem.LargeGlyph = global::Safeguard.Properties.Resources.refresh;
            this.refreshItem.Name = "refreshItem";
            toolTipTitleItem10.Text = "Refresh";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Connect to the database and refresh the list of backups, backup schedule and oper" +
                "ation transcripts.";
            superToolTip9.Items.Add(toolTipTitleItem10);
            superToolTip9.Items.Add(toolTipItem9);
            superToolTip9.OwnerAllowHtmlText = false;
            this.refreshItem.SuperTip = superToolTip9;
            this.refreshItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshItem_ItemClick);
            // 
            // importItem
            // 
            this.importItem.Caption = "Import Wizard";
            this.importItem.Glyph = global::Safeguard.Properties.Resources.import12;
            this.importItem.Id = 26;
            this.importItem.LargeGlyph = global::Safeguard.Properties.Resources.import1;
            this.importItem.Name = "importItem";
            toolTipTitleItem11.Text = "Import";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Import data into the database from a file.";
            superToolTip10.Items.Add(toolTipTitleItem11);
            superToolTip10.Items.Add(toolTipItem10);
            superToolTip10.OwnerAllowHtmlText = false;
            this.importItem.SuperTip = superToolTip10;
            this.importItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.importItem_ItemClick);
            // 
            // exportItem
            // 
            this.exportItem.Caption = "Export Wizard";
            this.exportItem.Glyph = global::Safeguard.Properties.Resources.export12;
            this.exportItem.Id = 27;
            this.exportItem.LargeGlyph = global::Safeguard.Properties.Resources.export1;
            this.exportItem.Name = "exportItem";
            toolTipTitleItem12.Text = "Export";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "Export data from the database to a file";
            superToolTip11.Items.Add(toolTipTitleItem12);
            superToolTip11.Items.Add(toolTipItem11);
            superToolTip11.OwnerAllowHtmlText = false;
            this.exportItem.SuperTip = superToolTip11;
            this.exportItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportItem_ItemClick);
            // 
            // deleteSelectionItem
            // 
            this.deleteSelectionItem.Caption = "Delete";
            this.deleteSelectionItem.Glyph = global::Safeguard.Properties.Resources.delete22;
            this.deleteSelectionItem.Id = 37;
            this.deleteSelectionItem.LargeGlyph = global::Safeguard.Properties.Resources.delete2;
            this.deleteSelectionItem.Name = "deleteSelectionItem";
            toolTipTitleItem13.Text = "Delete";
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "Delete selected backup sets, operation transcripts or backup schedules dependin" +
                "g on selection.";
            superToolTip12.Items.Add(toolTipTitleItem13);
            superToolTip12.Items.Add(toolTipItem12);
            superToolTip12.OwnerAllowHtmlText = false;
            this.deleteSelectionItem.SuperTip = superToolTip12;
            // 
            // addItem
            // 
            this.addItem.Caption = "Add";
            this.addItem.Glyph = global::Safeguard.Properties.Resources.data_add1;
            this.addItem.Id = 76;
            this.addItem.LargeGlyph = global::Safeguard.Properties.Resources.data_add;
            this.addItem.Name = "addItem";
            toolTipTitleItem14.Text = "Register Oracle";
            toolTipItem13.LeftIndent = 6;
            superToolTip13.Items.Add(toolTipTitleItem14);
            superToolTip13.Items.Add(toolTipItem13);
            superToolTip13.OwnerAllowHtmlText = false;
            this.addItem.SuperTip = superToolTip13;
            this.addItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addItem_ItemClick);
            // 
            // fileBrowserItem
            // 
            this.fileBrowserItem.Caption = "Browse Files";
            this.fileBrowserItem.Glyph = global::Safeguard.Properties.Resources.server_view1;
            this.fileBrowserItem.Id = 79;
            this.fileBrowserItem.LargeGlyph = global::Safeguard.Properties.Resources.server_view;
            this.fileBrowserItem.Name = "fileBrowserItem";
            toolTipTitleItem15.Text = "Remote File Browser";
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "View files on the server over SFTP (secure file transfer protocol).";
            superToolTip14.Items.Add(toolTipTitleItem15);
            superToolTip14.Items.Add(toolTipItem14);
            superToolTip14.OwnerAllowHtmlText = false;
            this.fileBrowserItem.SuperTip = superToolTip14;
            this.fileBrowserItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.fileBrowserItem_ItemClick);
            // 
            // disconnectItem
            // 
            this.disconnectItem.Caption = "Disconnect";
            this.disconnectItem.Glyph = global::Safeguard.Properties.Resources.plug_delete1;
            this.disconnectItem.Id = 111;
            this.disconnectItem.Name = "disconnectItem";
            toolTipTitleItem16.Text = "Disconnect";
            toolTipItem15.LeftIndent = 6;
            toolTipItem15.Text = "Close the database connection, ssh connection and sftp connections to a database" +
                ".";
            superToolTip15.Items.Add(toolTipTitleItem16);
            superToolTip15.Items.Add(toolTipItem15);
            superToolTip15.OwnerAllowHtmlText = false;
            this.disconnectItem.SuperTip = superToolTip15;
            this.disconnectItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.disconnectItem_ItemClick);
            // 
            // optionsItem
            // 
            this.optionsItem.Caption = "Options";
            this.optionsItem.Glyph = global::Safeguard.Properties.Resources.preferences1;
            this.optionsItem.Id = 114;
            this.optionsItem.Name = "optionsItem";
            this.optionsItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.propertiesItem_ItemClick);
            // 
            // calendarItem
            // 
            this.calendarItem.ActAsDropDown = true;
            this.calendarItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.calendarItem.Caption = "Date Range";
            this.calendarItem.DropDownControl = this.calendarContainer;
            this.calendarItem.Id = 122;
            this.calendarItem.LargeGlyph = global::Safeguard.Properties.Resources.calendar_31;
            this.calendarItem.Name = "calendarItem";
            // 
            // calendarContainer
            // 
            this.calendarContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.calendarContainer.Controls.Add(this.groupControl10);
            this.calendarContainer.Controls.Add(this.groupControl9);
            this.calendarContainer.Location = new System.Drawing.Point(72, 57);
            this.calendarContainer.Name = "calendarContainer";
            this.calendarContainer.Ribbon = this.ribbonControl;
            this.calendarContainer.Size = new System.Drawing.Size(390, 201);
            this.calendarContainer.TabIndex = 4;
            this.calendarContainer.Visible = false;
            // 
            // groupControl10
            // 
            this.groupControl10.Controls.Add(this.startDate);
            this.groupControl10.Location = new System.Drawing.Point(3, 3);
            this.groupControl10.LookAndFeel.SkinName = "Blue";
            this.groupControl10.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl10.Name = "groupControl10";
            this.groupControl10.Size = new System.Drawing.Size(190, 194);
            this.groupControl10.TabIndex = 11;
            this.groupControl10.Text = "Start Date";
            // 
            // startDate
            // 
            this.startDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.startDate.Location = new System.Drawing.Point(2, 20);
            this.startDate.Name = "startDate";
            this.startDate.SchedulerControl = this.scheduler;
            this.startDate.Size = new System.Drawing.Size(186, 172);
            this.startDate.TabIndex = 0;
            this.startDate.View = DevExpress.XtraEditors.Controls.DateEditCalendarViewType.Default;
            this.startDate.EditDateModified += new System.EventHandler(this.editDateModified);
            // 
            // scheduler
            // 
            this.scheduler.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Month;
            this.scheduler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scheduler.Location = new System.Drawing.Point(0, 0);
            this.scheduler.MenuManager = this.ribbonControl;
            this.scheduler.Name = "scheduler";
            this.scheduler.OptionsCustomization.AllowAppointmentCopy = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.scheduler.OptionsCustomization.AllowAppointmentCreate = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.scheduler.OptionsCustomization.AllowAppointmentDrag = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.scheduler.OptionsCustomization.AllowAppointmentDragBetweenResources = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.scheduler.OptionsCustomization.AllowAppointmentResize = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.scheduler.OptionsCustomization.AllowDisplayAppointmentForm = DevExpress.XtraScheduler.AllowDisplayAppointmentForm.Never;
            this.scheduler.OptionsCustomization.AllowInplaceEditor = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.scheduler.Size = new System.Drawing.Size(850, 182);
            this.scheduler.Start = new System.DateTime(2003, 10, 5, 0, 0, 0, 0);
            this.scheduler.Storage = this.schedulerStorage;
            this.scheduler.TabIndex = 2;
            this.scheduler.Text = "schedulerControl1";
            this.scheduler.Views.DayView.Enabled = false;
            this.scheduler.Views.DayView.TimeRulers.Add(timeRuler1);
            this.scheduler.Views.MonthView.AppointmentDisplayOptions.EndTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Never;
            this.scheduler.Views.MonthView.CompressWeekend = false;
            this.scheduler.Views.MonthView.NavigationButtonVisibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Never;
            this.scheduler.Views.MonthView.WeekCount = 3;
            this.scheduler.Views.TimelineView.Enabled = false;
            this.scheduler.Views.TimelineView.NavigationButtonVisibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Never;
            timeScaleYear1.Enabled = false;
            timeScaleQuarter1.Enabled = false;
            timeScaleMonth1.Enabled = false;
            timeScaleDay1.Width = 100;
            timeScaleHour1.Enabled = false;
            timeScaleFixedInterval1.Enabled = false;
            this.scheduler.Views.TimelineView.Scales.Add(timeScaleYear1);
            this.scheduler.Views.TimelineView.Scales.Add(timeScaleQuarter1);
            this.scheduler.Views.TimelineView.Scales.Add(timeScaleMonth1);
            this.scheduler.Views.TimelineView.Scales.Add(timeScaleWeek1);
            this.scheduler.Views.TimelineView.Scales.Add(timeScaleDay1);
            this.scheduler.Views.TimelineView.Scales.Add(timeScaleHour1);
            this.scheduler.Views.TimelineView.Scales.Add(timeScaleFixedInterval1);
            this.scheduler.Views.TimelineView.SelectionBar.Visible = false;
            this.scheduler.Views.WeekView.Enabled = false;
            this.scheduler.Views.WorkWeekView.Enabled = false;
            this.scheduler.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
            this.scheduler.PreparePopupMenu += new DevExpress.XtraScheduler.PreparePopupMenuEventHandler(this.scheduler_PreparePopupMenu);
            this.scheduler.EditAppointmentFormShowing += new DevExpress.XtraScheduler.AppointmentFormEventHandler(this.scheduler_EditAppointmentFormShowing);
            this.schedulerStorage.AppointmentsDeleted += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.schedulerStorage_AppointmentsDeleted);
            this.schedulerStorage.AppointmentDeleting += new DevExpress.XtraScheduler.PersistentObjectCancelEventHandler(this.schedulerStorage_AppointmentDeleting);
            // 
            // groupControl9
            // 
            this.groupControl9.Controls.Add(this.endDate);
            this.groupControl9.Location = new System.Drawing.Point(197, 3);
            this.groupControl9.LookAndFeel.SkinName = "Blue";
            this.groupControl9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl9.Name = "groupControl9";
            this.groupControl9.Size = new System.Drawing.Size(190, 194);
            this.groupControl9.TabIndex = 10;
            this.groupControl9.Text = "End Date";
            // 
            // endDate
            // 
            this.endDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.endDate.Location = new System.Drawing.Point(2, 20);
            this.endDate.Name = "endDate";
            this.endDate.SchedulerControl = this.scheduler;
            this.endDate.Size = new System.Drawing.Size(186, 172);
            this.endDate.TabIndex = 0;
            this.endDate.View = DevExpress.XtraEditors.Controls.DateEditCalendarViewType.Default;
            this.endDate.EditDateModified += new System.EventHandler(this.editDateModified);
            // 
            // summaryReportItem
            // 
            this.summaryReportItem.Caption = "Operations Summary";
            this.summaryReportItem.Description = "List of all operations for the given date range";
            this.summaryReportItem.Glyph = global::Safeguard.Properties.Resources.businessman21;
            this.summaryReportItem.Id = 127;
            this.summaryReportItem.LargeGlyph = global::Safeguard.Properties.Resources.businessman2;
            this.summaryReportItem.Name = "summaryReportItem";
            this.summaryReportItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reportItem_ItemClick);
            // 
            // cloneDatabaseItem
            // 
            this.cloneDatabaseItem.Caption = "Clone";
            this.cloneDatabaseItem.Glyph = global::Safeguard.Properties.Resources.data_new;
            this.cloneDatabaseItem.Id = 130;
            this.cloneDatabaseItem.Name = "cloneDatabaseItem";
            this.cloneDatabaseItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cloneDatabaseItem_ItemClick);
            // 
            // bulkImportItem
            // 
            this.bulkImportItem.Caption = "Bulk Import";
            this.bulkImportItem.Glyph = global::Safeguard.Properties.Resources.data_ok1;
            this.bulkImportItem.Id = 131;
            this.bulkImportItem.Name = "bulkImportItem";
            this.bulkImportItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bulkImportItem_ItemClick);
            // 
            // updateAgentsItem
            // 
            this.updateAgentsItem.Caption = "Agent Updater";
            this.updateAgentsItem.Description = "Update all agents to the newest version";
            this.updateAgentsItem.Id = 135;
            this.updateAgentsItem.LargeGlyph = global::Safeguard.Properties.Resources.security_agent_edit;
            this.updateAgentsItem.Name = "updateAgentsItem";
            this.updateAgentsItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.updateAgentsItem_ItemClick);
            // 
            // pingAgentItem
            // 
            this.pingAgentItem.Caption = "Ping Agent";
            this.pingAgentItem.Glyph = global::Safeguard.Properties.Resources.server_client_exchange;
            this.pingAgentItem.Id = 136;
            this.pingAgentItem.Name = "pingAgentItem";
            this.pingAgentItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pingAgentItem_ItemClick);
            // 
            // catalogDescriptionItem
            // 
            this.catalogDescriptionItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.catalogDescriptionItem.Caption = "Not connected";
            this.catalogDescriptionItem.Id = 137;
            this.catalogDescriptionItem.Name = "catalogDescriptionItem";
            this.catalogDescriptionItem.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // reportsItem
            // 
            this.reportsItem.ActAsDropDown = true;
            this.reportsItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.reportsItem.Caption = "Reports";
            this.reportsItem.DropDownControl = this.reportsMenu;
            this.reportsItem.Glyph = global::Safeguard.Properties.Resources.businessman21;
            this.reportsItem.Id = 141;
            this.reportsItem.LargeGlyph = global::Safeguard.Properties.Resources.businessman2;
            this.reportsItem.Name = "reportsItem";
            // 
            // reportsMenu
            // 
            this.reportsMenu.BottomPaneControlContainer = null;
            this.reportsMenu.ItemLinks.Add(this.summaryReportItem);
            this.reportsMenu.ItemLinks.Add(this.uptimeReportItem);
            this.reportsMenu.ItemLinks.Add(this.backupFilesReportItem);
            this.reportsMenu.Name = "reportsMenu";
            this.reportsMenu.Ribbon = this.ribbonControl;
            this.reportsMenu.RightPaneControlContainer = null;
            this.reportsMenu.RightPaneWidth = 240;
            // 
            // uptimeReportItem
            // 
            this.uptimeReportItem.Caption = "Uptime Report";
            this.uptimeReportItem.Description = "List of which databases are up/down";
            this.uptimeReportItem.Id = 159;
            this.uptimeReportItem.LargeGlyph = global::Safeguard.Properties.Resources.stopwatch_run;
            this.uptimeReportItem.Name = "uptimeReportItem";
            this.uptimeReportItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.uptimeReportItem_ItemClick);
            // 
            // backupFilesReportItem
            // 
            this.backupFilesReportItem.Caption = "Backup Files";
            this.backupFilesReportItem.Description = "List of all backup files generated";
            this.backupFilesReportItem.Glyph = global::Safeguard.Properties.Resources.disks1;
            this.backupFilesReportItem.Id = 142;
            this.backupFilesReportItem.LargeGlyph = global::Safeguard.Properties.Resources.disks;
            this.backupFilesReportItem.Name = "backupFilesReportItem";
            this.backupFilesReportItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.backupFilesReportItem_ItemClick);
            // 
            // tempFileWizardItem
            // 
            this.tempFileWizardItem.Caption = "Temp File Wizard";
            this.tempFileWizardItem.Glyph = global::Safeguard.Properties.Resources.disk_yellow;
            this.tempFileWizardItem.Id = 143;
            this.tempFileWizardItem.LargeGlyph = global::Safeguard.Properties.Resources.disk_yellow1;
            this.tempFileWizardItem.Name = "tempFileWizardItem";
            this.tempFileWizardItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tempFileWizardItem_ItemClick);
            // 
            // uploadResultsItem
            // 
            this.uploadResultsItem.Caption = "Upload Results";
            this.uploadResultsItem.Glyph = global::Safeguard.Properties.Resources.server_out1;
            this.uploadResultsItem.Id = 145;
            this.uploadResultsItem.LargeGlyph = global::Safeguard.Properties.Resources.server_out;
            this.uploadResultsItem.Name = "uploadResultsItem";
            this.uploadResultsItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.uploadResultsItem_ItemClick);
            // 
            // archiveLogWizardItem
            // 
            this.archiveLogWizardItem.Caption = "Logging";
            this.archiveLogWizardItem.Glyph = global::Safeguard.Properties.Resources.history1;
            this.archiveLogWizardItem.Id = 147;
            this.archiveLogWizardItem.LargeGlyph = global::Safeguard.Properties.Resources.history;
            this.archiveLogWizardItem.Name = "archiveLogWizardItem";
            this.archiveLogWizardItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.archiveLogWizardItem_ItemClick);
            // 
            // scheduleJobsItem
            // 
            this.scheduleJobsItem.Caption = "Resend All Jobs";
            this.scheduleJobsItem.Glyph = global::Safeguard.Properties.Resources.server_into1;
            this.scheduleJobsItem.Id = 148;
            this.scheduleJobsItem.LargeGlyph = global::Safeguard.Properties.Resources.server_into;
            this.scheduleJobsItem.Name = "scheduleJobsItem";
            this.scheduleJobsItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scheduleJobsItem_ItemClick);
            // 
            // monitorJobsItem
            // 
            this.monitorJobsItem.Caption = "Monitor Jobs";
            this.monitorJobsItem.Glyph = global::Safeguard.Properties.Resources.server_time1;
            this.monitorJobsItem.Id = 149;
            this.monitorJobsItem.LargeGlyph = global::Safeguard.Properties.Resources.server_time;
            this.monitorJobsItem.Name = "monitorJobsItem";
            this.monitorJobsItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.monitorJobsItem_ItemClick);
            // 
            // pingReportingServicesItem
            // 
            this.pingReportingServicesItem.Caption = "Ping Reporting Service From Agent";
            this.pingReportingServicesItem.Glyph = global::Safeguard.Properties.Resources.server_client_exchange;
            this.pingReportingServicesItem.Id = 153;
            this.pingReportingServicesItem.Name = "pingReportingServicesItem";
            this.pingReportingServicesItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pingReportingServicesItem_ItemClick);
            // 
            // uploadResultsFromAllAgentsItem
            // 
            this.uploadResultsFromAllAgentsItem.Caption = "Upload Results";
            this.uploadResultsFromAllAgentsItem.Glyph = global::Safeguard.Properties.Resources.server_out1;
            this.uploadResultsFromAllAgentsItem.Id = 155;
            this.uploadResultsFromAllAgentsItem.LargeGlyph = global::Safeguard.Properties.Resources.server_out;
            this.uploadResultsFromAllAgentsItem.Name = "uploadResultsFromAllAgentsItem";
            this.uploadResultsFromAllAgentsItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.uploadResultsFromAllAgentsItem_ItemClick);
            // 
            // resendAllJobsItem
            // 
            this.resendAllJobsItem.Caption = "Resend All Jobs";
            this.resendAllJobsItem.Id = 156;
            this.resendAllJobsItem.LargeGlyph = global::Safeguard.Properties.Resources.server_into;
            this.resendAllJobsItem.Name = "resendAllJobsItem";
            this.resendAllJobsItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.resendAllJobsItem_ItemClick);
            // 
            // invalidLicenseItem
            // 
            this.invalidLicenseItem.Caption = "The license key supplied is invalid";
            this.invalidLicenseItem.Glyph = global::Safeguard.Properties.Resources.warning;
            this.invalidLicenseItem.Id = 160;
            this.invalidLicenseItem.Name = "invalidLicenseItem";
            this.invalidLicenseItem.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // helpItem
            // 
            this.helpItem.Caption = "Help";
            this.helpItem.Id = 162;
            this.helpItem.LargeGlyph = global::Safeguard.Properties.Resources.help_earth;
            this.helpItem.Name = "helpItem";
            this.helpItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.helpItem_ItemClick);
            // 
            // editTNSNamesConfigurationItem
            // 
            this.editTNSNamesConfigurationItem.Caption = "Edit TNS Names Configuration";
            this.editTNSNamesConfigurationItem.Glyph = global::Safeguard.Properties.Resources.document_edit1;
            this.editTNSNamesConfigurationItem.Id = 163;
            this.editTNSNamesConfigurationItem.Name = "editTNSNamesConfigurationItem";
            this.editTNSNamesConfigurationItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editTNSNamesConfigurationItem_ItemClick);
            // 
            // editListenerConfigurationItem
            // 
            this.editListenerConfigurationItem.Caption = "Edit Listener Configuration";
            this.editListenerConfigurationItem.Glyph = global::Safeguard.Properties.Resources.document_edit1;
            this.editListenerConfigurationItem.Id = 164;
            this.editListenerConfigurationItem.Name = "editListenerConfigurationItem";
            this.editListenerConfigurationItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editListenerConfigurationItem_ItemClick);
            // 
            // restartListenerItem
            // 
            this.restartListenerItem.Caption = "Restart Listener";
            this.restartListenerItem.Glyph = global::Safeguard.Properties.Resources.refresh1;
            this.restartListenerItem.Id = 165;
            this.restartListenerItem.Name = "restartListenerItem";
            this.restartListenerItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.restartListenerItem_ItemClick);
            // 
            // editSQLNetConfigurationItem
            // 
            this.editSQLNetConfigurationItem.Caption = "Edit SQL Net Configuration";
            this.editSQLNetConfigurationItem.Glyph = global::Safeguard.Properties.Resources.document_edit1;
            this.editSQLNetConfigurationItem.Id = 166;
            this.editSQLNetConfigurationItem.Name = "editSQLNetConfigurationItem";
            this.editSQLNetConfigurationItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editSQLNetConfigurationItem_ItemClick);
            // 
            // summaryRibbonPage
            // 
            this.summaryRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup3,
            this.ribbonPageGroup2,
            this.ribbonPageGroup4,
            this.ribbonPageGroup5,
            this.ribbonPageGroup6,
            this.ribbonPageGroup7,
            this.ribbonPageGroup8});
            this.summaryRibbonPage.KeyTip = "";
            this.summaryRibbonPage.Name = "summaryRibbonPage";
            this.summaryRibbonPage.Text = "Summary";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.addItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.editItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.deleteItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.cloneDatabaseItem, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.bulkImportItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.optionsItem);
            this.ribbonPageGroup1.KeyTip = "";
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "Catalog";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.startupItem);
            this.ribbonPageGroup3.ItemLinks.Add(this.stopItem);
            this.ribbonPageGroup3.KeyTip = "";
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;
            this.ribbonPageGroup3.Text = "Database";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.backupWizardItem);
            this.ribbonPageGroup2.ItemLinks.Add(this.recoveryWizardItem);
            this.ribbonPageGroup2.ItemLinks.Add(this.duplicateDatabaseItem);
            this.ribbonPageGroup2.ItemLinks.Add(this.tempFileWizardItem);
            this.ribbonPageGroup2.KeyTip = "";
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "RMAN";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.exportItem);
            this.ribbonPageGroup4.ItemLinks.Add(this.importItem);
            this.ribbonPageGroup4.KeyTip = "";
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.ShowCaptionButton = false;
            this.ribbonPageGroup4.Text = "Export";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.reportsItem);
            this.ribbonPageGroup5.ItemLinks.Add(this.calendarItem);
            this.ribbonPageGroup5.ItemLinks.Add(this.refreshItem);
            this.ribbonPageGroup5.KeyTip = "";
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.ShowCaptionButton = false;
            this.ribbonPageGroup5.Text = "Selection";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.fileBrowserItem);
            this.ribbonPageGroup6.ItemLinks.Add(this.scheduleJobsItem, true);
            this.ribbonPageGroup6.ItemLinks.Add(this.monitorJobsItem);
            this.ribbonPageGroup6.ItemLinks.Add(this.uploadResultsItem);
            this.ribbonPageGroup6.KeyTip = "";
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.ShowCaptionButton = false;
            this.ribbonPageGroup6.Text = "Agent";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.resendAllJobsItem);
            this.ribbonPageGroup7.ItemLinks.Add(this.uploadResultsFromAllAgentsItem);
            this.ribbonPageGroup7.KeyTip = "";
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.ShowCaptionButton = false;
            this.ribbonPageGroup7.Text = "All Agents";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.helpItem);
            this.ribbonPageGroup8.KeyTip = "";
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.ShowCaptionButton = false;
            this.ribbonPageGroup8.Text = "Help";
            // 
            // detailRibbonPage
            // 
            this.detailRibbonPage.KeyTip = "";
            this.detailRibbonPage.Name = "detailRibbonPage";
            this.detailRibbonPage.Text = "Detail";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.IsFloatValue = false;
            this.repositoryItemSpinEdit1.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // repositoryItemPopupContainerEdit1
            // 
            this.repositoryItemPopupContainerEdit1.AutoHeight = false;
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.catalogDescriptionItem);
            this.ribbonStatusBar1.ItemLinks.Add(this.invalidLicenseItem);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 630);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1105, 23);
            // 
            // defaultLookAndFeel
            // 
            this.defaultLookAndFeel.LookAndFeel.SkinName = "Office 2007 Blue";
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 148);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.summaryPage;
            this.tabControl.Size = new System.Drawing.Size(1105, 482);
            this.tabControl.TabIndex = 6;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.summaryPage,
            this.detailPage,
            this.popupsPage});
            this.tabControl.Resize += new System.EventHandler(this.tabControl_Resize);
            // 
            // summaryPage
            // 
            this.summaryPage.Controls.Add(this.summarySplitter);
            this.summaryPage.Name = "summaryPage";
            this.summaryPage.Size = new System.Drawing.Size(1096, 452);
            this.summaryPage.Text = "Summary";
            // 
            // summarySplitter
            // 
            this.summarySplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.summarySplitter.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.summarySplitter.Horizontal = false;
            this.summarySplitter.Location = new System.Drawing.Point(0, 0);
            this.summarySplitter.Name = "summarySplitter";
            // 
            // summarySplitter.Panel1
            // 
            this.summarySplitter.Panel1.Controls.Add(this.groupControl13);
            this.summarySplitter.Panel1.Text = "Panel1";
            // 
            // summarySplitter.Panel2
            // 
            this.summarySplitter.Panel2.Controls.Add(this.groupControl12);
            this.summarySplitter.Panel2.Text = "Panel2";
            this.summarySplitter.Size = new System.Drawing.Size(1096, 452);
            this.summarySplitter.SplitterPosition = 230;
            this.summarySplitter.TabIndex = 9;
            this.summarySplitter.Text = "splitContainerControl1";
            // 
            // groupControl13
            // 
            this.groupControl13.Controls.Add(this.resultSummaryChart);
            this.groupControl13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl13.Location = new System.Drawing.Point(0, 0);
            this.groupControl13.LookAndFeel.SkinName = "Blue";
            this.groupControl13.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl13.Name = "groupControl13";
            this.groupControl13.Size = new System.Drawing.Size(1092, 214);
            this.groupControl13.TabIndex = 9;
            this.groupControl13.Text = "Status";
            // 
            // resultSummaryChart
            // 
            this.resultSummaryChart.AppearanceName = "The Trees";
            xyDiagram1.AxisX.Title.Text = "Date Range";
            xyDiagram1.AxisX.Title.Visible = true;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Title.Text = "Operations";
            xyDiagram1.AxisY.Title.Visible = true;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            this.resultSummaryChart.Diagram = xyDiagram1;
            this.resultSummaryChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultSummaryChart.Location = new System.Drawing.Point(2, 20);
            this.resultSummaryChart.Name = "resultSummaryChart";
            series1.Name = "Success";
            sideBySideBarSeriesView5.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            series1.View = sideBySideBarSeriesView5;
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            sideBySideBarSeriesLabel1.LineVisible = true;
            sideBySideBarSeriesLabel1.OverlappingOptionsTypeName = "OverlappingOptions";
            series1.Label = sideBySideBarSeriesLabel1;
            series2.Name = "Failure";
            sideBySideBarSeriesView6.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            series2.View = sideBySideBarSeriesView6;
            series2.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            sideBySideBarSeriesLabel2.LineVisible = true;
            sideBySideBarSeriesLabel2.OverlappingOptionsTypeName = "OverlappingOptions";
            series2.Label = sideBySideBarSeriesLabel2;
            this.resultSummaryChart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1,
        series2};
            sideBySideBarSeriesLabel3.LineVisible = true;
            sideBySideBarSeriesLabel3.OverlappingOptionsTypeName = "OverlappingOptions";
            this.resultSummaryChart.SeriesTemplate.Label = sideBySideBarSeriesLabel3;
            this.resultSummaryChart.Size = new System.Drawing.Size(1088, 192);
            this.resultSummaryChart.TabIndex = 0;
            // 
            // groupControl12
            // 
            this.groupControl12.Controls.Add(this.backupSummaryGrid);
            this.groupControl12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl12.Location = new System.Drawing.Point(0, 0);
            this.groupControl12.LookAndFeel.SkinName = "Blue";
            this.groupControl12.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl12.Name = "groupControl12";
            this.groupControl12.Size = new System.Drawing.Size(1092, 226);
            this.groupControl12.TabIndex = 8;
            this.groupControl12.Text = "History";
            // 
            // backupSummaryGrid
            // 
            this.backupSummaryGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backupSummaryGrid.Location = new System.Drawing.Point(2, 20);
            this.backupSummaryGrid.MainView = this.backupSummaryGridView;
            this.backupSummaryGrid.Name = "backupSummaryGrid";
            this.backupSummaryGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.summaryStatusEdit});
            this.backupSummaryGrid.Size = new System.Drawing.Size(1088, 204);
            this.backupSummaryGrid.TabIndex = 24;
            this.backupSummaryGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.backupSummaryGridView});
            this.backupSummaryGrid.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.backupSummaryGrid_MouseDoubleClick);
            // 
            // backupSummaryGridView
            // 
            this.backupSummaryGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSTATUS,
            this.gridColumn4,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.colSTART_DATE,
            this.colEND_DATE,
            this.summaryDataBackedUp,
            this.summaryLogsBackedUp});
            this.backupSummaryGridView.GridControl = this.backupSummaryGrid;
            this.backupSummaryGridView.GroupCount = 1;
            this.backupSummaryGridView.Name = "backupSummaryGridView";
            this.backupSummaryGridView.OptionsBehavior.Editable = false;
            this.backupSummaryGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.backupSummaryGridView.OptionsView.ShowAutoFilterRow = true;
            this.backupSummaryGridView.OptionsView.ShowIndicator = false;
            this.backupSummaryGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colSTART_DATE, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colEND_DATE, DevExpress.Data.ColumnSortOrder.Descending)});
            this.backupSummaryGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.customColumnDisplayText);
            // 
            // colSTATUS
            // 
            this.colSTATUS.AppearanceCell.Options.UseTextOptions = true;
            this.colSTATUS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colSTATUS.Caption = "Status";
            this.colSTATUS.ColumnEdit = this.summaryStatusEdit;
            this.colSTATUS.FieldName = "STATUS";
            this.colSTATUS.Name = "colSTATUS";
            this.colSTATUS.Visible = true;
            this.colSTATUS.VisibleIndex = 0;
            // 
            // summaryStatusEdit
            // 
            this.summaryStatusEdit.AutoHeight = false;
            this.summaryStatusEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.summaryStatusEdit.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Success", "Success", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Failure", "Failure", 2)});
            this.summaryStatusEdit.Name = "summaryStatusEdit";
            this.summaryStatusEdit.SmallImages = this.imageList;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "trafficlight_green.png");
            this.imageList.Images.SetKeyName(1, "trafficlight_yellow.png");
            this.imageList.Images.SetKeyName(2, "trafficlight_red.png");
            this.imageList.Images.SetKeyName(3, "data_out.png");
            this.imageList.Images.SetKeyName(4, "export1.png");
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Description";
            this.gridColumn4.FieldName = "DESCRIPTION";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Server";
            this.gridColumn1.FieldName = "AGENT_HOST_NAME";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Client TNS";
            this.gridColumn2.FieldName = "CLIENT_TNS";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Service";
            this.gridColumn3.FieldName = "SERVICE";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 4;
            // 
            // colSTART_DATE
            // 
            this.colSTART_DATE.Caption = "Started";
            this.colSTART_DATE.DisplayFormat.FormatString = "G";
            this.colSTART_DATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colSTART_DATE.FieldName = "START_DATE";
            this.colSTART_DATE.Name = "colSTART_DATE";
            this.colSTART_DATE.Visible = true;
            this.colSTART_DATE.VisibleIndex = 5;
            // 
            // colEND_DATE
            // 
            this.colEND_DATE.Caption = "Finished";
            this.colEND_DATE.DisplayFormat.FormatString = "G";
            this.colEND_DATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colEND_DATE.FieldName = "END_DATE";
            this.colEND_DATE.Name = "colEND_DATE";
            this.colEND_DATE.Visible = true;
            this.colEND_DATE.VisibleIndex = 5;
            // 
            // summaryDataBackedUp
            // 
            this.summaryDataBackedUp.Caption = "Data Backed Up";
            this.summaryDataBackedUp.FieldName = "DATA_BYTES";
            this.summaryDataBackedUp.Name = "summaryDataBackedUp";
            this.summaryDataBackedUp.Visible = true;
            this.summaryDataBackedUp.VisibleIndex = 6;
            // 
            // summaryLogsBackedUp
            // 
            this.summaryLogsBackedUp.Caption = "Logs Backed Up";
            this.summaryLogsBackedUp.FieldName = "LOG_BYTES";
            this.summaryLogsBackedUp.Name = "summaryLogsBackedUp";
            this.summaryLogsBackedUp.Visible = true;
            this.summaryLogsBackedUp.VisibleIndex = 7;
            // 
            // detailPage
            // 
            this.detailPage.Controls.Add(this.detailSplitter);
            this.detailPage.Name = "detailPage";
            this.detailPage.Size = new System.Drawing.Size(1096, 452);
            this.detailPage.Text = "Detail";
            // 
            // detailSplitter
            // 
            this.detailSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailSplitter.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.detailSplitter.Horizontal = false;
            this.detailSplitter.Location = new System.Drawing.Point(0, 0);
            this.detailSplitter.Name = "detailSplitter";
            // 
            // detailSplitter.Panel1
            // 
            this.detailSplitter.Panel1.Controls.Add(this.groupControl2);
            this.detailSplitter.Panel1.Text = "Panel1";
            // 
            // detailSplitter.Panel2
            // 
            this.detailSplitter.Panel2.Controls.Add(this.xtraTabControl1);
            this.detailSplitter.Panel2.Text = "Panel2";
            this.detailSplitter.Size = new System.Drawing.Size(1096, 452);
            this.detailSplitter.SplitterPosition = 242;
            this.detailSplitter.TabIndex = 15;
            this.detailSplitter.Text = "splitContainerControl2";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.targetsGrid);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.LookAndFeel.SkinName = "Blue";
            this.groupControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1092, 202);
            this.groupControl2.TabIndex = 15;
            this.groupControl2.Text = "Databases";
            // 
            // targetsGrid
            // 
            this.targetsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.targetsGrid.Location = new System.Drawing.Point(2, 20);
            this.targetsGrid.MainView = this.targetsGridView;
            this.targetsGrid.Name = "targetsGrid";
            this.targetsGrid.Size = new System.Drawing.Size(1088, 180);
            this.targetsGrid.TabIndex = 24;
            this.targetsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.targetsGridView});
            this.targetsGrid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.targetsGrid_MouseClick);
            // 
            // targetsGridView
            // 
            this.targetsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAGENT_HOST_NAME,
            this.colSERVICE,
            this.colCLIENT_TNS,
            this.colSERVER_TNS,
            this.colOPERATING_SYSTEM,
            this.colORACLE_VERSION,
            this.colTAG1,
            this.colTAG2,
            this.colTAG3,
            this.colTAG4,
            this.colTAG5,
            this.colTAG6,
            this.colTAG7,
            this.colTAG8,
            this.colTAG9,
            this.colTAG10});
            this.targetsGridView.GridControl = this.targetsGrid;
            this.targetsGridView.GroupCount = 1;
            this.targetsGridView.Name = "targetsGridView";
            this.targetsGridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.targetsGridView.OptionsBehavior.Editable = false;
            this.targetsGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.targetsGridView.OptionsView.ShowAutoFilterRow = true;
            this.targetsGridView.OptionsView.ShowIndicator = false;
            this.targetsGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colAGENT_HOST_NAME, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colSERVICE, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.targetsGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.targetsGridView_FocusedRowChanged);
            this.targetsGridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.targetsGridView_CustomDrawCell);
            // 
            // colAGENT_HOST_NAME
            // 
            this.colAGENT_HOST_NAME.Caption = "Server";
            this.colAGENT_HOST_NAME.FieldName = "AGENT_HOST_NAME";
            this.colAGENT_HOST_NAME.Name = "colAGENT_HOST_NAME";
            this.colAGENT_HOST_NAME.Visible = true;
            this.colAGENT_HOST_NAME.VisibleIndex = 0;
            // 
            // colSERVICE
            // 
            this.colSERVICE.Caption = "Service Name";
            this.colSERVICE.FieldName = "SERVICE";
            this.colSERVICE.Name = "colSERVICE";
            this.colSERVICE.Visible = true;
            this.colSERVICE.VisibleIndex = 0;
            // 
            // colCLIENT_TNS
            // 
            this.colCLIENT_TNS.Caption = "Client TNS Alias";
            this.colCLIENT_TNS.FieldName = "CLIENT_TNS";
            this.colCLIENT_TNS.Name = "colCLIENT_TNS";
            this.colCLIENT_TNS.Visible = true;
            this.colCLIENT_TNS.VisibleIndex = 1;
            // 
            // colSERVER_TNS
            // 
            this.colSERVER_TNS.Caption = "Server TNS Alias";
            this.colSERVER_TNS.FieldName = "SERVER_TNS";
            this.colSERVER_TNS.Name = "colSERVER_TNS";
            this.colSERVER_TNS.Visible = true;
            this.colSERVER_TNS.VisibleIndex = 2;
            // 
            // colOPERATING_SYSTEM
            // 
            this.colOPERATING_SYSTEM.Caption = "Operating System";
            this.colOPERATING_SYSTEM.FieldName = "OPERATING_SYSTEM";
            this.colOPERATING_SYSTEM.Name = "colOPERATING_SYSTEM";
            this.colOPERATING_SYSTEM.Visible = true;
            this.colOPERATING_SYSTEM.VisibleIndex = 3;
            // 
            // colORACLE_VERSION
            // 
            this.colORACLE_VERSION.Caption = "Oracle Version";
            this.colORACLE_VERSION.FieldName = "ORACLE_VERSION";
            this.colORACLE_VERSION.Name = "colORACLE_VERSION";
            this.colORACLE_VERSION.Visible = true;
            this.colORACLE_VERSION.VisibleIndex = 4;
            // 
            // colTAG1
            // 
            this.colTAG1.Caption = "Tag 1";
            this.colTAG1.FieldName = "TAG1";
            this.colTAG1.Name = "colTAG1";
            this.colTAG1.Visible = true;
            this.colTAG1.VisibleIndex = 5;
            // 
            // colTAG2
            // 
            this.colTAG2.Caption = "Tag 2";
            this.colTAG2.FieldName = "TAG2";
            this.colTAG2.Name = "colTAG2";
            this.colTAG2.Visible = true;
            this.colTAG2.VisibleIndex = 6;
            // 
            // colTAG3
            // 
            this.colTAG3.Caption = "Tag 3";
            this.colTAG3.FieldName = "TAG3";
            this.colTAG3.Name = "colTAG3";
            this.colTAG3.Visible = true;
            this.colTAG3.VisibleIndex = 7;
            // 
            // colTAG4
            // 
            this.colTAG4.Caption = "Tag 4";
            this.colTAG4.FieldName = "TAG4";
            this.colTAG4.Name = "colTAG4";
            this.colTAG4.Visible = true;
            this.colTAG4.VisibleIndex = 8;
            // 
            // colTAG5
            // 
            this.colTAG5.Caption = "Tag 5";
            this.colTAG5.FieldName = "TAG5";
            this.colTAG5.Name = "colTAG5";
            this.colTAG5.Visible = true;
            this.colTAG5.VisibleIndex = 9;
            // 
            // colTAG6
            // 
            this.colTAG6.Caption = "Tag 6";
            this.colTAG6.FieldName = "TAG6";
            this.colTAG6.Name = "colTAG6";
            this.colTAG6.Visible = true;
            this.colTAG6.VisibleIndex = 10;
            // 
            // colTAG7
            // 
            this.colTAG7.Caption = "Tag 7";
            this.colTAG7.FieldName = "TAG7";
            this.colTAG7.Name = "colTAG7";
            this.colTAG7.Visible = true;
            this.colTAG7.VisibleIndex = 11;
            // 
            // colTAG8
            // 
            this.colTAG8.Caption = "Tag 8";
            this.colTAG8.FieldName = "TAG8";
            this.colTAG8.Name = "colTAG8";
            this.colTAG8.Visible = true;
            this.colTAG8.VisibleIndex = 12;
            // 
            // colTAG9
            // 
            this.colTAG9.Caption = "Tag 9";
            this.colTAG9.FieldName = "TAG9";
            this.colTAG9.Name = "colTAG9";
            this.colTAG9.Visible = true;
            this.colTAG9.VisibleIndex = 13;
            // 
            // colTAG10
            // 
            this.colTAG10.Caption = "Tag 10";
            this.colTAG10.FieldName = "TAG10";
            this.colTAG10.Name = "colTAG10";
            this.colTAG10.Visible = true;
            this.colTAG10.VisibleIndex = 14;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.scheduleTab;
            this.xtraTabControl1.Size = new System.Drawing.Size(1092, 238);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.scheduleTab,
            this.operationsTab,
            this.detailChartsTab});
            // 
            // scheduleTab
            // 
            this.scheduleTab.Controls.Add(this.groupControl7);
            this.scheduleTab.Name = "scheduleTab";
            this.scheduleTab.Size = new System.Drawing.Size(1083, 208);
            this.scheduleTab.Text = "Schedule";
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.splitContainerControl1);
            this.groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl7.Location = new System.Drawing.Point(0, 0);
            this.groupControl7.LookAndFeel.SkinName = "Blue";
            this.groupControl7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(1083, 208);
            this.groupControl7.TabIndex = 5;
            this.groupControl7.Text = "Schedule";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Location = new System.Drawing.Point(2, 20);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.scheduler);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.schedulesTree);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1079, 186);
            this.splitContainerControl1.SplitterPosition = 221;
            this.splitContainerControl1.TabIndex = 2;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // schedulesTree
            // 
            this.schedulesTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2});
            this.schedulesTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schedulesTree.Location = new System.Drawing.Point(0, 0);
            this.schedulesTree.Name = "schedulesTree";
            this.schedulesTree.OptionsBehavior.Editable = false;
            this.schedulesTree.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.schedulesTree.OptionsSelection.MultiSelect = true;
            this.schedulesTree.OptionsView.ShowHorzLines = false;
            this.schedulesTree.OptionsView.ShowIndicator = false;
            this.schedulesTree.OptionsView.ShowRoot = false;
            this.schedulesTree.OptionsView.ShowVertLines = false;
            this.schedulesTree.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.enabledEdit});
            this.schedulesTree.Size = new System.Drawing.Size(217, 182);
            this.schedulesTree.StateImageList = this.imageList;
            this.schedulesTree.TabIndex = 0;
            this.schedulesTree.KeyDown += new System.Windows.Forms.KeyEventHandler(this.schedulesTree_KeyDown);
            this.schedulesTree.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.schedulesTree_MouseDoubleClick);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "Description";
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 139;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "Enabled";
            this.treeListColumn2.ColumnEdit = this.enabledEdit;
            this.treeListColumn2.FieldName = "Enabled";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.SortOrder = System.Windows.Forms.SortOrder.Descending;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            this.treeListColumn2.Width = 74;
            // 
            // enabledEdit
            // 
            this.enabledEdit.AutoHeight = false;
            this.enabledEdit.Name = "enabledEdit";
            // 
            // operationsTab
            // 
            this.operationsTab.Controls.Add(this.groupControl6);
            this.operationsTab.Name = "operationsTab";
            this.operationsTab.Size = new System.Drawing.Size(1083, 208);
            this.operationsTab.Text = "History";
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.targetOperationsGrid);
            this.groupControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl6.Location = new System.Drawing.Point(0, 0);
            this.groupControl6.LookAndFeel.SkinName = "Blue";
            this.groupControl6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(1083, 208);
            this.groupControl6.TabIndex = 11;
            this.groupControl6.Text = "History";
            // 
            // targetOperationsGrid
            // 
            this.targetOperationsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.targetOperationsGrid.Location = new System.Drawing.Point(2, 20);
            this.targetOperationsGrid.MainView = this.targetOperationsGridView;
            this.targetOperationsGrid.Name = "targetOperationsGrid";
            this.targetOperationsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.detailStatusEdit});
            this.targetOperationsGrid.Size = new System.Drawing.Size(1079, 186);
            this.targetOperationsGrid.TabIndex = 25;
            this.targetOperationsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.targetOperationsGridView});
            this.targetOperationsGrid.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.targetOperationsGrid_MouseDoubleClick);
            // 
            // targetOperationsGridView
            // 
            this.targetOperationsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn10,
            this.gridColumn6,
            this.gridColumn7,
            this.targetDataBackedUp,
            this.targetLogsBackedUp});
            this.targetOperationsGridView.GridControl = this.targetOperationsGrid;
            this.targetOperationsGridView.Name = "targetOperationsGridView";
            this.targetOperationsGridView.OptionsBehavior.Editable = false;
            this.targetOperationsGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.targetOperationsGridView.OptionsView.ShowAutoFilterRow = true;
            this.targetOperationsGridView.OptionsView.ShowIndicator = false;
            this.targetOperationsGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn7, DevExpress.Data.ColumnSortOrder.Descending)});
            this.targetOperationsGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.customColumnDisplayText);
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn5.Caption = "Status";
            this.gridColumn5.ColumnEdit = this.detailStatusEdit;
            this.gridColumn5.FieldName = "STATUS";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            // 
            // detailStatusEdit
            // 
            this.detailStatusEdit.AutoHeight = false;
            this.detailStatusEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detailStatusEdit.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Success", "Success", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Failure", "Failure", 2)});
            this.detailStatusEdit.Name = "detailStatusEdit";
            this.detailStatusEdit.SmallImages = this.imageList;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Description";
            this.gridColumn10.FieldName = "DESCRIPTION";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 1;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Started";
            this.gridColumn6.DisplayFormat.FormatString = "G";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn6.FieldName = "START_DATE";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Finished";
            this.gridColumn7.DisplayFormat.FormatString = "G";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn7.FieldName = "END_DATE";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 3;
            // 
            // targetDataBackedUp
            // 
            this.targetDataBackedUp.Caption = "Data Backed Up";
            this.targetDataBackedUp.FieldName = "DATA_BYTES";
            this.targetDataBackedUp.Name = "targetDataBackedUp";
            this.targetDataBackedUp.Visible = true;
            this.targetDataBackedUp.VisibleIndex = 4;
            // 
            // targetLogsBackedUp
            // 
            this.targetLogsBackedUp.Caption = "Logs Backed Up";
            this.targetLogsBackedUp.FieldName = "LOG_BYTES";
            this.targetLogsBackedUp.Name = "targetLogsBackedUp";
            this.targetLogsBackedUp.Visible = true;
            this.targetLogsBackedUp.VisibleIndex = 5;
            // 
            // detailChartsTab
            // 
            this.detailChartsTab.Controls.Add(this.spaceChartGroup);
            this.detailChartsTab.Controls.Add(this.splitterControl2);
            this.detailChartsTab.Controls.Add(this.timeChartGroup);
            this.detailChartsTab.Controls.Add(this.splitterControl1);
            this.detailChartsTab.Controls.Add(this.resultChartGroup);
            this.detailChartsTab.Name = "detailChartsTab";
            this.detailChartsTab.Size = new System.Drawing.Size(1083, 208);
            this.detailChartsTab.Text = "Charts";
            this.detailChartsTab.Resize += new System.EventHandler(this.detailChartsPage_Resize);
            // 
            // spaceChartGroup
            // 
            this.spaceChartGroup.Controls.Add(this.targetSpaceChart);
            this.spaceChartGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spaceChartGroup.Location = new System.Drawing.Point(307, 0);
            this.spaceChartGroup.LookAndFeel.SkinName = "Blue";
            this.spaceChartGroup.LookAndFeel.UseDefaultLookAndFeel = false;
            this.spaceChartGroup.Name = "spaceChartGroup";
            this.spaceChartGroup.Size = new System.Drawing.Size(432, 208);
            this.spaceChartGroup.TabIndex = 17;
            this.spaceChartGroup.Text = "Space Used";
            // 
            // targetSpaceChart
            // 
            xyDiagram2.AxisX.Title.Text = "Date Range";
            xyDiagram2.AxisX.Title.Visible = true;
            xyDiagram2.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram2.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram2.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram2.AxisY.Title.Text = "Backup Size (MB)";
            xyDiagram2.AxisY.Title.Visible = true;
            xyDiagram2.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram2.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram2.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            this.targetSpaceChart.Diagram = xyDiagram2;
            this.targetSpaceChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.targetSpaceChart.Location = new System.Drawing.Point(2, 20);
            this.targetSpaceChart.Name = "targetSpaceChart";
            series3.Name = "Data";
            series3.View = stackedBarSeriesView5;
            series3.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            stackedBarSeriesLabel1.OverlappingOptionsTypeName = "OverlappingOptions";
            series3.Label = stackedBarSeriesLabel1;
            pointOptions1.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
            series3.PointOptions = pointOptions1;
            series4.Name = "Log";
            series4.View = stackedBarSeriesView6;
            series4.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            stackedBarSeriesLabel2.OverlappingOptionsTypeName = "OverlappingOptions";
            series4.Label = stackedBarSeriesLabel2;
            pointOptions2.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
            series4.PointOptions = pointOptions2;
            this.targetSpaceChart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series3,
        series4};
            this.targetSpaceChart.SeriesTemplate.View = stackedBarSeriesView7;
            stackedBarSeriesLabel3.OverlappingOptionsTypeName = "OverlappingOptions";
            this.targetSpaceChart.SeriesTemplate.Label = stackedBarSeriesLabel3;
            this.targetSpaceChart.Size = new System.Drawing.Size(428, 186);
            this.targetSpaceChart.TabIndex = 1;
            // 
            // splitterControl2
            // 
            this.splitterControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitterControl2.Location = new System.Drawing.Point(739, 0);
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.Size = new System.Drawing.Size(4, 208);
            this.splitterControl2.TabIndex = 15;
            this.splitterControl2.TabStop = false;
            // 
            // timeChartGroup
            // 
            this.timeChartGroup.Controls.Add(this.targetTimeChart);
            this.timeChartGroup.Dock = System.Windows.Forms.DockStyle.Right;
            this.timeChartGroup.Location = new System.Drawing.Point(743, 0);
            this.timeChartGroup.LookAndFeel.SkinName = "Blue";
            this.timeChartGroup.LookAndFeel.UseDefaultLookAndFeel = false;
            this.timeChartGroup.Name = "timeChartGroup";
            this.timeChartGroup.Size = new System.Drawing.Size(340, 208);
            this.timeChartGroup.TabIndex = 14;
            this.timeChartGroup.Text = "Time taken";
            // 
            // targetTimeChart
            // 
            xyDiagram3.AxisX.Title.Text = "Date Range";
            xyDiagram3.AxisX.Title.Visible = true;
            xyDiagram3.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram3.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram3.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram3.AxisY.Title.Text = "Backup Time (minutes)";
            xyDiagram3.AxisY.Title.Visible = true;
            xyDiagram3.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram3.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram3.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            this.targetTimeChart.Diagram = xyDiagram3;
            this.targetTimeChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.targetTimeChart.Legend.Visible = false;
            this.targetTimeChart.Location = new System.Drawing.Point(2, 20);
            this.targetTimeChart.Name = "targetTimeChart";
            series5.Name = "Time";
            series5.View = lineSeriesView5;
            series5.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            pointSeriesLabel1.LineVisible = true;
            pointSeriesLabel1.OverlappingOptionsTypeName = "PointOverlappingOptions";
            series5.Label = pointSeriesLabel1;
            pointOptions3.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
            series5.PointOptions = pointOptions3;
            this.targetTimeChart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series5};
            this.targetTimeChart.SeriesTemplate.View = lineSeriesView6;
            pointSeriesLabel2.LineVisible = true;
            pointSeriesLabel2.OverlappingOptionsTypeName = "PointOverlappingOptions";
            this.targetTimeChart.SeriesTemplate.Label = pointSeriesLabel2;
            this.targetTimeChart.Size = new System.Drawing.Size(336, 186);
            this.targetTimeChart.TabIndex = 2;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(303, 0);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(4, 208);
            this.splitterControl1.TabIndex = 9;
            this.splitterControl1.TabStop = false;
            // 
            // resultChartGroup
            // 
            this.resultChartGroup.Controls.Add(this.targetResultChart);
            this.resultChartGroup.Dock = System.Windows.Forms.DockStyle.Left;
            this.resultChartGroup.Location = new System.Drawing.Point(0, 0);
            this.resultChartGroup.LookAndFeel.SkinName = "Blue";
            this.resultChartGroup.LookAndFeel.UseDefaultLookAndFeel = false;
            this.resultChartGroup.Name = "resultChartGroup";
            this.resultChartGroup.Size = new System.Drawing.Size(303, 208);
            this.resultChartGroup.TabIndex = 7;
            this.resultChartGroup.Text = "History";
            // 
            // targetResultChart
            // 
            this.targetResultChart.AppearanceName = "The Trees";
            xyDiagram4.AxisX.Title.Text = "Date Range";
            xyDiagram4.AxisX.Title.Visible = true;
            xyDiagram4.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram4.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram4.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram4.AxisY.Title.Text = "Operations";
            xyDiagram4.AxisY.Title.Visible = true;
            xyDiagram4.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram4.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram4.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            this.targetResultChart.Diagram = xyDiagram4;
            this.targetResultChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.targetResultChart.Location = new System.Drawing.Point(2, 20);
            this.targetResultChart.Name = "targetResultChart";
            series6.Name = "Success";
            sideBySideBarSeriesView7.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            series6.View = sideBySideBarSeriesView7;
            series6.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            sideBySideBarSeriesLabel4.LineVisible = true;
            sideBySideBarSeriesLabel4.OverlappingOptionsTypeName = "OverlappingOptions";
            series6.Label = sideBySideBarSeriesLabel4;
            series7.Name = "Failure";
            sideBySideBarSeriesView8.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            series7.View = sideBySideBarSeriesView8;
            series7.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            sideBySideBarSeriesLabel5.LineVisible = true;
            sideBySideBarSeriesLabel5.OverlappingOptionsTypeName = "OverlappingOptions";
            series7.Label = sideBySideBarSeriesLabel5;
            this.targetResultChart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series6,
        series7};
            sideBySideBarSeriesLabel6.LineVisible = true;
            sideBySideBarSeriesLabel6.OverlappingOptionsTypeName = "OverlappingOptions";
            this.targetResultChart.SeriesTemplate.Label = sideBySideBarSeriesLabel6;
            this.targetResultChart.Size = new System.Drawing.Size(299, 186);
            this.targetResultChart.TabIndex = 2;
            // 
            // popupsPage
            // 
            this.popupsPage.Controls.Add(this.calendarContainer);
            this.popupsPage.Name = "popupsPage";
            this.popupsPage.Size = new System.Drawing.Size(1096, 452);
            this.popupsPage.Text = "Popups";
            // 
            // targetPopupMenu
            // 
            this.targetPopupMenu.ItemLinks.Add(this.pingAgentItem);
            this.targetPopupMenu.ItemLinks.Add(this.pingReportingServicesItem);
            this.targetPopupMenu.ItemLinks.Add(this.backupWizardItem, true);
            this.targetPopupMenu.ItemLinks.Add(this.recoveryWizardItem);
            this.targetPopupMenu.ItemLinks.Add(this.exportItem);
            this.targetPopupMenu.ItemLinks.Add(this.importItem);
            this.targetPopupMenu.ItemLinks.Add(this.duplicateDatabaseItem);
            this.targetPopupMenu.ItemLinks.Add(this.tempFileWizardItem);
            this.targetPopupMenu.ItemLinks.Add(this.startupItem, true);
            this.targetPopupMenu.ItemLinks.Add(this.stopItem);
            this.targetPopupMenu.ItemLinks.Add(this.editTNSNamesConfigurationItem, true);
            this.targetPopupMenu.ItemLinks.Add(this.editListenerConfigurationItem);
            this.targetPopupMenu.ItemLinks.Add(this.editSQLNetConfigurationItem);
            this.targetPopupMenu.ItemLinks.Add(this.restartListenerItem, true);
            this.targetPopupMenu.ItemLinks.Add(this.refreshItem, true);
            this.targetPopupMenu.ItemLinks.Add(this.fileBrowserItem);
            this.targetPopupMenu.ItemLinks.Add(this.scheduleJobsItem);
            this.targetPopupMenu.ItemLinks.Add(this.monitorJobsItem);
            this.targetPopupMenu.ItemLinks.Add(this.uploadResultsItem);
            this.targetPopupMenu.ItemLinks.Add(this.addItem, true);
            this.targetPopupMenu.ItemLinks.Add(this.editItem);
            this.targetPopupMenu.ItemLinks.Add(this.deleteItem);
            this.targetPopupMenu.ItemLinks.Add(this.cloneDatabaseItem);
            this.targetPopupMenu.ItemLinks.Add(this.optionsItem);
            this.targetPopupMenu.Name = "targetPopupMenu";
            this.targetPopupMenu.Ribbon = this.ribbonControl;
            // 
            // schedulerPopupMenu
            // 
            this.schedulerPopupMenu.ItemLinks.Add(this.refreshItem);
            this.schedulerPopupMenu.Name = "schedulerPopupMenu";
            this.schedulerPopupMenu.Ribbon = this.ribbonControl;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1105, 653);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Ribbon = this.ribbonControl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Safeguard";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calendarContainer)).EndInit();
            this.calendarContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).EndInit();
            this.groupControl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.startDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scheduler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).EndInit();
            this.groupControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.endDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.summaryPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.summarySplitter)).EndInit();
            this.summarySplitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl13)).EndInit();
            this.groupControl13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultSummaryChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl12)).EndInit();
            this.groupControl12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.backupSummaryGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backupSummaryGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryStatusEdit)).EndInit();
            this.detailPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.detailSplitter)).EndInit();
            this.detailSplitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.targetsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.targetsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.scheduleTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.schedulesTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enabledEdit)).EndInit();
            this.operationsTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.targetOperationsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.targetOperationsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailStatusEdit)).EndInit();
            this.detailChartsTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spaceChartGroup)).EndInit();
            this.spaceChartGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.targetSpaceChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeChartGroup)).EndInit();
            this.timeChartGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.targetTimeChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultChartGroup)).EndInit();
            this.resultChartGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.targetResultChart)).EndInit();
            this.popupsPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.targetPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerPopupMenu)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
