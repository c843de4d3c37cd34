using System.Data.SqlClient;

/// <summary>
/// The IMenuRepository member that the cache holds under another name.
/// </summary>
internal sealed partial class CachedMenuService
{
    void IMenuRepository.DetachMenu(SqlTransaction transaction, int id) { DeleteMenuRecord(transaction, id); }
}
