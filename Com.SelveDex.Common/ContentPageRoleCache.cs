/*
 * Caches the unfiltered list of content page roles loaded through ContentPageRoleService and drops
 * it after every write. Each mutating method delegates to the service and then calls Initialize,
 * so the next GetList without a transaction reloads from the database; there is no locking around
 * the cached field.
 */
using System;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Entities = Com.SelveDex.Common.Entities;

internal sealed partial class ContentPageRoleCache : IContentPageRoleRepository, IInitializable
{
	private ContentPageRoleService dataAccessHandler;
	/// <summary>
	/// Null until the first read without a transaction, and again after each Initialize.
	/// </summary>
	private Entities.ContentPageRoleList list;

	public ContentPageRoleCache(ContentPageRoleService dataAccessHandler)
	{
		this.dataAccessHandler = dataAccessHandler;
	}

	/// <summary>
	/// Loaded lazily on the first call without a transaction; later calls without a transaction
	/// return the same instance. Calls with a transaction always query the database.
	/// </summary>
	public Entities.ContentPageRoleList GetList(SqlTransaction transaction)
	{
		if (transaction != null)
		{
			return GetList(transaction, null);
		}

		if (this.list == null)
		{
			this.list = GetList(transaction, null);
		}

		return this.list;
	}
	public void Initialize()
	{
		this.list = null;
	}
	public void DeleteBynContentPageId(SqlTransaction transaction, Int32 nContentPageId)
	{
		this.dataAccessHandler.Delete(transaction, nContentPageId);
		// Initialize runs only after the service call returns, so if that call throws, the cached
		// list is kept.
		this.Initialize();
	}
	public Entities.ContentPageRoleList GetList(SqlTransaction transaction, Entities.ContentPageRoleFilter _filter)
	{
		// Filtered or transactional reads go straight to the service and are never cached.
		return this.dataAccessHandler.Search(transaction, _filter);
	}
	public void Merge(SqlTransaction transaction, Entities.EntityBase item)
	{
		this.dataAccessHandler.Save(transaction, item);
		this.Initialize();
	}
	public void Merge(Entities.EntityBase item)
	{
		this.dataAccessHandler.Save(item);
		this.Initialize();
	}
	public void MergeContentPageRole(SqlTransaction transaction, Entities.ContentPageRole contentPageRole, Boolean checkPermission)
	{
		this.dataAccessHandler.SaveRole(transaction, contentPageRole, checkPermission);
		this.Initialize();
	}

	public void RemoveContentPageRole(SqlTransaction transaction, Int32 nContentPage_ID)
	{
		this.dataAccessHandler.DeleteByContentPage(transaction, nContentPage_ID);
		this.Initialize();
	}
	public void ClearContentPageRoles(SqlTransaction transaction, Int32 nRole_ID)
	{
		this.dataAccessHandler.DeleteByRole(transaction, nRole_ID);
		this.Initialize();
	}

	public void ResetContentPageRole(SqlTransaction transaction, Int32 nScope_ID)
	{
		this.dataAccessHandler.DeleteByModel(transaction, nScope_ID);
		this.Initialize();
	}

}
