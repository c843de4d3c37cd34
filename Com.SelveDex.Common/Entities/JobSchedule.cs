using System;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Entity class representing schedule of the job
    /// </summary>
    [Serializable]
    public sealed class JobSchedule : EntityBase
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public JobSchedule() : base() { }

        /// <summary>
        /// Selects which group of settings below applies; the meaning of each value is not defined
        /// in this class.
        /// </summary>
        public int FrequencyType { get; set; }

        #region FrequencyDaily
        /// <summary>
        /// One flag per weekday, Monday through Sunday; all false means no weekday is selected.
        /// </summary>
        public bool FrequencyDailyMo { get; set; }
        public bool FrequencyDailyTu { get; set; }
        public bool FrequencyDailyWe { get; set; }
        public bool FrequencyDailyTh { get; set; }
        public bool FrequencyDailyFr { get; set; }
        public bool FrequencyDailySa { get; set; }
        public bool FrequencyDailySu { get; set; }
        #endregion

        #region FrequencyMontly
        /// <summary>
        /// Nullable, so an unset day in the month is kept apart from any real day number.
        /// </summary>
        public int? FrequencyMonthDayInMonth { get; set; }
        #endregion

        #region DailyFrequency
        /// <summary>
        /// Time. Job is executed in this single time. It is not used if the EveryTime field is defined.
        /// </summary>
        public TimeSpan? DailyFrequencyInTime { get; set; }
        /// <summary>
        /// Day Frequency. Job is executed between two times. 
        /// Start Time.
        /// </summary>
        public TimeSpan? DailyFrequencyStart { get; set; }
        /// <summary>
        /// Day Frequency. Job is executed between two times. 
        /// End Time.
        /// </summary>
        public TimeSpan? DailyFrequencyEnd { get; set; }
        /// <summary>
        /// Day Frequency. Job is executed between two times. 
        /// Every Hour. Repeat Start End Time every Hour.
        /// </summary>
        public TimeSpan? DailyFrequencyEveryTime { get; set; }
        #endregion

        #region Duration
        /// <summary>
        /// Both ends are nullable, and an open end leaves that side of the period unbounded as
        /// data; no ordering between them is checked here.
        /// </summary>
        public DateTime? DurationStart { get; set; }
        public DateTime? DurationEnd { get; set; }
        #endregion
    }

    /// <summary>
    /// Defines a list of <see cref="JobSchedule"/> instances.
    /// </summary>
    public sealed class JobScheduleList : EntityListBase<JobSchedule>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public JobScheduleList() : base() { }
    }
}
