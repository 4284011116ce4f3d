/*
 * Builds the catalog fixture that every catalog test class shares, and checks Target's
 * catalog-side work against it. Each fixture instance gets its own temporary folder holding an
 * empty CATALOG.db, points the process environment at that folder, and connects the catalog;
 * Dispose disconnects and removes the folder. Helpers create per-service SQLite files from
 * targetdb.sql, register a DATABASES row for the agent on localhost, and write HISTORY rows.
 * TargetCatalogTests then schedules, runs, logs and uploads jobs through the agent, and reads the
 * target's data dictionary and network files.
 */
using System;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;
using Powder.Utilities;
using Safeguard;
using Safeguard.Datasets;
using Xunit;

namespace Safeguard.Tests
{
    /// <summary>
    /// The stand-in catalog every catalog test starts from: a temporary SAFEGUARD_ORACLE_DIR with an
    /// empty CATALOG.db, connected, and the agent stand-in's state under it. Tests register their
    /// databases (on the agent at localhost) and make their target databases from stubs/targetdb.sql here.
    /// </summary>
    public abstract class CatalogFixture : IDisposable
    {
        /// <summary>
        /// The GUID in "N" form is 32 hex digits without hyphens, so every fixture instance gets a
        /// folder of its own.
        /// </summary>
        protected readonly string folder = Path.Combine(Path.GetTempPath(), "safeguard-tests-" + Guid.NewGuid().ToString("N"));
        protected readonly Catalog catalog = new Catalog();
        /// <summary>The Oracle home stand-in (stubs/oracle_home) of the checkout.</summary>
        protected static readonly string OracleHome = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/oracle_home"));

        protected CatalogFixture()
        {
            // The folder and the empty CATALOG.db must exist before Connect runs at the end of the
            // constructor.
            Directory.CreateDirectory(folder);
            File.WriteAllBytes(Path.Combine(folder, "CATALOG.db"), new byte[0]);
            // Environment variables are process-wide, so the newest fixture instance decides where
            // these point.
            Environment.SetEnvironmentVariable("SAFEGUARD_ORACLE_DIR", folder);
            Environment.SetEnvironmentVariable("SAFEGUARD_AGENT_STATE", Path.Combine(folder, "agent"));
            // The agent's jobs call no reporting service that may be set in the environment.
            Environment.SetEnvironmentVariable("SAFEGUARD_REPORTING_URL", null);
            catalog.Connect(CatalogLogin());
        }

        public virtual void Dispose()
        {
            // The catalog is disconnected before its folder is deleted. The delete is tried up to
            // 41 times with 250 ms between tries, about 10 seconds. At i == 40 the filter no
            // longer matches, and the IOException reaches the test.
            catalog.Disconnect();
            // The agent may still be finishing a job it was sent at once.
            for (int i = 0; ; i++)
                try { Directory.Delete(folder, true); break; }
                catch (IOException) when (i < 40) { System.Threading.Thread.Sleep(250); }
        }

        protected static Login CatalogLogin() { return new Login { UserName = "SAFEGUARD", PlainTextPassword = "secret", Service = "CATALOG" }; }

