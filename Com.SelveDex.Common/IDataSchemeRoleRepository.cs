/*
 * Declares storage for role assignments on data schemes, with the common role member set plus
 * LockDataSchemeRole. Every member except SaveDataSchemeRoleWithoutTransaction takes the caller's
 * SqlTransaction, so a save, reset, clear and lock can commit or roll back together.
 */
using System.Data.Common;
using System.Data.SqlClient;

using Com.SelveDex.Common.Entities;

internal interface IDataSchemeRoleRepository
{
    DataSchemeRoleList ListDataSchemeRoles(SqlTransaction transaction);
    void DeleteDataSchemeRoleById(SqlTransaction transaction, int id);
    DataSchemeRoleList ListDataSchemeRolesByFilter(SqlTransaction transaction, DataSchemeRoleFilter filter);
    void SaveDataSchemeRoleEntity(SqlTransaction transaction, EntityBase entity);
    void SaveDataSchemeRoleWithoutTransaction(EntityBase entity);
    void SaveDataSchemeRole(SqlTransaction transaction, DataSchemeRole itemEntity, bool includeChilren);
    void ResetDataSchemeRole(SqlTransaction transaction, int applicationId);
    void RemoveDataSchemeRole(SqlTransaction transaction, int parentId);
    void ClearDataSchemeRoles(SqlTransaction transaction, int applicationId);
    void LockDataSchemeRole(SqlTransaction transaction, int applicationId);
}
