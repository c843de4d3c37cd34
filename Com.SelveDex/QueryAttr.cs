namespace Com.SelveDex
{
    /// <summary>
    /// Query-string names of the class list (ClassDefs.aspx).
    /// </summary>
    internal static class QueryAttr
    {
        public const string ModelId = "ModelId";

        /// <summary>
        /// Text the class names are filtered by.
        /// </summary>
        public const string Filter = "Filter";
    }
}
