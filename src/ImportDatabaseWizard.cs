/*
 * Gathers the settings for importing an export file into the wizard's target and submits them as a
 * remote import job. Setting Target fills both user combos from the target's user list. Forward
 * navigation picks the next page from the chosen scope: full database, selected users or selected
 * tables. Page validation blocks an empty mapping list or table list. The Finish and "Show the
 * script" buttons both read the current controls through generateScript, so they build the same
 * script.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using Powder.Utilities;
using DevExpress.XtraWizard;
using DevExpress.XtraEditors;
using Safeguard.Datasets;

namespace Safeguard
{
	public class ImportDatabaseWizard : RequiresDatabaseWizard
	{
		/// <summary>
		/// These values are compared with what importObjects.GetSelection() returns, and they line
		/// up with the array order set in the constructor: full, users, tables.
		/// </summary>
		public const int DATABASE = 0;
		public const int SELECTED_USERS = 1;
		public const int SELECTED_TABLES = 2;
		private System.Windows.Forms.RichTextBox richTextBox1;
		protected DevExpress.XtraEditors.CheckEdit[] importObjects;
		private DevExpress.XtraEditors.CheckEdit tablesImport;
		private DevExpress.XtraEditors.CheckEdit fullImport;
		private DevExpress.XtraEditors.CheckEdit usersImport;
		private DevExpress.XtraGrid.GridControl mappingGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView mappingGridView;
		private DevExpress.XtraGrid.Columns.GridColumn colFromUser;
		private DevExpress.XtraGrid.Columns.GridColumn colToUser;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private DevExpress.XtraEditors.ComboBoxEdit fromUser;
		private DevExpress.XtraEditors.SimpleButton removeMappingButton;
		private DevExpress.XtraEditors.SimpleButton addMappingButton;
		private DevExpress.XtraEditors.ComboBoxEdit toUser;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraWizard.WizardPage tablesPage;
		private DevExpress.XtraEditors.MemoEdit tables;
		private DevExpress.XtraEditors.SimpleButton showScriptButton;
		private DevExpress.XtraEditors.CheckEdit showObjects;
		private DevExpress.XtraEditors.CheckEdit includeConstraints;
		private DevExpress.XtraEditors.CheckEdit includeIndexes;
		private DevExpress.XtraEditors.CheckEdit ignoreErrors;
		private DevExpress.XtraEditors.CheckEdit includeData;
		private DevExpress.XtraEditors.CheckEdit includeGrants;

		/// <summary>
		/// The grid, the Add and Remove handlers, the users page check and generateScript all share
		/// this one list.
		/// </summary>
		protected ImportMaps	importMappings	= new ImportMaps();
		private DevExpress.XtraEditors.SimpleButton pathButton;
		private DevExpress.XtraEditors.TextEdit exportFile;
		private DevExpress.XtraEditors.LabelControl labelControl1;

		public ImportDatabaseWizard()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			importObjects	= new DevExpress.XtraEditors.CheckEdit[]{ fullImport, usersImport, tablesImport };
			mappingGrid.DataSource = importMappings;
		}

		public override Target Target
		{
			set
			{
				base.Target = value;
				// SYSTEM and SYS are filtered out, and the names are sorted by USERNAME. The same
				// names go into both combos. fromUser also accepts typed text, while toUser has
				// text editing disabled, so it takes only these names.
				foreach(DataRow user in value.DataDictionary.DBA_USERS.Select("USERNAME NOT IN ('SYSTEM', 'SYS')", "USERNAME"))
				{
					fromUser.Properties.Items.Add(user["USERNAME"]);
					toUser.Properties.Items.Add(user["USERNAME"]);
				}
			}
			get { return base.Target; }
		}

		#region InitializeComponent
		private DevExpress.XtraWizard.WizardControl wizardControl;
		private DevExpress.XtraWizard.WelcomeWizardPage welcomePage;
		private DevExpress.XtraWizard.CompletionWizardPage optionsPage;
		private DevExpress.XtraWizard.WizardPage importObjectsPage;
		private DevExpress.XtraWizard.WizardPage usersPage;
		private System.ComponentModel.IContainer components;

		private void InitializeComponent()
		{
			this.wizardControl = new DevExpress.XtraWizard.WizardControl();
			this.welcomePage = new DevExpress.XtraWizard.WelcomeWizardPage();
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
			this.optionsPage = new DevExpress.XtraWizard.CompletionWizardPage();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.showScriptButton = new DevExpress.XtraEditors.SimpleButton();
			this.showObjects = new DevExpress.XtraEditors.CheckEdit();
			this.includeConstraints = new DevExpress.XtraEditors.CheckEdit();
			this.includeIndexes = new DevExpress.XtraEditors.CheckEdit();
			this.ignoreErrors = new DevExpress.XtraEditors.CheckEdit();
			this.includeData = new DevExpress.XtraEditors.CheckEdit();
			this.includeGrants = new DevExpress.XtraEditors.CheckEdit();
			this.pathButton = new DevExpress.XtraEditors.SimpleButton();
			this.exportFile = new DevExpress.XtraEditors.TextEdit();
			this.importObjectsPage = new DevExpress.XtraWizard.WizardPage();
			this.tablesImport = new DevExpress.XtraEditors.CheckEdit();
			this.fullImport = new DevExpress.XtraEditors.CheckEdit();
			this.usersImport = new DevExpress.XtraEditors.CheckEdit();
			this.usersPage = new DevExpress.XtraWizard.WizardPage();
			this.mappingGrid = new DevExpress.XtraGrid.GridControl();
			this.mappingGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colFromUser = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colToUser = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.fromUser = new DevExpress.XtraEditors.ComboBoxEdit();
			this.removeMappingButton = new DevExpress.XtraEditors.SimpleButton();
			this.addMappingButton = new DevExpress.XtraEditors.SimpleButton();
			this.toUser = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.tablesPage = new DevExpress.XtraWizard.WizardPage();
			this.tables = new DevExpress.XtraEditors.MemoEdit();
			((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
			this.wizardControl.SuspendLayout();
			this.welcomePage.SuspendLayout();
			this.optionsPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.showObjects.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.includeConstraints.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.includeIndexes.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ignoreErrors.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.includeData.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.includeGrants.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.exportFile.Properties)).BeginInit();
			this.importObjectsPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tablesImport.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fullImport.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.usersImport.Properties)).BeginInit();
			this.usersPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mappingGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mappingGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fromUser.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.toUser.Properties)).BeginInit();
			this.tablesPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tables.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// wizardControl
			// 
			this.wizardControl.Controls.Add(this.welcomePage);
			this.wizardControl.Controls.Add(this.optionsPage);
			this.wizardControl.Controls.Add(this.importObjectsPage);
			this.wizardControl.Controls.Add(this.usersPage);
			this.wizardControl.Controls.Add(this.tablesPage);
			this.wizardControl.Name = "wizardControl";
			this.wizardControl.NavigationMode = DevExpress.XtraWizard.NavigationMode.Stacked;
			this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
																							 this.welcomePage,
																							 this.importObjectsPage,
																							 this.usersPage,
																							 this.tablesPage,
																							 this.optionsPage});
			this.wizardControl.Text = "Import Wizard";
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
			this.welcomePage.Text = "Welcome to the Import Wizard";
			// 
			// richTextBox1
			// 
			this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBox1.Location = new System.Drawing.Point(0, 0);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.Size = new System.Drawing.Size(505, 204);
			this.richTextBox1.TabIndex = 1;
			this.richTextBox1.Text = "This wizard will help you import all or a portion of your data";
			// 
			// optionsPage
			// 
			this.optionsPage.Controls.Add(this.labelControl1);
			this.optionsPage.Controls.Add(this.showScriptButton);
			this.optionsPage.Controls.Add(this.showObjects);
			this.optionsPage.Controls.Add(this.includeConstraints);
			this.optionsPage.Controls.Add(this.includeIndexes);
			this.optionsPage.Controls.Add(this.ignoreErrors);
			this.optionsPage.Controls.Add(this.includeData);
			this.optionsPage.Controls.Add(this.includeGrants);
			this.optionsPage.Controls.Add(this.pathButton);
			this.optionsPage.Controls.Add(this.exportFile);
			this.optionsPage.Name = "optionsPage";
			this.optionsPage.Size = new System.Drawing.Size(505, 204);
			this.optionsPage.Text = "Please choose from the following options";
			this.optionsPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.optionsPage_PageValidating);
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(5, 6);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(53, 13);
			this.labelControl1.TabIndex = 22;
			this.labelControl1.Text = "Export file:";
			// 
			// showScriptButton
			// 
			this.showScriptButton.Location = new System.Drawing.Point(5, 163);
			this.showScriptButton.Name = "showScriptButton";
			this.showScriptButton.Size = new System.Drawing.Size(124, 23);
			this.showScriptButton.TabIndex = 8;
			this.showScriptButton.Text = "Show the script";
			this.showScriptButton.Click += new System.EventHandler(this.showScriptButton_Click);
			// 
			// showObjects
			// 
			this.showObjects.Location = new System.Drawing.Point(166, 48);
			this.showObjects.Name = "showObjects";
			this.showObjects.Properties.Caption = "Generate a list of objects only";
			this.showObjects.Size = new System.Drawing.Size(222, 18);
			this.showObjects.TabIndex = 6;
			// 
			// includeConstraints
			// 
			this.includeConstraints.EditValue = true;
			this.includeConstraints.Location = new System.Drawing.Point(3, 96);
			this.includeConstraints.Name = "includeConstraints";
			this.includeConstraints.Properties.Caption = "Include Constraints";
			this.includeConstraints.Size = new System.Drawing.Size(142, 18);
			this.includeConstraints.TabIndex = 4;
			// 
			// includeIndexes
			// 
			this.includeIndexes.EditValue = true;
			this.includeIndexes.Location = new System.Drawing.Point(3, 72);
			this.includeIndexes.Name = "includeIndexes";
			this.includeIndexes.Properties.Caption = "Include Indexes";
			this.includeIndexes.Size = new System.Drawing.Size(142, 18);
			this.includeIndexes.TabIndex = 3;
			// 
			// ignoreErrors
			// 
			this.ignoreErrors.Location = new System.Drawing.Point(166, 72);
			this.ignoreErrors.Name = "ignoreErrors";
			this.ignoreErrors.Properties.Caption = "Append data if table already exists";
			this.ignoreErrors.Size = new System.Drawing.Size(222, 18);
			this.ignoreErrors.TabIndex = 7;
			// 
			// includeData
			// 
			this.includeData.EditValue = true;
			this.includeData.Location = new System.Drawing.Point(3, 48);
			this.includeData.Name = "includeData";
			this.includeData.Properties.Caption = "Include Data";
			this.includeData.Size = new System.Drawing.Size(142, 18);
			this.includeData.TabIndex = 2;
			// 
			// includeGrants
			// 
			this.includeGrants.EditValue = true;
			this.includeGrants.Location = new System.Drawing.Point(3, 120);
			this.includeGrants.Name = "includeGrants";
			this.includeGrants.Properties.Caption = "Include Grants";
			this.includeGrants.Size = new System.Drawing.Size(142, 18);
			this.includeGrants.TabIndex = 5;
			// 
			// pathButton
			// 
			this.pathButton.Location = new System.Drawing.Point(427, 3);
			this.pathButton.Name = "pathButton";
			this.pathButton.Size = new System.Drawing.Size(75, 23);
			this.pathButton.TabIndex = 1;
			this.pathButton.Text = "Choose";
			this.pathButton.Click += new System.EventHandler(this.pathButton_Click);
			// 
			// exportFile
			// 
			this.exportFile.Location = new System.Drawing.Point(64, 3);
			this.exportFile.Name = "exportFile";
			this.exportFile.Size = new System.Drawing.Size(357, 20);
			this.exportFile.TabIndex = 0;
			// 
			// importObjectsPage
			// 
			this.importObjectsPage.Controls.Add(this.tablesImport);
			this.importObjectsPage.Controls.Add(this.fullImport);
			this.importObjectsPage.Controls.Add(this.usersImport);
			this.importObjectsPage.Name = "importObjectsPage";
			this.importObjectsPage.Size = new System.Drawing.Size(505, 204);
			this.importObjectsPage.Text = "How much of your database do you want to export?";
			// 
			// tablesImport
			// 
			this.tablesImport.Location = new System.Drawing.Point(3, 51);
			this.tablesImport.Name = "tablesImport";
			this.tablesImport.Properties.Caption = "Selected Tables";
			this.tablesImport.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.tablesImport.Properties.RadioGroupIndex = 0;
			this.tablesImport.Size = new System.Drawing.Size(349, 18);
			this.tablesImport.TabIndex = 2;
			this.tablesImport.TabStop = false;
			// 
			// fullImport
			// 
			this.fullImport.EditValue = true;
			this.fullImport.Location = new System.Drawing.Point(3, 3);
			this.fullImport.Name = "fullImport";
			this.fullImport.Properties.Caption = "Full Database (creates non-system users and files)";
			this.fullImport.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.fullImport.Properties.RadioGroupIndex = 0;
			this.fullImport.Size = new System.Drawing.Size(349, 18);
			this.fullImport.TabIndex = 0;
			// 
			// usersImport
			// 
			this.usersImport.Location = new System.Drawing.Point(3, 27);
			this.usersImport.Name = "usersImport";
			this.usersImport.Properties.Caption = "Selected Users";
			this.usersImport.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.usersImport.Properties.RadioGroupIndex = 0;
			this.usersImport.Size = new System.Drawing.Size(349, 18);
			this.usersImport.TabIndex = 1;
			this.usersImport.TabStop = false;
			// 
			// usersPage
			// 
			this.usersPage.Controls.Add(this.mappingGrid);
			this.usersPage.Controls.Add(this.fromUser);
			this.usersPage.Controls.Add(this.removeMappingButton);
			this.usersPage.Controls.Add(this.addMappingButton);
			this.usersPage.Controls.Add(this.toUser);
			this.usersPage.Controls.Add(this.labelControl3);
			this.usersPage.Controls.Add(this.labelControl2);
			this.usersPage.Name = "usersPage";
			this.usersPage.Size = new System.Drawing.Size(505, 204);
			this.usersPage.Text = "Which user objects would you like to export?";
			this.usersPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.usersPage_PageValidating);
			// 
			// mappingGrid
			// 
			this.mappingGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.mappingGrid.Location = new System.Drawing.Point(0, 55);
			this.mappingGrid.MainView = this.mappingGridView;
			this.mappingGrid.Name = "mappingGrid";
			this.mappingGrid.Size = new System.Drawing.Size(505, 149);
			this.mappingGrid.TabIndex = 4;
			this.mappingGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																										this.mappingGridView,
																										this.gridView2});
			// 
			// mappingGridView
			// 
			this.mappingGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																								   this.colFromUser,
																								   this.colToUser});
			this.mappingGridView.GridControl = this.mappingGrid;
			this.mappingGridView.Name = "mappingGridView";
			this.mappingGridView.OptionsBehavior.Editable = false;
			this.mappingGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.mappingGridView.OptionsView.ShowGroupPanel = false;
			this.mappingGridView.OptionsView.ShowHorzLines = false;
			this.mappingGridView.OptionsView.ShowIndicator = false;
			this.mappingGridView.OptionsView.ShowVertLines = false;
			// 
			// colFromUser
			// 
			this.colFromUser.Caption = "Export File User";
			this.colFromUser.FieldName = "FromUser";
			this.colFromUser.Name = "colFromUser";
			this.colFromUser.Visible = true;
			this.colFromUser.VisibleIndex = 0;
			// 
			// colToUser
			// 
			this.colToUser.Caption = "Database User";
			this.colToUser.FieldName = "ToUser";
			this.colToUser.Name = "colToUser";
			this.colToUser.Visible = true;
			this.colToUser.VisibleIndex = 1;
			// 
			// gridView2
			// 
			this.gridView2.GridControl = this.mappingGrid;
			this.gridView2.Name = "gridView2";
			// 
			// fromUser
			// 
			this.fromUser.Location = new System.Drawing.Point(98, 3);
			this.fromUser.Name = "fromUser";
			this.fromUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.fromUser.Size = new System.Drawing.Size(143, 20);
			this.fromUser.TabIndex = 0;
			// 
			// removeMappingButton
			// 
			this.removeMappingButton.Location = new System.Drawing.Point(328, 27);
			this.removeMappingButton.Name = "removeMappingButton";
			this.removeMappingButton.Size = new System.Drawing.Size(75, 23);
			this.removeMappingButton.TabIndex = 3;
			this.removeMappingButton.Text = "Remove";
			this.removeMappingButton.Click += new System.EventHandler(this.removeMappingButton_Click);
			// 
			// addMappingButton
			// 
			this.addMappingButton.Location = new System.Drawing.Point(247, 27);
			this.addMappingButton.Name = "addMappingButton";
			this.addMappingButton.Size = new System.Drawing.Size(75, 23);
			this.addMappingButton.TabIndex = 2;
			this.addMappingButton.Text = "Add";
			this.addMappingButton.Click += new System.EventHandler(this.addMappingButton_Click);
			// 
			// toUser
			// 
			this.toUser.Location = new System.Drawing.Point(98, 29);
			this.toUser.Name = "toUser";
			this.toUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																										   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.toUser.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.toUser.Size = new System.Drawing.Size(143, 20);
			this.toUser.TabIndex = 1;
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(7, 32);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(85, 13);
			this.labelControl3.TabIndex = 111;
			this.labelControl3.Text = "User in database:";
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(3, 6);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(89, 13);
			this.labelControl2.TabIndex = 110;
			this.labelControl2.Text = "User in export file:";
			// 
			// tablesPage
			// 
			this.tablesPage.Controls.Add(this.tables);
			this.tablesPage.Name = "tablesPage";
			this.tablesPage.Size = new System.Drawing.Size(505, 204);
			this.tablesPage.Text = "Which tables would you like to import?";
			this.tablesPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.tablesPage_PageValidating);
			// 
			// tables
			// 
			this.tables.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tables.Location = new System.Drawing.Point(0, 0);
			this.tables.Name = "tables";
			this.tables.Size = new System.Drawing.Size(505, 204);
			this.tables.TabIndex = 2;
			// 
			// ImportDatabaseWizard
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(565, 366);
			this.Controls.Add(this.wizardControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "ImportDatabaseWizard";
			this.Text = "";
			((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
			this.wizardControl.ResumeLayout(false);
			this.welcomePage.ResumeLayout(false);
			this.optionsPage.ResumeLayout(false);
			this.optionsPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.showObjects.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.includeConstraints.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.includeIndexes.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ignoreErrors.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.includeData.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.includeGrants.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.exportFile.Properties)).EndInit();
			this.importObjectsPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tablesImport.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fullImport.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.usersImport.Properties)).EndInit();
			this.usersPage.ResumeLayout(false);
			this.usersPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mappingGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mappingGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fromUser.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.toUser.Properties)).EndInit();
			this.tablesPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tables.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Only forward moves are rerouted, so Back follows the page order. Full database goes from
		/// the scope page straight to the options page, skipping users and tables. Selected Users
		/// goes scope, users, options. Selected Tables goes scope, users, tables, options.
		/// </summary>
		private void wizardControl_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
		{
			if (e.Direction == Direction.Forward)
			{
				if (e.PrevPage == importObjectsPage)
				{
					switch(importObjects.GetSelection())
					{
						case DATABASE:
							e.Page	= optionsPage;
							break;
						case SELECTED_USERS:
						case SELECTED_TABLES:
							e.Page	= usersPage;
							break;
					}
				}
				// A table import goes on from the mapping page to the table list; otherwise the
				// user and table pages continue to the options page.
				if ((e.PrevPage == usersPage && !tablesImport.Checked) || e.PrevPage == tablesPage)
				{
					e.Page	= optionsPage;
				}
			}
		}

		/// <summary>
		/// Because this check sits on the users page, both user and table imports reach the options
		/// page with at least one mapping.
		/// </summary>
		private void usersPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
		{
			if (importMappings.Count == 0)
			{
				e.Valid		= false;
				e.ErrorText	= "Please add at least one user mapping";
			}
		}

		private void tablesPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
		{
			// TrueForAll is true for an empty Lines array, so an empty memo fails this check.
			// Lines { "", "EMP" } pass, because "EMP" is not null.
			if (Array.TrueForAll(tables.Lines, Utilities.IsNull))
			{
				e.Valid		= false;
				e.ErrorText	= "Please enter at least one table to import";
			}
		}

		private void optionsPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
		{
			e.ConfirmAgentIsAvailable(target);
		}

		protected RemoteJob generateRemoteJob()
		{
			RemoteJob	result;

			// The job comes from the target, and the script is attached to it as its XMLScript.
			result			= target.NewImportJob();
			result.XMLScript	= generateScript();
			return result;
		}

		protected ImportScript generateScript()
		{
			ImportScript result;

			result = new ImportScript();
			result.Target					= target;
			result.IncludeData				= includeData.Checked;
			result.IncludeIndexes			= includeIndexes.Checked;
			result.IncludeConstraints		= includeConstraints.Checked;
			result.IncludeGrants			= includeGrants.Checked;
			result.IgnoreErrors				= ignoreErrors.Checked;
			result.ShowObjects				= showObjects.Checked;
			result.File						= exportFile.Text;
			// Mappings go into the script only for user or table imports. If the user added
			// mappings and then went back and chose Full Database, those mappings are left out.
			if (usersImport.Checked || tablesImport.Checked)
			{  // generate mappings
				result.ImportMappings		= importMappings;
				if (tablesImport.Checked)
				{  // generate table list
					foreach(string table in tables.Lines)
					{  // generate list of tables
						// Blank lines are skipped by the same IsNull test that the tables page
						// uses, so only named tables reach the script.
						if (!Utilities.IsNull(table))
						{
							result.Tables.Add(table);
						}
					}
				}
			}
			return result;
		}

		private void pathButton_Click(object sender, System.EventArgs e)
		{
			FileBrowser	fileBrowser	= new FileBrowser();
			fileBrowser.DirectoriesOnly	= false;
			fileBrowser.Target			= target;
			// If the dialog is cancelled or nothing is picked, the current text stays. Only the
			// first selected file is used.
			if (fileBrowser.ShowDialog() == DialogResult.OK && fileBrowser.SelectedFiles.Length > 0)
			{  // there is a selected value, use it in the text box
				exportFile.Text	= fileBrowser.SelectedFiles[0];
			}
		}

		private void addMappingButton_Click(object sender, System.EventArgs e)
		{
			// Both names must be non-null. Nothing checks for duplicates, so the same pair can be
			// added more than once.
			if (!Utilities.IsNull(fromUser.Text) && !Utilities.IsNull(toUser.Text))
			{
				ImportMap map	= new ImportMap();
				map.FromUser	= fromUser.Text;
				map.ToUser		= toUser.Text;
				importMappings.Add(map);
				mappingGrid.RefreshDataSource();
			}
		}

		private void removeMappingButton_Click(object sender, System.EventArgs e)
		{
			// With no focused row, the cast gives null and nothing is removed.
			ImportMap map = mappingGridView.GetRow(mappingGridView.FocusedRowHandle) as ImportMap;
			if (map != null)
			{
				importMappings.Remove(map);
				mappingGrid.RefreshDataSource();
			}
		}

		private void showScriptButton_Click(object sender, System.EventArgs e)
		{
			RemoteJobViewer.Show(generateScript());
		}

		private void wizardControl_FinishClick(object sender, CancelEventArgs e)
		{
			// Close comes after SubmitJob in the same delegate, so if SubmitJob throws, the wizard
			// stays open.
			ExceptionManager.Try(delegate()
			{
				MainForm.Instance.SubmitJob(target, generateRemoteJob());
				Close();
			});
		}

		private void wizardControl_CancelClick(object sender, CancelEventArgs e)
		{
			Close();
		}

		#region Dispose
		/// <summary>
		/// Disposing frees the designer's component container before the base form disposes itself.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
	}
}
