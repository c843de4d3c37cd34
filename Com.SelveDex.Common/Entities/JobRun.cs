using System;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Entity class representing Job run.
    /// </summary>
    public sealed class JobRun : EntityBase
    {
        /// <summary>
        /// Fields back the public properties one to one; the getters and setters add no checks, so
        /// any value, including a default DateTime, is accepted as is.
        /// </summary>
        int jobId;
        DateTime datetimeStart;
        DateTime? datetimeEnd;
        PersonInfo person;
        JobResultStatus resultStatus;

        /// <summary>
        /// Constructor.
        /// </summary>
        public JobRun()
            : base() { }

        /// <summary>
        /// Job to which this JobRun belongs.
        /// </summary>
        public int JobId
        {
            get { return this.jobId; }
            set { this.jobId = value; }
        }

        /// <summary>
        /// Date and time when Job processeing started.
        /// </summary>
        public DateTime DateTimeStart
        {
            get { return this.datetimeStart; }
            set { this.datetimeStart = value; }
        }

        /// <summary>
        /// Date and time when Job processeing ended
        /// </summary>
        public DateTime? DateTimeEnd
        {
            // Null while the run has not ended; an end time is never compared against the start
            // here.
            get { return this.datetimeEnd; }
            set { this.datetimeEnd = value; }
        }

        /// <summary>
        /// Current person when the job has been running.
        /// </summary>
        public PersonInfo Person
        {
            // May be null; nothing in this class requires a person to be set.
            get { return this.person;  }
            set { this.person = value; }
        }

          /// <summary>
        /// Result status of the job.
        /// Success, Error or InProgress.
        /// </summary>
        public JobResultStatus ResultStatus
        {
            get { return this.resultStatus; }
            set { this.resultStatus = value; }
        }
    }

    /// <summary>
    /// Defines a list of <see cref="JobRun"/> instances.
    /// </summary>
    public sealed class JobRunList : EntityListBase<JobRun>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public JobRunList() : base() { }
    }
}
