using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// Links of the queries to class definitions (table ClassQueryLink).
/// </summary>
internal sealed class ClassQueryLinkDataAccess : EntityManagerBase<ClassQueryLink, ClassQueryLinkList, FilterBase, DataLayer>
{
	internal ClassQueryLinkDataAccess(DataLayer dataLayer)
		: base(dataLayer)
	{
	}

	/// <summary>
	/// Replaces the links of the query by the given list, in the caller's transaction; a null or
	/// empty list removes all links of the query.
	/// </summary>
	internal void SaveByParentId(SqlTransaction trans, int queryId, ClassQueryLinkList list)
	{
		GetAccessor().ExecuteNonQueryInTransaction(trans, "DELETE FROM ClassQueryLink WHERE QueryId = @QueryId",
			SqlParameterCreator.CreateIntParameter("@QueryId", queryId));

		if (list == null)
			return;

		foreach (ClassQueryLink link in list)
		{
			link.QueryId = queryId;
			GetAccessor().ExecuteNonQueryInTransaction(trans, "INSERT INTO ClassQueryLink (QueryId, ClassDefId) VALUES (@QueryId, @ClassDefId)",
				SqlParameterCreator.CreateIntParameter("@QueryId", queryId),
				SqlParameterCreator.CreateIntParameter("@ClassDefId", link.ClassDefId));
		}
	}
}
