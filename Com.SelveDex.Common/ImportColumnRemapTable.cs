/// <summary>
/// Column names of table ImportColumnRemap (the remap columns of an import column) as ImportDataAccess reads and passes them.
/// </summary>
internal static class ImportColumnRemapTable
{
    internal const string COLUMNCLASSDEFID = "ColumnClassDefId";
    internal const string COLUMNNAME = "ColumnName";
    internal const string ID = "Id";
    internal const string IMPORTCOLUMNID = "ImportColumnId";

    internal const string SelectByKey = "SELECT Id, ImportColumnId, ColumnClassDefId, ColumnName FROM ImportColumnRemap WHERE ImportColumnId = @" + IMPORTCOLUMNID + " ORDER BY Id";
}
