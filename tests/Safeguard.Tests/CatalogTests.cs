using System;
using System.IO;
using System.Linq;
using Devart.Data.Oracle;
using Safeguard;
using Safeguard.Datasets;
using Xunit;

namespace Safeguard.Tests
{
    /// <summary>
    /// The catalog against stand-in database files in a temporary SAFEGUARD_ORACLE_DIR.
    /// </summary>
    public class CatalogTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "safeguard-catalog-" + Guid.NewGuid().ToString("N"));

        public CatalogTests()
        {
            Directory.CreateDirectory(folder);
            File.WriteAllBytes(Path.Combine(folder, "CATALOG.db"), new byte[0]);
            Environment.SetEnvironmentVariable("SAFEGUARD_ORACLE_DIR", folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        static Catalog connect(string service = "CATALOG")
        {
            Catalog catalog = new Catalog();
            catalog.Connect(new Login { UserName = "SAFEGUARD", PlainTextPassword = "secret", Service = service });
            return catalog;
        }

        static Catalog.DATABASESRow register(Catalog catalog, string service)
        {
            Catalog.DATABASESRow row = catalog.DATABASES.NewDATABASESRow();
            row.DATABASE_UID = Guid.NewGuid().ToString();
            row.AGENT_HOST_NAME = "localhost";
            row.AGENT_USER_NAME = "agent";
            row.AGENT_PASSWORD = "agent";
            row.AGENT_PORT_NUMBER = 40000;
            row.OPERATING_SYSTEM = "Linux";
            row.SEPARATOR = "/";
            row.ORACLE_HOME = "/u01/app/oracle";
            row.CLIENT_TNS = service;
            row.SERVICE = service;
            row.CONNECTION_METHOD = 0;
            row.SYS_PASSWORD = "sys";
            row.SYSTEM_PASSWORD = "system";
            row.THIN_CLIENT = 0;
            row.LISTENER_PORT_NUMBER = 1521;
            row.LAST_MODIFY_DT_TM = new DateTime(2026, 12, 1, 8, 30, 0);
            catalog.DATABASES.AddDATABASESRow(row);
            catalog.Commit();
            return row;
        }

        static void logHistory(Catalog catalog, string databaseUID, string executionUID, DateTime end, int returnCode, bool dictionary)
        {
            Catalog.HISTORYDataTable table = new Catalog.HISTORYDataTable();
            Catalog.HISTORYRow row = table.NewHISTORYRow();
            row.EXECUTION_UID = executionUID;
            row.DATABASE_UID = databaseUID;
            row.SCHEDULE_UID = Guid.NewGuid().ToString();
            row.DESCRIPTION = "Backup";
            row.START_DATE = end.AddMinutes(-10);
            row.END_DATE = end;
            row.RETURN_CODE = returnCode;
            row.FILE_TRANSFER_FAILURE = 0;
            row.DATA_BYTES = 3145728;
            row.LOG_BYTES = 0;
            row.XML = new byte[] { 60, 47, 62 };
            if (dictionary) row.DATA_DICTIONARY = new byte[] { 1, 2, 3, 4 };
            table.AddHISTORYRow(row);
            catalog.NewHistoryTableAdapter().Update(table);
        }

        [Fact]
        public void RegisteredDatabaseIsReadBackAfterReconnecting()
        {
            Catalog catalog = connect();
            Assert.Equal(1, catalog.CatalogProperties.SchemaVersion);
            Assert.Equal(0, catalog.DATABASES.Count);
            string uid = register(catalog, "ORCL").DATABASE_UID;
            catalog.Disconnect();
            catalog.Disconnect();

            catalog = connect();
            Catalog.DATABASESRow row = Assert.Single(catalog.DATABASES);
            Assert.Equal(uid, row.DATABASE_UID);
            Assert.Equal(40000m, row.AGENT_PORT_NUMBER);
            Assert.Equal(new DateTime(2026, 12, 1, 8, 30, 0), row.LAST_MODIFY_DT_TM);
            Assert.True(row.IsORACLE_VERSIONNull());
            catalog.Disconnect();
        }

        [Fact]
        public void UnregisteringRemovesSchedulesAndHistory()
        {
            Catalog catalog = connect();
            Catalog.DATABASESRow kept = register(catalog, "KEPT");
            Catalog.DATABASESRow row = register(catalog, "ORCL");
            string uid = row.DATABASE_UID;
            catalog.NewSchedulesTableAdapter().Insert(Guid.NewGuid().ToString(), uid, 1, new byte[] { 60 }, DateTime.Now);
            logHistory(catalog, uid, "E1", DateTime.Now, 0, true);
            logHistory(catalog, kept.DATABASE_UID, "E2", DateTime.Now, 0, true);

            row.Delete();
            catalog.Commit();

            Assert.Empty(catalog.NewSchedulesTableAdapter().GetDatabaseSchedules(uid));
            Assert.Empty(catalog.NewHistoryTableAdapter().GetExecution("E1"));
            Assert.Single(catalog.NewHistoryTableAdapter().GetExecution("E2"));
            catalog.Disconnect();
            Assert.Single(connect().DATABASES);
        }

        [Fact]
        public void SummaryAndLatestBackupFollowTheHistory()
        {
            Catalog catalog = connect();
            string uid = register(catalog, "ORCL").DATABASE_UID;
            logHistory(catalog, uid, "OLD", new DateTime(2026, 12, 10, 22, 0, 0), 0, true);
            logHistory(catalog, uid, "FAILED", new DateTime(2026, 12, 11, 22, 0, 0), 1, true);
            logHistory(catalog, uid, "NODICT", new DateTime(2026, 12, 12, 22, 0, 0), 0, false);
            logHistory(catalog, uid, "LATER", new DateTime(2026, 12, 14, 22, 0, 0), 0, true);

            Catalog.SummaryDataTable summary = catalog.NewSummaryTableAdapter().GetDatabaseSummary(new DateTime(2026, 12, 10), new DateTime(2026, 12, 13), uid);
            Assert.Equal(3, summary.Count);
            Assert.Equal("Failure", summary.Single(r => r.EXECUTION_UID == "FAILED")["STATUS"]);
            Assert.Equal("Success", summary.Single(r => r.EXECUTION_UID == "OLD")["STATUS"]);
            Assert.Equal(0m, summary.Single(r => r.EXECUTION_UID == "NODICT").DATA_DICTIONARY_SIZE);
            Catalog.HISTORYDataTable latest = catalog.NewHistoryTableAdapter().GetLatestBackup(uid, uid, new DateTime(2026, 12, 13));
            Assert.Equal("OLD", Assert.Single(latest).EXECUTION_UID);
            catalog.Disconnect();
        }

        [Fact]
        public void MissingCatalogIsAnUnresolvedService()
        {
            Exception error = Assert.ThrowsAny<Exception>(() => connect("NOWHERE"));
            Assert.Equal(OracleError.INVALID_CONNECT_DESCRIPTOR, OracleError.ErrorCode(error));
        }
    }
}
