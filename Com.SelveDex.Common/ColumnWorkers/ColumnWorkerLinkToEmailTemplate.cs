using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.ColumnWorkers
{
    /// <summary>
    /// Column worker for link to e-mail template type.
    /// </summary> 
    public sealed class ColumnWorkerLinkToEmailTemplate : ColumnWorkerBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnWorkerLinkToEmailTemplate"/> class.
        /// </summary>
        public ColumnWorkerLinkToEmailTemplate()
            : base()
        {
        }
    }
}
