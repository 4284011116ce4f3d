/*
 * Renders each catalog report as plain text and checks its lines with regular expressions; the
 * summary report is also rendered as a PDF. The constructor creates ORCL, registers it along with
 * SALES and IDLE, and connects to ORCL to capture its data dictionary as XML. It then logs three
 * history rows: two ORCL backups on successive days carrying that dictionary, and one failed SALES
 * export without it. The first backup row is kept because the backup and structure reports run
 * against a single history entry.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Powder.Utilities;
using Safeguard;
using Safeguard.Datasets;
using Xunit;

namespace Safeguard.Tests
{
    /// <summary>
    /// The reports over catalog history the tests log: a stand-in target ORCL (from stubs/targetdb.sql)
    /// with two backups, a second database SALES with a failed export and an idle database.
    /// </summary>
    public class ReportTests : CatalogFixture
    {
        readonly Target target;
        readonly Catalog.HISTORYRow backup;

        public ReportTests()
        {
            CreateTargetDatabase("ORCL");
            target = catalog.GetTarget(Register("ORCL").DATABASE_UID);
            string sales = Register("SALES").DATABASE_UID;
            Register("IDLE");
            target.Connect(true, false);
            byte[] dictionary = target.DataDictionary.WriteXMLWithSchema().AsBytes();
            // Status 0 with 3145728 and 1048576 bytes is what the summary test expects to see as
            // "3 MB", "1 MB" and "Succeeded".
            backup = Log(target.Database.DATABASE_UID, "Backup", new DateTime(2026, 12, 13, 21, 59, 0), new DateTime(2026, 12, 13, 22, 12, 0), 0, 3145728, 1048576, dictionary);
            // Status 1 with zero sizes is expected as "Failed" with "0 bytes" for both sizes.
            Log(sales, "Export", new DateTime(2026, 12, 13, 8, 0, 0), new DateTime(2026, 12, 13, 8, 5, 0), 1, 0, 0, null);
            // 2097152 bytes is 2 MB, and this is the only operation on the second day.
            Log(target.Database.DATABASE_UID, "Backup", new DateTime(2026, 12, 14, 22, 0, 0), new DateTime(2026, 12, 14, 22, 10, 0), 0, 2097152, 0, dictionary);
        }

        /// <summary>
        /// Exports into memory, decodes as UTF-8, splits on newlines and trims trailing spaces, so
        /// patterns can end in $ without matching padding.
        /// </summary>
        static string[] Text(XtraReport report)
        {
            MemoryStream stream = new MemoryStream();
            report.ExportToText(stream);
            return Encoding.UTF8.GetString(stream.ToArray()).Split('\n').Select(l => l.TrimEnd()).ToArray();
        }

        /// <summary>
        /// First line containing the part. First throws when none matches, which fails the test.
        /// </summary>
        static string Line(string[] text, string part) { return text.First(l => l.Contains(part)); }

        [Fact]
        public void SummaryReportGroupsOperationsByDayWithTotals()
        {
            SummaryReport report = new SummaryReport();
            report.ReportOn(catalog, new DateTime(2026, 12, 13), new DateTime(2026, 12, 15));
            string[] text = Text(report);
            Assert.Equal("Catalog Summary Report", Line(text, "Summary Report").Trim());
            string first = "Date: " + new DateTime(2026, 12, 13).ToShortDateString(), second = "Date: " + new DateTime(2026, 12, 14).ToShortDateString();
            // The day groups must appear in date order.
            Assert.True(Array.FindIndex(text, l => l.Contains(first)) < Array.FindIndex(text, l => l.Contains(second)));
            Assert.Matches(@"localhost +ORCL +21:59 +22:12 +3 MB +1 MB +Succeeded", Line(text, "21:59"));
            Assert.Matches(@"localhost +SALES +08:00 +08:05 +0 bytes +0 bytes +Failed", Line(text, "SALES"));
            string[] counts = text.Where(l => l.Contains("Count of Operations:")).ToArray();
            // The first day has the ORCL backup and the SALES export, so the count is 2. The
            // totals stay at 3 MB and 1 MB because the failed export adds 0 bytes.
            Assert.Matches(@"Count of Operations: +2 +Backed Up: +3 MB +1 MB", counts[0]);
            Assert.Matches(@"Count of Operations: +1 +Backed Up: +2 MB +0 bytes", counts[1]);

            MemoryStream pdf = new MemoryStream();
            report.ExportToPdf(pdf);
            // ISO-8859-1 maps each byte to one character, so the binary PDF can be searched as a
            // string. The text line is expected there as a parenthesized PDF string.
            string content = Encoding.GetEncoding("ISO-8859-1").GetString(pdf.ToArray());
            Assert.StartsWith("%PDF", content);
            Assert.Contains("(" + Line(text, "SALES") + ")", content);
        }

        [Fact]
        public void UptimeReportShowsWhetherEachDatabaseAndItsAgentAnswer()
        {
            UptimeReport report = new UptimeReport();
            report.ReportOn(catalog);
            string[] text = Text(report);
            // Only ORCL was created as a database, so SALES is expected Down while the localhost
            // agent answers Up for both.
            Assert.Matches(@"^ORCL +localhost +Up +Up$", Line(text, "ORCL"));
            Assert.Matches(@"^SALES +localhost +Down +Up$", Line(text, "SALES"));
        }

        [Fact]
        public void BackupReportListsTheRunsPiecesFilesAndLogs()
        {
            BackupReport report = new BackupReport();
            report.ReportOn(target, backup);
            string text = string.Join("\n", Text(report));
            Assert.Contains("Backup for ORCL on localhost", text);
            Assert.Contains("20261213220000-ORCL-HOT-BACKUPSET-DATA-DBID-1234567890-01.BKP", text);
            Assert.Contains("/u01/app/oracle/oradata/ORCL/users01.dbf", text);
            Assert.Matches(@"Total: +800 MB", text);
            Assert.Matches(@"Total: +696\.88 MB", text);
            Assert.Matches(@"Total: +90\.33 MB", text);
        }

        [Fact]
        public void BackupFilesReportListsPiecesOfTheRunsInTheRange()
        {
            BackupFilesReport report = new BackupFilesReport();
            report.ReportOn(target, new DateTime(2026, 12, 13), new DateTime(2026, 12, 15));
            string[] text = Text(report);
            Assert.Contains("Backup Files for ORCL on localhost", text.Select(l => l.Trim()));
            // Two backup pieces fall in the range. The last one listed is an archivelog piece of
            // 100 MB, and the footer counts 2 files totalling 800 MB.
            Assert.Equal(2, text.Count(l => l.Contains(".BKP")));
            Assert.Matches(@"-ARCHIVELOG-.* 100 MB$", text.Last(l => l.Contains(".BKP")));
            // The footer is the last non-empty line.
            Assert.Matches(@"^Files: +2 +Total: +800 MB$", text.Last(l => l.Length > 0));
        }

        [Fact]
        public void DatabaseStructureReportShowsFilesLogsAndParameters()
        {
            DatabaseStructureReport report = new DatabaseStructureReport();
            report.ReportOn(target, backup);
            string text = string.Join("\n", Text(report));
            Assert.Contains("/u01/app/oracle/oradata/ORCL/control02.ctl", text);
            Assert.Matches(@"/u01/app/oracle/oradata/ORCL/system01\.dbf +Size: +500 MB", text);
            Assert.Matches(@"/u01/app/oracle/oradata/ORCL/temp01\.dbf +Size: +20 MB", text);
            Assert.Matches(@"/u01/app/oracle/oradata/ORCL/redo03\.log +Size: +50 MB", text);
            Assert.Matches(@"Total: +150 MB", text);
            Assert.Matches(@"db_block_size +8192", text);
        }
    }
}
