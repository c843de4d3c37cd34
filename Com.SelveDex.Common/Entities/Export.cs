/*
 * Holds one export definition as a serializable entity: plain settings for the source, the target
 * file, the CSV output and the scripts, plus the column list, the orders and the row filter. The
 * name lives in a LocalizeString, so Name_Loc round-trips its stored text while Name reads its
 * Text. ParentId and ParentType derive the source from ClassDefId and QueryId, with the class
 * definition taking precedence. DetailUrl and RunsUrl build page links from Id.
 */
using System;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Definition of an export: the source class or query, the columns, orders and row filter, the
    /// result type and target (directory and file name mask) with its CSV settings, and the scripts run
    /// around it.
    /// </summary>
    [Serializable]
    public sealed class Export : EntityBase, ICode
    {
        /// <summary>
        /// Created with the entity so Name and Name_Loc never dereference null; Name_Ls hands out
        /// this same instance, so edits through it show in Name and Name_Loc.
        /// </summary>
        private LocalizeString name_Loc = new LocalizeString();

        public Export()
        {
        }

        #region Generic
        /// <summary>
        /// The getter builds the stored text from name_Loc and the setter loads a value back into
        /// it; this is the form that gets persisted.
        /// </summary>
        public string Name_Loc
        {
            get { return name_Loc.BuildLocalizedText(); }
            set { name_Loc.LoadLocalizedText(value); }
        }
        /// <summary>
        /// Read-only; change the name through Name_Loc or Name_Ls.
        /// </summary>
        public string Name
        {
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
        public string DestinationalDir
        {
            get;
            set;
        }
        public int ExportType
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
        public bool AddheaderRow
        {
            get;
            set;
        }
        public bool CsvEnvelopeText
        {
            get;
            set;
        }
        public bool CsvReplaceNewLine
        {
            get;
            set;
        }
        public string CsvReplaceNewLineToChar
        {
            get;
            set;
        }
        /// <summary>
        /// Both source ids are nullable; when both are set, ParentId and ParentType use ClassDefId
        /// and ignore QueryId.
        /// </summary>
        public int? ClassDefId
        {
            get;
            set;
        }
        public int? QueryId
        {
            get;
            set;
        }
        public string ParentName
        {
            get;
            set;
        }
        public string FileNameMask
        {
            get;
            set;
        }
        public int EncodingCodePage
        {
            get;
            set;
        }
        public int? ModelId
        {
            get;
            set;
        }
        public string ModelName
        {
            get;
            set;
        }
        public int ExportResultType
        {
            get;
            set;
        }
        public string Code
        {
            get;
            set;
        }
        public bool EnableWebServices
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
        public string XsltTransformation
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
        /// ExportColumns, Orders and Filter get no default, so they stay null until loaded or
        /// assigned.
        /// </summary>
        public ExportColumnList ExportColumns
        {
            get;
            set;
        }
        public DataOrderList Orders
        {
            get;
            set;
        }
        public DataFilter Filter
        {
            get;
            set;
        }

        /// <summary>
        /// Id of the source: the class definition when set, otherwise the query.
        /// </summary>
        public int ParentId
        {
            // Examples: ClassDefId 5 with QueryId 9 gives 5; ClassDefId null with QueryId 9 gives
            // 9; both null gives 0.
            get { return ClassDefId.HasValue ? ClassDefId.Value : QueryId.GetValueOrDefault(); }
        }

        public ClassDefEntityType ParentType
        {
            // With both ids null the type is still Query, so ParentId 0 comes paired with Query.
            get { return ClassDefId.HasValue ? ClassDefEntityType.ClassDef : ClassDefEntityType.Query; }
        }

        public string DetailUrl
        {
            // Relative link with Id appended as the query string value.
            get { return "ExportDetail.aspx?Id=" + Id; }
        }

        public string RunsUrl
        {
            // Same pattern as DetailUrl, for the page listing this export's runs.
            get { return "ExportRuns.aspx?Id=" + Id; }
        }
        #endregion
    }
}
