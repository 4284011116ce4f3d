using System;
using System.Collections.Generic;
using System.Linq;
using Quartz;
using Quartz.Impl;

namespace Safeguard
{
    public class CalendarUtils
    {
        /// <summary>
        /// Returns local times of each firing strictly before until, starting from the trigger's
        /// first fire time; an empty array if the first is already at or past until.
        /// </summary>
        public static DateTime[] ForecastCron(string cron, DateTime until)
        {
            JobDetail jobDetail = new JobDetail("JobName", "JobGroup", typeof(DummyJob));

            Trigger trigger = new CronTrigger("TriggerName", "TriggerGroup", "JobName", "JobGroup",
                                               cron);
            IScheduler scheduler = StdSchedulerFactory.DefaultScheduler;
            // Replacing an existing job lets repeated calls reuse the same fixed names without a
            // duplicate-name error.
            scheduler.AddJob(jobDetail, true);
            scheduler.ScheduleJob(trigger);

            DateTime? nextFireDate = trigger.GetNextFireTimeUtc();
            List<DateTime> fireDates = new List<DateTime>();
            while (nextFireDate.HasValue && nextFireDate.Value < until)
            {
                fireDates.Add(nextFireDate.Value.ToLocalTime());
                try
                {
                    nextFireDate = trigger.GetFireTimeAfter(nextFireDate);
                }
                catch (Exception)
                {
                    // Any failure computing the next time ends the forecast, keeping the dates
                    // gathered so far.
                    nextFireDate = null;
                }
            }
            // Deleting the job also removes its trigger, so the next call can schedule the same
            // names again.
            scheduler.DeleteJob("JobName", "JobGroup");

            return fireDates.ToArray();
        }

        public static void ShutdownScheduler()
        {
            IScheduler scheduler = StdSchedulerFactory.DefaultScheduler;
            scheduler.Shutdown();
        }
    }

    internal class DummyJob : IJob
    {
        public void Execute(JobExecutionContext context)
        {
        }
    }
}
