using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.ColumnWorkers
{
	/// <summary>
	/// Column worker for query link type.
	/// </summary>
	public sealed class ColumnWorkerLinkToQuery : ColumnWorkerBase 
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnWorkerLinkToQuery"/> class.
        /// </summary>
		public ColumnWorkerLinkToQuery () : base ()
		{
		}
	}
}
