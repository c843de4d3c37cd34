/*
 * Implements IContentPageRoleRepository explicitly by forwarding each member to one of the cache's
 * own methods, so these members can be called only through an interface reference.
 */
using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;

/// <summary>
/// The IContentPageRoleRepository members that the cache holds under other names.
/// </summary>
internal sealed partial class ContentPageRoleCache
{
	/// <summary>
	/// The plain list and the filtered list both go to GetList; only the filter argument tells the
	/// overloads apart.
	/// </summary>
	ContentPageRoleList IContentPageRoleRepository.ListContentPageRoles(SqlTransaction transaction) { return GetList(transaction); }
	void IContentPageRoleRepository.DeleteContentPageRoleById(SqlTransaction transaction, int id) { DeleteBynContentPageId(transaction, id); }
	ContentPageRoleList IContentPageRoleRepository.ListContentPageRolesByFilter(SqlTransaction transaction, ContentPageRoleFilter filter) { return GetList(transaction, filter); }
	void IContentPageRoleRepository.SaveContentPageRoleEntity(SqlTransaction transaction, EntityBase entity) { Merge(transaction, entity); }
	void IContentPageRoleRepository.SaveContentPageRoleWithoutTransaction(EntityBase entity) { Merge(entity); }
	/// <summary>
	/// The checkPermission flag is passed on to MergeContentPageRole unchanged.
	/// </summary>
	void IContentPageRoleRepository.SaveContentPageRole(SqlTransaction transaction, ContentPageRole role, bool checkPermission) { MergeContentPageRole(transaction, role, checkPermission); }
}
