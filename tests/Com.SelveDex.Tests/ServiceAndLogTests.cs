/*
 * Each instance starts TestApp in its constructor. The calendar tests pass a start time and a
 * number of working minutes to CalculateEndDate and compare the resulting end time. The log test
 * writes exceptions through BL.Instance.Log.Write and reads the stored message back from ErrorLog.
 * The job test runs one pass of RunJobs and reads the Job_Start_Log row it added.
 */
using System;
using System.Data.SqlClient;
using System.Reflection;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Xunit;

namespace Com.SelveDex.Tests
{
    // Work-time calendars, the system log and the background service's job pass.
    public class ServiceAndLogTests
    {
        public ServiceAndLogTests()
        {
            TestApp.Start();
        }

        /// <summary>
        /// Builds a calendar under a new GUID-based name, with working hours from Monday to Friday
        /// and none at the weekend.
        /// </summary>
        private static CalculateWorkTime OfficeCalendar()
        {
            CalculateWorkTime calendar = CalculateWorkTime.Create("t" + Guid.NewGuid().ToString("N"));
            // Times are minutes from midnight: 8 * 60 = 480 is 8:00 and 16 * 60 = 960 is 16:00.
            foreach (DayOfWeek day in new[] { DayOfWeek.Monday, DayOfWeek.Tuesday, DayOfWeek.Wednesday, DayOfWeek.Thursday, DayOfWeek.Friday })
                calendar.AddDay(day, 8 * 60, 16 * 60);
            return calendar;
        }

        /// <summary>
        /// From Friday 15:00, 60 minutes remain that day. Saturday and Sunday have no hours, so the
        /// other 60 minutes run from Monday 8:00 to 9:00.
        /// </summary>
        [Fact]
        public void WorkTimeEndSkipsDaysWithoutWorkTime()
        {
            // Friday 15:00 plus two working hours
            Assert.Equal(new DateTime(2024, 5, 20, 9, 0, 0), OfficeCalendar().CalculateEndDate(new DateTime(2024, 5, 17, 15, 0, 0), 120));
        }

        /// <summary>
        /// Wednesday keeps its weekday hours, so its 60 minutes run from 8:00 to 9:00. That adds up
        /// to 30 + 60 + 0 + 60 = 150.
        /// </summary>
        [Fact]
        public void SpecialDayReplacesTheWeekdayHoursAndAnEmptyOneIsADayOff()
        {
            CalculateWorkTime calendar = OfficeCalendar();
            // On this Monday, 10:00 to 11:00 takes the place of 8:00 to 16:00. The empty list on
            // the next line leaves Tuesday with no hours at all.
            calendar.AddSpecialDay(new DateTime(2024, 5, 20), 10 * 60, 11 * 60);
            calendar.AddSpecialDay(new DateTime(2024, 5, 21), new FromToIntervalList());

            // 30 minutes on Friday, 60 on Monday, none on Tuesday, 60 on Wednesday
            Assert.Equal(new DateTime(2024, 5, 22, 9, 0, 0), calendar.CalculateEndDate(new DateTime(2024, 5, 17, 15, 30, 0), 150));
        }

        /// <summary>
        /// The 60 minutes from 23:00 to midnight are counted on Monday. The other 60 start at
        /// Tuesday's opening at 8:00 and end at 9:00.
        /// </summary>
        [Fact]
        public void WorkTimeRunningToMidnightGoesOnWithTheNextDaysHours()
        {
            CalculateWorkTime calendar = CalculateWorkTime.Create("t" + Guid.NewGuid().ToString("N"));
            // The range 0 to 24 * 60 covers the whole day and ends at midnight.
            calendar.AddDay(DayOfWeek.Monday, 0, 24 * 60);
            calendar.AddDay(DayOfWeek.Tuesday, 8 * 60, 16 * 60);

            // Monday 23:00 plus two working hours: one on Monday, one on Tuesday
            Assert.Equal(new DateTime(2024, 5, 21, 9, 0, 0), calendar.CalculateEndDate(new DateTime(2024, 5, 20, 23, 0, 0), 120));
        }

        [Fact]
        public void LoggedErrorShowsTheCauseOfAReflectionCallAndAbortedThreadsAreSkipped()
        {
            string message = "Division failed " + Guid.NewGuid();

            // The TargetInvocationException wraps the real exception, and the stored ErrorMessage
            // is the inner one's message. Write returns the id of the new row.
            int id = BL.Instance.Log.Write(new TargetInvocationException(new InvalidOperationException(message)));

            Assert.Equal(message, TestApp.Scalar("SELECT ErrorMessage FROM ErrorLog WHERE Id = @Id", new SqlParameter("@Id", id)));
            // For this message, Write gives 0 instead of a row id.
            Assert.Equal(0, BL.Instance.Log.Write(new ApplicationException("Thread was being aborted.")));
        }

        [Fact]
        public void ServiceJobPassRecordsItsStartWithTheNextExpectedRun()
        {
            // COALESCE gives 0 when the table is empty, so the filter Id > @Last still matches the
            // new row.
            object lastBefore = TestApp.Scalar("SELECT COALESCE(MAX(Id), 0) FROM Job_Start_Log");

            // the service's job timer with a 5 minute interval and no pauses
            BL.Instance.Job.RunJobs(5, 0, 0, 0);

            const string NewRow = " FROM Job_Start_Log WHERE Id > @Last AND ProcessType = @Type";
            DateTime start = (DateTime)TestApp.Scalar("SELECT StartDate" + NewRow,
                new SqlParameter("@Last", lastBefore), new SqlParameter("@Type", (object)(int)JobStartProcessType.JobWf));
            DateTime endMax = (DateTime)TestApp.Scalar("SELECT EndDateMax" + NewRow,
                new SqlParameter("@Last", lastBefore), new SqlParameter("@Type", (object)(int)JobStartProcessType.JobWf));
            // EndDateMax lies one job interval, the 5 minutes passed to RunJobs, after StartDate.
            Assert.Equal(TimeSpan.FromMinutes(5), endMax - start);
        }
    }
}
