namespace Com.SelveDex
{
    /// <summary>
    /// Query-string names of the script call and quick filter pages.
    /// </summary>
    internal static class UrlParams
    {
        public const string ModelId = "ModelId";

        /// <summary>
        /// Id of the script call (the name the detail takes its id by).
        /// </summary>
        public const string EntityId = "Id";

        /// <summary>
        /// Class whose quick filters are edited.
        /// </summary>
        public const string QUICKFILTER_CLASSDEFID = "ClassDefId";
    }
}
