using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.ColumnWorkers
{
    /// <summary>
    /// Column worker for double type.
    /// </summary>
    public sealed class ColumnWorkerDouble : ColumnWorkerBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnWorkerDouble"/> class.
        /// </summary>
        public ColumnWorkerDouble () : base ()
        {
        }
    }
}
