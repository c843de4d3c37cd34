namespace Com.SelveDex
{
    /// <summary>
    /// Query-string names of the search page.
    /// </summary>
    internal static class PageParameterNames
    {
        public const string Search = "search";
    }
}
