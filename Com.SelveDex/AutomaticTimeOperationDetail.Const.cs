namespace Com.SelveDex
{
    public partial class AutomaticTimeOperationDetail
    {
        /// <summary>
        /// Addresses of the pages this page links to.
        /// </summary>
        private static class WebConst
        {
            public const string URL_AUTOMATIC_TIME_OPERATION_LIST = "AutomaticTimeOperations.aspx";
            public const string URL_AUTOMATIC_TIME_OPERATION_DETAIL = Com.SelveDex.Common.AppConstants.AutomaticTimeOperationFormUrl;

            /// <summary>
            /// The history of an operation is the list of its runs.
            /// </summary>
            public const string URL_DATAITEM_UPDATE_HISTORY_LIST = Com.SelveDex.Common.AppConstants.AutomaticTimeOperationRunUrl;
        }

        /// <summary>
        /// Query-string names and text pieces of the page. The owner parameters are the ones the
        /// operation list reads and links with.
        /// </summary>
        private static class Const
        {
            public const string URL_QUESTION_MARK = "?";
            public const string URL_EQUAL = "=";
            public const string FORM_PARAM_CLASSDEF_ID = Com.SelveDex.Common.AppConstants.ClassDefIdQuery;
            public const string FORM_PARAM_QUERY_ID = Com.SelveDex.Common.AppConstants.QueryIdQuery;
            public const string FORM_PARAM_TARGET_OBJECT_ID = Com.SelveDex.Common.AppConstants.AutomaticTimeOperationRunIdQuery;

            /// <summary>
            /// Code of the system column that holds a row's id.
            /// </summary>
            public const string SYSTEM_COLUMN_ID = "id";

            public const string HYPHEN_WITH_SPACE = " - ";
        }
    }
}
