namespace Com.SelveDex
{
    public partial class ClassDefDetail
    {
        /// <summary>
        /// Addresses of the pages the class detail links to (each ends with the name of the id it
        /// takes) and the names this page reads from the query string.
        /// </summary>
        private static class Globals
        {
            public const string QSModelId = "ModelId";

            /// <summary>
            /// Class to take the model of a new class from.
            /// </summary>
            public const string QSClassDefId = "ClassDefId";

            public const string LinkClassDefList = "ClassDefs.aspx?ModelId=";
            public const string LinkClassDefDetail = "ClassDefDetail.aspx?Id=";

            /// <summary>
            /// A new class of the model.
            /// </summary>
            public const string LinkClassDefNew = "ClassDefDetail.aspx?ModelId=";

            public const string LinkMultiColumnList = "MultiColumnDetail.aspx?Id=";
            public const string LinkRss = "RssFeed.aspx?id=";
            public const string LinkColumnClassDefList = "ColumnClassDefs.aspx?ClassDefId=";
            public const string LinkDatasList = "Datas.aspx?parentId=";
        }
    }
}
