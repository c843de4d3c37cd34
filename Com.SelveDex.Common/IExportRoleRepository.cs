/*
 * Declares storage for role assignments on exports, with the same member set as the
 * class-definition and content-page role contracts. Every member except
 * SaveExportRoleWithoutTransaction takes the caller's SqlTransaction, so saves, resets, removals
 * and clears can join one unit of work.
 */
using System.Data.Common;
using System.Data.SqlClient;

using Com.SelveDex.Common.Entities;

internal interface IExportRoleRepository
{
    ExportRoleList ListExportRoles(SqlTransaction transaction);
    void DeleteExportRoleById(SqlTransaction transaction, int id);
    ExportRoleList ListExportRolesByFilter(SqlTransaction transaction, ExportRoleFilter filter);
    void SaveExportRoleEntity(SqlTransaction transaction, EntityBase entity);
    void SaveExportRoleWithoutTransaction(EntityBase entity);
    void SaveExportRole(SqlTransaction transaction, ExportRole itemEntity, bool includeChilren);
    void ResetExportRole(SqlTransaction transaction, int applicationId);
    void RemoveExportRole(SqlTransaction transaction, int parentId);
    void ClearExportRoles(SqlTransaction transaction, int applicationId);
}