        /// <summary>Makes the target database &lt;service&gt;.db from stubs/targetdb.sql, its /u01/ files under root.</summary>
        protected void CreateTargetDatabase(string service, string root = "")
        {
            // The SQL text comes from the build output folder. Root is put in front of every
            // quoted path that starts with '/u01/: with root "/tmp/x", '/u01/app' becomes
            // '/tmp/x/u01/app', and the default "" leaves paths as they are.
            ExecuteSql(service, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "targetdb.sql")).Replace("'/u01/", "'" + root + "/u01/"));
        }

        /// <summary>Runs sql on the stand-in database &lt;service&gt;.db.</summary>
        protected void ExecuteSql(string service, string sql)
        {
            // Each service is its own file, folder/<service>.db, opened and closed for this one
            // call.
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(folder, service + ".db")))
            {
                connection.Open();
                new SqliteCommand(sql, connection).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The row is committed at once, and callers pass its DATABASE_UID to catalog.GetTarget.
        /// </summary>
        protected Catalog.DATABASESRow Register(string service, string oracleHome = null)
        {
            Catalog.DATABASESRow row = catalog.DATABASES.NewDATABASESRow();
            row.DATABASE_UID = Guid.NewGuid().ToString();
            row.AGENT_HOST_NAME = "localhost";
            row.AGENT_USER_NAME = "agent";
            // Passwords are stored through Encrypt. The tests expect them back in plain form, as
            // in sys/sys in the RMAN connect strings.
            row.AGENT_PASSWORD = "agent".Encrypt();
            row.AGENT_PORT_NUMBER = 40000;
            row.OPERATING_SYSTEM = "Linux";
            row.SEPARATOR = "/";
            row.ORACLE_HOME = oracleHome ?? OracleHome;
            // Client TNS, server TNS and service all take the same service name, which later names
            // the target's files and scripts.
            row.CLIENT_TNS = row.SERVER_TNS = row.SERVICE = service;
            // Method 0 gives connect strings without a TNS alias; tests that need one set
            // XMLScript.TNS_ALIAS themselves.
            row.CONNECTION_METHOD = 0;
            row.SYS_PASSWORD = "sys".Encrypt();
            row.SYSTEM_PASSWORD = "system".Encrypt();
            row.THIN_CLIENT = 0;
            row.LISTENER_PORT_NUMBER = 1521;
            row.LAST_MODIFY_DT_TM = new DateTime(2026, 12, 1, 8, 30, 0);
            catalog.DATABASES.AddDATABASESRow(row);
            catalog.Commit();
            return row;
        }

        protected Catalog.HISTORYRow Log(string databaseUID, string description, DateTime start, DateTime end, int returnCode, decimal data, decimal logs, byte[] dictionary)
        {
            Catalog.HISTORYDataTable table = new Catalog.HISTORYDataTable();
            Catalog.HISTORYRow row = table.NewHISTORYRow();
            // The values are assigned by position, so their order has to follow the HISTORY
            // table's columns.
            row.ItemArray = new object[] { Guid.NewGuid().ToString(), databaseUID, Guid.NewGuid().ToString(), description, start, end,
                returnCode, 0m, data, logs, new byte[] { 60, 47, 62 }, dictionary, null };
            table.AddHISTORYRow(row);
            // The row is saved through the history table adapter, from a table of its own rather
            // than the catalog's dataset.
            catalog.NewHistoryTableAdapter().Update(table);
            return row;
        }
    }

    /// <summary>
    /// The catalog's Target-side jobs against stand-in files: a stand-in target database made from
    /// stubs/targetdb.sql and an empty catalog.
    /// </summary>
    public partial class TargetCatalogTests : CatalogFixture
    {
        readonly Target target;

        /// <summary>
        /// The target database is created before registering. The Target is not connected here;
        /// tests that need its data dictionary call Connect themselves.
        /// </summary>
        public TargetCatalogTests()
        {
            CreateTargetDatabase("ORCL");
            target = catalog.GetTarget(Register("ORCL").DATABASE_UID);
        }

        [Fact]
        public void ScheduledJobIsFoundByAgentHost()
        {
            RemoteJob job = target.NewRMANJob();
            target.Schedule(job, true);
            // Schedule with true stores the job in SCHEDULES, where the query for the agent's host
            // finds it and a query for another host finds nothing.
            Catalog.SCHEDULESRow schedule = Assert.Single(catalog.NewSchedulesTableAdapter().GetAgentSchedules("localhost", 1));
            Assert.Equal(job.ScheduleUID, schedule.SCHEDULE_UID);
            Assert.Equal(job.Command, RemoteJob.FromXML(schedule.XML).Command);
            Assert.Empty(catalog.NewSchedulesTableAdapter().GetAgentSchedules("elsewhere", 1));
        }

        [Fact]
        public void LoggedJobIsInTheSummaryForItsDates()
        {
            RemoteJob job = target.NewOracleJob("lsnrctl stop");
            job.XMLScript = new StopListenerScript();
            job.ExecutionUID = Guid.NewGuid().ToString();
            job.ScheduleUID = Guid.NewGuid().ToString();
            // Milliseconds since the Unix epoch; Completed adds 600000 ms, which is ten minutes.
            long started = (long)(new DateTime(2026, 12, 13, 22, 0, 0, DateTimeKind.Utc) - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
            job.Started = started;
            job.Completed = started + 600000;
            // The size in this file-size request is what the summary reports as DATA_BYTES below.
            job.FileTransferCommands.Add(new FileTransferCommand { TransferAction = FileTransferCommand.FILE_SIZE_REQUEST, FileTransfers = new FileTransfers { new FileTransfer { Source = "/b/1-ORCL-HOT-BACKUPSET-DATA-DBID-1-01.BKP", Size = 3145728 } } });
            catalog.LogRemoteJob(job);

            // The window from the start of that day to noon of the next covers the job; a later
            // window holds nothing.
            Catalog.SummaryRow row = Assert.Single(catalog.NewSummaryTableAdapter().GetCatalogSummary(new DateTime(2026, 12, 13), new DateTime(2026, 12, 14, 12, 0, 0)));
            Assert.Equal(job.ExecutionUID, row.EXECUTION_UID);
            Assert.Equal("Stop Listener", row["DESCRIPTION"]);
            Assert.Equal(3145728m, row["DATA_BYTES"]);
            Assert.Equal("Success", row["STATUS"]);
            Assert.Empty(catalog.NewSummaryTableAdapter().GetCatalogSummary(new DateTime(2026, 12, 15), new DateTime(2026, 12, 16)));
        }

        [Fact]
        public void DataDictionaryIsReadFromTheTargetDatabase()
        {
            target.Connect(true, false);
            // These values come from the rows that targetdb.sql writes.
            Assert.Equal("10.2.0.4.0", target.DataDictionary.Version);
            Assert.True(target.DataDictionary.ArchiveLogMode);
            Assert.Equal(new[] { "/u01/app/oracle/oradata/ORCL/control01.ctl", "/u01/app/oracle/oradata/ORCL/control02.ctl" }, target.ControlFileNames);
            // The non-default parameter list is expected to keep db_block_size and leave out
            // processes, log_archive_start and spfile.
            OracleParameters parameters = target.DataDictionary.GetNonDefaultParameters();
            Assert.Equal("8192", parameters["db_block_size"]);
            Assert.False(parameters.ContainsKey("processes"));
            Assert.False(parameters.ContainsKey("log_archive_start"));
            Assert.False(parameters.ContainsKey("spfile"));
        }

        [Fact]
        public void RMANJobRunsThroughTheAgentAndIsLogged()
        {
            RemoteJob job = target.NewRMANJob();
            job.XMLScript = new DeleteScript { Target = target };
            // Run returns the agent's result, and the run is logged in HISTORY under the result's
            // ExecutionUID.
            RemoteJob result = target.Run(job);
            Assert.Equal(0, result.ReturnCode);
            Assert.Contains("delete noprompt obsolete;", result.Output);
            Assert.Equal("Delete Backup", Assert.Single(catalog.NewHistoryTableAdapter().GetExecution(result.ExecutionUID)).DESCRIPTION);
        }

        [Fact]
        public void SentImmediateJobIsUploadedWhenCompleted()
        {
            RemoteJob job = target.NewRMANJob();
            job.XMLScript = new DeleteScript { Target = target };
            target.Schedule(job, true);
            target.SendSchedules();
            // Polls for up to about 10 seconds (100 tries of 100 ms); a null list counts as empty.
            for (int i = 0; i < 100 && (target.Agent.ListCompletedJobs() ?? new string[0]).Length == 0; i++) System.Threading.Thread.Sleep(100);
            // Uploading is expected to clear the agent's completed list, add the run to the
            // summary and drop the schedule.
            target.UploadCompletedJobs();
            Assert.Empty(target.Agent.ListCompletedJobs() ?? new string[0]);
            Assert.Single(catalog.NewSummaryTableAdapter().GetCatalogSummary(DateTime.Today.AddDays(-1), DateTime.Today.AddDays(2)));
            Assert.Empty(catalog.NewSchedulesTableAdapter().GetAgentSchedules("localhost", 1));
        }

        [Fact]
        public void TNSNamesEntryIsWrittenWhereNoTNSNamesOraWas()
        {
            // The home is the temp folder, which has network/admin but no tnsnames.ora, so the
            // update has to create the file.
            target.Database.ORACLE_HOME = folder;
            Directory.CreateDirectory(Path.Combine(folder, "network", "admin"));
            target.UpdateTNSNamesOra(target);
            Assert.Contains("SERVICE_NAME", File.ReadAllText(target.TNSNamesConfigFileName));
        }

        [Fact]
        public void ExportJobFileIsNamedWithTheRunsTimestamp()
        {
            RemoteJob job = target.NewExportJob();
            job.XMLScript = new ExportScript { Target = target, Path = "/exp" };
            RemoteJob result = target.Run(job);
            // The run's Timestamp replaces the $timestamp$ placeholder in the file name, and
            // having no owners makes the export FULL.
            Assert.NotEqual(0, result.Timestamp);
            Assert.Contains("file=/exp/" + result.Timestamp + "-EXPORT-ORCL-FULL.dmp", result.Output);
        }
    }
}
