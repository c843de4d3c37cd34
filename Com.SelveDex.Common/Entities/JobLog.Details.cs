using System;

namespace Com.SelveDex.Common.Entities
{
    public sealed partial class JobLog
    {
        /// <summary>
        /// Order of the entry within its run.
        /// </summary>
        public int Row
        {
            get;
            set;
        }
        /// <summary>
        /// Workflow activity that wrote the entry; null for entries not written by a workflow.
        /// </summary>
        public WorkFlowActivityInfo WorkFlowActivity
        {
            get;
            set;
        }
        public JobLogResultStatus ResultStatus
        {
            get;
            set;
        }
    }
}
