using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.ColumnWorkers
{
    /// <summary>
    /// Column worker for Class Link type.
    /// </summary>
    public sealed class ColumnWorkerClassLink : ColumnWorkerBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnWorkerClassLink"/> class.
        /// </summary>
        public ColumnWorkerClassLink () : base ()
        {
        }
    }
}
