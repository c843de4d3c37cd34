using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.ColumnWorkers
{
    /// <summary>
    /// Column worker for cross model link type.
    /// </summary>
    public sealed class ColumnWorkerLinkToModel : ColumnWorkerBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnWorkerLinkToModel"/> class.
        /// </summary>
        public ColumnWorkerLinkToModel () : base ()
        {
        }
    }
}
