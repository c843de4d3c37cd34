/*
 * Declares storage for role assignments on control operations. It has the same member set as the
 * other role contracts plus one call that runs a named statement with SqlParameter values. Every
 * member except SaveControlOperationRoleWithoutTransaction takes the caller's SqlTransaction.
 */
using System.Data.Common;
using System.Data.SqlClient;

using Com.SelveDex.Common.Entities;

internal interface IControlOperationRoleRepository
{
    ControlOperationRoleList ListControlOperationRoles(SqlTransaction transaction);
    void DeleteControlOperationRoleById(SqlTransaction transaction, int id);
    ControlOperationRoleList ListControlOperationRolesByFilter(SqlTransaction transaction, ControlOperationRoleFilter filter);
    void SaveControlOperationRoleEntity(SqlTransaction transaction, EntityBase entity);
    void SaveControlOperationRoleWithoutTransaction(EntityBase entity);
    void SaveControlOperationRole(SqlTransaction transaction, ControlOperationRole itemEntity, bool includeChilren);
    void ResetControlOperationRole(SqlTransaction transaction, int applicationId);
    void RemoveControlOperationRole(SqlTransaction transaction, int parentId);
    void ClearControlOperationRoles(SqlTransaction transaction, int applicationId);
    /// <summary>
    /// name selects the statement to run, and parms supplies its values as SqlParameter objects.
    /// </summary>
    void RunControlOperationRoleQuery(SqlTransaction transaction, string name, SqlParameter[] parms);
}
