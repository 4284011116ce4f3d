namespace Safeguard
{
    partial class RemoteJobViewer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemoteJobViewer));
            ActiproSoftware.SyntaxEditor.Document document1 = new ActiproSoftware.SyntaxEditor.Document();
            ActiproSoftware.SyntaxEditor.Document document2 = new ActiproSoftware.SyntaxEditor.Document();
            ActiproSoftware.SyntaxEditor.Document document3 = new ActiproSoftware.SyntaxEditor.Document();
            ActiproSoftware.SyntaxEditor.Document document4 = new ActiproSoftware.SyntaxEditor.Document();
            ActiproSoftware.SyntaxEditor.Document document5 = new ActiproSoftware.SyntaxEditor.Document();
            this.xml = new ActiproSoftware.SyntaxEditor.Addons.Dynamic.DynamicSyntaxLanguage(this.components);
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.saveFileItem = new DevExpress.XtraBars.BarButtonItem();
            this.backupReportItem = new DevExpress.XtraBars.BarButtonItem();
            this.databaseStructureReportItem = new DevExpress.XtraBars.BarButtonItem();
            this.closeItem = new DevExpress.XtraBars.BarButtonItem();
            this.copyParametersItem = new DevExpress.XtraBars.BarButtonItem();
            this.openItem = new DevExpress.XtraBars.BarButtonItem();
            this.killJobItem = new DevExpress.XtraBars.BarButtonItem();
            this.remoteJobRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.operationRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.templateRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.inputRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.outputRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.dataDictionaryRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.remoteJobTab = new DevExpress.XtraTab.XtraTabPage();
            this.remoteJobXML = new ActiproSoftware.SyntaxEditor.SyntaxEditor();
            this.operationPage = new DevExpress.XtraTab.XtraTabPage();
            this.xmlScript = new ActiproSoftware.SyntaxEditor.SyntaxEditor();
            this.templatePage = new DevExpress.XtraTab.XtraTabPage();
            this.template = new ActiproSoftware.SyntaxEditor.SyntaxEditor();
            this.inputPage = new DevExpress.XtraTab.XtraTabPage();
            this.input = new ActiproSoftware.SyntaxEditor.SyntaxEditor();
            this.outputPage = new DevExpress.XtraTab.XtraTabPage();
            this.output = new ActiproSoftware.SyntaxEditor.SyntaxEditor();
            this.dataDictionaryPage = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.tablesGrid = new DevExpress.XtraGrid.GridControl();
            this.tablesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.detailGrid = new DevExpress.XtraGrid.GridControl();
            this.detailGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.refreshItem = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.remoteJobTab.SuspendLayout();
            this.operationPage.SuspendLayout();
            this.templatePage.SuspendLayout();
            this.inputPage.SuspendLayout();
            this.outputPage.SuspendLayout();
            this.dataDictionaryPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // xml
            // 
            this.xml.DefinitionXml = resources.GetString("xml.DefinitionXml");
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonKeyTip = "";
            this.ribbon.ApplicationIcon = global::Safeguard.Properties.Resources.data_gear;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.saveFileItem,
            this.backupReportItem,
            this.databaseStructureReportItem,
            this.closeItem,
            this.copyParametersItem,
            this.openItem,
            this.killJobItem,
            this.refreshItem});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 12;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.remoteJobRibbonPage,
            this.operationRibbonPage,
            this.templateRibbonPage,
            this.inputRibbonPage,
            this.outputRibbonPage,
            this.dataDictionaryRibbonPage});
            this.ribbon.SelectedPage = this.remoteJobRibbonPage;
            this.ribbon.Size = new System.Drawing.Size(849, 148);
            this.ribbon.StatusBar = this.ribbonStatusBar1;
            this.ribbon.SelectedPageChanged += new System.EventHandler(this.ribbon_SelectedPageChanged);
            // 
            // saveFileItem
            // 
            this.saveFileItem.Caption = "File";
            this.saveFileItem.Id = 1;
            this.saveFileItem.LargeGlyph = global::Safeguard.Properties.Resources.disk_blue;
            this.saveFileItem.Name = "saveFileItem";
            this.saveFileItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveFileItem_ItemClick);
            // 
            // backupReportItem
            // 
            this.backupReportItem.Caption = "Backup Report";
            this.backupReportItem.Id = 2;
            this.backupReportItem.LargeGlyph = global::Safeguard.Properties.Resources.data_copy;
            this.backupReportItem.Name = "backupReportItem";
            this.backupReportItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.backupReportItem_ItemClick);
            // 
            // databaseStructureReportItem
            // 
            this.databaseStructureReportItem.Caption = "Database Structure";
            this.databaseStructureReportItem.Id = 3;
            this.databaseStructureReportItem.LargeGlyph = global::Safeguard.Properties.Resources.data_disk2;
            this.databaseStructureReportItem.Name = "databaseStructureReportItem";
            this.databaseStructureReportItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.databaseStructureReportItem_ItemClick);
            // 
            // closeItem
            // 
            this.closeItem.Caption = "Close";
            this.closeItem.Id = 7;
            this.closeItem.LargeGlyph = global::Safeguard.Properties.Resources.delete21;
            this.closeItem.Name = "closeItem";
            this.closeItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeItem_ItemClick);
            // 
            // copyParametersItem
            // 
            this.copyParametersItem.Caption = "Copy Parameters To Clipboard";
            this.copyParametersItem.Id = 8;
            this.copyParametersItem.LargeGlyph = global::Safeguard.Properties.Resources.copy;
            this.copyParametersItem.Name = "copyParametersItem";
            this.copyParametersItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.copyParametersItem_ItemClick);
            // 
            // openItem
            // 
            this.openItem.Caption = "Open";
            this.openItem.Id = 9;
            this.openItem.LargeGlyph = global::Safeguard.Properties.Resources.folder;
            this.openItem.Name = "openItem";
            this.openItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openItem_ItemClick);
            // 
            // killJobItem
            // 
            this.killJobItem.Caption = "Kill";
            this.killJobItem.Id = 10;
            this.killJobItem.LargeGlyph = global::Safeguard.Properties.Resources.flash_delete;
            this.killJobItem.Name = "killJobItem";
            this.killJobItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.killJobItem_ItemClick);
            // 
            // remoteJobRibbonPage
            // 
            this.remoteJobRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup5});
            this.remoteJobRibbonPage.KeyTip = "";
            this.remoteJobRibbonPage.Name = "remoteJobRibbonPage";
            this.remoteJobRibbonPage.Text = "Remote Job";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.openItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.saveFileItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.closeItem, true);
            this.ribbonPageGroup1.KeyTip = "";
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "Save";
            // 
            // operationRibbonPage
            // 
            this.operationRibbonPage.KeyTip = "";
            this.operationRibbonPage.Name = "operationRibbonPage";
            this.operationRibbonPage.Text = "Operation";
            // 
            // templateRibbonPage
            // 
            this.templateRibbonPage.KeyTip = "";
            this.templateRibbonPage.Name = "templateRibbonPage";
            this.templateRibbonPage.Text = "Template";
            // 
            // inputRibbonPage
            // 
            this.inputRibbonPage.KeyTip = "";
            this.inputRibbonPage.Name = "inputRibbonPage";
            this.inputRibbonPage.Text = "Input";
            // 
            // outputRibbonPage
            // 
            this.outputRibbonPage.KeyTip = "";
            this.outputRibbonPage.Name = "outputRibbonPage";
            this.outputRibbonPage.Text = "Output";
            // 
            // dataDictionaryRibbonPage
            // 
            this.dataDictionaryRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.ribbonPageGroup4});
            this.dataDictionaryRibbonPage.KeyTip = "";
            this.dataDictionaryRibbonPage.Name = "dataDictionaryRibbonPage";
            this.dataDictionaryRibbonPage.Text = "Data Dictionary";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.saveFileItem);
            this.ribbonPageGroup2.ItemLinks.Add(this.closeItem, true);
            this.ribbonPageGroup2.KeyTip = "";
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "Save";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.backupReportItem);
            this.ribbonPageGroup3.ItemLinks.Add(this.databaseStructureReportItem);
            this.ribbonPageGroup3.KeyTip = "";
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;
            this.ribbonPageGroup3.Text = "Reports";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.copyParametersItem);
            this.ribbonPageGroup4.KeyTip = "";
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.ShowCaptionButton = false;
            this.ribbonPageGroup4.Text = "Parameters";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 637);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbon;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(849, 23);
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 148);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.remoteJobTab;
            this.tabControl.Size = new System.Drawing.Size(849, 489);
            this.tabControl.TabIndex = 3;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.remoteJobTab,
            this.operationPage,
            this.templatePage,
            this.inputPage,
            this.outputPage,
            this.dataDictionaryPage});
            // 
            // remoteJobTab
            // 
            this.remoteJobTab.Controls.Add(this.remoteJobXML);
            this.remoteJobTab.Name = "remoteJobTab";
            this.remoteJobTab.Size = new System.Drawing.Size(840, 459);
            this.remoteJobTab.Text = "Remote Job";
            // 
            // remoteJobXML
            // 
            this.remoteJobXML.Dock = System.Windows.Forms.DockStyle.Fill;
            this.remoteJobXML.Document = document1;
            this.remoteJobXML.Location = new System.Drawing.Point(0, 0);
            this.remoteJobXML.Name = "remoteJobXML";
            this.remoteJobXML.Size = new System.Drawing.Size(840, 459);
            this.remoteJobXML.TabIndex = 6;
            // 
            // operationPage
            // 
            this.operationPage.Controls.Add(this.xmlScript);
            this.operationPage.Name = "operationPage";
            this.operationPage.Size = new System.Drawing.Size(840, 458);
            this.operationPage.Text = "Operation";
            // 
            // xmlScript
            // 
            this.xmlScript.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xmlScript.Document = document2;
            this.xmlScript.Location = new System.Drawing.Point(0, 0);
            this.xmlScript.Name = "xmlScript";
            this.xmlScript.Size = new System.Drawing.Size(840, 458);
            this.xmlScript.TabIndex = 5;
            // 
            // templatePage
            // 
            this.templatePage.Controls.Add(this.template);
            this.templatePage.Name = "templatePage";
            this.templatePage.Size = new System.Drawing.Size(840, 458);
            this.templatePage.Text = "Template";
            // 
            // template
            // 
            this.template.Dock = System.Windows.Forms.DockStyle.Fill;
            this.template.Document = document3;
            this.template.Location = new System.Drawing.Point(0, 0);
            this.template.Name = "template";
            this.template.Size = new System.Drawing.Size(840, 458);
            this.template.TabIndex = 4;
            // 
            // inputPage
            // 
            this.inputPage.Controls.Add(this.input);
            this.inputPage.Name = "inputPage";
            this.inputPage.Size = new System.Drawing.Size(840, 458);
            this.inputPage.Text = "Input";
            // 
            // input
            // 
            this.input.Dock = System.Windows.Forms.DockStyle.Fill;
            document4.Language = this.xml;
            this.input.Document = document4;
            this.input.Location = new System.Drawing.Point(0, 0);
            this.input.Name = "input";
            this.input.Size = new System.Drawing.Size(840, 458);
            this.input.TabIndex = 5;
            // 
            // outputPage
            // 
            this.outputPage.Controls.Add(this.output);
            this.outputPage.Name = "outputPage";
            this.outputPage.Size = new System.Drawing.Size(840, 458);
            this.outputPage.Text = "Output";
            // 
            // output
            // 
            this.output.Dock = System.Windows.Forms.DockStyle.Fill;
            document5.Language = this.xml;
            this.output.Document = document5;
            this.output.Location = new System.Drawing.Point(0, 0);
            this.output.Name = "output";
            this.output.Size = new System.Drawing.Size(840, 458);
            this.output.TabIndex = 5;
            // 
            // dataDictionaryPage
            // 
            this.dataDictionaryPage.Controls.Add(this.splitContainerControl1);
            this.dataDictionaryPage.Name = "dataDictionaryPage";
            this.dataDictionaryPage.Size = new System.Drawing.Size(840, 458);
            this.dataDictionaryPage.Text = "Data Dictionary";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.tablesGrid);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.detailGrid);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(840, 458);
            this.splitContainerControl1.SplitterPosition = 211;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // tablesGrid
            // 
            this.tablesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablesGrid.EmbeddedNavigator.Name = "";
            this.tablesGrid.Location = new System.Drawing.Point(0, 0);
            this.tablesGrid.MainView = this.tablesGridView;
            this.tablesGrid.Name = "tablesGrid";
            this.tablesGrid.Size = new System.Drawing.Size(207, 454);
            this.tablesGrid.TabIndex = 1;
            this.tablesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tablesGridView});
            // 
            // tablesGridView
            // 
            this.tablesGridView.GridControl = this.tablesGrid;
            this.tablesGridView.Name = "tablesGridView";
            this.tablesGridView.OptionsBehavior.Editable = false;
            this.tablesGridView.OptionsView.ShowGroupPanel = false;
            this.tablesGridView.OptionsView.ShowIndicator = false;
            this.tablesGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.tablesGridView_FocusedRowChanged);
            // 
            // detailGrid
            // 
            this.detailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailGrid.EmbeddedNavigator.Name = "";
            this.detailGrid.Location = new System.Drawing.Point(0, 0);
            this.detailGrid.MainView = this.detailGridView;
            this.detailGrid.Name = "detailGrid";
            this.detailGrid.Size = new System.Drawing.Size(621, 454);
            this.detailGrid.TabIndex = 0;
            this.detailGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.detailGridView});
            // 
            // detailGridView
            // 
            this.detailGridView.GridControl = this.detailGrid;
            this.detailGridView.Name = "detailGridView";
            this.detailGridView.OptionsBehavior.Editable = false;
            this.detailGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.detailGridView.OptionsView.ColumnAutoWidth = false;
            this.detailGridView.OptionsView.ShowIndicator = false;
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.refreshItem);
            this.ribbonPageGroup5.ItemLinks.Add(this.killJobItem);
            this.ribbonPageGroup5.KeyTip = "";
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.ShowCaptionButton = false;
            this.ribbonPageGroup5.Text = "Current Job";
            // 
            // refreshItem
            // 
            this.refreshItem.Caption = "Refresh";
            this.refreshItem.Id = 11;
            this.refreshItem.LargeGlyph = global::Safeguard.Properties.Resources.refresh;
            this.refreshItem.Name = "refreshItem";
            this.refreshItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshItem_ItemClick);
            // 
            // RemoteJobViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(849, 660);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RemoteJobViewer";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Remote Job";
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.remoteJobTab.ResumeLayout(false);
            this.operationPage.ResumeLayout(false);
            this.templatePage.ResumeLayout(false);
            this.inputPage.ResumeLayout(false);
            this.outputPage.ResumeLayout(false);
            this.dataDictionaryPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ActiproSoftware.SyntaxEditor.Addons.Dynamic.DynamicSyntaxLanguage xml;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage operationRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage operationPage;
        private DevExpress.XtraTab.XtraTabPage templatePage;
        private ActiproSoftware.SyntaxEditor.SyntaxEditor template;
        private DevExpress.XtraTab.XtraTabPage inputPage;
        private ActiproSoftware.SyntaxEditor.SyntaxEditor input;
        private DevExpress.XtraTab.XtraTabPage outputPage;
        private ActiproSoftware.SyntaxEditor.SyntaxEditor output;
        private DevExpress.XtraTab.XtraTabPage dataDictionaryPage;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl tablesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView tablesGridView;
        private DevExpress.XtraGrid.GridControl detailGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView detailGridView;
        private DevExpress.XtraBars.Ribbon.RibbonPage templateRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPage inputRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPage outputRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPage dataDictionaryRibbonPage;
        private DevExpress.XtraBars.BarButtonItem saveFileItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem backupReportItem;
        private DevExpress.XtraBars.BarButtonItem databaseStructureReportItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem closeItem;
        private DevExpress.XtraBars.BarButtonItem copyParametersItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem openItem;
        private ActiproSoftware.SyntaxEditor.SyntaxEditor xmlScript;
        private DevExpress.XtraTab.XtraTabPage remoteJobTab;
        private ActiproSoftware.SyntaxEditor.SyntaxEditor remoteJobXML;
        private DevExpress.XtraBars.Ribbon.RibbonPage remoteJobRibbonPage;
        private DevExpress.XtraBars.BarButtonItem killJobItem;
        private DevExpress.XtraBars.BarButtonItem refreshItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
    }
}
