/*
 * Declares storage for role assignments on content pages, matching the class-definition role
 * contract member for member. It covers full or filtered listing, deleting by id, entity saves
 * with or without a transaction, a save with optional children, and reset, remove and clear by id.
 * Every member except SaveContentPageRoleWithoutTransaction takes the caller's SqlTransaction.
 */
using System.Data.Common;
using System.Data.SqlClient;

using Com.SelveDex.Common.Entities;

internal interface IContentPageRoleRepository
{
    ContentPageRoleList ListContentPageRoles(SqlTransaction transaction);
    void DeleteContentPageRoleById(SqlTransaction transaction, int id);
    ContentPageRoleList ListContentPageRolesByFilter(SqlTransaction transaction, ContentPageRoleFilter filter);
    void SaveContentPageRoleEntity(SqlTransaction transaction, EntityBase entity);
    void SaveContentPageRoleWithoutTransaction(EntityBase entity);
    void SaveContentPageRole(SqlTransaction transaction, ContentPageRole itemEntity, bool includeChilren);
    void ResetContentPageRole(SqlTransaction transaction, int applicationId);
    void RemoveContentPageRole(SqlTransaction transaction, int parentId);
    void ClearContentPageRoles(SqlTransaction transaction, int applicationId);
}
