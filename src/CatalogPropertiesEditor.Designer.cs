namespace Safeguard
{
    partial class CatalogPropertiesEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Safeguard.CatalogPropertiesEditor));
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.reportingPage = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.recipients = new DevExpress.XtraEditors.MemoEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.timeOfDay = new DevExpress.XtraEditors.TimeEdit();
            this.dailyReport = new DevExpress.XtraEditors.CheckEdit();
            this.mailSettingsPage = new DevExpress.XtraTab.XtraTabPage();
            this.testButton = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.useAuthentication = new DevExpress.XtraEditors.CheckEdit();
            this.smtpPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.smtpUserName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.useTLS = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.smtpPort = new DevExpress.XtraEditors.SpinEdit();
            this.smtpServer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.sendMailAs = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.tagsPage = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tagValues10 = new DevExpress.XtraEditors.TextEdit();
            this.tagName10 = new DevExpress.XtraEditors.TextEdit();
            this.tagValues9 = new DevExpress.XtraEditors.TextEdit();
            this.tagValues8 = new DevExpress.XtraEditors.TextEdit();
            this.tagValues7 = new DevExpress.XtraEditors.TextEdit();
            this.tagValues6 = new DevExpress.XtraEditors.TextEdit();
            this.tagValues5 = new DevExpress.XtraEditors.TextEdit();
            this.tagValues4 = new DevExpress.XtraEditors.TextEdit();
            this.tagValues3 = new DevExpress.XtraEditors.TextEdit();
            this.tagValues2 = new DevExpress.XtraEditors.TextEdit();
            this.tagValues1 = new DevExpress.XtraEditors.TextEdit();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.tagName6 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.tagName7 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.tagName9 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.tagName8 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.tagName5 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.tagName1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.tagName2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.tagName4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.tagName3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.importLicenseButton = new DevExpress.XtraEditors.SimpleButton();
            this.licenseCount = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.licensedTo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.reportingPage.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recipients.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeOfDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dailyReport.Properties)).BeginInit();
            this.mailSettingsPage.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.useAuthentication.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smtpPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smtpUserName.Properties)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.useTLS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smtpPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smtpServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sendMailAs.Properties)).BeginInit();
            this.tagsPage.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tagValues10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagValues9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagValues8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagValues7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagValues6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagValues5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagValues4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagValues3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagValues2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagValues1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName3.Properties)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.licenseCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.licensedTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(372, 367);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Cancel";
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(291, 367);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "Ok";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.reportingPage;
            this.xtraTabControl1.Size = new System.Drawing.Size(445, 349);
            this.xtraTabControl1.TabIndex = 22;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.reportingPage,
            this.mailSettingsPage,
            this.tagsPage,
            this.xtraTabPage1});
            // 
            // reportingPage
            // 
            this.reportingPage.Controls.Add(this.groupBox3);
            this.reportingPage.Controls.Add(this.groupBox2);
            this.reportingPage.Name = "reportingPage";
            this.reportingPage.Size = new System.Drawing.Size(436, 319);
            this.reportingPage.Text = "Reporting";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.recipients);
            this.groupBox3.Location = new System.Drawing.Point(3, 58);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(429, 258);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Report recipient email addresses (one per line)";
            // 
            // recipients
            // 
            this.recipients.Dock = System.Windows.Forms.DockStyle.Fill;
            this.recipients.EditValue = "";
            this.recipients.Location = new System.Drawing.Point(3, 17);
            this.recipients.Name = "recipients";
            this.recipients.Size = new System.Drawing.Size(423, 238);
            this.recipients.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.timeOfDay);
            this.groupBox2.Controls.Add(this.dailyReport);
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(429, 49);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Operations Report";
            // 
            // timeOfDay
            // 
            this.timeOfDay.EditValue = new System.DateTime(2008, 5, 2, 6, 0, 0, 0);
            this.timeOfDay.Location = new System.Drawing.Point(160, 20);
            this.timeOfDay.Name = "timeOfDay";
            this.timeOfDay.Properties.Appearance.Options.UseTextOptions = true;
            this.timeOfDay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.timeOfDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeOfDay.Properties.DisplayFormat.FormatString = "hh:mm tt";
            this.timeOfDay.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeOfDay.Properties.Mask.EditMask = "hh:mm tt";
            this.timeOfDay.Size = new System.Drawing.Size(68, 20);
            this.timeOfDay.TabIndex = 3;
            // 
            // dailyReport
            // 
            this.dailyReport.Location = new System.Drawing.Point(6, 20);
            this.dailyReport.Name = "dailyReport";
            this.dailyReport.Properties.Caption = "Generate a daily report at:";
            this.dailyReport.Size = new System.Drawing.Size(148, 18);
            this.dailyReport.TabIndex = 0;
            // 
            // mailSettingsPage
            // 
            this.mailSettingsPage.Controls.Add(this.testButton);
            this.mailSettingsPage.Controls.Add(this.groupBox5);
            this.mailSettingsPage.Controls.Add(this.groupBox4);
            this.mailSettingsPage.Name = "mailSettingsPage";
            this.mailSettingsPage.Size = new System.Drawing.Size(436, 319);
            this.mailSettingsPage.Text = "Email";
            // 
            // testButton
            // 
            this.testButton.Location = new System.Drawing.Point(315, 218);
            this.testButton.Name = "testButton";
            this.testButton.Size = new System.Drawing.Size(110, 23);
            this.testButton.TabIndex = 0;
            this.testButton.Text = "Test Settings";
            this.testButton.Click += new System.EventHandler(this.testButton_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.useAuthentication);
            this.groupBox5.Controls.Add(this.smtpPassword);
            this.groupBox5.Controls.Add(this.labelControl11);
            this.groupBox5.Controls.Add(this.smtpUserName);
            this.groupBox5.Controls.Add(this.labelControl19);
            this.groupBox5.Location = new System.Drawing.Point(3, 110);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(429, 102);
            this.groupBox5.TabIndex = 6;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Mail Server Authentication";
            // 
            // useAuthentication
            // 
            this.useAuthentication.Location = new System.Drawing.Point(99, 20);
            this.useAuthentication.Name = "useAuthentication";
            this.useAuthentication.Properties.Caption = "SMTP Authentication Required";
            this.useAuthentication.Size = new System.Drawing.Size(323, 18);
            this.useAuthentication.TabIndex = 0;
            // 
            // smtpPassword
            // 
            this.smtpPassword.Location = new System.Drawing.Point(100, 70);
            this.smtpPassword.Name = "smtpPassword";
            this.smtpPassword.Properties.PasswordChar = '*';
            this.smtpPassword.Size = new System.Drawing.Size(322, 20);
            this.smtpPassword.TabIndex = 2;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(15, 73);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(79, 13);
            this.labelControl11.TabIndex = 17;
            this.labelControl11.Text = "SMTP Password:";
            // 
            // smtpUserName
            // 
            this.smtpUserName.Location = new System.Drawing.Point(100, 44);
            this.smtpUserName.Name = "smtpUserName";
            this.smtpUserName.Size = new System.Drawing.Size(322, 20);
            this.smtpUserName.TabIndex = 1;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(9, 47);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(85, 13);
            this.labelControl19.TabIndex = 15;
            this.labelControl19.Text = "SMTP User Name:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.useTLS);
            this.groupBox4.Controls.Add(this.labelControl6);
            this.groupBox4.Controls.Add(this.smtpPort);
            this.groupBox4.Controls.Add(this.smtpServer);
            this.groupBox4.Controls.Add(this.labelControl5);
            this.groupBox4.Controls.Add(this.sendMailAs);
            this.groupBox4.Controls.Add(this.labelControl3);
            this.groupBox4.Location = new System.Drawing.Point(3, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(429, 101);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Mail Server Settings";
            // 
            // useTLS
            // 
            this.useTLS.Location = new System.Drawing.Point(185, 72);
            this.useTLS.Name = "useTLS";
            this.useTLS.Properties.Caption = "TLS/SSL";
            this.useTLS.Size = new System.Drawing.Size(237, 18);
            this.useTLS.TabIndex = 3;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(42, 75);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(53, 13);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Text = "SMTP Port:";
            // 
            // smtpPort
            // 
            this.smtpPort.EditValue = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.smtpPort.Location = new System.Drawing.Point(101, 72);
            this.smtpPort.Name = "smtpPort";
            this.smtpPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.smtpPort.Properties.IsFloatValue = false;
            this.smtpPort.Properties.Mask.EditMask = "N00";
            this.smtpPort.Size = new System.Drawing.Size(78, 20);
            this.smtpPort.TabIndex = 2;
            // 
            // smtpServer
            // 
            this.smtpServer.Location = new System.Drawing.Point(101, 46);
            this.smtpServer.Name = "smtpServer";
            this.smtpServer.Size = new System.Drawing.Size(322, 20);
            this.smtpServer.TabIndex = 1;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(30, 49);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(64, 13);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "SMTP server:";
            // 
            // sendMailAs
            // 
            this.sendMailAs.Location = new System.Drawing.Point(101, 20);
            this.sendMailAs.Name = "sendMailAs";
            this.sendMailAs.Size = new System.Drawing.Size(322, 20);
            this.sendMailAs.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(32, 23);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(63, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "Send mail as:";
            // 
            // tagsPage
            // 
            this.tagsPage.Controls.Add(this.groupBox1);
            this.tagsPage.Name = "tagsPage";
            this.tagsPage.Size = new System.Drawing.Size(436, 319);
            this.tagsPage.Text = "Tags";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tagValues10);
            this.groupBox1.Controls.Add(this.tagName10);
            this.groupBox1.Controls.Add(this.tagValues9);
            this.groupBox1.Controls.Add(this.tagValues8);
            this.groupBox1.Controls.Add(this.tagValues7);
            this.groupBox1.Controls.Add(this.tagValues6);
            this.groupBox1.Controls.Add(this.tagValues5);
            this.groupBox1.Controls.Add(this.tagValues4);
            this.groupBox1.Controls.Add(this.tagValues3);
            this.groupBox1.Controls.Add(this.tagValues2);
            this.groupBox1.Controls.Add(this.tagValues1);
            this.groupBox1.Controls.Add(this.panelControl6);
            this.groupBox1.Controls.Add(this.tagName6);
            this.groupBox1.Controls.Add(this.labelControl14);
            this.groupBox1.Controls.Add(this.tagName7);
            this.groupBox1.Controls.Add(this.labelControl15);
            this.groupBox1.Controls.Add(this.tagName9);
            this.groupBox1.Controls.Add(this.labelControl16);
            this.groupBox1.Controls.Add(this.tagName8);
            this.groupBox1.Controls.Add(this.labelControl17);
            this.groupBox1.Controls.Add(this.labelControl18);
            this.groupBox1.Controls.Add(this.tagName5);
            this.groupBox1.Controls.Add(this.labelControl21);
            this.groupBox1.Controls.Add(this.panelControl4);
            this.groupBox1.Controls.Add(this.tagName1);
            this.groupBox1.Controls.Add(this.labelControl13);
            this.groupBox1.Controls.Add(this.tagName2);
            this.groupBox1.Controls.Add(this.labelControl12);
            this.groupBox1.Controls.Add(this.tagName4);
            this.groupBox1.Controls.Add(this.labelControl8);
            this.groupBox1.Controls.Add(this.tagName3);
            this.groupBox1.Controls.Add(this.labelControl7);
            this.groupBox1.Controls.Add(this.labelControl4);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(429, 311);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tags";
            // 
            // tagValues10
            // 
            this.tagValues10.Location = new System.Drawing.Point(157, 281);
            this.tagValues10.Name = "tagValues10";
            this.tagValues10.Size = new System.Drawing.Size(266, 20);
            this.tagValues10.TabIndex = 19;
            // 
            // tagName10
            // 
            this.tagName10.Location = new System.Drawing.Point(51, 281);
            this.tagName10.Name = "tagName10";
            this.tagName10.Size = new System.Drawing.Size(100, 20);
            this.tagName10.TabIndex = 18;
            // 
            // tagValues9
            // 
            this.tagValues9.Location = new System.Drawing.Point(157, 255);
            this.tagValues9.Name = "tagValues9";
            this.tagValues9.Size = new System.Drawing.Size(266, 20);
            this.tagValues9.TabIndex = 17;
            // 
            // tagValues8
            // 
            this.tagValues8.Location = new System.Drawing.Point(157, 229);
            this.tagValues8.Name = "tagValues8";
            this.tagValues8.Size = new System.Drawing.Size(266, 20);
            this.tagValues8.TabIndex = 15;
            // 
            // tagValues7
            // 
            this.tagValues7.Location = new System.Drawing.Point(157, 203);
            this.tagValues7.Name = "tagValues7";
            this.tagValues7.Size = new System.Drawing.Size(266, 20);
            this.tagValues7.TabIndex = 13;
            // 
            // tagValues6
            // 
            this.tagValues6.Location = new System.Drawing.Point(157, 177);
            this.tagValues6.Name = "tagValues6";
            this.tagValues6.Size = new System.Drawing.Size(266, 20);
            this.tagValues6.TabIndex = 11;
            // 
            // tagValues5
            // 
            this.tagValues5.Location = new System.Drawing.Point(157, 151);
            this.tagValues5.Name = "tagValues5";
            this.tagValues5.Size = new System.Drawing.Size(266, 20);
            this.tagValues5.TabIndex = 9;
            // 
            // tagValues4
            // 
            this.tagValues4.Location = new System.Drawing.Point(157, 125);
            this.tagValues4.Name = "tagValues4";
            this.tagValues4.Size = new System.Drawing.Size(266, 20);
            this.tagValues4.TabIndex = 7;
            // 
            // tagValues3
            // 
            this.tagValues3.Location = new System.Drawing.Point(157, 99);
            this.tagValues3.Name = "tagValues3";
            this.tagValues3.Size = new System.Drawing.Size(266, 20);
            this.tagValues3.TabIndex = 5;
            // 
            // tagValues2
            // 
            this.tagValues2.Location = new System.Drawing.Point(157, 73);
            this.tagValues2.Name = "tagValues2";
            this.tagValues2.Size = new System.Drawing.Size(266, 20);
            this.tagValues2.TabIndex = 3;
            // 
            // tagValues1
            // 
            this.tagValues1.Location = new System.Drawing.Point(157, 47);
            this.tagValues1.Name = "tagValues1";
            this.tagValues1.Size = new System.Drawing.Size(266, 20);
            this.tagValues1.TabIndex = 1;
            // 
            // panelControl6
            // 
            this.panelControl6.Location = new System.Drawing.Point(157, 39);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(266, 2);
            this.panelControl6.TabIndex = 70;
            // 
            // tagName6
            // 
            this.tagName6.Location = new System.Drawing.Point(51, 177);
            this.tagName6.Name = "tagName6";
            this.tagName6.Size = new System.Drawing.Size(100, 20);
            this.tagName6.TabIndex = 10;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(14, 206);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(31, 13);
            this.labelControl14.TabIndex = 69;
            this.labelControl14.Text = "Tag 7:";
            // 
            // tagName7
            // 
            this.tagName7.Location = new System.Drawing.Point(51, 203);
            this.tagName7.Name = "tagName7";
            this.tagName7.Size = new System.Drawing.Size(100, 20);
            this.tagName7.TabIndex = 12;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(14, 232);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(31, 13);
            this.labelControl15.TabIndex = 68;
            this.labelControl15.Text = "Tag 8:";
            // 
            // tagName9
            // 
            this.tagName9.Location = new System.Drawing.Point(51, 255);
            this.tagName9.Name = "tagName9";
            this.tagName9.Size = new System.Drawing.Size(100, 20);
            this.tagName9.TabIndex = 16;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(8, 284);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(37, 13);
            this.labelControl16.TabIndex = 67;
            this.labelControl16.Text = "Tag 10:";
            // 
            // tagName8
            // 
            this.tagName8.Location = new System.Drawing.Point(51, 229);
            this.tagName8.Name = "tagName8";
            this.tagName8.Size = new System.Drawing.Size(100, 20);
            this.tagName8.TabIndex = 14;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(14, 258);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(31, 13);
            this.labelControl17.TabIndex = 66;
            this.labelControl17.Text = "Tag 9:";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(157, 20);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(162, 13);
            this.labelControl18.TabIndex = 65;
            this.labelControl18.Text = "Dropdown Values (delimited by \';\')";
            // 
            // tagName5
            // 
            this.tagName5.Location = new System.Drawing.Point(51, 151);
            this.tagName5.Name = "tagName5";
            this.tagName5.Size = new System.Drawing.Size(100, 20);
            this.tagName5.TabIndex = 8;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(14, 180);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(31, 13);
            this.labelControl21.TabIndex = 62;
            this.labelControl21.Text = "Tag 6:";
            // 
            // panelControl4
            // 
            this.panelControl4.Location = new System.Drawing.Point(51, 39);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(100, 2);
            this.panelControl4.TabIndex = 40;
            // 
            // tagName1
            // 
            this.tagName1.Location = new System.Drawing.Point(51, 47);
            this.tagName1.Name = "tagName1";
            this.tagName1.Size = new System.Drawing.Size(100, 20);
            this.tagName1.TabIndex = 0;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(14, 76);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(31, 13);
            this.labelControl13.TabIndex = 58;
            this.labelControl13.Text = "Tag 2:";
            // 
            // tagName2
            // 
            this.tagName2.Location = new System.Drawing.Point(51, 73);
            this.tagName2.Name = "tagName2";
            this.tagName2.Size = new System.Drawing.Size(100, 20);
            this.tagName2.TabIndex = 2;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(14, 102);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(31, 13);
            this.labelControl12.TabIndex = 54;
            this.labelControl12.Text = "Tag 3:";
            // 
            // tagName4
            // 
            this.tagName4.Location = new System.Drawing.Point(51, 125);
            this.tagName4.Name = "tagName4";
            this.tagName4.Size = new System.Drawing.Size(100, 20);
            this.tagName4.TabIndex = 6;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(14, 154);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(31, 13);
            this.labelControl8.TabIndex = 49;
            this.labelControl8.Text = "Tag 5:";
            // 
            // tagName3
            // 
            this.tagName3.Location = new System.Drawing.Point(51, 99);
            this.tagName3.Name = "tagName3";
            this.tagName3.Size = new System.Drawing.Size(100, 20);
            this.tagName3.TabIndex = 4;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(14, 128);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(31, 13);
            this.labelControl7.TabIndex = 46;
            this.labelControl7.Text = "Tag 4:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(51, 20);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(31, 13);
            this.labelControl4.TabIndex = 44;
            this.labelControl4.Text = "Name:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 50);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(31, 13);
            this.labelControl1.TabIndex = 39;
            this.labelControl1.Text = "Tag 1:";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.groupBox6);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(436, 319);
            this.xtraTabPage1.Text = "License";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.importLicenseButton);
            this.groupBox6.Controls.Add(this.licenseCount);
            this.groupBox6.Controls.Add(this.labelControl10);
            this.groupBox6.Controls.Add(this.licensedTo);
            this.groupBox6.Controls.Add(this.labelControl2);
            this.groupBox6.Location = new System.Drawing.Point(3, 3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(429, 80);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Information";
            // 
            // importLicenseButton
            // 
            this.importLicenseButton.Location = new System.Drawing.Point(348, 20);
            this.importLicenseButton.Name = "importLicenseButton";
            this.importLicenseButton.Size = new System.Drawing.Size(75, 23);
            this.importLicenseButton.TabIndex = 7;
            this.importLicenseButton.Text = "Import";
            this.importLicenseButton.Click += new System.EventHandler(this.importLicenseButton_Click);
            // 
            // licenseCount
            // 
            this.licenseCount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.licenseCount.Enabled = false;
            this.licenseCount.Location = new System.Drawing.Point(55, 49);
            this.licenseCount.Name = "licenseCount";
            this.licenseCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.licenseCount.Size = new System.Drawing.Size(117, 20);
            this.licenseCount.TabIndex = 5;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(16, 52);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(33, 13);
            this.labelControl10.TabIndex = 4;
            this.labelControl10.Text = "Count:";
            // 
            // licensedTo
            // 
            this.licensedTo.Enabled = false;
            this.licensedTo.Location = new System.Drawing.Point(55, 23);
            this.licensedTo.Name = "licensedTo";
            this.licensedTo.Size = new System.Drawing.Size(287, 20);
            this.licensedTo.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(33, 26);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(16, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "To:";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // CatalogPropertiesEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 400);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CatalogPropertiesEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Catalog Options";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.reportingPage.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.recipients.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeOfDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dailyReport.Properties)).EndInit();
            this.mailSettingsPage.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.useAuthentication.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smtpPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smtpUserName.Properties)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.useTLS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smtpPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smtpServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sendMailAs.Properties)).EndInit();
            this.tagsPage.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tagValues10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagValues9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagValues8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagValues7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagValues6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagValues5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagValues4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagValues3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagValues2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagValues1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName3.Properties)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.licenseCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.licensedTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tagsPage;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit tagValues10;
        private DevExpress.XtraEditors.TextEdit tagName10;
        private DevExpress.XtraEditors.TextEdit tagValues9;
        private DevExpress.XtraEditors.TextEdit tagValues8;
        private DevExpress.XtraEditors.TextEdit tagValues7;
        private DevExpress.XtraEditors.TextEdit tagValues6;
        private DevExpress.XtraEditors.TextEdit tagValues5;
        private DevExpress.XtraEditors.TextEdit tagValues4;
        private DevExpress.XtraEditors.TextEdit tagValues3;
        private DevExpress.XtraEditors.TextEdit tagValues2;
        private DevExpress.XtraEditors.TextEdit tagValues1;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.TextEdit tagName6;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit tagName7;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit tagName9;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit tagName8;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit tagName5;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.TextEdit tagName1;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit tagName2;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit tagName4;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit tagName3;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabPage reportingPage;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.MemoEdit recipients;
        private DevExpress.XtraTab.XtraTabPage mailSettingsPage;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SpinEdit smtpPort;
        private DevExpress.XtraEditors.TextEdit smtpServer;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit sendMailAs;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit useTLS;
        private System.Windows.Forms.GroupBox groupBox5;
        private DevExpress.XtraEditors.CheckEdit useAuthentication;
        private DevExpress.XtraEditors.TextEdit smtpPassword;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit smtpUserName;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.SimpleButton testButton;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.TimeEdit timeOfDay;
        private DevExpress.XtraEditors.CheckEdit dailyReport;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private System.Windows.Forms.GroupBox groupBox6;
        private DevExpress.XtraEditors.SpinEdit licenseCount;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit licensedTo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton importLicenseButton;
    }
}
