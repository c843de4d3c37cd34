namespace Com.SelveDex
{
    /// <summary>
    /// Addresses of the pages the query detail links to (each ends with the name of the id it
    /// takes) and the query-string names it reads.
    /// </summary>
    internal static class ScriptConstants
    {
        public const string QUERYLIST_ASPX_MODELID = "Queries.aspx?ModelId=";
        public const string QUERYDETAIL_ASPX_MODELID = "QueryDetail.aspx?ModelId=";
        public const string RSS_ASPX = "RssFeed.aspx?queryId=";
        public const string COLUMNCLASSDEFS_ASPX_QUERYID = "ColumnClassDefs.aspx?" + Constants.QueryId + "=";
        public const string DATAS_ASPX = "Datas.aspx?";

        /// <summary>
        /// Query-string names.
        /// </summary>
        public static class ARGS
        {
            public const string MODELID = "ModelId";

            /// <summary>
            /// The query whose rows Datas.aspx lists.
            /// </summary>
            public const string QUERYID = "QId";
        }
    }
}
