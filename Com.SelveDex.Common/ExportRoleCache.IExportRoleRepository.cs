using System.Data.SqlClient;

/// <summary>
/// The IExportRoleRepository member that the cache holds under another name.
/// </summary>
internal sealed partial class ExportRoleCache
{
	/// <summary>
	/// Deletes the export permissions of the role.
	/// </summary>
	void IExportRoleRepository.ResetExportRole(SqlTransaction transaction, int roleId) { DeleteByRoleId(transaction, roleId); }
}
