using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.Editors;
using Com.SelveDex.Common.Controls.Editors.DataEditors;
using Com.SelveDex.Common.Controls.Grids;
using Com.SelveDex.Common.Controls.Grids.GridSearchers;
using Com.SelveDex.Common.Controls.Grids.GridSorters;
using Com.SelveDex.Common.Colerators;


namespace Com.SelveDex.Common.ColumnWorkers
{
    /// <summary>
    /// Column worker for link to workflow transition type.
    /// </summary>
    public sealed class ColumnWorkerLinkToWorkflowSeq : ColumnWorkerBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnWorkerLinkToWorkflowSeq"/> class.
        /// </summary>
        public ColumnWorkerLinkToWorkflowSeq () : base ()
        {
        }
    }
}
