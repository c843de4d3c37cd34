using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.ColumnWorkers
{
    /// <summary>
    /// Column worker for Guid type.
    /// </summary>
    public sealed class ColumnWorkerGuid : ColumnWorkerBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnWorkerGuid"/> class.
        /// </summary>
        public ColumnWorkerGuid () : base ()
        {
        }
    }
}
