using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;

/// <summary>
/// The IPersonRoleDao members that the cache holds under other names.
/// </summary>
internal sealed partial class PersonRoleCache
{
    PersonRoleList IPersonRoleDao.GetPersonRolesByFilter(PersonRoleFilter filter) { return SearchPersonRoles(filter); }
    void IPersonRoleDao.SavePersonRole(SqlTransaction transaction, EntityBase entity) { Save(transaction, entity); }
    /// <summary>
    /// Deletes the person links of the role.
    /// </summary>
    void IPersonRoleDao.LockPersonRole(SqlTransaction transaction, int roleId) { DeletePersonRolesByRole(transaction, roleId); }
}
