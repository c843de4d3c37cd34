namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Codes of the columns that every data table has besides the columns the user defines.
    /// </summary>
    internal static class DbStructureDef
    {
        public const string ColumnCode_Id = "id";
        public const string ColumnCode_ParentId = "parent_id";
        public const string ColumnCode_SearchResult = "search_result";
        public const string ColumnCode_Created = "created";
        public const string ColumnCode_Updated = "updated";
    }
}
