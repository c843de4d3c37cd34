#region Using directives
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.Data;

using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
#endregion

/// <summary>
/// Keeps one read-only list of all export roles and clears it after every change it passes through
/// to the data layer.
/// </summary>
internal sealed partial class ExportRoleCache : IExportRoleRepository, IInitializable
{
	private ExportRoleDataLayer _dl;
	public ExportRoleCache(ExportRoleDataLayer dl)
	{
		_dl = dl;
	}

	private ExportRoleList _cachedList = null;
	/// <summary>Retrieve a list of ExportRole.</summary>
	public ExportRoleList ListExportRoles(SqlTransaction tx)
	{
		ExportRoleList result = _cachedList;

		// The cache is used only outside a transaction; a call with a transaction always reads
		// again so it sees its own uncommitted rows.
		if (result == null || tx != null)
		{
			result = ListExportRolesByFilter(tx, null);
			// A list read inside a transaction is never cached, since it may hold rows that are
			// later rolled back.
			if(tx == null)
			{
				this._cachedList = result;
                // The cached instance is handed to every caller, so it is made read-only to keep
                // one caller from changing what others see.
                this._cachedList.SetReadOnly(true);
			}
		}

		return result;
	}

	/// <summary>Delete all cached list data.</summary>
	public void Initialize()
	{
		_cachedList = null;
	}	
	/// <summary>Delete a ExportRole by given Id.</summary>
	public void DeleteExportRoleById(SqlTransaction tx, Int32 id)
	{
		_dl.Delete(tx, id);
		// Drops the cache so the next call without a transaction reads the changed data.
		Initialize();
	}

    /// <summary>Retrieve ExportRoleList by given filter.</summary>
    public ExportRoleList ListExportRolesByFilter(SqlTransaction tx, ExportRoleFilter filter)
    {
        return _dl.Select(tx, filter);
    }

    /// <summary>Save record by Entity.</summary>
    public void SaveExportRoleEntity(SqlTransaction tx, EntityBase entity)
    {
        _dl.Save(tx, entity);
        Initialize();
    }

    /// <summary>Save record by Entity.</summary>
    public void SaveExportRoleWithoutTransaction(EntityBase entity)
    {
        _dl.Save(entity);
        Initialize();
    }

    /// <summary>Save (insert or update) a ExportRole.</summary>
    public void SaveExportRole(SqlTransaction tx, ExportRole value, Boolean isNew)
    {
        _dl.Save(tx, value, isNew);
        Initialize();
    }

    /// <summary>Delete record by roleId.</summary>
    public void DeleteByRoleId(SqlTransaction tx, Int32 roleId)
    {
        _dl.DeleteByRoleId(tx, roleId);
        Initialize();
    }

    /// <summary>Delete record by exportDefId.</summary>
    public void RemoveExportRole(SqlTransaction tx, Int32 exportDefId)
    {
        _dl.DeleteByExportDefId(tx, exportDefId);
        Initialize();
    }

    /// <summary>Delete record by exportDefVersionId.</summary>
    public void ClearExportRoles(SqlTransaction tx, Int32 exportDefVersionId)
    {
        _dl.DeleteByExportDefVersionId(tx, exportDefVersionId);
        Initialize();
    }
}
