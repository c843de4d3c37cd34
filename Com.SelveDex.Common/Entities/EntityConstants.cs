namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Keys and page addresses of the data rows.
    /// </summary>
    public static class EntityConstants
    {
        /// <summary>
        /// View state key of the linked rows of an item; the column id follows it.
        /// </summary>
        public const string PropertyKey_DataList = "DataList_";
        /// <summary>
        /// List of the rows of a class definition; the query string follows it.
        /// </summary>
        public const string DataListPage = "Datas.aspx?";
        /// <summary>
        /// Detail of a data row; the full id (class definition id - row id) follows it.
        /// </summary>
        public const string DataDetailPage = "DataDetail.aspx?Id=";
        /// <summary>
        /// Archive of a data row; the full id (class definition id - row id) follows it.
        /// </summary>
        public const string DataArchiveDetailPage = "DataArchiveDetail.aspx?Id=";
    }
}
