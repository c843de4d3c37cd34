/// <summary>
/// Column names of table ImportRun (the runs of an import) as ImportDataAccess reads and passes them.
/// </summary>
internal static class ImportRunTable
{
    internal const string DATETIMEEND = "DateTimeEnd";
    internal const string DATETIMESTART = "DateTimeStart";
    internal const string DELETEAFTERROWCOUNT = "DeleteAfterRowCount";
    internal const string DELETEBEFOREROWCOUNT = "DeleteBeforeRowCount";
    internal const string DELETEROWCOUNT = "DeleteRowCount";
    internal const string FILENAME = "FileName";
    internal const string FILEROWCOUNT = "FileRowCount";
    internal const string ID = "Id";
    internal const string IMPORTID = "ImportId";
    internal const string INSERTROWCOUNT = "InsertRowCount";
    internal const string ISFILE = "IsFile";
    internal const string ISFILELENGTH = "IsFileLength";
    /// <summary>
    /// PersonCreationDateTime and PersonFullName are not ImportRun columns: they exist only in rows
    /// read through BaseView, where they are the aliases of the joined Person's Created and
    /// FullName.
    /// </summary>
    internal const string PERSONCREATIONDATETIME = "PersonCreationDateTime";
    internal const string PERSONFULLNAME = "PersonFullName";
    internal const string PERSONID = "PersonId";
    internal const string PROGRESSMESSAGE = "ProgressMessage";
    internal const string RESULTSTATUS = "ResultStatus";
    internal const string SETNULLROWCOUNT = "SetNullRowCount";
    internal const string UPDATEROWCOUNT = "UpdateRowCount";

    /// <summary>
    /// Derived table to put after FROM: every ImportRun row with all its own columns plus the two
    /// Person fields; the LEFT JOIN keeps a run whose PersonId matches no person, and then gives
    /// both fields as NULL.
    /// </summary>
    internal const string BaseView = "(SELECT R.*, P.FullName AS PersonFullName, P.Created AS PersonCreationDateTime FROM ImportRun R LEFT JOIN Person P ON P.Id = R.PersonId) ImportRunView";
}
