namespace Com.SelveDex
{
    /// <summary>
    /// Query-string names of the control operation list and detail: the list takes its owner as
    /// twId (class), qwId (query) or cpwId (content page), the detail as idCd, idQ or idCP.
    /// </summary>
    internal static class QueryStringNames
    {
        public const string class_def_id = "twId";
        public const string query_id = "qwId";
        public const string content_page_id = "cpwId";

        public const string owner_id = "idCd";
        public const string owner_query_id = "idQ";
        public const string owner_content_page_id = "idCP";

        public const string model_id = "ModelId";
    }
}
