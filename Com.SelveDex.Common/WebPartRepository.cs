/*
 * Maps database rows to and from a family of WPBase-derived objects, one per WebPartType, using
 * command texts and column or parameter names that ResourceStrings3 supplies by numeric key and
 * that run through the accessor from the EntityManagerBase base class. Reads use one shared select
 * keyed by a part id, or a list query for a page. LoadWPBase routes each list row by its type
 * column to a per-type loader, and every loader begins with LoadBase_Entity for the common fields;
 * several then open a second reader by part id or fetch the part's DataFilter. Each typed Save
 * writes one or two statements, and the filter-bearing ones then save or delete the filter through
 * the DataFilterManager on the caller's transaction. Deletes fan one key out over a fixed series
 * of statements, and zone order is read into EntityInfo snapshots so that only changed entries are
 * written back.
 */
using System;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// Holds no fields of its own: each call builds a fresh parameter array and goes through
/// GetAccessor() for SQL and GetDataLayer() for the filter manager, so an instance keeps no state
/// between calls beyond what the base class holds.
/// </summary>
internal sealed class WebPartRepository : EntityManagerBase<EntityBase, EntityListBase<EntityBase>, FilterBase, DataLayer>
{
  /// <summary>
  /// Hands the data layer to the base class, then registers two resource-held texts, with a null
  /// third argument, against error number 2627 on the accessor. Because this runs in the
  /// constructor, the registration happens once per repository instance, before any caller can
  /// reach the other methods.
  /// </summary>
  internal WebPartRepository(DataLayer dataLayer) : base(dataLayer)
  {
    GetAccessor().RegisterExceptionInfo(2627, ResourceStrings3.GetString(-607665271), null, ResourceStrings3.GetString(-607665250));
  }

  /// <summary>
  /// Passes the part id as the key value and uses resource key -607865042 both as the column to
  /// format in and as the key parameter's name inside DeleteWebPartData. No page id is given, so
  /// the page parameter is built from null.
  /// </summary>
  internal void DeleteWebPart(SqlTransaction sqlTransaction, int webPartId)
  {
    DeleteWebPartData(sqlTransaction, webPartId, null, ResourceStrings3.GetString(-607865042));
  }

  /// <summary>
  /// Uses the page id as the key value and formats in the column key that LoadBase_Entity reads
  /// ContentPageId from. The nullable page parameter stays null, so only the formatted key column
  /// carries the page.
  /// </summary>
  internal void DeleteWebPartsOfPage(SqlTransaction sqlTransaction, int contentPageId)
  {
    DeleteWebPartData(sqlTransaction, contentPageId, null, ResourceStrings3.GetString(-607785463));
  }

  /// <summary>
  /// The argument order is swapped on the way through: keyValue becomes the key parameter and
  /// contentPageId the nullable page parameter. For example, (7, 3) sends 3 as the key and 7 as the
  /// page. No transaction is passed, so a null goes to the accessor.
  /// </summary>
  internal void DeleteWebPartsByPageVersion(int contentPageId, int keyValue)
  {
    DeleteWebPartData(null, keyValue, contentPageId, ResourceStrings3.GetString(-607665172));
  }

