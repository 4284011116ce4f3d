namespace Safeguard {
  public partial class ExportDatabaseWizard {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.wizardControl = new DevExpress.XtraWizard.WizardControl();
      this.welcomePage = new DevExpress.XtraWizard.WelcomeWizardPage();
      this.richTextBox1 = new System.Windows.Forms.RichTextBox();
      this.schedulePage = new DevExpress.XtraWizard.CompletionWizardPage();
      this.scheduleControl = new Safeguard.ScheduleControl();
      this.exportObjectsPage = new DevExpress.XtraWizard.WizardPage();
      this.tablesExport = new DevExpress.XtraEditors.CheckEdit();
      this.fullExport = new DevExpress.XtraEditors.CheckEdit();
      this.usersExport = new DevExpress.XtraEditors.CheckEdit();
      this.selectedObjectsPage = new DevExpress.XtraWizard.WizardPage();
      this.selectedObjectsGrid = new DevExpress.XtraGrid.GridControl();
      this.selectedObjectsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
      this.recoverableObjectsCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.optionsPage = new DevExpress.XtraWizard.WizardPage();
      this.includeTriggers = new DevExpress.XtraEditors.CheckEdit();
      this.consistent = new DevExpress.XtraEditors.CheckEdit();
      this.direct = new DevExpress.XtraEditors.CheckEdit();
      this.includeConstraints = new DevExpress.XtraEditors.CheckEdit();
      this.includeIndexes = new DevExpress.XtraEditors.CheckEdit();
      this.compress = new DevExpress.XtraEditors.CheckEdit();
      this.includeData = new DevExpress.XtraEditors.CheckEdit();
      this.includeGrants = new DevExpress.XtraEditors.CheckEdit();
      this.diskDestinationPage = new DevExpress.XtraWizard.WizardPage();
      this.diskChannel = new Safeguard.DiskChannelControl();
      ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
      this.wizardControl.SuspendLayout();
      this.welcomePage.SuspendLayout();
      this.schedulePage.SuspendLayout();
      this.exportObjectsPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tablesExport.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fullExport.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.usersExport.Properties)).BeginInit();
      this.selectedObjectsPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.selectedObjectsGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.selectedObjectsGridView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.recoverableObjectsCheckEdit)).BeginInit();
      this.optionsPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.includeTriggers.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.consistent.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.direct.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.includeConstraints.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.includeIndexes.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.compress.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.includeData.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.includeGrants.Properties)).BeginInit();
      this.diskDestinationPage.SuspendLayout();
      this.SuspendLayout();
      // 
      // wizardControl
      // 
      this.wizardControl.Controls.Add(this.welcomePage);
      this.wizardControl.Controls.Add(this.schedulePage);
      this.wizardControl.Controls.Add(this.exportObjectsPage);
      this.wizardControl.Controls.Add(this.selectedObjectsPage);
      this.wizardControl.Controls.Add(this.optionsPage);
      this.wizardControl.Controls.Add(this.diskDestinationPage);
      this.wizardControl.Name = "wizardControl";
      this.wizardControl.NavigationMode = DevExpress.XtraWizard.NavigationMode.Stacked;
      this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomePage,
            this.exportObjectsPage,
            this.selectedObjectsPage,
            this.optionsPage,
            this.diskDestinationPage,
            this.schedulePage});
      this.wizardControl.Text = "Export Wizard";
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
      this.welcomePage.Text = "Welcome to the Export Wizard";
      // 
      // richTextBox1
      // 
      this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.richTextBox1.Location = new System.Drawing.Point(0, 0);
      this.richTextBox1.Name = "richTextBox1";
      this.richTextBox1.Size = new System.Drawing.Size(505, 204);
      this.richTextBox1.TabIndex = 0;
      this.richTextBox1.Text = "This wizard will help you export all or a portion of your data";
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
      // exportObjectsPage
      // 
      this.exportObjectsPage.Controls.Add(this.tablesExport);
      this.exportObjectsPage.Controls.Add(this.fullExport);
      this.exportObjectsPage.Controls.Add(this.usersExport);
      this.exportObjectsPage.Name = "exportObjectsPage";
      this.exportObjectsPage.Size = new System.Drawing.Size(505, 204);
      this.exportObjectsPage.Text = "How much of your database do you want to export?";
      // 
      // tablesExport
      // 
      this.tablesExport.Location = new System.Drawing.Point(3, 51);
      this.tablesExport.Name = "tablesExport";
      this.tablesExport.Properties.Caption = "Selected Tables";
      this.tablesExport.Properties.CheckStyle = unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
      this.tablesExport.Properties.RadioGroupIndex = 0;
      this.tablesExport.Size = new System.Drawing.Size(230, 18);
      this.tablesExport.TabIndex = 2;
      this.tablesExport.TabStop = false;
      // 
      // fullExport
      // 
      this.fullExport.EditValue = true;
      this.fullExport.Location = new System.Drawing.Point(3, 3);
      this.fullExport.Name = "fullExport";
      this.fullExport.Properties.Caption = "Full Database";
      this.fullExport.Properties.CheckStyle = unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
      this.fullExport.Properties.RadioGroupIndex = 0;
      this.fullExport.Size = new System.Drawing.Size(230, 18);
      this.fullExport.TabIndex = 0;
      // 
      // usersExport
      // 
      this.usersExport.Location = new System.Drawing.Point(3, 27);
      this.usersExport.Name = "usersExport";
      this.usersExport.Properties.Caption = "Selected Users";
      this.usersExport.Properties.CheckStyle = unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
      this.usersExport.Properties.RadioGroupIndex = 0;
      this.usersExport.Size = new System.Drawing.Size(230, 18);
      this.usersExport.TabIndex = 1;
      this.usersExport.TabStop = false;
      // 
      // selectedObjectsPage
      // 
      this.selectedObjectsPage.Controls.Add(this.selectedObjectsGrid);
      this.selectedObjectsPage.Name = "selectedObjectsPage";
      this.selectedObjectsPage.Size = new System.Drawing.Size(505, 204);
      this.selectedObjectsPage.Text = "Which users/objects would you like to export?";
      this.selectedObjectsPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.selectedObjectsPage_PageValidating);
      // 
      // selectedObjectsGrid
      // 
      this.selectedObjectsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.selectedObjectsGrid.Location = new System.Drawing.Point(0, 0);
      this.selectedObjectsGrid.MainView = this.selectedObjectsGridView;
      this.selectedObjectsGrid.Name = "selectedObjectsGrid";
      this.selectedObjectsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.recoverableObjectsCheckEdit});
      this.selectedObjectsGrid.Size = new System.Drawing.Size(505, 204);
      this.selectedObjectsGrid.TabIndex = 7;
      this.selectedObjectsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.selectedObjectsGridView});
      // 
      // selectedObjectsGridView
      // 
      this.selectedObjectsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.colName});
      this.selectedObjectsGridView.GridControl = this.selectedObjectsGrid;
      this.selectedObjectsGridView.Name = "selectedObjectsGridView";
      this.selectedObjectsGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.selectedObjectsGridView.OptionsView.ShowAutoFilterRow = true;
      this.selectedObjectsGridView.OptionsView.ShowColumnHeaders = false;
      this.selectedObjectsGridView.OptionsView.ShowGroupPanel = false;
      this.selectedObjectsGridView.OptionsView.ShowHorzLines = false;
      this.selectedObjectsGridView.OptionsView.ShowIndicator = false;
      this.selectedObjectsGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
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
      this.colName.Width = 505;
      // 
      // optionsPage
      // 
      this.optionsPage.Controls.Add(this.includeTriggers);
      this.optionsPage.Controls.Add(this.consistent);
      this.optionsPage.Controls.Add(this.direct);
      this.optionsPage.Controls.Add(this.includeConstraints);
      this.optionsPage.Controls.Add(this.includeIndexes);
      this.optionsPage.Controls.Add(this.compress);
      this.optionsPage.Controls.Add(this.includeData);
      this.optionsPage.Controls.Add(this.includeGrants);
      this.optionsPage.Name = "optionsPage";
      this.optionsPage.Size = new System.Drawing.Size(505, 204);
      this.optionsPage.Text = "Please choose from the following options:";
      // 
      // includeTriggers
      // 
      this.includeTriggers.EditValue = true;
      this.includeTriggers.Location = new System.Drawing.Point(3, 99);
      this.includeTriggers.Name = "includeTriggers";
      this.includeTriggers.Properties.Caption = "Include Triggers";
      this.includeTriggers.Size = new System.Drawing.Size(152, 18);
      this.includeTriggers.TabIndex = 4;
      // 
      // consistent
      // 
      this.consistent.EditValue = true;
      this.consistent.Location = new System.Drawing.Point(180, 3);
      this.consistent.Name = "consistent";
      this.consistent.Properties.Caption = "Synchronize all tables to the same start time";
      this.consistent.Size = new System.Drawing.Size(322, 18);
      this.consistent.TabIndex = 5;
      // 
      // direct
      // 
      this.direct.Location = new System.Drawing.Point(180, 51);
      this.direct.Name = "direct";
      this.direct.Properties.Caption = "Use direct path (faster but not available for all object types)";
      this.direct.Size = new System.Drawing.Size(322, 18);
      this.direct.TabIndex = 7;
      // 
      // includeConstraints
      // 
      this.includeConstraints.EditValue = true;
      this.includeConstraints.Location = new System.Drawing.Point(3, 51);
      this.includeConstraints.Name = "includeConstraints";
      this.includeConstraints.Properties.Caption = "Include Constraints";
      this.includeConstraints.Size = new System.Drawing.Size(152, 18);
      this.includeConstraints.TabIndex = 2;
      // 
      // includeIndexes
      // 
      this.includeIndexes.EditValue = true;
      this.includeIndexes.Location = new System.Drawing.Point(3, 27);
      this.includeIndexes.Name = "includeIndexes";
      this.includeIndexes.Properties.Caption = "Include Indexes";
      this.includeIndexes.Size = new System.Drawing.Size(152, 18);
      this.includeIndexes.TabIndex = 1;
      // 
      // compress
      // 
      this.compress.Location = new System.Drawing.Point(180, 27);
      this.compress.Name = "compress";
      this.compress.Properties.Caption = "Export table as one extent";
      this.compress.Size = new System.Drawing.Size(322, 18);
      this.compress.TabIndex = 6;
      // 
      // includeData
      // 
      this.includeData.EditValue = true;
      this.includeData.Location = new System.Drawing.Point(3, 3);
      this.includeData.Name = "includeData";
      this.includeData.Properties.Caption = "Include Data";
      this.includeData.Size = new System.Drawing.Size(152, 18);
      this.includeData.TabIndex = 0;
      // 
      // includeGrants
      // 
      this.includeGrants.EditValue = true;
      this.includeGrants.Location = new System.Drawing.Point(3, 75);
      this.includeGrants.Name = "includeGrants";
      this.includeGrants.Properties.Caption = "Include Grants";
      this.includeGrants.Size = new System.Drawing.Size(152, 18);
      this.includeGrants.TabIndex = 3;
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
      // ExportDatabaseWizard
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(565, 366);
      this.Controls.Add(this.wizardControl);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.Name = "ExportDatabaseWizard";
      this.Text = "";
      ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
      this.wizardControl.ResumeLayout(false);
      this.welcomePage.ResumeLayout(false);
      this.schedulePage.ResumeLayout(false);
      this.exportObjectsPage.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.tablesExport.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fullExport.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.usersExport.Properties)).EndInit();
      this.selectedObjectsPage.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.selectedObjectsGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.selectedObjectsGridView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.recoverableObjectsCheckEdit)).EndInit();
      this.optionsPage.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.includeTriggers.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.consistent.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.direct.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.includeConstraints.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.includeIndexes.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.compress.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.includeData.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.includeGrants.Properties)).EndInit();
      this.diskDestinationPage.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
    private DevExpress.XtraWizard.WizardControl wizardControl;
    private DevExpress.XtraWizard.WelcomeWizardPage welcomePage;
    private DevExpress.XtraWizard.CompletionWizardPage schedulePage;
    private System.Windows.Forms.RichTextBox richTextBox1;
    private DevExpress.XtraWizard.WizardPage exportObjectsPage;
    private DevExpress.XtraWizard.WizardPage selectedObjectsPage;
    private DevExpress.XtraWizard.WizardPage optionsPage;
    private DevExpress.XtraWizard.WizardPage diskDestinationPage;
    private ScheduleControl scheduleControl;
    private DiskChannelControl diskChannel;
    private DevExpress.XtraGrid.GridControl selectedObjectsGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView selectedObjectsGridView;
    private DevExpress.XtraGrid.Columns.GridColumn colSelected;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit recoverableObjectsCheckEdit;
    private DevExpress.XtraGrid.Columns.GridColumn colName;
    private DevExpress.XtraEditors.CheckEdit includeTriggers;
    private DevExpress.XtraEditors.CheckEdit consistent;
    private DevExpress.XtraEditors.CheckEdit direct;
    private DevExpress.XtraEditors.CheckEdit includeConstraints;
    private DevExpress.XtraEditors.CheckEdit includeIndexes;
    private DevExpress.XtraEditors.CheckEdit compress;
    private DevExpress.XtraEditors.CheckEdit includeData;
    private DevExpress.XtraEditors.CheckEdit includeGrants;
    private DevExpress.XtraEditors.CheckEdit tablesExport;
    private DevExpress.XtraEditors.CheckEdit fullExport;
    private DevExpress.XtraEditors.CheckEdit usersExport;
  }
}
