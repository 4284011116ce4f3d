/*
 * Edits how a remote job handles its backup output: the backup destination, whether files are
 * left, moved or copied afterwards, and whether that happens over the file system, FTP or SFTP
 * with server credentials. LoadFrom fills the widgets from a RemoteJob's FileTransferCommands, and
 * SaveTo rebuilds that list from them. The two CheckEdit arrays turn each radio group into an
 * integer through GetSelection and SetSelection. updateWidgetsEnabled keeps field enablement in
 * step with those selections, and HasErrors checks the same fields that enablement marks as
 * relevant.
 */
using System;
using System.Windows.Forms;
using Powder.Utilities;

namespace Safeguard {
    public partial class DiskChannelControl : UserControl {
        /// <summary>
        /// Only passed to FileBrowser.UpdateTextEdit by the two Choose buttons; it stays null until
        /// assigned through Target.
        /// </summary>
        protected Target target;
        protected DevExpress.XtraEditors.CheckEdit[] postBackupAction;
        protected DevExpress.XtraEditors.CheckEdit[] postBackupTransferMethod;

        public DiskChannelControl() {
            InitializeComponent();

            // Entries are handed to GetSelection and SetSelection in this order, so
            // reordering either array changes which control a stored TransferAction or
            // TransferMethod number selects.
            this.postBackupAction = new DevExpress.XtraEditors.CheckEdit[] {
                leaveFiles, moveFiles, copyFiles
            };
            this.postBackupTransferMethod = new DevExpress.XtraEditors.CheckEdit[] {
                useFileSystem, useFTP, useSFTP
            };

            // Runs after InitializeComponent has checked leaveFiles and useFileSystem, so
            // enablement matches those initial selections instead of every widget starting
            // enabled.
            updateWidgetsEnabled();
        }

        public Target Target {
            get { return this.target; }
            set { this.target = value; }
        }

        public string Path {
            get { return this.backupDestination.Text; }
            set { this.backupDestination.Text = value; }
        }

        /// <summary>
        /// Not stored: every read re-queries the check edits, so updateWidgetsEnabled and HasErrors
        /// always see the current radio state.
        /// </summary>
        public int TransferAction {
            get { return postBackupAction.GetSelection(); }
            set { postBackupAction.SetSelection(value); }
        }

        public int TransferMethod {
            get { return postBackupTransferMethod.GetSelection(); }
            set { postBackupTransferMethod.SetSelection(value); }
        }

        /// <summary>
        /// FILE_SIZE_REQUEST entries are skipped, and every other command overwrites the same
        /// widgets, so with several transfer commands the last one wins. backupDestination is not
        /// set here.
        /// </summary>
        public void LoadFrom(RemoteJob remoteJob) {
            foreach (FileTransferCommand ftc in remoteJob.FileTransferCommands) {
                if (ftc.TransferAction == FileTransferCommand.FILE_SIZE_REQUEST)
                    continue;

                TransferAction = ftc.TransferAction;
                TransferMethod = ftc.TransferMethod;
                this.ftpPath.Text = ftc.DestinationDirectory;
                this.ftpServer.Text = ftc.HostName;
                this.ftpUserName.Text = ftc.UserName;
                this.ftpPassword.Text = ftc.Password;
            }
        }

        /// <summary>
        /// The list is always cleared and gets a FILE_SIZE_REQUEST entry first, carrying only the
        /// source directory. A second entry follows only for move or copy. For example, leaving
        /// files saves one command, while copying over FTP saves two, the second holding the path,
        /// server, user name and password.
        /// </summary>
        public void SaveTo(RemoteJob remoteJob) {
            remoteJob.FileTransferCommands.Clear();
            FileTransferCommand ftc = new FileTransferCommand();
            ftc.SourceDirectory = this.backupDestination.Text;
            ftc.TransferAction = FileTransferCommand.FILE_SIZE_REQUEST;
            remoteJob.FileTransferCommands.Add(ftc);
            switch (TransferAction) {
                case FileTransferCommand.MOVE_FILES:
                case FileTransferCommand.COPY_FILES:
                    ftc = new FileTransferCommand();
                    ftc.TransferAction = TransferAction;
                    ftc.TransferMethod = TransferMethod;
                    ftc.SourceDirectory = this.backupDestination.Text;
                    ftc.DestinationDirectory = this.ftpPath.Text;
                    // Only FTP and SFTP copy credentials; with the file system method, HostName,
                    // UserName and Password stay at whatever a new FileTransferCommand holds.
                    switch (TransferMethod) {
                        case FileTransferCommand.FTP:
                        case FileTransferCommand.SFTP:
                            ftc.HostName = this.ftpServer.Text;
                            ftc.UserName = this.ftpUserName.Text;
                            ftc.Password = this.ftpPassword.Text;
                            break;
                    }
                    remoteJob.FileTransferCommands.Add(ftc);
                    break;
            }
        }

