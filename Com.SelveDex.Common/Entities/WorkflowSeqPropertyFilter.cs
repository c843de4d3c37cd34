/*
 * Filter with optional version and run ids, matching the two keys held by WorkflowSeqProperty.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
    public sealed class WorkflowSeqPropertyFilter : FilterBase
    {
        public WorkflowSeqPropertyFilter()
        {
        }

        public int? WorkflowSeqVersionId { get; set; }
        public int? WorkflowSeqRunId { get; set; }
    }
}
