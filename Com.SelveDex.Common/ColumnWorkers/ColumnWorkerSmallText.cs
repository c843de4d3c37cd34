using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.ColumnWorkers
{
    /// <summary>
    /// Column worker for small text type.
    /// </summary>
    public sealed class ColumnWorkerSmallText : ColumnWorkerBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnWorkerSmallText"/> class.
        /// </summary>
        public ColumnWorkerSmallText () : base ()
        {
        }
    }
}
