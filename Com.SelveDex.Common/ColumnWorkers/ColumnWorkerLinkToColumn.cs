using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.ColumnWorkers
{
    /// <summary>
    /// Column worker for link to column type.
    /// </summary>
    public sealed class ColumnWorkerLinkToColumn : ColumnWorkerBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnWorkerLinkToColumn"/> class.
        /// </summary>
        public ColumnWorkerLinkToColumn () : base ()
        {
        }
    }
}
