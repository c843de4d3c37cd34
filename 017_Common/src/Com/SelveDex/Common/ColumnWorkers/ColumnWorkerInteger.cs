using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.Editors;
using Com.SelveDex.Common.Controls.Editors.DataEditors;
using Com.SelveDex.Common.Controls.Grids;
using Com.SelveDex.Common.Controls.Grids.GridSearchers;
using Com.SelveDex.Common.Controls.Grids.GridSorters;
using Com.SelveDex.Common.Colerators;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Controls;

namespace Com.SelveDex.Common.ColumnWorkers
{
    /// <summary>
    /// Column worker for integer type.
    /// </summary>
    public sealed class ColumnWorkerInteger : ColumnWorkerBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnWorkerInteger"/> class.
        /// </summary>
        public ColumnWorkerInteger () : base ()
        {
        }
    }
}
