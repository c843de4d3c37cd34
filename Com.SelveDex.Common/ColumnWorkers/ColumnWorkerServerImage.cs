using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.ColumnWorkers
{
    /// <summary>
    /// Column worker for server image type.
    /// </summary>
    public sealed class ColumnWorkerServerImage : ColumnWorkerBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnWorkerServerImage"/> class.
        /// </summary>
        public ColumnWorkerServerImage () : base ()
        {
        }
    }
}
