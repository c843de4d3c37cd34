/*
 * Holds one import definition as a serializable entity: the source location and format settings,
 * the target class, which inserts, updates and deletes are allowed, scripts for several stages,
 * and related collections. The name uses the same LocalizeString scheme as the export: Name_Loc
 * round-trips its stored text, Name reads Text and Name_Ls exposes the object. ControlOperations
 * and Menus start empty and their setters swap null for a new list, so their getters never return
 * null. ImportColumns and Filter stay null until assigned. DetailUrl and RunsUrl build page links
 * from Id.
 */
using System;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Definition of an import: the source (file, path, format and its CSV/XML settings), the target
    /// class, what the import may insert, update or delete, the scripts run around it and its column
    /// mapping (ImportColumns) and row filter.
    /// </summary>
    [Serializable]
    public sealed class Import : EntityBase, ICode
    {
        /// <summary>
        /// One instance for the entity's whole life; Name, Name_Loc and Name_Ls all act on it.
        /// </summary>
        private LocalizeString name_Loc = new LocalizeString();

        /// <summary>
        /// Both lists are created here and guarded in their setters, so callers can loop over them
        /// without null checks.
        /// </summary>
        private ControlOperationList controlOperations = new ControlOperationList();
        private MenuList menus = new MenuList();

        public Import()
        {
        }

        #region Generic
        /// <summary>
        /// ClassDefName is kept beside the id as plain text; nothing in this class keeps the two in
        /// step.
        /// </summary>
        public int? ClassDefId
        {
            get;
            set;
        }
        public string ClassDefName
        {
            get;
            set;
        }
        public string Name_Loc
        {
            // The getter builds the stored text from name_Loc and the setter loads a value back
            // into it.
            get { return name_Loc.BuildLocalizedText(); }
            set { name_Loc.LoadLocalizedText(value); }
        }
        public string Name
        {
            // Read-only; change the name through Name_Loc or Name_Ls.
            get { return name_Loc.Text; }
        }
        public LocalizeString Name_Ls
        {
            get { return name_Loc; }
        }
        public string Description
        {
            get;
            set;
        }
        public bool Enabled
        {
            get;
            set;
        }
        public ImportSourceType SourceType
        {
            get;
            set;
        }
        public ImportFormatType FormatType
        {
            get;
            set;
        }
        public int EncodingCodePage
        {
            get;
            set;
        }
        public string XmlPath
        {
            get;
            set;
        }
        public string CsvSeparator
        {
            get;
            set;
        }
        public bool CsvSeparatorTab
        {
            get;
            set;
        }
        public bool CsvFixedColumnSize
        {
            get;
            set;
        }
        public string CsvFixedColumnMask
        {
            get;
            set;
        }
        public bool CsvHasHeader
        {
            get;
            set;
        }
        public string SourcePath
        {
            get;
            set;
        }
        public bool EnableInsert
        {
            get;
            set;
        }
        public bool EnableUpdate
        {
            get;
            set;
        }
        public bool EnableDelete
        {
            get;
            set;
        }
        public int? CsvColumnCount
        {
            get;
            set;
        }
        /// <summary>
        /// As far as this class goes, DeleteAllRowsBeforeImport and DeleteOtherRows are independent
        /// flags, set apart from EnableDelete.
        /// </summary>
        public bool DeleteAllRowsBeforeImport
        {
            get;
            set;
        }
        public bool DeleteOtherRows
        {
            get;
            set;
        }
        public bool EnableRunFromUrl
        {
            get;
            set;
        }
        public string Code
        {
            get;
            set;
        }
        public bool SaveFileContent
        {
            get;
            set;
        }
        public bool IgnoreDupliciteRows
        {
            get;
            set;
        }
        public bool EnableWebServices
        {
            get;
            set;
        }
        public bool ImportDeletedRow
        {
            get;
            set;
        }
        public string RunScriptBeforeRun
        {
            get;
            set;
        }
        public string RunScriptAfterRun
        {
            get;
            set;
        }
        public string RunScriptAfterInsertIntoImpTable
        {
            get;
            set;
        }
        public string RunScriptBeforeIUToDataRow
        {
            get;
            set;
        }
        public int? RunWorkflowSegAfterRun
        {
            get;
            set;
        }
        public string XsltTransformation
        {
            get;
            set;
        }
        public string XmlNamespaces
        {
            get;
            set;
        }
        public bool ForIntegration
        {
            get;
            set;
        }
        /// <summary>
        /// Gets no default, unlike ControlOperations and Menus, so it is null until loaded or
        /// assigned.
        /// </summary>
        public ImportColumnList ImportColumns
        {
            get;
            set;
        }
        /// <summary>
        /// Null until assigned, like ImportColumns.
        /// </summary>
        public DataFilter Filter
        {
            get;
            set;
        }
        public ControlOperationList ControlOperations
        {
            get { return controlOperations; }
            // Assigning null stores a new empty list; a non-null list is kept as the same
            // reference, not copied.
            set { controlOperations = value ?? new ControlOperationList(); }
        }
        public MenuList Menus
        {
            get { return menus; }
            // Same rule as ControlOperations: null becomes a new empty MenuList, and any other
            // list is kept by reference.
            set { menus = value ?? new MenuList(); }
        }

        public string DetailUrl
        {
            // Relative link with Id appended as the query string value.
            get { return "ImportDetail.aspx?Id=" + Id; }
        }

        public string RunsUrl
        {
            // Same pattern as DetailUrl, for the page listing this import's runs.
            get { return "ImportRuns.aspx?Id=" + Id; }
        }
        #endregion
    }
}
