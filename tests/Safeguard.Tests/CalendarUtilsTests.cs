using System;
using Safeguard;
using Xunit;

namespace Safeguard.Tests
{
    public class CalendarUtilsTests : IDisposable
    {
        // as the program does when it closes: the scheduler's thread would outlive the tests
        public void Dispose() { CalendarUtils.ShutdownScheduler(); }

        [Fact]
        public void DailyCronIsForecastUntilTheEnd()
        {
            DateTime until = DateTime.Today.AddDays(3).AddHours(12);
            // a second forecast reuses the job and trigger names of the first
            CalendarUtils.ForecastCron("0 30 6 * * ?", until);
            DateTime[] dates = CalendarUtils.ForecastCron("0 30 6 * * ?", until);

            Assert.InRange(dates.Length, 3, 4);
            Assert.All(dates, date => Assert.Equal(new TimeSpan(6, 30, 0), date.TimeOfDay));
            Assert.Equal(DateTime.Today.AddDays(3).AddHours(6.5), dates[dates.Length - 1]);
            Assert.Empty(CalendarUtils.ForecastCron("0 30 6 * * ?", DateTime.Now.AddMinutes(-1)));
        }
    }
}
