// Stands in for the agent's jobs (see AgentSmith.cs): it runs a job's command on this machine and
// keeps scheduled, running and completed jobs as files in the folder named by SAFEGUARD_AGENT_STATE,
// so every process that makes an agent sees the same jobs. A job is the XML that XmlSerializer writes
// for Safeguard.RemoteJob; it is read and filled by element name.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;
using Quartz;

namespace Safeguard.AgentSmithWebService
{
    /// <summary>The reporting service's contract, as the agent calls it when a job completes.</summary>
    [ServiceContract(Name = "SafeguardService", Namespace = "http://safeguard/reporting")]
    public interface IReportingService
    {
        [OperationContract(Name = "JobComplete")]
        void JobComplete(string databaseUID);
    }

    public partial class AgentSmith
    {
        // RemoteJob's fields in XmlSerializer's order, so an added element goes where it is expected.
        static readonly string[] JobElements = { "ExceptionDetails", "DatabaseUID", "ScheduleUID", "ExecutionUID", "XML", "Command",
            "Template", "Input", "Output", "Timestamp", "Started", "Completed", "ReturnCode", "Schedule", "EnvironmentVariables",
            "TemplateVariables", "FileTransferCommands" };

        // Any process that makes an agent runs the one-time and cron jobs that fall due while it runs.
        static AgentSmith() { new Thread(RunDueJobs) { IsBackground = true }.Start(); }

        /// <summary>Runs the job at once and returns it filled in; it is not kept as a completed job.</summary>
        public string Run(string job) { return Execute(XDocument.Parse(job, LoadOptions.PreserveWhitespace), null); }

        /// <summary>The list replaces the scheduled jobs; an immediate job starts at once.</summary>
        public void ScheduleJobs(string[] jobs)
        {
            foreach (string file in Directory.GetFiles(State("scheduled"), "*.xml")) File.Delete(file);
            foreach (string job in jobs ?? new string[0])
            {
                XElement root = XElement.Parse(job);
                if (string.IsNullOrEmpty(Cron(root)) && At(root) == 0) Start(job);
                else File.WriteAllText(Path.Combine(State("scheduled"), ((string)root.Element("ScheduleUID") ?? Guid.NewGuid().ToString()) + ".xml"), job);
            }
        }

        /// <summary>Null when none runs.</summary>
        public string[] ListRunningJobs() { return List("running"); }

        /// <summary>Null when the job is not running (any more).</summary>
        public string GetRunningJob(string executionUID) { return Read("running", executionUID); }

        public void KillJob(string executionUID)
        {
            string pid = Read("running", executionUID + ".pid");
            if (pid == null) throw new ArgumentException("No running job " + executionUID);
            // The command runs in its own process group (setsid), so the whole group is ended.
            Process.Start("kill", "-TERM -- -" + pid.Trim()).WaitForExit();
        }

        /// <summary>Null when none.</summary>
        public string[] ListCompletedJobs() { return List("completed"); }

        public string GetCompletedJob(string executionUID) { return Read("completed", executionUID); }

        public void UploadComplete(string executionUID) { File.Delete(Path.Combine(State("completed"), executionUID + ".xml")); }

        /// <summary>Reaches SAFEGUARD_REPORTING_URL; any HTTP answer will do. Throws when it can't.</summary>
        public void PingReportingService()
        {
            string url = Environment.GetEnvironmentVariable("SAFEGUARD_REPORTING_URL");
            if (string.IsNullOrEmpty(url)) throw new InvalidOperationException("SAFEGUARD_REPORTING_URL is not set");
            try { WebRequest.Create(url).GetResponse().Close(); }
            catch (WebException e) when (e.Response != null) { e.Response.Close(); }
        }

        static string State(string folder)
        {
            string path = Path.Combine(Environment.GetEnvironmentVariable("SAFEGUARD_AGENT_STATE") ?? Path.Combine(Path.GetTempPath(), "safeguard-agent"), folder);
            Directory.CreateDirectory(path);
            return path;
        }

        static string[] List(string folder)
        {
            string[] uids = Directory.GetFiles(State(folder), "*.xml").Select(Path.GetFileNameWithoutExtension).ToArray();
            return uids.Length == 0 ? null : uids;
        }

        static string Read(string folder, string name)
        {
            string path = Path.Combine(State(folder), name.EndsWith(".pid") ? name : name + ".xml");
            try { return File.ReadAllText(path); } catch (FileNotFoundException) { return null; }
        }

        // Written beside the file and renamed over it, so a reader never sees half a job.
        static void Save(string path, XDocument job)
        {
            File.WriteAllText(path + ".tmp", job.ToString(SaveOptions.DisableFormatting));
            if (File.Exists(path)) File.Replace(path + ".tmp", path, null);
            else File.Move(path + ".tmp", path);
        }

