/*
 * Declares storage for role assignments on jobs: listing, deleting by id, saving with or without a
 * transaction or with optional children, and resetting. Unlike the other role contracts, it has no
 * remove call.
 */
using System.Data.Common;
using System.Data.SqlClient;

using Com.SelveDex.Common.Entities;

internal interface IJobRoleRepository
{
    JobRoleList ListJobRoles(SqlTransaction transaction);
    void DeleteJobRoleById(SqlTransaction transaction, int id);
    JobRoleList ListJobRolesByFilter(SqlTransaction transaction, JobRoleFilter filter);
    void SaveJobRoleEntity(SqlTransaction transaction, EntityBase entity);
    void SaveJobRoleWithoutTransaction(EntityBase entity);
    void SaveJobRole(SqlTransaction transaction, JobRole itemEntity, bool includeChilren);
    void ResetJobRole(SqlTransaction transaction, int applicationId);
    /// <summary>
    /// Takes parentId, whereas the Clear methods of the sibling role contracts take applicationId.
    /// </summary>
    void ClearJobRoles(SqlTransaction transaction, int parentId);
}
