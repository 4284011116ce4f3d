/*
 * Extension helpers that bind catalog summary results to chart series, copy ribbon page groups,
 * rebind a grid view and reset its focus, and check a target's agent while a wizard page is
 * validated. Each chart helper points a series at a summary query, uses Day as the argument column
 * and replaces the value columns with a single member. The helpers share no state, so each call
 * stands alone.
 */
using System;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Grid;
using Safeguard.Datasets;
using DevExpress.XtraWizard;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Safeguard
{
    public static class UIExtensions
    {
        public static void ChartStatus(this Datasets.Catalog.SummaryDataTable summary, ChartControl chart)
        {
            // The loop fills series 0 from SummarizeStatus(true) and series 1 from
            // SummarizeStatus(false), so the chart needs at least two series.
            for (int i = 0; i <= 1; i++)
            {
                chart.Series[i].DataSource = summary.SummarizeStatus(i == 0);
                chart.Series[i].ArgumentDataMember = "Day";
                // AddRange appends, so the previous query's value member is cleared first.
                chart.Series[i].ValueDataMembers.Clear();
                chart.Series[i].ValueDataMembers.AddRange(new string[] { "Backups" });
            }
        }

        /// <summary>
        /// The series index picks the target series, and data chooses the plotted column: true
        /// plots Size, false plots Logs, both taken from the same space-usage summary.
        /// </summary>
        public static void ChartSpace(this Datasets.Catalog.SummaryDataTable summary, ChartControl chart, int series, bool data)
        {
            string memberName = data ? "Size" : "Logs";
            chart.Series[series].DataSource = summary.SummarizeSpaceUsage();
            chart.Series[series].ArgumentDataMember = "Day";
            chart.Series[series].ValueDataMembers.Clear();
            chart.Series[series].ValueDataMembers.AddRange(new string[] { memberName });
        }

        public static void ChartBackupTime(this Datasets.Catalog.SummaryDataTable summary, ChartControl chart)
        {
            // Only series 0 is bound here.
            chart.Series[0].DataSource = summary.SummarizeBackupTime();
            chart.Series[0].ArgumentDataMember = "Day";
            chart.Series[0].ValueDataMembers.Clear();
            chart.Series[0].ValueDataMembers.AddRange(new string[] { "Time" });
        }

        public static void CopyTo(this RibbonPage source, RibbonPage destination)
        {
            foreach (RibbonPageGroup group in source.Groups)
            {
                // Only the caption and the caption-button setting are carried over to the new
                // group.
                var copy = new RibbonPageGroup();
                copy.Text = group.Text;
                copy.ShowCaptionButton = group.ShowCaptionButton;
                destination.Groups.Add(copy);

                foreach (BarItemLink link in group.ItemLinks)
                {
                    // Links are added for the same BarItem objects, so both pages share the items.
                    // BeginGroup is copied so the group separators stay the same.
                    var linkCopy = copy.ItemLinks.Add(link.Item);
                    linkCopy.BeginGroup = link.BeginGroup;
                }
            }
        }

        public static void AssignDataSource(this DevExpress.XtraGrid.Views.Grid.GridView gridView, object dataSource)
        {
            var gridControl = gridView.GridControl;
            // Wrapping the rebind in BeginUpdate/EndUpdate applies the new source in one batch.
            gridControl.BeginUpdate();
            gridControl.DataSource = dataSource;
            gridControl.EndUpdate();
            // After the rebind, focus moves to the first row and that row is scrolled into view.
            gridView.MoveFirst();
            gridView.MakeRowVisible(gridView.FocusedRowHandle, false);
        }

        public static void ConfirmAgentIsAvailable(this WizardPageValidatingEventArgs e, Target target)
        {
            try
            {
                // Any exception from GetVersion marks the page invalid. If the call succeeds,
                // e.Valid is left as it was.
                target.Agent.GetVersion();
            }
            catch (Exception)
            {
                e.Valid = false;
                e.ErrorText = "The agent cannot be contacted, please ensure that the agent is running";
            }
        }

    }
}
