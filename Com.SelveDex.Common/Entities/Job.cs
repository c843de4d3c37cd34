/*
 * Holds a scheduled job's definition, its schedule and the outcome of its last run. The schedule
 * settings live in a JobSchedule object that the constructor creates. The Frequency and Duration
 * properties read and write that object directly, exposing it as flat values marked
 * MovingValueAfter, like Name, Description, Enabled and Condition. Replacing Schedule changes the
 * object these properties reach, and a null Schedule makes them throw. NextRun2 and
 * GetLastDuration derive display values from the stored run times.
 */
using System;
using Com.SelveDex.Common.MapAttributes;

namespace Com.SelveDex.Common.Entities
{
    [MovingData(DataObject.Job, DataObject.None, "Job", 200)]
    public sealed class Job : EntityBase, ICode, IIdentificationEntity
    {
        private string name;
        private string description;
        private bool enabled;
        private string code;
        private string condition;
        private JobSchedule schedule;
        private DateTime? nextRun;
        private DateTime? lastDateTimeStart;
        private DateTime? lastDateTimeEnd;
        private JobResultStatus? lastResultStatus;

        public Job() 
        {
            // The schedule is created up front because every Frequency and Duration property reads
            // it with no null check.
            this.schedule = new JobSchedule();
        }
        
