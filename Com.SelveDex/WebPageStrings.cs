namespace Com.SelveDex
{
    /// <summary>
    /// Pieces of the page addresses built by the pages.
    /// </summary>
    internal static class WebPageStrings
    {
        /// <summary>
        /// Query string of a page that shows one object of any type (read by DnsAllObjectUC as
        /// "type" and "id").
        /// </summary>
        internal static class PageMarkup
        {
            public const string AllObject = "?";
            public const string PageMarkupAllObjectType = "type=";
            public const string PageMarkupAllObjectId = "&id=";
        }
    }
}
