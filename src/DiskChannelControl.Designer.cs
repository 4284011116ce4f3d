using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Safeguard {
    partial class DiskChannelControl {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.ftpPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ftpUserName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ftpServer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.leaveFiles = new DevExpress.XtraEditors.CheckEdit();
            this.copyFiles = new DevExpress.XtraEditors.CheckEdit();
            this.moveFiles = new DevExpress.XtraEditors.CheckEdit();
            this.useSFTP = new DevExpress.XtraEditors.CheckEdit();
            this.useFTP = new DevExpress.XtraEditors.CheckEdit();
            this.useFileSystem = new DevExpress.XtraEditors.CheckEdit();
            this.chooseBackupCopyPathButton = new DevExpress.XtraEditors.SimpleButton();
            this.ftpPath = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.chooseBackupDestinationButton = new DevExpress.XtraEditors.SimpleButton();
            this.backupDestination = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftpPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftpUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftpServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leaveFiles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.copyFiles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveFiles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.useSFTP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.useFTP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.useFileSystem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftpPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backupDestination.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // ftpPassword
            // 
            this.ftpPassword.Location = new System.Drawing.Point(274, 182);
            this.ftpPassword.Name = "ftpPassword";
            this.ftpPassword.Properties.PasswordChar = '*';
            this.ftpPassword.Size = new System.Drawing.Size(146, 20);
            this.ftpPassword.TabIndex = 12;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(218, 185);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(50, 13);
            this.labelControl6.TabIndex = 49;
            this.labelControl6.Text = "Password:";
            // 
            // ftpUserName
            // 
            this.ftpUserName.Location = new System.Drawing.Point(65, 182);
            this.ftpUserName.Name = "ftpUserName";
            this.ftpUserName.Size = new System.Drawing.Size(146, 20);
            this.ftpUserName.TabIndex = 11;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(7, 185);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(52, 13);
            this.labelControl5.TabIndex = 48;
            this.labelControl5.Text = "Username:";
            // 
            // ftpServer
            // 
            this.ftpServer.Location = new System.Drawing.Point(65, 156);
            this.ftpServer.Name = "ftpServer";
            this.ftpServer.Size = new System.Drawing.Size(355, 20);
            this.ftpServer.TabIndex = 10;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(23, 159);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 13);
            this.labelControl4.TabIndex = 47;
            this.labelControl4.Text = "Server:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(9, 60);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(136, 13);
            this.labelControl3.TabIndex = 46;
            this.labelControl3.Text = "After the backup completes:";
            // 
            // leaveFiles
            // 
            this.leaveFiles.EditValue = true;
            this.leaveFiles.Location = new System.Drawing.Point(171, 58);
            this.leaveFiles.Name = "leaveFiles";
            this.leaveFiles.Properties.Caption = "Leave the files where they are";
            this.leaveFiles.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.leaveFiles.Properties.RadioGroupIndex = 3;
            this.leaveFiles.Size = new System.Drawing.Size(148, 18);
            this.leaveFiles.TabIndex = 2;
            this.leaveFiles.CheckedChanged += new System.EventHandler(this.radioButtonChanged);
            this.leaveFiles.Click += new System.EventHandler(this.radioButtonChanged);
            // 
            // copyFiles
            // 
            this.copyFiles.Location = new System.Drawing.Point(171, 106);
            this.copyFiles.Name = "copyFiles";
            this.copyFiles.Properties.Caption = "Copy the files";
            this.copyFiles.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.copyFiles.Properties.RadioGroupIndex = 3;
            this.copyFiles.Size = new System.Drawing.Size(148, 18);
            this.copyFiles.TabIndex = 4;
            this.copyFiles.TabStop = false;
            this.copyFiles.CheckedChanged += new System.EventHandler(this.radioButtonChanged);
            this.copyFiles.Click += new System.EventHandler(this.radioButtonChanged);
            // 
            // moveFiles
            // 
            this.moveFiles.Location = new System.Drawing.Point(171, 82);
            this.moveFiles.Name = "moveFiles";
            this.moveFiles.Properties.Caption = "Move the files";
            this.moveFiles.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.moveFiles.Properties.RadioGroupIndex = 3;
            this.moveFiles.Size = new System.Drawing.Size(148, 18);
            this.moveFiles.TabIndex = 3;
            this.moveFiles.TabStop = false;
            this.moveFiles.CheckedChanged += new System.EventHandler(this.radioButtonChanged);
            this.moveFiles.Click += new System.EventHandler(this.radioButtonChanged);
            // 
            // useSFTP
            // 
            this.useSFTP.Location = new System.Drawing.Point(351, 106);
            this.useSFTP.Name = "useSFTP";
            this.useSFTP.Properties.Caption = "Using SFTP";
            this.useSFTP.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.useSFTP.Properties.RadioGroupIndex = 2;
            this.useSFTP.Size = new System.Drawing.Size(122, 18);
            this.useSFTP.TabIndex = 7;
            this.useSFTP.TabStop = false;
            this.useSFTP.CheckedChanged += new System.EventHandler(this.radioButtonChanged);
            // 
            // useFTP
            // 
            this.useFTP.Location = new System.Drawing.Point(351, 82);
            this.useFTP.Name = "useFTP";
            this.useFTP.Properties.Caption = "Using FTP";
            this.useFTP.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.useFTP.Properties.RadioGroupIndex = 2;
            this.useFTP.Size = new System.Drawing.Size(122, 18);
            this.useFTP.TabIndex = 6;
            this.useFTP.TabStop = false;
            this.useFTP.CheckedChanged += new System.EventHandler(this.radioButtonChanged);
            // 
            // useFileSystem
            // 
            this.useFileSystem.EditValue = true;
            this.useFileSystem.Location = new System.Drawing.Point(351, 58);
            this.useFileSystem.Name = "useFileSystem";
            this.useFileSystem.Properties.Caption = "Using the file system";
            this.useFileSystem.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.useFileSystem.Properties.RadioGroupIndex = 2;
            this.useFileSystem.Size = new System.Drawing.Size(122, 18);
            this.useFileSystem.TabIndex = 5;
            this.useFileSystem.CheckedChanged += new System.EventHandler(this.radioButtonChanged);
            // 
            // chooseBackupCopyPathButton
            // 
            this.chooseBackupCopyPathButton.Location = new System.Drawing.Point(426, 128);
            this.chooseBackupCopyPathButton.Name = "chooseBackupCopyPathButton";
            this.chooseBackupCopyPathButton.Size = new System.Drawing.Size(75, 23);
            this.chooseBackupCopyPathButton.TabIndex = 9;
            this.chooseBackupCopyPathButton.Text = "Choose";
            this.chooseBackupCopyPathButton.Click += new System.EventHandler(this.chooseBackupCopyPathButton_Click);
            // 
            // ftpPath
            // 
            this.ftpPath.Location = new System.Drawing.Point(65, 130);
            this.ftpPath.Name = "ftpPath";
            this.ftpPath.Size = new System.Drawing.Size(355, 20);
            this.ftpPath.TabIndex = 8;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(33, 133);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(26, 13);
            this.labelControl2.TabIndex = 45;
            this.labelControl2.Text = "Path:";
            // 
            // chooseBackupDestinationButton
            // 
            this.chooseBackupDestinationButton.Location = new System.Drawing.Point(426, 2);
            this.chooseBackupDestinationButton.Name = "chooseBackupDestinationButton";
            this.chooseBackupDestinationButton.Size = new System.Drawing.Size(75, 23);
            this.chooseBackupDestinationButton.TabIndex = 1;
            this.chooseBackupDestinationButton.Text = "Choose";
            this.chooseBackupDestinationButton.Click += new System.EventHandler(this.chooseBackupDestinationButton_Click);
            // 
            // backupDestination
            // 
            this.backupDestination.Location = new System.Drawing.Point(9, 3);
            this.backupDestination.Name = "backupDestination";
            this.backupDestination.Size = new System.Drawing.Size(411, 20);
            this.backupDestination.TabIndex = 0;
            // 
            // DiskChannelControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.chooseBackupDestinationButton);
            this.Controls.Add(this.backupDestination);
            this.Controls.Add(this.ftpPassword);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.ftpUserName);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.ftpServer);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.leaveFiles);
            this.Controls.Add(this.copyFiles);
            this.Controls.Add(this.moveFiles);
            this.Controls.Add(this.useSFTP);
            this.Controls.Add(this.useFTP);
            this.Controls.Add(this.useFileSystem);
            this.Controls.Add(this.chooseBackupCopyPathButton);
            this.Controls.Add(this.ftpPath);
            this.Controls.Add(this.labelControl2);
            this.Name = "DiskChannelControl";
            this.Size = new System.Drawing.Size(504, 208);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftpPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftpUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftpServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leaveFiles.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.copyFiles.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveFiles.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.useSFTP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.useFTP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.useFileSystem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ftpPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backupDestination.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
        private SimpleButton chooseBackupDestinationButton;
        private TextEdit backupDestination;
        private TextEdit ftpPassword;
        private LabelControl labelControl6;
        private TextEdit ftpUserName;
        private LabelControl labelControl5;
        private TextEdit ftpServer;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private CheckEdit leaveFiles;
        private CheckEdit copyFiles;
        private CheckEdit moveFiles;
        private CheckEdit useSFTP;
        private CheckEdit useFTP;
        private CheckEdit useFileSystem;
        private SimpleButton chooseBackupCopyPathButton;
        private TextEdit ftpPath;
        private LabelControl labelControl2;
    }
}
