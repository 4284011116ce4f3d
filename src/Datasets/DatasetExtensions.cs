/*
 * Extension methods that turn a Catalog.SummaryDataTable into per-day lists, grouping every row by
 * the calendar date of END_DATE and returning the list as object.
 */
using System;
using System.Data;
using System.Linq;
using DevExpress.XtraCharts;
using Safeguard;

namespace Safeguard.Datasets
{
	public static class DatasetExtensions
	{
		public static object SummarizeStatus(this Catalog.SummaryDataTable table, bool success) {
			// A RETURN_CODE of 0 counts as success and any other value as failure, so each row
			// falls into exactly one of the two summaries.
			var summaryByDay = from b in table.AsEnumerable()
							   where success ? b.Field<decimal>("RETURN_CODE") == 0 : b.Field<decimal>("RETURN_CODE") != 0
							   group b by b.Field<DateTime>("END_DATE").Date into g
							   select new { Day = g.Key, Backups = g.Count() };
			return summaryByDay.ToList();
		}

		public static object SummarizeSpaceUsage(this Catalog.SummaryDataTable table) {
			// Bytes are divided by 1024 twice in decimal, so 1572864 data bytes add 1.5 to that
			// day's Size.
			var spaceUsage = from b in table.AsEnumerable()
							   group b by b.Field<DateTime>("END_DATE").Date into g
							   select new { Day = g.Key, Size = g.Sum((b) => b.Field<decimal>("DATA_BYTES") / 1024 / 1024), Logs = g.Sum((b) => b.Field<decimal>("LOG_BYTES")/1024/1024) };
			return spaceUsage.ToList();
		}

		public static object SummarizeBackupTime(this Catalog.SummaryDataTable table) {
			// Each backup counts on its end date, so one running from 23:50 to 00:20 adds 30
			// minutes to the later day.
			var time = from b in table.AsEnumerable()
					   group b by b.Field<DateTime>("END_DATE").Date into g
					   select new { Day = g.Key, Time = g.Sum((b) => b.Field<DateTime>("END_DATE").Subtract(b.Field<DateTime>("START_DATE")).TotalMinutes)};
			return time.ToList();
		}

	}
}
