using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.Editors;
using Com.SelveDex.Common.Controls.Editors.DataEditors;
using Com.SelveDex.Common.Controls.Grids;
using Com.SelveDex.Common.Controls.Grids.GridSearchers;
using Com.SelveDex.Common.Controls.Grids.GridSorters;
using Com.SelveDex.Common.Colerators;
using Com.SelveDex.Common.BusinessLayers.Delegates;

namespace Com.SelveDex.Common.ColumnWorkers
{
    /// <summary>
    /// Column worker for cross model link type.
    /// </summary>
    public sealed class ColumnWorkerLinkToModel : ColumnWorkerBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnWorkerLinkToModel"/> class.
        /// </summary>
        public ColumnWorkerLinkToModel () : base ()
        {
        }
    }
}
