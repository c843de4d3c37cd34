/*
 * Explicit IMultiColumnDao implementations, reachable only through an interface reference, each
 * passing its arguments in the same order to a cache method of another name and doing nothing
 * more.
 */
using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;

/// <summary>
/// The IMultiColumnDao members that the cache holds under other names.
/// </summary>
internal sealed partial class MultiColumnCache
{
    void IMultiColumnDao.DeleteMultiColumn(SqlTransaction transaction, int classDefId) { DeleteMultiColumnsByClassDef(transaction, classDefId); }
    void IMultiColumnDao.SetMultiColumnOrder(SqlTransaction transaction, int multiColumnId, int columnClassDefId) { DeleteMultiColumnItem(transaction, multiColumnId, columnClassDefId); }
    /// <summary>
    /// Of the four, only this overload takes no transaction.
    /// </summary>
    void IMultiColumnDao.SetMultiColumnOrder(int columnClassDefId, int parentClassDefId) { UpdateMultiColumnOrder(columnClassDefId, parentClassDefId); }
    void IMultiColumnDao.ActivateMultiColumn(SqlTransaction transaction, int classDefId) { DeleteMultiColumnsByOwner(transaction, classDefId); }
}
