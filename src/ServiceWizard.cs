using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Powder.Utilities;
using BitFactory.Logging;
using System.Configuration.Install;
using System.Reflection;
using System.ServiceProcess;

namespace Safeguard
{
    /// <summary>
    /// Wizard form that installs, uninstalls, upgrades, starts or stops the reporting service and
    /// reports its state. The pages run welcome, options, then status. All work happens when the
    /// user leaves the options page going forward.
    /// </summary>
    public class ServiceWizard : BaseWizard
    {
        #region --- windows constructor/destructor ---

        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not when called with
            // disposing false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region --- windows designer area ---

        private DevExpress.XtraWizard.WizardControl wizardControl;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomePage;
        private DevExpress.XtraWizard.CompletionWizardPage servicePage;
        private RichTextBox richTextBox1;
        private DevExpress.XtraWizard.WizardPage serviceOptionsPage;
        private DevExpress.XtraEditors.LabelControl serviceRunning;
        private DevExpress.XtraEditors.LabelControl serviceInstalled;
        /// <summary>
        /// The five option boxes share radio group 0, so at most one is checked. Install starts
        /// checked, so a default run installs and starts.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit stopServiceOption;
        private DevExpress.XtraEditors.CheckEdit startServiceOption;
        private DevExpress.XtraEditors.CheckEdit uninstallServiceOption;
        private DevExpress.XtraEditors.CheckEdit installServiceOption;
        private DevExpress.XtraEditors.LabelControl serviceStatus;
        private DevExpress.XtraEditors.LabelControl installationStatus;
        private TextEdit hostName;
        private LabelControl labelControl1;
        /// <summary>
        /// Limited to whole numbers from 1 to 65535 by the designer settings.
        /// </summary>
        private SpinEdit portNumber;
        private LabelControl labelControl2;
        private CheckEdit reinstallService;
        /// <summary>
        /// Saved into the preferences by startService, together with host and port.
        /// </summary>
        protected Login login;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServiceWizard));
            this.wizardControl = new DevExpress.XtraWizard.WizardControl();
            this.welcomePage = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.servicePage = new DevExpress.XtraWizard.CompletionWizardPage();
            this.serviceStatus = new DevExpress.XtraEditors.LabelControl();
            this.installationStatus = new DevExpress.XtraEditors.LabelControl();
            this.serviceOptionsPage = new DevExpress.XtraWizard.WizardPage();
            this.reinstallService = new DevExpress.XtraEditors.CheckEdit();
            this.portNumber = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.hostName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.serviceRunning = new DevExpress.XtraEditors.LabelControl();
            this.serviceInstalled = new DevExpress.XtraEditors.LabelControl();
            this.stopServiceOption = new DevExpress.XtraEditors.CheckEdit();
            this.startServiceOption = new DevExpress.XtraEditors.CheckEdit();
            this.uninstallServiceOption = new DevExpress.XtraEditors.CheckEdit();
            this.installServiceOption = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
            this.wizardControl.SuspendLayout();
            this.welcomePage.SuspendLayout();
            this.servicePage.SuspendLayout();
            this.serviceOptionsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reinstallService.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.portNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopServiceOption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startServiceOption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uninstallServiceOption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.installServiceOption.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl
            // 
            this.wizardControl.Controls.Add(this.welcomePage);
            this.wizardControl.Controls.Add(this.servicePage);
            this.wizardControl.Controls.Add(this.serviceOptionsPage);
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomePage,
            this.serviceOptionsPage,
            this.servicePage});
            this.wizardControl.Text = "Reporting Service Wizard";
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
            this.welcomePage.Text = "Welcome to the Reporting Services Wizard";
            // 
            // richTextBox1
            // 
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(505, 204);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = resources.GetString("richTextBox1.Text");
            // 
            // servicePage
            // 
            this.servicePage.Controls.Add(this.serviceStatus);
            this.servicePage.Controls.Add(this.installationStatus);
            this.servicePage.Name = "servicePage";
            this.servicePage.Text = "Service Status";
            // 
            // serviceStatus
            // 
            this.serviceStatus.Appearance.Image = global::Safeguard.Properties.Resources.delete22;
            this.serviceStatus.Appearance.Options.UseImage = true;
            this.serviceStatus.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.serviceStatus.Location = new System.Drawing.Point(3, 28);
            this.serviceStatus.Name = "serviceStatus";
            this.serviceStatus.Size = new System.Drawing.Size(84, 20);
            this.serviceStatus.TabIndex = 151;
            this.serviceStatus.Text = "labelControl1";
            // 
            // installationStatus
            // 
            this.installationStatus.Appearance.Image = global::Safeguard.Properties.Resources.check22;
            this.installationStatus.Appearance.Options.UseImage = true;
            this.installationStatus.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.installationStatus.Location = new System.Drawing.Point(3, 3);
            this.installationStatus.Name = "installationStatus";
            this.installationStatus.Size = new System.Drawing.Size(84, 20);
            this.installationStatus.TabIndex = 150;
            this.installationStatus.Text = "labelControl4";
            // 
            // serviceOptionsPage
            // 
            this.serviceOptionsPage.Controls.Add(this.reinstallService);
            this.serviceOptionsPage.Controls.Add(this.portNumber);
            this.serviceOptionsPage.Controls.Add(this.labelControl2);
            this.serviceOptionsPage.Controls.Add(this.hostName);
            this.serviceOptionsPage.Controls.Add(this.labelControl1);
            this.serviceOptionsPage.Controls.Add(this.serviceRunning);
            this.serviceOptionsPage.Controls.Add(this.serviceInstalled);
            this.serviceOptionsPage.Controls.Add(this.stopServiceOption);
            this.serviceOptionsPage.Controls.Add(this.startServiceOption);
            this.serviceOptionsPage.Controls.Add(this.uninstallServiceOption);
            this.serviceOptionsPage.Controls.Add(this.installServiceOption);
            this.serviceOptionsPage.Name = "serviceOptionsPage";
            this.serviceOptionsPage.Text = "Reporting Service Installation & Operation";
            // 
            // reinstallService
            // 
            this.reinstallService.Location = new System.Drawing.Point(46, 98);
            this.reinstallService.Name = "reinstallService";
            this.reinstallService.Properties.Caption = "Upgrade";
            this.reinstallService.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.reinstallService.Properties.RadioGroupIndex = 0;
            this.reinstallService.Size = new System.Drawing.Size(103, 18);
            this.reinstallService.TabIndex = 154;
            this.reinstallService.TabStop = false;
            // 
            // portNumber
            // 
            this.portNumber.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.portNumber.Location = new System.Drawing.Point(242, 99);
            this.portNumber.Name = "portNumber";
            this.portNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.portNumber.Properties.IsFloatValue = false;
            this.portNumber.Properties.Mask.EditMask = "N00";
            this.portNumber.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.portNumber.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.portNumber.Size = new System.Drawing.Size(100, 20);
            this.portNumber.TabIndex = 153;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(172, 99);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(64, 13);
            this.labelControl2.TabIndex = 152;
            this.labelControl2.Text = "Port Number:";
            // 
            // hostName
            // 
            this.hostName.Location = new System.Drawing.Point(242, 73);
            this.hostName.Name = "hostName";
            this.hostName.Size = new System.Drawing.Size(214, 20);
            this.hostName.TabIndex = 151;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(180, 76);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 13);
            this.labelControl1.TabIndex = 150;
            this.labelControl1.Text = "Host Name:";
            // 
            // serviceRunning
            // 
            this.serviceRunning.Appearance.Image = global::Safeguard.Properties.Resources.delete22;
            this.serviceRunning.Appearance.Options.UseImage = true;
            this.serviceRunning.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.serviceRunning.Location = new System.Drawing.Point(3, 28);
            this.serviceRunning.Name = "serviceRunning";
            this.serviceRunning.Size = new System.Drawing.Size(84, 20);
            this.serviceRunning.TabIndex = 149;
            this.serviceRunning.Text = "labelControl1";
            // 
            // serviceInstalled
            // 
            this.serviceInstalled.Appearance.Image = global::Safeguard.Properties.Resources.check22;
            this.serviceInstalled.Appearance.Options.UseImage = true;
            this.serviceInstalled.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.serviceInstalled.Location = new System.Drawing.Point(3, 3);
            this.serviceInstalled.Name = "serviceInstalled";
            this.serviceInstalled.Size = new System.Drawing.Size(84, 20);
            this.serviceInstalled.TabIndex = 148;
            this.serviceInstalled.Text = "labelControl4";
            // 
            // stopServiceOption
            // 
            this.stopServiceOption.Location = new System.Drawing.Point(46, 170);
            this.stopServiceOption.Name = "stopServiceOption";
            this.stopServiceOption.Properties.Caption = "Stop";
            this.stopServiceOption.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.stopServiceOption.Properties.RadioGroupIndex = 0;
            this.stopServiceOption.Size = new System.Drawing.Size(104, 18);
            this.stopServiceOption.TabIndex = 147;
            this.stopServiceOption.TabStop = false;
            // 
            // startServiceOption
            // 
            this.startServiceOption.Location = new System.Drawing.Point(46, 146);
            this.startServiceOption.Name = "startServiceOption";
            this.startServiceOption.Properties.Caption = "Start";
            this.startServiceOption.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.startServiceOption.Properties.RadioGroupIndex = 0;
            this.startServiceOption.Size = new System.Drawing.Size(104, 18);
            this.startServiceOption.TabIndex = 146;
            this.startServiceOption.TabStop = false;
            // 
            // uninstallServiceOption
            // 
            this.uninstallServiceOption.Location = new System.Drawing.Point(46, 122);
            this.uninstallServiceOption.Name = "uninstallServiceOption";
            this.uninstallServiceOption.Properties.Caption = "Uninstall";
            this.uninstallServiceOption.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.uninstallServiceOption.Properties.RadioGroupIndex = 0;
            this.uninstallServiceOption.Size = new System.Drawing.Size(103, 18);
            this.uninstallServiceOption.TabIndex = 145;
            this.uninstallServiceOption.TabStop = false;
            // 
            // installServiceOption
            // 
            this.installServiceOption.EditValue = true;
            this.installServiceOption.Location = new System.Drawing.Point(46, 74);
            this.installServiceOption.Name = "installServiceOption";
            this.installServiceOption.Properties.Caption = "Install";
            this.installServiceOption.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.installServiceOption.Properties.RadioGroupIndex = 0;
            this.installServiceOption.Size = new System.Drawing.Size(103, 18);
            this.installServiceOption.TabIndex = 144;
            // 
            // ServiceWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 366);
            this.Controls.Add(this.wizardControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ServiceWizard";
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
            this.wizardControl.ResumeLayout(false);
            this.welcomePage.ResumeLayout(false);
            this.servicePage.ResumeLayout(false);
            this.servicePage.PerformLayout();
            this.serviceOptionsPage.ResumeLayout(false);
            this.serviceOptionsPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reinstallService.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.portNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopServiceOption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startServiceOption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uninstallServiceOption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.installServiceOption.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Labels are filled before the saved host and port are loaded. The options page therefore
        /// shows the service state as found when the form opens.
        /// </summary>
        public ServiceWizard()
        {
            InitializeComponent();

            this.updateUIOptions(false);

            ReportingServicePreferences prefs = ReportingServicePreferences.Load();
            hostName.Text = prefs.HostName;
            portNumber.Value = prefs.Port;
        }

        /// <summary>
        /// With summary true it writes to the completion page labels, otherwise to the options page
        /// labels. Both labels start as "not" and are upgraded only on evidence. Running is checked
        /// only when the service is found, so any status other than Running, such as StartPending,
        /// shows as not running.
        /// </summary>
        protected void updateUIOptions(bool summary)
        {
            LabelControl install = null,
                        running = null;

            if (summary)
            {
                install = installationStatus;
                running = serviceStatus;
            }
            else
            {
                install = serviceInstalled;
                running = serviceRunning;
            }

            install.Appearance.Image = global::Safeguard.Properties.Resources.delete22;
            install.Text = @"The Safeguard Reporting Service is not installed";
            running.Appearance.Image = global::Safeguard.Properties.Resources.delete22;
            running.Text = @"The Safeguard Reporting Service is not running";

            if (ReportingServiceController != null)
            {
                install.Appearance.Image = global::Safeguard.Properties.Resources.check22;
                install.Text = @"The Safeguard Reporting Service is installed";

                if (ReportingServiceController.Status == ServiceControllerStatus.Running)
                {
                    running.Appearance.Image = global::Safeguard.Properties.Resources.check22;
                    running.Text = @"The Safeguard Reporting Service is running";
                }
            }
        }
        #region ------ properties and fields ------

        public Login Login
        {
            get
            {
                return login;
            }
            set
            {
                login = value;
            }
        }

        /// <summary>
        /// Each read scans every installed service for this exact name and returns a new
        /// controller. Status is therefore current after an install or uninstall, but each call
        /// costs a full enumeration.
        /// </summary>
        protected ServiceController ReportingServiceController
        {
            get
            {
                foreach (ServiceController sc in ServiceController.GetServices()){
                    if (sc.ServiceName == "SafeguardReportingService")
                    {
                        return sc;
                    }
                }
                return null;
            }
        }
        #endregion
        #region ------ methods ------

        /// <summary>
        /// Runs the installer on the executing assembly only when the service is absent, so a
        /// second install does nothing.
        /// </summary>
        protected void installService()
        {
            if (ReportingServiceController == null)
            {
                ManagedInstallerClass.InstallHelper(new string[] { Assembly.GetExecutingAssembly().Location });
            }
        }
        /// <summary>
        /// The "/u" switch makes the installer remove what it installed. It is skipped when the
        /// service is not found.
        /// </summary>
        protected void uninstallService()
        {
            if (ReportingServiceController != null)
            {
                ManagedInstallerClass.InstallHelper(new string[] { @"/u", Assembly.GetExecutingAssembly().Location });
            }
        }

        /// <summary>
        /// Preferences are saved before the lookup, so host, port and login are stored even when no
        /// service exists.
        /// </summary>
        protected void startService()
        {
            ReportingServicePreferences prefs= ReportingServicePreferences.Load();
            prefs.HostName = hostName.Text;
            // The spin editor holds a decimal limited to 1 to 65535 with no fraction;
            // Convert.ToInt32 turns it into a whole number.
            prefs.Port = Convert.ToInt32(portNumber.Value);
            prefs.Login = login;
            prefs.Save();

            ServiceController controller = ReportingServiceController;
            if (controller != null)
            {
                // Start sits outside the try, so a failure here reaches the caller. Only a wait
                // that runs past 30 seconds is ignored.
                controller.Start();
                try
                {
                    controller.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, 0, 30));
                }
                catch (Exception)
                {

                }
            }
        }
        protected void stopService()
        {
            // Both steps ignore failures. For example, if Stop throws because the service is
            // already stopped, the wait then returns at once.
            ServiceController controller = ReportingServiceController;
            if (controller != null)
            {
                try
                {
                    controller.Stop();
                }
                catch (Exception)
                {
                    
                }
                try
                {
                    controller.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0, 0, 30));
                }
                catch (Exception)
                {
                    
                }
            }
        }

        #endregion
        #region ------ events ------

        private void wizardControl_FinishClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Close();
        }

        private void wizardControl_CancelClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Acts only when moving forward off the options page. Going back or leaving other pages
        /// does nothing.
        /// </summary>
        private void wizardControl_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            if (e.Direction == DevExpress.XtraWizard.Direction.Forward && e.PrevPage == serviceOptionsPage)
            {
                Powder.Utilities.ExceptionManager.ClientMethod task
                    = delegate()
                    {
                        // Checked in this order, and only the first checked option runs.
                        if (installServiceOption.Checked)
                        {
                            this.installService();
                            this.startService();
                        }
                        else if (uninstallServiceOption.Checked)
                        {
                            this.stopService();
                            this.uninstallService();
                        }
                        else if (reinstallService.Checked)
                        {
                            // Stop comes before uninstall and install comes before start. If the
                            // stop wait times out after 30 seconds, uninstall still runs.
                            this.stopService();
                            this.uninstallService();
                            this.installService();
                            this.startService();
                        }
                        else if (startServiceOption.Checked)
                        {
                            this.startService();
                        }
                        else if (stopServiceOption.Checked)
                        {
                            this.stopService();
                        }
                    };
                // Any exception from the chosen steps goes to ExceptionManager.Try instead of the
                // page change.
                Powder.Utilities.ExceptionManager.Try(task);
                // Both label sets are refreshed: the options page in case the user goes back, and
                // the completion page that is shown next.
                this.updateUIOptions(false);
                this.updateUIOptions(true);
            }
        }
        #endregion
    }
}
