namespace Com.SelveDex.Common
{
    /// <summary>
    /// Page addresses, query-string names and texts shared by the pages.
    /// </summary>
    public sealed partial class AppConstants
    {
        /// <summary>
        /// Separator between the parts of a page title, e.g. "Operations - Orders".
        /// </summary>
        public const string DnSeparator = " - ";

        public const string ModelIdQuery = "ModelId";
        public const string ClassDefIdQuery = "ClassDefId";
        public const string QueryIdQuery = "QueryId";

        public const string ClassListUrl = "ClassDefs.aspx";
        public const string QueryListUrl = "Queries.aspx";
        public const string AutomaticTimeOperationFormUrl = "AutomaticTimeOperationDetail.aspx";

        public const string AutomaticTimeOperationRunUrl = "AutomaticTimeOperationRuns.aspx";

        /// <summary>
        /// Id of the automatic time operation whose runs AutomaticTimeOperationRuns.aspx lists.
        /// </summary>
        public const string AutomaticTimeOperationRunIdQuery = "Id";

        public const string AutomaticTimeOperationSendEmailsUrl = "AutomaticTimeOperationRunEmails.aspx";

        /// <summary>
        /// Id of the run whose e-mails AutomaticTimeOperationRunEmails.aspx lists, and the index
        /// (0 to 4) of the operation of that run (the names the run grid's AtoSendBoundField links
        /// with).
        /// </summary>
        public const string AutomaticTimeOperationSendIdQuery = "atoid";
        public const string AutomaticTimeOperationRunEmailsListTypeQuery = "operation";

        /// <summary>
        /// Sort of the short data lists: the newest rows first.
        /// </summary>
        public const string DataRowDefaultSort = "Id DESC";
    }
}
