namespace Com.SelveDex
{
    /// <summary>
    /// Names of entity properties used as sort expressions, and of the search text in the links of
    /// the search results.
    /// </summary>
    internal static class ControlName
    {
        public const string EntityBase_Id = "Id";

        /// <summary>
        /// Query-string name of the searched text (as the search page reads it).
        /// </summary>
        public const string Search = PageParameterNames.Search;
    }
}
