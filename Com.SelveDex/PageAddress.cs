namespace Com.SelveDex
{
    /// <summary>
    /// Application-relative addresses of the pages that others transfer to.
    /// </summary>
    internal static class PageAddress
    {
        /// <summary>
        /// The error page.
        /// </summary>
        public const string Error = "~/Error.aspx";
    }
}
