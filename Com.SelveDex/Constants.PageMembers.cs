namespace Com.SelveDex
{
    public static partial class Constants
    {
        #region ColumnClassDefs.aspx

        /// <summary>
        /// Query-string names of the class or query whose columns are listed.
        /// </summary>
        public const string ClassDefId = "ClassDefId";
        public const string QueryId = "QueryId";

        /// <summary>
        /// Separator between a class name and what follows it in titles and list entries.
        /// </summary>
        public const string ClassDefsHeaderName = " - ";

        /// <summary>
        /// Values of the header (0) and separator (-1) entries of the "go to class" list.
        /// </summary>
        public const string HeaderClassDefId = "0";
        public const string SeparatorClassDefId = "-1";

        /// <summary>
        /// Command name of the grid's pager.
        /// </summary>
        public const string Page = "Page";

        /// <summary>
        /// Separator between a model name and a class name.
        /// </summary>
        public const string DotDot = ": ";

        public static string SeparatorClassDefName
        {
            get { return SelveDex_Strings.SeparatorClassDefName; }
        }

        public static string QueryMultiProperty
        {
            get { return SelveDex_Strings.QueryMultiProperty; }
        }

        public static string BlanckQueryMultiProperty
        {
            get { return SelveDex_Strings.BlanckQueryMultiProperty; }
        }

        #endregion

        #region Jobs.aspx, JobSteps.aspx

        /// <summary>
        /// Commands of the grids: switch a row on or off, move a step up or down.
        /// </summary>
        public const string COMMAND_CHANGE_ENABLED = "Enabled";
        public const string COMMAND_STEP_UP = "StepUp";
        public const string COMMAND_STEP_DOWN = "StepDown";

        #endregion

        #region OrgStructureDetail.aspx

        /// <summary>
        /// Name of the application, put before the page titles.
        /// </summary>
        public static string AppName
        {
            get { return Com.SelveDex.Common.AppConstants.NameKodli; }
        }

        #endregion

        #region PersonQuickInfo.aspx, PersonSelect.aspx

        public const string PageNamePersonQuickInfo = "PersonQuickInfo.aspx";

        /// <summary>
        /// Query-string names of the quick info: the person's id (RequestResultData, also what
        /// PersonParameter links with), the person's account, and the flag set after an update.
        /// </summary>
        public const string RequestResultData = "personId";
        public const string PersonParameter = RequestResultData;
        public const string Account = "account";
        public const string RequestParameter = "request";
        public const string RequestUpdatedData = "updated";

        /// <summary>
        /// The system page script of the quick info, the name under which it gets the person, and
        /// the functions of it the page calls.
        /// </summary>
        public const string PersonProfile = "PersonQuickInfo";
        public const string ParameterXPerson = "xPerson";
        public const string ScriptFunctionAfterLoadForm = "AfterLoadForm";
        public const string FunctionPersonQuicklInfo = "PersonQuickInfo";
        public const string ScriptFunctionSaveSuccess = "SaveSuccess";

        /// <summary>
        /// Query-string name and value that make the person selection multiple.
        /// </summary>
        public const string Select = "select";
        public const string SelectMultiple = "multiple";

        #endregion

        #region WorkflowSeqRunInstance.aspx

        /// <summary>
        /// The workflow cannot be run (not found or no right).
        /// </summary>
        public static string 无权限
        {
            get { return WorkflowSeqRunTexts.NoRight; }
        }

        /// <summary>
        /// The workflow was started.
        /// </summary>
        public static string 操作成功
        {
            get { return WorkflowSeqRunTexts.OperationSucceeded; }
        }

        #endregion
    }
}
