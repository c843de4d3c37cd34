namespace Com.SelveDex
{
    /// <summary>
    /// Query-string names, view-state keys and control ids of the class hierarchy and
    /// master-detail relation pages.
    /// </summary>
    internal static class StringConstants
    {
        public const string CLASSDEF_ID = "ClassDefId";

        /// <summary>
        /// Id of the relation (the relation list links its rows with "Id").
        /// </summary>
        public const string CLASSDEF_MD_RELATION_ID = "Id";

        public const string VIEWSTATE_CBLCOLUMN_CLASSDEF_LAST = "CblColumnClassDefLast";

        /// <summary>
        /// Prefix of the id of a column's checkbox, followed by the column id.
        /// </summary>
        public const string CHECKSBOX_CHECKBOX_ID = "cbCol_";
    }
}