  /// <summary>
  /// Shared by the three Delete wrappers. keyColumn picks which column the seven statement
  /// templates are formatted with, while the two parameters always keep the same names. This lets
  /// one method delete by part id, by page, or by page version, depending only on the wrapper that
  /// calls it.
  /// </summary>
  internal void DeleteWebPartData(SqlTransaction sqlTransaction, int keyValue, int? contentPageId, string keyColumn)
  {
    // One parameter array serves all seven statements below. Its key parameter always uses the
    // name from -607865042, whatever keyColumn is, and a null contentPageId is passed through
    // CreateNullIntParameter.
    SqlParameter[] sqlParameters = new SqlParameter[] {
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), keyValue),
      SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607787964), contentPageId)
    };

    // keyColumn is inserted with string.Format, so each template may hold braces only as format
    // placeholders; a literal brace inside one of the resource texts would have to be doubled, or
    // Format throws FormatException.
    GetAccessor().ExecuteNonQueryInTransaction(sqlTransaction, string.Format(ResourceStrings3.GetString(-607665192), keyColumn), sqlParameters);
    GetAccessor().ExecuteNonQueryInTransaction(sqlTransaction, string.Format(ResourceStrings3.GetString(-607665312), keyColumn), sqlParameters);
    GetAccessor().ExecuteNonQueryInTransaction(sqlTransaction, string.Format(ResourceStrings3.GetString(-607665534), keyColumn), sqlParameters);
    GetAccessor().ExecuteNonQueryInTransaction(sqlTransaction, string.Format(ResourceStrings3.GetString(-607665623), keyColumn), sqlParameters);
    GetAccessor().ExecuteNonQueryInTransaction(sqlTransaction, string.Format(ResourceStrings3.GetString(-607665551), keyColumn), sqlParameters);
    GetAccessor().ExecuteNonQueryInTransaction(sqlTransaction, string.Format(ResourceStrings3.GetString(-607665785), keyColumn), sqlParameters);
    // All seven statements run in this fixed order on the same transaction argument. An exception
    // from any one stops the remaining ones, and rolling back the earlier ones is left to whoever
    // owns the transaction.
    GetAccessor().ExecuteNonQueryInTransaction(sqlTransaction, string.Format(ResourceStrings3.GetString(-607665888), keyColumn), sqlParameters);
  }

  /// <summary>
  /// Runs a single statement inside the caller's transaction. The parameter name comes from key
  /// -607676788, which no other method here uses, so the statement text must expect that name
  /// rather than the part-id name used by the other deletes.
  /// </summary>
  internal void DeleteWebPartParameters(SqlTransaction sqlTransaction, int webPartId)
  {
    SqlParameter[] sqlParameters = new SqlParameter[] {
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607676788), webPartId)
    };

    GetAccessor().ExecuteNonQueryInTransaction(sqlTransaction, ResourceStrings3.GetString(-607665895), sqlParameters);
  }

  internal void DeleteWebPartNoOp(SqlTransaction sqlTransaction, int webPartId)
  {
  }

  /// <summary>
  /// Runs one statement with the same id parameter name as DeleteWebPart, on the caller's
  /// transaction; this is a single delete step rather than the seven-statement sequence.
  /// </summary>
  internal void DeleteWebPartSettings(SqlTransaction sqlTransaction, int webPartId)
  {
    SqlParameter[] sqlParameters = new SqlParameter[] {
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), webPartId)
    };

    GetAccessor().ExecuteNonQueryInTransaction(sqlTransaction, ResourceStrings3.GetString(-607665843), sqlParameters);
  }

  /// <summary>
  /// Writes one zone entry outside any transaction. The five parameters are filled by slot in the
  /// order page, zone, zone order, text, title; a sixth value would need the array size raised as
  /// well.
  /// </summary>
  internal void SaveWebPartZone(int contentPageId, int zone, int zoneOrder, string title, string text)
  {
    string sql = ResourceStrings3.GetString(-607666048);
    SqlParameter[] sqlParameters = new SqlParameter[5];
    sqlParameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607787964), contentPageId);
    sqlParameters[1] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607699069), zone);
    sqlParameters[2] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607699056), zoneOrder);
    sqlParameters[3] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865087), text);
    sqlParameters[4] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607869358), title);

    GetAccessor().ExecuteNonQuery(sql, sqlParameters);
  }

  /// <summary>
  /// Each row goes through LoadWPBase, so the returned list mixes concrete WP types chosen by each
  /// row's type column. A row with an unrecognised type throws ApplicationException and no list is
  /// returned.
  /// </summary>
  internal WPBaseList GetWebPartsByPage(int contentPageId)
  {
    string sql = ResourceStrings3.GetString(-607698963);
    SqlParameter[] sqlParameters = new SqlParameter[] {
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607787964), contentPageId)
    };

    return GetAccessor().QueryTypedList<WPBase, WPBaseList>(sql, LoadWPBase, sqlParameters);
  }

  /// <summary>
  /// Type is set from the webPartType argument, not from the row, so every concrete loader stamps
  /// its own enum value. The remaining six common fields are read by resource-held column names
  /// that every part row must provide.
  /// </summary>
  private static void LoadBase_Entity(TypeDataReader reader, WPBase wpBase, WebPartType webPartType)
  {
    wpBase.Type = (int)webPartType;

    wpBase.Id = reader.GetInteger(ResourceStrings3.GetString(-607864836));
    wpBase.ContentPageId = reader.GetInteger(ResourceStrings3.GetString(-607785463));
    wpBase.Title = reader.GetString(ResourceStrings3.GetString(-607783585));
    wpBase.Code = reader.GetString(ResourceStrings3.GetString(-607865406));
    wpBase.Version = reader.GetInteger(ResourceStrings3.GetString(-607873410));
    wpBase.WpZone = reader.GetInteger(ResourceStrings3.GetString(-607699188));
    wpBase.WpZoneOrder = reader.GetInteger(ResourceStrings3.GetString(-607699175));
  }

  /// <summary>
  /// ExecuteScalar's object result is cast straight to int?. A null result gives null and a boxed
  /// int gives its value; any other runtime type, such as a boxed long, throws InvalidCastException
  /// at the cast.
  /// </summary>
  internal int? GetWebPartScalar(int webPartId)
  {
    SqlParameter[] sqlParameters = new SqlParameter[] {
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), webPartId)
    };

    return (int?)GetAccessor().ExecuteScalar(ResourceStrings3.GetString(-607699093), sqlParameters);
  }

  /// <summary>
  /// Sends the page id and the numeric web part type as two int parameters and maps each row
  /// through LoadZoneInfo. The result is a set of EntityInfo snapshots whose change tracking
  /// SaveEntityInfos relies on.
  /// </summary>
  internal EntityInfoList<EntityInfo> GetEntityInfos(int contentPageId, int webPartType)
  {
    string sql = ResourceStrings3.GetString(-607699119);
    SqlParameter[] sqlParameters = new SqlParameter[] {
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607787964), contentPageId),
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607699233), webPartType)
      };
    return GetAccessor().QueryTypedList<EntityInfo, EntityInfoList<EntityInfo>>(sql, LoadZoneInfo, sqlParameters);
  }

  /// <summary>
  /// Expects entries produced by GetEntityInfos, where Int02 holds the zone order as loaded and
  /// Int01 the order the caller now wants. Entries that still belong to contentPageId and keep
  /// their loaded order are skipped; every other entry is written one statement at a time, with no
  /// transaction.
  /// </summary>
  internal void SaveEntityInfos(int contentPageId, EntityInfoList<EntityInfo> zoneList)
  {
    for (int i = 0; i < zoneList.Count; i++)
    {
      EntityInfo entity = zoneList[i];
      // Example: an entry loaded as Int01 = Int02 = 2 with Int03 = 7 is skipped when saving page
      // 7. It is written if the caller sets Int01 to 3, or if it is saved under page 8 instead.
      if (entity.Int03 != contentPageId ||
          entity.Int01 != entity.Int02)
      {
        SqlParameter[] sqlParameters;

        // The order parameter reads Int01.Value, so every entry that reaches this point needs
        // Int01 set; a Nullable without a value throws InvalidOperationException here.
        sqlParameters = new SqlParameter[] {
                    SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607787964), contentPageId),
                    SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607699175), entity.Int01.Value),
                    SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), entity.Id)
              };
        // Each write runs on its own without a transaction, so a failure part way through leaves
        // the earlier entries already saved.
        GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607699414), sqlParameters);
      }
    }
  }

  /// <summary>
  /// Text comes from column key -607820420. LanguageSelector reads its Languages from that same
  /// key, Report its Text and Clock its TimeZone, so all four share one column name on the part
  /// row.
  /// </summary>
  private WPHtmlText LoadWPHtmlText(TypeDataReader reader)
  {
    WPHtmlText wpHtmlText = new WPHtmlText();
    LoadBase_Entity(reader, wpHtmlText, WebPartType.HtmlText);

    wpHtmlText.Text = reader.GetString(ResourceStrings3.GetString(-607820420));
    return wpHtmlText;
  }

  /// <summary>
  /// Uses select -607699332, which every single-part getter here shares. Only the loader delegate
  /// differs. Because LoadWPBase is bypassed, the row's type column is not checked: asking for the
  /// wrong kind of part still yields a WPHtmlText whose Type is set to HtmlText.
  /// </summary>
  internal WPHtmlText GetHtmlText(int webPartId)
  {
    SqlParameter[] sqlParameters = new SqlParameter[] {
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), webPartId)
    };

    return GetAccessor().QuerySingle<WPHtmlText>(ResourceStrings3.GetString(-607699332), LoadWPHtmlText, sqlParameters);
  }

  /// <summary>
  /// Runs one statement outside any transaction. SaveLanguageSelector uses the same statement key
  /// -607699370 and sends Languages under the parameter name used here for Text, so a change to
  /// that statement affects both part types.
  /// </summary>
  internal void SaveHtmlText(WPHtmlText wpHtmlText)
  {
    SqlParameter[] sqlParameters = new SqlParameter[4];
    sqlParameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), wpHtmlText.Id);
    sqlParameters[1] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865406), wpHtmlText.Code);
    sqlParameters[2] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607820420), wpHtmlText.Text);
    sqlParameters[3] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607869358), wpHtmlText.Title);

    GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607699370), sqlParameters);
  }

  /// <summary>
  /// FindText carries no fields beyond the common ones, so only LoadBase_Entity runs.
  /// </summary>
  private WPFindText LoadWPFindText(TypeDataReader reader)
  {
    WPFindText wpFindText = new WPFindText();
    LoadBase_Entity(reader, wpFindText, WebPartType.FindText);

    return wpFindText;
  }

  /// <summary>
  /// Same shared select as the other getters; the result is only as typed as LoadWPFindText makes
  /// it.
  /// </summary>
  internal WPFindText GetFindText(int webPartId)
  {
    SqlParameter[] sqlParameters = new SqlParameter[] {
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), webPartId)
    };

    return GetAccessor().QuerySingle<WPFindText>(ResourceStrings3.GetString(-607699332), LoadWPFindText, sqlParameters);
  }

  /// <summary>
  /// Sends only id, code and title. Statement key -607699666 is also the first statement of
  /// SaveDataParameters, which passes the same three parameters.
  /// </summary>
  internal void SaveFindText(WPFindText wpFindText)
  {
    SqlParameter[] sqlParameters = new SqlParameter[3];
    sqlParameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), wpFindText.Id);
    sqlParameters[1] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865406), wpFindText.Code);
    sqlParameters[2] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607869358), wpFindText.Title);

    GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607699666), sqlParameters);
  }

  /// <summary>
  /// Languages is read from the same column key that HtmlText uses for Text, so the stored value
  /// sits in the shared text column.
  /// </summary>
  private WPLanguageSelector LoadWPLanguageSelector(TypeDataReader reader)
  {
    WPLanguageSelector wpLanguageSelector = new WPLanguageSelector();
    LoadBase_Entity(reader, wpLanguageSelector, WebPartType.LanguageSelector);

    wpLanguageSelector.Languages = reader.GetString(ResourceStrings3.GetString(-607820420));

    return wpLanguageSelector;
  }

  /// <summary>
  /// Uses the shared part select with the language-selector loader; no type check is made against
  /// the row.
  /// </summary>
  internal WPLanguageSelector GetLanguageSelector(int webPartId)
  {
    SqlParameter[] sqlParameters = new SqlParameter[] {
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), webPartId)
    };

    return GetAccessor().QuerySingle<WPLanguageSelector>(ResourceStrings3.GetString(-607699332), LoadWPLanguageSelector, sqlParameters);
  }

  /// <summary>
  /// Shares statement -607699370 with SaveHtmlText; Languages takes the slot and parameter name
  /// that Text uses there.
  /// </summary>
  internal void SaveLanguageSelector(WPLanguageSelector wpLanguageSelector)
  {
    SqlParameter[] sqlParameters = new SqlParameter[4];
    sqlParameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), wpLanguageSelector.Id);
    sqlParameters[1] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865406), wpLanguageSelector.Code);
    sqlParameters[2] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607820420), wpLanguageSelector.Languages);
    sqlParameters[3] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607869358), wpLanguageSelector.Title);

    GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607699370), sqlParameters);
  }

  /// <summary>
  /// ClassDefId and QueryId are nullable reads from the outer row. The filter is then fetched
  /// separately through the data layer.
  /// </summary>
  private WPGrid LoadWPGrid(TypeDataReader reader)
  {
    WPGrid wpGrid = new WPGrid();
    LoadBase_Entity(reader, wpGrid, WebPartType.Grid);

    wpGrid.ClassDefId = reader.GetNullInteger(ResourceStrings3.GetString(-607854374));
    wpGrid.QueryId = reader.GetNullInteger(ResourceStrings3.GetString(-607787091));

    // Asks the filter manager for filters whose parent is this part with type WpGrid. Only the
    // first one is kept and any further ones are ignored, and a null or empty list leaves Filter
    // null. For example, two matching filters give filter[0].
    DataFilterList filter = GetDataLayer().GetDataFilterManager().GetList(null, new DataFilterFilter(wpGrid.Id, DataFilterParentType.WpGrid));
    wpGrid.Filter = filter != null && filter.Count > 0 ? filter[0] : null;

    return wpGrid;
  }

  /// <summary>
  /// Uses the shared part select with the grid loader, so the filter lookup runs for each grid
  /// fetched.
  /// </summary>
  internal WPGrid GetGrid(int webPartId)
  {
    SqlParameter[] sqlParameters = new SqlParameter[] {
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), webPartId)
    };

    return GetAccessor().QuerySingle<WPGrid>(ResourceStrings3.GetString(-607699332), LoadWPGrid, sqlParameters);
  }

  /// <summary>
  /// Writes the grid row and then brings the stored filter in line with wpGrid.Filter, both on the
  /// caller's transaction so the two steps commit or roll back together.
  /// </summary>
  internal void SaveGrid(SqlTransaction sqlTransaction, WPGrid wpGrid)
  {
    SqlParameter[] sqlParameters = new SqlParameter[5];
    sqlParameters[0] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865406), wpGrid.Code);
    sqlParameters[1] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607854374), wpGrid.ClassDefId);
    sqlParameters[2] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607787091), wpGrid.QueryId);

    sqlParameters[3] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), wpGrid.Id);
    sqlParameters[4] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607869358), wpGrid.Title);

    // The five parameters are placed by slot; ClassDefId and QueryId go as nullable ints, so a
    // null on the object reaches the statement as a null parameter.
    GetAccessor().ExecuteNonQueryInTransaction(sqlTransaction, ResourceStrings3.GetString(-607699796), sqlParameters);

    // Before saving, ParentId and ParentType are overwritten, so the filter is always tied to this
    // grid whatever the caller left in them.
    if (wpGrid.Filter != null)
    {
      wpGrid.Filter.ParentId = wpGrid.Id;
      wpGrid.Filter.ParentType = DataFilterParentType.WpGrid;

      GetDataLayer().GetDataFilterManager().Save(sqlTransaction, wpGrid.Filter);
    }
    else
    {
      // With no filter on the object, any stored filter for this part and parent type is removed,
      // so clearing Filter and saving drops it from the database.
      GetDataLayer().GetDataFilterManager().Delete(sqlTransaction, wpGrid.Id, DataFilterParentType.WpGrid);
    }
  }

  /// <summary>
  /// Besides the common fields, this loads the list of linked ids with a query built by appending
  /// the part id as text to a resource-held prefix. Each row's integer from column key -607699903
  /// is collected.
  /// </summary>
  private WPDataParameters LoadWPDataParameters(TypeDataReader reader)
  {
    WPDataParameters wpDataParameters = new WPDataParameters();
    LoadBase_Entity(reader, wpDataParameters, WebPartType.DataParameters);

    // The id is an int, so the appended text is digits only, possibly with a leading minus sign.
    // No parameters are passed, which is why the third argument is null.
    wpDataParameters.DataParameterIds = GetAccessor().QueryIntegers(ResourceStrings3.GetString(-607699960) + wpDataParameters.Id, ResourceStrings3.GetString(-607699903), null);

    return wpDataParameters;
  }

  /// <summary>
  /// Uses the shared part select; the extra id query in the loader runs once for each part fetched.
  /// </summary>
  internal WPDataParameters GetDataParameters(int webPartId)
  {
    SqlParameter[] sqlParameters = new SqlParameter[] {
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), webPartId)
    };

    return GetAccessor().QuerySingle<WPDataParameters>(ResourceStrings3.GetString(-607699332), LoadWPDataParameters, sqlParameters);
  }

  /// <summary>
  /// Runs without a transaction: first the shared three-field statement, then a second statement
  /// with the same parameters, then one statement per linked id. A failure in the loop leaves the
  /// earlier statements applied.
  /// </summary>
  internal void SaveDataParameters(WPDataParameters wpDataParameters)
  {
    SqlParameter[] sqlParameters = new SqlParameter[3];
    sqlParameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), wpDataParameters.Id);
    sqlParameters[1] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865406), wpDataParameters.Code);
    sqlParameters[2] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607869358), wpDataParameters.Title);

    GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607699666), sqlParameters);

    // Runs with the same three-parameter array before that array is replaced below, so this
    // statement must only need names drawn from id, code and title.
    GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607699881), sqlParameters);
    // A null or empty DataParameterIds skips the loop entirely, so only the two statements above
    // run.
    if (wpDataParameters.DataParameterIds != null && wpDataParameters.DataParameterIds.Count > 0)
    {
      for (int i = 0; i < wpDataParameters.DataParameterIds.Count; i++)
      {
        int ddId = wpDataParameters.DataParameterIds[i];

        // A new two-parameter array is built for each id, pairing the part id with the linked id
        // under the column key the loader reads back.
        sqlParameters = new SqlParameter[] {
          SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), wpDataParameters.Id),
          SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607699903), ddId)
        };

        GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607700077), sqlParameters);
      }
    }
  }

  /// <summary>
  /// After the common fields, the rest of the settings come from a second reader queried by part
  /// id. The outer reader is still open while this one runs.
  /// </summary>
  private WPBoxLink LoadWPBoxLink(TypeDataReader reader)
  {
    WPBoxLink wpBoxLink = new WPBoxLink();
    LoadBase_Entity(reader, wpBoxLink, WebPartType.BoxLink);

    wpBoxLink.Script = reader.GetString(ResourceStrings3.GetString(-607847037));

    // The query text is a resource prefix with the int id appended, so no parameters are passed.
    string sql = ResourceStrings3.GetString(-607700171) + wpBoxLink.Id;

    using (TypeDataReader boxLinkReader = GetAccessor().OpenReader(sql, null))
    {
      // Only the first row is read. If there is none, every property below keeps whatever the new
      // WPBoxLink starts with, and ColumnCount is then clamped further down.
      if (boxLinkReader.Read())
      {
        wpBoxLink.ColumnCount = boxLinkReader.GetInteger(ResourceStrings3.GetString(-607700123));
        // The integer is cast straight to the enum type, and C# does not check that the value is a
        // defined member, so stored numbers outside the enum pass through unchanged.
        wpBoxLink.ShowStyleType = (WPBoxLinkShowStyleType)boxLinkReader.GetInteger(ResourceStrings3.GetString(-607700105));
        wpBoxLink.ShowParentLevelType = (WPBoxLinkShowParentLevelType)boxLinkReader.GetInteger(ResourceStrings3.GetString(-607700133));
        // The overloads with a second argument pass a fallback along with the column name: false
        // here, and 0 for the two ShowMaxRow reads below.
        wpBoxLink.AlwaysShowRecord = boxLinkReader.GetBoolean(ResourceStrings3.GetString(-607700315), false);

        wpBoxLink.Level1RatingColumnId = boxLinkReader.GetNullInteger(ResourceStrings3.GetString(-607700340));
        wpBoxLink.Level1ClassDefId = boxLinkReader.GetNullInteger(ResourceStrings3.GetString(-607700329));
        wpBoxLink.Level2ClassDefId = boxLinkReader.GetNullInteger(ResourceStrings3.GetString(-607700226));
        wpBoxLink.Level3ClassDefId = boxLinkReader.GetNullInteger(ResourceStrings3.GetString(-607700283));
        wpBoxLink.Level1TitleColumnId = boxLinkReader.GetNullInteger(ResourceStrings3.GetString(-607700436));
        wpBoxLink.Level1DateColumnId = boxLinkReader.GetNullInteger(ResourceStrings3.GetString(-607700426));
        wpBoxLink.Level1TextColumnId = boxLinkReader.GetNullInteger(ResourceStrings3.GetString(-607700449));
        wpBoxLink.Level1ColumnId1 = boxLinkReader.GetNullInteger(ResourceStrings3.GetString(-607700360));
        wpBoxLink.Level1ColumnId2 = boxLinkReader.GetNullInteger(ResourceStrings3.GetString(-607700402));
        wpBoxLink.Level2TitleColumnId = boxLinkReader.GetNullInteger(ResourceStrings3.GetString(-607700396));
        wpBoxLink.Level2DescriptionColumnId = boxLinkReader.GetNullInteger(ResourceStrings3.GetString(-607700546));
        wpBoxLink.Level3TitleColumnId = boxLinkReader.GetNullInteger(ResourceStrings3.GetString(-607700578));
        wpBoxLink.Level3DescriptionColumnId = boxLinkReader.GetNullInteger(ResourceStrings3.GetString(-607700488));
        wpBoxLink.Level2ShowRowByColumnId = boxLinkReader.GetNullInteger(ResourceStrings3.GetString(-607700520));
        wpBoxLink.Level2ShowMaxRow = boxLinkReader.GetInteger(ResourceStrings3.GetString(-607700698), 0);
        wpBoxLink.Level3ShowRowByColumnId = boxLinkReader.GetNullInteger(ResourceStrings3.GetString(-607700723));
        wpBoxLink.Level3ShowMaxRow = boxLinkReader.GetInteger(ResourceStrings3.GetString(-607700629), 0);
        wpBoxLink.Level12LinkColumnId = boxLinkReader.GetNullInteger(ResourceStrings3.GetString(-607700622));

        wpBoxLink.Level23LinkColumnId = boxLinkReader.GetNullInteger(ResourceStrings3.GetString(-607700644));

        wpBoxLink.Level1ColumnId1Search = boxLinkReader.GetBoolean(ResourceStrings3.GetString(-607700826));
        wpBoxLink.Level1ColumnId2Search = boxLinkReader.GetBoolean(ResourceStrings3.GetString(-607700862));
        wpBoxLink.Level1AddToUrl = boxLinkReader.GetString(ResourceStrings3.GetString(-607700754));
        wpBoxLink.NoFindDataRow = boxLinkReader.GetString(ResourceStrings3.GetString(-607700749));

        wpBoxLink.Level1ColumnId1SearchGroup = boxLinkReader.GetString(ResourceStrings3.GetString(-607700793));
        wpBoxLink.Level1ColumnId2SearchGroup = boxLinkReader.GetString(ResourceStrings3.GetString(-607700936));

        wpBoxLink.Level1ColumnImageId = boxLinkReader.GetNullInteger(ResourceStrings3.GetString(-607700967));
        wpBoxLink.Level2ColumnImageId = boxLinkReader.GetNullInteger(ResourceStrings3.GetString(-607700893));
        wpBoxLink.Level3ColumnImageId = boxLinkReader.GetNullInteger(ResourceStrings3.GetString(-607700915));
        wpBoxLink.Level2SearchGroup = boxLinkReader.GetString(ResourceStrings3.GetString(-607700905));
        wpBoxLink.Level3SearchGroup = boxLinkReader.GetString(ResourceStrings3.GetString(-607701057));
      }
    }

    // Clamps the column count to at least 1. A missing row or a stored 0 or -2 becomes 1, while a
    // stored 3 stays 3.
    if (wpBoxLink.ColumnCount < 1)
      wpBoxLink.ColumnCount = 1;

    return wpBoxLink;
  }

  /// <summary>
  /// Uses the shared part select with the box-link loader, which opens its own second reader per
  /// part.
  /// </summary>
  internal WPBoxLink GetBoxLink(int webPartId)
  {
    SqlParameter[] sqlParameters = new SqlParameter[] {
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), webPartId)
    };

    return GetAccessor().QuerySingle<WPBoxLink>(ResourceStrings3.GetString(-607699332), LoadWPBoxLink, sqlParameters);
  }

  /// <summary>
  /// Writes two statements on the caller's transaction: first the four common fields plus Script,
  /// then all 35 extension settings. Both succeed or fail with that transaction.
  /// </summary>
  internal void SaveBoxLink(SqlTransaction sqlTransaction, WPBoxLink wpBoxLink)
  {
    SqlParameter[] sqlParameters = new SqlParameter[4];
    sqlParameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), wpBoxLink.Id);
    sqlParameters[1] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865406), wpBoxLink.Code);
    sqlParameters[2] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607869358), wpBoxLink.Title);
    sqlParameters[3] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607847037), wpBoxLink.Script);

    GetAccessor().ExecuteNonQueryInTransaction(sqlTransaction, ResourceStrings3.GetString(-607701113), sqlParameters);

    // The array is sized for exactly 35 slots and every slot below is filled; adding a setting
    // means raising the size and filling the new slot.
    sqlParameters = new SqlParameter[35];
    sqlParameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), wpBoxLink.Id);
    sqlParameters[1] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607700329), wpBoxLink.Level1ClassDefId);
    sqlParameters[2] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607700226), wpBoxLink.Level2ClassDefId);
    sqlParameters[3] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607700283), wpBoxLink.Level3ClassDefId);
    sqlParameters[4] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607700123), wpBoxLink.ColumnCount);
    sqlParameters[5] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607700436), wpBoxLink.Level1TitleColumnId);
    sqlParameters[6] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607700426), wpBoxLink.Level1DateColumnId);
    sqlParameters[7] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607700396), wpBoxLink.Level2TitleColumnId);
    sqlParameters[8] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607700546), wpBoxLink.Level2DescriptionColumnId);
    sqlParameters[9] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607700578), wpBoxLink.Level3TitleColumnId);
    sqlParameters[10] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607700488), wpBoxLink.Level3DescriptionColumnId);
    // Enum values go as plain ints, matching the integer casts the loader does when reading them
    // back.
    sqlParameters[11] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607700105), (int)wpBoxLink.ShowStyleType);
    sqlParameters[12] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607700133), (int)wpBoxLink.ShowParentLevelType);
    sqlParameters[13] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607700622), wpBoxLink.Level12LinkColumnId);
    sqlParameters[14] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607700644), wpBoxLink.Level23LinkColumnId);
    sqlParameters[15] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607700520), wpBoxLink.Level2ShowRowByColumnId);
    sqlParameters[16] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607700698), wpBoxLink.Level2ShowMaxRow);
    sqlParameters[17] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607700723), wpBoxLink.Level3ShowRowByColumnId);
    sqlParameters[18] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607700629), wpBoxLink.Level3ShowMaxRow);
    sqlParameters[19] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607700449), wpBoxLink.Level1TextColumnId);
    sqlParameters[20] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607700754), wpBoxLink.Level1AddToUrl);
    sqlParameters[21] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607700749), wpBoxLink.NoFindDataRow);
    sqlParameters[22] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607700340), wpBoxLink.Level1RatingColumnId);
    // The bool settings go as bit parameters, mirroring the GetBoolean reads in the loader.
    sqlParameters[23] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607700315), wpBoxLink.AlwaysShowRecord);
    sqlParameters[24] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607700360), wpBoxLink.Level1ColumnId1);
    sqlParameters[25] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607700402), wpBoxLink.Level1ColumnId2);
    sqlParameters[26] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607700826), wpBoxLink.Level1ColumnId1Search);
    sqlParameters[27] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607700862), wpBoxLink.Level1ColumnId2Search);
    sqlParameters[28] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607700793), wpBoxLink.Level1ColumnId1SearchGroup);
    sqlParameters[29] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607700936), wpBoxLink.Level1ColumnId2SearchGroup);
    sqlParameters[30] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607700967), wpBoxLink.Level1ColumnImageId);
    sqlParameters[31] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607700893), wpBoxLink.Level2ColumnImageId);
    sqlParameters[32] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607700915), wpBoxLink.Level3ColumnImageId);
    sqlParameters[33] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607700905), wpBoxLink.Level2SearchGroup);
    sqlParameters[34] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607701057), wpBoxLink.Level3SearchGroup);

    GetAccessor().ExecuteNonQueryInTransaction(sqlTransaction, ResourceStrings3.GetString(-607701228), sqlParameters);
  }

  /// <summary>
  /// All ClickMap settings are read from the outer row. Width and Height are nullable, so missing
  /// sizes stay null.
  /// </summary>
  private WPClickMap LoadWPClickMap(TypeDataReader reader)
  {
    WPClickMap wpClickMap = new WPClickMap();
    LoadBase_Entity(reader, wpClickMap, WebPartType.ClickMap);

    wpClickMap.MapImageUrl = reader.GetString(ResourceStrings3.GetString(-607703079));
    wpClickMap.Width = reader.GetNullInteger(ResourceStrings3.GetString(-607703260));
    wpClickMap.Height = reader.GetNullInteger(ResourceStrings3.GetString(-607703248));

    wpClickMap.Definition = reader.GetString(ResourceStrings3.GetString(-607703283));

    return wpClickMap;
  }

  /// <summary>
  /// Uses the shared part select with the click-map loader.
  /// </summary>
  internal WPClickMap GetClickMap(int webPartId)
  {
    SqlParameter[] sqlParameters = new SqlParameter[] {
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), webPartId)
    };

    return GetAccessor().QuerySingle<WPClickMap>(ResourceStrings3.GetString(-607699332), LoadWPClickMap, sqlParameters);
  }

  /// <summary>
  /// Runs one seven-parameter statement outside any transaction; nullable Width and Height go
  /// through CreateNullIntParameter.
  /// </summary>
  internal void SaveClickMap(WPClickMap wpClickMap)
  {
    SqlParameter[] sqlParameters = new SqlParameter[7];
    sqlParameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), wpClickMap.Id);
    sqlParameters[1] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865406), wpClickMap.Code);
    sqlParameters[2] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607703079), wpClickMap.MapImageUrl);
    sqlParameters[3] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607703260), wpClickMap.Width);
    sqlParameters[4] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607703248), wpClickMap.Height);
    sqlParameters[5] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607703283), wpClickMap.Definition);
    sqlParameters[6] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607869358), wpClickMap.Title);

    GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607703273), sqlParameters);
  }

  /// <summary>
  /// Reads its settings from the outer row, passing a fallback with the three non-text values.
  /// </summary>
  private WPEditFiles LoadWPEditFiles(TypeDataReader reader)
  {
    WPEditFiles wpEditFiles = new WPEditFiles();
    LoadBase_Entity(reader, wpEditFiles, WebPartType.EditFiles);

    wpEditFiles.Files = reader.GetString(ResourceStrings3.GetString(-607703506));
    wpEditFiles.ShowTextRows = reader.GetInteger(ResourceStrings3.GetString(-607703500), 5);
    wpEditFiles.ReadOnly = reader.GetBoolean(ResourceStrings3.GetString(-607896586), true);
    // The fallback is Encoding.UTF8.CodePage, which is 65001, so a part with no stored code page
    // is loaded with UTF-8.
    wpEditFiles.EncodingCodePage = reader.GetInteger(ResourceStrings3.GetString(-607825754), System.Text.Encoding.UTF8.CodePage);

    return wpEditFiles;
  }

  /// <summary>
  /// Uses the shared part select with the edit-files loader.
  /// </summary>
  internal WPEditFiles GetEditFiles(int webPartId)
  {
    SqlParameter[] sqlParameters = new SqlParameter[] {
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), webPartId)
    };

    return GetAccessor().QuerySingle<WPEditFiles>(ResourceStrings3.GetString(-607699332), LoadWPEditFiles, sqlParameters);
  }

  /// <summary>
  /// Writes all seven values in one statement without a transaction; ReadOnly goes as a bit and the
  /// code page as an int.
  /// </summary>
  internal void SaveEditFiles(WPEditFiles wpEditFiles)
  {
    SqlParameter[] sqlParameters = new SqlParameter[7];
    sqlParameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), wpEditFiles.Id);
    sqlParameters[1] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865406), wpEditFiles.Code);
    sqlParameters[2] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607703506), wpEditFiles.Files);
    sqlParameters[3] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607703500), wpEditFiles.ShowTextRows);
    sqlParameters[4] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607896586), wpEditFiles.ReadOnly);
    sqlParameters[5] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607825754), wpEditFiles.EncodingCodePage);
    sqlParameters[6] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607869358), wpEditFiles.Title);

    GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607703535), sqlParameters);
  }

  /// <summary>
  /// All six script and style strings come from the outer row; no second reader or filter is
  /// involved.
  /// </summary>
  private WPScript LoadWPScript(TypeDataReader reader)
  {
    WPScript wpScript = new WPScript();
    LoadBase_Entity(reader, wpScript, WebPartType.Script);

    wpScript.Script = reader.GetString(ResourceStrings3.GetString(-607847037));
    wpScript.ScriptEvents = reader.GetString(ResourceStrings3.GetString(-607703765));
    wpScript.StyleUrl = reader.GetString(ResourceStrings3.GetString(-607703746));
    wpScript.Style = reader.GetString(ResourceStrings3.GetString(-607703795));
    wpScript.JavaScriptUrl = reader.GetString(ResourceStrings3.GetString(-607703783));
    wpScript.JavaScript = reader.GetString(ResourceStrings3.GetString(-607703699));

    return wpScript;
  }

  /// <summary>
  /// Uses the shared part select with the script loader.
  /// </summary>
  internal WPScript GetScript(int webPartId)
  {
    SqlParameter[] sqlParameters = new SqlParameter[] {
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), webPartId)
    };

    return GetAccessor().QuerySingle<WPScript>(ResourceStrings3.GetString(-607699332), LoadWPScript, sqlParameters);
  }

  /// <summary>
  /// Writes the nine values in one statement on the caller's transaction. Script uses the same
  /// parameter key as BoxLink's Script.
  /// </summary>
  internal void SaveScript(SqlTransaction sqlTransaction, WPScript wpScript)
  {
    SqlParameter[] sqlParameters = new SqlParameter[9];
    sqlParameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), wpScript.Id);
    sqlParameters[1] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865406), wpScript.Code);
    sqlParameters[2] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607847037), wpScript.Script);
    sqlParameters[3] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607703746), wpScript.StyleUrl);
    sqlParameters[4] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607703795), wpScript.Style);
    sqlParameters[5] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607703783), wpScript.JavaScriptUrl);
    sqlParameters[6] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607703699), wpScript.JavaScript);
    sqlParameters[7] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607703765), wpScript.ScriptEvents);
    sqlParameters[8] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607869358), wpScript.Title);

    GetAccessor().ExecuteNonQueryInTransaction(sqlTransaction, ResourceStrings3.GetString(-607703682), sqlParameters);
  }

  /// <summary>
  /// Reads three strings and a nullable distribution group id from the outer row.
  /// </summary>
  private WPSendNotification LoadWPSendNotification(TypeDataReader reader)
  {
    WPSendNotification wpSendNotification = new WPSendNotification();
    LoadBase_Entity(reader, wpSendNotification, WebPartType.SendNotification);

    wpSendNotification.RecipientEmails = reader.GetString(ResourceStrings3.GetString(-607704004));
    wpSendNotification.DefaultSubject = reader.GetString(ResourceStrings3.GetString(-607704036));
    wpSendNotification.DefaultBody = reader.GetString(ResourceStrings3.GetString(-607703967));
    wpSendNotification.DistributionGroupId = reader.GetNullInteger(ResourceStrings3.GetString(-607819803));

    return wpSendNotification;
  }

  /// <summary>
  /// Uses the shared part select with the notification loader.
  /// </summary>
  internal WPSendNotification GetSendNotification(int webPartId)
  {
    SqlParameter[] sqlParameters = new SqlParameter[] {
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), webPartId)
    };

    return GetAccessor().QuerySingle<WPSendNotification>(ResourceStrings3.GetString(-607699332), LoadWPSendNotification, sqlParameters);
  }

  /// <summary>
  /// Writes one seven-parameter statement outside any transaction; DistributionGroupId goes as a
  /// nullable int.
  /// </summary>
  internal void SaveSendNotification(WPSendNotification wpSendNotification)
  {
    SqlParameter[] sqlParameters = new SqlParameter[7];
    sqlParameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), wpSendNotification.Id);
    sqlParameters[1] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865406), wpSendNotification.Code);
    sqlParameters[2] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607704036), wpSendNotification.DefaultSubject);
    sqlParameters[3] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607703967), wpSendNotification.DefaultBody);
    sqlParameters[4] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607819803), wpSendNotification.DistributionGroupId);
    sqlParameters[5] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607704004), wpSendNotification.RecipientEmails);
    sqlParameters[6] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607869358), wpSendNotification.Title);

    GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607703949), sqlParameters);
  }

  /// <summary>
  /// Loads the common fields, then the extension settings from a second reader by part id, and
  /// finally the filter. Without an extension row only the filter and common fields are filled.
  /// </summary>
  private WPInfoLink LoadWPInfoLink(TypeDataReader reader)
  {
    WPInfoLink wpInfoLink = new WPInfoLink();
    LoadBase_Entity(reader, wpInfoLink, WebPartType.InfoLink);

    // As with the other second readers, the int id is appended to a resource prefix and no
    // parameters are passed.
    string sql = ResourceStrings3.GetString(-607704289) + wpInfoLink.Id;

    using (TypeDataReader infoLinkReader = GetAccessor().OpenReader(sql, null))
    {
      // Only the first row counts. The two button flags pass false as their fallback argument, and
      // the image type is cast to its enum without range checking.
      if (infoLinkReader.Read())
      {
        wpInfoLink.ClassDefId = infoLinkReader.GetNullInteger(ResourceStrings3.GetString(-607854374));
        wpInfoLink.QueryId = infoLinkReader.GetNullInteger(ResourceStrings3.GetString(-607787091));
        wpInfoLink.TitleColumnClassDefId = infoLinkReader.GetNullInteger(ResourceStrings3.GetString(-607704415));
        wpInfoLink.DescriptionColumnClassDefId = infoLinkReader.GetNullInteger(ResourceStrings3.GetString(-607704435));
        wpInfoLink.ImageType = (WPInfoLinkImageType)infoLinkReader.GetInteger(ResourceStrings3.GetString(-607704337));
        wpInfoLink.TitleLinkColumnClassDefId = infoLinkReader.GetNullInteger(ResourceStrings3.GetString(-607704321));
        wpInfoLink.OwnImageUrl = infoLinkReader.GetString(ResourceStrings3.GetString(-607814038));
        wpInfoLink.AddToUrl = infoLinkReader.GetString(ResourceStrings3.GetString(-607704353));
        wpInfoLink.ToClassDefColumnlId = infoLinkReader.GetNullInteger(ResourceStrings3.GetString(-607704530));
        wpInfoLink.ToClassDefShowNewButton = infoLinkReader.GetBoolean(ResourceStrings3.GetString(-607704568), false);
        wpInfoLink.ToClassDefShowListButton = infoLinkReader.GetBoolean(ResourceStrings3.GetString(-607704554), false);
        wpInfoLink.ToClassDefTextNewButton = infoLinkReader.GetString(ResourceStrings3.GetString(-607704459));
        wpInfoLink.ToClassDefTextListButton = infoLinkReader.GetString(ResourceStrings3.GetString(-607704493));
        wpInfoLink.ToClassDefImageUrlNewButton = infoLinkReader.GetString(ResourceStrings3.GetString(-607704654));
        wpInfoLink.ToClassDefImageUrlListButton = infoLinkReader.GetString(ResourceStrings3.GetString(-607704684));
        wpInfoLink.CategoryColumnClassDefId = infoLinkReader.GetNullInteger(ResourceStrings3.GetString(-607704585));
      }
    }

    // Same first-or-null filter lookup as the grid, under parent type WpInfoLink.
    DataFilterList filter = GetDataLayer().GetDataFilterManager().GetList(null, new DataFilterFilter(wpInfoLink.Id, DataFilterParentType.WpInfoLink));
    wpInfoLink.Filter = filter != null && filter.Count > 0 ? filter[0] : null;

    return wpInfoLink;
  }

  /// <summary>
  /// Uses the shared part select with the info-link loader.
  /// </summary>
  internal WPInfoLink GetInfoLink(int webPartId)
  {
    SqlParameter[] sqlParameters = new SqlParameter[] {
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), webPartId)
    };

    return GetAccessor().QuerySingle<WPInfoLink>(ResourceStrings3.GetString(-607699332), LoadWPInfoLink, sqlParameters);
  }

  /// <summary>
  /// Writes the common row, then the 17 extension values, then saves or deletes the filter, all on
  /// the caller's transaction and in that order.
  /// </summary>
  internal void SaveInfoLink(SqlTransaction sqlTransaction, WPInfoLink wpInfoLink)
  {
    SqlParameter[] sqlParameters = new SqlParameter[3];
    sqlParameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), wpInfoLink.Id);
    sqlParameters[1] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865406), wpInfoLink.Code);
    sqlParameters[2] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607869358), wpInfoLink.Title);

    GetAccessor().ExecuteNonQueryInTransaction(sqlTransaction, ResourceStrings3.GetString(-607704618), sqlParameters);

    // The array has exactly 17 slots and each is set below. ImageType goes as its enum's int
    // value.
    sqlParameters = new SqlParameter[17];
    sqlParameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), wpInfoLink.Id);
    sqlParameters[1] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607854374), wpInfoLink.ClassDefId);
    sqlParameters[2] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607787091), wpInfoLink.QueryId);
    sqlParameters[3] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607704415), wpInfoLink.TitleColumnClassDefId);
    sqlParameters[4] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607704435), wpInfoLink.DescriptionColumnClassDefId);
    sqlParameters[5] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607704337), (int)wpInfoLink.ImageType);
    sqlParameters[6] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607704321), wpInfoLink.TitleLinkColumnClassDefId);
    sqlParameters[7] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607814038), wpInfoLink.OwnImageUrl);
    sqlParameters[8] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607704530), wpInfoLink.ToClassDefColumnlId);
    // The two button flags go through CreateNullBitParameter, the nullable bit variant, unlike the
    // plain bit parameters used for BoxLink.
    sqlParameters[9] = SqlParameterCreator.CreateNullBitParameter(ResourceStrings3.GetString(-607704568), wpInfoLink.ToClassDefShowNewButton);
    sqlParameters[10] = SqlParameterCreator.CreateNullBitParameter(ResourceStrings3.GetString(-607704554), wpInfoLink.ToClassDefShowListButton);
    sqlParameters[11] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607704459), wpInfoLink.ToClassDefTextNewButton);
    sqlParameters[12] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607704493), wpInfoLink.ToClassDefTextListButton);
    sqlParameters[13] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607704654), wpInfoLink.ToClassDefImageUrlNewButton);
    sqlParameters[14] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607704684), wpInfoLink.ToClassDefImageUrlListButton);
    sqlParameters[15] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607704585), wpInfoLink.CategoryColumnClassDefId);
    sqlParameters[16] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607704353), wpInfoLink.AddToUrl);

    GetAccessor().ExecuteNonQueryInTransaction(sqlTransaction, ResourceStrings3.GetString(-607704918), sqlParameters);

    // As in SaveGrid, the filter is stamped with this part and WpInfoLink before saving; with no
    // filter, any stored one for the part is deleted.
    if (wpInfoLink.Filter != null)
    {
      wpInfoLink.Filter.ParentId = wpInfoLink.Id;
      wpInfoLink.Filter.ParentType = DataFilterParentType.WpInfoLink;

      GetDataLayer().GetDataFilterManager().Save(sqlTransaction, wpInfoLink.Filter);
    }
    else
    {
      GetDataLayer().GetDataFilterManager().Delete(sqlTransaction, wpInfoLink.Id, DataFilterParentType.WpInfoLink);
    }
  }

  /// <summary>
  /// Reads six nullable ids from the outer row; the rating part has no second reader and no filter.
  /// </summary>
  private WPRating LoadWPRating(TypeDataReader reader)
  {
    WPRating wpRating = new WPRating();
    LoadBase_Entity(reader, wpRating, WebPartType.Rating);

    wpRating.ClassDefId = reader.GetNullInteger(ResourceStrings3.GetString(-607854374));
    wpRating.ParentClassDefId = reader.GetNullInteger(ResourceStrings3.GetString(-607705722));
    wpRating.RatingColumnId = reader.GetNullInteger(ResourceStrings3.GetString(-607705628));
    wpRating.UserColumnId = reader.GetNullInteger(ResourceStrings3.GetString(-607705664));
    wpRating.ResultRatingColumnId = reader.GetNullInteger(ResourceStrings3.GetString(-607705814));
    wpRating.ParentColumnClassDefId = reader.GetNullInteger(ResourceStrings3.GetString(-607705844));

    return wpRating;
  }

  /// <summary>
  /// Uses the shared part select with the rating loader.
  /// </summary>
  internal WPRating GetRating(int webPartId)
  {
    SqlParameter[] sqlParameters = new SqlParameter[] {
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), webPartId)
    };

    return GetAccessor().QuerySingle<WPRating>(ResourceStrings3.GetString(-607699332), LoadWPRating, sqlParameters);
  }

  /// <summary>
  /// Writes nine values in one statement outside any transaction; every id goes as a nullable int.
  /// </summary>
  internal void SaveRating(WPRating wpRating)
  {
    SqlParameter[] sqlParameters = new SqlParameter[9];
    sqlParameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), wpRating.Id);
    sqlParameters[1] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865406), wpRating.Code);
    sqlParameters[2] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607869358), wpRating.Title);
    sqlParameters[3] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607854374), wpRating.ClassDefId);
    sqlParameters[4] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607883165), wpRating.ParentClassDefId);
    sqlParameters[5] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607705760), wpRating.RatingColumnId);
    sqlParameters[6] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607705739), wpRating.UserColumnId);
    sqlParameters[7] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607705768), wpRating.ResultRatingColumnId);
    sqlParameters[8] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607754978), wpRating.ParentColumnClassDefId);

    GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607705949), sqlParameters);
  }

  /// <summary>
  /// Builds its query by formatting values into a resource-held template rather than with
  /// parameters, and returns one EntityInfo in every case. Int01 carries the integer read and
  /// Selected the flag, and both fall back to 0 and false when no row comes back.
  /// </summary>
  internal EntityInfo LoadRatingEntry(int userId, int? parentId, WPRating wpRating, ColumnClassDef columnUser, ColumnClassDef columnRating)
  {
    // Placeholders {0} to {4} receive the class id, the user column's database name, the user id,
    // the rating column's name, and the parent id or -1. ClassDefId must have a value or .Value
    // throws. For example, parentId null with userId 12 formats 12 and -1.
    string sql = string.Format(ResourceStrings3.GetString(-607706039),
      wpRating.ClassDefId.Value,
      columnUser.DBColumnName,
      userId,
      columnRating.DBColumnName,
      parentId.HasValue ? parentId.Value : -1);

    // Created before the reader opens so that the method returns an object whether or not a row is
    // found.
    EntityInfo ent = new EntityInfo();
    using (TypeDataReader reader = GetAccessor().OpenReader(sql, null))
    {
      // Only the first row is used; Selected passes false as its fallback argument.
      if (reader.Read())
      {
        ent.Int01 = reader.GetInteger(ResourceStrings3.GetString(-607889530));
        ent.Selected = reader.GetBoolean(ResourceStrings3.GetString(-607706324), false);
      }
      else
      {
        // With no row, the entry is set to 0 and false, so callers can tell "no entry" apart from
        // a read row only by these values.
        ent.Int01 = 0;
        ent.Selected = false;
      }
    }
    return ent;
  }

  /// <summary>
  /// Formats a scalar query from the rating column name, class id, user column name and parent id,
  /// and runs it on the given transaction. The result is converted to a double.
  /// </summary>
  internal double GetRatingAverage(SqlTransaction sqlTransaction, int parentId, WPRating wpRating, ColumnClassDef columnUser, ColumnClassDef columnRating)
  {
    // Placeholder order here differs from LoadRatingEntry: {0} is the rating column, {1} the class
    // id, {2} the user column, {3} the parent id. ClassDefId must have a value.
    string sql = string.Format(ResourceStrings3.GetString(-607706309),
      columnRating.DBColumnName,
      wpRating.ClassDefId.Value,
      columnUser.DBColumnName,
      parentId);

    return Convert.ToDouble(GetAccessor().ExecuteScalarInTransactionWithInfo(sqlTransaction, sql, null, null));
  }

  /// <summary>
  /// ClassDefId and QueryId come from the outer row; the display settings come from a second reader
  /// by part id, and the filter is loaded last.
  /// </summary>
  private WPCircle LoadWPCircle(TypeDataReader reader)
  {
    WPCircle wpCircle = new WPCircle();
    LoadBase_Entity(reader, wpCircle, WebPartType.Circle);

    wpCircle.ClassDefId = reader.GetNullInteger(ResourceStrings3.GetString(-607854374));
    wpCircle.QueryId = reader.GetNullInteger(ResourceStrings3.GetString(-607787091));

    // The int id is appended to a resource prefix, so no parameters are passed.
    string sql = ResourceStrings3.GetString(-607706275) + wpCircle.Id;

    using (TypeDataReader circleReader = GetAccessor().OpenReader(sql, null))
    {
      // Only the first row is read; without one, the display settings keep their defaults and
      // MaxColumnCount is clamped below.
      if (circleReader.Read())
      {
        wpCircle.DataTitle = circleReader.GetString(ResourceStrings3.GetString(-607783585));
        wpCircle.DataDescription = circleReader.GetString(ResourceStrings3.GetString(-607873460));
        wpCircle.DataValue = circleReader.GetNullInteger(ResourceStrings3.GetString(-607793900));
        wpCircle.Color = circleReader.GetNullInteger(ResourceStrings3.GetString(-607706484));
        wpCircle.DataTitleColumnId = circleReader.GetNullInteger(ResourceStrings3.GetString(-607706472));
        wpCircle.DataDescriptionColumnId = circleReader.GetNullInteger(ResourceStrings3.GetString(-607706388));
        wpCircle.DataValueColumnId = circleReader.GetNullInteger(ResourceStrings3.GetString(-607706378));
        wpCircle.RoundOff = circleReader.GetBoolean(ResourceStrings3.GetString(-607706406));

        wpCircle.StartMove = circleReader.GetInteger(ResourceStrings3.GetString(-607706583));
        wpCircle.FromStart = circleReader.GetBoolean(ResourceStrings3.GetString(-607706567));
        wpCircle.MaxColumnCount = circleReader.GetInteger(ResourceStrings3.GetString(-607706615));
        wpCircle.ShowPercent = circleReader.GetBoolean(ResourceStrings3.GetString(-607706594));
        wpCircle.Width = circleReader.GetNullInteger(ResourceStrings3.GetString(-607703260));
        wpCircle.DataColorColumnId = circleReader.GetNullInteger(ResourceStrings3.GetString(-607706528));
        wpCircle.DataOrderColumnId = circleReader.GetNullInteger(ResourceStrings3.GetString(-607706508));
      }
    }

    // Same first-or-null filter lookup, with parent type WpCircle.
    DataFilterList filter = GetDataLayer().GetDataFilterManager().GetList(null, new DataFilterFilter(wpCircle.Id, DataFilterParentType.WpCircle));
    wpCircle.Filter = filter != null && filter.Count > 0 ? filter[0] : null;

    // Clamps to at least 1. A missing row or a stored 0 gives 1, while a stored 4 stays 4.
    if (wpCircle.MaxColumnCount < 1)
      wpCircle.MaxColumnCount = 1;

    return wpCircle;
  }

  /// <summary>
  /// Uses the shared part select with the circle loader.
  /// </summary>
  internal WPCircle GetCircle(int webPartId)
  {
    SqlParameter[] sqlParameters = new SqlParameter[] {
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), webPartId)
    };

    return GetAccessor().QuerySingle<WPCircle>(ResourceStrings3.GetString(-607699332), LoadWPCircle, sqlParameters);
  }

  /// <summary>
  /// Writes the common row with ClassDefId and QueryId, then the sixteen display settings, then
  /// saves or deletes the filter, all on the caller's transaction.
  /// </summary>
  internal void SaveCircle(SqlTransaction sqlTransaction, WPCircle wpCircle)
  {
    SqlParameter[] sqlParameters = new SqlParameter[5];
    sqlParameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), wpCircle.Id);
    sqlParameters[1] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865406), wpCircle.Code);
    sqlParameters[2] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607869358), wpCircle.Title);
    sqlParameters[3] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607854374), wpCircle.ClassDefId);
    sqlParameters[4] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607787091), wpCircle.QueryId);

    // Statement key -607706536 is also the first statement of SaveCountDown, with the same five
    // parameter names, so changing it affects both part types.
    GetAccessor().ExecuteNonQueryInTransaction(sqlTransaction, ResourceStrings3.GetString(-607706536), sqlParameters);

    // Built with an array initializer, so its size follows the number of entries and no separate
    // length needs updating.
    sqlParameters = new SqlParameter[] {
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), wpCircle.Id),
      SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607783585), wpCircle.DataTitle),
      SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607873460), wpCircle.DataDescription),
      SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607793900), wpCircle.DataValue),
      SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607706484), wpCircle.Color),
      SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607706472), wpCircle.DataTitleColumnId),
      SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607706388), wpCircle.DataDescriptionColumnId),
      SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607706378), wpCircle.DataValueColumnId),
      SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607706406), wpCircle.RoundOff),
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607706583), wpCircle.StartMove),
      SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607706567), wpCircle.FromStart),
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607706615), wpCircle.MaxColumnCount),
      SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607706594), wpCircle.ShowPercent),
      SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607703260), wpCircle.Width),
      SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607706528), wpCircle.DataColorColumnId),
      SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607706508), wpCircle.DataOrderColumnId)
    };

    // The clamped MaxColumnCount from the loader is what gets written back, so a part loaded
    // without a row is saved with 1.
    GetAccessor().ExecuteNonQueryInTransaction(sqlTransaction, ResourceStrings3.GetString(-607706822), sqlParameters);

    // As in SaveGrid, the filter is stamped with this part and WpCircle before saving, or the
    // stored one is deleted when Filter is null.
    if (wpCircle.Filter != null)
    {
      wpCircle.Filter.ParentId = wpCircle.Id;
      wpCircle.Filter.ParentType = DataFilterParentType.WpCircle;

      GetDataLayer().GetDataFilterManager().Save(sqlTransaction, wpCircle.Filter);
    }
    else
    {
      GetDataLayer().GetDataFilterManager().Delete(sqlTransaction, wpCircle.Id, DataFilterParentType.WpCircle);
    }
  }

  /// <summary>
  /// ClassDefId, QueryId and Height come from the outer row; the column mapping and IsDuration come
  /// from a second reader, and the filter is loaded last.
  /// </summary>
  private WPTimeLine LoadWPTimeLine(TypeDataReader reader)
  {
    WPTimeLine wpTimeLine = new WPTimeLine();
    LoadBase_Entity(reader, wpTimeLine, WebPartType.TimeLine);

    wpTimeLine.ClassDefId = reader.GetNullInteger(ResourceStrings3.GetString(-607854374));
    wpTimeLine.QueryId = reader.GetNullInteger(ResourceStrings3.GetString(-607787091));
    wpTimeLine.Height = reader.GetNullInteger(ResourceStrings3.GetString(-607703248));

    string sql = ResourceStrings3.GetString(-607707667) + wpTimeLine.Id;

    // Opened through the transaction-taking call with a null transaction, unlike the other second
    // readers, which use OpenReader.
    using (TypeDataReader timeLineReader = GetAccessor().OpenReaderInTransaction(null, sql, null))
    {
      if (timeLineReader.Read())
      {
        wpTimeLine.ColumnStartId = timeLineReader.GetNullInteger(ResourceStrings3.GetString(-607707682));
        wpTimeLine.ColumnEndId = timeLineReader.GetNullInteger(ResourceStrings3.GetString(-607707870));
        wpTimeLine.ColumnLatestStartId = timeLineReader.GetNullInteger(ResourceStrings3.GetString(-607707852));
        wpTimeLine.ColumnEarliestEndId = timeLineReader.GetNullInteger(ResourceStrings3.GetString(-607707874));
        wpTimeLine.ColumnColorId = timeLineReader.GetNullInteger(ResourceStrings3.GetString(-607707784));
        wpTimeLine.ColumnDescriptionId = timeLineReader.GetNullInteger(ResourceStrings3.GetString(-607707828));
        wpTimeLine.ColumnImageId = timeLineReader.GetNullInteger(ResourceStrings3.GetString(-607707818));
        wpTimeLine.ColumnIconId = timeLineReader.GetNullInteger(ResourceStrings3.GetString(-607707974));
        wpTimeLine.ColumnDurationId = timeLineReader.GetNullInteger(ResourceStrings3.GetString(-607708019));
        wpTimeLine.IsDuration = timeLineReader.GetBoolean(ResourceStrings3.GetString(-607708012), false);
      }
    }

    // Same first-or-null filter lookup, with parent type WpTimeLine.
    DataFilterList filter = GetDataLayer().GetDataFilterManager().GetList(null, new DataFilterFilter(wpTimeLine.Id, DataFilterParentType.WpTimeLine));
    wpTimeLine.Filter = filter != null && filter.Count > 0 ? filter[0] : null;

    return wpTimeLine;
  }

  /// <summary>
  /// Uses the shared part select with the timeline loader.
  /// </summary>
  internal WPTimeLine GetTimeLine(int webPartId)
  {
    SqlParameter[] sqlParameters = new SqlParameter[] {
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), webPartId)
    };

    return GetAccessor().QuerySingle<WPTimeLine>(ResourceStrings3.GetString(-607699332), LoadWPTimeLine, sqlParameters);
  }

  /// <summary>
  /// Writes the common row, then the eleven timeline settings, then the filter step, all on the
  /// caller's transaction.
  /// </summary>
  internal void SaveTimeLine(SqlTransaction sqlTransaction, WPTimeLine wpTimeLine)
  {
    SqlParameter[] sqlParameters = new SqlParameter[6];
    sqlParameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), wpTimeLine.Id);
    sqlParameters[1] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865406), wpTimeLine.Code);
    sqlParameters[2] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607869358), wpTimeLine.Title);
    sqlParameters[3] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607854374), wpTimeLine.ClassDefId);
    sqlParameters[4] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607787091), wpTimeLine.QueryId);
    sqlParameters[5] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607703248), wpTimeLine.Height);

    // Height is sent with the common row, matching the loader, which reads it from the outer row
    // rather than from the second reader.
    GetAccessor().ExecuteNonQueryInTransaction(sqlTransaction, ResourceStrings3.GetString(-607707931), sqlParameters);

    // Exactly eleven slots: the part id, nine nullable column ids and the IsDuration bit.
    sqlParameters = new SqlParameter[11];
    sqlParameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), wpTimeLine.Id);
    sqlParameters[1] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607707682), wpTimeLine.ColumnStartId);
    sqlParameters[2] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607707870), wpTimeLine.ColumnEndId);
    sqlParameters[3] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607707852), wpTimeLine.ColumnLatestStartId);
    sqlParameters[4] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607707874), wpTimeLine.ColumnEarliestEndId);
    sqlParameters[5] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607707784), wpTimeLine.ColumnColorId);
    sqlParameters[6] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607707828), wpTimeLine.ColumnDescriptionId);
    sqlParameters[7] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607707818), wpTimeLine.ColumnImageId);
    sqlParameters[8] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607707974), wpTimeLine.ColumnIconId);
    sqlParameters[9] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607708019), wpTimeLine.ColumnDurationId);
    sqlParameters[10] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607708012), wpTimeLine.IsDuration);

    GetAccessor().ExecuteNonQueryInTransaction(sqlTransaction, ResourceStrings3.GetString(-607708075), sqlParameters);

    // As in SaveGrid, the filter is stamped with this part and WpTimeLine before saving, or
    // deleted when Filter is null.
    if (wpTimeLine.Filter != null)
    {
      wpTimeLine.Filter.ParentId = wpTimeLine.Id;
      wpTimeLine.Filter.ParentType = DataFilterParentType.WpTimeLine;

      GetDataLayer().GetDataFilterManager().Save(sqlTransaction, wpTimeLine.Filter);
    }
    else
    {
      GetDataLayer().GetDataFilterManager().Delete(sqlTransaction, wpTimeLine.Id, DataFilterParentType.WpTimeLine);
    }
  }

  /// <summary>
  /// ClassDefId and QueryId come from the outer row and the countdown settings from a second
  /// reader, then the filter is loaded and MaxColumnCount is clamped.
  /// </summary>
  private WPCountDown LoadWPCountDown(TypeDataReader reader)
  {
    WPCountDown wpCountDown = new WPCountDown();
    LoadBase_Entity(reader, wpCountDown, WebPartType.CountDown);

    wpCountDown.ClassDefId = reader.GetNullInteger(ResourceStrings3.GetString(-607854374));
    wpCountDown.QueryId = reader.GetNullInteger(ResourceStrings3.GetString(-607787091));

    // The int id is appended to a resource prefix, so no parameters are passed.
    string sql = ResourceStrings3.GetString(-607708882) + wpCountDown.Id;

    using (TypeDataReader countDownReader = GetAccessor().OpenReader(sql, null))
    {
      if (countDownReader.Read())
      {
        wpCountDown.DataTitle = countDownReader.GetString(ResourceStrings3.GetString(-607783585));
        wpCountDown.DataDescription = countDownReader.GetString(ResourceStrings3.GetString(-607873460));
        wpCountDown.DataDate = countDownReader.GetNullDateTime(ResourceStrings3.GetString(-607879765));
        wpCountDown.DataTitleColumnId = countDownReader.GetNullInteger(ResourceStrings3.GetString(-607706472));
        wpCountDown.DataDescriptionColumnId = countDownReader.GetNullInteger(ResourceStrings3.GetString(-607706388));
        wpCountDown.DataDateColumnId = countDownReader.GetNullInteger(ResourceStrings3.GetString(-607708912));
        wpCountDown.MaxColumnCount = countDownReader.GetInteger(ResourceStrings3.GetString(-607706615));
        wpCountDown.DataOrderColumnId = countDownReader.GetNullInteger(ResourceStrings3.GetString(-607706508));
        wpCountDown.DataAscending = countDownReader.GetBoolean(ResourceStrings3.GetString(-607708829));
        // The stored integer is cast unchecked to UICountDownShowType, so undefined numbers are
        // kept as they are.
        wpCountDown.DataShowType = (Com.SelveDex.Common.Controls.UIs.UICountDownShowType)countDownReader.GetInteger(ResourceStrings3.GetString(-607813998));
      }
    }

    // Same first-or-null filter lookup, with parent type WpCountDown.
    DataFilterList filter = GetDataLayer().GetDataFilterManager().GetList(null, new DataFilterFilter(wpCountDown.Id, DataFilterParentType.WpCountDown));
    wpCountDown.Filter = filter != null && filter.Count > 0 ? filter[0] : null;

    // Clamps to at least 1, as for Circle: a missing row or 0 gives 1.
    if (wpCountDown.MaxColumnCount < 1)
      wpCountDown.MaxColumnCount = 1;

    return wpCountDown;
  }

  /// <summary>
  /// Uses the shared part select with the countdown loader.
  /// </summary>
  internal WPCountDown GetCountDown(int webPartId)
  {
    SqlParameter[] sqlParameters = new SqlParameter[] {
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), webPartId)
    };

    return GetAccessor().QuerySingle<WPCountDown>(ResourceStrings3.GetString(-607699332), LoadWPCountDown, sqlParameters);
  }

  /// <summary>
  /// Writes the common row through the statement SaveCircle also uses, then the eleven countdown
  /// settings, then the filter step, all on the caller's transaction.
  /// </summary>
  internal void SaveCountDown(SqlTransaction sqlTransaction, WPCountDown wpCountDown)
  {
    SqlParameter[] sqlParameters = new SqlParameter[5];
    sqlParameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), wpCountDown.Id);
    sqlParameters[1] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865406), wpCountDown.Code);
    sqlParameters[2] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607869358), wpCountDown.Title);
    sqlParameters[3] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607854374), wpCountDown.ClassDefId);
    sqlParameters[4] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607787091), wpCountDown.QueryId);

    GetAccessor().ExecuteNonQueryInTransaction(sqlTransaction, ResourceStrings3.GetString(-607706536), sqlParameters);

    // Exactly eleven slots. DataDate goes as a nullable datetime and DataShowType as its enum's
    // int value.
    sqlParameters = new SqlParameter[11];
    sqlParameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), wpCountDown.Id);
    sqlParameters[1] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607783585), wpCountDown.DataTitle);
    sqlParameters[2] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607873460), wpCountDown.DataDescription);
    sqlParameters[3] = SqlParameterCreator.CreateNullDateTimeParameter(ResourceStrings3.GetString(-607879765), wpCountDown.DataDate);
    sqlParameters[4] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607706472), wpCountDown.DataTitleColumnId);
    sqlParameters[5] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607706388), wpCountDown.DataDescriptionColumnId);
    sqlParameters[6] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607708912), wpCountDown.DataDateColumnId);
    sqlParameters[7] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607706615), wpCountDown.MaxColumnCount);
    sqlParameters[8] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607706508), wpCountDown.DataOrderColumnId);
    sqlParameters[9] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607708829), wpCountDown.DataAscending);
    sqlParameters[10] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607813998), (int)wpCountDown.DataShowType);

    GetAccessor().ExecuteNonQueryInTransaction(sqlTransaction, ResourceStrings3.GetString(-607708813), sqlParameters);

    // As in SaveGrid, the filter is stamped with this part and WpCountDown before saving, or
    // deleted when Filter is null.
    if (wpCountDown.Filter != null)
    {
      wpCountDown.Filter.ParentId = wpCountDown.Id;
      wpCountDown.Filter.ParentType = DataFilterParentType.WpCountDown;

      GetDataLayer().GetDataFilterManager().Save(sqlTransaction, wpCountDown.Filter);
    }
    else
    {
      GetDataLayer().GetDataFilterManager().Delete(sqlTransaction, wpCountDown.Id, DataFilterParentType.WpCountDown);
    }
  }

  /// <summary>
  /// Reads a nullable report id and Text from the outer row; Text uses the same column key as
  /// HtmlText.
  /// </summary>
  private WPReport LoadWPReport(TypeDataReader reader)
  {
    WPReport wpReport = new WPReport();
    LoadBase_Entity(reader, wpReport, WebPartType.Report);

    wpReport.ReportId = reader.GetNullInteger(ResourceStrings3.GetString(-607675345));
    wpReport.Text = reader.GetString(ResourceStrings3.GetString(-607820420));

    return wpReport;
  }

  /// <summary>
  /// Uses the shared part select with the report loader.
  /// </summary>
  internal WPReport GetReport(int webPartId)
  {
    SqlParameter[] sqlParameters = new SqlParameter[] {
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), webPartId)
    };

    return GetAccessor().QuerySingle<WPReport>(ResourceStrings3.GetString(-607699332), LoadWPReport, sqlParameters);
  }

  /// <summary>
  /// Writes one five-parameter statement outside any transaction.
  /// </summary>
  internal void SaveReport(WPReport wpReport)
  {
    SqlParameter[] sqlParameters = new SqlParameter[5];
    sqlParameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), wpReport.Id);
    sqlParameters[1] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865406), wpReport.Code);
    sqlParameters[2] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607869358), wpReport.Title);
    sqlParameters[3] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607675345), wpReport.ReportId);
    sqlParameters[4] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607820420), wpReport.Text);

    GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607709644), sqlParameters);
  }

  /// <summary>
  /// All calendar settings come from the outer row, and the filter is fetched afterwards through
  /// the data layer.
  /// </summary>
  private WPCalendar LoadWPCalendar(TypeDataReader reader)
  {
    WPCalendar wpCalendar = new WPCalendar();
    LoadBase_Entity(reader, wpCalendar, WebPartType.Calendar);

    wpCalendar.ClassDefId = reader.GetNullInteger(ResourceStrings3.GetString(-607854374));
    wpCalendar.QueryId = reader.GetNullInteger(ResourceStrings3.GetString(-607787091));

    wpCalendar.DateFromColumnClassDefId = reader.GetNullInteger(ResourceStrings3.GetString(-607709795));
    wpCalendar.DateToColumnClassDefId = reader.GetNullInteger(ResourceStrings3.GetString(-607709724));
    wpCalendar.DescriptionColumnClassDefId = reader.GetNullInteger(ResourceStrings3.GetString(-607706388));
    wpCalendar.ColorColumnClassDefId = reader.GetNullInteger(ResourceStrings3.GetString(-607706528));

    // Same first-or-null filter lookup, with parent type WpCalendar.
    DataFilterList filter = GetDataLayer().GetDataFilterManager().GetList(null, new DataFilterFilter(wpCalendar.Id, DataFilterParentType.WpCalendar));
    wpCalendar.Filter = filter != null && filter.Count > 0 ? filter[0] : null;

    return wpCalendar;
  }

  /// <summary>
  /// Uses the shared part select with the calendar loader.
  /// </summary>
  internal WPCalendar GetCalendar(int webPartId)
  {
    SqlParameter[] sqlParameters = new SqlParameter[] {
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), webPartId)
    };

    return GetAccessor().QuerySingle<WPCalendar>(ResourceStrings3.GetString(-607699332), LoadWPCalendar, sqlParameters);
  }

  /// <summary>
  /// Writes nine values in one statement, then the filter step, both on the caller's transaction.
  /// QueryId takes the last slot.
  /// </summary>
  internal void SaveCalendar(SqlTransaction sqlTransaction, WPCalendar wpCalendar)
  {
    SqlParameter[] sqlParameters = new SqlParameter[9];
    sqlParameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), wpCalendar.Id);
    sqlParameters[1] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865406), wpCalendar.Code);
    sqlParameters[2] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607869358), wpCalendar.Title);
    sqlParameters[3] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607854374), wpCalendar.ClassDefId);
    sqlParameters[4] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607709795), wpCalendar.DateFromColumnClassDefId);
    sqlParameters[5] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607709724), wpCalendar.DateToColumnClassDefId);
    sqlParameters[6] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607706388), wpCalendar.DescriptionColumnClassDefId);
    sqlParameters[7] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607709751), wpCalendar.ColorColumnClassDefId);
    sqlParameters[8] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607787091), wpCalendar.QueryId);

    GetAccessor().ExecuteNonQueryInTransaction(sqlTransaction, ResourceStrings3.GetString(-607709739), sqlParameters);

    // As in SaveGrid, the filter is stamped with this part and WpCalendar before saving, or
    // deleted when Filter is null.
    if (wpCalendar.Filter != null)
    {
      wpCalendar.Filter.ParentId = wpCalendar.Id;
      wpCalendar.Filter.ParentType = DataFilterParentType.WpCalendar;

      GetDataLayer().GetDataFilterManager().Save(sqlTransaction, wpCalendar.Filter);
    }
    else
    {
      GetDataLayer().GetDataFilterManager().Delete(sqlTransaction, wpCalendar.Id, DataFilterParentType.WpCalendar);
    }
  }

  /// <summary>
  /// Reads its settings from the outer row and then loads the filter.
  /// </summary>
  private WPDictionary LoadWPDictionary(TypeDataReader reader)
  {
    WPDictionary wpDictionary = new WPDictionary();
    LoadBase_Entity(reader, wpDictionary, WebPartType.Dictionary);

    wpDictionary.ClassDefId = reader.GetNullInteger(ResourceStrings3.GetString(-607854374));

    wpDictionary.ActiveColumnClassDefId = reader.GetNullInteger(ResourceStrings3.GetString(-607710005));
    wpDictionary.DescriptionColumnClassDefId = reader.GetNullInteger(ResourceStrings3.GetString(-607706388));
    wpDictionary.UrlColumnClassDefId = reader.GetNullInteger(ResourceStrings3.GetString(-607710000));
    // The two flags pass different fallbacks: false for HideDescription and true for
    // ClickableTitle.
    wpDictionary.HideDescription = reader.GetBoolean(ResourceStrings3.GetString(-607710174), false);
    wpDictionary.ClickableTitle = reader.GetBoolean(ResourceStrings3.GetString(-607710200), true);

    // Same first-or-null filter lookup, with parent type WpDictionary.
    DataFilterList filter = GetDataLayer().GetDataFilterManager().GetList(null, new DataFilterFilter(wpDictionary.Id, DataFilterParentType.WpDictionary));
    wpDictionary.Filter = filter != null && filter.Count > 0 ? filter[0] : null;

    return wpDictionary;
  }

  /// <summary>
  /// Uses the shared part select with the dictionary loader.
  /// </summary>
  internal WPDictionary GetDictionary(int webPartId)
  {
    SqlParameter[] sqlParameters = new SqlParameter[] {
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), webPartId)
    };

    return GetAccessor().QuerySingle<WPDictionary>(ResourceStrings3.GetString(-607699332), LoadWPDictionary, sqlParameters);
  }

  /// <summary>
  /// Writes nine values in one statement, then the filter step, both on the caller's transaction.
  /// </summary>
  internal void SaveDictionary(SqlTransaction sqlTransaction, WPDictionary wpDictionary)
  {
    SqlParameter[] sqlParameters = new SqlParameter[9];
    sqlParameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), wpDictionary.Id);
    sqlParameters[1] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865406), wpDictionary.Code);
    sqlParameters[2] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607869358), wpDictionary.Title);
    sqlParameters[3] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607854374), wpDictionary.ClassDefId);
    sqlParameters[4] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607710005), wpDictionary.ActiveColumnClassDefId);
    sqlParameters[5] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607706388), wpDictionary.DescriptionColumnClassDefId);
    sqlParameters[6] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607710000), wpDictionary.UrlColumnClassDefId);
    sqlParameters[7] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607710174), wpDictionary.HideDescription);
    sqlParameters[8] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607710200), wpDictionary.ClickableTitle);

    GetAccessor().ExecuteNonQueryInTransaction(sqlTransaction, ResourceStrings3.GetString(-607710179), sqlParameters);

    // As in SaveGrid, the filter is stamped with this part and WpDictionary before saving, or
    // deleted when Filter is null.
    if (wpDictionary.Filter != null)
    {
      wpDictionary.Filter.ParentId = wpDictionary.Id;
      wpDictionary.Filter.ParentType = DataFilterParentType.WpDictionary;

      GetDataLayer().GetDataFilterManager().Save(sqlTransaction, wpDictionary.Filter);
    }
    else
    {
      GetDataLayer().GetDataFilterManager().Delete(sqlTransaction, wpDictionary.Id, DataFilterParentType.WpDictionary);
    }
  }

  /// <summary>
  /// Reads ClockTitle and TimeZone from the outer row; TimeZone comes from the shared text column
  /// key.
  /// </summary>
  private WPClock LoadWPClock(TypeDataReader reader)
  {
    WPClock wpClock = new WPClock();
    LoadBase_Entity(reader, wpClock, WebPartType.Clock);

    wpClock.ClockTitle = reader.GetString(ResourceStrings3.GetString(-607710411));
    wpClock.TimeZone = reader.GetString(ResourceStrings3.GetString(-607820420));

    return wpClock;
  }

  /// <summary>
  /// Uses the shared part select with the clock loader.
  /// </summary>
  internal WPClock GetClock(int webPartId)
  {
    SqlParameter[] sqlParameters = new SqlParameter[] {
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), webPartId)
    };

    return GetAccessor().QuerySingle<WPClock>(ResourceStrings3.GetString(-607699332), LoadWPClock, sqlParameters);
  }

  /// <summary>
  /// Writes five values in one statement on the caller's transaction.
  /// </summary>
  internal void SaveClock(SqlTransaction sqlTransaction, WPClock wpClock)
  {
    SqlParameter[] sqlParameters = new SqlParameter[5];
    sqlParameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), wpClock.Id);
    sqlParameters[1] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865406), wpClock.Code);
    sqlParameters[2] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607869358), wpClock.Title);
    sqlParameters[3] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607710462), wpClock.TimeZone);
    sqlParameters[4] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607710411), wpClock.ClockTitle);

    GetAccessor().ExecuteNonQueryInTransaction(sqlTransaction, ResourceStrings3.GetString(-607710447), sqlParameters);
  }

  /// <summary>
  /// Row mapper for GetWebPartsByPage. It reads the type column, hands the same reader to the
  /// matching loader, and returns that loader's object as a WPBase. Loaders that open second
  /// readers or fetch filters do so for each row.
  /// </summary>
  private WPBase LoadWPBase(TypeDataReader reader)
  {
    // The type is read as a plain int and compared with the enum members cast to int, so it must
    // be one of the nineteen values in the switch below.
    int webPartType = reader.GetInteger(ResourceStrings3.GetString(-607798270));
    WPBase webPartBase = null;
    switch (webPartType)
    {
      case (int)WebPartType.HtmlText:
        webPartBase = LoadWPHtmlText(reader);
        break;
      case (int)WebPartType.FindText:
        webPartBase = LoadWPFindText(reader);
        break;
      case (int)WebPartType.LanguageSelector:
        webPartBase = LoadWPLanguageSelector(reader);
        break;
      case (int)WebPartType.BoxLink:
        webPartBase = LoadWPBoxLink(reader);
        break;
      case (int)WebPartType.ClickMap:
        webPartBase = LoadWPClickMap(reader);
        break;
      case (int)WebPartType.DataParameters:
        webPartBase = LoadWPDataParameters(reader);
        break;
      case (int)WebPartType.EditFiles:
        webPartBase = LoadWPEditFiles(reader);
        break;
      case (int)WebPartType.Grid:
        webPartBase = LoadWPGrid(reader);
        break;
      case (int)WebPartType.InfoLink:
        webPartBase = LoadWPInfoLink(reader);
        break;
      case (int)WebPartType.Script:
        webPartBase = LoadWPScript(reader);
        break;
      case (int)WebPartType.SendNotification:
        webPartBase = LoadWPSendNotification(reader);
        break;
      case (int)WebPartType.Rating:
        webPartBase = LoadWPRating(reader);
        break;
      case (int)WebPartType.Circle:
        webPartBase = LoadWPCircle(reader);
        break;
      case (int)WebPartType.TimeLine:
        webPartBase = LoadWPTimeLine(reader);
        break;
      case (int)WebPartType.CountDown:
        webPartBase = LoadWPCountDown(reader);
        break;
      case (int)WebPartType.Report:
        webPartBase = LoadWPReport(reader);
        break;
      case (int)WebPartType.Calendar:
        webPartBase = LoadWPCalendar(reader);
        break;
      case (int)WebPartType.Dictionary:
        webPartBase = LoadWPDictionary(reader);
        break;
      case (int)WebPartType.Clock:
        webPartBase = LoadWPClock(reader);
        break;
      default:
        // Any other number aborts the whole list query with an ApplicationException whose message
        // ends with that number; for a stored 99 it ends in "99".
        throw new System.ApplicationException(ResourceStrings3.GetString(-607710479) + webPartType);
    }

    // Runs after the switch, so whatever a loader left in ContentPageId and Code is replaced by
    // the outer row's values. The switch either assigns a loader's result or throws, so these two
    // lines never run with a null part.
    webPartBase.ContentPageId = reader.GetInteger(ResourceStrings3.GetString(-607785463));
    webPartBase.Code = reader.GetString(ResourceStrings3.GetString(-607865406));
    return webPartBase;
  }

  /// <summary>
  /// Builds the snapshot that SaveEntityInfos compares against. Id is the part id, Int01 the
  /// current zone order, Int02 a copy of that order, and Int03 a second integer from the row.
  /// </summary>
  private static EntityInfo LoadZoneInfo(TypeDataReader reader)
  {
    EntityInfo entityInfo = new EntityInfo();

    entityInfo.Id = reader.GetInteger(ResourceStrings3.GetString(-607864836));
    entityInfo.Int01 = reader.GetInteger(ResourceStrings3.GetString(-607699175));
    // Int02 copies Int01 at load time, so a later Int01 != Int02 shows that the caller changed the
    // order. For example, loaded 2, set to 5, means the entry is written.
    entityInfo.Int02 = entityInfo.Int01;
    entityInfo.Int03 = reader.GetInteger(ResourceStrings3.GetString(-607784797));

    return entityInfo;
  }
}
