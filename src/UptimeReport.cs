using System;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Safeguard.Datasets;

namespace Safeguard
{
    /// <summary>
    /// Report of every registered database with the number of operations the catalog holds for it
    /// and how many of them succeeded.
    /// </summary>
    public class UptimeReport : XtraReport
    {
        private ReportHeaderBand ReportHeader;
        private DetailBand Detail;
        private XRLabel title;
        private DataTable uptime;

        public UptimeReport()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.ReportHeader = new ReportHeaderBand();
            this.Detail = new DetailBand();
            this.title = BackupFilesReport.label("Uptime Report", 0, 0, 650);
            this.title.TextAlignment = TextAlignment.MiddleCenter;
            this.uptime = new DataTable("Uptime");
            this.uptime.Columns.Add("SERVICE", typeof(string));
            this.uptime.Columns.Add("AGENT_HOST_NAME", typeof(string));
            this.uptime.Columns.Add("OPERATIONS", typeof(int));
            this.uptime.Columns.Add("SUCCEEDED", typeof(int));
            this.uptime.Columns.Add("SUCCESS_RATE", typeof(double));
            this.ReportHeader.Controls.AddRange(new XRControl[] {
                this.title, BackupFilesReport.label("Database", 0, 33, 142), BackupFilesReport.label("Host", 150, 33, 192),
                BackupFilesReport.label("Operations", 350, 33, 92), BackupFilesReport.label("Succeeded", 450, 33, 92), BackupFilesReport.label("Success", 550, 33, 92)});
            this.Detail.Controls.AddRange(new XRControl[] {
                BackupFilesReport.field("Uptime.SERVICE", null, 0, 142), BackupFilesReport.field("Uptime.AGENT_HOST_NAME", null, 150, 192),
                BackupFilesReport.field("Uptime.OPERATIONS", null, 350, 92), BackupFilesReport.field("Uptime.SUCCEEDED", null, 450, 92), BackupFilesReport.field("Uptime.SUCCESS_RATE", "{0:0%}", 550, 92)});
            this.Detail.SortFields.Add(new GroupField("SERVICE", XRColumnSortOrder.Ascending));
            this.Bands.AddRange(new Band[] { this.ReportHeader, this.Detail });
            this.DataSource = this.uptime;
        }

        /// <summary>
        /// Counts, for each registered database, all of its operations in the catalog's history and
        /// those with a zero return code.
        /// </summary>
        public void ReportOn(Catalog catalog)
        {
            Catalog.SummaryDataTable summary = catalog.NewSummaryTableAdapter().GetCatalogSummary(DateTime.MinValue, DateTime.MaxValue);
            uptime.Clear();
            foreach (Catalog.DATABASESRow database in catalog.DATABASES)
            {
                var operations = summary.Where(s => (string)s["DATABASE_UID"] == database.DATABASE_UID).ToList();
                int succeeded = operations.Count(s => s.RETURN_CODE == 0);
                uptime.Rows.Add(database.SERVICE, database.AGENT_HOST_NAME, operations.Count, succeeded,
                    operations.Count == 0 ? (object)DBNull.Value : (double)succeeded / operations.Count);
            }
        }
    }
}
