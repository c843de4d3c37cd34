namespace Com.SelveDex
{
    /// <summary>
    /// Query-string names and grid commands of the import pages.
    /// </summary>
    internal static class QueryStringList
    {
        /// <summary>
        /// Id of the import (Import.ImportRunsUrl and the menu link with "id").
        /// </summary>
        public const string IdtId = "id";

        /// <summary>
        /// Id of the import on ImportStart.aspx, of the import run on ImportLogs.aspx.
        /// </summary>
        public const string ImportId = "id";

        public const string ModelId = "ModelId";

        /// <summary>
        /// Command of the import list's enabled column.
        /// </summary>
        public const string ImportChangeEnabled = "Enabled";
    }
}
