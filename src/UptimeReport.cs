/*
 * Builds a DevExpress report with one row per registered database: its service, its agent host,
 * and whether its database and its agent answer, shown as Up or Down. The report is bound to an
 * in-memory Uptime table that stays empty until ReportOn fills it, and detail rows print sorted by
 * service.
 */
using System;
using System.Data;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Safeguard.Datasets;

namespace Safeguard
{
    /// <summary>
    /// Report of every registered database with whether its database and its agent answer now.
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
            this.uptime.Columns.Add("DATABASE", typeof(string));
            this.uptime.Columns.Add("AGENT", typeof(string));
            this.ReportHeader.Controls.AddRange(new XRControl[] {
                this.title, BackupFilesReport.label("Database", 0, 33, 142), BackupFilesReport.label("Host", 150, 33, 192),
                BackupFilesReport.label("Database", 350, 33, 92), BackupFilesReport.label("Agent", 450, 33, 92)});
            this.Detail.Controls.AddRange(new XRControl[] {
                BackupFilesReport.field("Uptime.SERVICE", null, 0, 142), BackupFilesReport.field("Uptime.AGENT_HOST_NAME", null, 150, 192),
                BackupFilesReport.field("Uptime.DATABASE", null, 350, 92), BackupFilesReport.field("Uptime.AGENT", null, 450, 92)});
            this.Detail.SortFields.Add(new GroupField("SERVICE", XRColumnSortOrder.Ascending));
            this.Bands.AddRange(new Band[] { this.ReportHeader, this.Detail });
            this.DataSource = this.uptime;
        }

        /// <summary>
        /// Pings, through the catalog's target of each registered database, its database and its
        /// agent.
        /// </summary>
        public void ReportOn(Catalog catalog)
        {
            // Clearing first keeps rows from an earlier call from piling up when the report is
            // refreshed.
            uptime.Clear();
            foreach (Catalog.DATABASESRow database in catalog.DATABASES)
            {
                Target target = catalog.GetTarget(database);
                uptime.Rows.Add(database.SERVICE, database.AGENT_HOST_NAME, target.PingDatabase() ? "Up" : "Down", target.PingAgent() ? "Up" : "Down");
            }
        }
    }
}
