/*
 * Loads, saves and deletes class definitions, and creates or drops the per-class database tables,
 * constraints and indexes that store their data. ListClassDefs builds a filtered query with
 * SqlBuilder and turns each row into a ClassDef through GetClassDef. The base class calls
 * OnInserting and OnUpdating to write the main row, then the localized names, then replace the
 * calendar-link and time-group child rows; the child rows need the row Id, so they always come
 * last. Nearly every write takes the caller's SqlTransaction, so commit and rollback are the
 * caller's job. Most Create methods check for each table, constraint or index before issuing DDL.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Entities;

/// <summary>
/// Data Layer pro tabulku ClassDef
/// </summary>
internal sealed class ClassDefRepository : EntityManagerBase<ClassDef, ClassDefList, ClassDefFilter, DataLayer>
{
    /// <summary>
    /// Registers the accessor's exception mappings before any query can run. Each entry pairs a SQL
    /// Server error number with resource strings, so a matching database failure can be reported
    /// with a message. 2627 is the unique or primary key violation, 547 is a conflict with a
    /// foreign key or check constraint, and 1505 is a CREATE UNIQUE INDEX stopped by duplicate
    /// keys.
    /// </summary>
    internal ClassDefRepository(DataLayer dataLayer)
        : base(dataLayer)
    {
        // Only one entry uses error 2627. Its second argument is a resource string and its third
        // argument is null, the same shape as the 547 entries.
        this.GetAccessor().RegisterExceptionInfo(2627, ResourceStrings3.GetString(-607880654), null, ResourceStrings3.GetString(-607880700));
        // Error 547 is registered many times, each time with a different second argument. Several
        // entries share one final message: the three that end with key -607880917 and the four
        // that end with key -607880883. That lets different constraints give the same text.
        this.GetAccessor().RegisterExceptionInfo(547, ResourceStrings3.GetString(-607880688), null, ResourceStrings3.GetString(-607880590));
        this.GetAccessor().RegisterExceptionInfo(547, ResourceStrings3.GetString(-607880626), null, ResourceStrings3.GetString(-607880791));
        this.GetAccessor().RegisterExceptionInfo(547, ResourceStrings3.GetString(-607880795), null, ResourceStrings3.GetString(-607880828));
        this.GetAccessor().RegisterExceptionInfo(547, ResourceStrings3.GetString(-607880816), null, ResourceStrings3.GetString(-607880706));
        this.GetAccessor().RegisterExceptionInfo(547, ResourceStrings3.GetString(-607880756), null, ResourceStrings3.GetString(-607880917));
        this.GetAccessor().RegisterExceptionInfo(547, ResourceStrings3.GetString(-607880903), null, ResourceStrings3.GetString(-607880917));
        this.GetAccessor().RegisterExceptionInfo(547, ResourceStrings3.GetString(-607880936), null, ResourceStrings3.GetString(-607880917));
        this.GetAccessor().RegisterExceptionInfo(547, ResourceStrings3.GetString(-607880857), null, ResourceStrings3.GetString(-607880883));
        this.GetAccessor().RegisterExceptionInfo(547, ResourceStrings3.GetString(-607880869), null, ResourceStrings3.GetString(-607880883));
        this.GetAccessor().RegisterExceptionInfo(547, ResourceStrings3.GetString(-607881052), null, ResourceStrings3.GetString(-607880883));
        this.GetAccessor().RegisterExceptionInfo(547, ResourceStrings3.GetString(-607881085), null, ResourceStrings3.GetString(-607880883));
        // Only the 1505 entry passes a non-null third argument. Its second argument uses key
        // -607880991, which UpdateClassLinkUniqueness also uses as the prefix of class-link
        // uniqueness index names. Changing that key affects both the index names and this mapping.
        this.GetAccessor().RegisterExceptionInfo(1505, ResourceStrings3.GetString(-607880991), ResourceStrings3.GetString(-607880962), ResourceStrings3.GetString(-607881000));
        this.GetAccessor().RegisterExceptionInfo(547, ResourceStrings3.GetString(-607881004), null, ResourceStrings3.GetString(-607881157));
        this.GetAccessor().RegisterExceptionInfo(547, ResourceStrings3.GetString(-607881207), null, ResourceStrings3.GetString(-607881115));
        this.GetAccessor().RegisterExceptionInfo(547, ResourceStrings3.GetString(-607881101), null, ResourceStrings3.GetString(-607881115));
    }

    #region Implementation

    /// <summary>
    /// Returns the class definitions that match the filter, read inside the given transaction. A
    /// null filter is allowed: it skips every criterion, and only the Version clause added at the
    /// end still applies.
    /// </summary>
    internal ClassDefList ListClassDefs(ClassDefFilter classDefFilter, SqlTransaction transaction)
    {
        // The filter goes to SetSortIsEmpty together with a resource string before any null check.
        // SetSortIsEmpty therefore also receives null filters.
        FilterBase.SetSortIsEmpty(classDefFilter, ResourceStrings3.GetString(-607871456));

        // The SqlBuilder gets the filter, an empty string, and a source text made of resource
        // fragments joined around the localized-name expression from GetUserPreferredLanguage.
        // That expression is requested twice here and once more for SubSelect. All three calls
        // must return the same text, or the pieces of the query will not line up.
        SqlBuilder sqlBuilder = new SqlBuilder(classDefFilter, string.Empty, string.Concat(ResourceStrings3.GetString(-607881300), this.GetDataLayer().GetCommonSqls().GetUserPreferredLanguage(ParentLocalizeType.ClassDef, "ClassDef"), ResourceStrings3.GetString(-607881337), this.GetDataLayer().GetCommonSqls().GetUserPreferredLanguage(ParentLocalizeType.ClassDef, "ClassDef"), ResourceStrings3.GetString(-607881245)));
        // Column mappings in this builder are separated by semicolons instead of the builder's
        // default separator.
        sqlBuilder.MappingColumnSeparator = ';';
        // The sub-select takes the distinct localized Name. TOP 100 PERCENT keeps every row while
        // still making the expression valid in SQL Server positions that need a TOP clause.
        sqlBuilder.SubSelect = " DISTINCT TOP 100 PERCENT " + this.GetDataLayer().GetCommonSqls().GetUserPreferredLanguage(ParentLocalizeType.ClassDef, "ClassDef") + ".Name ";

        if (classDefFilter != null)
        {
            // Id and Ids both target the "Id" column. A filter can set a single value, a set of
            // values, or both, and each one adds its own criterion.
            sqlBuilder.Add("Id", classDefFilter.Id);
            sqlBuilder.Add("Id", classDefFilter.Ids);
            sqlBuilder.Add("ModelId", classDefFilter.ModelId);
            // The Code column name comes from a resource key. GetClassDef and OnInserting use the
            // same key, so all three must stay in step.
            sqlBuilder.Add(ResourceStrings3.GetString(-607865406), classDefFilter.Code);
            sqlBuilder.Add(ResourceStrings3.GetString(-607883165), classDefFilter.ParentClassDefId);

            // Code and Code_Exactly map to the same column through different builder methods, one
            // through Add and one through Add_Exactly. Both can be set at once.
            sqlBuilder.Add_Exactly(ResourceStrings3.GetString(-607865406), classDefFilter.Code_Exactly);

            // CodeName adds a raw SQL fragment from resources only when it is non-empty. The
            // fragment refers to a parameter that must be named "sql_arg_1", the name added in the
            // next step. Renaming one without the other breaks the query.
            if (!string.IsNullOrEmpty(classDefFilter.CodeName))
            {
                sqlBuilder.AddSql(ResourceStrings3.GetString(-607883190));

                sqlBuilder.AddParameter(SqlParameterCreator.CreateNVarcharParameter("sql_arg_1", classDefFilter.CodeName));
            }
        }

        // The Version clause is added even when the filter is null, so every list query is limited
        // to rows whose ClassDef.Version matches 0.
        sqlBuilder.Add("ClassDef.Version", 0);

        // The final SQL and its parameters run inside the caller's transaction. GetClassDef builds
        // the entity for each row.
        return this.GetAccessor().QueryEntityListInTransaction(transaction, sqlBuilder.Sql, this.GetClassDef, sqlBuilder.Parameters);
    }

    /// <summary>
    /// Copies one reader row into a new ClassDef. Every column name read here must match an alias
    /// in the SELECT used by ListClassDefs. The two-argument GetBoolean, GetInteger and
    /// GetNullInteger overloads pass a fallback value, for example true for SortColumnAsc1..3 and
    /// false for ShowRowIndex or RssIsPublic. The one-argument forms pass none.
    /// </summary>
    private ClassDef GetClassDef(TypeDataReader dr)
    {
        ClassDef classDef = new ClassDef();

        classDef.Id = dr.GetInteger("Id");
        classDef.ModelId = dr.GetInteger("ModelId");
        // The plain Name column fills Name_Loc. The full localized set (Name_Ls) is not read here.
        // The save methods write Name_Ls through SaveLocalize.
        classDef.Name_Loc = dr.GetString("Name");
        classDef.Code = dr.GetString(ResourceStrings3.GetString(-607865406));
        classDef.Description = dr.GetString("Description");
        classDef.FormatDisplayName = dr.GetString("FormatDisplayName");
        classDef.ShowInDefaultMenu = dr.GetBoolean("ShowInDefaultMenu");
        classDef.ExportToEmail = dr.GetBoolean("ExportToEmail");
        classDef.DeleteType = dr.GetInteger("DeleteType");
        classDef.DeleteAsk = dr.GetInteger("DeleteAsk");
        classDef.AllowInsert = dr.GetBoolean("AllowInsert");
        classDef.AllowUpdate = dr.GetBoolean("AllowUpdate");
        classDef.AllowShowDeletedRowInList = dr.GetBoolean("AllowShowDeletedRowInList");
        classDef.AllowNavigationInDetail = dr.GetBoolean("AllowNavigationInDetail");

        classDef.SortColumnId1 = dr.GetNullInteger("SortColumnId1");
        classDef.SortColumnId2 = dr.GetNullInteger("SortColumnId2");
        classDef.SortColumnId3 = dr.GetNullInteger("SortColumnId3");
        classDef.SortColumnAsc1 = dr.GetBoolean("SortColumnAsc1", true);
        classDef.SortColumnAsc2 = dr.GetBoolean("SortColumnAsc2", true);
        classDef.SortColumnAsc3 = dr.GetBoolean("SortColumnAsc3", true);
        classDef.ShowRowIndex = dr.GetBoolean("ShowRowIndex", false);
        classDef.ArchEnable = dr.GetBoolean("ArchEnable");
        classDef.ArchShowInDetail = dr.GetBoolean("ArchShowInDetail");
        classDef.ArchShowInList = dr.GetBoolean("ArchShowInList");

        // This column, like TimeGroupColumns and CalendarClassLinks further down, is read by its
        // table-qualified name. The other columns use bare names, so both spellings must be
        // resolvable by the reader.
        classDef.RssEnable = dr.GetBoolean("ClassDef.RssEnable");
        classDef.RssTitleColumnClassDefId = dr.GetNullInteger("RssTitleColumnClassDefId");
        classDef.RssDescriptionColumnClassDefId = dr.GetNullInteger("RssDescriptionColumnClassDefId");
        classDef.RssLastRowCount = dr.GetNullInteger("RssLastRowCount");
        classDef.RssIsPublic = dr.GetBoolean("RssIsPublic", false);

        classDef.EnableMultiColumn = dr.GetBoolean("EnableMultiColumn");
        classDef.MultiColumnColumnClassDefId = dr.GetNullInteger("MultiColumnColumnClassDefId");

        classDef.IsAbstract = dr.GetBoolean("IsAbstract", false);
        // ParentClassDefId is read here, but neither OnInserting nor OnUpdating writes it. Only
        // UpdateParentClassDef changes it.
        classDef.ParentClassDefId = dr.GetNullInteger(ResourceStrings3.GetString(-607883165));
        classDef.DetailRedirectToLastChild = dr.GetBoolean("DetailRedirectToLastChild", true);

        classDef.RssTitleText = dr.GetString("RssTitleText");
        classDef.RssDescriptionText = dr.GetString("RssDescriptionText");

        classDef.EnableShowList = dr.GetBoolean("EnableShowList");
        classDef.EnableShowDetail = dr.GetBoolean("EnableShowDetail");
        classDef.EnableShowDetailInList = dr.GetBoolean("EnableShowDetailInList");

        // The stored integer is cast straight to ClassDefShowListType. C# allows any integer in
        // this cast, so a number with no matching enum member still produces a value and throws
        // nothing.
        classDef.DefaultShowListType = (ClassDefShowListType)dr.GetInteger("DefaultShowListType");

        classDef.EnableMultiChange = dr.GetBoolean("EnableMultiChange");

        classDef.ImageUrl = dr.GetString("ImageUrl");
        classDef.ImageUrlBig = dr.GetString("ImageUrlBig");
        classDef.EnableWebServices = dr.GetBoolean("EnableWebServices");
        classDef.EnableMultiDelete = dr.GetBoolean("EnableMultiDelete");
        classDef.SmallImageColumnId = dr.GetNullInteger("SmallImageColumnId");
        classDef.BigImageColumnId = dr.GetNullInteger("BigImageColumnId");
        classDef.ScriptList = dr.GetString("ScriptList");
        classDef.ScriptListFlag = dr.GetString("ScriptListFlag");
        classDef.ScriptDetail = dr.GetString("ScriptDetail");
        classDef.ScriptDetailFlag = dr.GetString("ScriptDetailFlag");

        // Version is loaded so that OnUpdating can send it back as a parameter. The row count from
        // that update is then passed to CheckVersion.
        classDef.Version = dr.GetInteger("Version");
        classDef.DeleteBinding = dr.GetInteger("DeleteBinding", 0);
        classDef.ListInfoDescription = dr.GetString("ListInfoDescription");
        classDef.DetailInfoDescription = dr.GetString("DetailInfoDescription");
        classDef.ScriptWebService = dr.GetString("ScriptWebService");
        classDef.ScriptWebServiceFlag = dr.GetString("ScriptWebServiceFlag");

        classDef.DateFromColumnClassDef = dr.GetNullInteger("DateFromColumnClassDef");
        classDef.DateToColumnClassDef = dr.GetNullInteger("DateToColumnClassDef");
        classDef.EnableShowCalendars = dr.GetBoolean("EnableShowCalendars", false);
        classDef.DescriptionColumnClassDef = dr.GetNullInteger("DescriptionColumnClassDef");
        classDef.TimeCoverHistory = dr.GetBoolean("TimeCoverHistory", false);
        classDef.TimeCoverFuture = dr.GetBoolean("TimeCoverFuture", false);
        classDef.TimeIntervalWithousHoles = dr.GetBoolean("TimeIntervalWithousHoles", false);
        classDef.TimeOneTimeOneUniqueRow = dr.GetBoolean("TimeOneTimeOneUniqueRow", false);
        classDef.TimeChangeBeforeDays = dr.GetNullInteger("TimeChangeBeforeDays");
        classDef.TimeChangeFromBegining = dr.GetNullInteger("TimeChangeFromBegining");
        classDef.EnableCheckTimeInterval = dr.GetBoolean("EnableCheckTimeInterval", false);
        // Both lists are stored as comma-separated text in the main row and split on commas here.
        // SaveCalendarClassLinks and DbSaveTimeGroupColumns then write each item as a separate
        // child row. For text "3,7" the list holds two items, and the later save inserts two rows.
        classDef.TimeGroupColumns = Utils.ConvertToList(dr.GetString("ClassDef.TimeGroupColumns"), ',');
        classDef.CalendarClassLinks = Utils.ConvertToList(dr.GetString("ClassDef.CalendarClassLinks"), ',');
        classDef.CalendarColorColumnId = dr.GetNullInteger("CalendarColorColumnId");

        classDef.UQColumnClassDefId1 = dr.GetNullInteger("UQColumnClassDefId1");
        classDef.UQColumnClassDefId2 = dr.GetNullInteger("UQColumnClassDefId2");
        classDef.UQColumnClassDefId3 = dr.GetNullInteger("UQColumnClassDefId3");
        classDef.UQMessage = dr.GetString("UQMessage");

        //  audit
        this.ReadAuditFields(classDef, dr, true, false);

        // The returned entity also carries the audit fields that ReadAuditFields has just filled
        // from the same row.
        return classDef;
    }

    /// <summary>
    /// Deletes the class definition inside the caller's transaction. The sort rows are removed
    /// first, then the sort-link rows, then the main command. The main command is a resource string
    /// with the character "0" appended. Last, SaveLocalize runs with a null name set for this Id.
    /// </summary>
    internal void DeleteClassDef(SqlTransaction transaction, int classDefId)
    {
        // One parameter array holding the class id is reused for all three delete commands.
        SqlParameter[] parms = new SqlParameter[] 
				{ SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607907643), classDefId) };
        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, "Net_ClassDefSort_DbDelete", parms);
        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, "Net_ClassDefSortLink_DbDelete", parms);
        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607884978) + 0, parms);

        // This call passes null names and true as the last flag. OnInserting passes false and
        // OnUpdating passes true.
        this.GetDataLayer().GetCommonSqls().SaveLocalize(transaction, classDefId, ParentLocalizeType.ClassDef, null, true);
    }

    /// <summary>
    /// Called by the base manager to insert a new row. Compared with OnUpdating, this parameter
    /// list has ModelId and Creator but no Id, Modifier or Version. It also omits
    /// SmallImageColumnId and BigImageColumnId, so those two stay at whatever the insert command
    /// sets until an update.
    /// </summary>
    protected override void OnInserting(SqlTransaction transaction, ClassDef entity)
    {
        SqlParameter[] parms = new SqlParameter[] 
				{ 	SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865406), entity.Code),
					SqlParameterCreator.CreateNVarcharParameter("Name", entity.Name_Loc),
                    SqlParameterCreator.CreateNVarcharParameter("Description", entity.Description),
                    SqlParameterCreator.CreateIntParameter("ModelId", entity.ModelId),
                    SqlParameterCreator.CreateBitParameter("ShowInDefaultMenu", entity.ShowInDefaultMenu),
                    SqlParameterCreator.CreateBitParameter("ExportToEmail", entity.ExportToEmail),
					SqlParameterCreator.CreateNVarcharParameter("Creator", entity.Creator),
					SqlParameterCreator.CreateIntParameter("DeleteType", entity.DeleteType),
					SqlParameterCreator.CreateIntParameter("DeleteAsk", entity.DeleteAsk),
					SqlParameterCreator.CreateBitParameter("AllowInsert", entity.AllowInsert),
					SqlParameterCreator.CreateBitParameter("AllowUpdate", entity.AllowUpdate),
					SqlParameterCreator.CreateBitParameter("AllowShowDeletedRowInList", entity.AllowShowDeletedRowInList),
					SqlParameterCreator.CreateBitParameter("AllowNavigationInDetail", entity.AllowNavigationInDetail),
					SqlParameterCreator.CreateNullIntParameter("SortColumnId1", entity.SortColumnId1),
					SqlParameterCreator.CreateNullIntParameter("SortColumnId2", entity.SortColumnId2),
					SqlParameterCreator.CreateNullIntParameter("SortColumnId3", entity.SortColumnId3),
					SqlParameterCreator.CreateBitParameter("SortColumnAsc1", entity.SortColumnAsc1),
					SqlParameterCreator.CreateBitParameter("SortColumnAsc2", entity.SortColumnAsc2),
                    SqlParameterCreator.CreateBitParameter("SortColumnAsc3", entity.SortColumnAsc3),
					SqlParameterCreator.CreateBitParameter("ShowRowIndex", entity.ShowRowIndex),
					SqlParameterCreator.CreateBitParameter("ArchEnable",  entity.ArchEnable),
					SqlParameterCreator.CreateBitParameter("ArchShowInDetail",  entity.ArchShowInDetail),
					SqlParameterCreator.CreateBitParameter("ArchShowInList",  entity.ArchShowInList),
					SqlParameterCreator.CreateBitParameter("RssEnable", entity.RssEnable),
					SqlParameterCreator.CreateNullIntParameter("RssTitleColumnClassDefId", entity.RssTitleColumnClassDefId),
					SqlParameterCreator.CreateNullIntParameter("RssDescriptionColumnClassDefId", entity.RssDescriptionColumnClassDefId),
					SqlParameterCreator.CreateNullIntParameter("RssLastRowCount", entity.RssLastRowCount),
					SqlParameterCreator.CreateBitParameter("EnableMultiColumn", entity.EnableMultiColumn),
					SqlParameterCreator.CreateNullIntParameter("MultiColumnColumnClassDefId", entity.MultiColumnColumnClassDefId),
					SqlParameterCreator.CreateBitParameter("RssIsPublic", entity.RssIsPublic),
					SqlParameterCreator.CreateBitParameter("IsAbstract", entity.IsAbstract),
					SqlParameterCreator.CreateBitParameter("DetailRedirectToLastChild", entity.DetailRedirectToLastChild),
					SqlParameterCreator.CreateNVarcharParameter("RssTitleText", entity.RssTitleText),
					SqlParameterCreator.CreateNVarcharParameter("RssDescriptionText", entity.RssDescriptionText),
					SqlParameterCreator.CreateBitParameter("EnableShowList", entity.EnableShowList),
					SqlParameterCreator.CreateBitParameter("EnableShowDetail", entity.EnableShowDetail),
					SqlParameterCreator.CreateBitParameter("EnableShowDetailInList", entity.EnableShowDetailInList),
					SqlParameterCreator.CreateIntParameter("DefaultShowListType", (Int32)entity.DefaultShowListType),
					SqlParameterCreator.CreateBitParameter("EnableMultiChange", entity.EnableMultiChange),
					SqlParameterCreator.CreateNVarcharParameter("ImageUrl", entity.ImageUrl),
					SqlParameterCreator.CreateNVarcharParameter("FormatDisplayName", entity.FormatDisplayName),
					SqlParameterCreator.CreateNVarcharParameter("ImageUrlBig", entity.ImageUrlBig),
                    SqlParameterCreator.CreateBitParameter("EnableWebServices", entity.EnableWebServices),
                    SqlParameterCreator.CreateBitParameter("EnableMultiDelete", entity.EnableMultiDelete),
                    SqlParameterCreator.CreateNVarcharParameter("ScriptList", entity.ScriptList),
                    SqlParameterCreator.CreateNVarcharParameter("ScriptListFlag", entity.ScriptListFlag),
                    SqlParameterCreator.CreateNVarcharParameter("ScriptDetail", entity.ScriptDetail),
                    SqlParameterCreator.CreateNVarcharParameter("ScriptDetailFlag", entity.ScriptDetailFlag),
                    SqlParameterCreator.CreateIntParameter("DeleteBinding", entity.DeleteBinding),
                    SqlParameterCreator.CreateNVarcharParameter("ListInfoDescription", entity.ListInfoDescription),
                    SqlParameterCreator.CreateNVarcharParameter("DetailInfoDescription", entity.DetailInfoDescription),
                    SqlParameterCreator.CreateNVarcharParameter("ScriptWebService", entity.ScriptWebService),
                    SqlParameterCreator.CreateNVarcharParameter("ScriptWebServiceFlag", entity.ScriptWebServiceFlag),
                    SqlParameterCreator.CreateNullIntParameter("DateFromColumnClassDef", entity.DateFromColumnClassDef),
                    SqlParameterCreator.CreateNullIntParameter("DateToColumnClassDef", entity.DateToColumnClassDef),
                    SqlParameterCreator.CreateBitParameter("EnableShowCalendars", entity.EnableShowCalendars),
                    SqlParameterCreator.CreateNullIntParameter("DescriptionColumnClassDef", entity.DescriptionColumnClassDef),
                    SqlParameterCreator.CreateBitParameter("TimeCoverHistory", entity.TimeCoverHistory),
                    SqlParameterCreator.CreateBitParameter("TimeCoverFuture", entity.TimeCoverFuture),
                    SqlParameterCreator.CreateBitParameter("TimeIntervalWithousHoles", entity.TimeIntervalWithousHoles),
                    SqlParameterCreator.CreateBitParameter("TimeOneTimeOneUniqueRow", entity.TimeOneTimeOneUniqueRow),
                    SqlParameterCreator.CreateNullIntParameter("TimeChangeBeforeDays", entity.TimeChangeBeforeDays),
                    SqlParameterCreator.CreateNullIntParameter("TimeChangeFromBegining", entity.TimeChangeFromBegining),
                    SqlParameterCreator.CreateBitParameter("EnableCheckTimeInterval", entity.EnableCheckTimeInterval),                                                
                    SqlParameterCreator.CreateNullIntParameter("CalendarColorColumnId", entity.CalendarColorColumnId),
					SqlParameterCreator.CreateNullIntParameter("UQColumnClassDefId1", entity.UQColumnClassDefId1),
					SqlParameterCreator.CreateNullIntParameter("UQColumnClassDefId2", entity.UQColumnClassDefId2),
					SqlParameterCreator.CreateNullIntParameter("UQColumnClassDefId3", entity.UQColumnClassDefId3),
					SqlParameterCreator.CreateNVarcharParameter("UQMessage", entity.UQMessage)};

        // The scalar result is the new row's identity, and it comes back boxed as a decimal.
        // Unboxing must name decimal first: casting straight to int would throw
        // InvalidCastException, and a null or DBNull result throws here too. The command text is
        // two resource strings with the character "0" between them.
        entity.Id = (int)(decimal)this.GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, ResourceStrings3.GetString(-607885157) + 0 + ResourceStrings3.GetString(-607885825), parms, null);

        // Saving the localized names has to wait until entity.Id is set. SaveLocalize takes that
        // Id as the owner key.
        this.GetDataLayer().GetCommonSqls().SaveLocalize(transaction, entity.Id, ParentLocalizeType.ClassDef, entity.Name_Ls, false);

        // Both child tables are rewritten only after the Id exists. Each save deletes by
        // ClassDefId and inserts again, so the new rows match the entity's current lists.
        this.SaveCalendarClassLinks(transaction, entity);
        this.DbSaveTimeGroupColumns(transaction, entity);
    }

    /// <summary>
    /// Called by the base manager to update an existing row. Id selects the row and Modifier
    /// replaces Creator. Version is sent so the number of affected rows can be checked. ModelId and
    /// ParentClassDefId are not in this parameter list, so an update never changes them.
    /// </summary>
    protected override void OnUpdating(SqlTransaction transaction, ClassDef entity)
    {
        SqlParameter[] parms = new SqlParameter[] 
				{	SqlParameterCreator.CreateNVarcharParameter("Name", entity.Name_Loc),
                    SqlParameterCreator.CreateNVarcharParameter("Description", entity.Description),
					SqlParameterCreator.CreateBitParameter("ShowInDefaultMenu", entity.ShowInDefaultMenu),
                    SqlParameterCreator.CreateBitParameter("ExportToEmail", entity.ExportToEmail),
					SqlParameterCreator.CreateNVarcharParameter("Modifier", entity.Modifier),
					SqlParameterCreator.CreateIntParameter("DeleteType", entity.DeleteType),
					SqlParameterCreator.CreateIntParameter("DeleteAsk", entity.DeleteAsk),
					SqlParameterCreator.CreateIntParameter("Id", entity.Id),
					SqlParameterCreator.CreateBitParameter("AllowInsert", entity.AllowInsert),
					SqlParameterCreator.CreateBitParameter("AllowUpdate", entity.AllowUpdate),
					SqlParameterCreator.CreateBitParameter("AllowShowDeletedRowInList", entity.AllowShowDeletedRowInList),
					SqlParameterCreator.CreateBitParameter("AllowNavigationInDetail", entity.AllowNavigationInDetail),
					SqlParameterCreator.CreateNullIntParameter("SortColumnId1", entity.SortColumnId1),
					SqlParameterCreator.CreateNullIntParameter("SortColumnId2", entity.SortColumnId2),
					SqlParameterCreator.CreateNullIntParameter("SortColumnId3", entity.SortColumnId3),
					SqlParameterCreator.CreateBitParameter("SortColumnAsc1", entity.SortColumnAsc1),
					SqlParameterCreator.CreateBitParameter("SortColumnAsc2", entity.SortColumnAsc2),
                    SqlParameterCreator.CreateBitParameter("SortColumnAsc3", entity.SortColumnAsc3),
					SqlParameterCreator.CreateBitParameter("ShowRowIndex", entity.ShowRowIndex),
					SqlParameterCreator.CreateBitParameter("ArchEnable",  entity.ArchEnable),
					SqlParameterCreator.CreateBitParameter("ArchShowInDetail",  entity.ArchShowInDetail),
					SqlParameterCreator.CreateBitParameter("ArchShowInList",  entity.ArchShowInList),
					SqlParameterCreator.CreateBitParameter("RssEnable", entity.RssEnable),
					SqlParameterCreator.CreateNullIntParameter("RssTitleColumnClassDefId", entity.RssTitleColumnClassDefId),
					SqlParameterCreator.CreateNullIntParameter("RssDescriptionColumnClassDefId", entity.RssDescriptionColumnClassDefId),
					SqlParameterCreator.CreateNullIntParameter("RssLastRowCount", entity.RssLastRowCount),
					SqlParameterCreator.CreateBitParameter("EnableMultiColumn", entity.EnableMultiColumn),
					SqlParameterCreator.CreateNullIntParameter("MultiColumnColumnClassDefId", entity.MultiColumnColumnClassDefId),
					SqlParameterCreator.CreateBitParameter("RssIsPublic", entity.RssIsPublic),
					SqlParameterCreator.CreateBitParameter("IsAbstract", entity.IsAbstract),
					SqlParameterCreator.CreateBitParameter("DetailRedirectToLastChild", entity.DetailRedirectToLastChild),
					SqlParameterCreator.CreateNVarcharParameter("RssTitleText", entity.RssTitleText),
					SqlParameterCreator.CreateNVarcharParameter("RssDescriptionText", entity.RssDescriptionText),
					SqlParameterCreator.CreateBitParameter("EnableShowList", entity.EnableShowList),
					SqlParameterCreator.CreateBitParameter("EnableShowDetail", entity.EnableShowDetail),
					SqlParameterCreator.CreateBitParameter("EnableShowDetailInList", entity.EnableShowDetailInList),
					SqlParameterCreator.CreateIntParameter("DefaultShowListType", (Int32)entity.DefaultShowListType),
					SqlParameterCreator.CreateBitParameter("EnableMultiChange", entity.EnableMultiChange),
					SqlParameterCreator.CreateNVarcharParameter("ImageUrl", entity.ImageUrl),
					SqlParameterCreator.CreateNVarcharParameter("FormatDisplayName", entity.FormatDisplayName),
					SqlParameterCreator.CreateNVarcharParameter("ImageUrlBig", entity.ImageUrlBig),
                    SqlParameterCreator.CreateBitParameter("EnableWebServices", entity.EnableWebServices),
                    SqlParameterCreator.CreateBitParameter("EnableMultiDelete", entity.EnableMultiDelete),
					SqlParameterCreator.CreateNullIntParameter("SmallImageColumnId", entity.SmallImageColumnId),
					SqlParameterCreator.CreateNullIntParameter("BigImageColumnId", entity.BigImageColumnId),
                    SqlParameterCreator.CreateNVarcharParameter("ScriptList", entity.ScriptList),
                    SqlParameterCreator.CreateNVarcharParameter("ScriptListFlag", entity.ScriptListFlag),
                    SqlParameterCreator.CreateNVarcharParameter("ScriptDetail", entity.ScriptDetail),
                    SqlParameterCreator.CreateNVarcharParameter("ScriptDetailFlag", entity.ScriptDetailFlag),
                    SqlParameterCreator.CreateIntParameter("Version", entity.Version),
                    SqlParameterCreator.CreateIntParameter("DeleteBinding", entity.DeleteBinding),
                    SqlParameterCreator.CreateNVarcharParameter("ListInfoDescription", entity.ListInfoDescription),
                    SqlParameterCreator.CreateNVarcharParameter("DetailInfoDescription", entity.DetailInfoDescription),
                    SqlParameterCreator.CreateNVarcharParameter("ScriptWebService", entity.ScriptWebService),
                    SqlParameterCreator.CreateNVarcharParameter("ScriptWebServiceFlag", entity.ScriptWebServiceFlag),
                    SqlParameterCreator.CreateNullIntParameter("DateFromColumnClassDef", entity.DateFromColumnClassDef),
                    SqlParameterCreator.CreateNullIntParameter("DateToColumnClassDef", entity.DateToColumnClassDef),
                    SqlParameterCreator.CreateBitParameter("EnableShowCalendars", entity.EnableShowCalendars),
                    SqlParameterCreator.CreateNullIntParameter("DescriptionColumnClassDef", entity.DescriptionColumnClassDef),
                    SqlParameterCreator.CreateBitParameter("TimeCoverHistory", entity.TimeCoverHistory),
                    SqlParameterCreator.CreateBitParameter("TimeCoverFuture", entity.TimeCoverFuture),
                    SqlParameterCreator.CreateBitParameter("TimeIntervalWithousHoles", entity.TimeIntervalWithousHoles),
                    SqlParameterCreator.CreateBitParameter("TimeOneTimeOneUniqueRow", entity.TimeOneTimeOneUniqueRow),
                    SqlParameterCreator.CreateNullIntParameter("TimeChangeBeforeDays", entity.TimeChangeBeforeDays),
                    SqlParameterCreator.CreateNullIntParameter("TimeChangeFromBegining", entity.TimeChangeFromBegining),
                    SqlParameterCreator.CreateBitParameter("EnableCheckTimeInterval", entity.EnableCheckTimeInterval),                         
                    SqlParameterCreator.CreateNullIntParameter("CalendarColorColumnId", entity.CalendarColorColumnId),
					SqlParameterCreator.CreateNullIntParameter("UQColumnClassDefId1", entity.UQColumnClassDefId1),
					SqlParameterCreator.CreateNullIntParameter("UQColumnClassDefId2", entity.UQColumnClassDefId2),
					SqlParameterCreator.CreateNullIntParameter("UQColumnClassDefId3", entity.UQColumnClassDefId3),
					SqlParameterCreator.CreateNVarcharParameter("UQMessage", entity.UQMessage)};

        // The row count from the update command (resource string plus "0") goes to CheckVersion,
        // together with a resource key and the entity. This check runs before the localized names
        // and child rows are written. SaveLocalizeString passes the same resource key to
        // SaveLocalizedString.
        this.CheckVersion(
                this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607886655) + 0, parms), ResourceStrings3.GetString(-607887949), entity);

        this.GetDataLayer().GetCommonSqls().SaveLocalize(transaction, entity.Id, ParentLocalizeType.ClassDef, entity.Name_Ls, true);

        this.SaveCalendarClassLinks(transaction, entity);
        this.DbSaveTimeGroupColumns(transaction, entity);
    }

    /// <summary>
    /// Replaces every calendar-link row of the entity: it deletes all rows for ClassDefId, then
    /// inserts one row per list item. A null or empty list leaves no rows. Duplicate values are
    /// inserted as they are. For links [4, 9], one delete runs and then two inserts.
    /// </summary>
    public void SaveCalendarClassLinks(SqlTransaction transaction, IClassDefBase entity)
    {
        SqlParameter[] parms = new SqlParameter[] 
				{ SqlParameterCreator.CreateIntParameter("ClassDefId", entity.Id)};

        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, "DELETE FROM ClassDefCalendarClassLink WHERE ClassDefId = @ClassDefId", parms);

        if (entity.CalendarClassLinks != null && entity.CalendarClassLinks.Count > 0)
        {
            // A fresh two-slot array is built with the class id first. Slot 1 gets a new value
            // parameter on each loop pass, while the class-id parameter object is shared by all
            // the inserts.
            parms = new SqlParameter[] 
				{ SqlParameterCreator.CreateIntParameter("ClassDefId", entity.Id), null};

            for (int i = 0; i < entity.CalendarClassLinks.Count; i++)
            {
                // The value parameter's name comes from a resource key that DbSaveTimeGroupColumns
                // also uses. The insert text from the resource string must refer to that name.
                parms[1] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607887910), entity.CalendarClassLinks[i]);

                this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607888095), parms);
            }
        }
    }

    /// <summary>
    /// Works like SaveCalendarClassLinks, but for ClassDefTimeGroupColumn rows: delete everything
    /// for the class, then insert one row per TimeGroupColumns item with its own insert text. It is
    /// private and takes a ClassDef, while the calendar version is public and takes IClassDefBase.
    /// </summary>
    private void DbSaveTimeGroupColumns(SqlTransaction transaction, ClassDef entity)
    {
        SqlParameter[] parms = new SqlParameter[] 
				{ SqlParameterCreator.CreateIntParameter("ClassDefId", entity.Id)};

        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, "DELETE FROM ClassDefTimeGroupColumn WHERE ClassDefId = @ClassDefId", parms);

        if (entity.TimeGroupColumns != null && entity.TimeGroupColumns.Count > 0)
        {
            parms = new SqlParameter[] 
				{ SqlParameterCreator.CreateIntParameter("ClassDefId", entity.Id), null};

            for (int i = 0; i < entity.TimeGroupColumns.Count; i++)
            {
                parms[1] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607887910), entity.TimeGroupColumns[i]);

                this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607888150), parms);
            }
        }
    }

    /// <summary>
    /// Sets or clears the parent of one class definition. A null parentClassDefId is sent as a
    /// nullable int parameter. The column name comes from the same resource key that ListClassDefs
    /// and GetClassDef use.
    /// </summary>
    internal void UpdateParentClassDef(SqlTransaction transaction, int id, int? parentClassDefId)
    {
        SqlParameter[] parms = new SqlParameter[] 
				{ SqlParameterCreator.CreateIntParameter("Id", id),
				  SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607883165), parentClassDefId)};

        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607888357) + 0, parms);
    }

    /// <summary>
    /// Returns Id/Name pairs for the class definitions of a model, optionally narrowed by
    /// classDefId. It runs without a transaction. The SQL is built from resource fragments, the
    /// localized Model and ClassDef name expressions (each requested twice), and two literal "0"
    /// characters. Only the "Id" and "Name" columns are read from each row.
    /// </summary>
    internal TypeBaseList ListClassDefTypesByModel(int modelId, int? classDefId)
    {
        SqlParameter[] parms = new SqlParameter[] 
				{ SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607888453), modelId),
				  SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607888503), classDefId) };

        string SQLString = ResourceStrings3.GetString(-607888505) + this.GetDataLayer().GetCommonSqls().GetUserPreferredLanguage(ParentLocalizeType.Model, "Model") +
            ResourceStrings3.GetString(-607888634) + this.GetDataLayer().GetCommonSqls().GetUserPreferredLanguage(ParentLocalizeType.ClassDef, ResourceStrings3.GetString(-607888618)) +
            ResourceStrings3.GetString(-607888542) + 0 +
            ResourceStrings3.GetString(-607888849) + this.GetDataLayer().GetCommonSqls().GetUserPreferredLanguage(ParentLocalizeType.Model, "Model") +
            ResourceStrings3.GetString(-607888634) + this.GetDataLayer().GetCommonSqls().GetUserPreferredLanguage(ParentLocalizeType.ClassDef, ResourceStrings3.GetString(-607888618)) +
            ResourceStrings3.GetString(-607888769) + 0 +
            ResourceStrings3.GetString(-607889044);

        return this.GetAccessor().QueryTypedList<TypeBase, TypeBaseList>(SQLString,
            delegate(TypeDataReader dr)
            {
                TypeBase item = new TypeBase();

                item.Id = dr.GetInteger("Id");
                item.Name = dr.GetString("Name");

                return item;
            }, parms);
    }

    /// <summary>
    /// Returns row and deleted-row counts for each class of a model. When the model has no class
    /// definitions it returns null, not an empty list, so callers must check for null. The class
    /// list comes from the class-definition manager, outside any transaction.
    /// </summary>
    internal ClassModelInfoList ListClassModelInfo(int modelId)
    {
        ClassDefList list = this.GetDataLayer().GetClassDefLayer().GetClassDefManager().GetByModelId(modelId);

        if (list.Count > 0)
        {
            System.Text.StringBuilder SQLString = new System.Text.StringBuilder(2000);

            // RowCount and DeletedRowCount both come from dbo.Net_Class_DbClassRowCount, called
            // with NULL and with 1 as the last argument. The NOLOCK hints read without shared
            // locks, so the counts can include changes that are not yet committed.
            SQLString.Append("SELECT dbo.Net_Class_DbClassRowCount(ClassDef.ModelId, ClassDef.Id, NULL) RowCount, dbo.Net_Class_DbClassRowCount(ClassDef.ModelId, ClassDef.Id, 1) DeletedRowCount, ClassDef.Id ClassDefId, ClassDef.Name ClassDefName " +
                             " FROM ClassDef WITH (NOLOCK) WHERE ClassDef.Id IN (");

            bool first = true;

            for (int i = 0; i < list.Count; i++)
            {
                ClassDef item = list[i];

                // The first flag keeps the separator resource string out of the text before the
                // first fragment. For two classes with Ids 5 and 8, the builder appends
                // fragment(5), the separator, then fragment(8).
                if (!first)
                {
                    SQLString.Append(ResourceStrings3.GetString(-607889206));
                }

                first = false;

                // string.Format puts item.Id in both {0} places: the column alias n{Id} and the
                // WHERE Id value. Each fragment ends with its own closing parenthesis.
                SQLString.Append(string.Format("SELECT " + this.GetDataLayer().GetCommonSqls().GetUserPreferredLanguage(ParentLocalizeType.ClassDef, ResourceStrings3.GetString(-607889376)) + ".Name n{0} FROM ClassDef WITH (NOLOCK) WHERE Id = {0})", item.Id));
            }

            // ORDER BY 4 sorts by the fourth selected column, ClassDefName. Reordering the SELECT
            // list changes the sort.
            SQLString.Append(") ORDER BY 4");

            // The query runs with no parameters, because every Id is already written into the SQL
            // text. The StringBuilder's initial 2000 capacity is only a starting size and grows as
            // needed.
            return this.GetAccessor().QueryTypedList<ClassModelInfo, ClassModelInfoList>(SQLString.ToString(), delegate(TypeDataReader dr)
                                                                {
                                                                    ClassModelInfo info = new ClassModelInfo();

                                                                    info.ClassDefId = dr.GetInteger("ClassDefId");
                                                                    info.ClassDefName = dr.GetString("ClassDefName");
                                                                    info.RowCount = dr.GetInteger("RowCount");
                                                                    info.DeletedRowCount = dr.GetInteger("DeletedRowCount");

                                                                    return info;
                                                                }, null);
        }

        return null;
    }

    /// <summary>
    /// Runs five delete statements for the class in the caller's transaction. Each one is two
    /// resource fragments joined by "0", followed by the id as decimal text. If one statement
    /// fails, the exception propagates and the earlier ones stay uncommitted in that transaction.
    /// </summary>
    internal void DeleteClassDefRelatedRows(SqlTransaction transaction, int id)
    {
        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607889428) + 0 + ResourceStrings3.GetString(-607889617) + id.ToString(), null);

        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607889653) + 0 + ResourceStrings3.GetString(-607889586) + id.ToString(), null);

        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607889750) + 0 + ResourceStrings3.GetString(-607889683) + id.ToString(), null);

        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607889719) + 0 + ResourceStrings3.GetString(-607889919) + id.ToString(), null);

        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607889822) + 0 + ResourceStrings3.GetString(-607889992) + id.ToString(), null);
    }

    /// <summary>
    /// The entity type is cast to Int16, and it and the class id are written into the SQL as
    /// numbers. For classDefId 12 and entity type 3, the first statement ends "WHERE ParentId = 12
    /// AND EntityTypeId = 3". The final UPDATE resets both time-cover flags, with an extra
    /// condition from a resource fragment that is followed by the same type number.
    /// </summary>
    internal void DeleteEntityTypeRows(SqlTransaction transaction, int classDefId, ClassDefEntityType entityType)
    {
        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, "DELETE FROM ClassDefGridForeignClassDef WHERE ParentId = " + classDefId + " AND EntityTypeId = " + (Int16)entityType, null);
        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, "DELETE FROM ClassDefForeignGridClassDef WHERE ParentId = " + classDefId + " AND EntityTypeId = " + (Int16)entityType, null);
        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, "UPDATE ClassDef SET TimeCoverHistory = 0, TimeCoverFuture = 0 WHERE Id = " + classDefId + ResourceStrings3.GetString(-607890320) + (Int16)entityType, null);
    }

    /// <summary>
    /// Renames a class definition outside any transaction. The Modifier value comes from the data
    /// layer's database user, not from an entity.
    /// </summary>
    internal void SaveClassDefName(int classDefId, string name)
    {
        SqlParameter[] parms = new SqlParameter[]
				{ SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607910609), name),
                  SqlParameterCreator.CreateNVarcharParameter("Modifier", this.GetDataLayer().GetDBUser()),
				  SqlParameterCreator.CreateIntParameter("Id", classDefId)};

        this.GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607890343) + 0, parms);
    }

    /// <summary>
    /// Saves one localized Name value for the class through the base SaveLocalizedString. It passes
    /// the same resource key that OnUpdating gives to CheckVersion.
    /// </summary>
    internal void SaveLocalizeString(int classDefId, LocalizeString localizeString)
    {
        this.SaveLocalizedString(classDefId, localizeString, "Name", ResourceStrings3.GetString(-607887949), ParentLocalizeType.ClassDef);
    }

    /// <summary>
    /// Returns Id/Name pairs for a picker. With a model id, the list is narrowed by a parameter and
    /// labelled with the class name only. Without one, parms stays null and each label joins the
    /// model and class names with " / ", so model "Sales" and class "Orders" show as "Sales /
    /// Orders".
    /// </summary>
    internal TypeBaseList ListClassDefTypes(int? modelId, bool addEmptyItem)
    {
        SqlParameter[] parms = null;

        string SQLString = ResourceStrings3.GetString(-607890496) + 0;

        string localizeColumn = string.Empty;

        if (modelId.HasValue)
        {
            parms = new SqlParameter[] { SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607890644), modelId.Value) };
            SQLString += ResourceStrings3.GetString(-607890650);

            localizeColumn = this.GetDataLayer().GetCommonSqls().GetUserPreferredLanguage(ParentLocalizeType.ClassDef, "ClassDef.[Name]");
        }
        else
        {
            localizeColumn = this.GetDataLayer().GetCommonSqls().GetUserPreferredLanguage(ParentLocalizeType.Model, "Model.[Name]") + " + ' / ' + " + this.GetDataLayer().GetCommonSqls().GetUserPreferredLanguage(ParentLocalizeType.ClassDef, "ClassDef.[Name]");
        }

        // An extra resource fragment is appended when addEmptyItem is set, after any model filter
        // and before the closing fragment.
        if (addEmptyItem)
        {
            SQLString += ResourceStrings3.GetString(-607890587);
        }

        // The final query puts the chosen label expression after SELECT, then wraps SQLString
        // between two resource fragments. The reader expects the columns "Id" and "Name".
        string query = "SELECT " + localizeColumn + ResourceStrings3.GetString(-607890619) + SQLString + ResourceStrings3.GetString(-607890791);

        return this.GetAccessor().QueryTypedList<TypeBase, TypeBaseList>(query, delegate(TypeDataReader dr)
        {
            TypeBase item = new TypeBase();

            item.Id = dr.GetInteger("Id");
            item.Name = dr.GetString("Name");

            return item;
        }, parms);
    }

    /// <summary>
    /// Creates the main data table for the class, named by a resource prefix plus the class id. The
    /// CREATE statement and the three follow-up statements run only when the table does not exist
    /// yet. An existing table is left exactly as it is, even if one of the follow-ups never ran.
    /// The literal 256 is written into the CREATE text.
    /// </summary>
    internal void CreateClassDefTable(SqlTransaction transaction, int classDefId)
    {
        string tableName = ResourceStrings3.GetString(-607875169) + classDefId;

        if (!this.GetDataLayer().GetDatabaseSchema().TableExists(transaction, tableName))
        {
            string SQLString = ResourceStrings3.GetString(-607890709) + tableName + ResourceStrings3.GetString(-607890689) + 256 + ResourceStrings3.GetString(-607890869);

            this.GetAccessor().ExecuteNonQueryInTransaction(transaction, SQLString, null);

            this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607891175) + tableName + ResourceStrings3.GetString(-607891092) + tableName + ResourceStrings3.GetString(-607891082), null);
            this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607891175) + tableName + ResourceStrings3.GetString(-607891092) + tableName + ResourceStrings3.GetString(-607891299), null);
            this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607891175) + tableName + ResourceStrings3.GetString(-607891092) + tableName + ResourceStrings3.GetString(-607891418), null);
        }
    }

    /// <summary>
    /// One statement, with the class id written into it twice, removes the main table that
    /// CreateClassDefTable made.
    /// </summary>
    internal void DropClassDefTable(SqlTransaction transaction, int classDefId)
    {
        string SQLString = ResourceStrings3.GetString(-607891379) + classDefId + ResourceStrings3.GetString(-607891543) + classDefId;

        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, SQLString, null);
    }

    /// <summary>
    /// Creates the table for one class-link column between classDefId and foreignClassDefId. The
    /// name is the prefix, the class id, a separator, the foreign id and a suffix, plus the archive
    /// suffix when archive is true. An archive table gets no constraint or indexes. For the live
    /// table, the constraint and each of three indexes are checked and created separately, so a
    /// rerun adds only the missing ones.
    /// </summary>
    internal void CreateClassDefColumnObjects(SqlTransaction transaction, int classDefId, int foreignClassDefId, bool archive)
    {
        string tableName = ResourceStrings3.GetString(-607875169) + classDefId + ResourceStrings3.GetString(-607862953) + foreignClassDefId + ResourceStrings3.GetString(-607891473) + (archive ? ResourceStrings3.GetString(-607891462) : string.Empty);

        if (!this.GetDataLayer().GetDatabaseSchema().TableExists(transaction, tableName))
        {
            // The column definitions depend on archive: the live table gets fragment -607891466
            // and the archive table gets fragment -607891593, with common fragments around both.
            string SQLString = ResourceStrings3.GetString(-607890709) + tableName + ResourceStrings3.GetString(-607874358) + (archive ? string.Empty : ResourceStrings3.GetString(-607891466)) + ResourceStrings3.GetString(-607891492) + (archive ? ResourceStrings3.GetString(-607891593) : string.Empty) + ResourceStrings3.GetString(-607869758);

            this.GetAccessor().ExecuteNonQueryInTransaction(transaction, SQLString, null);
        }

        if (!archive)
        {
            string constraintName = ResourceStrings3.GetString(-607891629) + tableName;

            if (!this.GetDataLayer().GetDatabaseSchema().ObjectExists(transaction, constraintName))
            {
                this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607891795) + constraintName + ResourceStrings3.GetString(-607874920) + tableName + ResourceStrings3.GetString(-607891826), null);
            }

            // Index names are a resource prefix, the table name and a suffix. The three suffixes
            // used here are shared with CreateClassDefLinkObjects and, for the first one, with
            // CreateClassDefDataObjects, so the same kind of index has a matching name on every
            // table.
            string indexName = ResourceStrings3.GetString(-607891889) + tableName + ResourceStrings3.GetString(-607891879);

            if (!this.GetDataLayer().GetDatabaseSchema().IndexExists(transaction, tableName, indexName))
            {
                this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607891175) + tableName + ResourceStrings3.GetString(-607892049) + indexName + ResourceStrings3.GetString(-607892042), null);
            }

            indexName = ResourceStrings3.GetString(-607891889) + tableName + ResourceStrings3.GetString(-607892198);

            if (!this.GetDataLayer().GetDatabaseSchema().IndexExists(transaction, tableName, indexName))
            {
                // The second index's definition has the class id written into it, and the third
                // has the foreign class id. Both use the same closing fragment.
                this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607891175) + tableName + ResourceStrings3.GetString(-607892049) + indexName + ResourceStrings3.GetString(-607892113) + classDefId + ResourceStrings3.GetString(-607892291), null);
            }

            indexName = ResourceStrings3.GetString(-607891889) + tableName + ResourceStrings3.GetString(-607892268);

            if (!this.GetDataLayer().GetDatabaseSchema().IndexExists(transaction, tableName, indexName))
            {
                this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607891175) + tableName + ResourceStrings3.GetString(-607892049) + indexName + ResourceStrings3.GetString(-607892419) + foreignClassDefId + ResourceStrings3.GetString(-607892291), null);
            }
        }
    }

    /// <summary>
    /// Builds the table name exactly as CreateClassDefColumnObjects does and drops the table with
    /// one statement that names it twice. The two name formulas must stay identical, or the drop
    /// will miss the table.
    /// </summary>
    internal void DropClassDefColumnObjects(SqlTransaction transaction, int classDefId, int foreignClassDefId, bool archive)
    {
        string tableName = ResourceStrings3.GetString(-607875169) + classDefId + ResourceStrings3.GetString(-607862953) + foreignClassDefId + ResourceStrings3.GetString(-607891473) + (archive ? ResourceStrings3.GetString(-607891462) : string.Empty);

        string SQLString = ResourceStrings3.GetString(-607892401) + tableName + ResourceStrings3.GetString(-607892396) + tableName;

        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, SQLString, null);
    }

    /// <summary>
    /// Does the same as CreateClassDefColumnObjects, but for the class's link table (class id plus
    /// suffix -607892589, and the archive suffix when archive is true). It has a single
    /// column-definition fragment and its own index definitions. An archive table gets no
    /// constraint or indexes.
    /// </summary>
    internal void CreateClassDefLinkObjects(SqlTransaction transaction, int classDefId, bool archive)
    {
        string tableName = ResourceStrings3.GetString(-607875169) + classDefId + ResourceStrings3.GetString(-607892589) + (archive ? ResourceStrings3.GetString(-607891462) : string.Empty);

        if (!this.GetDataLayer().GetDatabaseSchema().TableExists(transaction, tableName))
        {
            string SQLString = ResourceStrings3.GetString(-607890709) + tableName + ResourceStrings3.GetString(-607892508) + (archive ? ResourceStrings3.GetString(-607891593) : string.Empty) + ResourceStrings3.GetString(-607869758);

            this.GetAccessor().ExecuteNonQueryInTransaction(transaction, SQLString, null);
        }

        if (!archive)
        {
            string constraintName = ResourceStrings3.GetString(-607891629) + tableName;

            if (!this.GetDataLayer().GetDatabaseSchema().ObjectExists(transaction, constraintName))
            {
                this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607891795) + constraintName + ResourceStrings3.GetString(-607874920) + tableName + ResourceStrings3.GetString(-607891826), null);
            }

            string indexName = ResourceStrings3.GetString(-607891889) + tableName + ResourceStrings3.GetString(-607891879);

            if (!this.GetDataLayer().GetDatabaseSchema().IndexExists(transaction, tableName, indexName))
            {
                this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607891175) + tableName + ResourceStrings3.GetString(-607892049) + indexName + ResourceStrings3.GetString(-607892719), null);
            }

            indexName = ResourceStrings3.GetString(-607891889) + tableName + ResourceStrings3.GetString(-607892198);

            if (!this.GetDataLayer().GetDatabaseSchema().IndexExists(transaction, tableName, indexName))
            {
                this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607891175) + tableName + ResourceStrings3.GetString(-607892049) + indexName + ResourceStrings3.GetString(-607892763) + classDefId + ResourceStrings3.GetString(-607892929), null);
            }

            indexName = ResourceStrings3.GetString(-607891889) + tableName + ResourceStrings3.GetString(-607892268);

            if (!this.GetDataLayer().GetDatabaseSchema().IndexExists(transaction, tableName, indexName))
            {
                this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607891175) + tableName + ResourceStrings3.GetString(-607892049) + indexName + ResourceStrings3.GetString(-607892911), null);
            }
        }
    }

    /// <summary>
    /// The link-table name is rebuilt inline twice from the same pieces CreateClassDefLinkObjects
    /// uses, once for each place the drop statement needs it.
    /// </summary>
    internal void DropClassDefLinkObjects(SqlTransaction transaction, int classDefId, bool archive)
    {
        string SQLString = ResourceStrings3.GetString(-607891379) + classDefId + ResourceStrings3.GetString(-607892589) + (archive ? ResourceStrings3.GetString(-607891462) : string.Empty) +
            ResourceStrings3.GetString(-607891543) + classDefId + ResourceStrings3.GetString(-607892589) + (archive ? ResourceStrings3.GetString(-607891462) : string.Empty);

        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, SQLString, null);
    }

    /// <summary>
    /// Creates the class's data table (class id plus suffix -607893238) if it is missing. Unlike
    /// the column and link tables, its two indexes are checked and created whether or not the table
    /// was just made, so a rerun adds any missing index.
    /// </summary>
    internal void CreateClassDefDataObjects(SqlTransaction transaction, int classDefId)
    {
        string tableName = ResourceStrings3.GetString(-607875169) + classDefId + ResourceStrings3.GetString(-607893238);

        if (!this.GetDataLayer().GetDatabaseSchema().TableExists(transaction, tableName))
        {
            this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607890709) + tableName + ResourceStrings3.GetString(-607893243), null);
        }

        string indexName = ResourceStrings3.GetString(-607891889) + tableName + ResourceStrings3.GetString(-607891879);

        if (!this.GetDataLayer().GetDatabaseSchema().IndexExists(transaction, tableName, indexName))
        {
            this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607891175) + tableName + ResourceStrings3.GetString(-607892049) + indexName + ResourceStrings3.GetString(-607893438), null);
        }

        indexName = ResourceStrings3.GetString(-607891889) + tableName + ResourceStrings3.GetString(-607893545);

        if (!this.GetDataLayer().GetDatabaseSchema().IndexExists(transaction, tableName, indexName))
        {
            this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607891175) + tableName + ResourceStrings3.GetString(-607892049) + indexName + ResourceStrings3.GetString(-607893704) + classDefId + ResourceStrings3.GetString(-607893646), null);
        }
    }

    /// <summary>
    /// Drops the data table. The id appears twice, and the second use is followed by the same
    /// suffix CreateClassDefDataObjects uses.
    /// </summary>
    internal void DropClassDefDataTable(SqlTransaction transaction, int classDefId)
    {
        string SQLString = ResourceStrings3.GetString(-607891379) + classDefId + ResourceStrings3.GetString(-607893782) + classDefId + ResourceStrings3.GetString(-607893238);

        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, SQLString, null);
    }

    /// <summary>
    /// Creates a table named with the class id and suffix -607891462, the same suffix that marks
    /// archive tables in the column and link methods. It runs only if the table is missing, and the
    /// literal 256 is written into its DDL.
    /// </summary>
    internal void CreateClassDefIndex(SqlTransaction transaction, int classDefId)
    {
        string tableName = ResourceStrings3.GetString(-607875169) + classDefId + ResourceStrings3.GetString(-607891462);

        if (!this.GetDataLayer().GetDatabaseSchema().TableExists(transaction, tableName))
        {
            string SQLString = ResourceStrings3.GetString(-607890709) + tableName + ResourceStrings3.GetString(-607893980) + 256 + ResourceStrings3.GetString(-607894071);

            this.GetAccessor().ExecuteNonQueryInTransaction(transaction, SQLString, null);
        }
    }

    /// <summary>
    /// Drops the table made by CreateClassDefIndex with a single statement that holds the class id
    /// twice.
    /// </summary>
    internal void DropClassDefIndex(SqlTransaction transaction, int classDefId)
    {
        string SQLString = ResourceStrings3.GetString(-607891379) + classDefId + ResourceStrings3.GetString(-607894392) + classDefId + ResourceStrings3.GetString(-607891462);

        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, SQLString, null);
    }

    /// <summary>
    /// Acts only when the stored column is a class link with no master column. The table comes from
    /// the stored column: the main table for SingleLink, the link table when ClassLinkIsPerson is
    /// true, otherwise the column table for the foreign class. The index is named from the new
    /// column's Id. Only one case runs a statement: the new column is not unique and the index
    /// exists, so it is dropped.
    /// </summary>
    internal void UpdateClassLinkUniqueness(SqlTransaction transaction, ColumnClassDef column, ColumnClassDef storedColumn)
    {
        if (storedColumn.ColumnType == ColumnType.ClassLink)
        {
            if (!storedColumn.ClassLinkMasterColumnClassDefId.HasValue)
            {
                string indexName = ResourceStrings3.GetString(-607880991) + column.Id;
                string tableName = string.Empty;

                if (storedColumn.ClassLinkType == (int)ClassLinkType.SingleLink)
                {
                    tableName = ResourceStrings3.GetString(-607875169) + storedColumn.ParentId;
                }
                else if (storedColumn.ClassLinkIsPerson.Value)
                {
                    tableName = ResourceStrings3.GetString(-607875169) + storedColumn.ParentId + ResourceStrings3.GetString(-607892589);
                }
                else
                {
                    tableName = ResourceStrings3.GetString(-607875169) + storedColumn.ParentId + ResourceStrings3.GetString(-607862953) + storedColumn.ClassLinkForeingClassDefId.Value + ResourceStrings3.GetString(-607891473);
                }

                bool indexExists = this.GetDataLayer().GetDatabaseSchema().IndexExists(transaction, tableName, indexName);

                // When uniqueness is wanted and no index exists, the method returns without
                // creating one. When both are true, it also falls through without running
                // anything.
                if (column.ClassLinkIsUnique && !indexExists)
                {
                    return;
                }

                if (!column.ClassLinkIsUnique)
                {
                    if (indexExists)
                    {
                        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607891175) + tableName + ResourceStrings3.GetString(-607894333) + indexName, null);
                    }
                }
            }
        }
    }

    /// <summary>
    /// The class table name here uses prefix -607894485, not the -607875169 prefix used by the
    /// Create and Drop table methods.
    /// </summary>
    private string GetClassTableName(ClassDef classDef)
    {
        return ResourceStrings3.GetString(-607894485) + classDef.Id;
    }

    /// <summary>
    /// Drops the objects of the class table with one statement. The table name appears twice and
    /// the class id once, between the resource fragments.
    /// </summary>
    internal void DropClassDefTableObjects(SqlTransaction transaction, ClassDef classDef)
    {
        string TableName = this.GetClassTableName(classDef);

        string SQLString = ResourceStrings3.GetString(-607892401) + TableName + ResourceStrings3.GetString(-607894470) + classDef.Id + ResourceStrings3.GetString(-607894333) + TableName;

        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, SQLString, null);
    }

    /// <summary>
    /// Rebuilds the unique constraint over up to three columns chosen by UQColumnClassDefId1..3. A
    /// column whose lookup returns null is skipped. Every chosen name is preceded by the separator,
    /// so with columns A and C the list is separator+A+separator+C, and with none it is an empty
    /// string. The surrounding SQL fragment has to accept that leading separator.
    /// </summary>
    internal void CreateUniqueConstraint(SqlTransaction transaction, ClassDef classDef)
    {
        string querySeparator = ResourceStrings3.GetString(-607863674);

        ColumnClassDef column1 = this.GetDataLayer().GetColumnClassDefLayer().GetColumnClassDefManager().GetById(classDef.UQColumnClassDefId1);
        ColumnClassDef column2 = this.GetDataLayer().GetColumnClassDefLayer().GetColumnClassDefManager().GetById(classDef.UQColumnClassDefId2);
        ColumnClassDef column3 = this.GetDataLayer().GetColumnClassDefLayer().GetColumnClassDefManager().GetById(classDef.UQColumnClassDefId3);

        string columns = string.Empty;

        if (column1 != null)
        {
            columns += querySeparator + column1.DBColumnName;
        }

        if (column2 != null)
        {
            columns += querySeparator + column2.DBColumnName;
        }

        if (column3 != null)
        {
            columns += querySeparator + column3.DBColumnName;
        }

        string TableName = this.GetClassTableName(classDef);

        // The statement starts with the same fragment the drop methods start with, then the table
        // and class id, then the create part with the column list. Both parts run as one command.
        string SQLString = ResourceStrings3.GetString(-607892401) + TableName + ResourceStrings3.GetString(-607894415) + classDef.Id + ResourceStrings3.GetString(-607892049) + TableName + ResourceStrings3.GetString(-607894604) + columns + ResourceStrings3.GetString(-607894636);
        try
        {
            this.GetAccessor().ExecuteNonQueryInTransaction(transaction, SQLString, null);
        }
        catch
        {
            throw new System.ApplicationException(string.Format(ResourceStrings2.GetErrorUnableToSaveUQIndex(), classDef.Name));
        }
    }

    /// <summary>
    /// Lists display names for the given column and class ids. Both lists are joined with the same
    /// separator resource that CreateUniqueConstraint uses, with an empty string as the third
    /// argument. The ids are written straight into the query, which runs with no parameters.
    /// </summary>
    internal EntityInfoList<EntityInfo> ListEntityInfos(List<int> columnIds, List<int> classDefIds)
    {
        string query = ResourceStrings3.GetString(-607894547) + Utils.ConvertToSeparatedString(columnIds, ResourceStrings3.GetString(-607863674), string.Empty) +
            ResourceStrings3.GetString(-607894875) + Utils.ConvertToSeparatedString(classDefIds, ResourceStrings3.GetString(-607863674), string.Empty) +
            ResourceStrings3.GetString(-607869758);

        return this.GetAccessor().QueryTypedList<EntityInfo, EntityInfoList<EntityInfo>>(query, delegate(TypeDataReader dr)
                                                        {
                                                            var entityInfo = new EntityInfo();

                                                            // The reader looks up bracketed, dotted aliases, and
                                                            // for DisplayName3 an alias literally named "NULL".
                                                            // The query's column aliases must be spelled exactly
                                                            // this way.
                                                            entityInfo.DisplayName = dr.GetString("[ClassDef.Name]");
                                                            entityInfo.DisplayName2 = dr.GetString("[Model.Name]");
                                                            entityInfo.DisplayName3 = dr.GetString("NULL");

                                                            return entityInfo;
                                                        }, null);
    }

    #endregion Implementation
}
