/*
 * Keeps one in-memory copy of the full, unfiltered control-operation-role list in front of the
 * service. Reads made without a transaction use that copy, which is loaded on first need and
 * marked read-only. Reads made inside a transaction always go to the database and never fill the
 * copy, so data that is not yet committed is not cached. Each write method passes the work to the
 * service and then calls Initialize to drop the copy, so the next read without a transaction
 * reloads it.
 */
using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;

#region ControlOperationRole

internal sealed class ControlOperationRoleCache : IControlOperationRoleRepository, IInitializable
{
	private ControlOperationRoleService _service;
	/// <summary>
	/// Null means not yet loaded or invalidated; otherwise it is the one read-only list returned to
	/// every caller that reads without a transaction.
	/// </summary>
	private ControlOperationRoleList _controlOperationRoleListCache;

	public ControlOperationRoleCache(ControlOperationRoleService service)
	{
		_service = service;
	}

	public ControlOperationRoleList ListControlOperationRoles(SqlTransaction trans)
	{
		ControlOperationRoleList toReturn = _controlOperationRoleListCache;
		// For example, the first call with a null transaction loads and stores the list, a second
		// such call returns the same instance, and a call with a transaction queries afresh even
		// when a copy exists.
		if (toReturn == null || trans != null)
		{
			toReturn = ListControlOperationRolesByFilter(trans, null);
			if (trans == null)
			{
				_controlOperationRoleListCache = toReturn;
				// Marked read-only because the same instance is shared by every caller.
				_controlOperationRoleListCache.IsReadOnly = true;
			}
		}
		return toReturn;
	}

	public void Initialize()
	{
		// Only clears the reference; the reload happens on the next read without a transaction.
		_controlOperationRoleListCache = null;
	}

	public void DeleteControlOperationRoleById(SqlTransaction trans, int id)
	{
		_service.Delete(trans, id);
		Initialize();
	}

	/// <summary>
	/// Filtered reads bypass the cache and always query the service.
	/// </summary>
	public ControlOperationRoleList ListControlOperationRolesByFilter(SqlTransaction trans, ControlOperationRoleFilter filter)
	{
		return _service.GetList(trans, filter);
	}

	public void SaveControlOperationRoleEntity(SqlTransaction trans, EntityBase item)
	{
		_service.Save(trans, item);
		Initialize();
	}

	public void SaveControlOperationRoleWithoutTransaction(EntityBase item)
	{
		_service.Save(item);
		Initialize();
	}

	public void SaveControlOperationRole(SqlTransaction trans, ControlOperationRole item, bool force)
	{
		_service.Update(trans, item, force);
		Initialize();
	}

	public void ResetControlOperationRole(SqlTransaction trans, int classDefId)
	{
		_service.DeleteByClassDefId(trans, classDefId);
		Initialize();
	}

	public void RemoveControlOperationRole(SqlTransaction trans, int columnClassDefId)
	{
		_service.DeleteByColumnClassDefId(trans, columnClassDefId);
		Initialize();
	}

	public void ClearControlOperationRoles(SqlTransaction trans, int roleId)
	{
		_service.DeleteByRoleId(trans, roleId);
		Initialize();
	}

	/// <summary>
	/// Arbitrary SQL may change rows in any way, so the cached list is dropped afterwards.
	/// </summary>
	public void RunControlOperationRoleQuery(SqlTransaction trans, string sql, SqlParameter[] parameters)
	{
		_service.ExecuteSql(trans, sql, parameters);
		Initialize();
	}
}

#endregion
