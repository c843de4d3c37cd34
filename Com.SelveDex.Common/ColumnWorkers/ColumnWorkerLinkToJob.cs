using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.ColumnWorkers
{
	/// <summary>
	/// Column worker for link to job type.
	/// </summary>
	public sealed class ColumnWorkerLinkToJob : ColumnWorkerBase 
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnWorkerLinkToJob"/> class.
        /// </summary>
		public ColumnWorkerLinkToJob () : base ()
		{
		}
	}
}
