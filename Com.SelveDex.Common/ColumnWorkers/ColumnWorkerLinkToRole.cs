using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.ColumnWorkers
{
    /// <summary>
    /// Column worker for link to Role type.
    /// </summary>
    public sealed class ColumnWorkerLinkToRole : ColumnWorkerBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnWorkerLinkToRole"/> class.
        /// </summary>
        public ColumnWorkerLinkToRole()
            : base()
        {
        }
    }
}
