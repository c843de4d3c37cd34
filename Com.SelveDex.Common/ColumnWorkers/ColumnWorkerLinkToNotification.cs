using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.ColumnWorkers
{
	/// <summary>
	/// Column worker for notification link type.
	/// </summary>
	public sealed class ColumnWorkerLinkToNotification : ColumnWorkerBase 
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnWorkerLinkToNotification"/> class.
        /// </summary>
        public ColumnWorkerLinkToNotification () : base ()
        {
        }
	}
}
