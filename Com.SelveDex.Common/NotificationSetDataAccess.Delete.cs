using System.Data.SqlClient;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// Removes one notification set by its id (ExportBL drops the sets no longer on an export).
/// </summary>
internal sealed partial class NotificationSetDataAccess
{
	internal void Delete(SqlTransaction trans, int id)
	{
		SqlParameter[] parameters = new SqlParameter[] {
			SqlParameterCreator.CreateIntParameter("@NotificationSetId", id)
		};

		this.GetAccessor().ExecuteNonQueryInTransaction(trans, "DELETE FROM NotificationSet WHERE NotificationSetId = @NotificationSetId", parameters);

		// The cached lists of the sets are read again on next use.
		((IInitializable)this.GetDataLayer().NotificationSetDao).Initialize();
	}
}
