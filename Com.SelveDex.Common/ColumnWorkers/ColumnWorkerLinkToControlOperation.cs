using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.ColumnWorkers
{
	/// <summary>
	/// Column worker for link to control operation type.
	/// </summary>
	public sealed class ColumnWorkerLinkToControlOperation : ColumnWorkerBase 
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnWorkerLinkToControlOperation"/> class.
        /// </summary>
		public ColumnWorkerLinkToControlOperation () : base ()
		{
		}
	}
}
