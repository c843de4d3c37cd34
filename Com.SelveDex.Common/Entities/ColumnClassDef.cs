/*
 * Describes one column of a class definition: localized name, description and help text, list and
 * form display flags, formulas, settings for links to another class, file, text, color and
 * sequence options, and the database column name. Each localized text lives in one LocalizeString
 * per instance. The _Loc properties load and build its full serialized form, the plain properties
 * return only its Text, and the _Ls properties hand out the object itself. Static helpers map a
 * database type expression to a ColumnType and match system column codes without regard to case.
 * Copy builds a new instance property by property, routing localized texts through their
 * serialized form.
 */
using System;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
    public sealed partial class ColumnClassDef : EntityBase, ICode, IIdentificationEntity
    {
        /// <summary>
        /// Task column codes. IsCodeForSystemColumn and ResolveSystemColumnCode compare against
        /// these three together with five DbStructureDef codes, ignoring case.
        /// </summary>
        public const string Code_Task_AssignTo = "task_assigned_to";
        public const string Code_Task_Deadline = "task_deadline";
        public const string Code_Task_Done = "task_done";

        /// <summary>
        /// These limits and Code_Task_AssignedGroupTo are static but neither const nor readonly, so
        /// an assignment anywhere changes them for every instance. Code_Task_AssignedGroupTo is not
        /// among the codes the system column helpers recognize.
        /// </summary>
        public static int MaxLength_Code = 100;
        public static int MaxLength_SmallText = 50;
        public static int MaxLength_MiddleText = 255;
        public static int MaxLength_ServerImage = 200;
        public static string Code_Task_AssignedGroupTo = "task_assignedgroup_to";

        /// <summary>
        /// Name_Loc, Name and Name_Ls all work on this one object, so edits made through Name_Ls
        /// show up in Name and in the text Name_Loc builds. The same holds for the description and
        /// help text fields.
        /// </summary>
        private LocalizeString name_Loc = new LocalizeString ();
        private LocalizeString description_Loc = new LocalizeString ();
        private LocalizeString helpText_Loc = new LocalizeString ();
        /// <summary>
        /// isEmptyDBColumnName is recomputed only by the DBColumnName setter and starts false, so a
        /// fresh instance reports false while dBColumnName is still empty.
        /// </summary>
        private string dBColumnName = string.Empty;
        private bool isEmptyDBColumnName = false;

        public ColumnClassDef ()
        {
        }

        #region Generic
        /// <summary>
        /// The getter builds the full localized text from name_Loc, and the setter loads such a
        /// text back into it. Copy relies on this round trip to pass the name to the new instance.
        /// </summary>
        public string Name_Loc
        {
            get { return name_Loc.BuildLocalizedText (); }
            set { name_Loc.LoadLocalizedText (value); }
        }

        /// <summary>
        /// Read-only; returns only the Text of name_Loc. Change it through Name_Loc or Name_Ls.
        /// </summary>
        public string Name
        {
            get { return name_Loc.Text; }
        }

        public LocalizeString Name_Ls
        {
            get { return name_Loc; }
        }

        public string Description_Loc
        {
            get { return description_Loc.BuildLocalizedText (); }
            set { description_Loc.LoadLocalizedText (value); }
        }

        public string Description
        {
            get { return description_Loc.Text; }
        }

        public LocalizeString Description_Ls
        {
            get { return description_Loc; }
        }
        public string Code
        {
            get;
            set;
        }
        public int ParentId
        {
            get;
            set;
        }
        public ClassDefEntityType ParentColumnType
        {
            get;
            set;
        }
        public bool Mandatory
        {
            get;
            set;
        }
        public ColumnType ColumnType
        {
            get;
            set;
        }
        public int ColumnTypeIndex
        {
            get;
            set;
        }
        public int ColumnOrder
        {
            get;
            set;
        }
        public string FormatValue
        {
            get;
            set;
        }
        public string FormatValueSumRow
        {
            get;
            set;
        }
        public string DefaultValue
        {
            get;
            set;
        }
        public string MinValue
        {
            get;
            set;
        }
        public string MaxValue
        {
            get;
            set;
        }
        public bool EditInInsert
        {
            get;
            set;
        }
        public bool EditInUpdate
        {
            get;
            set;
        }
        public bool UseAsLink
        {
            get;
            set;
        }
        public string LinkFormat
        {
            get;
            set;
        }
        public string LinkTarget
        {
            get;
            set;
        }
        public bool LinkClickableInGrid
        {
            get;
            set;
        }
        public int? ShowRowsForText
        {
            get;
            set;
        }
        public bool ShowInList
        {
            get;
            set;
        }
        public bool ShowInForm
        {
            get;
            set;
        }
        public bool ShowInDetailList
        {
            get;
            set;
        }
        public bool ShowInFilter
        {
            get;
            set;
        }
        public bool IsFirst
        {
            get;
            set;
        }
        public bool IsLast
        {
            get;
            set;
        }
        /// <summary>
        /// Rows of type FullRow or AcrossPage use the full row width. Every other value does not.
        /// </summary>
        public bool ShowFullRow
        {
            get { return ShowRowType == (int)ColumnShowRowType.FullRow || ShowRowType == (int)ColumnShowRowType.AcrossPage; }
        }
        /// <summary>
        /// Stored as an int; ShowFullRow compares it with ColumnShowRowType values cast to int.
        /// </summary>
        public int ShowRowType
        {
            get;
            set;
        }
        public bool EnableGlobalSearch
        {
            get;
            set;
        }
        public bool IsSystemColumn
        {
            get;
            set;
        }
        public string HelpText_Loc
        {
            get { return helpText_Loc.BuildLocalizedText (); }
            set { helpText_Loc.LoadLocalizedText (value); }
        }

        public string HelpText
        {
            get { return helpText_Loc.Text; }
        }

        public LocalizeString HelpText_Ls
        {
            get { return helpText_Loc; }
        }
        #endregion

        #region Surrugate FacilitY
        public int ControlRows
        {
            get;
            set;
        }
        public bool ShowSumRowInGrid
        {
            get;
            set;
        }
        public string FormulaForInsert
        {
            get;
            set;
        }
        public string FormulaForUpdate
        {
            get;
            set;
        }
        /// <summary>
        /// Holds a ClassLinkCardinality value cast to int, which GetClassLinkUserSelectFormByType
        /// compares against.
        /// </summary>
        public int? ClassLinkType
        {
            get;
            set;
        }
        public int? ClassLinkForeingClassDefId
        {
            get;
            set;
        }
        public bool? ClassLinkIsPerson
        {
            get;
            set;
        }
        public int? ClassLinkShowLinkInGrid
        {
            get;
            set;
        }
        public bool? ClassLinkInGridIsClickable
        {
            get;
            set;
        }
        public bool? ClassLinkInDetailIsClickable
        {
            get;
            set;
        }
        public int? ClassLinkSortColumnClassDefId
        {
            get;
            set;
        }
        public bool ClassLinkSortAscending
        {
            get;
            set;
        }
        public int? ClassLinkRestrictColumnClassDefId
        {
            get;
            set;
        }
        public int? ClassLinkMasterColumnClassDefId
        {
            get;
            set;
        }
        public bool ClassLinkIsUnique
        {
            get;
            set;
        }
        public int? ClassLinkRows
        {
            get;
            set;
        }
        public bool ClassLinkUseSelectForm
        {
            get;
            set;
        }
        public int? ClassLinkRedirectContentPageId
        {
            get;
            set;
        }
        public string ClassLinkRedirectUrlIdName
        {
            get;
            set;
        }
        /// <summary>
        /// Throws when ClassLinkType is null. The select form is skipped only for link type ManyToOne with
        /// ClassLinkUseSelectForm off.
        /// </summary>
        public bool GetClassLinkUserSelectFormByType ()
        {
            if (this.ClassLinkType.Value == (int)ClassLinkCardinality.ManyToOne && !this.ClassLinkUseSelectForm) return false;
            return true;
        }
        public int DateTimeType
        {
            get;
            set;
        }
        public bool GuidCreateNewForNewRow
        {
            get;
            set;
        }
        public int? FileMaxFiles
        {
            get;
            set;
        }
        /// <summary>
        /// FileMaxLength1 is a count and FileMaxLength2 the unit size in bytes.
        /// FileMaxLengthInBytes multiplies them, and its setter fills both.
        /// </summary>
        public int? FileMaxLength1
        {
            get;
            set;
        }
        public int? FileMaxLength2
        {
            get;
            set;
        }
        /// <summary>
        /// The getter returns FileMaxLength1 * FileMaxLength2, or null when either is null. The
        /// setter splits a byte count into a whole number of units: above 1048576 bytes it uses
        /// units of 1048576, above 1024 units of 1024, and otherwise single bytes. Integer division
        /// drops the remainder, so 1500000 is stored as 1 × 1048576 and reads back as 1048576.
        /// Exactly 1048576 is not above the limit and becomes 1024 × 1024.
        /// </summary>
        public int? FileMaxLengthInBytes
        {
            get 
            {
                if (!FileMaxLength1.HasValue) return null;
                if (FileMaxLength1 != null && FileMaxLength2 != null)
                {
                    return FileMaxLength1 * FileMaxLength2;
                }
                return null;
            }
            set 
            {
                // Assigning null leaves both fields untouched, so the previous values remain.
                if (value == null) {}
                else if (value > 1024*1024)
                {
                    FileMaxLength1 = value / (1024 * 1024);
                    FileMaxLength2 = 1024*1024;
                }
                else if (value > 1024)
                {
                    FileMaxLength1 = value / 1024;
                    FileMaxLength2 = 1024;
                }
                else
                {
                    // Values of 1024 or less, including zero and negatives, are stored as bytes
                    // with unit 1.
                    FileMaxLength1 = value;
                    FileMaxLength2 = 1;
                }
            }
        }
        public int FileDeleteType
        {
            get;
            set;
        }
        public bool FileShowAsGallery
        {
            get;
            set;
        }
        public string FileScriptBeforeReadContent
        {
            get;
            set;
        }
        public string EnabledFileExtensions
        {
            get;
            set;
        }
        public int? TextMinLength
        {
            get;
            set;
        }
        public int? TextMaxLength
        {
            get;
            set;
        }
        public bool TextAsHtml
        {
            get;
            set;
        }
        public string HtmlBodyClass
        {
            get;
            set;
        }
        public string HtmlStyleFileName
        {
            get;
            set;
        }
        public bool? LongTextIsCommented
        {
            get;
            set;
        }
        public bool ColorShowHexa
        {
            get;
            set;
        }
        public bool ColorShowRGB
        {
            get;
            set;
        }
        public bool SequenceEnabled
        {
            get;
            set;
        }
        public string SequenceFormat
        {
            get;
            set;
        }
        public bool IsEmptyDBColumnName
        {
            get { return this.isEmptyDBColumnName; }
        }
        private void SetIsEmptyDBColumnName (bool value)
        {
            isEmptyDBColumnName = value;
        }
        /// <summary>
        /// Setting the name also sets IsEmptyDBColumnName: null or an empty string make it true,
        /// while whitespace counts as not empty.
        /// </summary>
        public string DBColumnName
        {
            get { return dBColumnName; }
            set
            {
                dBColumnName = value;
                SetIsEmptyDBColumnName (string.IsNullOrEmpty (dBColumnName));
            }
        }

        
        /// <summary>
        /// The getter parses DefaultValue with bool.TryParse, which accepts True or False in any
        /// case with surrounding whitespace; an empty or unparsable value gives null. The setter
        /// writes only when ColumnType is Boolean, storing "True", "False", or an empty string for
        /// null. For other column types it does nothing, so ColumnType must be set first.
        /// </summary>
        public bool? DefaultValueBoolean
        {
            get 
            {
                bool isTrue;
                if (!string.IsNullOrEmpty(DefaultValue) && bool.TryParse(DefaultValue, out isTrue))
                {
                    return isTrue;
                }
                return null;
            }
            set
            {
                if (this.ColumnType == ColumnType.Boolean)
                {
                    DefaultValue = value.HasValue ? value.ToString() : string.Empty;
                }
            }
        }
        #endregion

        #region Overrides
        public string ParentName { get; set; }
        /// <summary>
        /// Example: ParentName "Orders" and Name "Amount" give "Orders-&gt;Amount"; with ParentName
        /// null or empty, only the Name is returned.
        /// </summary>
        public string NameWithParent { get { return ParentName + (string.IsNullOrEmpty(ParentName) ? string.Empty : "->") + Name; } }

        public int? QueryMultiColumnId { get; set; }
        #endregion

        /// <summary>
        /// Formats as, for example, "Id: 12, Name: Price", using the Text of the localized name.
        /// </summary>
        public override string ToString ()
        {
            return string.Format ("Id: {0}, Name: {1}", this.Id, this.Name);
        }

        /// <summary>
        /// Maps a database type expression by prefix, checked in order with case-sensitive
        /// StartsWith. int, tinyint, smallint and bigint give Integer; text gives LongText; real or
        /// numeric give Double; datetime gives DateTime; bit gives Boolean; uniqueidentifier gives
        /// Guid. Example: "numeric(18,2)" gives Double. Anything else, such as an upper-case "INT"
        /// or a varchar type, throws ApplicationException carrying the localized message and the
        /// expression, and a null expression throws NullReferenceException.
        /// </summary>
        internal static ColumnType ParseColumnType (string internalTypeExpression)
        {
            if (internalTypeExpression.StartsWith ("int") || internalTypeExpression.StartsWith ("tinyint")
                || internalTypeExpression.StartsWith ("smallint") || internalTypeExpression.StartsWith ("bigint"))
            {
                return ColumnType.Integer;
            }
            if (internalTypeExpression.StartsWith ("text"))
            {
                return ColumnType.LongText;
            }
            if (internalTypeExpression.StartsWith ("real") || internalTypeExpression.StartsWith ("numeric"))
            {
                return ColumnType.Double;
            }
            if (internalTypeExpression.StartsWith ("datetime"))
            {
                return ColumnType.DateTime;
            }
            if (internalTypeExpression.StartsWith ("bit"))
            {
                return ColumnType.Boolean;
            }
            if (internalTypeExpression.StartsWith ("uniqueidentifier"))
            {
                return ColumnType.Guid;
            }
            throw new ApplicationException (LocalizedResources.LocalizedText687 () + ": " + internalTypeExpression);
        }
        /// <summary>
        /// Case-insensitive equality with any of the three task codes or the DbStructureDef codes
        /// for id, parent id, search result, created and updated.
        /// </summary>
        public static bool IsCodeForSystemColumn(string code)
        {
            return string.Compare(ColumnClassDef.Code_Task_AssignTo, code, true) == 0 || string.Compare(ColumnClassDef.Code_Task_Deadline, code, true) == 0
                || string.Compare(ColumnClassDef.Code_Task_Done, code, true) == 0
                || string.Compare(DbStructureDef.ColumnCode_Id, code, true) == 0
                || string.Compare(DbStructureDef.ColumnCode_ParentId, code, true) == 0 || string.Compare(DbStructureDef.ColumnCode_SearchResult, code, true) == 0
                || string.Compare(DbStructureDef.ColumnCode_Created, code, true) == 0 || string.Compare(DbStructureDef.ColumnCode_Updated, code, true) == 0;
        }
        /// <summary>
        /// Accepts the same eight codes as IsCodeForSystemColumn and returns the constant in its
        /// declared casing, so "TASK_DONE" becomes "task_done". Any other code throws
        /// ApplicationException with the localized message and the code, so callers can check
        /// IsCodeForSystemColumn first to avoid it.
        /// </summary>
        internal static string ResolveSystemColumnCode (string code)
        {
            if (string.Compare(ColumnClassDef.Code_Task_AssignTo, code, true) == 0)
            {
                return ColumnClassDef.Code_Task_AssignTo;
            }
            else if (string.Compare(ColumnClassDef.Code_Task_Deadline, code, true) == 0)
            {
                return ColumnClassDef.Code_Task_Deadline;
            }
            else if (string.Compare(ColumnClassDef.Code_Task_Done, code, true) == 0)
            {
                return ColumnClassDef.Code_Task_Done;
            }
            else if (string.Compare(DbStructureDef.ColumnCode_Id, code, true) == 0)
            {
                return DbStructureDef.ColumnCode_Id;
            }
            else if (string.Compare(DbStructureDef.ColumnCode_ParentId, code, true) == 0)
            {
                return DbStructureDef.ColumnCode_ParentId;
            }
            else if (string.Compare(DbStructureDef.ColumnCode_SearchResult, code, true) == 0)
            {
                return DbStructureDef.ColumnCode_SearchResult;
            }
            else if (string.Compare(DbStructureDef.ColumnCode_Created, code, true) == 0)
            {
                return DbStructureDef.ColumnCode_Created;
            }
            else if (string.Compare(DbStructureDef.ColumnCode_Updated, code, true) == 0)
            {
                return DbStructureDef.ColumnCode_Updated;
            }
            throw new ApplicationException(LocalizedResources.LocalizedText688() + ". Code: " + code);
        }
        /// <summary>
        /// Identifies the column only by the Text of its localized name.
        /// </summary>
        public string GetTextIdentitication ()
        {
            return Name;
        }

        /// <summary>
        /// First hands the new instance to the Copy overload that takes a target, then sets each
        /// property listed here from this one. Localized texts pass through their serialized _Loc
        /// form, so the copy receives the text in its own LocalizeString objects.
        /// FileMaxLengthInBytes is carried by its two parts. IsFirst and IsLast are not assigned,
        /// so they keep their defaults on the copy.
        /// </summary>
        public ColumnClassDef Copy ()
        {
            ColumnClassDef columnClassDef = new ColumnClassDef ();
            Copy (columnClassDef);
            columnClassDef.Name_Loc = Name_Loc;
            columnClassDef.Description_Loc = Description_Loc;
            columnClassDef.Code = Code;
            columnClassDef.ParentId = ParentId;
            columnClassDef.ParentColumnType = ParentColumnType;
            columnClassDef.Mandatory = Mandatory;
            columnClassDef.ColumnType = ColumnType;
            columnClassDef.ColumnTypeIndex = ColumnTypeIndex;
            columnClassDef.ColumnOrder = ColumnOrder;
            columnClassDef.FormatValue = FormatValue;
            columnClassDef.FormatValueSumRow = FormatValueSumRow;
            columnClassDef.DefaultValue = DefaultValue;
            columnClassDef.MinValue = MinValue;
            columnClassDef.MaxValue = MaxValue;
            columnClassDef.EditInInsert = EditInInsert;
            columnClassDef.EditInUpdate = EditInUpdate;
            columnClassDef.UseAsLink = UseAsLink;
            columnClassDef.LinkFormat = LinkFormat;
            columnClassDef.LinkTarget = LinkTarget;
            columnClassDef.LinkClickableInGrid = LinkClickableInGrid;
            columnClassDef.ShowRowsForText = ShowRowsForText;
            columnClassDef.ShowInList = ShowInList;
            columnClassDef.ShowInForm = ShowInForm;
            columnClassDef.ShowInDetailList = ShowInDetailList;
            columnClassDef.ShowInFilter = ShowInFilter;
            columnClassDef.ShowRowType = ShowRowType;
            columnClassDef.EnableGlobalSearch = EnableGlobalSearch;
            columnClassDef.IsSystemColumn = IsSystemColumn;
            columnClassDef.HelpText_Loc = HelpText_Loc;
            columnClassDef.ControlRows = ControlRows;
            columnClassDef.ShowSumRowInGrid = ShowSumRowInGrid;
            columnClassDef.FormulaForInsert = FormulaForInsert;
            columnClassDef.FormulaForUpdate = FormulaForUpdate;
            columnClassDef.ClassLinkType = ClassLinkType;
            columnClassDef.ClassLinkForeingClassDefId = ClassLinkForeingClassDefId;
            columnClassDef.ClassLinkIsPerson = ClassLinkIsPerson;
            columnClassDef.ClassLinkShowLinkInGrid = ClassLinkShowLinkInGrid;
            columnClassDef.ClassLinkInGridIsClickable = ClassLinkInGridIsClickable;
            columnClassDef.ClassLinkInDetailIsClickable = ClassLinkInDetailIsClickable;
            columnClassDef.ClassLinkSortColumnClassDefId = ClassLinkSortColumnClassDefId;
            columnClassDef.ClassLinkSortAscending = ClassLinkSortAscending;
            columnClassDef.ClassLinkRestrictColumnClassDefId = ClassLinkRestrictColumnClassDefId;
            columnClassDef.ClassLinkMasterColumnClassDefId = ClassLinkMasterColumnClassDefId;
            columnClassDef.ClassLinkIsUnique = ClassLinkIsUnique;
            columnClassDef.ClassLinkRows = ClassLinkRows;
            columnClassDef.ClassLinkUseSelectForm = ClassLinkUseSelectForm;
            columnClassDef.ClassLinkRedirectContentPageId = ClassLinkRedirectContentPageId;
            columnClassDef.ClassLinkRedirectUrlIdName = ClassLinkRedirectUrlIdName;
            columnClassDef.DateTimeType = DateTimeType;
            columnClassDef.GuidCreateNewForNewRow = GuidCreateNewForNewRow;
            columnClassDef.FileMaxFiles = FileMaxFiles;
            columnClassDef.FileMaxLength1 = FileMaxLength1;
            columnClassDef.FileMaxLength2 = FileMaxLength2;
            columnClassDef.FileDeleteType = FileDeleteType;
            columnClassDef.FileShowAsGallery = FileShowAsGallery;
            columnClassDef.FileScriptBeforeReadContent = FileScriptBeforeReadContent;
            columnClassDef.EnabledFileExtensions = EnabledFileExtensions;
            columnClassDef.TextMinLength = TextMinLength;
            columnClassDef.TextMaxLength = TextMaxLength;
            columnClassDef.TextAsHtml = TextAsHtml;
            columnClassDef.HtmlBodyClass = HtmlBodyClass;
            columnClassDef.HtmlStyleFileName = HtmlStyleFileName;
            columnClassDef.LongTextIsCommented = LongTextIsCommented;
            columnClassDef.ColorShowHexa = ColorShowHexa;
            columnClassDef.ColorShowRGB = ColorShowRGB;
            columnClassDef.SequenceEnabled = SequenceEnabled;
            columnClassDef.SequenceFormat = SequenceFormat;
            // Going through the setter recomputes IsEmptyDBColumnName on the copy.
            columnClassDef.DBColumnName = DBColumnName;
            // This is assigned after DefaultValue and ColumnType, so for Boolean columns it
            // rewrites DefaultValue from the parsed value: "true" becomes "True" and an unparsable
            // value becomes empty. For other column types the setter ignores it, and DefaultValue
            // stays as copied.
            columnClassDef.DefaultValueBoolean = DefaultValueBoolean;
            columnClassDef.ParentName = ParentName;
            columnClassDef.QueryMultiColumnId = QueryMultiColumnId;
            return columnClassDef;
        }
    }
}
