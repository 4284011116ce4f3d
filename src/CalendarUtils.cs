/*
 * Lists the times a cron expression would fire before a cutoff by registering a durable
 * placeholder job and a cron trigger on the process-wide default Quartz scheduler, reading
 * successive fire times off the trigger, then deleting the job. ShutdownScheduler stops that same
 * shared scheduler instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Quartz;
using Quartz.Impl;

namespace Safeguard
{
    public class CalendarUtils
    {
        public static DateTime[] ForecastCron(string cron, DateTime until)
        {
            // StoreDurably lets the job exist before a trigger is attached; AddJob with replace
            // set to true overwrites any job still held under the fixed key.
            IJobDetail jobDetail = JobBuilder.Create<DummyJob>().WithIdentity("JobName", "JobGroup").StoreDurably().Build();

            ITrigger trigger = TriggerBuilder.Create().WithIdentity("TriggerName", "TriggerGroup").ForJob("JobName", "JobGroup")
                                               .WithCronSchedule(cron).Build();
            IScheduler scheduler = StdSchedulerFactory.GetDefaultScheduler().Result;
            scheduler.AddJob(jobDetail, true).Wait();
            scheduler.ScheduleJob(trigger).Wait();

            DateTimeOffset? nextFireDate = trigger.GetNextFireTimeUtc();
            List<DateTime> fireDates = new List<DateTime>();
            // The cutoff is exclusive, so a fire time equal to until is not returned; until is
            // implicitly converted to DateTimeOffset for the comparison.
            while (nextFireDate.HasValue && nextFireDate.Value < until)
            {
                fireDates.Add(nextFireDate.Value.LocalDateTime);
                try
                {
                    nextFireDate = trigger.GetFireTimeAfter(nextFireDate);
                }
                catch (Exception)
                {
                    // Any error while computing the next time ends the forecast with the dates
                    // already gathered.
                    nextFireDate = null;
                }
            }
            // Deleting the job also unschedules its trigger, freeing the fixed identities for the
            // next call.
            scheduler.DeleteJob(new JobKey("JobName", "JobGroup")).Wait();

            return fireDates.ToArray();
        }

        public static void ShutdownScheduler()
        {
            IScheduler scheduler = StdSchedulerFactory.GetDefaultScheduler().Result;
            scheduler.Shutdown().Wait();
        }
    }

    internal class DummyJob : IJob
    {
        public Task Execute(IJobExecutionContext context)
        {
            return Task.CompletedTask;
        }
    }
}
