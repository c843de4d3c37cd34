namespace Com.SelveDex
{
    /// <summary>
    /// Query-string names of the export and full-text index pages.
    /// </summary>
    internal static class Parameter
    {
        /// <summary>
        /// Id of the export (the pages link with "ExportImmediatelyRun.aspx?id=").
        /// </summary>
        public const string Id = "id";

        public const string ModelId = "ModelId";
    }
}
