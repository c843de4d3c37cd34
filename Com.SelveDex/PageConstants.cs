namespace Com.SelveDex
{
    /// <summary>
    /// Query-string pieces of the data archive page: the full id ("classId-rowId") of the
    /// record, and the "parent" prefix of the class id the data list takes (parentId).
    /// </summary>
    internal static class PageConstants
    {
        public const string FullId = "Id";
        public const string ClassDef = "parent";
    }
}
