/*
 * Switches a database between archive log and no archive log mode through a three-page wizard.
 * Setting Target preselects the radio button for the database's current mode, read from its data
 * dictionary. Moving forward off the options page runs the change through the target, and the
 * completion page then shows success or failure. Finish and Cancel both just close the form.
 */
using System.Windows.Forms;
using DevExpress.XtraWizard;
using Powder.Utilities;

namespace Safeguard
{
    public class LoggingWizard : RequiresDatabaseWizard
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
            this.logModeOptions = new DevExpress.XtraWizard.WizardPage();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.databaseLabel = new DevExpress.XtraEditors.LabelControl();
            this.logModes = new DevExpress.XtraEditors.CheckEdit[2];
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
            this.wizardControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizardControl
            // 
            this.wizardControl.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl.Controls.Add(this.logModeOptions);
            this.wizardControl.Controls.Add(this.completionWizardPage1);
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.logModeOptions,
            this.completionWizardPage1});
            this.wizardControl.Text = "Archive Log Mode Wizard";
            this.wizardControl.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wizardControl.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl_SelectedPageChanging);
            this.wizardControl.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl_FinishClick);
            this.wizardControl.CancelClick += new System.ComponentModel.CancelEventHandler(this.wizardControl_CancelClick);
            // 
            // welcomeWizardPage1
            // 
            this.welcomeWizardPage1.IntroductionText = "This wizard helps you turn archive logging of a database on or off. The database is restarted to change it.";
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.welcomeWizardPage1.Text = "Welcome to the Archive Log Mode Wizard";
            // 
            // logModeOptions
            // 
            string[] captions = {
                "Archive log - Keeps the filled redo logs, so the database can be backed up while open and recovered to any time",
                "No archive log - Reuses the redo logs; only cold backups can be restored" };
            for (int x = 0; x < captions.Length; x++)
            {
                this.logModes[x] = new DevExpress.XtraEditors.CheckEdit();
                this.logModes[x].Name = ((ArchiveLogMode)x).ToString();
                this.logModes[x].Location = new System.Drawing.Point(27, 28 + x * 24);
                this.logModes[x].Properties.Caption = captions[x];
                this.logModes[x].Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
                this.logModes[x].Properties.RadioGroupIndex = 0;
                this.logModes[x].Size = new System.Drawing.Size(442, 18);
                this.logModeOptions.Controls.Add(this.logModes[x]);
            }
            this.logModeOptions.Controls.Add(this.labelControl1);
            this.logModeOptions.Name = "logModeOptions";
            this.logModeOptions.Text = "Archive Log Mode";
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Please select the archive log mode of the database:";
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.Controls.Add(this.databaseLabel);
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.databaseLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.databaseLabel.Location = new System.Drawing.Point(3, 3);
            this.databaseLabel.Name = "databaseLabel";
            // 
            // LoggingWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 354);
            this.Controls.Add(this.wizardControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "LoggingWizard";
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
            this.wizardControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private WizardControl wizardControl;
        private WelcomeWizardPage welcomeWizardPage1;
        private WizardPage logModeOptions;
        private CompletionWizardPage completionWizardPage1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl databaseLabel;
        // In ArchiveLogMode order, so the selected index is the mode.
        private DevExpress.XtraEditors.CheckEdit[] logModes;

        /// <summary>
        /// Reset to false before each attempt, so an attempt that throws before its job returns
        /// leaves it false.
        /// </summary>
        protected bool modeChanged = false;

        public LoggingWizard()
        {
            InitializeComponent();
        }

        public override Target Target
        {
            get { return base.Target; }
            set
            {
                base.Target = value;
                // Read from the data dictionary on each assignment, so the preselected button
                // shows the database's mode at that moment.
                this.logModes.SetSelection((int)(target.DataDictionary.ArchiveLog ? ArchiveLogMode.ArchiveLog : ArchiveLogMode.NoArchiveLog));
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

        protected void changeLogMode()
        {
            this.modeChanged = false;
            RemoteJob job = this.Target.ChangeArchiveLogMode((ArchiveLogMode)this.logModes.GetSelection());
            // Only a return code of 0 counts as a change.
            this.modeChanged = job.ReturnCode == 0;
        }

        private void wizardControl_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            // Runs only when leaving the options page forward; going back past it changes nothing.
            if (e.Direction == DevExpress.XtraWizard.Direction.Forward && e.PrevPage == this.logModeOptions)
            {
                global::Powder.Utilities.ExceptionManager.Try(this.changeLogMode);
                this.databaseLabel.Appearance.Image = this.modeChanged ? global::Safeguard.Properties.Resources.check22 : global::Safeguard.Properties.Resources.delete22;
                this.databaseLabel.Text = this.modeChanged ? "The archive log mode has been changed" : "The archive log mode failed to change, please examine the logs for further details";
            }
        }
    }
}
