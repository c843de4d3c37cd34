using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;

/// <summary>
/// The names under which the other data classes read and delete sort-order settings.
/// </summary>
internal sealed partial class DataOrderDataAccess
{
    internal DataOrderList Load(DataOrderFilter filter) { return SelectDataOrders(filter); }

    /// <summary>
    /// Deletes every sort order of the parent.
    /// </summary>
    internal void Delete(SqlTransaction transaction, int parentId, DataOrderParentType parentType) { DeleteByParent(transaction, parentId, parentType); }
}
