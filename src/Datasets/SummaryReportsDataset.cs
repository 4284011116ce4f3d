/*
 * Copies the rows of a catalog summary query into the single ReportSummary table a report binds
 * to. ReportOn clears that table and adds one row per summary row, keeping most values and
 * deriving a date-only start day from the start time. The typed row exposes a few of the columns
 * as typed properties.
 */
using System;
using System.Data;

namespace Safeguard.Datasets
{
    /// <summary>
    /// The rows SummaryReport prints: one per operation of the catalog summary, with the start day
    /// it groups on and the start and end times it shows.
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    public class SummaryReportsDataset : DataSet
    {
        public SummaryReportsDataset()
        {
            DataSetName = "SummaryReportsDataset";
            Tables.Add(new ReportSummaryDataTable());
        }

        public ReportSummaryDataTable ReportSummary { get { return (ReportSummaryDataTable)Tables["ReportSummary"]; } }

        /// <summary>Replaces the report rows with the operations of a summary query.</summary>
        public void ReportOn(Catalog.SummaryDataTable summary)
        {
            // Clearing first makes a repeated call replace the rows instead of appending to them.
            ReportSummary.Clear();
            foreach (Catalog.SummaryRow row in summary)
            {
                // START_DATE feeds two columns: its Date part, e.g. 14:35 on a day becomes
                // midnight of that day, for grouping, and the full value as START_TIME. A DBNull
                // start is not a DateTime and goes into both unchanged.
                object start = row["START_DATE"];
                // Values go in by column position, so EXECUTION_UID fills OPERATION and END_DATE
                // fills END_TIME.
                ReportSummary.Rows.Add(row["AGENT_HOST_NAME"], row["SERVICE"], row["DESCRIPTION"], row["EXECUTION_UID"],
                    start is DateTime ? (object)((DateTime)start).Date : start, start, row["END_DATE"],
                    row["RETURN_CODE"], row["DATA_BYTES"], row["LOG_BYTES"]);
            }
        }

        public class ReportSummaryDataTable : Catalog.TypedTable<ReportSummaryRow>
        {
            public ReportSummaryDataTable() : base("ReportSummary", false,
                "AGENT_HOST_NAME", typeof(string), "SERVICE", typeof(string), "DESCRIPTION", typeof(string),
                "OPERATION", typeof(string), "START_DATE", typeof(DateTime), "START_TIME", typeof(DateTime),
                "END_TIME", typeof(DateTime), "RETURN_CODE", typeof(decimal), "DATA_BYTES", typeof(decimal),
                "LOG_BYTES", typeof(decimal)) { }
        }

        public class ReportSummaryRow : Catalog.TypedRow
        {
            internal ReportSummaryRow(DataRowBuilder builder) : base(builder) { }
            public string DESCRIPTION { get { return Get<string>("DESCRIPTION"); } }
            public DateTime START_DATE { get { return Get<DateTime>("START_DATE"); } }
            public decimal RETURN_CODE { get { return Get<decimal>("RETURN_CODE"); } }
            public decimal DATA_BYTES { get { return Get<decimal>("DATA_BYTES"); } }
            public decimal LOG_BYTES { get { return Get<decimal>("LOG_BYTES"); } }
        }
    }
}
