/*
 * Loads and saves query definitions, which are stored as rows of dbo.ClassDef and read back
 * through the alias Q. FindQueries builds a filtered SELECT with SqlBuilder and maps each row
 * through ReadQuery. The OnInserting and OnUpdating hooks send every entity field to stored
 * procedures, then write the localized name and permission data in the same transaction. The
 * remaining helpers run ad hoc SQL: GetColumnInfo reads the result columns of a command,
 * GetTypeBases lists id/name pairs, and GetClassModelInfos unions one row-count select per query
 * of a model. Most SQL fragments come from ResourceStrings3 and the Localization component, so the
 * final text depends on both.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Common = Com.SelveDex.Common;
using Entities = Com.SelveDex.Common.Entities;
using Helpers = Com.SelveDex.Common.Helpers;

/// <summary>
/// Data layer for Query entities, built on the generic entity manager base, which supplies
/// GetAccessor, GetDataLayer, CheckVersion, ReadAuditFields and SaveLocalizedString and calls the
/// OnInserting and OnUpdating hooks below.
/// </summary>
internal sealed class QueryDataLayer : EntityManagerBase<Entities.Query, Entities.QueryList, Entities.QueryFilter, Common.DataLayers.DataLayer>
{
    /// <summary>
    /// The parent data layer is handed to the base class; every later GetDataLayer() call reaches
    /// the localization, permission and query components through it.
    /// </summary>
    internal QueryDataLayer(DataLayer parent)
        : base(parent)
    {
        // Each call registers an error number with the accessor against a method name and a text.
        // Error number 547 is registered twice for "GetPage", the second time with a resource
        // string in place of a literal.
        GetAccessor().RegisterExceptionInfo(2627, "GetAll", null, "getall");//$NON-NLS$
        GetAccessor().RegisterExceptionInfo(547, "GetPage", null, "getall");//$NON-NLS$
        GetAccessor().RegisterExceptionInfo(547, "GetPage", null, ResourceStrings3.GetString(-607763641));//$NON-NLS$
        GetAccessor().RegisterExceptionInfo(1505, "GetByModelId", null, "getclassmodelproperties");//$NON-NLS$
    }

    /// <summary>
    /// Returns the matching queries inside the caller's transaction. A null filter skips every
    /// criterion block, so the built SQL then carries only the default sort and the final Add call.
    /// </summary>
    internal Entities.QueryList FindQueries(Entities.QueryFilter filter, SqlTransaction transaction)
    {
        // Falls back to ordering by the localized name column of alias Q when the filter holds no
        // sort of its own.
        Entities.FilterBase.SetSortIsEmpty(filter, "Q.[Name_Loc]");//$NON-NLS$

        // The builder receives the filter, an empty string and a FROM fragment assembled from two
        // resource strings around the localized ClassDef expression, so the localization setting
        // changes the SQL text itself.
        Helpers.SqlBuilder sqlBuilder =
            new Helpers.SqlBuilder(
                filter, string.Empty, ResourceStrings3.GetString(-607763807) +
                            GetDataLayer().Localization().Localize(ParentLocalizeType.ClassDef, ResourceStrings3.GetString(-607770941)) +
                            ResourceStrings3.GetString(-607763809));
        // Mapping columns in the built statement are split on ';' rather than the builder's
        // default separator.
        sqlBuilder.MappingColumnSeparator = ';';
        // The subselect exposes every ClassDef column plus the localized name expression, so the
        // outer query can address the localized name as a column.
        sqlBuilder.SubSelect = "(SELECT ClassDef.*, " + GetDataLayer().Localization().Localize(ParentLocalizeType.ClassDef, "ClassDef.Name") + " FROM dbo.ClassDef)";//$NON-NLS$
        if (filter != null)
        {
            // Each criterion is passed to the builder together with its filter value; @Id is used
            // for both the single id and the id list.
            sqlBuilder.Add(" Q.Id = @Id", filter.Id);
            sqlBuilder.Add(" Q.Id IN (@Id)", filter.Ids);
            sqlBuilder.Add(" Q.ModelId = @ModelId", filter.ModelId);
            sqlBuilder.Add(" Q.Name_Loc = @Name", filter.Name);
            sqlBuilder.Add(" Q.Code = @Code", filter.Code);
            sqlBuilder.Add(" Q.Description = @Description", filter.Description);

            // CodeName is added by hand, and only when it is non-empty. Its value is bound
            // unchanged as an nvarchar parameter, so the caller must supply any LIKE wildcards;
            // without them the LIKE acts as an exact match.
            if (!string.IsNullOrEmpty(filter.CodeName))
            {
                // This condition tests the unprefixed [Name] column, not Q.Name_Loc, which the
                // Name criterion above tests with '='.
                sqlBuilder.AddSql(" [Name] LIKE @CodeName");//$NON-NLS$
                sqlBuilder.AddParameter(SqlParameterCreator.CreateNVarcharParameter("@CodeName", filter.CodeName));//$NON-NLS$
            }
        }

        sqlBuilder.Add("", 1);

        // The SQL and parameters are read from the builder only after all criteria are added,
        // because both properties reflect every Add, AddSql and AddParameter call made so far.
        return GetAccessor().QueryEntityListInTransaction(transaction, sqlBuilder.Sql, ReadQuery, sqlBuilder.Parameters);
    }

    /// <summary>
    /// Maps one result row of FindQueries to a Query. Every column is read by its "Q."-qualified
    /// name, so the SELECT must keep the Q alias for this reader to find the columns.
    /// </summary>
    Entities.Query ReadQuery(Helpers.TypeDataReader dataReader)
    {
        Entities.Query query = new Entities.Query();

        // Ids and plain flags use the non-null getters; the nullable links to ClassDef columns use
        // GetNullInteger, so a NULL in those columns becomes an empty int? rather than a default
        // of zero.
        query.Id = dataReader.GetInteger("Q.Id");//$NON-NLS$
        query.ModelId = dataReader.GetInteger("Q.ModelId");//$NON-NLS$
        query.Name_Loc = dataReader.GetString("Q.Name_Loc");//$NON-NLS$
        query.Code = dataReader.GetString("Q.Code");//$NON-NLS$
        query.Description = dataReader.GetString("Q.Description");//$NON-NLS$
        query.ShowInDefaultMenu = dataReader.GetBoolean("Q.ShowInDefaultMenu");//$NON-NLS$
        query.EnableShowList = dataReader.GetBoolean("Q.EnableShowList");//$NON-NLS$
        query.EnableShowDetail = dataReader.GetBoolean("Q.EnableShowDetail");//$NON-NLS$
        query.AllowNavigationInDetail = dataReader.GetBoolean("Q.AllowNavigationInDetail");//$NON-NLS$
        query.RssEnable = dataReader.GetBoolean("Q.RssEnable");//$NON-NLS$
        query.RssTitleColumnClassDefId = dataReader.GetNullInteger("Q.RssTitleColumnClassDefId");//$NON-NLS$
        query.RssDescriptionColumnClassDefId = dataReader.GetNullInteger("Q.RssDescriptionColumnClassDefId");//$NON-NLS$
        query.RssLastRowCount = dataReader.GetNullInteger("Q.RssLastRowCount");//$NON-NLS$
        // This two-argument GetBoolean overload is used for the RSS, calendar and time flags with
        // false, and for the three sort-direction flags with true.
        query.RssIsPublic = dataReader.GetBoolean("Q.RssIsPublic", false);//$NON-NLS$
        query.RssTitleText = dataReader.GetString("Q.RssTitleText");//$NON-NLS$
        query.RssDescriptionText = dataReader.GetString("Q.RssDescriptionText");//$NON-NLS$
        query.SqlClass = dataReader.GetString("Q.SqlClass");//$NON-NLS$
        query.SqlDB = dataReader.GetString("Q.SqlDB");//$NON-NLS$
        query.EnableShowDetailInList = dataReader.GetBoolean("Q.EnableShowDetailInList");//$NON-NLS$
        // The stored integer is cast straight to the enum, so a value with no matching member
        // still loads without an error.
        query.DefaultShowListType = (Entities.ClassDefShowListType)dataReader.GetInteger("Q.DefaultShowListType");//$NON-NLS$
        query.ShowRowIndex = dataReader.GetBoolean("Q.ShowRowIndex");//$NON-NLS$
        query.ImageUrl = dataReader.GetString("Q.ImageUrl");//$NON-NLS$
        query.ImageUrlBig = dataReader.GetString("Q.ImageUrlBig");//$NON-NLS$
        query.EnableWebServices = dataReader.GetBoolean("Q.EnableWebServices");//$NON-NLS$
        query.ScriptList = dataReader.GetString("Q.ScriptList");//$NON-NLS$
        query.ScriptListFlag = dataReader.GetString("Q.ScriptListFlag");//$NON-NLS$
        query.ScriptDetail = dataReader.GetString("Q.ScriptDetail");//$NON-NLS$
        query.ScriptDetailFlag = dataReader.GetString("Q.ScriptDetailFlag");//$NON-NLS$
        query.Version = dataReader.GetInteger("Q.Version");//$NON-NLS$
        query.SortColumnId1 = dataReader.GetNullInteger("Q.SortColumnId1");//$NON-NLS$
        query.SortColumnId2 = dataReader.GetNullInteger("Q.SortColumnId2");//$NON-NLS$
        query.SortColumnId3 = dataReader.GetNullInteger("Q.SortColumnId3");//$NON-NLS$
        // The three sort slots are read as pairs: SortColumnIdN may be null, and SortColumnAscN
        // passes true as its extra argument.
        query.SortColumnAsc1 = dataReader.GetBoolean("Q.SortColumnAsc1", true);//$NON-NLS$
        query.SortColumnAsc2 = dataReader.GetBoolean("Q.SortColumnAsc2", true);//$NON-NLS$
        query.SortColumnAsc3 = dataReader.GetBoolean("Q.SortColumnAsc3", true);//$NON-NLS$
        query.ListInfoDescription = dataReader.GetString("Q.ListInfoDescription");//$NON-NLS$
        query.DetailInfoDescription = dataReader.GetString("Q.DetailInfoDescription");//$NON-NLS$
        query.ScriptWebService = dataReader.GetString("Q.ScriptWebService");//$NON-NLS$
        query.ScriptWebServiceFlag = dataReader.GetString("Q.ScriptWebServiceFlag");//$NON-NLS$
        query.DateFromColumnClassDef = dataReader.GetNullInteger("Q.DateFromColumnClassDefId");//$NON-NLS$
        query.DateToColumnClassDef = dataReader.GetNullInteger("Q.DateToColumnClassDefId");//$NON-NLS$
        query.EnableShowCalendars = dataReader.GetBoolean("Q.EnableShowCalendars", false);//$NON-NLS$
        query.DescriptionColumnClassDef = dataReader.GetNullInteger("Q.DescriptionColumnClassDefId");//$NON-NLS$
        query.TimeCoverHistory = dataReader.GetBoolean("Q.TimeCoverHistory", false);//$NON-NLS$
        query.TimeCoverFuture = dataReader.GetBoolean("Q.TimeCoverFuture", false);//$NON-NLS$
        query.TimeIntervalWithousHoles = dataReader.GetBoolean("Q.TimeIntervalWithousHoles", false);//$NON-NLS$
        query.TimeOneTimeOneUniqueRow = dataReader.GetBoolean("Q.TimeOneTimeOneUniqueRow", false);//$NON-NLS$
        query.TimeChangeBeforeDays = dataReader.GetNullInteger("Q.TimeChangeBeforeDays");//$NON-NLS$
        query.TimeChangeFromBegining = dataReader.GetNullInteger("Q.TimeChangeFromBegining");//$NON-NLS$
        query.EnableCheckTimeInterval = dataReader.GetBoolean("Q.EnableCheckTimeInterval", false);//$NON-NLS$
        // The stored text is split on ',' into a list, for example "4,7" gives two entries.
        // OnInserting and OnUpdating send no parameter for this field.
        query.CalendarClassLinks = Common.Helpers.Utils.ConvertToList(dataReader.GetString("Q.CalendarClassLinks"), ',');//$NON-NLS$
        query.CalendarColorColumnId = dataReader.GetNullInteger("Q.CalendarColorColumnId");//$NON-NLS$
        
        // Audit columns are filled by the base class. The two flags it receives here are true and
        // false.
        ReadAuditFields(query, dataReader, true, false);

        return query;
    }

    /// <summary>
    /// Runs two row-version procedures and then the localization call for the given id, all in the
    /// caller's transaction. The names built here are "dbo.ClassDef_UpdateRowVersion" and
    /// "dbo.ClassDef_UpdateViewRowVersion1", because the integer 1 is appended as text.
    /// </summary>
    internal void DeleteQuery(SqlTransaction transaction, int id)
    {
        // One parameter array, holding only @ClassDefId, is passed to both procedure calls below.
        SqlParameter[] parameterArray = new SqlParameter[]
                                            {
                                                SqlParameterCreator.CreateIntParameter("@ClassDefId", id),//$NON-NLS$
                                            };
        // The procedures run in this order, inside the same transaction, so a failure in either
        // one leaves the transaction for the caller to roll back.
        GetAccessor().ExecuteNonQueryInTransaction(transaction, "dbo.ClassDef_UpdateRowVersion", parameterArray);//$NON-NLS$
        GetAccessor().ExecuteNonQueryInTransaction(transaction, "dbo.ClassDef_UpdateViewRowVersion" + 1, parameterArray);//$NON-NLS$

        // Passes null text with the flag true for this id to the ClassDef localization.
        GetDataLayer().Localization().Localize(transaction, id, ParentLocalizeType.ClassDef, null, true);        
    }

    /// <summary>
    /// Insert hook: it creates the ClassDef row, stores the new identity on the entity, and then
    /// writes the localized name and the permission base that depend on that id.
    /// </summary>
    protected override void OnInserting(SqlTransaction transaction, Entities.Query entity)
    {
        // Besides the entity's fields, several values are fixed on insert: AllowSystemCall, every
        // EnableFilter/Sort/AdvancedFilter/QuickFilter/Export/ColumnConfiguration flag and
        // ReloadPageAfterSave are false, AdvancedFilterGroupId is 0, and Version starts at 2
        // whatever the entity holds.
        SqlParameter[] parameterArray = new SqlParameter[]
                                            {
                                                SqlParameterCreator.CreateNVarcharParameter("@Code", entity.Code),//$NON-NLS$
                                                SqlParameterCreator.CreateNVarcharParameter("@Name", entity.Name_Loc),//$NON-NLS$
                                                SqlParameterCreator.CreateIntParameter("@ModelId", entity.ModelId),//$NON-NLS$
                                                SqlParameterCreator.CreateNVarcharParameter("@Description", entity.Description),//$NON-NLS$
                                                SqlParameterCreator.CreateNVarcharParameter("@Creator", entity.Creator),//$NON-NLS$

                                                SqlParameterCreator.CreateBitParameter("@ShowInDefaultMenu", entity.ShowInDefaultMenu),//$NON-NLS$
                                                SqlParameterCreator.CreateBitParameter("@EnableShowList", entity.EnableShowList),//$NON-NLS$
                                                SqlParameterCreator.CreateBitParameter("@EnableShowDetail", entity.EnableShowDetail),//$NON-NLS$
                                                SqlParameterCreator.CreateBitParameter("@ShowRowIndex", entity.ShowRowIndex),//$NON-NLS$
						                        SqlParameterCreator.CreateBitParameter("@AllowNavigationInDetail", entity.AllowNavigationInDetail),//$NON-NLS$

                                                SqlParameterCreator.CreateBitParameter("@RssEnable", entity.RssEnable),//$NON-NLS$
                                                SqlParameterCreator.CreateNullIntParameter("@RssTitleColumnClassDefId", entity.RssTitleColumnClassDefId),//$NON-NLS$
                                                SqlParameterCreator.CreateNullIntParameter("@RssDescriptionColumnClassDefId", entity.RssDescriptionColumnClassDefId),//$NON-NLS$
                                                SqlParameterCreator.CreateNullIntParameter("@RssLastRowCount", entity.RssLastRowCount),//$NON-NLS$
                                                SqlParameterCreator.CreateBitParameter("@RssIsPublic", entity.RssIsPublic),//$NON-NLS$
                                                SqlParameterCreator.CreateNVarcharParameter("@RssTitleText", entity.RssTitleText),//$NON-NLS$
                                                SqlParameterCreator.CreateNVarcharParameter("@RssDescriptionText", entity.RssDescriptionText),//$NON-NLS$

                                                SqlParameterCreator.CreateNVarcharParameter("@SqlClass", entity.SqlClass),//$NON-NLS$
                                                SqlParameterCreator.CreateNVarcharParameter("@SqlDB", entity.SqlDB),//$NON-NLS$
						                        SqlParameterCreator.CreateBitParameter("@AllowSystemCall", false),//$NON-NLS$
                                                SqlParameterCreator.CreateIntParameter("@Version", 2),//$NON-NLS$
						                        SqlParameterCreator.CreateIntParameter("@AdvancedFilterGroupId", 0),//$NON-NLS$
                                                SqlParameterCreator.CreateBitParameter("@EnableFilter", false),//$NON-NLS$
                                                SqlParameterCreator.CreateBitParameter("@EnableSort", false),//$NON-NLS$
                                                SqlParameterCreator.CreateBitParameter("@EnableAdvancedFilter", false),//$NON-NLS$
                                                SqlParameterCreator.CreateBitParameter("@ReloadPageAfterSave", false), //$NON-NLS$ 
                                                SqlParameterCreator.CreateBitParameter("@EnableQuickFilter", false),//$NON-NLS$
                                                SqlParameterCreator.CreateBitParameter("@EnableExport", false),//$NON-NLS$
                                                SqlParameterCreator.CreateBitParameter("@EnableColumnConfiguration", false), //$NON-NLS$ 
                                                SqlParameterCreator.CreateBitParameter("@EnableShowDetailInList", entity.EnableShowDetailInList),//$NON-NLS$
                                                SqlParameterCreator.CreateIntParameter("@DefaultShowListType", (int)entity.DefaultShowListType),//$NON-NLS$
                                                SqlParameterCreator.CreateNVarcharParameter("@ImageUrl", entity.ImageUrl),//$NON-NLS$
                                                SqlParameterCreator.CreateNVarcharParameter("@ImageUrlBig", entity.ImageUrlBig),//$NON-NLS$
                                                SqlParameterCreator.CreateBitParameter("@EnableWebServices", entity.EnableWebServices),//$NON-NLS$
                                                SqlParameterCreator.CreateNVarcharParameter("@ScriptList", entity.ScriptList),//$NON-NLS$ 
						                        SqlParameterCreator.CreateNVarcharParameter("@ScriptListFlag", entity.ScriptListFlag),//$NON-NLS$ 
                                                SqlParameterCreator.CreateNVarcharParameter("@ScriptDetail", entity.ScriptDetail),//$NON-NLS$ 
                                                SqlParameterCreator.CreateNVarcharParameter("@ScriptDetailFlag", entity.ScriptDetailFlag),//$NON-NLS$ 
                                                    
                                                SqlParameterCreator.CreateNullIntParameter("@SortColumnId1", entity.SortColumnId1),//$NON-NLS$
                                                SqlParameterCreator.CreateNullIntParameter("@SortColumnId2", entity.SortColumnId2),//$NON-NLS$
                                                SqlParameterCreator.CreateNullIntParameter("@SortColumnId3", entity.SortColumnId3),//$NON-NLS$
                                                SqlParameterCreator.CreateBitParameter("@SortColumnAsc1", entity.SortColumnAsc1),//$NON-NLS$
                                                SqlParameterCreator.CreateBitParameter("@SortColumnAsc2", entity.SortColumnAsc2),//$NON-NLS$
                                                SqlParameterCreator.CreateBitParameter("@SortColumnAsc3", entity.SortColumnAsc3),//$NON-NLS$
                                                SqlParameterCreator.CreateNVarcharParameter("@ListInfoDescription", entity.ListInfoDescription),//$NON-NLS$
                                                SqlParameterCreator.CreateNVarcharParameter("@DetailInfoDescription", entity.DetailInfoDescription),//$NON-NLS$
                                                SqlParameterCreator.CreateNVarcharParameter("@ScriptWebService", entity.ScriptWebService),//$NON-NLS$
                                                SqlParameterCreator.CreateNVarcharParameter("@ScriptWebServiceFlag", entity.ScriptWebServiceFlag),//$NON-NLS$
                                                SqlParameterCreator.CreateNullIntParameter("@DateFromColumnClassDefId", entity.DateFromColumnClassDef),//$NON-NLS$
                                                SqlParameterCreator.CreateNullIntParameter("@DateToColumnClassDefId", entity.DateToColumnClassDef),//$NON-NLS$
                                                SqlParameterCreator.CreateBitParameter("@EnableShowCalendars", entity.EnableShowCalendars),//$NON-NLS$
                                                SqlParameterCreator.CreateNullIntParameter("@DescriptionColumnClassDefId", entity.DescriptionColumnClassDef),//$NON-NLS$
                                                SqlParameterCreator.CreateBitParameter("@TimeCoverHistory", entity.TimeCoverHistory),//$NON-NLS$
                                                SqlParameterCreator.CreateBitParameter("@TimeCoverFuture", entity.TimeCoverFuture),//$NON-NLS$
                                                SqlParameterCreator.CreateBitParameter("@TimeIntervalWithousHoles", entity.TimeIntervalWithousHoles),//$NON-NLS$
                                                SqlParameterCreator.CreateBitParameter("@TimeOneTimeOneUniqueRow", entity.TimeOneTimeOneUniqueRow),//$NON-NLS$
                                                SqlParameterCreator.CreateNullIntParameter("@TimeChangeBeforeDays", entity.TimeChangeBeforeDays),//$NON-NLS$
                                                SqlParameterCreator.CreateNullIntParameter("@TimeChangeFromBegining", entity.TimeChangeFromBegining),//$NON-NLS$
                                                SqlParameterCreator.CreateBitParameter("@EnableCheckTimeInterval", entity.EnableCheckTimeInterval),//$NON-NLS$
                                                SqlParameterCreator.CreateNullIntParameter("@CalendarColorColumnId", entity.CalendarColorColumnId),//$NON-NLS$
                                            };

        // The procedure name is "dbo.ClassDef_Insert1" followed by a resource string. The scalar
        // is first unboxed as decimal and then narrowed to int, so any other boxed type throws
        // InvalidCastException; a decimal of 42 becomes the id 42.
        entity.Id = (int)(decimal)GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, "dbo.ClassDef_Insert" + 1 + ResourceStrings3.GetString(-607667609), parameterArray, null);//$NON-NLS$

        // This runs after the id is assigned, because the localized name is keyed by entity.Id.
        // The false flag marks a first write, where OnUpdating passes true.
        GetDataLayer().Localization().Localize(transaction, entity.Id, ParentLocalizeType.ClassDef, entity.Name_Ls, false);
        
        // Saves the permission base for the new row, which also relies on entity.Id set above.
        GetDataLayer().EntityTypePermission().SaveClassDefBase(transaction, entity);
    }

    protected override void OnUpdating(SqlTransaction transaction, Entities.Query entity)
    {
        // Unlike insert, @Version is taken from the entity and @Modifier replaces @Creator; the
        // flags that insert fixes to false are not sent at all.
        SqlParameter[] parameterArray = new SqlParameter[]
                                            {
                                                SqlParameterCreator.CreateNVarcharParameter("@Name", entity.Name_Loc),//$NON-NLS$
                                                SqlParameterCreator.CreateNVarcharParameter("@Description", entity.Description),//$NON-NLS$
                                                SqlParameterCreator.CreateNVarcharParameter("@Modifier", entity.Modifier),//$NON-NLS$

                                                SqlParameterCreator.CreateIntParameter("@ClassDefId", entity.Id),//$NON-NLS$
                                                SqlParameterCreator.CreateBitParameter("@ShowInDefaultMenu", entity.ShowInDefaultMenu),//$NON-NLS$
                                                SqlParameterCreator.CreateBitParameter("@EnableShowList", entity.EnableShowList),//$NON-NLS$
                                                SqlParameterCreator.CreateBitParameter("@EnableShowDetail", entity.EnableShowDetail),//$NON-NLS$
                                                SqlParameterCreator.CreateBitParameter("@ShowRowIndex", entity.ShowRowIndex),//$NON-NLS$
						                        SqlParameterCreator.CreateBitParameter("@AllowNavigationInDetail", entity.AllowNavigationInDetail),//$NON-NLS$

                                                SqlParameterCreator.CreateBitParameter("@RssEnable", entity.RssEnable),//$NON-NLS$
                                                SqlParameterCreator.CreateNullIntParameter("@RssTitleColumnClassDefId", entity.RssTitleColumnClassDefId),//$NON-NLS$
                                                SqlParameterCreator.CreateNullIntParameter("@RssDescriptionColumnClassDefId", entity.RssDescriptionColumnClassDefId),//$NON-NLS$
                                                SqlParameterCreator.CreateNullIntParameter("@RssLastRowCount", entity.RssLastRowCount),//$NON-NLS$
                                                SqlParameterCreator.CreateBitParameter("@RssIsPublic", entity.RssIsPublic),//$NON-NLS$
                                                SqlParameterCreator.CreateNVarcharParameter("@RssTitleText", entity.RssTitleText),//$NON-NLS$
                                                SqlParameterCreator.CreateNVarcharParameter("@RssDescriptionText", entity.RssDescriptionText),//$NON-NLS$

                                                SqlParameterCreator.CreateNVarcharParameter("@SqlClass", entity.SqlClass),//$NON-NLS$
                                                SqlParameterCreator.CreateNVarcharParameter("@SqlDB", entity.SqlDB),//$NON-NLS$
                                                SqlParameterCreator.CreateBitParameter("@EnableShowDetailInList", entity.EnableShowDetailInList),//$NON-NLS$
                                                SqlParameterCreator.CreateIntParameter("@DefaultShowListType", (int)entity.DefaultShowListType),//$NON-NLS$
                                                SqlParameterCreator.CreateNVarcharParameter("@ImageUrl", entity.ImageUrl),//$NON-NLS$
                                                SqlParameterCreator.CreateNVarcharParameter("@ImageUrlBig", entity.ImageUrlBig),//$NON-NLS$
                                                SqlParameterCreator.CreateBitParameter("@EnableWebServices", entity.EnableWebServices),//$NON-NLS$
                                                SqlParameterCreator.CreateNVarcharParameter("@ScriptList", entity.ScriptList),//$NON-NLS$ 
						                        SqlParameterCreator.CreateNVarcharParameter("@ScriptListFlag", entity.ScriptListFlag),//$NON-NLS$ 
                                                SqlParameterCreator.CreateNVarcharParameter("@ScriptDetail", entity.ScriptDetail),//$NON-NLS$ 
                                                SqlParameterCreator.CreateNVarcharParameter("@ScriptDetailFlag", entity.ScriptDetailFlag),//$NON-NLS$ 
                                                SqlParameterCreator.CreateIntParameter("@Version", entity.Version),//$NON-NLS$

                                                SqlParameterCreator.CreateNullIntParameter("@SortColumnId1", entity.SortColumnId1),//$NON-NLS$
                                                SqlParameterCreator.CreateNullIntParameter("@SortColumnId2", entity.SortColumnId2),//$NON-NLS$
                                                SqlParameterCreator.CreateNullIntParameter("@SortColumnId3", entity.SortColumnId3),//$NON-NLS$
                                                SqlParameterCreator.CreateBitParameter("@SortColumnAsc1", entity.SortColumnAsc1),//$NON-NLS$
                                                SqlParameterCreator.CreateBitParameter("@SortColumnAsc2", entity.SortColumnAsc2),//$NON-NLS$
                                                SqlParameterCreator.CreateBitParameter("@SortColumnAsc3", entity.SortColumnAsc3),//$NON-NLS$
                                                SqlParameterCreator.CreateNVarcharParameter("@ListInfoDescription", entity.ListInfoDescription),//$NON-NLS$
                                                SqlParameterCreator.CreateNVarcharParameter("@DetailInfoDescription", entity.DetailInfoDescription),//$NON-NLS$
                                                SqlParameterCreator.CreateNVarcharParameter("@ScriptWebService", entity.ScriptWebService),//$NON-NLS$
                                                SqlParameterCreator.CreateNVarcharParameter("@ScriptWebServiceFlag", entity.ScriptWebServiceFlag),//$NON-NLS$
                                                SqlParameterCreator.CreateNullIntParameter("@DateFromColumnClassDefId", entity.DateFromColumnClassDef),//$NON-NLS$
                                                SqlParameterCreator.CreateNullIntParameter("@DateToColumnClassDefId", entity.DateToColumnClassDef),//$NON-NLS$
                                                SqlParameterCreator.CreateBitParameter("@EnableShowCalendars", entity.EnableShowCalendars),//$NON-NLS$
                                                SqlParameterCreator.CreateNullIntParameter("@DescriptionColumnClassDefId", entity.DescriptionColumnClassDef),//$NON-NLS$
                                                SqlParameterCreator.CreateBitParameter("@TimeCoverHistory", entity.TimeCoverHistory),//$NON-NLS$
                                                SqlParameterCreator.CreateBitParameter("@TimeCoverFuture", entity.TimeCoverFuture),//$NON-NLS$
                                                SqlParameterCreator.CreateBitParameter("@TimeIntervalWithousHoles", entity.TimeIntervalWithousHoles),//$NON-NLS$
                                                SqlParameterCreator.CreateBitParameter("@TimeOneTimeOneUniqueRow", entity.TimeOneTimeOneUniqueRow),//$NON-NLS$
                                                SqlParameterCreator.CreateNullIntParameter("@TimeChangeBeforeDays", entity.TimeChangeBeforeDays),//$NON-NLS$
                                                SqlParameterCreator.CreateNullIntParameter("@TimeChangeFromBegining", entity.TimeChangeFromBegining),//$NON-NLS$
                                                SqlParameterCreator.CreateBitParameter("@EnableCheckTimeInterval", entity.EnableCheckTimeInterval),//$NON-NLS$
                                                SqlParameterCreator.CreateNullIntParameter("@CalendarColorColumnId", entity.CalendarColorColumnId),//$NON-NLS$
                                            };
        
        // The procedure "dbo.ClassDef_Update1" returns its affected-row count, which CheckVersion
        // receives along with a resource string and the entity, so a row count that does not match
        // can stop the save before localization runs.
        CheckVersion(GetAccessor().ExecuteNonQueryInTransaction(transaction, "dbo.ClassDef_Update" + 1, parameterArray), ResourceStrings3.GetString(-607887949), entity);//$NON-NLS$

        // Rewrites the localized name with the flag true, which is the update path for existing
        // text.
        GetDataLayer().Localization().Localize(transaction, entity.Id, ParentLocalizeType.ClassDef, entity.Name_Ls, true);
        
        // The permission base is saved again on every update, after the row and the name.
        GetDataLayer().EntityTypePermission().SaveClassDefBase(transaction, entity);
    }

    /// <summary>
    /// Runs "dbo.ClassDef_Delete1" for the given id, recording the reason text and the current user
    /// name as the deleter. It uses ExecuteNonQuery without a transaction, so it commits on its
    /// own.
    /// </summary>
    internal void SetQueryCode(int id, string reasonOfError)
    {
        SqlParameter[] parameterArray = new SqlParameter[]
                                            {
                                                SqlParameterCreator.CreateNVarcharParameter("@ReasonOfError", reasonOfError),//$NON-NLS$
						                        SqlParameterCreator.CreateNVarcharParameter("@Deleter", GetDataLayer().CurrentUserName()),//$NON-NLS$    
                                                SqlParameterCreator.CreateIntParameter("@ClassDefId", id),//$NON-NLS$
                                            };

        // The integer 1 is appended to the name as text, giving "dbo.ClassDef_Delete1".
        GetAccessor().ExecuteNonQuery("dbo.ClassDef_Delete" + 1, parameterArray);//$NON-NLS$
    }

    internal void SaveLocalizedName(int id, LocalizeString name)
    {
        SaveLocalizedString(id, name, "@Name", ResourceStrings3.GetString(-607887949), ParentLocalizeType.ClassDef);//$NON-NLS$
    }

    /// <summary>
    /// Returns the name and CLR type of each column that the command produces. Any failure,
    /// including a null command (which makes Trim throw), is rethrown as an ApplicationException
    /// whose text is built from a localized format and the original message only.
    /// </summary>
    internal DBColumnInfoList GetColumnInfo(string selectCommand)
    {
        DBColumnInfoList columns = null;
        try
        {
            // The command is trimmed and lower-cased before it is compared with the prefix, so
            // leading spaces and letter case do not affect the match.
            if (selectCommand.Trim().ToLower().StartsWith(ResourceStrings3.GetString(-607833787)))
            {
                // The appended "WHERE 1=2" is always false, so the command returns no rows while
                // the reader still reports the column layout. Commands that do not start with the
                // prefix run unchanged.
                selectCommand = selectCommand + Environment.NewLine + "WHERE" + Environment.NewLine + "1=2";//$NON-NLS$
            }

            // The reader is disposed when the block ends, and the list is created only once the
            // reader has opened, so a failed open never produces a partial result.
            using (TypeDataReader reader = GetAccessor().OpenReader(selectCommand, null))
            {
                columns = new DBColumnInfoList();
                for (int fieldIdx = 0; fieldIdx < reader.DataReader.FieldCount; fieldIdx++)
                {
                    // Type stores the assembly-qualified name of the field's CLR type, for example
                    // System.Int32 for an int column, so it can later be resolved with
                    // Type.GetType.
                    columns.Add(new DBColumnInfo { Name = reader.DataReader.GetName(fieldIdx), Type = reader.DataReader.GetFieldType(fieldIdx).AssemblyQualifiedName });
                }
            }
        }
        catch (Exception ex)
        {
            // The original exception is not attached as an inner exception; only its Message
            // reaches the new text.
            throw new ApplicationException(string.Format(LocalizedResources.LocalizedText642(), ex.Message));
        }

        return columns;
    }

    /// <summary>
    /// Builds an id/name list of queries, either for one model or across all models, with an order
    /// clause assembled from the inputs.
    /// </summary>
    internal TypeBaseList GetTypeBases(int? modelId, bool onlyEnableShowList)
    {
        SqlParameter[] parameters = null;

        // The order clause starts as a resource string with "1" appended as text; the terms below
        // are added after it.
        string scriptOrder = ResourceStrings3.GetString(-607669169) + 1;
        string scriptName;
        // With a model id, @ModelId is bound, Q.Id is added as a tiebreak in the order, and the
        // name is the localized ClassDef name alone.
        if (modelId.HasValue)
        {
            parameters = new SqlParameter[] { SqlParameterCreator.CreateIntParameter("@ModelId", modelId.Value) };//$NON-NLS$
            scriptOrder += ", Q.Id";//$NON-NLS$
            scriptName = GetDataLayer().Localization().Localize(ParentLocalizeType.ClassDef, "ClassDef.Name");//$NON-NLS$
        }
        else
        {
            // Without a model id, no parameters are sent (the array stays null) and the name joins
            // the localized model and ClassDef names with a '.'.
            scriptName = GetDataLayer().Localization().Localize(ParentLocalizeType.Model, "ClassModel") + "." + GetDataLayer().Localization().Localize(ParentLocalizeType.ClassDef, "ClassDef.Name");//$NON-NLS$
        }

        // This flag only appends a descending sort term on EnableShowList, so enabled queries come
        // first; it adds no condition to the WHERE clause here.
        if (onlyEnableShowList)
        {
            scriptOrder += ", Q.EnableShowList DESC";//$NON-NLS$
        }

        // The final text joins three resource fragments around the chosen name and order
        // expressions, in that fixed order.
        string scriptComplete =
            ResourceStrings3.GetString(-607669366) + scriptName +
            ResourceStrings3.GetString(-607669346) + scriptOrder +
            ResourceStrings3.GetString(-607890791);

        // Rows are mapped by ReadTypeBase, so the SELECT must return the columns Q.Id and Q.Name.
        return GetAccessor().QueryTypedList<Entities.TypeBase, TypeBaseList>(scriptComplete, ReadTypeBase, parameters);
    }

    /// <summary>
    /// Reads only the id and name of one row, each qualified with the Q alias.
    /// </summary>
    private Entities.TypeBase ReadTypeBase(Helpers.TypeDataReader dataReader)
    {
        Entities.TypeBase entity = new Entities.TypeBase();

        entity.Id = dataReader.GetInteger("Q.Id");//$NON-NLS$
        entity.Name = dataReader.GetString("Q.Name");//$NON-NLS$

        return entity;
    }

    /// <summary>
    /// Returns per-query row counts for one model. There are three outcomes: an empty list when the
    /// model has no queries, the query result on success, and null when the SQL fails.
    /// </summary>
    internal ClassModelInfoList GetClassModelInfos(int modelId)
    {
        // The queries come from the full list returned by the query component, narrowed to the
        // model in memory, rather than from a filtered SQL query.
        Entities.QueryList queryList = GetDataLayer().QueryDAL().GetAll(null).GetByModelId(modelId);

        // With no queries, building the UNION would yield no SELECT at all, so an empty list is
        // returned directly.
        if (queryList.Count > 0)
        {
            StringBuilder scriptComplete = new StringBuilder(2000);

            scriptComplete.Append(ResourceStrings3.GetString(-607669294));

            bool firstRow = true;
            for (int i = 0; i < queryList.Count; i++)
            {
                Entities.Query query = queryList[i];

                // Separators go between selects only: three queries produce "S1 UNION ALL S2 UNION
                // ALL S3", with two separators.
                if (!firstRow)
                {
                    scriptComplete.Append(" UNION ALL ");//$NON-NLS$
                }
                firstRow = false;
                
                // Each select is a format string whose {0} receives the query id and {1} its SqlDB
                // text; the SqlDB value is placed into the SQL text itself rather than bound as a
                // parameter.
                scriptComplete.Append(string.Format(ResourceStrings3.GetString(-607669366) + GetDataLayer().Localization().Localize(ParentLocalizeType.ClassDef, ResourceStrings3.GetString(-607770941)) + ResourceStrings3.GetString(-607669450), query.Id, query.SqlDB));
            }
            // The ORDER BY is added once, after the last select, so it sorts the combined UNION
            // result.
            scriptComplete.Append(" ORDER BY Code");//$NON-NLS$

            // Any exception, including a bad SqlDB fragment in any single query, discards the
            // whole result.
            try
            {
                return GetAccessor().QueryTypedList<Entities.ClassModelInfo, ClassModelInfoList>(scriptComplete.ToString(), ReadClassModelInfo, null);
            }
            catch
            {
                // Callers must check for null here, which differs from the empty list returned
                // when there are no queries.
                return null;
            }
            
        }

        // Reached only when the model has no queries.
        return new ClassModelInfoList();
    }

    /// <summary>
    /// Maps one row of the UNION in GetClassModelInfos.
    /// </summary>
    private Entities.ClassModelInfo ReadClassModelInfo(Helpers.TypeDataReader dataReader)
    {
        Entities.ClassModelInfo entity = new Entities.ClassModelInfo();

        // These column names carry no Q prefix, unlike ReadQuery and ReadTypeBase, because the
        // union's result columns are read by their bare names.
        entity.ClassDefId = dataReader.GetInteger("Id");//$NON-NLS$
        entity.ClassDefName = dataReader.GetString("Name");//$NON-NLS$
        entity.RowCount = dataReader.GetInteger("RowCount");//$NON-NLS$
        
        return entity;
    }
}
