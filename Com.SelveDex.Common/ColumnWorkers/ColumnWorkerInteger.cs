using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;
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
