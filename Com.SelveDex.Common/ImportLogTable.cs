/// <summary>
/// Column names of table ImportLog (the log rows of an import run) as ImportDataAccess reads and passes them.
/// </summary>
internal static class ImportLogTable
{
    internal const string ID = "Id";
    internal const string IMPORTRUNID = "ImportRunId";
    internal const string MESSAGE = "Message";
    internal const string ROWINDEX = "RowIndex";

    internal const string SelectByRunId = "SELECT Id, ImportRunId, RowIndex, Message FROM ImportLog WHERE ImportRunId = @Id ORDER BY RowIndex, Id";
}
