using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.ColumnWorkers
{
    /// <summary>
    /// Column worker for middle text type.
    /// </summary>
    public sealed class ColumnWorkerMiddleText : ColumnWorkerBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnWorkerMiddleText"/> class.
        /// </summary>
        public ColumnWorkerMiddleText () : base ()
        {
        }
    }
}
