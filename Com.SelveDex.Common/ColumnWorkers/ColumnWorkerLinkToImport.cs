using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.ColumnWorkers
{
	/// <summary>
	/// Column worker for link to import type.
	/// </summary>
	public sealed class ColumnWorkerLinkToImport : ColumnWorkerBase 
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnWorkerLinkToImport"/> class.
        /// </summary>
        public ColumnWorkerLinkToImport () : base ()
        {
        }
	}
}
