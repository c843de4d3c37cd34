using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.ColumnWorkers
{
    /// <summary>
    /// Column worker for link to group type.
    /// </summary>
    public sealed class ColumnWorkerLinkToGroup : ColumnWorkerBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnWorkerLinkToGroup"/> class.
        /// </summary>
        public ColumnWorkerLinkToGroup () : base ()
        {
        }
    }
}
