using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.ColumnWorkers
{
    /// <summary>
    /// Column worker for color type.
    /// </summary>
    public sealed class ColumnWorkerColor : ColumnWorkerBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnWorkerColor"/> class.
        /// </summary>
        public ColumnWorkerColor () : base ()
        {
        }
    }
}
