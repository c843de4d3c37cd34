/*
 * Declares storage for role assignments on imports, with the same member set as the export role
 * contract. Every member except SaveImportRoleWithoutTransaction takes the caller's
 * SqlTransaction, so saves, resets, removals and clears can join one unit of work.
 */
using System.Data.Common;
using System.Data.SqlClient;

using Com.SelveDex.Common.Entities;

internal interface IImportRoleRepository
{
    ImportRoleList ListImportRoles(SqlTransaction transaction);
    void DeleteImportRoleById(SqlTransaction transaction, int id);
    ImportRoleList ListImportRolesByFilter(SqlTransaction transaction, ImportRoleFilter filter);
    void SaveImportRoleEntity(SqlTransaction transaction, EntityBase entity);
    void SaveImportRoleWithoutTransaction(EntityBase entity);
    void SaveImportRole(SqlTransaction transaction, ImportRole itemEntity, bool includeChilren);
    void ResetImportRole(SqlTransaction transaction, int applicationId);
    void RemoveImportRole(SqlTransaction transaction, int parentId);
    void ClearImportRoles(SqlTransaction transaction, int applicationId);
}
