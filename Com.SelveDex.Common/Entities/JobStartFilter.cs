using System;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Represents filter values for JobStartLogs 
    /// </summary>
    [Serializable]
    public sealed class JobStartFilter : FilterBase
    {
        /// <summary>
        /// Creates a new instance of the JobStartFilter class.
        /// </summary>
        public JobStartFilter() : base() { }

        /// <summary>
        /// Null means no bound on that side of the date range.
        /// </summary>
        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Null means no filtering by process type.
        /// </summary>
        public JobStartProcessType? ProcessType { get; set; }
    }
}
