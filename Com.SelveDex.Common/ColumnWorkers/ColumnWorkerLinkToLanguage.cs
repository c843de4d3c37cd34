using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.ColumnWorkers
{
    /// <summary>
    /// Column worker for link to Language type.
    /// </summary>
    public sealed class ColumnWorkerLinkToLanguage : ColumnWorkerBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnWorkerLinkToLanguage"/> class.
        /// </summary>
        public ColumnWorkerLinkToLanguage () : base ()
        {
        }
    }
}
