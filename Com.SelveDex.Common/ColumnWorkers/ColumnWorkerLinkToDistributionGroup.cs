using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.ColumnWorkers
{
    /// <summary>
    /// Column worker for link to DistributionGroup type.
    /// </summary>
    public sealed class ColumnWorkerLinkToDistributionGroup : ColumnWorkerBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnWorkerLinkToDistributionGroup"/> class.
        /// </summary>
        public ColumnWorkerLinkToDistributionGroup()
            : base()
        {
        }
    }
}
