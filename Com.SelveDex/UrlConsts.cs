namespace Com.SelveDex
{
    /// <summary>
    /// Addresses of the quick filter page and of the class it belongs to (the class id follows).
    /// </summary>
    internal static class UrlConsts
    {
        public const string ADMIN_QUICKFILTER = "QuickFilterDetail.aspx?" + UrlParams.QUICKFILTER_CLASSDEFID + "=";
        public const string ADMIN_QUICKFILTER_SUB = "ClassDefDetail.aspx?Id=";
    }
}
