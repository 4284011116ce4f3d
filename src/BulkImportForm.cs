/*
 * Lets the user type database connection entries into a grid, load or save them as XML files, and
 * upload them into a separate catalog. The grid edits the DATABASES table of a private working
 * catalog through a binding source. Upload fills each row's operating system, separator and
 * version from a live connection, copies the row into the assigned Catalog, commits, then removes
 * it from the grid. Rows that fail stay in the grid as they were entered, and the user may save
 * them to a file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Powder.Utilities;
using Safeguard.Datasets;

namespace Safeguard
{
	public class BulkImportForm : RibbonForm
	{
		/// <summary>
		/// Destination for uploaded rows, set through the Catalog property; it must be assigned
		/// before Upload is used.
		/// </summary>
		protected Catalog catalog;
		private IContainer components;
		private RibbonControl ribbon;
		private RibbonPage ribbonPage1;
		private RibbonPageGroup ribbonPageGroup1;
		private RibbonStatusBar ribbonStatusBar;
		private PanelControl clientPanel;
		private DevExpress.XtraGrid.GridControl gridControl;
		private GridView gridView;
		/// <summary>
		/// Working dataset behind the grid, bound through databasesBindingSource to its DATABASES
		/// table.
		/// </summary>
		private Catalog dataEntryCatalog;
		private BindingSource databasesBindingSource;
		private GridColumn colDATABASE_UID;
		private GridColumn colAGENT_HOST_NAME;
		private GridColumn colAGENT_USER_NAME;
		private GridColumn colAGENT_PASSWORD;
		private GridColumn colAGENT_PORT_NUMBER;
		private GridColumn colOPERATING_SYSTEM;
		private GridColumn colSEPARATOR;
		private GridColumn colORACLE_HOME;
		private GridColumn colORACLE_VERSION;
		private GridColumn colCLIENT_TNS;
		private GridColumn colSERVER_TNS;
		private GridColumn colSERVICE;
		private GridColumn colCONNECTION_METHOD;
		private GridColumn colSYS_PASSWORD;
		private GridColumn colSYSTEM_PASSWORD;
		private GridColumn colTHIN_CLIENT;
		private GridColumn colLISTENER_PORT_NUMBER;
		private GridColumn colTAG1;
		private GridColumn colTAG2;
		private GridColumn colTAG3;
		private GridColumn colTAG4;
		private GridColumn colTAG5;
		private GridColumn colTAG6;
		private GridColumn colTAG7;
		private GridColumn colTAG8;
		private GridColumn colTAG9;
		private GridColumn colTAG10;
		private GridColumn colLAST_MODIFY_DT_TM;
		private BarButtonItem openFileItem;
		private BarButtonItem saveFileItem;
		private BarButtonItem uploadItem;
		private BarButtonItem addRowItem;
		private BarButtonItem deleteRowItem;
		private RibbonPageGroup ribbonPageGroup2;
		/// <summary>
		/// Integer spin editor limited to 1 through 65535, shared by both port columns.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit portNumberEditor;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit oracleHomeEdit;
		/// <summary>
		/// Shared by the CONNECTION_METHOD and THIN_CLIENT columns; checked stores decimal 1,
		/// unchecked decimal 0.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit thinClientEdit;

		public BulkImportForm()
		{
			InitializeComponent();
			// Runs after InitializeComponent so the columns exist; automatic column width is off,
			// so widths fit their content.
			gridView.BestFitColumns();
		}

		public Catalog Catalog
		{
			get
			{
				return this.catalog;
			}
			set
			{
				this.catalog = value;
			}
		}

		private void openFileItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			ExceptionManager.Try (delegate()
			{
				string path = Utilities.GetLoadAsPath ("Xml files (*.xml)|*.xml");
				if(path != null)
				{
					string xmlScript = File.ReadAllText (path);
					// Empties the working catalog first so earlier rows don't remain beside the
					// loaded ones.
					this.dataEntryCatalog.Clear();
					this.dataEntryCatalog.AcceptChanges();
					this.dataEntryCatalog.ReadXMLWithSchema (xmlScript);
				}
			});
		}

		private void saveFileItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			saveFile();
		}

		protected void saveFile()
		{
			ExceptionManager.Try (delegate()
			{
				// Pushes any open cell edit into its row first; if that fails, nothing is written.
				if(gridView.PostEditor() && gridView.UpdateCurrentRow())
				{
					string path = Utilities.GetSaveAsPath ("XML files (*.xml)|*.xml");
					if(path != null)
					{
						// Accepting changes drops rows marked deleted, so uploaded or deleted rows
						// are not written.
						dataEntryCatalog.AcceptChanges();
						string xmlScript = dataEntryCatalog.WriteXMLWithSchema();
						File.WriteAllText (path, xmlScript);
					}
				}
			});
		}

		private void gridView_InitNewRow(object sender, InitNewRowEventArgs e)
		{
			Catalog.DATABASESDataTable tbl = this.dataEntryCatalog.DATABASES;
			// New rows get a fresh GUID key, ports 1521 and 40000, thin client 0 (the check
			// editor's unchecked value) and the current time; operating system and separator start
			// empty because upload fills them.
			this.gridView.SetRowCellValue (e.RowHandle, tbl.DATABASE_UIDColumn.ColumnName, Guid.NewGuid().ToString());
			this.gridView.SetRowCellValue (e.RowHandle, tbl.LISTENER_PORT_NUMBERColumn.ColumnName, 1521);
			this.gridView.SetRowCellValue (e.RowHandle, tbl.AGENT_PORT_NUMBERColumn.ColumnName, 40000);
			this.gridView.SetRowCellValue (e.RowHandle, tbl.THIN_CLIENTColumn.ColumnName, 0);
			this.gridView.SetRowCellValue (e.RowHandle, tbl.CONNECTION_METHODColumn.ColumnName, XMLScript.BEQUEATH);
			this.gridView.SetRowCellValue (e.RowHandle, tbl.OPERATING_SYSTEMColumn.ColumnName, "");
			this.gridView.SetRowCellValue (e.RowHandle, tbl.SEPARATORColumn.ColumnName, "");
			this.gridView.SetRowCellValue (e.RowHandle, tbl.LAST_MODIFY_DT_TMColumn.ColumnName, DateTime.Now);
		}

		private void addRowItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			gridView.AddNewRow();
		}

		private void deleteRowItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			DataRow mySelectedRow = Utilities.GetSelectedRow (this.gridView);
			if(mySelectedRow != null && Utilities.Confirm ("Are you sure you want to delete this row?"))
			{
				mySelectedRow.Delete();
			}
		}

		private void oracleHomeEdit_ButtonPressed(object sender, ButtonPressedEventArgs e)
		{
			ExceptionManager.Try (delegate()
			{
				// The row's target lets the browser list that host's directories, starting at the
				// current home; if none comes back, ORACLE_HOME is unchanged.
				Catalog.DATABASESRow selectedRow = (Catalog.DATABASESRow)Utilities.GetSelectedRow (this.gridView);
				Target target = this.dataEntryCatalog.GetTarget (selectedRow);
				string home = FileBrowser.ChooseDirectory (target, selectedRow.ORACLE_HOME);
				if(Utilities.IsNotNull (home))
				{
					selectedRow.ORACLE_HOME = home;
				}
			});
		}

		private void uploadItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Makes each row's entered values its original version, so RejectChanges in the catch
			// block restores exactly what was typed.
			dataEntryCatalog.AcceptChanges();
			// Select() returns a snapshot array of current rows, so deleting inside the loop is
			// safe for iteration.
			foreach(Catalog.DATABASESRow row in dataEntryCatalog.DATABASES.Select())
			{
				ExceptionManager.Try (delegate()
				{
					DataRow copy = null;
					try
					{
						Utilities.EncryptPasswords (row);
						Target target = dataEntryCatalog.GetTarget (row);
						row.OPERATING_SYSTEM = target.Agent.GetOperatingSystemName();
						row.SEPARATOR = target.Agent.GetSeparator();
						target.Connect (true, true);
						row.ORACLE_VERSION = target.DataDictionary.Version;
						// The copy happens only after connecting and setting the looked-up fields,
						// and the row is deleted only after Commit returns.
						copy = catalog.DATABASES.Rows.Add (row.ItemArray);
						catalog.Commit();
						row.Delete();
					}
					catch (Exception)
					{
						// Undoes the encrypted passwords and the looked-up fields, leaving the
						// failed row as it was entered, and drops its copy from the target catalog.
						if (copy != null) copy.RejectChanges();
						row.RejectChanges();
					}
				});
			}
			// Only failed rows remain undeleted: of 5 rows with 3 uploaded, Select() returns 2 and
			// the prompt appears.
			if(dataEntryCatalog.DATABASES.Select().Length > 0 && Utilities.Confirm ("One or more databases failed validation and could not be loaded, would you like to save the remaining entries to a file?"))
			{
				saveFile();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose (disposing);
		}

		/// <summary>
		/// DATABASE_UID, operating system, separator, version and last-modified columns are created
		/// but left hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.openFileItem = new DevExpress.XtraBars.BarButtonItem();
			this.saveFileItem = new DevExpress.XtraBars.BarButtonItem();
			this.uploadItem = new DevExpress.XtraBars.BarButtonItem();
			this.addRowItem = new DevExpress.XtraBars.BarButtonItem();
			this.deleteRowItem = new DevExpress.XtraBars.BarButtonItem();
			this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
			this.clientPanel = new DevExpress.XtraEditors.PanelControl();
			this.gridControl = new DevExpress.XtraGrid.GridControl();
			this.databasesBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.dataEntryCatalog = new Safeguard.Datasets.Catalog();
			this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colDATABASE_UID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAGENT_HOST_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAGENT_USER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAGENT_PASSWORD = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAGENT_PORT_NUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
			this.portNumberEditor = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.colOPERATING_SYSTEM = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSEPARATOR = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colORACLE_HOME = new DevExpress.XtraGrid.Columns.GridColumn();
			this.oracleHomeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.colORACLE_VERSION = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCLIENT_TNS = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSERVER_TNS = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSERVICE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCONNECTION_METHOD = new DevExpress.XtraGrid.Columns.GridColumn();
			this.thinClientEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.colSYS_PASSWORD = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSYSTEM_PASSWORD = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTHIN_CLIENT = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLISTENER_PORT_NUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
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
			this.colLAST_MODIFY_DT_TM = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
			this.clientPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.databasesBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataEntryCatalog)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.portNumberEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.oracleHomeEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.thinClientEdit)).BeginInit();
			this.SuspendLayout();
			// 
			// ribbon
			// 
			this.ribbon.ApplicationButtonKeyTip = "";
			this.ribbon.ApplicationIcon = ((System.Drawing.Bitmap)(null));
			this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.openFileItem,
			this.saveFileItem,
			this.uploadItem,
			this.addRowItem,
			this.deleteRowItem});
			this.ribbon.Location = new System.Drawing.Point(0, 0);
			this.ribbon.MaxItemId = 5;
			this.ribbon.Name = "ribbon";
			this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
			this.ribbonPage1});
			this.ribbon.SelectedPage = this.ribbonPage1;
			this.ribbon.Size = new System.Drawing.Size(786, 148);
			this.ribbon.StatusBar = this.ribbonStatusBar;
			// 
			// openFileItem
			// 
			this.openFileItem.Caption = "Open";
			this.openFileItem.Id = 0;
			this.openFileItem.LargeGlyph = global::Safeguard.Properties.Resources.folder;
			this.openFileItem.Name = "openFileItem";
			this.openFileItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler (this.openFileItem_ItemClick);
			// 
			// saveFileItem
			// 
			this.saveFileItem.Caption = "Save";
			this.saveFileItem.Id = 1;
			this.saveFileItem.LargeGlyph = global::Safeguard.Properties.Resources.disk_blue;
			this.saveFileItem.Name = "saveFileItem";
			this.saveFileItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler (this.saveFileItem_ItemClick);
			// 
			// uploadItem
			// 
			this.uploadItem.Caption = "Upload";
			this.uploadItem.Id = 2;
			this.uploadItem.LargeGlyph = global::Safeguard.Properties.Resources.data_into;
			this.uploadItem.Name = "uploadItem";
			this.uploadItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler (this.uploadItem_ItemClick);
			// 
			// addRowItem
			// 
			this.addRowItem.Caption = "Add";
			this.addRowItem.Id = 3;
			this.addRowItem.LargeGlyph = global::Safeguard.Properties.Resources.row_add;
			this.addRowItem.Name = "addRowItem";
			this.addRowItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler (this.addRowItem_ItemClick);
			// 
			// deleteRowItem
			// 
			this.deleteRowItem.Caption = "Delete";
			this.deleteRowItem.Id = 4;
			this.deleteRowItem.LargeGlyph = global::Safeguard.Properties.Resources.row_delete;
			this.deleteRowItem.Name = "deleteRowItem";
			this.deleteRowItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler (this.deleteRowItem_ItemClick);
			// 
			// ribbonPage1
			// 
			this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
			this.ribbonPageGroup1,
			this.ribbonPageGroup2});
			this.ribbonPage1.KeyTip = "";
			this.ribbonPage1.Name = "ribbonPage1";
			this.ribbonPage1.Text = "Bulk Import";
			// 
			// ribbonPageGroup1
			// 
			this.ribbonPageGroup1.ItemLinks.Add (this.openFileItem);
			this.ribbonPageGroup1.ItemLinks.Add (this.saveFileItem);
			this.ribbonPageGroup1.ItemLinks.Add (this.uploadItem, true);
			this.ribbonPageGroup1.KeyTip = "";
			this.ribbonPageGroup1.Name = "ribbonPageGroup1";
			this.ribbonPageGroup1.ShowCaptionButton = false;
			this.ribbonPageGroup1.Text = "Databases";
			// 
			// ribbonPageGroup2
			// 
			this.ribbonPageGroup2.ItemLinks.Add (this.addRowItem);
			this.ribbonPageGroup2.ItemLinks.Add (this.deleteRowItem);
			this.ribbonPageGroup2.KeyTip = "";
			this.ribbonPageGroup2.Name = "ribbonPageGroup2";
			this.ribbonPageGroup2.ShowCaptionButton = false;
			this.ribbonPageGroup2.Text = "Rows";
			// 
			// ribbonStatusBar
			// 
			this.ribbonStatusBar.Location = new System.Drawing.Point(0, 467);
			this.ribbonStatusBar.Name = "ribbonStatusBar";
			this.ribbonStatusBar.Ribbon = this.ribbon;
			this.ribbonStatusBar.Size = new System.Drawing.Size(786, 23);
			// 
			// clientPanel
			// 
			this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.clientPanel.Controls.Add (this.gridControl);
			this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.clientPanel.Location = new System.Drawing.Point(0, 148);
			this.clientPanel.Name = "clientPanel";
			this.clientPanel.Size = new System.Drawing.Size(786, 319);
			this.clientPanel.TabIndex = 2;
			// 
			// gridControl
			// 
			this.gridControl.DataSource = this.databasesBindingSource;
			this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl.EmbeddedNavigator.Name = "";
			this.gridControl.Location = new System.Drawing.Point(0, 0);
			this.gridControl.MainView = this.gridView;
			this.gridControl.Name = "gridControl";
			this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.portNumberEditor,
			this.oracleHomeEdit,
			this.thinClientEdit});
			this.gridControl.Size = new System.Drawing.Size(786, 319);
			this.gridControl.TabIndex = 0;
			this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView});
			// 
			// databasesBindingSource
			// 
			this.databasesBindingSource.DataMember = "DATABASES";
			this.databasesBindingSource.DataSource = this.dataEntryCatalog;
			// 
			// dataEntryCatalog
			// 
			this.dataEntryCatalog.DataSetName = "Catalog";
			this.dataEntryCatalog.Locale = new System.Globalization.CultureInfo("en-US");
			this.dataEntryCatalog.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// gridView
			// 
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colDATABASE_UID,
			this.colAGENT_HOST_NAME,
			this.colAGENT_USER_NAME,
			this.colAGENT_PASSWORD,
			this.colAGENT_PORT_NUMBER,
			this.colOPERATING_SYSTEM,
			this.colSEPARATOR,
			this.colORACLE_HOME,
			this.colORACLE_VERSION,
			this.colCLIENT_TNS,
			this.colSERVER_TNS,
			this.colSERVICE,
			this.colCONNECTION_METHOD,
			this.colSYS_PASSWORD,
			this.colSYSTEM_PASSWORD,
			this.colTHIN_CLIENT,
			this.colLISTENER_PORT_NUMBER,
			this.colTAG1,
			this.colTAG2,
			this.colTAG3,
			this.colTAG4,
			this.colTAG5,
			this.colTAG6,
			this.colTAG7,
			this.colTAG8,
			this.colTAG9,
			this.colTAG10,
			this.colLAST_MODIFY_DT_TM});
			this.gridView.GridControl = this.gridControl;
			this.gridView.Name = "gridView";
			this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView.OptionsView.ColumnAutoWidth = false;
			this.gridView.OptionsView.ShowIndicator = false;
			this.gridView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler (this.gridView_InitNewRow);
			// 
			// colDATABASE_UID
			// 
			this.colDATABASE_UID.Caption = "DATABASE_UID";
			this.colDATABASE_UID.FieldName = "DATABASE_UID";
			this.colDATABASE_UID.Name = "colDATABASE_UID";
			// 
			// colAGENT_HOST_NAME
			// 
			this.colAGENT_HOST_NAME.Caption = "Agent Host Name";
			this.colAGENT_HOST_NAME.FieldName = "AGENT_HOST_NAME";
			this.colAGENT_HOST_NAME.Name = "colAGENT_HOST_NAME";
			this.colAGENT_HOST_NAME.Visible = true;
			this.colAGENT_HOST_NAME.VisibleIndex = 0;
			// 
			// colAGENT_USER_NAME
			// 
			this.colAGENT_USER_NAME.Caption = "Agent User Name";
			this.colAGENT_USER_NAME.FieldName = "AGENT_USER_NAME";
			this.colAGENT_USER_NAME.Name = "colAGENT_USER_NAME";
			this.colAGENT_USER_NAME.Visible = true;
			this.colAGENT_USER_NAME.VisibleIndex = 1;
			// 
			// colAGENT_PASSWORD
			// 
			this.colAGENT_PASSWORD.Caption = "Agent Password";
			this.colAGENT_PASSWORD.FieldName = "AGENT_PASSWORD";
			this.colAGENT_PASSWORD.Name = "colAGENT_PASSWORD";
			this.colAGENT_PASSWORD.Visible = true;
			this.colAGENT_PASSWORD.VisibleIndex = 2;
			// 
			// colAGENT_PORT_NUMBER
			// 
			this.colAGENT_PORT_NUMBER.Caption = "Agent Port Number";
			this.colAGENT_PORT_NUMBER.ColumnEdit = this.portNumberEditor;
			this.colAGENT_PORT_NUMBER.FieldName = "AGENT_PORT_NUMBER";
			this.colAGENT_PORT_NUMBER.Name = "colAGENT_PORT_NUMBER";
			this.colAGENT_PORT_NUMBER.Visible = true;
			this.colAGENT_PORT_NUMBER.VisibleIndex = 3;
			// 
			// portNumberEditor
			// 
			this.portNumberEditor.AutoHeight = false;
			this.portNumberEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.portNumberEditor.IsFloatValue = false;
			this.portNumberEditor.Mask.EditMask = "N00";
			this.portNumberEditor.MaxValue = new decimal(new int[] {
			65535,
			0,
			0,
			0});
			this.portNumberEditor.MinValue = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.portNumberEditor.Name = "portNumberEditor";
			// 
			// colOPERATING_SYSTEM
			// 
			this.colOPERATING_SYSTEM.Caption = "Operating System";
			this.colOPERATING_SYSTEM.FieldName = "OPERATING_SYSTEM";
			this.colOPERATING_SYSTEM.Name = "colOPERATING_SYSTEM";
			// 
			// colSEPARATOR
			// 
			this.colSEPARATOR.Caption = "Path Separator";
			this.colSEPARATOR.FieldName = "SEPARATOR";
			this.colSEPARATOR.Name = "colSEPARATOR";
			// 
			// colORACLE_HOME
			// 
			this.colORACLE_HOME.Caption = "Oracle Home Directory";
			this.colORACLE_HOME.ColumnEdit = this.oracleHomeEdit;
			this.colORACLE_HOME.FieldName = "ORACLE_HOME";
			this.colORACLE_HOME.Name = "colORACLE_HOME";
			this.colORACLE_HOME.Visible = true;
			this.colORACLE_HOME.VisibleIndex = 4;
			// 
			// oracleHomeEdit
			// 
			this.oracleHomeEdit.AutoHeight = false;
			this.oracleHomeEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.oracleHomeEdit.Name = "oracleHomeEdit";
			this.oracleHomeEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler (this.oracleHomeEdit_ButtonPressed);
			// 
			// colORACLE_VERSION
			// 
			this.colORACLE_VERSION.Caption = "Oracle Version";
			this.colORACLE_VERSION.FieldName = "ORACLE_VERSION";
			this.colORACLE_VERSION.Name = "colORACLE_VERSION";
			// 
			// colCLIENT_TNS
			// 
			this.colCLIENT_TNS.Caption = "Client TNS Alias";
			this.colCLIENT_TNS.FieldName = "CLIENT_TNS";
			this.colCLIENT_TNS.Name = "colCLIENT_TNS";
			this.colCLIENT_TNS.Visible = true;
			this.colCLIENT_TNS.VisibleIndex = 5;
			// 
			// colSERVER_TNS
			// 
			this.colSERVER_TNS.Caption = "Server TNS Alias";
			this.colSERVER_TNS.FieldName = "SERVER_TNS";
			this.colSERVER_TNS.Name = "colSERVER_TNS";
			this.colSERVER_TNS.Visible = true;
			this.colSERVER_TNS.VisibleIndex = 6;
			// 
			// colSERVICE
			// 
			this.colSERVICE.Caption = "Service Name";
			this.colSERVICE.FieldName = "SERVICE";
			this.colSERVICE.Name = "colSERVICE";
			this.colSERVICE.Visible = true;
			this.colSERVICE.VisibleIndex = 7;
			// 
			// colCONNECTION_METHOD
			// 
			this.colCONNECTION_METHOD.Caption = "Use TNS Alias";
			this.colCONNECTION_METHOD.ColumnEdit = this.thinClientEdit;
			this.colCONNECTION_METHOD.FieldName = "CONNECTION_METHOD";
			this.colCONNECTION_METHOD.Name = "colCONNECTION_METHOD";
			this.colCONNECTION_METHOD.Visible = true;
			this.colCONNECTION_METHOD.VisibleIndex = 8;
			// 
			// thinClientEdit
			// 
			this.thinClientEdit.AutoHeight = false;
			this.thinClientEdit.Name = "thinClientEdit";
			this.thinClientEdit.ValueChecked = ((object)(new decimal(new int[] {
			1,
			0,
			0,
			0})));
			this.thinClientEdit.ValueUnchecked = ((object)(new decimal(new int[] {
			0,
			0,
			0,
			0})));
			// 
			// colSYS_PASSWORD
			// 
			this.colSYS_PASSWORD.Caption = "SYS Password";
			this.colSYS_PASSWORD.FieldName = "SYS_PASSWORD";
			this.colSYS_PASSWORD.Name = "colSYS_PASSWORD";
			this.colSYS_PASSWORD.Visible = true;
			this.colSYS_PASSWORD.VisibleIndex = 9;
			// 
			// colSYSTEM_PASSWORD
			// 
			this.colSYSTEM_PASSWORD.Caption = "SYSTEM Password";
			this.colSYSTEM_PASSWORD.FieldName = "SYSTEM_PASSWORD";
			this.colSYSTEM_PASSWORD.Name = "colSYSTEM_PASSWORD";
			this.colSYSTEM_PASSWORD.Visible = true;
			this.colSYSTEM_PASSWORD.VisibleIndex = 10;
			// 
			// colTHIN_CLIENT
			// 
			this.colTHIN_CLIENT.Caption = "Thin Client";
			this.colTHIN_CLIENT.ColumnEdit = this.thinClientEdit;
			this.colTHIN_CLIENT.FieldName = "THIN_CLIENT";
			this.colTHIN_CLIENT.Name = "colTHIN_CLIENT";
			this.colTHIN_CLIENT.Visible = true;
			this.colTHIN_CLIENT.VisibleIndex = 11;
			// 
			// colLISTENER_PORT_NUMBER
			// 
			this.colLISTENER_PORT_NUMBER.Caption = "Listener Port Number";
			this.colLISTENER_PORT_NUMBER.ColumnEdit = this.portNumberEditor;
			this.colLISTENER_PORT_NUMBER.FieldName = "LISTENER_PORT_NUMBER";
			this.colLISTENER_PORT_NUMBER.Name = "colLISTENER_PORT_NUMBER";
			this.colLISTENER_PORT_NUMBER.Visible = true;
			this.colLISTENER_PORT_NUMBER.VisibleIndex = 12;
			// 
			// colTAG1
			// 
			this.colTAG1.Caption = "Tag 1";
			this.colTAG1.FieldName = "TAG1";
			this.colTAG1.Name = "colTAG1";
			this.colTAG1.Visible = true;
			this.colTAG1.VisibleIndex = 13;
			// 
			// colTAG2
			// 
			this.colTAG2.Caption = "Tag 2";
			this.colTAG2.FieldName = "TAG2";
			this.colTAG2.Name = "colTAG2";
			this.colTAG2.Visible = true;
			this.colTAG2.VisibleIndex = 14;
			// 
			// colTAG3
			// 
			this.colTAG3.Caption = "Tag 3";
			this.colTAG3.FieldName = "TAG3";
			this.colTAG3.Name = "colTAG3";
			this.colTAG3.Visible = true;
			this.colTAG3.VisibleIndex = 15;
			// 
			// colTAG4
			// 
			this.colTAG4.Caption = "Tag 4";
			this.colTAG4.FieldName = "TAG4";
			this.colTAG4.Name = "colTAG4";
			this.colTAG4.Visible = true;
			this.colTAG4.VisibleIndex = 16;
			// 
			// colTAG5
			// 
			this.colTAG5.Caption = "Tag 5";
			this.colTAG5.FieldName = "TAG5";
			this.colTAG5.Name = "colTAG5";
			this.colTAG5.Visible = true;
			this.colTAG5.VisibleIndex = 17;
			// 
			// colTAG6
			// 
			this.colTAG6.Caption = "Tag 6";
			this.colTAG6.FieldName = "TAG6";
			this.colTAG6.Name = "colTAG6";
			this.colTAG6.Visible = true;
			this.colTAG6.VisibleIndex = 18;
			// 
			// colTAG7
			// 
			this.colTAG7.Caption = "Tag 7";
			this.colTAG7.FieldName = "TAG7";
			this.colTAG7.Name = "colTAG7";
			this.colTAG7.Visible = true;
			this.colTAG7.VisibleIndex = 19;
			// 
			// colTAG8
			// 
			this.colTAG8.Caption = "Tag 8";
			this.colTAG8.FieldName = "TAG8";
			this.colTAG8.Name = "colTAG8";
			this.colTAG8.Visible = true;
			this.colTAG8.VisibleIndex = 20;
			// 
			// colTAG9
			// 
			this.colTAG9.Caption = "Tag 9";
			this.colTAG9.FieldName = "TAG9";
			this.colTAG9.Name = "colTAG9";
			this.colTAG9.Visible = true;
			this.colTAG9.VisibleIndex = 21;
			// 
			// colTAG10
			// 
			this.colTAG10.Caption = "Tag 10";
			this.colTAG10.FieldName = "TAG10";
			this.colTAG10.Name = "colTAG10";
			this.colTAG10.Visible = true;
			this.colTAG10.VisibleIndex = 22;
			// 
			// colLAST_MODIFY_DT_TM
			// 
			this.colLAST_MODIFY_DT_TM.Caption = "Last Modify DateTime";
			this.colLAST_MODIFY_DT_TM.FieldName = "LAST_MODIFY_DT_TM";
			this.colLAST_MODIFY_DT_TM.Name = "colLAST_MODIFY_DT_TM";
			// 
			// BulkImportForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(786, 490);
			this.Controls.Add (this.clientPanel);
			this.Controls.Add (this.ribbonStatusBar);
			this.Controls.Add (this.ribbon);
			this.Name = "BulkImportForm";
			this.Ribbon = this.ribbon;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.StatusBar = this.ribbonStatusBar;
			this.Text = "Bulk Import";
			((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
			this.clientPanel.ResumeLayout (false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.databasesBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataEntryCatalog)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.portNumberEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.oracleHomeEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.thinClientEdit)).EndInit();
			this.ResumeLayout (false);
		}
	}
}
