using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.ColumnWorkers
{
    /// <summary>
    /// Column worker for Class Definition type.
    /// </summary>
    public sealed class ColumnWorkerClassDef : ColumnWorkerBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnWorkerClassDef"/> class.
        /// </summary>
        public ColumnWorkerClassDef () : base ()
        {
        }
    }
}
