namespace Com.SelveDex
{
    /// <summary>
    /// Names of the request items (HttpContext.Items) that a page hands on to the page it transfers to.
    /// </summary>
    internal static class HttpContextItemName
    {
        /// <summary>
        /// Text of the error that stopped the loading of a page, for the error page.
        /// </summary>
        public const string LoadPageException = "LoadPageException";
    }
}
