/*
 * Result of a workflow run: an optional run id and state number plus a message, beside the
 * inherited status fields.
 */
using System;

namespace Com.SelveDex.Common.Entities.WSs
{
    [Serializable]
    public sealed class OGWorkflowSeqResult : OGResultBase
    {
        public OGWorkflowSeqResult()
        {

        }

        public int? WorkflowSeqRunId { get; set; }
        public int? WorkflowSeqRunState { get; set; }
        public string Message { get; set; }
    }
}
