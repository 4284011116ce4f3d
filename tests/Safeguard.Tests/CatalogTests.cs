/*
 * Checks the catalog through its fixture. A registration has to survive disconnecting and
 * reconnecting. The summary and latest-backup queries have to follow the logged history by date
 * range, status and data dictionary. A login naming an unknown service has to fail with Oracle's
 * invalid connect descriptor code. Each test registers its own database and logs its own
 * executions before it queries.
 */
using System;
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
    public class CatalogTests : CatalogFixture
    {
        /// <summary>
        /// Logs a Backup that starts ten minutes before end and returns its execution id. The
        /// dictionary flag picks a four-byte data dictionary or none, which the summary reports as
        /// size 0.
        /// </summary>
        string logBackup(string databaseUID, DateTime end, int returnCode, bool dictionary)
        {
            return Log(databaseUID, "Backup", end.AddMinutes(-10), end, returnCode, 3145728, 0, dictionary ? new byte[] { 1, 2, 3, 4 } : null).EXECUTION_UID;
        }

        [Fact]
        public void RegisteredDatabaseIsReadBackAfterReconnecting()
        {
            Assert.Equal(1, catalog.CatalogProperties.SchemaVersion);
            Assert.Equal(0, catalog.DATABASES.Count);
            string uid = Register("ORCL").DATABASE_UID;
            catalog.Disconnect();
            // The second Disconnect runs on an already closed catalog and must not throw.
            catalog.Disconnect();

            catalog.Connect(CatalogLogin());
            Catalog.DATABASESRow row = Assert.Single(catalog.DATABASES);
            Assert.Equal(uid, row.DATABASE_UID);
            Assert.Equal(40000m, row.AGENT_PORT_NUMBER);
            Assert.Equal(new DateTime(2026, 12, 1, 8, 30, 0), row.LAST_MODIFY_DT_TM);
            Assert.True(row.IsORACLE_VERSIONNull());
        }

        [Fact]
        public void SummaryAndLatestBackupFollowTheHistory()
        {
            string uid = Register("ORCL").DATABASE_UID;
            string old = logBackup(uid, new DateTime(2026, 12, 10, 22, 0, 0), 0, true);
            string failed = logBackup(uid, new DateTime(2026, 12, 11, 22, 0, 0), 1, true);
            string noDictionary = logBackup(uid, new DateTime(2026, 12, 12, 22, 0, 0), 0, false);
            // This run on the 14th falls after the summary's end of 13 December, so the summary
            // holds only the three earlier runs.
            logBackup(uid, new DateTime(2026, 12, 14, 22, 0, 0), 0, true);

            Catalog.SummaryDataTable summary = catalog.NewSummaryTableAdapter().GetDatabaseSummary(new DateTime(2026, 12, 10), new DateTime(2026, 12, 13), uid);
            Assert.Equal(3, summary.Count);
            Assert.Equal("Failure", summary.Single(r => r.EXECUTION_UID == failed)["STATUS"]);
            Assert.Equal("Success", summary.Single(r => r.EXECUTION_UID == old)["STATUS"]);
            Assert.Equal(0m, summary.Single(r => r.EXECUTION_UID == noDictionary).DATA_DICTIONARY_SIZE);
            // The latest backup before the 13th is old, not the later failed run or the later
            // successful run without a dictionary, so both of those are passed over.
            Catalog.HISTORYDataTable latest = catalog.NewHistoryTableAdapter().GetLatestBackup(uid, uid, new DateTime(2026, 12, 13));
            Assert.Equal(old, Assert.Single(latest).EXECUTION_UID);
        }

        [Fact]
        public void MissingCatalogIsAnUnresolvedService()
        {
            Login login = CatalogLogin();
            login.Service = "NOWHERE";
            Exception error = Assert.ThrowsAny<Exception>(() => new Catalog().Connect(login));
            Assert.Equal(OracleError.INVALID_CONNECT_DESCRIPTOR, OracleError.ErrorCode(error));
        }
    }
}