        static string Cron(XElement job) { return (string)job.Element("Schedule")?.Element("Cron"); }

        static long At(XElement job) { return (long?)job.Element("Schedule")?.Element("DateTime") ?? 0; }

        static void Start(string job)
        {
            new Thread(() =>
            {
                try
                {
                    XDocument document = XDocument.Parse(job, LoadOptions.PreserveWhitespace);
                    Execute(document, "completed");
                    string url = Environment.GetEnvironmentVariable("SAFEGUARD_REPORTING_URL");
                    if (!string.IsNullOrEmpty(url)) JobComplete(url, (string)document.Root.Element("DatabaseUID"));
                }
                catch (Exception e) { Console.Error.WriteLine("Agent stand-in: job failed: " + e); }
            }) { IsBackground = true }.Start();
        }

        static void JobComplete(string url, string databaseUID)
        {
            ChannelFactory<IReportingService> factory = new ChannelFactory<IReportingService>(new BasicHttpBinding(), new EndpointAddress(url));
            try
            {
                factory.CreateChannel().JobComplete(databaseUID);
                factory.Close();
            }
            catch (Exception)
            {
                factory.Abort();
                throw;
            }
        }

        /// <summary>
        /// Writes the Template (its $timestamp$ and TemplateVariables put in) to a file, puts that file's path for $input$
        /// in the Command and runs it through /bin/sh with the EnvironmentVariables set, then carries out
        /// the FileTransferCommands. keepIn names the state folder the finished job is kept in, if any.
        /// </summary>
        static string Execute(XDocument document, string keepIn)
        {
            XElement job = document.Root;
            string uid = Guid.NewGuid().ToString();
            string work = Path.Combine(State("work"), uid), running = Path.Combine(State("running"), uid + ".xml");
            string pid = Path.Combine(State("running"), uid + ".pid");
            Set(job, new XElement("ExecutionUID", uid));
            Set(job, new XElement("Started", JavaTime(DateTime.UtcNow)));
            Set(job, new XElement("Timestamp", (string)job.Element("Started")));
            try
            {
                // The scripts leave $timestamp$ in their names and tags for the agent to fill with the run's Timestamp.
                string input = ((string)job.Element("Template") ?? "").Replace("$timestamp$", (string)job.Element("Timestamp"));
                foreach (XElement variable in Variables(job, "TemplateVariables"))
                    input = input.Replace("$" + (string)variable.Element("Name") + "$", (string)variable.Element("Value"));
                Set(job, new XElement("Input", input));
                File.WriteAllText(work + ".input", input);
                string command = ((string)job.Element("Command") ?? "").Replace("$input$", "'" + work + ".input'");
                Set(job, new XElement("Command", command));
                File.WriteAllText(work + ".sh", "exec 2>&1 </dev/null\n" + command + "\n");
                ProcessStartInfo start = new ProcessStartInfo("setsid", "/bin/sh \"" + work + ".sh\"") { UseShellExecute = false, RedirectStandardOutput = true };
                foreach (XElement variable in Variables(job, "EnvironmentVariables"))
                    start.EnvironmentVariables[(string)variable.Element("Name")] = (string)variable.Element("Value") ?? "";
                using (Process process = Process.Start(start))
                {
                    File.WriteAllText(pid, process.Id.ToString());
                    Save(running, document);
                    StringBuilder output = new StringBuilder();
                    char[] buffer = new char[4096];
                    int read;
                    while ((read = process.StandardOutput.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        output.Append(buffer, 0, read);
                        Set(job, new XElement("Output", XmlText(output.ToString())));
                        Save(running, document);
                    }
                    process.WaitForExit();
                    Set(job, new XElement("Output", XmlText(output.ToString())));
                    Set(job, new XElement("ReturnCode", process.ExitCode));
                }
                Transfer(job);
            }
            catch (Exception e)
            {
                Set(job, ExceptionDetails("ExceptionDetails", e));
                Set(job, new XElement("ReturnCode", -1));
            }
            Set(job, new XElement("Completed", JavaTime(DateTime.UtcNow)));
            if (keepIn != null) Save(Path.Combine(State(keepIn), uid + ".xml"), document);
            foreach (string file in new[] { running, pid, work + ".input", work + ".sh" }) File.Delete(file);
            return document.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// FILE_SIZE_REQUEST (3) lists the files named by SourceDirectory (a folder, or a folder and a
        /// pattern) with their sizes; MOVE (1) and COPY (2) by the file system (0) move or copy them to
        /// DestinationDirectory. FTP and SFTP are not rebuilt: each such transfer records an exception.
        /// </summary>
        static void Transfer(XElement job)
        {
            foreach (XElement command in job.Element("FileTransferCommands")?.Elements("FileTransferCommand") ?? new XElement[0])
            {
                int action = (int?)command.Element("TransferAction") ?? 0, method = (int?)command.Element("TransferMethod") ?? 0;
                if (action == 0) continue;
                string source = (string)command.Element("SourceDirectory") ?? "", destination = (string)command.Element("DestinationDirectory");
                // An empty or missing folder has no files to list, move or copy.
                string folder = Directory.Exists(source) || source.Trim() == "" ? source : Path.GetDirectoryName(source);
                string pattern = Directory.Exists(source) ? "*" : Path.GetFileName(source);
                XElement transfers = new XElement("FileTransfers");
                foreach (string file in Directory.Exists(folder) ? Directory.GetFiles(folder, pattern) : new string[0])
                {
                    string target = action == 3 ? null : Path.Combine(destination ?? "", Path.GetFileName(file));
                    long size = 0;
                    XElement error = null;
                    try
                    {
                        size = new FileInfo(file).Length;
                        if (target != null && method != 0) throw new NotSupportedException("The agent stand-in does not transfer files by FTP or SFTP");
                        if (target != null) Directory.CreateDirectory(destination);
                        if (action == 1) { File.Delete(target); File.Move(file, target); }
                        if (action == 2) File.Copy(file, target, true);
                    }
                    catch (Exception e) { error = ExceptionDetails("Exception", e); }
                    transfers.Add(new XElement("FileTransfer", new XElement("Source", file), target == null ? null : new XElement("Destination", target),
                        new XElement("Size", size), error));
                }
                command.Element("FileTransfers")?.Remove();
                command.Add(transfers);
            }
        }

        static XElement ExceptionDetails(string name, Exception e)
        {
            return new XElement(name, new XElement("Class", e.GetType().FullName), new XElement("Message", XmlText(e.Message)),
                new XElement("StackTrace", e.StackTrace));
        }

        static IEnumerable<XElement> Variables(XElement job, string name)
        {
            return job.Element(name)?.Elements("Variable") ?? new XElement[0];
        }

        /// <summary>Replaces the element of that name, or adds it in RemoteJob's field order.</summary>
        static void Set(XElement job, XElement value)
        {
            XElement old = job.Element(value.Name);
            if (old != null) { old.ReplaceWith(value); return; }
            int index = Array.IndexOf(JobElements, value.Name.LocalName);
            XElement next = job.Elements().FirstOrDefault(e => Array.IndexOf(JobElements, e.Name.LocalName) > index);
            if (next != null) next.AddBeforeSelf(value);
            else job.Add(value);
        }

        // A tool's output may hold characters XML cannot carry.
        static string XmlText(string text) { return Regex.Replace(text ?? "", "[\x00-\x08\x0B\x0C\x0E-\x1F]", ""); }

        static void RunDueJobs()
        {
            DateTimeOffset last = DateTimeOffset.Now;
            while (true)
            {
                Thread.Sleep(5000);
                DateTimeOffset now = DateTimeOffset.Now;
                foreach (string file in Directory.GetFiles(State("scheduled"), "*.xml"))
                {
                    try
                    {
                        string job = File.ReadAllText(file), name = Path.GetFileNameWithoutExtension(file), cron = Cron(XElement.Parse(job));
                        long at = At(XElement.Parse(job));
                        if (string.IsNullOrEmpty(cron))
                        {
                            if (at <= JavaTime(now.UtcDateTime) && Claim(name + "." + at)) { File.Delete(file); Start(job); }
                            continue;
                        }
                        // For a cron job, DateTime is when the schedule ends (see Schedule.Forecast).
                        DateTimeOffset? next = new CronExpression(cron).GetNextValidTimeAfter(last);
                        if (next <= now && (at == 0 || JavaTime(next.Value.UtcDateTime) < at) && Claim(name + "." + next.Value.UtcTicks)) Start(job);
                    }
                    catch (Exception e) { Console.Error.WriteLine("Agent stand-in: scheduled job " + file + ": " + e.Message); }
                }
                foreach (string claim in Directory.GetFiles(State("claims")).Where(f => File.GetLastWriteTimeUtc(f) < DateTime.UtcNow.AddDays(-2)))
                    File.Delete(claim);
                last = now;
            }
        }

        // Several processes may run due jobs from one state folder: the first to claim a run has it.
        static bool Claim(string run)
        {
            try { using (new FileStream(Path.Combine(State("claims"), run), FileMode.CreateNew)) return true; }
            catch (IOException) { return false; }
        }
    }
}
