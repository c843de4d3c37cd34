using System.Data.SqlClient;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// Deleting one model-role link inside the caller's transaction.
/// </summary>
internal sealed partial class ModelRoleRepository
{
	/// <summary>
	/// Runs the same statement as DeleteModelRole(int), but in the caller's transaction.
	/// </summary>
	internal void DeleteModelRole(SqlTransaction transaction, int id)
	{
		SqlParameter[] p = new SqlParameter[1];
		p[0] = SqlParameterCreator.CreateIntParameter("id", id);
		GetAccessor().ExecuteNonQueryInTransaction(transaction, "Delete_ModelRole", p);
	}
}
