/*
 * When the form first appears, it walks every row of the catalog's DATABASES table, gets that
 * row's Target from the catalog and calls UpdateAgent on it. It then adds one line per database to
 * the list, giving either "updated" or the exception's message. The Catalog property must be set
 * before the form is shown, because OnShown reads the field without a null check.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Safeguard.Datasets;

namespace Safeguard
{
    /// <summary>
    /// Once shown, updates the agent of each registered database through its Target and lists each
    /// agent's outcome.
    /// </summary>
    public class AgentUpdaterForm : XtraForm
    {
        protected Catalog catalog;
        protected ListBox results = new ListBox { Dock = DockStyle.Fill };

        public AgentUpdaterForm()
        {
            SimpleButton closeButton = new SimpleButton { Text = "Close", Dock = DockStyle.Bottom };
            closeButton.Click += delegate { Close(); };
            Controls.Add(results);
            Controls.Add(closeButton);
            ClientSize = new Size(480, 300);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Update Agents";
        }

        public Catalog Catalog
        {
            get { return catalog; }
            set { catalog = value; }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The updates run one after another on the UI thread inside OnShown, so the wait
            // cursor is the only sign of progress until the loop ends.
            Cursor.Current = Cursors.WaitCursor;
            foreach (Catalog.DATABASESRow row in catalog.DATABASES)
            {
                string outcome = "updated";
                try
                {
                    // Failures are caught per database, so one agent that cannot be reached does
                    // not stop the rest; its exception message becomes the line's outcome.
                    catalog.GetTarget(row).UpdateAgent();
                }
                catch (Exception e1)
                {
                    outcome = e1.Message;
                }
                results.Items.Add(String.Format("{0} on {1}: {2}", row.SERVICE, row.AGENT_HOST_NAME, outcome));
                // Update repaints the list at once, so each line shows up while the loop still
                // holds the UI thread.
                results.Update();
            }
            Cursor.Current = Cursors.Default;
        }
    }
}
