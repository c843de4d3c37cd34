/*
 * Holds one log record of a job-start run, with its start, three end times, processed counts,
 * process type and outcome, and turns a process type into localized display text through resource
 * lookups; JobStartLogList only collects these records.
 */
using System;
using System.Text;
using System.Data;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Entity class representing log information about running jobstart by chronJob.
    /// </summary>
    [Serializable]
    public sealed class JobStartLog : EntityBase
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public JobStartLog()
            : base() { }

        public DateTime?           StartDate { get; set; }

        /// <summary>
        /// The three end times are nullable and independent, so any of them may be unset.
        /// </summary>
        public DateTime?           EndDateMax { get; set; }

        public DateTime?           EndDateOperations { get; set; }

        public DateTime?           EndDateWF { get; set; }

        public int?                ProcessedWFActivities { get; set; }

        public int?                ProcessedJobs { get; set; }

        /// <summary>
        /// ProcessType and Result are non-nullable enums, so a new instance holds each enum's zero
        /// value until assigned.
        /// </summary>
        public JobStartProcessType ProcessType { get; set; }

        public JobStartResult      Result { get; set; }

        public string              ResultInfo { get; set; }

        public int?                ResultErrorId { get; set; }

        public static string ConvertProcessTypeToString(JobStartProcessType pt)
        {
            switch (pt)
            {
                case JobStartProcessType.JobWf: return ResourceStrings.GetResourceText310(); 
                case JobStartProcessType.Mailbox: return ResourceStrings.GetResourceText311();
                case JobStartProcessType.AutomaticTimeOperation: return ResourceStrings.GetResourceText369();
                case JobStartProcessType.DeleteOldData: return ResourceStrings2.JobStartProcessDeleteOldData();
                // Only the four listed members map to text; any other value, such as a newly added
                // member or an undefined cast integer, throws ApplicationException with a resource
                // prefix followed by the value's ToString().
                default: throw new ApplicationException(ResourceStrings3.GetString(-608134662) + pt.ToString());
            }
        }
    }

    /// <summary>
    /// Defines a list of <see cref="JobStartLog"/> instances.
    /// </summary>
    [Serializable]
    public sealed class JobStartLogList : EntityListBase<JobStartLog>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public JobStartLogList() : base() { }
    }
}
