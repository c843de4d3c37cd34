using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.ColumnWorkers
{
	/// <summary>
	/// Column worker for link to export type.
	/// </summary>
	public sealed class ColumnWorkerLinkToExport : ColumnWorkerBase 
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnWorkerLinkToExport"/> class.
        /// </summary>
		public ColumnWorkerLinkToExport () : base ()
		{
		}
	}
}
