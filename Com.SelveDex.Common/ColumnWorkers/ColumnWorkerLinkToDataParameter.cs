using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.ColumnWorkers
{
    /// <summary>
    /// Column worker for link to data parameter type.
    /// </summary>
    public sealed class ColumnWorkerLinkToDataParameter : ColumnWorkerBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnWorkerLinkToDataParameter"/> class.
        /// </summary>
        public ColumnWorkerLinkToDataParameter () : base ()
        {
        }
    }
}
