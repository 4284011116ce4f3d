/*
 * Loads a catalog's reporting, mail server, tag and license settings into the dialog's editors
 * when the Catalog property is set, and writes them back when Ok is pressed. Both Ok and the test
 * button first run validateDataEntry and go on only if the error provider then holds no errors.
 * The Catalog property must be assigned before any button is used, since every handler reads the
 * catalog field directly. Importing a license replaces the catalog's license in memory at once,
 * while SaveProperties is called only from the Ok path.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Powder.Utilities;
using Safeguard.Datasets;
using System.Net.Mail;

namespace Safeguard
{
    public partial class CatalogPropertiesEditor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only through the Catalog setter and null until then.
        /// </summary>
        protected Catalog catalog;

        public CatalogPropertiesEditor()
        {
            InitializeComponent();
        }

        // Reporting Options
        public Catalog Catalog
        {
            get { return catalog; }
            set
            {
                // A null value fails on the next line, so callers must pass a loaded catalog.
                catalog = value;

                ReportingOptions reportingOptions = catalog.CatalogProperties.ReportingOptions;
                dailyReport.Checked = reportingOptions.DailyReport;
                timeOfDay.Time = reportingOptions.TimeOfDay;
                sendMailAs.Text = reportingOptions.Sender;
                recipients.Lines = reportingOptions.Recipients;

                // Mail server options
                MailServerSettings mailServerSettings = catalog.CatalogProperties.MailServerSettings;
                smtpServer.Text = mailServerSettings.Server;
                smtpPort.Value = mailServerSettings.Port;
                useTLS.Checked = mailServerSettings.TLS;
                useAuthentication.Checked = mailServerSettings.AuthenticationRequired;
                smtpUserName.Text = mailServerSettings.UserName;
                // The password is stored encrypted; it is decrypted here for editing and encrypted
                // again in saveMailSettingsTo. An empty stored value leaves the editor empty.
                smtpPassword.Text = (!mailServerSettings.Password.IsNull()) ? mailServerSettings.Password.Decrypt() : null;

                Tags tags = catalog.CatalogProperties.Tags;
                // readTag leaves both editors untouched for a null tag, so they keep their empty
                // designer text.
                readTag(tags.Tag1, tagName1, tagValues1);
                readTag(tags.Tag2, tagName2, tagValues2);
                readTag(tags.Tag3, tagName3, tagValues3);
                readTag(tags.Tag4, tagName4, tagValues4);
                readTag(tags.Tag5, tagName5, tagValues5);
                readTag(tags.Tag6, tagName6, tagValues6);
                readTag(tags.Tag7, tagName7, tagValues7);
                readTag(tags.Tag8, tagName8, tagValues8);
                readTag(tags.Tag9, tagName9, tagValues9);
                readTag(tags.Tag10, tagName10, tagValues10);

                assignLicenseProperties(catalog.CatalogProperties.License);
            }
        }

        protected void assignLicenseProperties(License license)
        {
            licensedTo.Text = license.To;
            licenseCount.Value = license.Count;
        }

        /// <summary>
        /// Values are joined with ';', so Values {"Red", "Blue"} shows as "Red;Blue", the format
        /// writeTag splits back.
        /// </summary>
        protected void readTag(Tag tag, TextEdit nameEdit, TextEdit valuesEdit)
        {
            if (tag != null)
            {
                nameEdit.Text = tag.Name;
                valuesEdit.Text = String.Join(";", tag.Values);
            }
        }

        /// <summary>
        /// Split(';') reverses readTag's join, but an empty editor gives a one-element array
        /// holding "", and "Red;;Blue" keeps an empty middle entry. A new Tag is built on every
        /// call, so Ok replaces all ten tags, blank ones included.
        /// </summary>
        protected Tag writeTag(TextEdit nameEdit, TextEdit valuesEdit)
        {
            return new Tag{Name = nameEdit.Text, Values = valuesEdit.Text.Split(';') };
        }

        // Operation buttons
        private void okButton_Click(object sender, EventArgs e)
        {
            // Must run before HasErrors is read, because it clears and re-sets the errors on each
            // pass.
            validateDataEntry();

            if (!errorProvider.HasErrors)
            {
                // The catalog's objects are changed in place; when validation fails nothing is
                // written and the dialog stays open.
                ReportingOptions reportingOptions = catalog.CatalogProperties.ReportingOptions;
                reportingOptions.DailyReport = dailyReport.Checked;
                reportingOptions.TimeOfDay = timeOfDay.Time;
                reportingOptions.Sender = sendMailAs.Text;
                reportingOptions.Recipients = recipients.Lines;

                saveMailSettingsTo(catalog.CatalogProperties.MailServerSettings);

                Tags tags = catalog.CatalogProperties.Tags;
                tags.Tag1 = writeTag(tagName1, tagValues1);
                tags.Tag2 = writeTag(tagName2, tagValues2);
                tags.Tag3 = writeTag(tagName3, tagValues3);
                tags.Tag4 = writeTag(tagName4, tagValues4);
                tags.Tag5 = writeTag(tagName5, tagValues5);
                tags.Tag6 = writeTag(tagName6, tagValues6);
                tags.Tag7 = writeTag(tagName7, tagValues7);
                tags.Tag8 = writeTag(tagName8, tagValues8);
                tags.Tag9 = writeTag(tagName9, tagValues9);
                tags.Tag10 = writeTag(tagName10, tagValues10);

                catalog.SaveProperties();
                MainForm.Instance.AssignTags();
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        protected void saveMailSettingsTo(MailServerSettings mail)
        {
            mail.Server = smtpServer.Text;
            // The cast drops any fraction; the designer's IsFloatValue = false and N00 mask keep
            // the port whole.
            mail.Port = (int)smtpPort.Value;
            mail.TLS = useTLS.Checked;
            mail.AuthenticationRequired = useAuthentication.Checked;
            mail.UserName = smtpUserName.Text;
            mail.Password = smtpPassword.Text.Encrypt();
        }

        // Test message
        private void testButton_Click(object sender, EventArgs e)
        {
            ExceptionManager.Try(sendTestMessage);
        }

        protected void sendTestMessage()
        {
            validateDataEntry();

            if (!errorProvider.HasErrors)
            {
                // A fresh settings object is filled from the editors, so the test uses unsaved
                // input without changing the catalog's settings.
                MailServerSettings mailServerSettings = new MailServerSettings();
                saveMailSettingsTo(mailServerSettings);

                MailMessage mail = new MailMessage();
                // The MailAddress constructor throws on malformed text; the sender is validated
                // only when the daily report is checked, and any exception here goes to
                // ExceptionManager.Try from the click handler.
                mail.From = new MailAddress(sendMailAs.Text);

                foreach (MailAddress recipient in MailServerSettings.Recipients(recipients.Lines))
                {
                    mail.To.Add(recipient);
                }
                mail.Subject = "Test message";
                mail.Body = "This is a message testing the Safeguard mail settings.";

                mailServerSettings.Send(mail);
                MessageBox.Show("Test message sent");
            }
        }

        // Validate data
        protected void validateDataEntry()
        {
            // Clearing first makes HasErrors reflect only this pass.
            errorProvider.ClearErrors();
            // Every check sits under this test, so with the daily report off, validation sets no
            // errors and Ok always saves.
            if (dailyReport.Checked)
            {
                MailAddress[] mailRecipients = MailServerSettings.Recipients(recipients.Lines);

                if (mailRecipients.Length == 0)
                {
                    errorProvider.SetError(recipients, "Please provide a list of recipients to recieve the reports");
                }

                if (!sendMailAs.Text.IsValidEmailAddress())
                {
                    errorProvider.SetError(sendMailAs, "Please provide a valid email address");
                }

                if (smtpServer.Text.IsNull())
                {
                    errorProvider.SetError(smtpServer, "Please enter the name or IP address of your mail server");
                }

                // Credentials are required only when authentication is checked.
                if (useAuthentication.Checked)
                {
                    if (smtpUserName.Text.IsNull())
                    {
                        errorProvider.SetError(smtpUserName, "Please provide your SMTP user name");
                    }

                    if (smtpPassword.Text.IsNull())
                    {
                        errorProvider.SetError(smtpPassword, "Please provide your SMTP password");
                    }
                }
            }            
        }

        private void importLicenseButton_Click(object sender, EventArgs e)
        {
            ExceptionManager.Try(() =>
            {
                string licenseFile = Utilities.GetSaveAsPath("XML files (*.xml)|*.xml");

                // A null path skips the import and leaves the current license shown.
                if (licenseFile != null)
                {
                    string xml = File.ReadAllText(licenseFile);
                    License license = (License)xml.ToXMLType(typeof(License));
                    // The license is replaced before the dialog closes, so pressing Cancel
                    // afterwards does not undo this in-memory change.
                    catalog.CatalogProperties.License = license;
                    assignLicenseProperties(license);
                }
            });            
        }
    }
}
