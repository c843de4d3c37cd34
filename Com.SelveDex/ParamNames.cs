namespace Com.SelveDex
{
    /// <summary>
    /// Query-string names of the workflow and content pages.
    /// </summary>
    internal static class ParamNames
    {
        /// <summary>
        /// Id of the page's object (content page, workflow version, run).
        /// </summary>
        public const string Id = "id";
        public const string ID = Id;

        public const string IdModel = "ModelId";
    }
}
