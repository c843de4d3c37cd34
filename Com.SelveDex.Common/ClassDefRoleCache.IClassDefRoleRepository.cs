using System.Data.SqlClient;

/// <summary>
/// The IClassDefRoleRepository member that the cache holds under another name.
/// </summary>
internal sealed partial class ClassDefRoleCache
{
    void IClassDefRoleRepository.ResetClassDefRole(SqlTransaction transaction, int orgStructureId) { DeleteClassDefRolesByOrgStructure(transaction, orgStructureId); }
}
