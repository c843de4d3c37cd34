/*
 * Filter that adds an optional model id to the FilterBase members.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
    public sealed class WorkflowSeqFilter : FilterBase
    {
        public WorkflowSeqFilter()
        {
        }

        public int? ModelId { get; set; }
    }
}
