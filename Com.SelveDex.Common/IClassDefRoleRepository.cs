/*
 * Declares storage for role assignments on class definitions: listing all or by filter, deleting
 * by id, saving single entities or a role with optional children, and resetting, removing or
 * clearing by application or parent id. Every member except SaveClassDefRoleWithoutTransaction
 * takes the caller's SqlTransaction.
 */
using System.Data.Common;
using System.Data.SqlClient;

using Com.SelveDex.Common.Entities;

internal interface IClassDefRoleRepository
{
    ClassDefRoleList ListClassDefRoles(SqlTransaction transaction);
    void DeleteClassDefRoleById(SqlTransaction transaction, int id);
    ClassDefRoleList ListClassDefRolesByFilter(SqlTransaction transaction, ClassDefRoleFilter filter);
    void SaveClassDefRoleEntity(SqlTransaction transaction, EntityBase entity);
    void SaveClassDefRoleWithoutTransaction(EntityBase entity);
    void SaveClassDefRole(SqlTransaction transaction, ClassDefRole itemEntity, bool includeChilren);
    void ResetClassDefRole(SqlTransaction transaction, int applicationId);
    void RemoveClassDefRole(SqlTransaction transaction, int parentId);
    void ClearClassDefRoles(SqlTransaction transaction, int applicationId);
}
