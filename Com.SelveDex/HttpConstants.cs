namespace Com.SelveDex
{
    /// <summary>
    /// Pieces of query strings.
    /// </summary>
    internal static class HttpConstants
    {
        /// <summary>
        /// The end of an id parameter, followed by the value (e.g. "parent" + IdParameter + 5).
        /// </summary>
        public const string IdParameter = "Id=";
    }
}
