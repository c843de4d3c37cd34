/*
 * Holds the exact column names of the column definition rows as constants, so every read of a row
 * value and every parameter name uses one spelling. A C# const value is copied into each caller
 * when the caller is built, so after changing a value every assembly that uses it must be rebuilt,
 * or older builds keep looking up the old name. The entries are sorted by constant name in ordinal
 * order, with the ClassDef ones first and the EntityBase ones last.
 */
namespace Com.SelveDex.Common.Constants
{
    /// <summary>
    /// Column names of the column definition rows (ColumnClassDef and the joined ClassDef), used by
    /// the column definition store to read rows and to name its parameters.
    /// </summary>
    public static class StringConstant
    {
        /// <summary>
        /// The two ClassDef entries name columns that come from the joined ClassDef row, not from
        /// ColumnClassDef. Like every value here, they carry no table prefix, so each must equal
        /// the column name exactly as the result row exposes it.
        /// </summary>
        public const string DBColumnName_ClassDefEntityType = "EntityType";
        public const string DBColumnName_ClassDefParentName = "ParentName";
        /// <summary>
        /// Each constant name is DBColumnName_ followed by the table and then the column, while the
        /// value is the column name alone. Only the value is compared with the row, so a constant
        /// can be renamed freely, but its value must stay equal to the database column.
        /// </summary>
        public const string DBColumnName_ColumnClassDefClassDefId = "ClassDefId";
        /// <summary>
        /// The ClassLink entries keep the ClassLink prefix in the value itself, because that prefix
        /// is part of the database column name. Only the ColumnClassDef part of the constant name
        /// is dropped.
        /// </summary>
        public const string DBColumnName_ColumnClassDefClassLinkForeingClassDefId = "ClassLinkForeingClassDefId";
        public const string DBColumnName_ColumnClassDefClassLinkInDetailIsClickable = "ClassLinkInDetailIsClickable";
        public const string DBColumnName_ColumnClassDefClassLinkInGridIsClickable = "ClassLinkInGridIsClickable";
        public const string DBColumnName_ColumnClassDefClassLinkIsPerson = "ClassLinkIsPerson";
        public const string DBColumnName_ColumnClassDefClassLinkIsUnique = "ClassLinkIsUnique";
        public const string DBColumnName_ColumnClassDefClassLinkMasterColumnClassDefId = "ClassLinkMasterColumnClassDefId";
        public const string DBColumnName_ColumnClassDefClassLinkRedirectContentPageId = "ClassLinkRedirectContentPageId";
        public const string DBColumnName_ColumnClassDefClassLinkRedirectUrlIdName = "ClassLinkRedirectUrlIdName";
        public const string DBColumnName_ColumnClassDefClassLinkRestrictColumnClassDefId = "ClassLinkRestrictColumnClassDefId";
        public const string DBColumnName_ColumnClassDefClassLinkRows = "ClassLinkRows";
        public const string DBColumnName_ColumnClassDefClassLinkShowLinkInGrid = "ClassLinkShowLinkInGrid";
        public const string DBColumnName_ColumnClassDefClassLinkSortAscending = "ClassLinkSortAscending";
        public const string DBColumnName_ColumnClassDefClassLinkSortColumnClassDefId = "ClassLinkSortColumnClassDefId";
        public const string DBColumnName_ColumnClassDefClassLinkType = "ClassLinkType";
        public const string DBColumnName_ColumnClassDefClassLinkUseSelectForm = "ClassLinkUseSelectForm";
        public const string DBColumnName_ColumnClassDefCode = "Code";
        public const string DBColumnName_ColumnClassDefColorShowHexa = "ColorShowHexa";
        public const string DBColumnName_ColumnClassDefColorShowRGB = "ColorShowRGB";
        public const string DBColumnName_ColumnClassDefColumnOrder = "ColumnOrder";
        public const string DBColumnName_ColumnClassDefColumnType = "ColumnType";
        public const string DBColumnName_ColumnClassDefColumnTypeIndex = "ColumnTypeIndex";
        public const string DBColumnName_ColumnClassDefControlRows = "ControlRows";
        public const string DBColumnName_ColumnClassDefDBColumnName = "DBColumnName";
        /// <summary>
        /// The constant name spells Datetime, but the value spells DateTimeType. The value is the
        /// one that has to match the column.
        /// </summary>
        public const string DBColumnName_ColumnClassDefDatetimeType = "DateTimeType";
        public const string DBColumnName_ColumnClassDefDefaultValue = "DefaultValue";
        public const string DBColumnName_ColumnClassDefDescription = "Description";
        public const string DBColumnName_ColumnClassDefEditInInsert = "EditInInsert";
        public const string DBColumnName_ColumnClassDefEditInUpdate = "EditInUpdate";
        public const string DBColumnName_ColumnClassDefEnableGlobalSearch = "EnableGlobalSearch";
        public const string DBColumnName_ColumnClassDefEnabledFileExtensions = "EnabledFileExtensions";
        public const string DBColumnName_ColumnClassDefFileDeleteType = "FileDeleteType";
        /// <summary>
        /// FileMaxFiles and FileMaxLengthInBytes only name the columns; any limit they stand for is
        /// held in the row, not in these constants.
        /// </summary>
        public const string DBColumnName_ColumnClassDefFileMaxFiles = "FileMaxFiles";
        public const string DBColumnName_ColumnClassDefFileMaxLengthInBytes = "FileMaxLengthInBytes";
        public const string DBColumnName_ColumnClassDefFileScriptBeforeReadContent = "FileScriptBeforeReadContent";
        public const string DBColumnName_ColumnClassDefFileShowAsGallery = "FileShowAsGallery";
        public const string DBColumnName_ColumnClassDefFormatValue = "FormatValue";
        public const string DBColumnName_ColumnClassDefFormatValueSumRow = "FormatValueSumRow";
        public const string DBColumnName_ColumnClassDefFormulaForInsert = "FormulaForInsert";
        public const string DBColumnName_ColumnClassDefFormulaForUpdate = "FormulaForUpdate";
        public const string DBColumnName_ColumnClassDefGuidCreateNewForNewRow = "GuidCreateNewForNewRow";
        public const string DBColumnName_ColumnClassDefHelpText = "HelpText";
        public const string DBColumnName_ColumnClassDefHtmlBodyClass = "HtmlBodyClass";
        public const string DBColumnName_ColumnClassDefHtmlStyleFileName = "HtmlStyleFileName";
        /// <summary>
        /// Id, Code, Name and Description are plain names that many tables share. In a read over
        /// the ColumnClassDef and ClassDef join, such a name matches whichever column the select
        /// list returns under it, so the select list decides which table supplies the value.
        /// </summary>
        public const string DBColumnName_ColumnClassDefId = "Id";
        public const string DBColumnName_ColumnClassDefIsSystemColumn = "IsSystemColumn";
        public const string DBColumnName_ColumnClassDefJsValidation = "JsValidation";
        public const string DBColumnName_ColumnClassDefJsValidationBackup = "JsValidationBackup";
        public const string DBColumnName_ColumnClassDefLinkClickableInGrid = "LinkClickableInGrid";
        public const string DBColumnName_ColumnClassDefLinkFormat = "LinkFormat";
        public const string DBColumnName_ColumnClassDefLinkTarget = "LinkTarget";
        public const string DBColumnName_ColumnClassDefLongTextIsCommented = "LongTextIsCommented";
        public const string DBColumnName_ColumnClassDefMandatory = "Mandatory";
        public const string DBColumnName_ColumnClassDefMaxValue = "MaxValue";
        public const string DBColumnName_ColumnClassDefMinValue = "MinValue";
        public const string DBColumnName_ColumnClassDefName = "Name";
        public const string DBColumnName_ColumnClassDefQueryMultiColumnId = "QueryMultiColumnId";
        public const string DBColumnName_ColumnClassDefSequenceEnabled = "SequenceEnabled";
        public const string DBColumnName_ColumnClassDefSequenceFormat = "SequenceFormat";
        public const string DBColumnName_ColumnClassDefShowInDetailList = "ShowInDetailList";
        public const string DBColumnName_ColumnClassDefShowInFilter = "ShowInFilter";
        public const string DBColumnName_ColumnClassDefShowInForm = "ShowInForm";
        public const string DBColumnName_ColumnClassDefShowInList = "ShowInList";
        public const string DBColumnName_ColumnClassDefShowRowType = "ShowRowType";
        public const string DBColumnName_ColumnClassDefShowRowsForText = "ShowRowsForText";
        public const string DBColumnName_ColumnClassDefShowSumRowInGrid = "ShowSumRowInGrid";
        public const string DBColumnName_ColumnClassDefTextAsHtml = "TextAsHtml";
        public const string DBColumnName_ColumnClassDefTextMaxLength = "TextMaxLength";
        public const string DBColumnName_ColumnClassDefTextMinLength = "TextMinLength";
        public const string DBColumnName_ColumnClassDefUseAsLink = "UseAsLink";
        /// <summary>
        /// The last three come from the common entity base rather than from the column definition
        /// table. The data access classes in this program read Creator, Modifier and Version under
        /// these same names. They write Creator on insert and Modifier on update, and they raise
        /// Version by one on each full update.
        /// </summary>
        public const string DBColumnName_EntityBase_Creator = "Creator";
        public const string DBColumnName_EntityBase_Modifier = "Modifier";
        public const string DBColumnName_EntityBase_Version = "Version";
    }
}
