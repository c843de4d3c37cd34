namespace Com.SelveDex
{
    /// <summary>
    /// Query-string names read by the usage detail, system page script and user access log pages.
    /// </summary>
    internal static class QueryStringKeys
    {
        public const string DbModelId = "ModelId";
        public const string PageId = "PageId";
        public const string DbUserAccount = "Account";
    }
}
