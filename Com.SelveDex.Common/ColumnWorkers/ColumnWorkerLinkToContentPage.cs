using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.ColumnWorkers
{
    /// <summary>
    /// Column worker for link to ContentPage type.
    /// </summary>
    public sealed class ColumnWorkerLinkToContentPage : ColumnWorkerBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnWorkerLinkToContentPage"/> class.
        /// </summary>
        public ColumnWorkerLinkToContentPage () : base ()
        {
        }
    }
}
