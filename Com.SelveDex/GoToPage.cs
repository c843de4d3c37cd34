namespace Com.SelveDex
{
    /// <summary>
    /// Addresses of the class pages; each ends with the name of the id it takes, so the callers
    /// append the id.
    /// </summary>
    internal static class GoToPage
    {
        public const string CLASSDEF_HIERARCHY = "ClassDefHierarchy.aspx?" + StringConstants.CLASSDEF_ID + "=";

        /// <summary>
        /// The detail of the class.
        /// </summary>
        public const string CLASSDEFS = "ClassDefDetail.aspx?Id=";

        public const string CLASSDEF_MDRELATIONS = "ClassDefMDRelations.aspx?" + StringConstants.CLASSDEF_ID + "=";
        public const string CLASSDEF_MDRELATIONS_NEW = "ClassDefMDRelationDetail.aspx?" + StringConstants.CLASSDEF_ID + "=";
    }
}
