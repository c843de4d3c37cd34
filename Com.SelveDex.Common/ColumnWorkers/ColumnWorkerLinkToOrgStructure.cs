using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.ColumnWorkers
{
    /// <summary>
    /// Column worker for link to OrgStructure type.
    /// </summary>
    public sealed class ColumnWorkerLinkToOrgStructure : ColumnWorkerBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnWorkerLinkToOrgStructure"/> class.
        /// </summary>
        public ColumnWorkerLinkToOrgStructure () : base ()
        {
        }
    }
}
