using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.ColumnWorkers
{
    /// <summary>
    /// Column worker for link to data scheme type.
    /// </summary>
    public sealed class ColumnWorkerLinkToDataScheme : ColumnWorkerBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnWorkerLinkToDataScheme"/> class.
        /// </summary>
        public ColumnWorkerLinkToDataScheme()
            : base()
        {
        }
    }
}
