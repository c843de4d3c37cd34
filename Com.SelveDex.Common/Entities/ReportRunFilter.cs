using System;
using Com.SelveDex.Common.Entities.Conditions;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Report run filter
    /// </summary>
    [Serializable]
    public sealed class ReportRunFilter : FilterBase
    {
        /// <summary>
        /// Report
        /// </summary>
        public Report Report { get; set; }
        /// <summary>
        /// Filter from Workflow, seq
        /// </summary>
        public ConditionBase Condition { get; set; }
    }
}
