/// <summary>
/// Column names of table Import (the import definitions) as ImportDataAccess reads and passes them.
/// </summary>
internal static class ImportTable
{
    /// <summary>
    /// Each value is used as a column name, so it must match the column letter for letter; the
    /// constants are sorted by their own names, so a new one goes in its alphabetical place.
    /// </summary>
    internal const string CLASSDEFID = "ClassDefId";
    internal const string CLASSDEFNAME = "ClassDefName";
    internal const string CODE = "Code";
    internal const string CREATORID = "CreatorId";
    internal const string CSVCOLUMNCOUNT = "CsvColumnCount";
    internal const string CSVFIXEDCOLUMNMASK = "CsvFixedColumnMask";
    internal const string CSVFIXEDCOLUMNSIZE = "CsvFixedColumnSize";
    internal const string CSVHASHEADER = "CsvHasHeader";
    internal const string CSVSEPARATOR = "CsvSeparator";
    internal const string CSVSEPARATORTAB = "CsvSeparatorTab";
    internal const string DELETEALLROWSBEFOREIMPORT = "DeleteAllRowsBeforeImport";
    internal const string DELETEOTHERROWS = "DeleteOtherRows";
    internal const string DESCRIPTION = "Description";
    internal const string ENABLED = "Enabled";
    internal const string ENABLEDELETE = "EnableDelete";
    internal const string ENABLEINSERT = "EnableInsert";
    internal const string ENABLERUNFROMURL = "EnableRunFromUrl";
    internal const string ENABLEUPDATE = "EnableUpdate";
    internal const string ENABLEWEBSERVICES = "EnableWebServices";
    internal const string ENCODINGCODEPAGE = "EncodingCodePage";
    internal const string FORINTEGRATION = "ForIntegration";
    internal const string FORMATTYPE = "FormatType";
    /// <summary>
    /// ID holds the same text Id as ImportRunTable.ID and ImportLogTable.ID, so a query that joins
    /// these tables must qualify it with the table or its alias.
    /// </summary>
    internal const string ID = "Id";
    internal const string IGNOREDUPLICITEROWS = "IgnoreDupliciteRows";
    internal const string IMPORTDELETEDROW = "ImportDeletedRow";
    internal const string MODIFIERID = "ModifierId";
    /// <summary>
    /// The member name ends in _LOC but the value is the plain column Name;
    /// LocalizeDataAccess.GetLocalizedColumn returns the column it gets unchanged, so passing this
    /// through it still gives Name, and FT_NAME_LOC with ParentLocalizeType.Import gives the table
    /// [Import] to join on.
    /// </summary>
    internal const string NAME_LOC = "Name";
    internal const string RUNSCRIPTAFTERINSERTINTOIMPTABLE = "RunScriptAfterInsertIntoImpTable";
    internal const string RUNSCRIPTAFTERRUN = "RunScriptAfterRun";
    internal const string RUNSCRIPTBEFOREIUTODATAROW = "RunScriptBeforeIUToDataRow";
    internal const string RUNSCRIPTBEFORERUN = "RunScriptBeforeRun";
    internal const string RUNWORKFLOWSEGAFTERRUN = "RunWorkflowSegAfterRun";
    internal const string SAVEFILECONTENT = "SaveFileContent";
    internal const string SOURCEPATH = "SourcePath";
    internal const string SOURCETYPE = "SourceType";
    internal const string VERSION = "Version";
    internal const string XMLNAMESPACES = "XmlNamespaces";
    internal const string XMLPATH = "XmlPath";
    internal const string XSLTTRANSFORMATION = "XsltTransformation";
}
