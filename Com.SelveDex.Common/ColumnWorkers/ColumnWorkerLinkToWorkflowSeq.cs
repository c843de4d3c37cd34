using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;


namespace Com.SelveDex.Common.ColumnWorkers
{
    /// <summary>
    /// Column worker for link to workflow transition type.
    /// </summary>
    public sealed class ColumnWorkerLinkToWorkflowSeq : ColumnWorkerBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnWorkerLinkToWorkflowSeq"/> class.
        /// </summary>
        public ColumnWorkerLinkToWorkflowSeq () : base ()
        {
        }
    }
}
