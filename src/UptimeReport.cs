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
            this.title = label("Uptime Report", 0, 0, 650);
            this.title.TextAlignment = TextAlignment.MiddleCenter;
            this.uptime = new DataTable("Uptime");
            this.uptime.Columns.Add("SERVICE", typeof(string));
            this.uptime.Columns.Add("AGENT_HOST_NAME", typeof(string));
            this.uptime.Columns.Add("OPERATIONS", typeof(int));
            this.uptime.Columns.Add("SUCCEEDED", typeof(int));
            this.uptime.Columns.Add("SUCCESS_RATE", typeof(double));
            this.ReportHeader.Controls.AddRange(new XRControl[] {
                this.title, label("Database", 0, 33, 142), label("Host", 150, 33, 192),
                label("Operations", 350, 33, 92), label("Succeeded", 450, 33, 92), label("Success", 550, 33, 92)});
            this.Detail.Controls.AddRange(new XRControl[] {
                field("Uptime.SERVICE", null, 0, 142), field("Uptime.AGENT_HOST_NAME", null, 150, 192),
                field("Uptime.OPERATIONS", null, 350, 92), field("Uptime.SUCCEEDED", null, 450, 92), field("Uptime.SUCCESS_RATE", "{0:0%}", 550, 92)});
            this.Detail.SortFields.Add(new GroupField("SERVICE", XRColumnSortOrder.Ascending));
            this.Bands.AddRange(new Band[] { this.ReportHeader, this.Detail });
            this.DataSource = this.uptime;
        }

        static XRLabel label(string text, int left, int top, int width)
        {
            return new XRLabel { Text = text, Location = new Point(left, top), Size = new Size(width, 17) };
        }

        static XRLabel field(string member, string format, int left, int width)
        {
            XRLabel field = label("", left, 0, width);
            field.DataBindings.Add(new XRBinding("Text", null, member, format));
            return field;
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
