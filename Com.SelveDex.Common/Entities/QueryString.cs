namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Names of the query-string parameters of the links the entities build.
    /// </summary>
    internal static class QueryString
    {
        /// <summary>
        /// Parameters of the file download page (GetFileContent.aspx reads "code" and "tmpCode").
        /// </summary>
        internal static class Session
        {
            public const string SESSION_FILE_ID = "code";
            public const string SESSION_FILE_CODE = "tmpCode";
        }

        internal static class DataRowArchive
        {
            public const string ARCHIVE_ID = "ArchId";
            public const string CLASS_DEF_ID = "ClassDefId";
        }

        internal static class DataRow
        {
            public const string DATA_ROW_ID = "DataRowId";
        }
    }
}
