using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Workflow sequence header: model link, enablement, active version and web service access.
    /// </summary>
    [Serializable]
    public sealed class WorkflowSeq : EntityBase, ICode
    {
        public WorkflowSeq()
        {
        }

        public int ModelId { get; set; }
        public string ModelName { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Only active workflow seqs can run.
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// Refer to active WorkflowSeqVersion.
        /// </summary>
        public int? ActualWorkflowSeqVersionId { get; set; }
        /// <summary>
        /// Typed as int? although the name says Name.
        /// </summary>
        public int? ActualWorkflowSeqVersionName { get; set; }

        /// <summary>
        /// Enable to use web service for this workflowseq.
        /// </summary>
        public bool EnableWebServices { get; set; }

        /// <summary>
        /// Status who can run the workflow.
        /// </summary>
        public int? StartRestriction { get; set; }

        /// <summary>
        /// Get Model.Name + ' - ' + this.Name for display.
        /// </summary>
        public string Model_WorkflowName
        {
            // Text for display and sorting; a null part comes out empty, e.g. "Sales - Approve".
            get { return string.Format("{0} - {1}", ModelName, Name); }
        }
    }
}
