/*
 * Runs the reporting service's two paths end to end. The fixture saves the reporting preferences
 * file and points it at this catalog and a free loopback port; Dispose restores or deletes the
 * file and clears the reporting URL variable. One test starts the service, schedules an agent job
 * and polls until the run appears in history. The other saves mail settings, listens on the same
 * port as a one-message SMTP server and runs a ReportJob once, then checks the mail for the
 * summary line and a PDF attachment.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Safeguard;
using Safeguard.Datasets;
using Xunit;

namespace Safeguard.Tests
{
    /// <summary>
    /// The reporting service's jobs against a stand-in catalog named by its preferences file (kept
    /// and put back), a stand-in agent state folder and an SMTP sink on a loopback port.
    /// </summary>
    public class ReportingServiceTests : CatalogFixture
    {
        readonly string savedPreferences;
        /// <summary>
        /// One port serves both the service's HTTP address and, in the mail test, the SMTP
        /// listener.
        /// </summary>
        readonly int port = FreePort();

        public ReportingServiceTests()
        {
            string file = ReportingServicePreferences.PreferencesFileName;
            // null records that no preferences file existed, so Dispose deletes the one written
            // here instead of restoring it.
            savedPreferences = File.Exists(file) ? File.ReadAllText(file) : null;
            new ReportingServicePreferences { HostName = "localhost", Port = port, Login = CatalogLogin() }.Save();
        }

        public override void Dispose()
        {
            Environment.SetEnvironmentVariable("SAFEGUARD_REPORTING_URL", null);
            if (savedPreferences == null) File.Delete(ReportingServicePreferences.PreferencesFileName);
            else File.WriteAllText(ReportingServicePreferences.PreferencesFileName, savedPreferences);
            base.Dispose();
        }

        static int FreePort()
        {
            // Port 0 makes the OS pick an unused port, which is read back and released. Another
            // process could take it before the test binds it again.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        [Fact]
        public void JobCompletedByTheAgentIsUploadedIntoHistory()
        {
            string uid = Register("ORCL").DATABASE_UID;
            ReportingService service = new ReportingService();
            OnOwnThread(service.Start);
            try
            {
                Environment.SetEnvironmentVariable("SAFEGUARD_REPORTING_URL", string.Format("http://localhost:{0}/safeguard", port));
                Target target = catalog.GetTarget(uid);
                RemoteJob job = target.NewOracleJob("lsnrctl stop");
                job.XMLScript = new StopListenerScript();
                job.ScheduleUID = Guid.NewGuid().ToString();
                target.Agent.ScheduleJobs(new[] { job.ToXML() });
                Catalog.SummaryDataTable history = null;
                // Polls every 100 ms for up to 300 tries, about 30 seconds, until this database's
                // summary for an hour either side of now holds a row.
                for (int i = 0; i < 300 && (history == null || history.Count == 0); i++)
                {
                    Thread.Sleep(100);
                    history = catalog.NewSummaryTableAdapter().GetDatabaseSummary(DateTime.Now.AddHours(-1), DateTime.Now.AddHours(1), uid);
                }
                Assert.Equal("Stop Listener", Assert.Single(history)["DESCRIPTION"]);
                // After the upload the agent is expected to report no completed jobs, which it
                // returns as null.
                Assert.Null(target.Agent.ListCompletedJobs());
            }
            finally
            {
                OnOwnThread(service.Stop);
            }
        }

        /// <summary>
        /// Mono's ServiceHost leaves a completed TransactionScope on the thread that opens or closes
        /// it, which breaks later SQLite opens there, so the service starts and stops elsewhere.
        /// </summary>
        static void OnOwnThread(ThreadStart action)
        {
            Exception error = null;
            // The action runs on a new thread and any exception it throws is kept, then rethrown
            // on the test thread after Join, so a failed start or stop still fails the test.
            Thread thread = new Thread(() => { try { action(); } catch (Exception e) { error = e; } });
            thread.Start();
            thread.Join();
            if (error != null) throw error;
        }

        [Fact]
        public void ReportJobMailsTheSummaryTextWithAPdf()
        {
            string uid = Register("ORCL").DATABASE_UID;
            Log(uid, "Backup", DateTime.Now.AddHours(-2), DateTime.Now.AddHours(-1), 0, 3145728, 0, null);
            catalog.CatalogProperties.ReportingOptions.Sender = "safeguard@localhost";
            catalog.CatalogProperties.ReportingOptions.Recipients = new[] { "dba@localhost" };
            catalog.CatalogProperties.MailServerSettings.Server = "localhost";
            catalog.CatalogProperties.MailServerSettings.Port = port;
            // Sender, recipient and mail server are saved into the catalog properties, so the
            // report job picks them up from the catalog.
            catalog.SaveProperties();
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            // One connection is accepted on a worker task. The mail.Wait(10000) below bounds the
            // wait at 10 seconds.
            Task<string> mail = Task.Run(() => Receive(listener));
            new ReportingService();

            // Execute returns a task, and Wait blocks until the report has been built and sent.
            new ReportJob().Execute(null).Wait();

            Assert.True(mail.Wait(10000));
            listener.Stop();
            Assert.Contains("Subject: Safeguard Operations Report", mail.Result);
            Assert.Contains("RCPT TO:<dba@localhost>", mail.Result);
            Assert.Matches(@"localhost +ORCL +\d\d:\d\d +\d\d:\d\d +3 MB +0 bytes +Succeeded", mail.Result);
            Assert.Contains("Safeguard.pdf", mail.Result);
            // The attachment is sent in base64, so the PDF header is checked in encoded form.
            // "%PDF-1" is 6 bytes, which encode to 8 characters with no padding, matching the
            // start of the encoded file.
            Assert.Contains(Convert.ToBase64String(Encoding.ASCII.GetBytes("%PDF-1")), mail.Result);
        }

        /// <summary>A one-message SMTP server: the commands and the message as received.</summary>
        static string Receive(TcpListener listener)
        {
            using (TcpClient client = listener.AcceptTcpClient())
            using (NetworkStream stream = client.GetStream())
            {
                StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
                StringBuilder received = new StringBuilder();
                // Greets with 220, then answers 250 to each command, 354 to DATA and 221 to QUIT.
                writer.WriteLine("220 localhost");
                for (string line; (line = reader.ReadLine()) != null; )
                {
                    received.AppendLine(line);
                    if (line.StartsWith("DATA"))
                    {
                        writer.WriteLine("354 go on");
                        // Collects the message lines up to the lone "." that ends DATA; the 250
                        // sent next acknowledges the message.
                        for (string data; (data = reader.ReadLine()) != null && data != "."; ) received.AppendLine(data);
                    }
                    writer.WriteLine(line.StartsWith("QUIT") ? "221 bye" : "250 ok");
                    // Stops after QUIT. The loop also ends if the client closes the stream first
                    // and ReadLine returns null.
                    if (line.StartsWith("QUIT")) break;
                }
                return received.ToString();
            }
        }
    }
}
