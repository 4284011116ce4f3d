/*
 * Wizard form that adds temporary files to a database's temporary tablespaces. Setting Target
 * fills the tempFiles list from the data dictionary and binds that list to the grid, where the
 * user edits names and sizes. The page validator demands a name and a positive size for every
 * entry. Moving forward off that page renders a TempFilesScript from the list and runs it through
 * Target.SQLPlus. The completion page then reports success, a job return code of 0, through
 * filesAdded.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraWizard;
using Safeguard.Datasets;

namespace Safeguard
{
    public class TempFilesWizard : RequiresDatabaseWizard
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.wizardControl = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.tempFilesPage = new DevExpress.XtraWizard.WizardPage();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.databaseLabel = new DevExpress.XtraEditors.LabelControl();
            this.tempFilesGrid = new DevExpress.XtraGrid.GridControl();
            this.tempFilesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTablespace = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempFilesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempFilesGridView)).BeginInit();
            this.wizardControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizardControl
            // 
            this.wizardControl.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl.Controls.Add(this.tempFilesPage);
            this.wizardControl.Controls.Add(this.completionWizardPage1);
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.tempFilesPage,
            this.completionWizardPage1});
            this.wizardControl.Text = "Temporary Files Wizard";
            this.wizardControl.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wizardControl.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl_SelectedPageChanging);
            this.wizardControl.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl_FinishClick);
            this.wizardControl.CancelClick += new System.ComponentModel.CancelEventHandler(this.wizardControl_CancelClick);
            // 
            // welcomeWizardPage1
            // 
            this.welcomeWizardPage1.IntroductionText = "This wizard adds temporary files to the temporary tablespaces of a database, for instance after it has been recovered to a new location.";
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.welcomeWizardPage1.Text = "Welcome to the Temporary Files Wizard";
            // 
            // tempFilesPage
            // 
            this.tempFilesPage.Controls.Add(this.tempFilesGrid);
            this.tempFilesPage.Controls.Add(this.labelControl1);
            this.tempFilesPage.Name = "tempFilesPage";
            this.tempFilesPage.Text = "Temporary Files";
            this.tempFilesPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.tempFilesPage_PageValidating);
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Please give the name and size in megabytes of each temporary file to add:";
            // 
            // tempFilesGrid
            // 
            this.tempFilesGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tempFilesGrid.MainView = this.tempFilesGridView;
            this.tempFilesGrid.Name = "tempFilesGrid";
            this.tempFilesGrid.Size = new System.Drawing.Size(491, 170);
            this.tempFilesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tempFilesGridView});
            this.tempFilesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTablespace,
            this.colName,
            this.colSize});
            this.tempFilesGridView.GridControl = this.tempFilesGrid;
            this.tempFilesGridView.Name = "tempFilesGridView";
            this.tempFilesGridView.OptionsView.ShowIndicator = false;
            this.colTablespace.Caption = "Tablespace";
            this.colTablespace.FieldName = "Tablespace";
            this.colTablespace.Name = "colTablespace";
            this.colTablespace.OptionsColumn.AllowEdit = false;
            this.colTablespace.Visible = true;
            this.colTablespace.VisibleIndex = 0;
            this.colName.Caption = "File Name";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 300;
            this.colSize.Caption = "Size (MB)";
            this.colSize.FieldName = "Size";
            this.colSize.Name = "colSize";
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 2;
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.Controls.Add(this.databaseLabel);
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.databaseLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.databaseLabel.Location = new System.Drawing.Point(3, 3);
            this.databaseLabel.Name = "databaseLabel";
            // 
            // TempFilesWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 354);
            this.Controls.Add(this.wizardControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "TempFilesWizard";
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempFilesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempFilesGridView)).EndInit();
            this.wizardControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private WizardControl wizardControl;
        private WelcomeWizardPage welcomeWizardPage1;
        private WizardPage tempFilesPage;
        private CompletionWizardPage completionWizardPage1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl databaseLabel;
        private GridControl tempFilesGrid;
        private GridView tempFilesGridView;
        private GridColumn colTablespace;
        private GridColumn colName;
        private GridColumn colSize;

        /// <summary>
        /// Shared by the grid, which edits its entries, and by addTempFiles. addTempFiles sends
        /// every entry to the script, including the files read from the dictionary.
        /// </summary>
        protected TempFiles tempFiles = new TempFiles();
        protected bool filesAdded = false;

        public TempFilesWizard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists each temporary file of each temporary tablespace, and one empty entry for a
        /// temporary tablespace without any.
        /// </summary>
        public override Target Target
        {
            get { return base.Target; }
            set
            {
                base.Target = value;
                // Reads the target field, so base.Target must be set first.
                DataDictionary dictionary = target.DataDictionary;
                // Emptied so that setting another target does not keep the previous database's
                // files.
                tempFiles.Clear();
                foreach (DataRow tablespace in dictionary.DBA_TABLESPACES.Select("CONTENTS = 'TEMPORARY'"))
                {
                    string name = (string)tablespace["TABLESPACE_NAME"];
                    // Joins TABLESPACE and TEMPFILE on TS# to find the files of the tablespace
                    // with this name. BYTES is divided by 1048576 to give megabytes, so 104857600
                    // bytes shows as 100.
                    var files = from ts in dictionary.TABLESPACE.AsEnumerable() join file in dictionary.TEMPFILE.AsEnumerable() on ts.Field<decimal>("TS#") equals file.Field<decimal>("TS#")
                                where (string)ts["NAME"] == name select new TempFile() { Tablespace = name, Name = (string)file["NAME"], Size = file.Field<decimal>("BYTES") / 1048576 };
                    // A tablespace without files gets one entry with only Tablespace set, which
                    // gives the user a row to fill in.
                    tempFiles.AddRange(files.DefaultIfEmpty(new TempFile() { Tablespace = name }));
                }
                tempFilesGrid.DataSource = tempFiles;
            }
        }

        private void tempFilesPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            // Checked only when moving forward, so Back always works. Every entry, edited or not,
            // needs a name and a size above zero.
            if (e.Direction == DevExpress.XtraWizard.Direction.Forward && tempFiles.Any(f => global::Powder.Utilities.Utilities.IsNull(f.Name) || f.Size <= 0))
            {
                e.Valid = false;
                e.ErrorText = "Please give a file name and size for each temporary file";
            }
        }

        private void wizardControl_FinishClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Close();
        }

        private void wizardControl_CancelClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Close();
        }

        protected void addTempFiles()
        {
            // Cleared before the call, so a throw from SQLPlus leaves it false.
            this.filesAdded = false;
            TempFilesScript script = new TempFilesScript();
            script.TempFiles = this.tempFiles;
            RemoteJob job = this.Target.SQLPlus(script);
            this.filesAdded = job.ReturnCode == 0;
        }

        private void wizardControl_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            // Each forward move off the grid page runs the script again.
            if (e.Direction == DevExpress.XtraWizard.Direction.Forward && e.PrevPage == this.tempFilesPage)
            {
                global::Powder.Utilities.ExceptionManager.Try(this.addTempFiles);
                this.databaseLabel.Appearance.Image = this.filesAdded ? global::Safeguard.Properties.Resources.check22 : global::Safeguard.Properties.Resources.delete22;
                this.databaseLabel.Text = this.filesAdded ? "The temporary files have been added" : "The temporary files could not be added, please examine the logs for further details";
            }
        }
    }
}
