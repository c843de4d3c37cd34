/// <summary>
/// Column names of table ImportColumn (the columns of an import) as ImportDataAccess reads and passes them.
/// </summary>
internal static class ImportColumnTable
{
    internal const string BOOLFALSE = "BoolFalse";
    internal const string BOOLOTHERVALUE = "BoolOtherValue";
    internal const string BOOLTRUE = "BoolTrue";
    internal const string CLASSLINKCOLUMNID = "ClassLinkColumnId";
    internal const string CLASSLINKCREATENEWVALUE = "ClassLinkCreateNewValue";
    internal const string COLORFORMAT = "ColorFormat";
    /// <summary>
    /// SaveColumns writes only zero or positive class def ids under this name. Negative ids go
    /// under PARENTCLASSDEFID with this one NULL.
    /// </summary>
    internal const string COLUMNCLASSDEFID = "ColumnClassDefId";
    internal const string COLUMNIMPORT = "ColumnImport";
    internal const string COLUMNNAME = "ColumnName";
    internal const string COLUMNORDER = "ColumnOrder";
    internal const string DATEFORMATTYPE = "DateFormatType";
    internal const string DEFAULTVALUE = "DefaultValue";
    internal const string ENABLEREMAPCOLUMN = "EnableRemapColumn";
    internal const string ID = "Id";
    internal const string IMPORTID = "ImportId";
    internal const string MAPPINGCOLUMN = "MappingColumn";
    /// <summary>
    /// NullValue and the typed NULLVALUE* columns below drive InsertImportedRecord. Which typed
    /// value is read depends on the column type of the class def.
    /// </summary>
    internal const string NULLVALUE = "NullValue";
    internal const string NULLVALUEDATETIME = "NullValueDateTime";
    internal const string NULLVALUEDOUBLE = "NullValueDouble";
    internal const string NULLVALUEINT = "NullValueInt";
    internal const string NULLVALUETEXT = "NullValueText";
    /// <summary>
    /// Holds the negative class def ids that SaveColumns keeps out of COLUMNCLASSDEFID.
    /// </summary>
    internal const string PARENTCLASSDEFID = "ParentClassDefId";
    internal const string REMAPCOLUMNCLASSDEFID = "RemapColumnClassDefId";
    internal const string REMAPCOLUMNQUERYID = "RemapColumnQueryId";
    internal const string REMAPCOLUMNRETURNCOLUMNCLASSDEFID = "RemapColumnReturnColumnClassDefId";
    internal const string TEXTTOLOWER = "TextToLower";
    internal const string TEXTTOUPPER = "TextToUpper";
    internal const string TEXTTRIM = "TextTrim";
}
