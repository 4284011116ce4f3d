/*
 * Drives the job viewer and the catalog options editor against the fixture's target agent and
 * catalog. The viewer is shown a completed job read back from the history, and also a running job
 * fetched from the agent. Its kill command is judged by the return code the agent later reports.
 * The options test answers the editor's test mail with a small SMTP responder on a loopback port.
 * It then saves the options and reads them back after reconnecting. The constructor opens the main
 * form first when MainForm.Instance is still null.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Powder.Utilities;
using Safeguard;
using Safeguard.Datasets;
using Xunit;

namespace Safeguard.Tests
{
    /// <summary>The job viewer and the catalog options, which answer to the main form.</summary>
    public class JobViewerAndOptionsTests : ToolWindowsFixture
    {
        public JobViewerAndOptionsTests()
        {
            // This is skipped when an earlier test in the process already left a main form in
            // MainForm.Instance.
            if (MainForm.Instance == null) Dialogs.OpenMainForm();
        }

        [Fact]
        public void ViewerShowsACompletedJobWithItsDataDictionary()
        {
            CreateTargetDatabase("ORCL");
            RemoteJob job = target.NewOracleJob("lsnrctl stop");
            job.XMLScript = new StopListenerScript();
            job.Command = "echo listener stopped";
            RemoteJob result = target.Run(job);
            Catalog.HISTORYRow row = catalog.NewHistoryTableAdapter().GetExecution(result.ExecutionUID)[0];
            // Connecting the target yields its data dictionary. Its XML with schema is stored on
            // the history row so the viewer has tables to list.
            target.Connect(true, false);
            row.DATA_DICTIONARY = target.DataDictionary.WriteXMLWithSchema().AsBytes();
            RemoteJobViewer viewer = new RemoteJobViewer();
            viewer.Catalog = catalog;
            viewer.HISTORYRow = row;
            Assert.Contains("listener stopped", field<ActiproSoftware.SyntaxEditor.SyntaxEditor>(viewer, "output").Document.Text);
            Assert.Contains(result.ExecutionUID, field<ActiproSoftware.SyntaxEditor.SyntaxEditor>(viewer, "remoteJobXML").Text);
            Assert.False(viewer.Killable);
            Assert.Equal("DATABASE_PROPERTIES", field<GridView>(viewer, "tablesGridView").GetFocusedValue());
            // The parameters are copied to the clipboard as name=value text, which the block size
            // entry shows.
            click(viewer, "copyParametersItem");
            Assert.Contains("db_block_size=8192", Clipboard.GetText());
        }

        [Fact]
        public void ViewerKillsARunningJob()
        {
            RemoteJob job = target.NewOracleJob("lsnrctl start");
            job.XMLScript = new StartListenerScript();
            job.Command = "sleep 30";
            target.Agent.ScheduleJobs(new[] { job.ToXML() });
            string[] running = null;
            // Polls up to 100 times, 100 ms apart, for about ten seconds. It stops once the agent
            // returns a non-null list of running jobs.
            for (int i = 0; i < 100 && running == null; i++) { Thread.Sleep(100); running = target.Agent.ListRunningJobs(); }
            RemoteJobViewer viewer = new RemoteJobViewer();
            viewer.Catalog = catalog;
            viewer.Killable = true;
            viewer.ShowRemoteJob(RemoteJob.FromXML(target.Agent.GetRunningJob(running.Single())));
            answer(null);
            click(viewer, "killJobItem");
            // Killing turns Killable off. The job would otherwise sleep 30 seconds, and it must
            // end with a non-zero return code once the agent lists it as completed.
            Assert.False(viewer.Killable);
            string[] completed = null;
            for (int i = 0; i < 100 && completed == null; i++) { Thread.Sleep(100); completed = target.Agent.ListCompletedJobs(); }
            Assert.NotEqual(0, RemoteJob.FromXML(target.Agent.GetCompletedJob(completed.Single())).ReturnCode);
        }

        [Fact]
        public void OptionsAreSavedAndATestMailIsSent()
        {
            // Port 0 lets the system pick a free loopback port, which is read back and typed into
            // the editor's SMTP port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            StringBuilder received = new StringBuilder();
            // This is a one-connection SMTP sink. It greets with 220, answers DATA with 354,
            // answers QUIT with 221 and stops. It acknowledges with 250 every command before DATA
            // and the lone dot that ends the message, and body lines get no reply. Every line is
            // recorded for the asserts.
            Thread smtp = new Thread(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (StreamReader reader = new StreamReader(client.GetStream()))
                using (StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
                {
                    writer.WriteLine("220 sink");
                    for (string line; (line = reader.ReadLine()) != null; )
                    {
                        received.AppendLine(line);
                        if (line == "DATA") writer.WriteLine("354 go on");
                        else if (line == "QUIT") { writer.WriteLine("221 bye"); break; }
                        else if (line == "." || !received.ToString().Contains("DATA")) writer.WriteLine("250 ok");
                    }
                }
            }) { IsBackground = true };
            // The thread runs in the background, so it cannot keep the test process alive if no
            // client ever connects.
            smtp.Start();

            CatalogPropertiesEditor editor = new CatalogPropertiesEditor();
            editor.Catalog = catalog;
            editor.Show();
            field<CheckEdit>(editor, "dailyReport").Checked = true;
            field<TextEdit>(editor, "sendMailAs").Text = "safeguard@example.com";
            field<MemoEdit>(editor, "recipients").Lines = new[] { "dba@example.com" };
            field<TextEdit>(editor, "smtpServer").Text = "localhost";
            field<SpinEdit>(editor, "smtpPort").Value = port;
            field<TextEdit>(editor, "tagName1").Text = "Site";
            // The tag values are typed as one semicolon-separated string and are read back as the
            // list North, South.
            field<TextEdit>(editor, "tagValues1").Text = "North;South";
            answer(null);
            press(editor, "testButton_Click");
            // Waits at most ten seconds for the exchange, then stops the listener whether or not
            // the thread finished.
            smtp.Join(10000);
            listener.Stop();
            Assert.Contains("RCPT TO:<dba@example.com>", received.ToString());
            Assert.Contains("Subject: Test message", received.ToString());

            // OK saves the options. Reconnecting makes the asserts read them from the catalog
            // rather than from the editor.
            press(editor, "okButton_Click");
            catalog.Disconnect();
            catalog.Connect(CatalogLogin());
            CatalogProperties saved = catalog.CatalogProperties;
            Assert.True(saved.ReportingOptions.DailyReport);
            Assert.Equal(new[] { "dba@example.com" }, saved.ReportingOptions.Recipients);
            Assert.Equal(port, saved.MailServerSettings.Port);
            Assert.Equal(new[] { "North", "South" }, saved.Tags.Tag1.Values);
        }
    }
}
