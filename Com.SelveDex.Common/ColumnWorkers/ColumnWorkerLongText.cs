using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.ColumnWorkers
{
    /// <summary>
    /// Column worker for long text type.
    /// </summary>
    public sealed class ColumnWorkerLongText : ColumnWorkerBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnWorkerLongText"/> class.
        /// </summary>
        public ColumnWorkerLongText () : base ()
        {
        }
    }
}
