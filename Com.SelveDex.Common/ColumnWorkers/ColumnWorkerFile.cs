using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.ColumnWorkers
{
    /// <summary>
    /// Column worker for file type.
    /// </summary>
    public sealed class ColumnWorkerFile : ColumnWorkerBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnWorkerFile"/> class.
        /// </summary>
        public ColumnWorkerFile () : base ()
        {
        }
    }
}
