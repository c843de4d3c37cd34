using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.ColumnWorkers
{
	/// <summary>
	/// Column worker for rule link type.
	/// </summary>
	public sealed class ColumnWorkerLinkToRule : ColumnWorkerBase 
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnWorkerLinkToRule"/> class.
        /// </summary>
		public ColumnWorkerLinkToRule () : base ()  
		{
		}
	}
}
