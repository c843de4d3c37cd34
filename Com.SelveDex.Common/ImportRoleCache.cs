using System;
using System.Data.SqlClient;

using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// Keeps one read-only list of all import roles and clears it after every change it passes through
/// to the data access.
/// </summary>
internal sealed class ImportRoleCache : IImportRoleRepository, IInitializable
{
	private ImportRoleDataAccess _dl;
	private ImportRoleList _cachedList = null;

	public ImportRoleCache(ImportRoleDataAccess dl)
	{
		_dl = dl;
	}

	public void Initialize()
	{
		_cachedList = null;
	}

	/// <summary>
	/// The cache is used only outside a transaction; a call with a transaction always reads again
	/// and is never cached.
	/// </summary>
	public ImportRoleList ListImportRoles(SqlTransaction tx)
	{
		ImportRoleList result = _cachedList;
		if (result == null || tx != null)
		{
			result = ListImportRolesByFilter(tx, null);
			if (tx == null)
			{
				_cachedList = result;
				_cachedList.SetReadOnly(true);
			}
		}
		return result;
	}

	public ImportRoleList ListImportRolesByFilter(SqlTransaction tx, ImportRoleFilter filter)
	{
		return _dl.FindImportRoles(tx, filter);
	}

	public void DeleteImportRoleById(SqlTransaction tx, int id)
	{
		_dl.DeleteImportRoleByKey(tx, id);
		Initialize();
	}

	public void SaveImportRoleEntity(SqlTransaction tx, EntityBase entity)
	{
		_dl.Save(tx, entity);
		Initialize();
	}

	public void SaveImportRoleWithoutTransaction(EntityBase entity)
	{
		_dl.Save(entity);
		Initialize();
	}

	public void SaveImportRole(SqlTransaction tx, ImportRole value, bool isEditLog)
	{
		_dl.SaveImportRole(tx, value, isEditLog);
		Initialize();
	}

	/// <summary>
	/// Deletes every import permission of the role.
	/// </summary>
	public void ResetImportRole(SqlTransaction tx, int roleId)
	{
		_dl.DeleteImportRolesByRoleId(tx, roleId);
		Initialize();
	}

	/// <summary>
	/// Deletes every role permission of the import.
	/// </summary>
	public void RemoveImportRole(SqlTransaction tx, int importId)
	{
		_dl.DeleteImportRolesByImportId(tx, importId);
		Initialize();
	}

	/// <summary>
	/// Deletes the import permissions of a model.
	/// </summary>
	public void ClearImportRoles(SqlTransaction tx, int modelId)
	{
		_dl.DeleteImportRole(tx, modelId);
		Initialize();
	}
}
