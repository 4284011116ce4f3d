/*
 * Edits the connection settings of a Login object: user name, password, database, a TNS-bypass
 * option, server and port. Assigning the Login property copies the object's values into the
 * editors. Save copies the edited values back into whatever object that property holds, so a
 * non-null Login must be assigned first. IsValidDataEntry marks required fields that fail the
 * check through the error provider and reports whether any were marked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Powder.Utilities;

namespace Safeguard
{
    public class LoginEditor : UserControl
    {
        private IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraEditors.SpinEdit portNumber;
        private DevExpress.XtraEditors.CheckEdit direct;
        private DevExpress.XtraEditors.TextEdit server;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit service;
        private DevExpress.XtraEditors.TextEdit password;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit userName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
        protected Login login;
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            components = new Container();
            groupControl = new DevExpress.XtraEditors.GroupControl();
            portNumber = new DevExpress.XtraEditors.SpinEdit();
            direct = new DevExpress.XtraEditors.CheckEdit();
            server = new DevExpress.XtraEditors.TextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            service = new DevExpress.XtraEditors.TextEdit();
            password = new DevExpress.XtraEditors.TextEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            userName = new DevExpress.XtraEditors.TextEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            ((ISupportInitialize)(groupControl)).BeginInit();
            groupControl.SuspendLayout();
            ((ISupportInitialize)(portNumber.Properties)).BeginInit();
            ((ISupportInitialize)(direct.Properties)).BeginInit();
            ((ISupportInitialize)(server.Properties)).BeginInit();
            ((ISupportInitialize)(service.Properties)).BeginInit();
            ((ISupportInitialize)(password.Properties)).BeginInit();
            ((ISupportInitialize)(userName.Properties)).BeginInit();
            ((ISupportInitialize)(errorProvider)).BeginInit();
            SuspendLayout();
            // 
            // groupControl
            // 
            this.groupControl.Controls.Add(this.portNumber);
            this.groupControl.Controls.Add(this.direct);
            this.groupControl.Controls.Add(this.server);
            this.groupControl.Controls.Add(this.labelControl4);
            this.groupControl.Controls.Add(this.labelControl5);
            this.groupControl.Controls.Add(this.service);
            this.groupControl.Controls.Add(this.password);
            this.groupControl.Controls.Add(this.labelControl3);
            this.groupControl.Controls.Add(this.labelControl2);
            this.groupControl.Controls.Add(this.userName);
            this.groupControl.Controls.Add(this.labelControl1);
            this.groupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl.Location = new System.Drawing.Point(0, 0);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new System.Drawing.Size(209, 179);
            this.groupControl.TabIndex = 34;
            this.groupControl.Text = "Target Database";
            // 
            // portNumber
            // 
            this.portNumber.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.portNumber.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.portNumber.Location = new System.Drawing.Point(67, 150);
            this.portNumber.Name = "portNumber";
            this.portNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.portNumber.Properties.IsFloatValue = false;
            this.portNumber.Properties.Mask.EditMask = "N00";
            this.portNumber.Size = new System.Drawing.Size(137, 20);
            this.portNumber.TabIndex = 5;
            // 
            // direct
            // 
            this.direct.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.direct.Location = new System.Drawing.Point(65, 101);
            this.direct.Name = "direct";
            this.direct.Properties.Caption = "Bypass TNS";
            this.direct.Size = new System.Drawing.Size(139, 18);
            this.direct.TabIndex = 3;
            // 
            // server
            // 
            this.server.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.server.EditValue = "";
            this.server.Location = new System.Drawing.Point(67, 126);
            this.server.Name = "server";
            this.server.Size = new System.Drawing.Size(137, 20);
            this.server.TabIndex = 4;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(37, 153);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 13);
            this.labelControl4.TabIndex = 41;
            this.labelControl4.Text = "Port:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(25, 127);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 13);
            this.labelControl5.TabIndex = 39;
            this.labelControl5.Text = "Server:";
            // 
            // service
            // 
            this.service.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.service.Location = new System.Drawing.Point(67, 75);
            this.service.Name = "service";
            this.service.Size = new System.Drawing.Size(137, 20);
            this.service.TabIndex = 2;
            // 
            // password
            // 
            this.password.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.password.Location = new System.Drawing.Point(67, 49);
            this.password.Name = "password";
            this.password.Properties.PasswordChar = '*';
            this.password.Size = new System.Drawing.Size(137, 20);
            this.password.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(11, 78);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(50, 13);
            this.labelControl3.TabIndex = 36;
            this.labelControl3.Text = "Database:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(11, 52);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(50, 13);
            this.labelControl2.TabIndex = 33;
            this.labelControl2.Text = "Password:";
            // 
            // userName
            // 
            this.userName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.userName.EditValue = "";
            this.userName.Location = new System.Drawing.Point(67, 23);
            this.userName.Name = "userName";
            this.userName.Size = new System.Drawing.Size(137, 20);
            this.userName.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 13);
            this.labelControl1.TabIndex = 31;
            this.labelControl1.Text = "User Name:";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // LoginEditor
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl);
            Name = "LoginEditor";
            Size = new Size(209, 179);
            ((ISupportInitialize)(groupControl)).EndInit();
            groupControl.ResumeLayout(false);
            groupControl.PerformLayout();
            ((ISupportInitialize)(portNumber.Properties)).EndInit();
            ((ISupportInitialize)(direct.Properties)).EndInit();
            ((ISupportInitialize)(server.Properties)).EndInit();
            ((ISupportInitialize)(service.Properties)).EndInit();
            ((ISupportInitialize)(password.Properties)).EndInit();
            ((ISupportInitialize)(userName.Properties)).EndInit();
            ((ISupportInitialize)(errorProvider)).EndInit();
            ResumeLayout(false);

        }

        public LoginEditor()
        {
            this.InitializeComponent();
        }

        public String Caption
        {
            get { return groupControl.Text; }
            set { groupControl.Text = value; }
        }

        public Login Login
        {
            get { return login; }
            set
            {
                login = value;
                if (login != null)
                {
                    userName.Text = login.UserName;
                    password.Text = login.PlainTextPassword;
                    service.Text = login.Service;
                    direct.Checked = login.Direct;
                    server.Text = login.HostName;
                    portNumber.Value = login.PortNumber;
                }
                // Errors are cleared even when the new value is null, so marks left by a previous
                // login do not linger.
                errorProvider.ClearErrors();
            }
        }

        /// <summary>
        /// Throws if Login was never set or was set to null, because login is dereferenced without
        /// a check.
        /// </summary>
        public void Save()
        {
            login.UserName = userName.Text;
            login.PlainTextPassword = password.Text;
            login.Service = service.Text;
            login.Direct = direct.Checked;
            login.HostName = server.Text;
            // The spin editor holds a decimal; its integer-only settings (IsFloatValue false, mask
            // N00) normally keep the value whole before conversion.
            login.PortNumber = Convert.ToInt32(portNumber.Value);
        }

        public bool IsValidDataEntry
        {
            get
            {
                // Clearing first makes each read reflect only the current contents, and reading
                // the property also updates the visible error marks.
                errorProvider.ClearErrors();
                validate(userName, "Please provide a valid user name");
                validate(password, "Please provide a valid password");
                validate(service, "Please provide your database name");
                // The server is required only when TNS is bypassed; the port is never checked.
                if (direct.Checked)
                {
                    validate(server, "Please provide the database server name");
                }
                return !errorProvider.HasErrors;
            }
        }

        protected void validate(DevExpress.XtraEditors.TextEdit textEdit, String message)
        {
            // A message is attached to the editor only when Utilities.IsNull flags its text, and
            // HasErrors then reports that mark.
            if (Utilities.IsNull(textEdit.Text))
            {
                errorProvider.SetError(textEdit, message);
            }
        }
    }
}