        // it may seem odd that the events has been wired to a push button for each of these radio
        // buttons but it seems the normal event is not fired when the edit is simply selected (as 
        // opposed to it actually changing.
        private void radioButtonChanged(object sender, EventArgs e) {
            updateWidgetsEnabled();
        }

        /// <summary>
        /// LEAVE_FILES disables every transfer widget. Any other action enables the method choices
        /// and path. The Choose button is enabled only for the file system, and the server, user
        /// name and password fields only for the other methods.
        /// </summary>
        protected void updateWidgetsEnabled() {
            this.useFileSystem.Enabled = (TransferAction != FileTransferCommand.LEAVE_FILES);
            this.useFTP.Enabled = (TransferAction != FileTransferCommand.LEAVE_FILES);
            this.useSFTP.Enabled = (TransferAction != FileTransferCommand.LEAVE_FILES);
            this.ftpPath.Enabled = (TransferAction != FileTransferCommand.LEAVE_FILES);
            if (TransferAction == FileTransferCommand.LEAVE_FILES) {
                this.chooseBackupCopyPathButton.Enabled = false;
                this.ftpUserName.Enabled = false;
                this.ftpPassword.Enabled = false;
                this.ftpServer.Enabled = false;
            } else {
                this.chooseBackupCopyPathButton.Enabled = (TransferMethod == FileTransferCommand.FILE_SYSTEM);
                this.ftpUserName.Enabled = (TransferMethod != FileTransferCommand.FILE_SYSTEM);
                this.ftpPassword.Enabled = (TransferMethod != FileTransferCommand.FILE_SYSTEM);
                this.ftpServer.Enabled = (TransferMethod != FileTransferCommand.FILE_SYSTEM);
            }
        }

        /// <summary>
        /// The browser receives target and writes its result into backupDestination.
        /// </summary>
        private void chooseBackupDestinationButton_Click(object sender, EventArgs e) {
            FileBrowser.UpdateTextEdit(this.target, backupDestination);
        }

        /// <summary>
        /// Fills ftpPath, which serves as the local copy folder when the file system method is
        /// chosen.
        /// </summary>
        private void chooseBackupCopyPathButton_Click(object sender, EventArgs e) {
            FileBrowser.UpdateTextEdit(this.target, ftpPath);
        }

        /// <summary>
        /// Reading this has a side effect: existing error icons are cleared and fresh ones set. The
        /// backup destination is always required, the copy path only when files are moved or
        /// copied, and the credentials and server only when the method is not the file system.
        /// </summary>
        public bool HasErrors {
            get {
                errorProvider.ClearErrors();

                if (Utilities.IsNull(backupDestination.Text))
                    errorProvider.SetError(backupDestination, "Please provide the destination for the backup");
                if (TransferAction != FileTransferCommand.LEAVE_FILES) {
                    if (Utilities.IsNull(ftpPath.Text))
                        errorProvider.SetError(ftpPath, "Please provide the copy destination");

                    if (TransferMethod != FileTransferCommand.FILE_SYSTEM) {
                        if (Utilities.IsNull(ftpUserName.Text))
                            errorProvider.SetError(ftpUserName, "Please provide your FTP/SFTP user name");
                        if (Utilities.IsNull(ftpPassword.Text))
                            errorProvider.SetError(ftpPassword, "Please provide your FTP/SFTP password");
                        if (Utilities.IsNull(ftpServer.Text))
                            errorProvider.SetError(ftpServer, "Please provide your FTP/SFTP server name or IP address");
                    }
                }

                return errorProvider.HasErrors;
            }
        }
    }
}
