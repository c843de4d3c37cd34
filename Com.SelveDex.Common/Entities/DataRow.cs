/*
 * Holds one record of a user-defined class: ParentId names its owner, Id the record, and column
 * values live in a Hashtable keyed by column id, plus string keys built from a column id and a
 * suffix for link display text and link state. Typed Get/Set pairs read and write that table, and
 * on a miss, reads fall back to an attached database instance of the same type, caching only link
 * lists read that way. Column definitions from BusinessLayerRegistry drive the dispatch: the
 * indexers resolve a column by id, by code or by ClassCode.ColumnCode, then pick the typed getter
 * from its ColumnType, and they route writes through SetColumnData, which converts link and
 * integer inputs to int. GetDR walks '>'-separated chains of link columns through further registry
 * lookups, and SplitFullId parses the "ParentId-Id" form that FullId produces.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.Items;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
    public sealed partial class DataRow : EntityBase, IEntityUrl, IIdentificationEntity
    {
        public const int DS_Web = 1;
        public const int DS_WebService = 2;
        public const int DS_System = 4;
        public const int DS_Task = 5;
        public const int DS_AdminToolImport = 6;
        public const int DS_MailboxImport = 7;

        /// <summary>
        /// These names are the DBColumnName strings matched as literals by the switches in
        /// GetSystemColumnDataAsString and GetSystemColumnData, so changing one here without the
        /// matching case label breaks that lookup.
        /// </summary>
        public const string SystemColumn_Id = "Id";
        public const string SystemColumn_Creator = "Creator";
        public const string SystemColumn_Created = "Created";
        public const string SystemColumn_Modified = "Modified";
        public const string SystemColumn_Modifier = "Modifier";
        public const string SystemColumn_Deleted = "Deleted";
        public const string SystemColumn_Deleter = "Deleter";
        public const string SystemColumn_ShortDescription = "ShortDescription";
        public const string SystemColumn_CreatedDataSourceId = "CreatedDataSourceId";
        public const string SystemColumn_ModifiedDataSourceId = "ModifiedDataSourceId";
        public const string SystemColumn_DeletedDataSourceId = "DeletedDataSourceId";
        public const int ShortDescriptionLenght = 256;

        /// <summary>
        /// Row that reads fall back to when a key is absent from colData. It is set through
        /// SetDbInstance and used by both GetColumnData overloads that take an id or a text key.
        /// </summary>
        private DataRow dbInstance;
        /// <summary>
        /// Keys are int column ids for values and strings (column id text plus a Const suffix) for
        /// link display text and link state. A key present with a null value counts as set and
        /// hides the dbInstance value.
        /// </summary>
        private Hashtable colData = new Hashtable(); // short cut for op. performance references, for values are used values from DB or there are stored data edited on client side
        /// <summary>
        /// Read by RemapId. GetRemappedIds hands out this same instance, so the repository can fill
        /// it in place.
        /// </summary>
        private Hashtable drClId = new Hashtable(); // short cut for op. performance references - ParentId -> ClassLink - Id
        /// <summary>
        /// Created lazily by SetShortDescription. While it is null, GetShortDescription returns
        /// null even when asked for the default.
        /// </summary>
        private Hashtable sdData; // DataRowList.GroupBy_ClassDefId - short description for classDefId
        /// <summary>
        /// Cache used by GetParentClassDef, filled only for lookups of this row's own ParentId.
        /// </summary>
        private ClassDef parentClassDef;

        /// <summary>
        /// Day-first, dot-separated patterns, from four-digit down to one-digit year. Single d and
        /// M accept one or two digits when parsing.
        /// </summary>
        public static string[] DayMonth_ParseFormats = new string[]
        {
            "d.M.yyyy", "d.M.yyy", "d.M.yy", "d.M.y"
        };

        /// <summary>
        /// The same date patterns, plus forms with a 24-hour time after a space. The time variants
        /// exist only for four- and two-digit years.
        /// </summary>
        public static string[] DateTime_ParseFormats = new string[]
        {
            "d.M.yyyy", "d.M.yyy", "d.M.yy", "d.M.y",
            "d.M.yyyy H:m", "d.M.yyyy H:mm",
            "d.M.yy H:m", "d.M.yy H:mm",
        };

        /// <summary>
        /// Time-only patterns. The bare "H" and "m" entries accept an hour alone or a minute alone.
        /// </summary>
        public static string[] Time_ParseFormats = new string[]
        {
            "H:m", "H:mm", "H", "m"
        };

        /// <summary>
        /// Time patterns with seconds, covering each mix of one- or two-digit minutes and seconds.
        /// </summary>
        public static string[] TimeSec_ParseFormats = new string[]
        {
            "H:m:s", "H:m:ss", "H:mm:s", "H:mm:ss",
            "H:m:s", "H:m:ss", "H:mm:s", "H:mm:ss",
        };

        /// <summary>
        /// FindColumn resolves plain column codes under this id, and it forms the first half of
        /// FullId and the URL parameters.
        /// </summary>
        public int ParentId { get; set; }
        public ClassDefEntityType ParentType { get; set; }
        public string ShortDescription { get; set; }

        /// <summary>
        /// Falls back to FullId when ShortDescription is null or empty. For example, ParentId 7, Id
        /// 42 and no description give "7-42".
        /// </summary>
        public string ShortDescriptionOrFullId
        {
            get
            {
                if (!string.IsNullOrEmpty(this.ShortDescription))
                    return this.ShortDescription;
                return this.FullId;
            }
        }

        /// <summary>
        /// Same fallback as ShortDescriptionOrFullId, but the id is wrapped in brackets, giving
        /// "[7-42]" for the same row.
        /// </summary>
        public string ShortDescriptionOrFullIdEnvelope
        {
            get
            {
                if (!string.IsNullOrEmpty(this.ShortDescription))
                    return this.ShortDescription;
                return "[" + this.FullId + "]";
            }
        }

        /// <summary>
        /// Dash-joined ParentId and Id. SplitFullId parses this form back into its two numbers.
        /// </summary>
        public string FullId
        {
            get
            {
                return this.ParentId + "-" + this.Id;
            }
        }

        /// <summary>
        /// GetSystemColumnData returns this raw id, while GetSystemColumnDataAsString returns the
        /// matching Text property instead.
        /// </summary>
        public int? CreatedDataSourceId { get; set; }
        public string CreatedDataSourceText { get; set; }

        public int? ModifiedDataSourceId { get; set; }
        public string ModifiedDataSourceText { get; set; }

        public int? DeletedDataSourceId { get; set; }
        public string DeletedDataSourceText { get; set; }

        public int? ChildClassDefId { get; set; }
        public int? ChildDataRowId { get; set; }

        // DataRowList - GroupBy_ClassDefId - by short decription for classDefId - item in list - return grouping date row.ShortDescription
        public string GetShortDescription(int classDefId, bool ifNotExistReturnDefaultShortDescription)
        {
            // A missing map returns null regardless of the flag. The flag only chooses between
            // ShortDescription and null once the map exists but lacks classDefId.
            if (this.sdData == null) return null;

            if (!this.sdData.ContainsKey(classDefId))
            {
                if (ifNotExistReturnDefaultShortDescription)
                    return this.ShortDescription;
                
                return null;
            }

            // A key stored with a null value returns null here, not the default description.
            return (string)this.sdData[classDefId];
        }
        // DataRowList - GroupBy_ClassDefId - by short decription for classDefId - item in list
        public void SetShortDescription(int classDefId, string shortdescription)
        {
            // The first call creates the map. Later calls overwrite any earlier description for
            // the same classDefId.
            if (this.sdData == null)
                this.sdData = new Hashtable();

            this.sdData[classDefId] = shortdescription;
        }

        /// <summary>
        /// Returns the live table, not a copy, so callers that change it change this row's values.
        /// </summary>
        internal Hashtable GetColumnTable()
        {
            return this.colData;
        }
        /// <summary>
        /// Replaces the table by reference, so the passed table is then shared with whoever
        /// supplied it.
        /// </summary>
        internal void SetColumnTable(Hashtable colData)
        {
            this.colData = colData;
        }
        internal Hashtable GetRemappedIds()
        {
            return this.drClId;
        }

        /// <summary>
        /// Returns the live key collection. It mixes int column ids with the string text and state
        /// keys, and it includes keys whose value is null.
        /// </summary>
        public ICollection GetAllSetColumn()
        {
            if (this.colData != null)
                return this.colData.Keys;

            return null;
        }

        // all functions SetColumnData call - for SmallText, LongText, ...
        public void SetColumnData(int columnId, ColumnType type, object value)
        {
            // Only ClassLink and Integer inputs are converted. Every other type stores the value
            // as given, so the typed getters later rely on its boxed type.
            if (type == ColumnType.ClassLink)
            {
                // in advance convert string or double to integer
                if (value is string)
                {
                    // A non-numeric string throws FormatException from int.Parse, and nothing is
                    // stored.
                    value = int.Parse((string)value);
                }
                else if (value is double)
                {
                    // Convert.ToInt32 rounds to nearest with ties to even, so 2.5 stores 2 and 3.5
                    // stores 4.
                    value = Convert.ToInt32(value);
                }
                else if (value is double?)
                {
                    double? temp = (double?)value;
                    value = temp == null ? (int?)null : Convert.ToInt32(temp.Value);
                }
            }
            else if (type == ColumnType.Integer)
            {
                // in advance convert string or double to integer
                if (value is double)
                {
                    // Integer columns get no string conversion. A string stays a string, and
                    // GetInteger's unboxing then throws on read.
                    value = Convert.ToInt32(value);
                }
                else if (value is double?)
                {
                    double? temp = (double?)value;
                    value = temp == null ? (int?)null : Convert.ToInt32(temp.Value);
                }
            }

            // Writing null still adds the key, which then hides any dbInstance value on read.
            this.colData[columnId] = value;
        }

        // all Get functions call - for SmallText, LongText, ...
        public object GetColumnData(int columnId)
        {
            // Key presence, not the value, decides here. A key holding null (see ClearColumn)
            // returns null without consulting dbInstance, while RemoveColumn lets the db value
            // show through again.
            if (this.colData.ContainsKey(columnId))
                return this.colData[columnId];
            // DataRowList filtering case -> no values -> need call GetById
            else if (this.dbInstance != null)
            {
                // when column not in this.colData then take it from db
                object value = this.dbInstance.GetColumnData(columnId);
                if (value != null)
                {
                    // Only link lists are copied into colData, and scalar values are re-read from
                    // dbInstance on every call. Caching the list also keeps later in-place edits
                    // to it, made through GetMultiClassLink or GetMultiPerson, on this row.
                    if (value is EntityInfoList<EntityInfo> || value is PersonInfoList)
                    {
                        // save to this.colData to prevent connecting to db each time
                        this.colData[columnId] = value;
                    }
                }

                return value;
            }

            return null;
        }
        /// <summary>
        /// Lookup for the string text and state keys. Unlike the int overload, it never caches what
        /// dbInstance returns.
        /// </summary>
        private object GetColumnData(string textUniqueId)
        {
            if (this.colData.ContainsKey(textUniqueId))
                return this.colData[textUniqueId];
            else if (this.dbInstance != null)
            {
                return this.dbInstance.GetColumnData(textUniqueId);
            }

            return null;
        }

        /// <summary>
        /// A missing or null value gives an empty string, never null. A stored value that is not a
        /// string makes the cast throw InvalidCastException.
        /// </summary>
        public string GetText(int columnId)
        {
            object value = this.GetColumnData(columnId);

            if (value != null)
                return (string)value;
            else
                return string.Empty;
        }
        public void SetText(int columnId, string value)
        {
            this.colData[columnId] = value;
        }

        /// <summary>
        /// The stored value must be a boxed int or null, because unboxing any other type to int?
        /// throws.
        /// </summary>
        public int? GetClassDef(int columnId)
        {
            object value = this.GetColumnData(columnId);

            if (value != null)
                return (int?)value;
            else
                return null;
        }

        public void SetClassDef(int columnId, int? value)
        {
            this.colData[columnId] = value;
        }

        /// <summary>
        /// Same rule as GetClassDef: the stored value must be a boxed int or null.
        /// </summary>
        public int? GetColor(int columnId)
        {
            object value = this.GetColumnData(columnId);

            if (value != null)
                return (int?)value;
            else
                return null;
        }
        public void SetColor(int columnId, int? value)
        {
            this.colData[columnId] = value;
        }

        /// <summary>
        /// Unlike GetText, a missing value gives null rather than an empty string.
        /// </summary>
        public string GetServerImage(int columnId)
        {
            return (string)this.GetColumnData(columnId);
        }
        /// <summary>
        /// Used by GetColumnDataAsString2, so a missing image yields null there rather than an
        /// empty string.
        /// </summary>
        private string GetServerImageAsString(int columnId)
        {
            return this.GetServerImage(columnId);
        }

        public void SetServerImage(int columnId, string value)
        {
            this.colData[columnId] = value;
        }

        /// <summary>
        /// SetColumnData already rounds doubles to int for Integer columns. A stored long or string
        /// would make this unboxing throw.
        /// </summary>
        public int? GetInteger(int columnId)
        {
            object value = this.GetColumnData(columnId);

            if (value != null)
                return (int?)value;
            else
                return null;
        }
        public void SetInteger(int columnId, int? value)
        {
            this.colData[columnId] = value;
        }

        public double? GetDouble(int columnId)
        {
            object value = this.GetColumnData(columnId);

            if (value == null)
                return null;

            // Decimal values are converted. Any other boxed type than double or decimal, such as
            // int, makes the cast throw.
            if (value is decimal)
                return (double)(decimal)value;
            else
                return (double)value;
        }
        public void SetDouble(int columnId, double? value)
        {
            this.colData[columnId] = value;
        }

        /// <summary>
        /// No parsing from text happens here. A string stored through the indexer for a DateTime
        /// column throws on read.
        /// </summary>
        public DateTime? GetDateTime(int columnId)
        {
            object value = this.GetColumnData(columnId);

            if (value != null)
                return (DateTime?)value;
            else
                return null;
        }
        public void SetDateTime(int columnId, DateTime? value)
        {
            this.colData[columnId] = value;
        }

        public int? GetClassLink(int columnId)
        {
            object classlink = this.GetColumnData(columnId);
            int? value;
            if (classlink != null)
            {
                // A single link is stored as a boxed int, and the int? test is true for any boxed
                // int.
                if (classlink is int?)
                {
                    value = (int?)classlink;
                }
                else
                {
                    // Anything else must be an EntityInfoList, as left by GetMultiClassLink or a
                    // cached db read. Zero entries yield null and one entry yields its Id (a list
                    // holding entity 5 gives 5); two or more throw with the count.
                    EntityInfoList<EntityInfo> classlinklist = (EntityInfoList<EntityInfo>)classlink;

                    if (classlinklist == null || classlinklist.Count == 0)
                        value = null;
                    else
                    {
                        if (classlinklist.Count == 1)
                            value = classlinklist[0].Id;
                        else
                            throw new ApplicationException(string.Format(LocalizedResources.LocalizedText694(), classlinklist.Count));
                    }
                }
            }
            else
                value = null;

            return value;
        }
        /// <summary>
        /// Each SetClassLink overload clears the link when given null.
        /// </summary>
        public void SetClassLink(int columnId, int? value)
        {
            this.colData[columnId] = value;
        }
        /// <summary>
        /// The int cast truncates toward zero, so 3.9 stores 3, while SetColumnData rounds the same
        /// input to 4.
        /// </summary>
        public void SetClassLink(int columnId, double? value)
        {
            this.colData[columnId] = value == null ? (int?)null : (int)value;
        }
        /// <summary>
        /// Unboxing to int? accepts only a boxed int or null. A boxed double or long throws
        /// InvalidCastException.
        /// </summary>
        public void SetClassLink(int columnId, object value)
        {
            this.colData[columnId] = (int?)value;
        }
        
        /// <summary>
        /// The stored value must be a PersonInfo. A PersonInfoList under the same key makes the
        /// cast throw.
        /// </summary>
        public PersonInfo GetPerson(int columnId)
        {
            object person = this.GetColumnData(columnId);
            if (person != null)
                return (PersonInfo)person;
            else
                return null;
        }
        public void SetPerson(int columnId, PersonInfo value)
        {
            this.colData[columnId] = value;
        }

        /// <summary>
        /// The stored value must be a boxed bool or null.
        /// </summary>
        public bool? GetBoolean(int columnId)
        {
            object value = this.GetColumnData(columnId);

            if (value != null)
                return (bool?)value;
            else
                return null;
        }
        public void SetBoolean(int columnId, bool? value)
        {
            this.colData[columnId] = value;
        }

        /// <summary>
        /// The stored value must be a boxed Guid or null. Strings are not parsed.
        /// </summary>
        public Guid? GetGuid(int columnId)
        {
            object value = this.GetColumnData(columnId);

            if (value != null)
                return (Guid?)value;
            else
                return null;
        }
        public void SetGuid(int columnId, Guid? value)
        {
            this.colData[columnId] = value;
        }

        /// <summary>
        /// A missing value is replaced by a new empty list, stored before returning, so the caller
        /// can add to it in place. This also adds the key, which HasColumnData and GetAllSetColumn
        /// then report.
        /// </summary>
        public EntityInfoList<EntityInfo> GetMultiClassLink(int columnId)
        {
            object value = this.GetColumnData(columnId);

            if (value != null)
                return (EntityInfoList<EntityInfo>)value;

            // object not in collection -> create object
            EntityInfoList<EntityInfo> newValue = new EntityInfoList<EntityInfo>();
            this.colData[columnId] = newValue;

            return newValue;
        }
        /// <summary>
        /// Same create-and-store behaviour as GetMultiClassLink, applied to person lists.
        /// </summary>
        public PersonInfoList GetMultiPerson(int columnId)
        {
            object value = this.GetColumnData(columnId);

            if (value != null)
                return (PersonInfoList)value;

            // object not in collection -> create object
            PersonInfoList newValue = new PersonInfoList();
            this.colData[columnId] = newValue;

            return newValue;
        }
        public void SetMultiClassLink(int columnId, EntityInfoList<EntityInfo> value)
        {
            this.colData[columnId] = value;
        }
        public void SetMultiPerson(int columnId, PersonInfoList value)
        {
            this.colData[columnId] = value;
        }

        public string GetClassLinkAsString(
            int columnId
        )
        {
            string fieldName;
            object classlink;

            // try return as *_ClassLinkText the value (old L/T prepared data on client side)
            fieldName = columnId.ToString() + Const.ColumnClassDef_ClassLinkText;
            // The text key is a string (column 15 gives "15" followed by the suffix), so it never
            // matches the int key 15 that holds the real value.
            classlink = this.GetColumnData(fieldName);

            // Precomputed text wins over the real value, even when that value has since changed.
            if (classlink != null)
            {
                return (string)classlink;
            }

            // get classlink column as real values
            classlink = this.GetColumnData(columnId);

            // A single-link column stored as a boxed int matches none of the three casts below and
            // falls through to an empty string.
            if (classlink != null)
            {
                EntityInfoList<EntityInfo> classlinklist = classlink as EntityInfoList<EntityInfo>;

                if (classlinklist != null)
                    return classlinklist.ToString();

                PersonInfo person = classlink as PersonInfo;

                if (person != null)
                    return person.DisplayName;

                PersonInfoList personlist = classlink as PersonInfoList;

                if (personlist != null)
                    return personlist.ToString();
            }

            return string.Empty;
        }
        public void SetClassLinkAsString(
            int columnId,
            string value
        )
        {
            // Uses the same string key that GetClassLinkAsString checks first.
            this.colData[columnId.ToString() + Const.ColumnClassDef_ClassLinkText] = value;
        }

        public int? GetClassLinkState(
            int columnId
        )
        {
            object value;
            string fieldName;

            // State lives under its own suffixed string key. A missing key gives null, and a
            // non-int value makes the unboxing throw.
            fieldName = columnId.ToString() + Const.ColumnClassDef_ClassLinkState;
            value = this.GetColumnData(fieldName);

            return (int?)value;
        }
        public void SetClassLinkState(
            int columnId,
            int? value
        )
        {
            this.colData[columnId.ToString() + Const.ColumnClassDef_ClassLinkState] = value;
        }

        public string GetSmallTextAsString(int columnId)
        {
            return this.GetText(columnId);
        }
        public string GetTextAsString(int columnId)
        {
            return this.GetText(columnId);
        }
        public string GetLongTextAsString(int columnId, int maxLength)
        {
            string value = this.GetText(columnId);

            // The value -1 turns truncation off; any other value must be non-negative, because
            // Substring rejects a negative length. With maxLength 4, "abcdef" becomes "abcd" and
            // "abc" is returned as is.
            if (maxLength == -1)
                return value;

            if (!string.IsNullOrEmpty(value) && value.Length >= maxLength)
                return value.Substring(0, maxLength);

            return value;
        }
        public string GetIntegerAsString(int columnId, string format)
        {
            int? temp = this.GetInteger(columnId);

            if (temp == null)
                return string.Empty;

            // format is a composite format string, not a bare specifier. "{0:D3}" turns 7 into
            // "007", while "D3" alone would print the literal D3.
            if (!string.IsNullOrEmpty(format))
                return string.Format(format, temp.Value);
            else
                return temp.Value.ToString();
        }
        public string GetDoubleAsString(int columnId, string format)
        {
            double? temp = this.GetDouble(columnId);

            if (temp == null)
                return string.Empty;

            // With no format, ToString uses the current culture, so the decimal separator depends
            // on it.
            if (!string.IsNullOrEmpty(format))
                return string.Format(format, temp.Value);
            else
                return temp.Value.ToString();
        }
        public string GetDateTimeAsString(int columnId)
        {
            return GetDateTimeAsString(columnId, DateTimeType.DateTime);
        }
        public string GetDateTimeAsString(int columnId, DateTimeType dateTimeType)
        {
            // Wraps the type-specific pattern from DateTimeItem in the composite "{0:...}" form
            // that the string overload expects.
            return this.GetDateTimeAsString(columnId, "{0:" + DateTimeItem.GetFormat(dateTimeType) + "}");
        }
        public string GetDateTimeAsString(int columnId, string format)
        {
            DateTime? temp = this.GetDateTime(columnId);

            if (temp == null)
                return string.Empty;

            if (!string.IsNullOrEmpty(format))
                return string.Format(format, temp.Value);
            else
                return temp.Value.ToString();
        }
        public string GetBooleanAsString(int columnId)
        {
            bool? temp = this.GetBoolean(columnId);

            if (temp == null) 
                return string.Empty;
            
            // false maps to LocalizedText791 and true to LocalizedText803. A missing value has
            // already returned an empty string.
            if (!temp.Value)
                return LocalizedResources.LocalizedText791();
            else 
                return LocalizedResources.LocalizedText803();
        }
        public string GetGuidAsString(int columnId)
        {
            Guid? temp = this.GetGuid(columnId);

            if (temp == null)
                return string.Empty;

            return temp.Value.ToString();
        }
        public string GetClassDefAsString(int columnId)
        {
            int? temp = this.GetClassDef(columnId);

            if (temp == null)
                return string.Empty;

            return temp.Value.ToString();
        }
        public string GetColorAsString(int columnId)
        {
            int? temp = this.GetColor(columnId);

            if (temp == null)
                return string.Empty;

            return temp.Value.ToString();
        }

        // set null value
        public void ClearColumn(int columnId)
        {
            // Keeps the key with a null value, so reads return null instead of falling back to
            // dbInstance. Use RemoveColumn to let the db value show again.
            this.colData[columnId] = null;
        }
        public void RemoveColumn(int columnId)
        {
            // Removing an absent key does nothing.
            if (this.colData.ContainsKey(columnId))
                this.colData.Remove(columnId);
        }

        public object GetColumnData(ColumnClassDef column)
        {
            // Maps the column's type to a typed getter and returns its result boxed. Text types
            // give empty strings when missing, and File always gives an empty string.
            switch (column.ColumnType)
            {
                case Entities.ColumnType.SmallText: return this.GetText(column.Id);
                case Entities.ColumnType.LongText: return this.GetText(column.Id);
                case Entities.ColumnType.MiddleText: return this.GetText(column.Id);
                case Entities.ColumnType.Integer: return this.GetInteger(column.Id);
                case Entities.ColumnType.Double: return this.GetDouble(column.Id);
                case Entities.ColumnType.DateTime: return this.GetDateTime(column.Id);
                case Entities.ColumnType.Boolean: return this.GetBoolean(column.Id);
                case Entities.ColumnType.ClassLink:
                    bool? isPerson = column.ClassLinkIsPerson;
                    int? classLinkType;
                    // ClassLinkIsPerson must have a value here, or .Value throws. A ClassLinkType
                    // of ManyToOne means a single link; any other value, including null, is read as a
                    // multi-value list.
                    if (isPerson.Value)
                    {
                        classLinkType = column.ClassLinkType;
                        // The comparison with ManyToOne is already false for null, so the null check adds
                        // nothing.
                        if (classLinkType == (int)ClassLinkCardinality.ManyToOne && classLinkType != null)
                            return this.GetPerson(column.Id);
                        else
                            return this.GetMultiPerson(column.Id);
                    }
                    else
                    {
                        classLinkType = column.ClassLinkType;
                        if (classLinkType == (int)ClassLinkCardinality.ManyToOne && classLinkType != null)
                            return this.GetClassLink(column.Id);
                        else
                            return this.GetMultiClassLink(column.Id);
                    }
                case Entities.ColumnType.Guid:
                    return this.GetGuid(column.Id);
                case Entities.ColumnType.File:
                    return string.Empty;
                case Entities.ColumnType.ClassDef:
                    return this.GetClassDef(column.Id);
                case Entities.ColumnType.Color:
                    return this.GetColor(column.Id);
                case Entities.ColumnType.ServerImage:
                    return this.GetServerImage(column.Id);
                // A new ColumnType member needs a case here and in GetColumnDataAsString2, or
                // reads of such columns throw.
                default: throw new Exception("Unsupported enumeration Common.Entities.ColumnType value");
            }
        }

        /// <summary>
        /// String counterpart of GetColumnData(ColumnClassDef), chosen by a bare type instead of a
        /// column definition. ClassLink goes to GetClassLinkAsString, which renders lists and
        /// persons but not single int links.
        /// </summary>
        public string GetColumnDataAsString2(int columnId, ColumnType type)
        {
            switch (type)
            {
                case Entities.ColumnType.SmallText: return this.GetText(columnId);
                case Entities.ColumnType.LongText: return this.GetText(columnId);
                case Entities.ColumnType.MiddleText: return this.GetText(columnId);
                case Entities.ColumnType.Integer: return this.GetIntegerAsString(columnId, null);
                case Entities.ColumnType.Double: return this.GetDoubleAsString(columnId, null);
                case Entities.ColumnType.DateTime: return this.GetDateTimeAsString(columnId);
                case Entities.ColumnType.Boolean: return this.GetBooleanAsString(columnId);
                case Entities.ColumnType.ClassLink: return this.GetClassLinkAsString(columnId);
                case Entities.ColumnType.Guid:
                    return this.GetGuidAsString(columnId);
                case Entities.ColumnType.File:
                    return string.Empty;
                case Entities.ColumnType.ClassDef:
                    return this.GetClassDefAsString(columnId);
                case Entities.ColumnType.Color:
                    return this.GetColorAsString(columnId);
                case Entities.ColumnType.ServerImage:
                    return this.GetServerImageAsString(columnId);
                default: throw new Exception("Unsupported enumeration Common.Entities.ColumnType value");
            }
        }

        public string GetSystemColumnDataAsString(string dBColumnName)
        {
            // The data-source cases return the Text properties, not the ids. Dates use
            // Const.DateTimeFormat, and a null date gives an empty string.
            switch (dBColumnName)
            {
                case "Id": return this.Id.ToString();
                case "Creator": return this.Creator;
                case "Created":
                    if (this.Created == null)
                        return string.Empty;
                    return this.Created.Value.ToString(Const.DateTimeFormat);
                case "Modified":
                    if (this.Modified == null)
                        return string.Empty;
                    return this.Modified.Value.ToString(Const.DateTimeFormat);
                case "Modifier": return this.Modifier;
                case "Deleted":
                    if (this.Deleted == null)
                        return string.Empty;
                    return this.Deleted.Value.ToString(Const.DateTimeFormat);
                case "Deleter": return this.Deleter;
                case "ShortDescription": return this.ShortDescription;
                case "CreatedDataSourceId": return this.CreatedDataSourceText;
                case "ModifiedDataSourceId": return this.ModifiedDataSourceText;
                case "DeletedDataSourceId": return this.DeletedDataSourceText;
            }

            // Any unknown name throws. GetSystemColumnData reuses the same message text.
            throw new ApplicationException(LocalizedResources.LocalizedText695() + "GetSystemColumnDataAsString: " + dBColumnName);
        }
        /// <summary>
        /// Returns raw boxed values, so a null date or data-source id comes back as null rather
        /// than an empty string.
        /// </summary>
        public object GetSystemColumnData(string dBColumnName)
        {
            switch (dBColumnName)
            {
                case "Id": return this.Id;
                case "Creator": return this.Creator;
                case "Created": return this.Created;
                case "Modified": return this.Modified;
                case "Modifier": return this.Modifier;
                case "Deleted": return this.Deleted;
                case "Deleter": return this.Deleter;
                case "ShortDescription": return this.ShortDescription;
                case "CreatedDataSourceId": return this.CreatedDataSourceId;
                case "ModifiedDataSourceId": return this.ModifiedDataSourceId;
                case "DeletedDataSourceId": return this.DeletedDataSourceId;
            }

            throw new ApplicationException(LocalizedResources.LocalizedText695() + "GetSystemColumnDataAsString: " + dBColumnName);
        }

        public object this[ColumnClassDef column]
        {
            get
            {
                // A null column gives null instead of throwing. System columns are read by
                // DBColumnName, all others by ColumnType.
                if (column == null)
                    return null;

                if (column.IsSystemColumn)
                    return GetSystemColumnData(column.DBColumnName);
                else
                    return this.GetColumnData(column);
            }
        }

        public object this[int columnId]
        {
            get
            {
                // The lookup takes only the id, with no check against this row's ParentId.
                ColumnClassDef column = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(columnId);

                if (column == null)
                {
                    // The parent class is fetched only to name it in the error message, and an
                    // unknown parent shows as "(null)".
                    ClassDef parentClassDef = this.GetParentClassDef(this.ParentId);

                    string parentName = parentClassDef == null ? "(null)" : parentClassDef.Name;

                    throw new ApplicationException(string.Format(ResourceStrings2.DataRow_GlobalSupportErrorColumn(), columnId, parentName));
                }

                return this[column];
            }
            set
            {
                ColumnClassDef column = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(columnId);

                if (column == null)
                {
                    ClassDef parentClassDef = this.GetParentClassDef(this.ParentId);

                    string parentName = parentClassDef == null ? "(null)" : parentClassDef.Name;

                    throw new ApplicationException(string.Format(ResourceStrings2.DataRow_GlobalSupportErrorColumn(), columnId, parentName));
                }

                // Writes go through SetColumnData, so link and integer inputs are converted by the
                // column's type. Unlike the getter, the setter does not treat system columns
                // separately.
                this.SetColumnData(columnId, column.ColumnType, value);
            }
        }

        public object this[string code]
        {
            get
            {
                // The code is resolved under this row's ParentId, either as a plain column code or
                // as ClassCode.ColumnCode (see FindColumn).
                ColumnClassDef column = this.FindColumn(this.ParentId, code);

                // Some failed lookups have already thrown inside FindColumn; the rest arrive here
                // as null.
                if (column == null)
                {
                    ClassDef parentClassDef = this.GetParentClassDef(this.ParentId);
                    string parentName = parentClassDef == null ? "(null)" : parentClassDef.Name;

                    throw new ApplicationException(string.Format(ResourceStrings2.DataRow_GlobalSupportErrorCode(), code, parentName));
                }

                return this[column];
            }
            set
            {
                ColumnClassDef column = this.FindColumn(this.ParentId, code);

                if (column == null)
                {
                    ClassDef parentClassDef = this.GetParentClassDef(this.ParentId);
                    string parentName = parentClassDef == null ? "(null)" : parentClassDef.Name;

                    throw new ApplicationException(string.Format(ResourceStrings2.DataRow_GlobalSupportErrorCode(), code, parentName));
                }

                // Uses the found column's Id and type, the same conversion path as the int
                // indexer.
                this.SetColumnData(column.Id, column.ColumnType, value);
            }
        }

        /// <summary>
        /// ValueType là object
        /// 
        /// Kiểu                    Đang chứa
        /// ColumnType.ClassLink  - ClassLinkType.SingleValue   -   DataRow
        /// ColumnType.ClassLink  - ClassLinkType.MultiValue    -   DataRowList
        /// </summary>
        public object GetDR(string path)
        {
            // An empty path gives null. Otherwise the result is a DataRow for a chain of single
            // links, a person or person list from the Person layer, or a filtered row list for a
            // final multi link. A null link anywhere in the chain gives null.
            if (!string.IsNullOrEmpty(path))
            {
                DataRow retValDr = null; // ClassLinkType.SingleValue
                DataRow dr = this;
                int columnId1;
                int? classLinkType;
                /// Aaa.Bbb>Ccc>Ddd
                string[] paths = path.Split('>');

                // Each segment is resolved under the current row's ParentId. In "A>B", with A
                // linking to row 12 of class 7, dr becomes that row and B is then found among
                // class 7's columns.
                for (int i = 0; i < paths.Length; i++)
                {
                    // A segment may itself be ClassCode.ColumnCode, which FindColumn splits on
                    // '.'.
                    ColumnClassDef column = this.FindColumn(dr.ParentId, paths[i]);

                    /// ClassLinkType.SingleValue || MultiValue
                    if (column.ColumnType != ColumnType.ClassLink)
                        throw new ApplicationException(string.Format(ResourceStrings2.DataRow_GlobalSupportErrorClassLink(), paths[i]));

                    columnId1 = column.Id;

                    // Links with a master column are refused at any position in the path.
                    int? masterColumnClassDefId = column.ClassLinkMasterColumnClassDefId;

                    if (masterColumnClassDefId != null)
                        throw new ApplicationException(string.Format(ResourceStrings2.DataRow_CasheClassLinkIsNotAllowClassLink(), paths[i]));

                    /// ClassDefColumn is isPerson PersonInfo || PersonInfoList
                    if (column.ClassLinkIsPerson.Value)
                    {
                        // Person links end the walk, so they may only be the last segment; a
                        // multi-value class link below has the same rule.
                        if (i != paths.Length - 1)
                            throw new ApplicationException(string.Format(ResourceStrings2.DataRow_ClassLinkPersonIsLastColumnInPath(), paths[i]));

                        classLinkType = column.ClassLinkType;
                        // ClassLinkType must have a value here, or .Value throws.
                        if (classLinkType.Value == (int)ClassLinkCardinality.ManyToOne)
                        {
                            // Returns the full person record fetched by id, not the PersonInfo
                            // stored in the row.
                            PersonInfo person = dr.GetPerson(columnId1);

                            if (person == null)
                                return null;
                            else
                                return BusinessLayerRegistry.Instance.Person.GetById(person.Id);
                        }
                        else
                        {
                            PersonInfoList personList = dr.GetMultiPerson(columnId1);

                            if (personList == null || personList.Count == 0)
                                return null;
                            else
                            {
                                // Builds a filter of the listed person ids. An empty or missing
                                // list has already returned null rather than an empty result.
                                PersonFilter filter = new PersonFilter();

                                filter.Ids = personList.GetIds();

                                return BusinessLayerRegistry.Instance.Person.GetByFilter(filter);
                            }
                        }
                    }
                    else
                    {
                        classLinkType = column.ClassLinkType;
                        if (classLinkType.Value == (int)ClassLinkCardinality.ManyToOne)
                        {
                            int? clId = dr.GetClassLink(columnId1);

                            if (clId == null)
                                return null;

                            // Loads the linked row from the class in ClassLinkForeingClassDefId,
                            // passing the current row's ParentType. The loaded row becomes the
                            // base for the next segment.
                            dr = BusinessLayerRegistry.Instance.DataRow.GetById(null, clId.Value, column.ClassLinkForeingClassDefId.Value, dr.ParentType, null);
                            // Kept as the result, so a path that ends on a single link returns the
                            // last loaded row.
                            retValDr = dr;
                        }
                        else
                        {
                            if (i != paths.Length - 1)
                                throw new ApplicationException(string.Format(ResourceStrings2.DataRow_ClassLinkMultiValueIsLastColumnInPath(), paths[i]));

                            /// MultiValue
                            EntityInfoList<EntityInfo> classLinkList = dr.GetMultiClassLink(columnId1);

                            if (classLinkList != null && classLinkList.Count > 0)
                            {
                                // Loads all listed rows of the foreign class in one filtered call,
                                // together with their sub-entities.
                                DataRowFilter filter = new DataRowFilter();

                                filter.ParentId = column.ClassLinkForeingClassDefId.Value;
                                filter.ParentColumnType = ClassDefEntityType.ClassDef;
                                filter.Ids = classLinkList.GetIds();
                                filter.Filter_LoadSubEntity = true;

                                return BusinessLayerRegistry.Instance.DataRow.GetByFilter(filter);
                            }
                            else
                            {
                                return null;
                            }
                        }
                    }
                }
                // Reached only when every segment was a single class link.
                return retValDr;
            }
            return null;
        }

        private ClassDef GetParentClassDef(int parentId)
        {
            ClassDef parentClassDef = null;

            // The cache is used and filled only when parentId is this row's own ParentId. Lookups
            // for other parents, as FindColumn makes while GetDR walks linked rows, always go to
            // the registry.
            if (this.parentClassDef != null && parentId == this.ParentId)
                parentClassDef = this.parentClassDef;
            else if (parentClassDef == null)
            {
                parentClassDef = BusinessLayerRegistry.Instance.ClassDef.GetById(parentId);

                // A null result is stored too, but the null check above then treats it as not
                // cached, so the next call queries again.
                if (parentId == this.ParentId)
                    this.parentClassDef = parentClassDef;
            }

            return parentClassDef;
        }
        private ColumnClassDef FindColumn(int parentId, string uniqueId)
        {
            // An empty code gives null without any lookup.
            if (string.IsNullOrEmpty(uniqueId))
                return null;

            string[] treeNames = uniqueId.Split('.');

            // A plain code is searched only among the columns of parentId itself.
            if (treeNames.Length == 1)
            {
                ColumnClassDefList columnClassDefList = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll().GetByParentId(parentId);

                return columnClassDefList.GetColumnByCode(treeNames[0]);
            }
            else if (treeNames.Length == 2)
            {
                // A two-part code such as "Aaa.Bbb" finds class Aaa by code within the parent
                // class's model, then column Bbb of that class. If Bbb is missing, null is
                // returned rather than an exception.
                ClassDef parentClassDef = this.GetParentClassDef(parentId);

                if (parentClassDef != null)
                {
                    ClassDef classDef = BusinessLayerRegistry.Instance.ClassDef.GetAll().GetByCode(treeNames[0], parentClassDef.ModelId);

                    if (classDef != null)
                    {
                        ColumnClassDefList columnClassDefList = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll().GetByParentId(classDef.Id);
                        return columnClassDefList.GetColumnByCode(treeNames[1]);
                    }
                }
            }

            // Reached when the parent class or the named class is missing, or when the code has
            // three or more parts.
            string parentName;
            ClassDef pClassDef = GetParentClassDef(parentId);

            if (pClassDef == null)
                parentName = "(null)";
            else
                parentName = pClassDef.Name;

            throw new ApplicationException(string.Format(ResourceStrings2.DataRow_GlobalSupportErrorCode(), uniqueId, parentName));
        }

        /// <summary>
        /// Inverse of FullId: "12-34" gives classId 12 and id 34. Each failure leaves both null,
        /// for example "12-x", "a-34", "1-2-3", or a negative part such as "-1-5", which splits
        /// into three pieces.
        /// </summary>
        public static void SplitFullId(string fullId, out int? classId, out int? id)
        {
            classId = null;
            id = null;

            if (!string.IsNullOrEmpty(fullId))
            {
                string[] temp = fullId.Split('-');

                if (temp.Length == 2)
                {
                    int tempId;

                    if (int.TryParse(temp[1], out tempId))
                    {
                        id = tempId;
                        if (int.TryParse(temp[0], out tempId))
                        {
                            classId = tempId;
                            return;
                        }

                        // Undoes the id set above, so a bad class part never leaves id set on its
                        // own.
                        id = null;
                    }
                }
            }
        }

        public override string ToString()
        {
            return string.Format("ParentId={0}, Id={1}, ShortDescription={2}", this.ParentId, this.Id, this.ShortDescription);
        }

        // for change nette comments method - usage while editing DataRow
        public void AddNewComment(int columnClassDefId, string newComment, DataRow drOld)
        {
            // The old text comes from drOld, not from this row. An empty newComment therefore
            // copies drOld's text over what this row holds, and a null drOld with no comment
            // stores an empty string.
            string textOld = drOld == null ? string.Empty : drOld.GetText(columnClassDefId);
            string textNew;
            string commentHeader;

            if (string.IsNullOrEmpty(newComment))
                textNew = textOld; // bez zmeny, predchozi text
            else
            {
                // The new block is the header, local time in Const.DateTimeFormat, " - ", the
                // login user's full name, the comment and a blank line, followed by the old text.
                commentHeader = Const.NetteEditorBeginTagH3;
                string oldCommentHeader = null;

                // Old text that does not already begin with the header gets one prepended, so
                // every block in the result starts with the header.
                if (!string.IsNullOrEmpty(textOld) && !textOld.StartsWith(commentHeader))
                    oldCommentHeader = commentHeader + Environment.NewLine;

                // New comments are at the beginning.
                textNew =
                    commentHeader + 
                    DateTime.Now.ToString(Const.DateTimeFormat) + " - " +
                    AppObject.LoginUser.FullName + 
                    Environment.NewLine + 
                    newComment + Environment.NewLine + // comments
                    Environment.NewLine + 
                    oldCommentHeader + 
                    textOld;
            }

            // Always writes, even when the text is unchanged, so the key is present afterwards.
            this.SetText(columnClassDefId, textNew);
        }

        internal bool HasColumnData(ColumnClassDef column, bool withClassLink)
        {
            // Checks key presence only, so a column cleared to null still counts as set.
            object key = column.Id;

            // Without withClassLink, a ClassLink column is tested by its text key; int plus string
            // concatenates, so column 15 checks "15" plus the ClassLinkText suffix.
            if (!withClassLink && column.ColumnType == ColumnType.ClassLink)
                key = column.Id + Const.ColumnClassDef_ClassLinkText;
            return this.colData.ContainsKey(key);
        }

        #region IEntityUrl and IIdentificationEntity Members

        public EntityInfo ToEntityInfo()
        {
            // Carries only Id and ShortDescription, so a row without a description gets a null
            // display name rather than the FullId fallback.
            EntityInfo entityInfo = new EntityInfo();

            entityInfo.Id = this.Id;
            entityInfo.DisplayName = this.ShortDescription;

            return entityInfo;
        }

        public string ListUrl
        {
            get
            {
                // Puts ParentType as its numeric value and ParentId into the query string. Both
                // are ints, so no encoding is applied.
                return "DataRows.aspx?ParentType=" + ((int)this.ParentType == 0 ? 0 : (int)this.ParentType) + "&ParentId=" + ParentId;
            }
        }

        public string DetailUrl
        {
            get
            {
                return "DataRow.aspx?ParentId=" + this.ParentId + "&Id=" + this.Id;
            }
        }

        public string NewDetailUrl
        {
            get
            {
                return "DataRow.aspx?ParentId=" + this.ParentId + "&New=true";
            }
        }

        #endregion

        #region Non-DB objects

        /// <param name="parentId">
        /// ID rodice do ktereho chci remapovat svoje ID - v pripade Insert - Kontakt do Osoby
        /// pokud je parentId stejne jako this.ParentId pak vracet this.Id
        /// pokud ne tak se ptat jestli existuje remap na parentId pokud ne tak vratit null
        /// </param>
        public int? RemapId(int parentId)
        {
            // Example: a row with ParentId 3, Id 10 and remap entry 8 -> 42 gives 10 for 3, 42 for
            // 8 and null for 9. A stored value that is not an int makes the unboxing throw.
            if (parentId == this.ParentId)
                return this.Id;
            else if (this.drClId != null && this.drClId.ContainsKey(parentId))
            {
                return (int)this.drClId[parentId];
            }
            else
                return null;
        }

        public void SetProperty(Hashtable dataRowProperty)
        {
            if (dataRowProperty != null)
            {
                // String keys go through the code indexer and int keys through the id indexer,
                // each converting by column type. Any other key type, such as long, throws with
                // the key, its type name and FullId. Hashtable order is undefined, and keys
                // applied before a failure stay applied.
                foreach (object columnId in dataRowProperty.Keys)
                {
                    if (columnId is string)
                    {
                        string tempColumnId = (string)columnId;

                        this[tempColumnId] = dataRowProperty[columnId];
                    }
                    else if (columnId is int)
                    {
                        int tempColumnId = (int)columnId;

                        this[tempColumnId] = dataRowProperty[columnId];
                    }
                    else
                        throw new ApplicationException(string.Format(ResourceStrings2.DataRow_DataRowPropertyColumnIsNotAllowType(), columnId, columnId.GetType().Name, FullId));
                }
            }
        }

        #endregion

        #region Internal logic of entity, for internal use only in repository

        internal void SetDbInstance(DataRow dbInstance)
        {
            // Attaches the row that GetColumnData falls back to; passing null turns the fallback
            // off.
            this.dbInstance = dbInstance;
        }

        internal DataRow GetDbInstance()
        {
            return this.dbInstance;
        }

        #endregion

        #region IIdentificationEntity Members

        /// <summary>
        /// Identifies the row by ShortDescription, or by the bracketed FullId such as "[7-42]" when
        /// there is none.
        /// </summary>
        public string GetTextIdentitication()
        {
            return ShortDescriptionOrFullIdEnvelope;
        }
        #endregion
    }
}
