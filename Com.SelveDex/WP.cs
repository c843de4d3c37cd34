namespace Com.SelveDex
{
    /// <summary>
    /// Pages and query-string names of the class list and the master-detail relation list.
    /// </summary>
    internal static class WP
    {
        public const string PagesPath = "~/";

        public const string ClassDefPage = "ClassDefDetail.aspx";
        public const string ClassDefMDRelationPage = "ClassDefMDRelationDetail.aspx";
        public const string ClassDefsCreateTypesPage = "ClassDefCreateTypes.aspx";
        public const string ModelQuerysPage = "Queries.aspx";

        public const string ClassDefId = StringConstants.CLASSDEF_ID;
        public const string ClassDefIdAttr = StringConstants.CLASSDEF_ID;
        public const string ModelIdAttr = "ModelId";
    }
}
