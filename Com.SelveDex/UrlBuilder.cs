/*
 * Holds only constants: page addresses for the master page's menus and the separators of a URL.
 * Data and import/export entries end in a query name and '=', so the id goes right after them;
 * user and administration entries are bare page names. Being public consts, the values are
 * compiled into any code that reads them, so a changed value reaches another assembly only when
 * that assembly is rebuilt.
 */
namespace Com.SelveDex
{
    /// <summary>
    /// Addresses of the site's pages that the master page puts into its menus, relative to the site's
    /// root (the pages lie there), and the parts it builds absolute addresses from. A value ending in
    /// '=' is completed by an id.
    /// </summary>
    public static class UrlBuilder
    {
        #region Address parts

        /// <summary>
        /// A URL joins its parts in this order: scheme, "://", host, ":" and port, then "/" before
        /// the page name.
        /// </summary>
        public const string PathStart = "/";
        public const string SchemeSeparator = "://";
        public const string PortSeparator = ":";
        /// <summary>Start of an absolute address; menu addresses without it get DefaultUrlPrefix.</summary>
        public const string AbsoluteUrlStart = "http";
        public const string DefaultUrlPrefix = "";

        #endregion

        #region Data

        /// <summary>
        /// DataList and QueryList are the same string, so with id 42 either one gives
        /// "Datas.aspx?parentId=42".
        /// </summary>
        public const string DataList = "Datas.aspx?parentId=";
        public const string QueryList = "Datas.aspx?parentId=";
        public const string DataView = "DataDetail.aspx?parentId=";
        public const string DataViewSuffix = "";
        /// <summary>
        /// It begins with '&amp;' because it follows a query that is already open: DataList with id
        /// 42 and this gives "Datas.aspx?parentId=42&amp;exportToExcel=true".
        /// </summary>
        public const string ExportToExcelParameter = "&exportToExcel=true";
        public const string ContentPageView = "WebContentPage.aspx?id=";
        /// <summary>
        /// Import and export each have two pages that take the same id, and the second one is named
        /// for running with a progress bar.
        /// </summary>
        public const string ImportExecute = "ImportStart.aspx?id=";
        public const string ImportExecuteWithProgressBar = "ImportImmediatelyRun.aspx?id=";
        public const string ExportExecute = "ExportData.aspx?id=";
        public const string ExportExecuteWithProgressBar = "ExportImmediatelyRun.aspx?id=";

        #endregion

        #region User

        public const string PersonEdit = "PersonQuickInfo.aspx";
        public const string ChangePasswordPage = "PasswordChange.aspx";
        /// <summary>
        /// VersionInfo and ContactUs open the same page, but only VersionInfo opens the lang query
        /// for a value after it.
        /// </summary>
        public const string VersionInfo = "ApplicationInfo.aspx?lang=";
        public const string ContactUs = "ApplicationInfo.aspx";

        #endregion

        #region Administration

        /// <summary>
        /// No administration entry carries a query.
        /// </summary>
        public const string ModelList = "Models.aspx";
        public const string ClassDefList = "ClassDefs.aspx";
        public const string QueryDefList = "Queries.aspx";
        /// <summary>
        /// Five constants here point to ContentPages.aspx, and other pages are shared as well.
        /// Editing one constant changes only the code that reads that name, not the other names for
        /// the same page.
        /// </summary>
        public const string MenuList = "ContentPages.aspx";
        public const string ColumnTypeList = "ColumnClassDefs.aspx";
        public const string LookupList = "DataSchemes.aspx";
        public const string RightList = "ModelObjectRoles.aspx";
        public const string RoleList = "Roles.aspx";
        public const string PersonList = "Persons.aspx";
        public const string ContentPageRightList = "ContentPages.aspx";
        public const string OrgStructure = "OrgStructures.aspx";
        public const string OrganizationList = "OrgStructures.aspx";
        public const string ContentPageList = "ContentPages.aspx";
        public const string MenuShowList = "ContentPages.aspx";
        public const string LocalizationList = "LocalizeTexts.aspx";
        public const string UserDocumentationList = "GenerateDocumentation.aspx";
        public const string AppearanceList = "Languages.aspx";
        public const string DashboardSettings = "ContentPages.aspx";
        public const string Notifications = "Notifications.aspx";
        public const string CheckBoardSiteForUpdate = "ApplicationCheck.aspx";
        public const string DevelopmentPage = "ScriptBlocks.aspx";
        public const string DbViewList = "Queries.aspx";
        public const string DbStoreProcedureList = "ScriptCalls.aspx";
        public const string DataLinkPage = "ClassDefMDRelations.aspx";
        public const string LinkDefList = "ClassDefMDRelations.aspx";
        public const string ImportList = "Imports.aspx";
        public const string ExportList = "Exports.aspx";
        public const string ExportToExcelDefinitionList = "Exports.aspx";
        public const string EthernetSignalDefList = "Mailboxes.aspx";
        public const string EmailConfigList = "Mailboxes.aspx";
        public const string DashbordEventList = "AppEvents.aspx";
        public const string EmbeddedSystemList = "Modules.aspx";
        public const string DbSqlAgentJobListForActivation = "Jobs.aspx";
        public const string DbSqlEventList = "AutomaticTimeOperations.aspx";
        public const string DbSqlAgentJobList = "Jobs.aspx";
        public const string RecsetLinkDefList = "DataSchemes.aspx";
        public const string RelTablesCopyDefList = "DataSchemes.aspx";
        public const string GenerateReportTemplateList = "Reports.aspx";

        #endregion
    }
}
