/*
 * Lists the saved catalog logins and lets the user edit, add or pick one to connect with. The list
 * box positions line up with Preferences.Logins, because listLogins rebuilds the items from that
 * list in order and SelectedLogin maps by index both ways. Selecting an entry loads it into the
 * LoginEditor and the description box. Connect writes the edits back through Accept and closes
 * with OK only when the entry is valid. The constructor loads the preferences and preselects the
 * login used most recently, or a new blank one when none are saved.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace Safeguard
{
    /// <summary>
    /// Picks the catalog login to connect with from the saved Preferences.Logins; a login is added
    /// with New and edited in the LoginEditor. Saving the preferences is left to the caller, once
    /// the login has connected.
    /// </summary>
    public class LoginManager : XtraForm
    {
        private ListBox logins = new ListBox();
        private LabelControl descriptionLabel = new LabelControl();
        private TextEdit description = new TextEdit();
        private LoginEditor loginEditor = new LoginEditor();
        private SimpleButton newButton = new SimpleButton();
        private SimpleButton connectButton = new SimpleButton();
        private SimpleButton cancelButton = new SimpleButton();

        public LoginManager()
        {
            Text = "Connect to a Catalog";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            ClientSize = new Size(420, 262);
            logins.SetBounds(8, 8, 180, 212);
            descriptionLabel.Text = "Description:";
            descriptionLabel.SetBounds(200, 11, 60, 13);
            description.SetBounds(265, 8, 147, 20);
            loginEditor.SetBounds(200, 33, 212, 190);
            newButton.Text = "New";
            newButton.SetBounds(8, 230, 75, 24);
            connectButton.Text = "Connect";
            connectButton.SetBounds(256, 230, 75, 24);
            cancelButton.Text = "Cancel";
            cancelButton.SetBounds(337, 230, 75, 24);
            cancelButton.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { logins, descriptionLabel, description, loginEditor, newButton, connectButton, cancelButton });
            AcceptButton = connectButton;
            CancelButton = cancelButton;

            logins.SelectedIndexChanged += delegate(object sender, EventArgs e) { showLogin(); };
            newButton.Click += delegate(object sender, EventArgs e) { AddLogin(); };
            // Cancel closes through its button's DialogResult, but Connect sets the result only
            // after Accept succeeds, so an invalid entry keeps the dialog open.
            connectButton.Click += delegate(object sender, EventArgs e) { if (Accept()) DialogResult = DialogResult.OK; };

            Preferences = Preferences.LoadPreferences();
            listLogins();
            // The login connected last is offered first.
            SelectedLogin = Preferences.Logins.OrderByDescending(l => l.LastConnected).FirstOrDefault();
            if (SelectedLogin == null)
                AddLogin();
        }

        public Preferences Preferences { get; private set; }

        public Login SelectedLogin
        {
            // Maps the list position straight to Preferences.Logins, which holds because
            // listLogins fills the items in that list's order.
            get { return logins.SelectedIndex < 0 ? null : Preferences.Logins[logins.SelectedIndex]; }
            // IndexOf gives -1 for a login not in the list, which clears the selection. showLogin
            // is called directly as well, since the change event does not fire when the index is
            // unchanged.
            set { logins.SelectedIndex = Preferences.Logins.IndexOf(value); showLogin(); }
        }

        /// <summary>
        /// Adds a blank login to the preferences and selects it for editing.
        /// </summary>
        public void AddLogin()
        {
            Login login = new Login() { Description = "New Catalog" };
            // The blank login joins Preferences at once, before any edit is accepted.
            Preferences.Logins.Add(login);
            listLogins();
            SelectedLogin = login;
        }

        /// <summary>
        /// Writes the edits into the selected login; false, with the faulty fields marked, when the
        /// entry is incomplete.
        /// </summary>
        public bool Accept()
        {
            Login login = SelectedLogin;
            if (login == null || !loginEditor.IsValidDataEntry)
                return false;
            loginEditor.Save();
            // A blank or whitespace description becomes UserName@Service, e.g. user SYS and
            // service PROD give SYS@PROD.
            login.Description = description.Text.Trim().Length > 0 ? description.Text : string.Format("{0}@{1}", login.UserName, login.Service);
            // Rebuilding the items drops the selection, so the login is selected again afterwards.
            listLogins();
            SelectedLogin = login;
            return true;
        }

        protected void listLogins()
        {
            logins.BeginUpdate();
            logins.Items.Clear();
            // A null Description shows as UserName@Service. The items are plain strings, so only
            // their positions tie them to the logins.
            logins.Items.AddRange(Preferences.Logins.Select(l => (object)(l.Description ?? string.Format("{0}@{1}", l.UserName, l.Service))).ToArray());
            logins.EndUpdate();
        }

        protected void showLogin()
        {
            Login login = SelectedLogin;
            loginEditor.Login = login;
            description.Text = login == null ? "" : login.Description;
        }
    }
}
