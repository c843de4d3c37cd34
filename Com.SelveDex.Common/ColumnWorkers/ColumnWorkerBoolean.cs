using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.ColumnWorkers
{
    /// <summary>
    /// Column worker for boolean type.
    /// </summary>
    public sealed class ColumnWorkerBoolean : ColumnWorkerBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnWorkerBoolean"/> class.
        /// </summary>
        public ColumnWorkerBoolean () : base ()
        {
        }
    }
}
