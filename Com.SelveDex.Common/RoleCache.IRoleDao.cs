using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// The IRoleDao members that the cache holds under other names.
/// </summary>
internal sealed partial class RoleCache
{
    RoleList IRoleDao.GetRolesByFilter(RoleFilter filter) { return SearchRoles(filter); }
    void IRoleDao.SaveRole(SqlTransaction transaction, EntityBase entity) { Save(transaction, entity); }
    void IRoleDao.SaveRole(EntityBase entity) { Save(entity); }
    /// <summary>
    /// Stores the directory (AD) name of the role.
    /// </summary>
    void IRoleDao.RenameRole(int id, string name) { UpdateRoleADName(id, name); }
    void IRoleDao.SetRoleCaption(int id, LocalizeString caption) { SaveRoleDescription(id, caption); }
    EntityInfoList<EntityInfo> IRoleDao.GetRoleInfos(string text) { return FindRoleInfos(text); }
    /// <summary>
    /// Clears the directory (AD) name of the role.
    /// </summary>
    void IRoleDao.DeleteRole(int id) { TouchRole(id); }
}
