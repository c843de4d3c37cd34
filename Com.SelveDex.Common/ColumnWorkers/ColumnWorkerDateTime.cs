using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.ColumnWorkers
{
    /// <summary>
    /// Column worker for date time type.
    /// </summary>
    public sealed class ColumnWorkerDateTime : ColumnWorkerBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnWorkerDateTime"/> class.
        /// </summary>
        public ColumnWorkerDateTime () : base ()
        {
        }
    }
}
