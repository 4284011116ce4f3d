/*
 * Runs a three-page wizard (welcome, startup options, completion) that starts a database on a
 * remote machine, with the option of starting its listener first. Moving forward off the options
 * page does all the work. startDatabase calls the inherited Target and records each outcome in a
 * flag, then updateLabels turns those flags into check or cross icons and messages on the
 * completion page shown next. The three startup choices share RadioGroupIndex 0, so only one can
 * be checked, and Open and the listener option are checked by default. Finish and Cancel both
 * simply close the form.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraWizard;

namespace Safeguard
{
    public class StartupWizard : RequiresAgentWizard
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
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.listenerLabel = new DevExpress.XtraEditors.LabelControl();
            this.databaseLabel = new DevExpress.XtraEditors.LabelControl();
            this.startupOptions = new DevExpress.XtraWizard.WizardPage();
            this.startupNomount = new DevExpress.XtraEditors.CheckEdit();
            this.startupMount = new DevExpress.XtraEditors.CheckEdit();
            this.startupOpen = new DevExpress.XtraEditors.CheckEdit();
            this.startListener = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
            this.wizardControl.SuspendLayout();
            this.welcomeWizardPage1.SuspendLayout();
            this.completionWizardPage1.SuspendLayout();
            this.startupOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startupNomount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startupMount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startupOpen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startListener.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl
            // 
            this.wizardControl.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl.Controls.Add(this.completionWizardPage1);
            this.wizardControl.Controls.Add(this.startupOptions);
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.startupOptions,
            this.completionWizardPage1});
            this.wizardControl.Text = "Start Database Wizard";
            this.wizardControl.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wizardControl.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl_SelectedPageChanging);
            this.wizardControl.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl_FinishClick);
            this.wizardControl.CancelClick += new System.ComponentModel.CancelEventHandler(this.wizardControl_CancelClick);
            // 
            // welcomeWizardPage1
            // 
            this.welcomeWizardPage1.Controls.Add(this.richTextBox1);
            this.welcomeWizardPage1.IntroductionText = "This wizard helps you start up a database on another computer including options fo" +
                "r starting the networking components.\r\n";
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.welcomeWizardPage1.Text = "Welcome to the Start Database Wizard";
            // 
            // richTextBox1
            // 
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(491, 192);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "This wizard will help you start a database on a remote computer including options" +
                " for starting the networking components.";
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.Controls.Add(this.listenerLabel);
            this.completionWizardPage1.Controls.Add(this.databaseLabel);
            this.completionWizardPage1.Name = "completionWizardPage1";
            // 
            // listenerLabel
            // 
            this.listenerLabel.Appearance.Image = global::Safeguard.Properties.Resources.delete22;
            this.listenerLabel.Appearance.Options.UseImage = true;
            this.listenerLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.listenerLabel.Location = new System.Drawing.Point(3, 28);
            this.listenerLabel.Name = "listenerLabel";
            this.listenerLabel.Size = new System.Drawing.Size(84, 20);
            this.listenerLabel.TabIndex = 145;
            this.listenerLabel.Text = "labelControl1";
            // 
            // databaseLabel
            // 
            this.databaseLabel.Appearance.Image = global::Safeguard.Properties.Resources.check22;
            this.databaseLabel.Appearance.Options.UseImage = true;
            this.databaseLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.databaseLabel.Location = new System.Drawing.Point(3, 3);
            this.databaseLabel.Name = "databaseLabel";
            this.databaseLabel.Size = new System.Drawing.Size(84, 20);
            this.databaseLabel.TabIndex = 144;
            this.databaseLabel.Text = "labelControl4";
            // 
            // startupOptions
            // 
            this.startupOptions.Controls.Add(this.startupNomount);
            this.startupOptions.Controls.Add(this.startupMount);
            this.startupOptions.Controls.Add(this.startupOpen);
            this.startupOptions.Controls.Add(this.startListener);
            this.startupOptions.Controls.Add(this.labelControl1);
            this.startupOptions.Name = "startupPage";
            this.startupOptions.Text = "Startup Options";
            // 
            // startupNomount
            // 
            this.startupNomount.Location = new System.Drawing.Point(27, 92);
            this.startupNomount.Name = "startupNomount";
            this.startupNomount.Properties.Caption = "Nomount - This starts the Oracle program for this database";
            this.startupNomount.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(((((((((DevExpress.XtraEditors.Controls.CheckStyles.Style1 | DevExpress.XtraEditors.Controls.CheckStyles.Style2) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Style3) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Style4) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Standard) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Radio) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Radio1) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Radio2) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Radio3)));
            this.startupNomount.Properties.RadioGroupIndex = 0;
            this.startupNomount.Size = new System.Drawing.Size(406, 18);
            this.startupNomount.TabIndex = 7;
            this.startupNomount.TabStop = false;
            // 
            // startupMount
            // 
            this.startupMount.Location = new System.Drawing.Point(27, 68);
            this.startupMount.Name = "startupMount";
            this.startupMount.Properties.Caption = "Mount - This starts the database in administrator only mode";
            this.startupMount.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(((((((((DevExpress.XtraEditors.Controls.CheckStyles.Style1 | DevExpress.XtraEditors.Controls.CheckStyles.Style2) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Style3) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Style4) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Standard) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Radio) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Radio1) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Radio2) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Radio3)));
            this.startupMount.Properties.RadioGroupIndex = 0;
            this.startupMount.Size = new System.Drawing.Size(406, 18);
            this.startupMount.TabIndex = 6;
            this.startupMount.TabStop = false;
            // 
            // startupOpen
            // 
            this.startupOpen.EditValue = true;
            this.startupOpen.Location = new System.Drawing.Point(27, 44);
            this.startupOpen.Name = "startupOpen";
            this.startupOpen.Properties.Caption = "Open - This starts the database and opens it up for end user access";
            this.startupOpen.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(((((((((DevExpress.XtraEditors.Controls.CheckStyles.Style1 | DevExpress.XtraEditors.Controls.CheckStyles.Style2) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Style3) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Style4) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Standard) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Radio) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Radio1) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Radio2) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Radio3)));
            this.startupOpen.Properties.RadioGroupIndex = 0;
            this.startupOpen.Size = new System.Drawing.Size(406, 18);
            this.startupOpen.TabIndex = 5;
            // 
            // startListener
            // 
            this.startListener.EditValue = true;
            this.startListener.Location = new System.Drawing.Point(27, 132);
            this.startListener.Name = "startListener";
            this.startListener.Properties.Caption = "Start the networking components of the database to allow access over the network";
            this.startListener.Size = new System.Drawing.Size(442, 18);
            this.startListener.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(266, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Please select how you would like to open the database:";
            // 
            // StartupWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 354);
            this.Controls.Add(this.wizardControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "StartupWizard";
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
            this.wizardControl.ResumeLayout(false);
            this.welcomeWizardPage1.ResumeLayout(false);
            this.completionWizardPage1.ResumeLayout(false);
            this.completionWizardPage1.PerformLayout();
            this.startupOptions.ResumeLayout(false);
            this.startupOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startupNomount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startupMount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startupOpen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startListener.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private WizardControl wizardControl;
        private WelcomeWizardPage welcomeWizardPage1;
        private CompletionWizardPage completionWizardPage1;
        private RichTextBox richTextBox1;
        private WizardPage startupOptions;
        private DevExpress.XtraEditors.CheckEdit startListener;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl listenerLabel;
        private DevExpress.XtraEditors.LabelControl databaseLabel;
        /// <summary>
        /// Nomount, Mount and Open act as one radio group; startDatabase reads Mount and Nomount
        /// and treats any other selection as Open.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit startupNomount;
        private DevExpress.XtraEditors.CheckEdit startupMount;
        private DevExpress.XtraEditors.CheckEdit startupOpen;

        /// <summary>
        /// Written by startDatabase and read by updateLabels; a flag left false covers both a
        /// nonzero ReturnCode and a call that never completed.
        /// </summary>
        protected bool listenerStarted = false;
        protected bool databaseStarted = false;

        public StartupWizard()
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
        /// Runs only when leaving the options page forward. The listener is tried first and its
        /// outcome, or its error, does not stop the database start; a nonzero ReturnCode counts as
        /// failure. Both flags start false on every pass.
        /// </summary>
        protected void startDatabase()
        {
            this.listenerStarted = this.databaseStarted = false;
            if (this.startListener.Checked)
            {
                global::Powder.Utilities.ExceptionManager.Try(delegate()
                {
                    RemoteJob listenerJob = this.Target.StartListener();
                    this.listenerStarted = listenerJob.ReturnCode == 0;
                });
            }

            // Mount is tested before Nomount, and Open is kept when neither is checked; with Open
            // selected, for example, both tests fail and the state stays Open.
            StartupState state = StartupState.Open;
            if (this.startupMount.Checked)
            {
                state = StartupState.Mount;
            }
            else if (this.startupNomount.Checked)
            {
                state = StartupState.NoMount;
            }

            // Unlike the listener call, this one is not wrapped, so an exception leaves this
            // method and reaches the Try around its caller.
            RemoteJob databaseJob = this.Target.StartDatabase(state);
            this.databaseStarted = databaseJob.ReturnCode == 0;
        }

        protected void updateLabels()
        {
            if (this.startListener.Checked)
            {
                if (this.listenerStarted)
                {
                    this.listenerLabel.Appearance.Image = global::Safeguard.Properties.Resources.check22;
                    this.listenerLabel.Text = "The listener has been started";
                }
                else
                {
                    this.listenerLabel.Appearance.Image = global::Safeguard.Properties.Resources.delete22;
                    this.listenerLabel.Text = "The listener failed to start, please examine the logs for further details";
                }
            }
            else
            {
                this.listenerLabel.Appearance.Image = global::Safeguard.Properties.Resources.delete22;
                this.listenerLabel.Text = "The listener was not started";
            }

            // If startDatabase threw before finishing, databaseStarted is still false and so
            // reports failure.
            if (this.databaseStarted)
            {
                this.databaseLabel.Appearance.Image = global::Safeguard.Properties.Resources.check22;
                this.databaseLabel.Text = "The database has been started";
            }
            else
            {
                this.databaseLabel.Appearance.Image = global::Safeguard.Properties.Resources.delete22;
                this.databaseLabel.Text = "The database failed to start, please examine the logs for further details";
            }
        }

        private void wizardControl_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            if (e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                // Only the page being left is checked, so going Back and then Next again repeats
                // the whole start.
                if (e.PrevPage == this.startupOptions)
                {
                    global::Powder.Utilities.ExceptionManager.Try(this.startDatabase);
                    // Labels are refreshed after the attempt so the completion page, entered next,
                    // shows this run's result.
                    this.updateLabels();
                }
            }
        }
    }
}
