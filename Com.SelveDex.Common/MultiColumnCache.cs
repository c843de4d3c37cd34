/*
 * Wraps the multi-column repository with one cached list. Reads outside a transaction are served
 * from the cache, or fill it on a miss. Reads inside a transaction always go to the repository.
 * Each write passes through to the repository and then calls Initialize, so the next read outside
 * a transaction reloads.
 */
using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;

internal sealed partial class MultiColumnCache : IMultiColumnDao, IInitializable
{
    private MultiColumnRepository repository;
    private MultiColumnList multiColumnList;

    public MultiColumnCache(MultiColumnRepository repository)
    {
        this.repository = repository;
    }

    #region SELECT

    public MultiColumnList GetMultiColumns(SqlTransaction sqlTran)
    {
        MultiColumnList multiColumns = multiColumnList;
        // A non-null transaction skips the cache even when it is filled, so the query runs inside
        // that transaction.
        if (multiColumns == null || sqlTran != null)
        {
            multiColumns = repository.GetMultiColumns(sqlTran);
            // Only lists read outside a transaction are stored. A list read through a transaction
            // could reflect work that is later rolled back.
            if (sqlTran == null)
            {
                multiColumnList = multiColumns;
                multiColumnList.SetReadOnly(true);
            }
        }
        return multiColumns;
    }

    #endregion

    public void Initialize()
    {
        multiColumnList = null;
    }

    #region DELETE

    public void DeleteMultiColumnsByClassDef(SqlTransaction sqlTran, int id)
    {
        repository.DeleteMultiColumnsByClassDef(sqlTran, id);
        Initialize();
    }

    public void DeleteMultiColumnItem(SqlTransaction sqlTran, int multicolumnId, int itemId)
    {
        repository.DeleteMultiColumnItem(sqlTran, multicolumnId, itemId);
        Initialize();
    }

    #endregion

    #region INSERT

    public void SaveMultiColumns(SqlTransaction sqlTran, MultiColumnList tbl, int id)
    {
        repository.SaveMultiColumns(sqlTran, tbl, id);
        Initialize();
    }

    #endregion

    #region UPDATE

    /// <summary>
    /// Unlike the other writes here, this runs without a transaction, but it still clears the
    /// cache.
    /// </summary>
    public void UpdateMultiColumnOrder(int id, int order)
    {
        repository.UpdateMultiColumnOrder(id, order);
        Initialize();
    }

    #endregion

    public void DeleteMultiColumnsByOwner(SqlTransaction sqlTran, int id)
    {
        repository.DeleteMultiColumnsByOwner(sqlTran, id);
        Initialize();
    }
}
