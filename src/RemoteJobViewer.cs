/*
 * Shows one remote job's XML, operation script, template, input and output in syntax editors, plus
 * an optional data dictionary browsed as a table list and a detail grid. The ribbon pages and the
 * tab pages are matched by index: picking a ribbon page switches the tab control, whose headers
 * are hidden. A job enters through the HISTORYRow setter (via Requery), the Open button, the
 * static Show or Refresh, and all of these go through ShowRemoteJob. That method fills the
 * editors, chooses a page and shows the form. Kill and Refresh reach the job's agent through the
 * catalog, so Catalog must be set and Killable turned on before they are used.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Safeguard.Datasets;
using Powder.Utilities;
using System.IO;

namespace Safeguard
{
	public partial class RemoteJobViewer : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		#region protected variables

		protected Catalog catalog;
		protected Catalog.HISTORYRow row;
		/// <summary>
		/// Stays null until Requery finds a DATA_DICTIONARY value. Saving from the dictionary page
		/// and copying parameters both read it.
		/// </summary>
		protected DataDictionary dictionary;
		/// <summary>
		/// The last job passed to ShowRemoteJob. Kill and Refresh read its DatabaseUID and
		/// ExecutionUID.
		/// </summary>
		protected RemoteJob remoteJob;

		#endregion

		public RemoteJobViewer()
		{
			InitializeComponent();
            tabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            // Copying the Remote Job page onto the four editor pages gives them its
            // Open/Save/Close and Current Job buttons. The Data Dictionary page is not copied to,
            // so it keeps its own groups.
            remoteJobRibbonPage.CopyTo(operationRibbonPage);
            remoteJobRibbonPage.CopyTo(templateRibbonPage);
            remoteJobRibbonPage.CopyTo(inputRibbonPage);
            remoteJobRibbonPage.CopyTo(outputRibbonPage);
            dataDictionaryRibbonPage.Visible = false;
            ribbon.SelectedPage = remoteJobRibbonPage;
            // Refresh and Kill stay disabled until a caller sets Killable to true.
            refreshItem.Enabled = false;
            killJobItem.Enabled = false;
        }
    
        #region public properties

		public Catalog Catalog
		{
			get
			{
				return catalog;  
			}
			set
			{
				catalog = value;
			}
		}

        public Catalog.HISTORYRow HISTORYRow
		{
			get
			{
				return row;
			}
			set
			{
				row = value;           
                // Setting the row reloads the view at once, so the value must be non-null: Requery
                // reads its XML.
                Requery();
			}
		}

        public bool Killable
        {
            get { return killJobItem.Enabled; }
            set
            {
                refreshItem.Enabled = value;
                killJobItem.Enabled = value;
            }
        }

        #endregion

        #region public methods

		public void Requery()
		{   
            // Besides filling the editors, ShowRemoteJob also makes the form visible.
            RemoteJob remoteJob = RemoteJob.FromXML(HISTORYRow.XML);
            ShowRemoteJob(remoteJob);

            if (!HISTORYRow.IsDATA_DICTIONARYNull())
            {
                string xml = HISTORYRow.DATA_DICTIONARY.AsString();
                dictionary = new DataDictionary();
                dictionary.ReadXMLWithSchema(xml);

                StringList tableNames = new StringList();
                foreach (DataTable table in dictionary.Tables)
                    tableNames.Add(table.TableName);

                this.tablesGrid.DataSource = tableNames;
                this.tablesGridView.Columns[0].Caption = "View";
                this.tablesGridView.Columns[0].SortIndex = 0;

                // Focusing the first row lets tablesGridView_FocusedRowChanged load that table
                // into the detail grid.
                tablesGridView.MoveFirst();

                dataDictionaryRibbonPage.Visible = true;
            }
            else
                dataDictionaryRibbonPage.Visible = false;
		}
        
        #endregion

        #region private methods

		private void tablesGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			string tableName = (string) tablesGridView.GetFocusedValue();
            if (tableName != null)
            {
                // Clearing the columns stops the previous table's columns from carrying over.
                // Because ColumnAutoWidth is off, BestFitColumns sizes the columns to their
                // content.
                detailGridView.Columns.Clear();
                detailGrid.DataSource = dictionary.Tables[tableName];
                detailGridView.BestFitColumns();
            }
		}

		private void ribbon_SelectedPageChanged(object sender, EventArgs e)
		{
			// This works only while both lists keep the same order: Remote Job, Operation,
			// Template, Input, Output, Data Dictionary. Reordering either one shows the wrong tab.
			tabControl.SelectedTabPageIndex = ribbon.Pages.IndexOf(ribbon.SelectedPage);
		}


		protected void saveFile()
		{
            // On the Remote Job tab no branch matches, so the value stays null and no dialog
            // opens.
            string saveAsText = null;
            if (tabControl.SelectedTabPage == operationPage)
            {
                saveAsText = xmlScript.Text;
            }
            else if (tabControl.SelectedTabPage == templatePage)
            {
                saveAsText = template.Text;
            }
            else if (tabControl.SelectedTabPage == inputPage)
            {
                saveAsText = input.Text;
            }
            else if (tabControl.SelectedTabPage == outputPage)
            {
                saveAsText = output.Text;
            }
            else if (tabControl.SelectedTabPage == dataDictionaryPage)
            {
                saveAsText = dictionary.WriteXMLWithSchema();
            }
            if (saveAsText != null)
            {
                var dialog = new SaveFileDialog();
                // Cancelling writes nothing. An existing file at the chosen path is overwritten.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    File.WriteAllText(dialog.FileName, saveAsText);
                }
            }
		}

		#endregion

		private void saveFileItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ExceptionManager.Try(new ExceptionManager.ClientMethod(saveFile));
		}

		private void backupReportItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Needs both Catalog and HISTORYRow to be set. The target is looked up by the row's
			// DATABASE_UID.
			Target target = catalog.GetTarget(HISTORYRow.DATABASE_UID);
			BackupReport report = new BackupReport();
			report.ReportOn(target, HISTORYRow);
			ReportViewer.Show(report);
		}

		private void databaseStructureReportItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			DatabaseStructureReport report = new DatabaseStructureReport();
			report.ReportOn(catalog.GetTarget(HISTORYRow.DATABASE_UID), HISTORYRow);
			ReportViewer.Show(report);
		}

		private void closeItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Close();
		}

		private void copyParametersItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            Clipboard.SetText(dictionary.GetNonDefaultParameters().ToString());
        }

        private void openItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExceptionManager.Try(delegate()
            {
                string path = Powder.Utilities.Utilities.GetLoadAsPath("XML files (*.xml)|*.xml");
                // A null path means no file was chosen. A loaded job replaces the editors but
                // leaves HISTORYRow and the dictionary grids unchanged.
                if (path.IsNotNull())
                {
                    string xml = File.ReadAllText(path);
                    RemoteJob loadedJob = RemoteJob.FromXML(xml);
                    ShowRemoteJob(loadedJob);
                }
            });
        }

        public static void Show(XMLScript script)
        {
            // The viewer gets only a script and no catalog, so Refresh and Kill stay disabled.
            RemoteJobViewer viewer = new RemoteJobViewer();
            RemoteJob remoteJob = new RemoteJob();
            remoteJob.XMLScript = script;
            viewer.ShowRemoteJob(remoteJob);
        }

        public void ShowRemoteJob(RemoteJob remoteJob)
        {
            this.remoteJob = remoteJob;
            remoteJobXML.Text = remoteJob.ToXML();
            xmlScript.Text = remoteJob.XML;
            template.Text = remoteJob.Template;
            input.Text = remoteJob.Input;
            output.Text = remoteJob.Output;
            // With no output yet the Template page opens, otherwise the Output page. Changing
            // SelectedPage fires ribbon_SelectedPageChanged, which moves the tab to match.
            if (remoteJob.Output.IsNull())
            {
                ribbon.SelectedPage = templateRibbonPage;
            }
            else
            {
                ribbon.SelectedPage = outputRibbonPage;
            }
            Show();
        }

        private void killJobItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExceptionManager.Try(delegate()
            {
                Target target = catalog.GetTarget(remoteJob.DatabaseUID);
                target.Agent.KillJob(remoteJob.ExecutionUID);
                // Both buttons are disabled once the kill call has returned.
                this.Killable = false;
                MessageBox.Show("Job killed");
            });
        }

        private void refreshItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExceptionManager.Try(delegate()
            {
                Target target = catalog.GetTarget(remoteJob.DatabaseUID);
                try
                {
                    // Any exception from this agent call leads to the stored history instead.
                    // Completed jobs are uploaded, the main form is requeried, the first execution
                    // row for this ExecutionUID is shown, and the buttons are disabled.
                    string xml = target.Agent.GetRunningJob(remoteJob.ExecutionUID);
                    remoteJob = RemoteJob.FromXML(xml);
                    ShowRemoteJob(remoteJob);
                }
                catch (Exception)
                {
                    target.UploadCompletedJobs();
                    MainForm.Instance.Requery();
                    var executions = catalog.NewHistoryTableAdapter().GetExecution(remoteJob.ExecutionUID);
                    remoteJob = RemoteJob.FromXML(executions[0].XML);
                    ShowRemoteJob(remoteJob);
                    this.Killable = false;
                }
                // Runs on both paths, so the newest output is visible.
                output.SelectedView.ScrollToDocumentEnd();
            });
        }
    }
}
