/*
 * Builds a printable report of the backup pieces that one database's runs wrote in a date range.
 * ReportOn must be called before printing: it sets the header texts, fills the report's own
 * BackupReportDataSet from each run's stored data dictionary, and writes the total size. The
 * detail band prints one line per PIECES row in ascending completion time and formats each size as
 * it prints. The footer counts the bound HANDLE values over the whole report to give the number of
 * files.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Powder.Utilities;
using Safeguard.Datasets;

namespace Safeguard
{
    /// <summary>
    /// Report of the backup pieces written by one database's backup runs in a date range, in the
    /// order they were completed, with their count and total size.
    /// </summary>
    public class BackupFilesReport : XtraReport
    {
        private ReportHeaderBand ReportHeader;
        private DetailBand Detail;
        private ReportFooterBand ReportFooter;
        private XRLabel title;
        private XRLabel range;
        private XRLabel pieceSize;
        private XRLabel piecesCount;
        private XRLabel piecesTotal;
        /// <summary>
        /// Holds the rows the report prints; it is created once in InitializeComponent and only
        /// ever appended to.
        /// </summary>
        private BackupReportDataSet pieces;

        public BackupFilesReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The layout is fixed in report units: the 650-wide header, with columns at 0, 125 and 567
        /// that line up with the detail fields below them.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportHeader = new ReportHeaderBand();
            this.Detail = new DetailBand();
            this.ReportFooter = new ReportFooterBand();
            this.pieces = new BackupReportDataSet();
            this.title = label("Backup Files", 0, 0, 650);
            this.title.TextAlignment = TextAlignment.MiddleCenter;
            this.range = label("", 0, 25, 650);
            this.range.TextAlignment = TextAlignment.MiddleCenter;
            this.pieceSize = label("", 567, 0, 83);
            this.pieceSize.TextAlignment = TextAlignment.TopRight;
            this.piecesCount = label("", 125, 8, 100);
            this.piecesCount.DataBindings.Add(new XRBinding("Text", null, "PIECES.HANDLE"));
            this.piecesCount.Summary = new XRSummary { Func = SummaryFunc.Count, Running = SummaryRunning.Report };
            this.piecesTotal = label("", 567, 8, 83);
            this.piecesTotal.TextAlignment = TextAlignment.TopRight;
            this.ReportHeader.Controls.AddRange(new XRControl[] {
                this.title, this.range, label("Completed", 0, 50, 117), label("File Name", 125, 50, 433), label("Size", 567, 50, 83)});
            this.Detail.Controls.AddRange(new XRControl[] {
                field("PIECES.COMPLETION_TIME", "{0:g}", 0, 117), field("PIECES.HANDLE", null, 125, 433), this.pieceSize});
            this.Detail.SortFields.Add(new GroupField("COMPLETION_TIME", XRColumnSortOrder.Ascending));
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            this.ReportFooter.Controls.AddRange(new XRControl[] { label("Files:", 0, 8, 117), this.piecesCount, label("Total:", 450, 8, 108), this.piecesTotal });
            this.Bands.AddRange(new Band[] { this.ReportHeader, this.Detail, this.ReportFooter });
            this.DataMember = "PIECES";
            this.DataSource = this.pieces;
        }

        /// <summary>A plain label; the uptime report lays its bands out with these too.</summary>
        internal static XRLabel label(string text, int left, int top, int width)
        {
            return new XRLabel { Text = text, Location = new Point(left, top), Size = new Size(width, 17) };
        }

        /// <summary>
        /// Bound fields always sit at the top of their band; format may be null for plain text, as
        /// it is for HANDLE.
        /// </summary>
        internal static XRLabel field(string member, string format, int left, int width)
        {
            XRLabel field = label("", left, 0, width);
            field.DataBindings.Add(new XRBinding("Text", null, member, format));
            return field;
        }

        /// <summary>
        /// Collects the pieces of every run in the range that stored a data dictionary, that is
        /// every backup run.
        /// </summary>
        public void ReportOn(Target target, DateTime from, DateTime to)
        {
            title.Text = string.Format("Backup Files for {0} on {1}", target.Database.SERVICE, target.Database.AGENT_HOST_NAME);
            range.Text = string.Format("{0} - {1}", from.ToShortDateString(), to.ToShortDateString());
            // Each call appends rows, so calling ReportOn twice on one instance prints the first
            // range's pieces again alongside the second's.
            foreach (Catalog.SummaryRow run in target.Catalog.NewSummaryTableAdapter().GetDatabaseSummary(from, to, target.Database.DATABASE_UID))
            {
                // A run whose stored data dictionary has size zero has nothing to read pieces
                // from, so it is skipped before its history is fetched.
                if (run.DATA_DICTIONARY_SIZE == 0) continue;
                foreach (Catalog.HISTORYRow operation in target.Catalog.NewHistoryTableAdapter().GetExecution(run.EXECUTION_UID))
                    pieces.ReportOn(target, operation);
            }
            // The sum covers every PIECES row in the set, so it matches the footer count; with no
            // rows it is the readable form of 0.
            piecesTotal.Text = Utilities.ReadableFileSize(pieces.PIECES.Sum(p => p.BYTES));
        }

        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // GetCurrentRow gives the DataRowView being printed; the size is formatted here, per
            // row, because a plain binding would show the raw byte count.
            BackupReportDataSet.PIECESRow row = (BackupReportDataSet.PIECESRow)((DataRowView)GetCurrentRow()).Row;
            pieceSize.Text = Utilities.ReadableFileSize(row.BYTES);
        }
    }
}
