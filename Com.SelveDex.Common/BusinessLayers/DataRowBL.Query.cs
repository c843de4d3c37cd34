using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.BusinessLayers
{
	public sealed partial class DataRowBL
	{
		/// <summary>
		/// The rows of a query, read in the caller's transaction (QueryBL refuses to delete a query
		/// that still has rows).
		/// </summary>
		internal DataRowList GetByQueryId(SqlTransaction trans, int queryId)
		{
			DataRowFilter filter = new DataRowFilter();
			filter.ParentId = queryId;
			filter.ParentColumnType = ClassDefEntityType.Query;
			return (DataRowList)GetByFilter(trans, filter);
		}
	}
}
