/*
 * Caches the unfiltered query list from QueryDataLayer for reads outside a transaction, marked
 * read-only because later callers share one instance. The save, delete and rename methods write
 * through the data layer and then call Initialize to drop the cache. The type, class model, column
 * and caption members pass straight through without touching it.
 */
using System.Data.SqlClient;

using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

internal sealed class QueryCache : IInitializable, IQueryDao
{
	private QueryDataLayer parent;
	private QueryList list;

	public QueryCache(QueryDataLayer parent)
	{
		this.parent = parent;
	}

	#region IQueryDao Members

	public QueryList GetQueries(SqlTransaction tran)
	{
		QueryList result = this.list;

		// A transaction forces a fresh read that is not stored, which keeps rows from an
		// uncommitted transaction out of the shared cache.
		if (result == null || tran != null)
		{
			result = GetQueriesByFilter(tran, null);

			if (tran == null)
			{
				this.list = result;
				this.list.IsReadOnly = true;
			}
		}

		return result;
	}

	public void Initialize()
	{
		this.list = null;
	}

	public void DeleteQuery(SqlTransaction tran, int id)
	{
		this.parent.DeleteQuery(tran, id);
		Initialize();
	}

	public QueryList GetQueriesByFilter(SqlTransaction tran, QueryFilter filter)
	{
		// The data layer takes the filter before the transaction, the reverse of this method's
		// parameter order.
		return this.parent.FindQueries(filter, tran);
	}

	public void SaveQuery(SqlTransaction tran, EntityBase entity)
	{
		this.parent.Save(tran, entity);
		Initialize();
	}

	public void SaveQueryEntity(EntityBase entity)
	{
		this.parent.Save(entity);
		Initialize();
	}

	public void RenameQuery(int id, string code)
	{
		this.parent.SetQueryCode(id, code);
		Initialize();
	}


	public TypeBaseList GetTypeBases(int? modelId, bool onlyEnableShowList)
	{
		return this.parent.GetTypeBases(modelId, onlyEnableShowList);
	}

	public ClassModelInfoList GetClassModelInfos(int classModelId)
	{
		return this.parent.GetClassModelInfos(classModelId);
	}

	public DBColumnInfoList GetDbColumnInfos(string tableName)
	{
		return this.parent.GetColumnInfo(tableName);
	}

	public void SetQueryCaption(int id, LocalizeString caption)
	{
		this.parent.SaveLocalizedName(id, caption);
	}

	#endregion
}
