namespace Com.SelveDex.Common.Helpers
{
    /// <summary>
    /// Names shared by the links that the business layers build to the pages.
    /// </summary>
    public static class FrameworkConstants
    {
        /// <summary>
        /// Query-string name of the id of the shown object (ImportDetail.aspx?Id=...).
        /// </summary>
        public const string QUERY_PARAM_ID = "Id";
    }
}
