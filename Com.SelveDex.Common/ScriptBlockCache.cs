/*
 * Serves script blocks through ScriptBlockDataLayer and keeps one list of all blocks, loaded on
 * first request and shared by every caller. Filtered queries, existence checks and assigned-id
 * lookups are never cached and always reach the data layer.
 */
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;

using Com.SelveDex.Common;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// Caches the full script block list; every write except SetScriptBlockTypeIds
/// drops the cache so the next read reloads it.
/// </summary>
sealed class ScriptBlockCache : IScriptBlockDao, IInitializable
{
	private ScriptBlockDataLayer _dl;
	private ScriptBlockList _list;

	public ScriptBlockCache(ScriptBlockDataLayer dl)
	{
		_dl = dl;
	}
	#region IScriptBlockDao 成员

	public ScriptBlockList GetScriptBlockList()
	{
		// A null filter loads every block; the list is marked read-only because the same instance
		// is returned until a write clears it.
		if(_list == null)
		{
			_list = (ScriptBlockList)GetScriptBlocksByFilter(null);
			_list.SetReadOnly(true);
		}
		return _list;
	}

	public void Initialize()
	{
		_list = null;
	}

	public IList GetScriptBlocksByFilter(ScriptBlockFilter filter)
	{
		return _dl.FindScriptBlocks(filter);
	}

	public void SaveScriptBlock(EntityBase block)
	{
		_dl.Save(block);
		// The cache is cleared only after the data layer call returns, so a save that throws
		// leaves the old list cached.
		Initialize();
	}

	public void Delete(SqlTransaction tran, int id)
	{
		_dl.DeleteForOwner(tran, id);
		Initialize();
	}

	/// <summary>
	/// Drops the cached list, so GetScriptBlockList reloads the blocks after
	/// this delete.
	/// </summary>
	public void InitializeScriptBlocks(SqlTransaction tran) 
	{
		_dl.DeleteAll(tran);
		Initialize();
	}

	public void DeleteScriptBlock(int id) 
	{
		_dl.DeleteById(id);
		Initialize();
	}

	public void RenameScriptBlock(int id, string printName) 
	{
		_dl.DeleteByIdAndName(id,printName);
		Initialize();
	}

	public bool HasScriptBlock(SqlTransaction tran,int id) 
	{
		return _dl.HasScriptBlock(tran,id);
	}

	public void SetScriptBlockTypeIds(SqlTransaction tran, int id, ScriptBlockType scriptBlockType, List<int> synNames) 
	{
		_dl.ReplaceTypeAssignments(tran,id,scriptBlockType,synNames);
	}

	public List<int> GetScriptBlockIds(int id, ScriptBlockType scriptBlockType) 
	{
		return _dl.GetAssignedIds(id, scriptBlockType);
	}

	#endregion
}