        #region Vlastnosti entity zavislestchi na modelu
        [MovingValueAfter]
        public string Name 
        { 
            get { return this.name; }
            set { this.name = value; }
        }
        [MovingValueAfter]
        public string Description
        {
            get { return this.description; }
            set { this.description = value; }
        }
        [MovingValueAfter]
        public bool Enabled
        {
            get { return this.enabled; }
            set { this.enabled = value; }
        }
        /// <summary>
        /// Code is the only one of these descriptive properties without MovingValueAfter.
        /// </summary>
        public string Code 
        {
            get { return this.code; }
            set { this.code = value; }
        }
        [MovingValueAfter]
        public string Condition
        {
            get { return this.condition; }
            set { this.condition = value; }
        }
        /// <summary>
        /// The setter replaces the schedule object itself; later Frequency and Duration reads and
        /// writes go to the new one.
        /// </summary>
        public JobSchedule Schedule { get { return this.schedule; } set { this.schedule = value; } }
        /// <summary>
        /// NextRun and the Last* values are stored as given; NextRun2 and GetLastDuration are
        /// derived from them.
        /// </summary>
        public DateTime? NextRun { get { return this.nextRun; } set { this.nextRun = value; } }
        public DateTime? LastDateTimeStart { get { return this.lastDateTimeStart; } set { this.lastDateTimeStart = value; } }
        public DateTime? LastDateTimeEnd { get { return this.lastDateTimeEnd; } set { this.lastDateTimeEnd = value; } }
        public JobResultStatus? LastResultStatus { get { return this.lastResultStatus; } set { this.lastResultStatus = value; } }
        /// <summary>Jen pro zobrazeni - nevyuzivat, kdyz je job disabled. Pokud neexistuje hodnota, vraci null</summary>
        public DateTime? NextRun2
        {
            get
            {
                // Yields NextRun only for a job that is not deleted and is enabled, has NextRun
                // set, and either has no start yet or has NextRun after its last start. NextRun
                // 10:00 with LastDateTimeStart 09:00 returns 10:00, but with LastDateTimeStart
                // 10:00 it returns null because the time is not strictly later.
                if (this.IsDeleted == false && this.Enabled)
                {
                    if (this.NextRun.HasValue)
                    {
                        // LastDateTimeStart is tested for null first, so .Value is only read when
                        // a start time exists.
                        if (this.LastDateTimeStart == null || this.NextRun.Value > this.LastDateTimeStart.Value)
                        {
                            return this.NextRun;
                        }
                    }
                    
                }
                return null;
            }
        }
        /// <summary>
        /// Returns end minus start when both are set, else null; start 08:00 and end 08:05 give
        /// five minutes, and an end before the start gives a negative TimeSpan.
        /// </summary>
        public TimeSpan? GetLastDuration()
        {
            if (this.LastDateTimeStart != null && this.LastDateTimeEnd != null)
            {
                return this.LastDateTimeEnd.Value - this.LastDateTimeStart.Value;
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region Vlastnosti etity zavislestchi na modelu pro transport dat
        #region Frequency
        /// <summary>
        /// Stored as int; JobList.RemoveOneTime compares it with JobFrequencyType.OneTime cast to
        /// int.
        /// </summary>
        [MovingValueAfter]
        public int FrequencyType
        {
            get { return  this.schedule.FrequencyType; }
            set { this.schedule.FrequencyType = value; }
        }
        [MovingValueAfter]
        public bool FrequencyDailyMo
        {
            get { return this.schedule.FrequencyDailyMo; }
            set { this.schedule.FrequencyDailyMo = value; }
        }
        [MovingValueAfter]
        public bool FrequencyDailyTu
        {
            get { return this.schedule.FrequencyDailyTu; }
            set { this.schedule.FrequencyDailyTu = value; }
        }
        [MovingValueAfter]
        public bool FrequencyDailyWe
        {
            get { return this.schedule.FrequencyDailyWe; }
            set { this.schedule.FrequencyDailyWe = value; }
        }
        [MovingValueAfter]
        public bool FrequencyDailyTh
        {
            get { return this.schedule.FrequencyDailyTh; }
            set { this.schedule.FrequencyDailyTh = value; }
        }
        [MovingValueAfter]
        public bool FrequencyDailyFr
        {
            get { return this.schedule.FrequencyDailyFr; }
            set { this.schedule.FrequencyDailyFr = value; }
        }
        [MovingValueAfter]
        public bool FrequencyDailySa
        {
            get { return this.schedule.FrequencyDailySa; }
            set { this.schedule.FrequencyDailySa = value; }
        }
        [MovingValueAfter]
        public bool FrequencyDailySu
        {
            get { return this.schedule.FrequencyDailySu; }
            set { this.schedule.FrequencyDailySu = value; }
        }
        [MovingValueAfter]
        public int? FrequencyMonthDayInMonth
        {
            get { return this.schedule.FrequencyMonthDayInMonth; }
            set { this.schedule.FrequencyMonthDayInMonth = value; }
        }
        [MovingValueAfter]
        public TimeSpan? DailyFrequencyInTime
        {
            get { return this.schedule.DailyFrequencyInTime; }
            set { this.schedule.DailyFrequencyInTime = value; }
        }
        [MovingValueAfter]
        public TimeSpan? DailyFrequencyStart
        {
            get { return this.schedule.DailyFrequencyStart; }
            set { this.schedule.DailyFrequencyStart = value; }
        }
        [MovingValueAfter]
        public TimeSpan? DailyFrequencyEnd
        {
            get { return this.schedule.DailyFrequencyEnd; }
            set { this.schedule.DailyFrequencyEnd = value; }
        }
        [MovingValueAfter]
        public TimeSpan? DailyFrequencyEveryTime
        {
            get { return this.schedule.DailyFrequencyEveryTime; }
            set { this.schedule.DailyFrequencyEveryTime = value; }
        }
        #endregion

        #region Duration
        /// <summary>
        /// Unlike the daily values above, which are TimeSpans, the duration bounds are full
        /// DateTime values.
        /// </summary>
        [MovingValueAfter]
        public DateTime? DurationStart
        {
            get { return this.schedule.DurationStart; }
            set { this.schedule.DurationStart = value; }
        }
        [MovingValueAfter]
        public DateTime? DurationEnd
        {
            get { return this.schedule.DurationEnd; }
            set { this.schedule.DurationEnd = value; }
        }
        #endregion
        #endregion


        /// <summary>
        /// The textual identification is the job's Name, which is null until set; Code is not used.
        /// </summary>
        public string GetTextIdentitication()
        {
            return this.Name;
        }
    }
}
