namespace Com.SelveDex
{
    /// <summary>
    /// Query-string names and highlight markup of the module and model script lists.
    /// </summary>
    internal static class DataControlParameters
    {
        /// <summary>
        /// Text the scripts are searched for.
        /// </summary>
        public const string Search = "search";

        /// <summary>
        /// Id of the module row to select in the module list.
        /// </summary>
        public const string SubId = "subId";

        /// <summary>
        /// Markup put around each match of the searched text.
        /// </summary>
        public const string HighlightStart = "<span class=\"highlight\">";
        public const string HighlightEnd = "</span>";
    }
}
