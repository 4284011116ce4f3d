/*
 * Wizard form that shuts down the target's database. The options page offers one radio box per
 * ShutdownForce member. Moving forward from that page calls Target.ShutdownDatabase with the
 * chosen force, and the completion page then shows the result. stopDatabase passes its outcome to
 * the page-change handler through databaseStopped. Finish and Cancel both just close the form.
 */
using System.Windows.Forms;
using DevExpress.XtraWizard;
using Powder.Utilities;

namespace Safeguard
{
    public class ShutdownWizard : RequiresAgentWizard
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
            this.shutdownOptions = new DevExpress.XtraWizard.WizardPage();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.databaseLabel = new DevExpress.XtraEditors.LabelControl();
            this.shutdownModes = new DevExpress.XtraEditors.CheckEdit[4];
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
            this.wizardControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizardControl
            // 
            this.wizardControl.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl.Controls.Add(this.shutdownOptions);
            this.wizardControl.Controls.Add(this.completionWizardPage1);
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.shutdownOptions,
            this.completionWizardPage1});
            this.wizardControl.Text = "Shutdown Database Wizard";
            this.wizardControl.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wizardControl.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl_SelectedPageChanging);
            this.wizardControl.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl_FinishClick);
            this.wizardControl.CancelClick += new System.ComponentModel.CancelEventHandler(this.wizardControl_CancelClick);
            // 
            // welcomeWizardPage1
            // 
            this.welcomeWizardPage1.IntroductionText = "This wizard helps you shut down a database on another computer.";
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.welcomeWizardPage1.Text = "Welcome to the Shutdown Database Wizard";
            // 
            // shutdownOptions
            // 
            string[] captions = {
                "Normal - Waits for all users to disconnect",
                "Immediate - Rolls back open transactions and disconnects the users",
                "Transactional - Waits for open transactions to end, then disconnects the users",
                "Abort - Stops the database at once; it is recovered at the next start" };
            for (int x = 0; x < captions.Length; x++)
            {
                this.shutdownModes[x] = new DevExpress.XtraEditors.CheckEdit();
                this.shutdownModes[x].Name = ((ShutdownForce)x).ToString();
                this.shutdownModes[x].Location = new System.Drawing.Point(27, 28 + x * 24);
                this.shutdownModes[x].Properties.Caption = captions[x];
                this.shutdownModes[x].Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
                this.shutdownModes[x].Properties.RadioGroupIndex = 0;
                this.shutdownModes[x].Size = new System.Drawing.Size(442, 18);
                this.shutdownOptions.Controls.Add(this.shutdownModes[x]);
            }
            this.shutdownModes[(int)ShutdownForce.Immediate].EditValue = true;
            this.shutdownOptions.Controls.Add(this.labelControl1);
            this.shutdownOptions.Name = "shutdownOptions";
            this.shutdownOptions.Text = "Shutdown Options";
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Please select how you would like to shut down the database:";
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.Controls.Add(this.databaseLabel);
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.databaseLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.databaseLabel.Location = new System.Drawing.Point(3, 3);
            this.databaseLabel.Name = "databaseLabel";
            // 
            // ShutdownWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 354);
            this.Controls.Add(this.wizardControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ShutdownWizard";
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
            this.wizardControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private WizardControl wizardControl;
        private WelcomeWizardPage welcomeWizardPage1;
        private WizardPage shutdownOptions;
        private CompletionWizardPage completionWizardPage1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl databaseLabel;
        // In ShutdownForce order, so the selected index is the force.
        private DevExpress.XtraEditors.CheckEdit[] shutdownModes;

        /// <summary>
        /// Set only by stopDatabase, and read right after it when the completion label is drawn.
        /// </summary>
        protected bool databaseStopped = false;

        public ShutdownWizard()
        {
            InitializeComponent();
        }

        private void wizardControl_FinishClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Close();
        }

        private void wizardControl_CancelClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The flag is cleared before the call, so a throw from ShutdownDatabase leaves it false. A
        /// job return code of 0 counts as success. The selected box index is cast straight to
        /// ShutdownForce, which holds because InitializeComponent builds the boxes in enum order.
        /// </summary>
        protected void stopDatabase()
        {
            this.databaseStopped = false;
            RemoteJob job = this.Target.ShutdownDatabase((ShutdownForce)this.shutdownModes.GetSelection());
            this.databaseStopped = job.ReturnCode == 0;
        }

        private void wizardControl_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            // Runs on every forward move off the options page, so going Back and then Next again
            // sends the shutdown once more.
            if (e.Direction == DevExpress.XtraWizard.Direction.Forward && e.PrevPage == this.shutdownOptions)
            {
                global::Powder.Utilities.ExceptionManager.Try(this.stopDatabase);
                this.databaseLabel.Appearance.Image = this.databaseStopped ? global::Safeguard.Properties.Resources.check22 : global::Safeguard.Properties.Resources.delete22;
                this.databaseLabel.Text = this.databaseStopped ? "The database has been shut down" : "The database failed to shut down, please examine the logs for further details";
            }
        }
    }
}
