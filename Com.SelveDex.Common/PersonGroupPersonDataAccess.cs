using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// Memberships of persons in person groups tied to a person role link (table PersonGroupPerson).
/// </summary>
internal sealed class PersonGroupPersonDataAccess : EntityManagerBase<EntityBase, EntityListBase<EntityBase>, FilterBase, DataLayer>
{
	internal PersonGroupPersonDataAccess(DataLayer dataLayer)
		: base(dataLayer)
	{
	}

	/// <summary>
	/// Deletes the memberships of the person role link, in the caller's transaction.
	/// </summary>
	internal void DeleteByPersonRoleId(SqlTransaction trans, int personRoleId)
	{
		GetAccessor().ExecuteNonQueryInTransaction(trans, "DELETE FROM PersonGroupPerson WHERE PersonRoleId = @PersonRoleId",
			SqlParameterCreator.CreateIntParameter("@PersonRoleId", personRoleId));
	}
}
