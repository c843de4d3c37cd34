/*
 * Reads, writes and deletes column-definition records, and runs schema statements against the
 * per-class data tables those columns describe. Queries go through a SqlBuilder that this code
 * fills from a filter, and MapData turns each returned row into a ColumnClassDef. Inserts go
 * through a stored procedure; updates use SQL assembled from resource fragments, and the parameter
 * set depends on the row's current system and master-link flags. After every insert, update or
 * delete, the localized name, description and help text are saved or cleared through the data
 * layer's localize component, and these calls use the record id, so they must run after the id is
 * known. Most calls run inside a SqlTransaction supplied by the caller, so the caller decides when
 * to commit or roll back.
 */
using System;
using System.Text;
using System.Data.SqlClient;

using Microsoft.ApplicationBlocks.Data;

using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Constants;
using System.Data;

/// <summary>
/// Store for ColumnClassDef records built on EntityManagerBase. The base class supplies the
/// accessor, the data layer, CheckVersion, ReadAuditFields and SaveLocalizedString, and this class
/// overrides its OnInserting and OnUpdating hooks.
/// </summary>
internal sealed class ColumnClassDefStore : EntityManagerBase<ColumnClassDef, ColumnClassDefList, ColumnClassDefFilter, DataLayer>
{
  #region constructor
  /// <summary>
  /// SQL Server error number 2627, the number reported when a PRIMARY KEY or UNIQUE constraint is
  /// violated; the constructor registers one message pair for it.
  /// </summary>
  private const int UniqueKeyViolation = 2627;
  /// <summary>
  /// SQL Server error number 547, the number reported when a statement conflicts with a constraint
  /// such as a foreign key; the constructor registers one message pair for each row of
  /// ForeignKeyMessageIds under this number.
  /// </summary>
  private const int ForeignKeyViolation = 547;

  /// <summary>
  /// Rectangular table of resource-id pairs. For every row the constructor resolves column 0 and
  /// column 1 through ResourceStrings3 and passes them as the second and fourth arguments of
  /// RegisterExceptionInfo. Many rows share the same second id. A new pair only needs a new row,
  /// because the loop reads the row count from the array itself.
  /// </summary>
  private static readonly int[,] ForeignKeyMessageIds = new int[,]
  {
    { -607800969, -607801172 },
    { -607801159, -607801186 },
    { -607801109, -607801186 },
    { -607801147, -607801305 },
    { -607801292, -607801322 },
    { -607801245, -607801275 },
    { -607801262, -607801424 },
    { -607801459, -607801424 },
    { -607801361, -607801406 },
    { -607894840, -607801392 },
    { -607801555, -607801597 },
    { -607801584, -607801597 },
    { -607801482, -607801685 },
    { -607801672, -607801708 },
    { -607801631, -607801647 },
    { -607801809, -607801647 },
    { -607801832, -607801647 },
    { -607801784, -607801647 },
    { -607801951, -607801647 },
    { -607801954, -607801647 },
    { -607801910, -607801647 },
    { -607802079, -607802107 },
    { -607802093, -607802038 },
    { -607802024, -607802038 },
    { -607802177, -607802038 },
    { -607802218, -607802038 },
    { -607802163, -607802038 },
    { -607802332, -607802038 },
    { -607802341, -607802038 },
    { -607802254, -607802038 },
    { -607802455, -607802038 },
    { -607802496, -607802038 },
    { -607802393, -607802038 },
    { -607802402, -607802038 },
    { -607802571, -607802038 },
    { -607802516, -607802038 },
    { -607802557, -607802038 },
    { -607802694, -607802038 },
    { -607802647, -607802038 },
    { -607802663, -607802038 },
    { -607802817, -607802038 },
    { -607802858, -607802038 },
    { -607802803, -607802038 },
    { -607802972, -607802038 },
    { -607802981, -607802038 },
    { -607802892, -607802038 },
    { -607803091, -607802038 },
    { -607803130, -607802038 },
    { -607803009, -607802038 },
    { -607803224, -607803262 },
    { -607803248, -607803262 },
    { -607803190, -607803262 },
    { -607803357, -607803262 },
    { -607803363, -607803262 },
    { -607803274, -607803262 },
    { -607803473, -607803262 },
    { -607803496, -607803262 },
    { -607803406, -607803262 },
    { -607803605, -607803262 },
    { -607803643, -607803262 },
    { -607803522, -607803262 },
    { -607803561, -607803262 },
    { -607803746, -607803262 },
    { -607803704, -607803262 },
    { -607803870, -607803262 },
    { -607803876, -607803262 },
    { -607803786, -607803262 },
    { -607804000, -607801406 },
    { -607804025, -607801406 },
    { -607803932, -607801406 },
    { -607803943, -607801406 },
    { -607804104, -607801406 },
    { -607804141, -607801406 },
    { -607804087, -607801406 },
    { -607804255, -607801406 },
    { -607804281, -607801406 },
    { -607804166, -607801406 },
    { -607804193, -607801406 },
    { -607804404, -607801406 },
    { -607804317, -607801406 },
    { -607804326, -607801406 },
    { -607804495, -607801406 },
    { -607804447, -607801406 },
    { -607804451, -607801406 },
    { -607804617, -607801406 },
    { -607804575, -607804605 },
    { -607804591, -607804791 },
    { -607894991, -607895005 },
    { -607804793, -607804687 },
    { -607804721, -607804687 },
    { -607804889, -607804687 },
    { -607804908, -607804860 },
    { -607804846, -607805055 },
    { -607805025, -607805055 },
    { -607804953, -607801406 },
    { -607804961, -607801406 },
    { -607805176, -607801406 },
    { -607805081, -607801406 },
    { -607805099, -607801406 },
    { -607805300, -607801406 },
    { -607805211, -607801406 },
    { -607805228, -607801406 },
    { -607805427, -607801406 },
    { -607805319, -607805358 },
    { -607805536, -607805563 },
    { -607805549, -607805563 },
    { -607805496, -607805563 },
    { -607805651, -607805690 }
  };

  /// <summary>
  /// Registers the error-message mappings on the accessor once for each store instance, before any
  /// query or update runs through it: first the unique-key entry, then one foreign-key entry per
  /// table row, in table order.
  /// </summary>
  internal ColumnClassDefStore(DataLayer dl)
    : base(dl)
  {
    // The third argument is null here and in every foreign-key registration below; only the two
    // resolved resource strings differ between entries.
    this.GetAccessor().RegisterExceptionInfo(UniqueKeyViolation, ResourceStrings3.GetString(-607801070), null, ResourceStrings3.GetString(-607800966));
    // GetLength(0) is the number of rows in the two-dimensional array, so every pair is registered
    // and added rows are picked up without changing the loop.
    for (int i = 0; i < ForeignKeyMessageIds.GetLength(0); i++)
    {
      this.GetAccessor().RegisterExceptionInfo(ForeignKeyViolation, ResourceStrings3.GetString(ForeignKeyMessageIds[i, 0]), null, ResourceStrings3.GetString(ForeignKeyMessageIds[i, 1]));
    }
  }
  #endregion constructor

  #region apiGet
  /// <summary>
  /// Returns the column definitions that match the filter, using the caller's transaction. The SQL
  /// and its parameters come from the SqlBuilder built here, and every result row is turned into an
  /// entity by MapData. With a null filter the criteria block is skipped, so no conditions are
  /// added.
  /// </summary>
  internal ColumnClassDefList FindByFilter(SqlTransaction transaction, ColumnClassDefFilter filter)
	{
		// Runs before the SqlBuilder is constructed from the filter, with the column-order column
		// name as its second argument.
		FilterBase.SetSortIsEmpty(filter, StringConstant.DBColumnName_ColumnClassDefColumnOrder);

		// The third constructor argument joins two resource fragments around the localize
		// sub-select for ColumnClassDefName. The same sub-select, with the same resource argument,
		// appears again in SubSelect below.
		SqlBuilder builder = new SqlBuilder(filter, string.Empty, ResourceStrings3.GetString(-607805676)
			+ this.GetDataLayer().GetLocalizeDL().GetLocalizeSubSelect(ParentLocalizeType.ColumnClassDefName, ResourceStrings3.GetString(-607889376))
			+ ResourceStrings3.GetString(-607805791));

		builder.MappingColumnSeparator = ';';

		// SubSelect joins three resource fragments with two localize sub-selects, one for ClassDef
		// and one for ColumnClassDefName. It brings in the parent-class and localized-name values
		// that MapData reads by column name.
		builder.SubSelect = ResourceStrings3.GetString(-607806520)
			+ this.GetDataLayer().GetLocalizeDL().GetLocalizeSubSelect(ParentLocalizeType.ClassDef, ResourceStrings3.GetString(-607807369))
			+ ResourceStrings3.GetString(-607807421)
			+ this.GetDataLayer().GetLocalizeDL().GetLocalizeSubSelect(ParentLocalizeType.ColumnClassDefName, ResourceStrings3.GetString(-607889376))
			+ ResourceStrings3.GetString(-607807563);

		if (filter != null)
		{
      // Id and Ids are added under the same resource column key, so a single id and an id list
      // both constrain one column.
      builder.Add(ResourceStrings3.GetString(-607890675), filter.Id);
			builder.Add(ResourceStrings3.GetString(-607890675), filter.Ids);
      // Code and Code_Exactly share one key but go through Add and Add_Exactly, so the builder can
      // treat the two code criteria differently on the same column.
      builder.Add(ResourceStrings3.GetString(-607807684), filter.Code);
      builder.Add_Exactly(ResourceStrings3.GetString(-607807684), filter.Code_Exactly);
      builder.Add(ResourceStrings3.GetString(-607807735), filter.ParentId);

      builder.Add(ResourceStrings3.GetString(-607807716), filter.ClassLinkMasterColumnClassDefId);
			// A condition with the value false is added only when ShowWithoutSystemColumn is set.
			// When the flag is false, nothing is added for that column.
			if (filter.ShowWithoutSystemColumn)
			{
        builder.Add(ResourceStrings3.GetString(-607807628), false);
			}
		}

		// Runs the built SQL in the caller's transaction and hands MapData to the accessor as the
		// per-row mapper delegate, so every row of the result becomes one ColumnClassDef in the
		// returned list.
		return this.GetAccessor().QueryEntityListInTransaction(transaction, builder.Sql, new SqlDataAccess<ColumnClassDef, ColumnClassDefList>.EntityMapper(MapData), builder.Parameters);
	}

  /// <summary>
  /// Builds one ColumnClassDef from the current reader row by reading named columns, so the query
  /// text from FindByFilter must return every column named here, including the joined parent-class
  /// columns. Nullable fields use GetNullInteger or GetNullBoolean. Two-argument reads pass an
  /// explicit value, such as 3 for FileDeleteType and 1 for ControlRows.
  /// </summary>
  private ColumnClassDef MapData(TypeDataReader reader)
  {
    var item = new ColumnClassDef();
    item.ParentId = reader.GetInteger(StringConstant.DBColumnName_ColumnClassDefClassDefId);
    // A plain integer-to-enum cast does no range check in C#, so any stored integer becomes a
    // ClassDefEntityType value even if no named member has it. OnUpdating later compares this
    // value with ClassDefEntityType.Query.
    item.ParentColumnType = (ClassDefEntityType)reader.GetInteger(StringConstant.DBColumnName_ClassDefEntityType);
    item.Id = reader.GetInteger(StringConstant.DBColumnName_ColumnClassDefId);
    item.Name_Loc = reader.GetString(StringConstant.DBColumnName_ColumnClassDefName);
    item.Code = reader.GetString(StringConstant.DBColumnName_ColumnClassDefCode);
    item.Description_Loc = reader.GetString(StringConstant.DBColumnName_ColumnClassDefDescription);
    item.Mandatory = reader.GetBoolean(StringConstant.DBColumnName_ColumnClassDefMandatory);
    // Also an unchecked enum cast. A stored value that matches no case in GetSqlType makes
    // GetSqlType throw when the column is later added with AddColumn.
    item.ColumnType = (ColumnType)reader.GetInteger(StringConstant.DBColumnName_ColumnClassDefColumnType);
    item.ColumnTypeIndex = reader.GetInteger(StringConstant.DBColumnName_ColumnClassDefColumnTypeIndex);
    item.DBColumnName = reader.GetString(StringConstant.DBColumnName_ColumnClassDefDBColumnName);
    item.ColumnOrder = reader.GetInteger(StringConstant.DBColumnName_ColumnClassDefColumnOrder);
    item.DefaultValue = reader.GetString(StringConstant.DBColumnName_ColumnClassDefDefaultValue);
    item.MinValue = reader.GetString(StringConstant.DBColumnName_ColumnClassDefMinValue);
    item.MaxValue = reader.GetString(StringConstant.DBColumnName_ColumnClassDefMaxValue);
    item.EditInInsert = reader.GetBoolean(StringConstant.DBColumnName_ColumnClassDefEditInInsert);
    item.EditInUpdate = reader.GetBoolean(StringConstant.DBColumnName_ColumnClassDefEditInUpdate);
    item.ShowInList = reader.GetBoolean(StringConstant.DBColumnName_ColumnClassDefShowInList);
    item.ShowInForm = reader.GetBoolean(StringConstant.DBColumnName_ColumnClassDefShowInForm);
    // The class-link fields are read as nullable integers or booleans, so a database NULL stays
    // null in the entity instead of becoming zero or false.
    item.ClassLinkType = reader.GetNullInteger(StringConstant.DBColumnName_ColumnClassDefClassLinkType);
    item.ClassLinkForeingClassDefId = reader.GetNullInteger(StringConstant.DBColumnName_ColumnClassDefClassLinkForeingClassDefId);
    // Unlike the neighbouring nullable reads, this field and the other two-argument GetBoolean and
    // GetInteger calls pass false, true, 0, 1 or 3 as an explicit value and yield a plain value.
    item.ClassLinkIsPerson = reader.GetBoolean(StringConstant.DBColumnName_ColumnClassDefClassLinkIsPerson, false);
    item.ClassLinkShowLinkInGrid = reader.GetNullInteger(StringConstant.DBColumnName_ColumnClassDefClassLinkShowLinkInGrid);
    item.ClassLinkInGridIsClickable = reader.GetNullBoolean(StringConstant.DBColumnName_ColumnClassDefClassLinkInGridIsClickable);
    item.ClassLinkInDetailIsClickable = reader.GetNullBoolean(StringConstant.DBColumnName_ColumnClassDefClassLinkInDetailIsClickable);
    item.ShowRowsForText = reader.GetNullInteger(StringConstant.DBColumnName_ColumnClassDefShowRowsForText);
    item.DateTimeType = reader.GetInteger(StringConstant.DBColumnName_ColumnClassDefDatetimeType, 0);
    item.ClassLinkSortColumnClassDefId = reader.GetNullInteger(StringConstant.DBColumnName_ColumnClassDefClassLinkSortColumnClassDefId);
    item.ClassLinkSortAscending = reader.GetBoolean(StringConstant.DBColumnName_ColumnClassDefClassLinkSortAscending, true);
    item.FileMaxFiles = reader.GetNullInteger(StringConstant.DBColumnName_ColumnClassDefFileMaxFiles);
    item.TextMinLength = reader.GetNullInteger(StringConstant.DBColumnName_ColumnClassDefTextMinLength);
    item.TextMaxLength = reader.GetNullInteger(StringConstant.DBColumnName_ColumnClassDefTextMaxLength);
    item.LongTextIsCommented = reader.GetNullBoolean(StringConstant.DBColumnName_ColumnClassDefLongTextIsCommented);
    item.UseAsLink = reader.GetBoolean(StringConstant.DBColumnName_ColumnClassDefUseAsLink, false);
    item.LinkFormat = reader.GetString(StringConstant.DBColumnName_ColumnClassDefLinkFormat);
    item.IsSystemColumn = reader.GetBoolean(StringConstant.DBColumnName_ColumnClassDefIsSystemColumn);
    item.HelpText_Loc = reader.GetString(StringConstant.DBColumnName_ColumnClassDefHelpText);
    item.ControlRows = reader.GetInteger(StringConstant.DBColumnName_ColumnClassDefControlRows, 1);
    item.LinkTarget = reader.GetString(StringConstant.DBColumnName_ColumnClassDefLinkTarget);
    item.LinkClickableInGrid = reader.GetBoolean(StringConstant.DBColumnName_ColumnClassDefLinkClickableInGrid, false);
    item.FileMaxLengthInBytes = reader.GetNullInteger(StringConstant.DBColumnName_ColumnClassDefFileMaxLengthInBytes);
    item.ClassLinkRestrictColumnClassDefId = reader.GetNullInteger(StringConstant.DBColumnName_ColumnClassDefClassLinkRestrictColumnClassDefId);
    item.ShowSumRowInGrid = reader.GetBoolean(StringConstant.DBColumnName_ColumnClassDefShowSumRowInGrid, false);
    item.FormatValue = reader.GetString(StringConstant.DBColumnName_ColumnClassDefFormatValue);
    item.FormatValueSumRow = reader.GetString(StringConstant.DBColumnName_ColumnClassDefFormatValueSumRow);
    item.TextAsHtml = reader.GetBoolean(StringConstant.DBColumnName_ColumnClassDefTextAsHtml, false);
    item.FileDeleteType = reader.GetInteger(StringConstant.DBColumnName_ColumnClassDefFileDeleteType, 3);
    item.ColorShowHexa = reader.GetBoolean(StringConstant.DBColumnName_ColumnClassDefColorShowHexa, false);
    item.ColorShowRGB = reader.GetBoolean(StringConstant.DBColumnName_ColumnClassDefColorShowRGB, false);
    item.ClassLinkMasterColumnClassDefId = reader.GetNullInteger(StringConstant.DBColumnName_ColumnClassDefClassLinkMasterColumnClassDefId);
    item.ClassLinkIsUnique = reader.GetBoolean(StringConstant.DBColumnName_ColumnClassDefClassLinkIsUnique, false);
    item.ShowInDetailList = reader.GetBoolean(StringConstant.DBColumnName_ColumnClassDefShowInDetailList);
    item.FormulaForInsert = reader.GetString(StringConstant.DBColumnName_ColumnClassDefFormulaForInsert);
    item.FormulaForUpdate = reader.GetString(StringConstant.DBColumnName_ColumnClassDefFormulaForUpdate);
    item.ClassLinkRows = reader.GetNullInteger(StringConstant.DBColumnName_ColumnClassDefClassLinkRows);
    item.ClassLinkUseSelectForm = reader.GetBoolean(StringConstant.DBColumnName_ColumnClassDefClassLinkUseSelectForm, false);
    item.FileShowAsGallery = reader.GetBoolean(StringConstant.DBColumnName_ColumnClassDefFileShowAsGallery, false);
    item.ShowInFilter = reader.GetBoolean(StringConstant.DBColumnName_ColumnClassDefShowInFilter);
    item.Version = reader.GetInteger(StringConstant.DBColumnName_EntityBase_Version);
    item.SequenceEnabled = reader.GetBoolean(StringConstant.DBColumnName_ColumnClassDefSequenceEnabled);
    item.SequenceFormat = reader.GetString(StringConstant.DBColumnName_ColumnClassDefSequenceFormat);
    item.GuidCreateNewForNewRow = reader.GetBoolean(StringConstant.DBColumnName_ColumnClassDefGuidCreateNewForNewRow);
    item.ShowRowType = reader.GetInteger(StringConstant.DBColumnName_ColumnClassDefShowRowType);
    item.HtmlBodyClass = reader.GetString(StringConstant.DBColumnName_ColumnClassDefHtmlBodyClass);
    item.HtmlStyleFileName = reader.GetString(StringConstant.DBColumnName_ColumnClassDefHtmlStyleFileName);
    item.ClassLinkRedirectContentPageId = reader.GetNullInteger(StringConstant.DBColumnName_ColumnClassDefClassLinkRedirectContentPageId);
    item.ClassLinkRedirectUrlIdName = reader.GetString(StringConstant.DBColumnName_ColumnClassDefClassLinkRedirectUrlIdName);
    item.EnableGlobalSearch = reader.GetBoolean(StringConstant.DBColumnName_ColumnClassDefEnableGlobalSearch);
    item.FileScriptBeforeReadContent = reader.GetString(StringConstant.DBColumnName_ColumnClassDefFileScriptBeforeReadContent);
    item.QueryMultiColumnId = reader.GetNullInteger(StringConstant.DBColumnName_ColumnClassDefQueryMultiColumnId);
    item.EnabledFileExtensions = reader.GetString(StringConstant.DBColumnName_ColumnClassDefEnabledFileExtensions);
    // ParentName comes from the parent class definition rather than from the column-definition
    // row, so it relies on the SubSelect that brings in parent-class columns.
    item.ParentName = reader.GetString(StringConstant.DBColumnName_ClassDefParentName);
    // Audit fields are read last by the base helper, with the two flags true and false; every
    // other property is already set when it runs.
    this.ReadAuditFields(item, reader, true, false);

    return item;
  }

  #endregion apiGet

  #region apiSet
  /// <summary>
  /// Deletes the localization rows tied to one column definition through four stored procedures,
  /// then clears the localized name, description and help text by passing null to the localize
  /// layer. Everything runs in the caller's transaction, so a failure at any step leaves the caller
  /// able to roll back the whole group.
  /// </summary>
  internal void DeleteById(SqlTransaction transaction, int id)
  {
    // A single parameter array holding the id is built once and passed to each of the four
    // procedure calls.
    SqlParameter[] paramArray = new SqlParameter[] 
		{
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607907643), id)
		};

    this.GetAccessor().ExecuteNonQueryInTransaction(transaction, "spColumnClassDefLocalizationDelete", paramArray);
    this.GetAccessor().ExecuteNonQueryInTransaction(transaction, "spWorkFlowActionColumnClassDefLocalizationDelete", paramArray);
    this.GetAccessor().ExecuteNonQueryInTransaction(transaction, "spWF_ActionSetColumnLocalizationDelete", paramArray);
    this.GetAccessor().ExecuteNonQueryInTransaction(transaction, "spRoleColumnClassDefDialogLocalizationDelete", paramArray);

    // The three Save calls pass null as the value and true as the last flag, once for each
    // localized field kind used by this entity: name, description and help text.
    this.GetDataLayer().GetLocalizeDL().Save(transaction, id, ParentLocalizeType.ColumnClassDefName, null, true);
    this.GetDataLayer().GetLocalizeDL().Save(transaction, id, ParentLocalizeType.ColumnClassDefDescription, null, true);
    this.GetDataLayer().GetLocalizeDL().Save(transaction, id, ParentLocalizeType.ColumnClassDefHelpText, null, true);
  }

  /// <summary>
  /// Runs four delete procedures keyed by the column-definition id (restrict, master, sort and
  /// wide-search links, by procedure name) in the caller's transaction. Each call reuses the same
  /// one-parameter array.
  /// </summary>
  internal void DeleteLinksById(SqlTransaction transaction, int columnClassDefId)
  {
    SqlParameter[] paramArray = new SqlParameter[] 
		{
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607907643), columnClassDefId)
		};

    this.GetAccessor().ExecuteNonQueryInTransaction(transaction, "spColumnClassDefRestrictColumnDelete", paramArray);
    this.GetAccessor().ExecuteNonQueryInTransaction(transaction, "spColumnClassDefMasterColumnDelete", paramArray);
    this.GetAccessor().ExecuteNonQueryInTransaction(transaction, "spColumnClassDefSortColumnDelete", paramArray);
    this.GetAccessor().ExecuteNonQueryInTransaction(transaction, "spColumnClassDefWideSearchDelete", paramArray);
  }

  /// <summary>
  /// Inserts the record through spColumnClassDefInsert and then saves its three localized texts.
  /// The order is required: the procedure returns the new id, that id is written to item.Id, and
  /// only then do the localize saves run with it. Parameters are named by the database column
  /// constants, and Creator is sent for auditing.
  /// </summary>
  protected override void OnInserting(SqlTransaction transaction, ColumnClassDef item)
  {
    SqlParameter[] paramArray;

    paramArray = new SqlParameter[] 
		{
      SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefCode, item.Code),
      SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefName, item.Name_Loc),
      SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefDescription, item.Description_Loc),
			SqlParameterCreator.CreateNullIntParameter(StringConstant.DBColumnName_ColumnClassDefClassDefId, item.ParentId),
      SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefMandatory, item.Mandatory),
      SqlParameterCreator.CreateIntParameter(StringConstant.DBColumnName_ColumnClassDefColumnType, (int)item.ColumnType),
      SqlParameterCreator.CreateIntParameter(StringConstant.DBColumnName_ColumnClassDefColumnTypeIndex, item.ColumnTypeIndex),
      SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefDBColumnName, item.DBColumnName),
      SqlParameterCreator.CreateIntParameter(StringConstant.DBColumnName_ColumnClassDefColumnOrder, item.ColumnOrder),
      SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefDefaultValue, item.DefaultValue),
      SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefMinValue, item.MinValue),
      SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefMaxValue, item.MaxValue),
      SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefEditInInsert, item.EditInInsert),
      SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefEditInUpdate, item.EditInUpdate),
      SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefShowInList, item.ShowInList),
      SqlParameterCreator.CreateNullIntParameter(StringConstant.DBColumnName_ColumnClassDefClassLinkType, item.ClassLinkType),
      SqlParameterCreator.CreateNullIntParameter(StringConstant.DBColumnName_ColumnClassDefClassLinkForeingClassDefId, item.ClassLinkForeingClassDefId),
      SqlParameterCreator.CreateNullBitParameter(StringConstant.DBColumnName_ColumnClassDefClassLinkIsPerson, item.ClassLinkIsPerson),
			SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefShowInForm, item.ShowInForm),
			SqlParameterCreator.CreateNullIntParameter(StringConstant.DBColumnName_ColumnClassDefClassLinkShowLinkInGrid, item.ClassLinkShowLinkInGrid),
      SqlParameterCreator.CreateNullBitParameter(StringConstant.DBColumnName_ColumnClassDefClassLinkInGridIsClickable, item.ClassLinkInGridIsClickable),
      SqlParameterCreator.CreateNullIntParameter(StringConstant.DBColumnName_ColumnClassDefShowRowsForText, item.ShowRowsForText),
      SqlParameterCreator.CreateIntParameter(StringConstant.DBColumnName_ColumnClassDefShowRowType, item.ShowRowType),
      SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_EntityBase_Creator, item.Creator),
      SqlParameterCreator.CreateNullIntParameter(StringConstant.DBColumnName_ColumnClassDefDatetimeType, item.DateTimeType),
      SqlParameterCreator.CreateNullIntParameter(StringConstant.DBColumnName_ColumnClassDefClassLinkSortColumnClassDefId, item.ClassLinkSortColumnClassDefId),
      SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefClassLinkSortAscending, item.ClassLinkSortAscending),
      SqlParameterCreator.CreateNullIntParameter(StringConstant.DBColumnName_ColumnClassDefFileMaxFiles, item.FileMaxFiles),
      SqlParameterCreator.CreateNullIntParameter(StringConstant.DBColumnName_ColumnClassDefTextMinLength, item.TextMinLength),
      SqlParameterCreator.CreateNullIntParameter(StringConstant.DBColumnName_ColumnClassDefTextMaxLength, item.TextMaxLength),
      SqlParameterCreator.CreateNullBitParameter(StringConstant.DBColumnName_ColumnClassDefLongTextIsCommented, item.LongTextIsCommented),
      SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefUseAsLink, item.UseAsLink),
      SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefLinkFormat, item.LinkFormat),
      SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefIsSystemColumn, item.IsSystemColumn),
      SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefHelpText, item.HelpText_Loc),
      SqlParameterCreator.CreateIntParameter(StringConstant.DBColumnName_ColumnClassDefControlRows, item.ControlRows),
			SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefLinkTarget, item.LinkTarget),
			SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefLinkClickableInGrid, item.LinkClickableInGrid),
			SqlParameterCreator.CreateNullIntParameter(StringConstant.DBColumnName_ColumnClassDefFileMaxLengthInBytes, item.FileMaxLengthInBytes),
			SqlParameterCreator.CreateNullIntParameter(StringConstant.DBColumnName_ColumnClassDefClassLinkRestrictColumnClassDefId, item.ClassLinkRestrictColumnClassDefId),
      SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefShowSumRowInGrid, item.ShowSumRowInGrid),
      SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefFormatValue, item.FormatValue),
			SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefTextAsHtml, item.TextAsHtml),
      SqlParameterCreator.CreateIntParameter(StringConstant.DBColumnName_ColumnClassDefFileDeleteType, item.FileDeleteType),
			SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefColorShowHexa, item.ColorShowHexa),
			SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefColorShowRGB, item.ColorShowRGB),
			SqlParameterCreator.CreateNullIntParameter(StringConstant.DBColumnName_ColumnClassDefClassLinkMasterColumnClassDefId, item.ClassLinkMasterColumnClassDefId),
      SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefClassLinkIsUnique, item.ClassLinkIsUnique),
      SqlParameterCreator.CreateNullBitParameter(StringConstant.DBColumnName_ColumnClassDefClassLinkInDetailIsClickable, item.ClassLinkInDetailIsClickable),
      SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefShowInDetailList, item.ShowInDetailList),
      SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefFormulaForInsert, item.FormulaForInsert),
      SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefFormulaForUpdate, item.FormulaForUpdate),
      SqlParameterCreator.CreateNullIntParameter(StringConstant.DBColumnName_ColumnClassDefClassLinkRows, item.ClassLinkRows),
      SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefClassLinkUseSelectForm, item.ClassLinkUseSelectForm),
      SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefFileShowAsGallery, item.FileShowAsGallery),
      SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefFormatValueSumRow, item.FormatValueSumRow),
      SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefShowInFilter, item.ShowInFilter),
      SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefSequenceEnabled, item.SequenceEnabled),
      SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefSequenceFormat, item.SequenceFormat),
      SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefGuidCreateNewForNewRow, item.GuidCreateNewForNewRow),
      SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefHtmlBodyClass, item.HtmlBodyClass),
      SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefHtmlStyleFileName, item.HtmlStyleFileName),
      SqlParameterCreator.CreateNullIntParameter(StringConstant.DBColumnName_ColumnClassDefClassLinkRedirectContentPageId, item.ClassLinkRedirectContentPageId),
      SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefClassLinkRedirectUrlIdName, item.ClassLinkRedirectUrlIdName),
      SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefEnableGlobalSearch, item.EnableGlobalSearch),
      SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefFileScriptBeforeReadContent, item.FileScriptBeforeReadContent),
      SqlParameterCreator.CreateNullIntParameter(StringConstant.DBColumnName_ColumnClassDefQueryMultiColumnId, item.QueryMultiColumnId),
      SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefEnabledFileExtensions, item.EnabledFileExtensions)
		};
    // The scalar arrives boxed as a decimal. C# can unbox it only to decimal, so it is unboxed to
    // decimal and then converted to int; a direct (int) cast on the object would throw
    // InvalidCastException. A null result would throw NullReferenceException on unboxing.
    item.Id = (int)(decimal)this.GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, "spColumnClassDefInsert", paramArray, null);

    // These saves use the _Ls values with false as the last flag; OnUpdating passes true and
    // DeleteById passes null with true.
    this.GetDataLayer().GetLocalizeDL().Save(transaction, item.Id, ParentLocalizeType.ColumnClassDefName, item.Name_Ls, false);
    this.GetDataLayer().GetLocalizeDL().Save(transaction, item.Id, ParentLocalizeType.ColumnClassDefDescription, item.Description_Ls, false);
    this.GetDataLayer().GetLocalizeDL().Save(transaction, item.Id, ParentLocalizeType.ColumnClassDefHelpText, item.HelpText_Ls, false);
  }

  /// <summary>
  /// Updates a record with SQL assembled from fragments. The stored row is read first to learn
  /// whether it is a system column and whether it has a master column. Those stored values, not the
  /// ones on the item, decide which groups of fields are written. The affected-row count then goes
  /// to CheckVersion, and the three localized texts are saved last.
  /// </summary>
  protected override void OnUpdating(SqlTransaction transaction, ColumnClassDef item)
  {
    int index;
    string sql;
    bool isSystemColumn = false;
    bool hasMasterColumn = false;

    // Reads the current row by id inside the same transaction, so the decision is based on the row
    // as this transaction sees it.
    TypeDataReader check = this.GetAccessor().OpenReaderInTransaction(transaction, ResourceStrings3.GetString(-607811478), new SqlParameter[] { SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), item.Id) });
    try
    {
      check.Read();

      // hasMasterColumn is true when the stored master-column id is non-null; the value itself is
      // not used.
      isSystemColumn = check.GetBoolean(StringConstant.DBColumnName_ColumnClassDefIsSystemColumn);
      hasMasterColumn = check.GetNullInteger(StringConstant.DBColumnName_ColumnClassDefClassLinkMasterColumnClassDefId).HasValue;
    }
    finally
    {
      // The reader is disposed before any other command runs. A SqlConnection without multiple
      // active result sets allows only one open reader, and the update below uses the same
      // transaction and connection.
      if (check != null)
      {
        check.Dispose();
      }
    }

    // The array size must equal the number of assignments below: 34 always, 17 when not a system
    // column, 8 when neither system nor master-linked, and 1 for a Query parent. For example, a
    // non-system column without a master and with a non-Query parent gets 34+17+8 = 59; a system
    // column with a Query parent gets 34+1 = 35. Adding a parameter to any block means changing
    // its constant here, or an index runs past the end or a slot stays null.
    SqlParameter[] paramArray = new SqlParameter[34 + (isSystemColumn ? 0 : 17) + (isSystemColumn || hasMasterColumn ? 0 : 8) + ((item.ParentColumnType == ClassDefEntityType.Query) ? 1 : 0)];
    // Starts at -1 because every assignment pre-increments the index, so the first parameter lands
    // in slot 0 and each later one in the next free slot.
    index = -1;
    paramArray[(index = index + 1)] = SqlParameterCreator.CreateIntParameter(StringConstant.DBColumnName_ColumnClassDefId, item.Id);
    paramArray[(index = index + 1)] = SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_EntityBase_Modifier, item.Modifier);
    paramArray[(index = index + 1)] = SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefName, item.Name_Loc);
    paramArray[(index = index + 1)] = SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefDescription, item.Description_Loc);
    paramArray[(index = index + 1)] = SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefShowInList, item.ShowInList);
    paramArray[(index = index + 1)] = SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefShowInForm, item.ShowInForm);
    paramArray[(index = index + 1)] = SqlParameterCreator.CreateIntParameter(StringConstant.DBColumnName_ColumnClassDefShowRowType, item.ShowRowType);
    paramArray[(index = index + 1)] = SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefUseAsLink, item.UseAsLink);
    paramArray[(index = index + 1)] = SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefLinkFormat, item.LinkFormat);
    paramArray[(index = index + 1)] = SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefHelpText, item.HelpText_Loc);
    paramArray[(index = index + 1)] = SqlParameterCreator.CreateIntParameter(StringConstant.DBColumnName_ColumnClassDefControlRows, item.ControlRows);
    paramArray[(index = index + 1)] = SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefLinkTarget, item.LinkTarget);
    paramArray[(index = index + 1)] = SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefLinkClickableInGrid, item.LinkClickableInGrid);
    paramArray[(index = index + 1)] = SqlParameterCreator.CreateNullIntParameter(StringConstant.DBColumnName_ColumnClassDefFileMaxLengthInBytes, item.FileMaxLengthInBytes);
    paramArray[(index = index + 1)] = SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefShowSumRowInGrid, item.ShowSumRowInGrid);
    paramArray[(index = index + 1)] = SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefFormatValue, item.FormatValue);
    paramArray[(index = index + 1)] = SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefShowInDetailList, item.ShowInDetailList);
    paramArray[(index = index + 1)] = SqlParameterCreator.CreateNullIntParameter(StringConstant.DBColumnName_ColumnClassDefClassLinkRows, item.ClassLinkRows);
    paramArray[(index = index + 1)] = SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefClassLinkUseSelectForm, item.ClassLinkUseSelectForm);
    paramArray[(index = index + 1)] = SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefFileShowAsGallery, item.FileShowAsGallery);
    paramArray[(index = index + 1)] = SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefFormatValueSumRow, item.FormatValueSumRow);
    paramArray[(index = index + 1)] = SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefShowInFilter, item.ShowInFilter);
    // Version is always sent, so the update text can compare it with the stored version, and
    // CheckVersion receives the resulting affected-row count.
    paramArray[(index = index + 1)] = SqlParameterCreator.CreateIntParameter(StringConstant.DBColumnName_EntityBase_Version, item.Version);
    paramArray[(index = index + 1)] = SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefSequenceEnabled, item.SequenceEnabled);
    paramArray[(index = index + 1)] = SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefSequenceFormat, item.SequenceFormat);
    paramArray[(index = index + 1)] = SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefGuidCreateNewForNewRow, item.GuidCreateNewForNewRow);
    paramArray[(index = index + 1)] = SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefHtmlBodyClass, item.HtmlBodyClass);
    paramArray[(index = index + 1)] = SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefHtmlStyleFileName, item.HtmlStyleFileName);
    paramArray[(index = index + 1)] = SqlParameterCreator.CreateNullIntParameter(StringConstant.DBColumnName_ColumnClassDefClassLinkRedirectContentPageId, item.ClassLinkRedirectContentPageId);
    paramArray[(index = index + 1)] = SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefClassLinkRedirectUrlIdName, item.ClassLinkRedirectUrlIdName);
    paramArray[(index = index + 1)] = SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefEnableGlobalSearch, item.EnableGlobalSearch);
    paramArray[(index = index + 1)] = SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefFileScriptBeforeReadContent, item.FileScriptBeforeReadContent);
    paramArray[(index = index + 1)] = SqlParameterCreator.CreateNullIntParameter(StringConstant.DBColumnName_ColumnClassDefQueryMultiColumnId, item.QueryMultiColumnId);
    paramArray[(index = index + 1)] = SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefEnabledFileExtensions, item.EnabledFileExtensions);
    // Base update fragment for the 34 fields that are always written. Each optional block below
    // appends its own fragment, and one more fragment is appended when the command runs.
    sql = ResourceStrings3.GetString(-607811702);

    // Mandatory, edit flags, restrict and sort links, and the formulas are written only when the
    // stored row is neither a system column nor master-linked. Otherwise those database values
    // stay unchanged, whatever the item holds.
    if (!isSystemColumn && !hasMasterColumn)
    {
      paramArray[(index = index + 1)] = SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefMandatory, item.Mandatory);
      paramArray[(index = index + 1)] = SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefEditInInsert, item.EditInInsert);
      paramArray[(index = index + 1)] = SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefEditInUpdate, item.EditInUpdate);
      paramArray[(index = index + 1)] = SqlParameterCreator.CreateNullIntParameter(StringConstant.DBColumnName_ColumnClassDefClassLinkRestrictColumnClassDefId, item.ClassLinkRestrictColumnClassDefId);
      paramArray[(index = index + 1)] = SqlParameterCreator.CreateNullIntParameter(StringConstant.DBColumnName_ColumnClassDefClassLinkSortColumnClassDefId, item.ClassLinkSortColumnClassDefId);
      paramArray[(index = index + 1)] = SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefClassLinkSortAscending, item.ClassLinkSortAscending);
      paramArray[(index = index + 1)] = SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefFormulaForInsert, item.FormulaForInsert);
      paramArray[(index = index + 1)] = SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefFormulaForUpdate, item.FormulaForUpdate);
      sql = (sql + ResourceStrings3.GetString(-607812242));
    }

    // The 17 value, display and type-specific settings are written only for non-system columns; a
    // system column keeps its stored values for all of them.
    if (!isSystemColumn)
    {
      paramArray[(index = index + 1)] = SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefDefaultValue, item.DefaultValue);
      paramArray[(index = index + 1)] = SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefMinValue, item.MinValue);
      paramArray[(index = index + 1)] = SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefMaxValue, item.MaxValue);
      paramArray[(index = index + 1)] = SqlParameterCreator.CreateNullIntParameter(StringConstant.DBColumnName_ColumnClassDefClassLinkShowLinkInGrid, item.ClassLinkShowLinkInGrid);
      paramArray[(index = index + 1)] = SqlParameterCreator.CreateNullBitParameter(StringConstant.DBColumnName_ColumnClassDefClassLinkInGridIsClickable, item.ClassLinkInGridIsClickable);
      paramArray[(index = index + 1)] = SqlParameterCreator.CreateNullBitParameter(StringConstant.DBColumnName_ColumnClassDefClassLinkInDetailIsClickable, item.ClassLinkInDetailIsClickable);
      paramArray[(index = index + 1)] = SqlParameterCreator.CreateNullIntParameter(StringConstant.DBColumnName_ColumnClassDefShowRowsForText, item.ShowRowsForText);
      paramArray[(index = index + 1)] = SqlParameterCreator.CreateNullIntParameter(StringConstant.DBColumnName_ColumnClassDefDatetimeType, item.DateTimeType);
      paramArray[(index = index + 1)] = SqlParameterCreator.CreateNullIntParameter(StringConstant.DBColumnName_ColumnClassDefFileMaxFiles, item.FileMaxFiles);
      paramArray[(index = index + 1)] = SqlParameterCreator.CreateNullIntParameter(StringConstant.DBColumnName_ColumnClassDefTextMinLength, item.TextMinLength);
      paramArray[(index = index + 1)] = SqlParameterCreator.CreateNullIntParameter(StringConstant.DBColumnName_ColumnClassDefTextMaxLength, item.TextMaxLength);
      paramArray[(index = index + 1)] = SqlParameterCreator.CreateNullBitParameter(StringConstant.DBColumnName_ColumnClassDefLongTextIsCommented, item.LongTextIsCommented);
      paramArray[(index = index + 1)] = SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefTextAsHtml, item.TextAsHtml);
      paramArray[(index = index + 1)] = SqlParameterCreator.CreateIntParameter(StringConstant.DBColumnName_ColumnClassDefFileDeleteType, item.FileDeleteType);
      paramArray[(index = index + 1)] = SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefColorShowHexa, item.ColorShowHexa);
      paramArray[(index = index + 1)] = SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefColorShowRGB, item.ColorShowRGB);
      paramArray[(index = index + 1)] = SqlParameterCreator.CreateBitParameter(StringConstant.DBColumnName_ColumnClassDefClassLinkIsUnique, item.ClassLinkIsUnique);
      sql = (sql + ResourceStrings3.GetString(-607812553));
    }

    // Unlike the two checks above, this test uses the item's ParentColumnType rather than the
    // stored row. ColumnType is changed only for columns whose parent is a Query.
    if (item.ParentColumnType == ClassDefEntityType.Query)
    {
      paramArray[(index = index + 1)] = SqlParameterCreator.CreateIntParameter(StringConstant.DBColumnName_ColumnClassDefColumnType, (int)item.ColumnType);
      sql = (sql + ResourceStrings3.GetString(-607812770));
    }

    // The final fragment completes the statement. The number of affected rows goes to CheckVersion
    // with the entity name and the item.
    this.CheckVersion(this.GetAccessor().ExecuteNonQueryInTransaction(transaction, sql + ResourceStrings3.GetString(-607812929), paramArray), "ColumnClassDef", item);

    // Localized texts are saved only after the row update, using true as the last flag, the same
    // flag value DeleteById uses.
    this.GetDataLayer().GetLocalizeDL().Save(transaction, item.Id, ParentLocalizeType.ColumnClassDefName, item.Name_Ls, true);
    this.GetDataLayer().GetLocalizeDL().Save(transaction, item.Id, ParentLocalizeType.ColumnClassDefDescription, item.Description_Ls, true);
    this.GetDataLayer().GetLocalizeDL().Save(transaction, item.Id, ParentLocalizeType.ColumnClassDefHelpText, item.HelpText_Ls, true);
  }

  /// <summary>
  /// Writes a new column order for one id in the caller's transaction, recording the data layer's
  /// current entity creator name as the modifier.
  /// </summary>
  internal void UpdateSortOrder(SqlTransaction transaction, int id, int order)
  {
    SqlParameter[] paramArray = new SqlParameter[] 
		{
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), id),
			SqlParameterCreator.CreateIntParameter(StringConstant.DBColumnName_ColumnClassDefColumnOrder, order),
			SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_EntityBase_Modifier, this.GetDataLayer().GetEntityCreatorName())
		};

    this.GetAccessor().ExecuteNonQueryInTransaction(transaction, "spColumnClassDefUpdateOrder", paramArray);
  }

  /// <summary>
  /// Writes the script into the JsValidationBackup column for the id, with the current creator name
  /// as the modifier. It uses ExecuteNonQuery without a transaction, so it runs on its own and does
  /// not join a caller's transaction.
  /// </summary>
  internal void SetValueById(int columnClassDefId, string script)
  {
    SqlParameter[] paramArray = new SqlParameter[] 
		{
			SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefJsValidationBackup, script),
			SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_EntityBase_Modifier, this.GetDataLayer().GetEntityCreatorName()),
			SqlParameterCreator.CreateIntParameter(StringConstant.DBColumnName_ColumnClassDefId, columnClassDefId)
		};

    this.GetAccessor().ExecuteNonQuery("spColumnClassDefUpdateJsValidationBackup", paramArray);
  }

  /// <summary>
  /// Same shape as SetValueById, but the script goes into the JsValidation column through
  /// spColumnClassDefUpdateJsValidation, also outside any transaction.
  /// </summary>
  internal void SetAltValueById(int columnClassDefId, string script)
  {
    SqlParameter[] paramArray = new SqlParameter[] 
		{
			SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_ColumnClassDefJsValidation, script),
			SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_EntityBase_Modifier, this.GetDataLayer().GetEntityCreatorName()),
			SqlParameterCreator.CreateIntParameter(StringConstant.DBColumnName_ColumnClassDefId, columnClassDefId)
		};

    this.GetAccessor().ExecuteNonQuery("spColumnClassDefUpdateJsValidation", paramArray);
  }

  /// <summary>
  /// Runs the command text from a resource id with the modifier and the column-definition id as its
  /// only parameters, outside any transaction; despite the name, the argument is an id.
  /// </summary>
  internal void DeleteByCode(int id)
  {
    SqlParameter[] paramArray = new SqlParameter[] 
		{
			SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_EntityBase_Modifier, this.GetDataLayer().GetEntityCreatorName()),
			SqlParameterCreator.CreateIntParameter(StringConstant.DBColumnName_ColumnClassDefId, id)
		};

    this.GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607782044), paramArray);
  }

  /// <summary>
  /// Same two parameters as DeleteByCode and EnableByCode, but a different resource command; it
  /// also runs outside any transaction.
  /// </summary>
  internal void DisableByCode(int id)
  {
    SqlParameter[] paramArray = new SqlParameter[] 
		{
			SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_EntityBase_Modifier, this.GetDataLayer().GetEntityCreatorName()),
			SqlParameterCreator.CreateIntParameter(StringConstant.DBColumnName_ColumnClassDefId, id)
		};

    this.GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607782165), paramArray);
  }

  /// <summary>
  /// Same two parameters as DisableByCode, sent to its own resource command, outside any
  /// transaction.
  /// </summary>
  internal void EnableByCode(int id)
  {
    SqlParameter[] paramArray = new SqlParameter[] 
		{
			SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_EntityBase_Modifier, this.GetDataLayer().GetEntityCreatorName()),
			SqlParameterCreator.CreateIntParameter(StringConstant.DBColumnName_ColumnClassDefId, id)
		};

    this.GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607782382), paramArray);
  }

  /// <summary>
  /// Sets or resets the enabled state within the caller's transaction. The array holds the modifier
  /// and the id, plus a third bit parameter only when a value is given. For value = true there are
  /// three parameters and one command; for null there are two parameters and a different command.
  /// </summary>
  internal void SetEnabled(SqlTransaction transaction, int id, bool? value)
  {
    // Size is 2, or 3 when value has a value, so slot 2 exists only in the branch that fills it.
    SqlParameter[] paramArray = new SqlParameter[2 + (value.HasValue ? 1 : 0)];
    paramArray[0] = SqlParameterCreator.CreateNVarcharParameter(StringConstant.DBColumnName_EntityBase_Modifier, this.GetDataLayer().GetEntityCreatorName());
    paramArray[1] = SqlParameterCreator.CreateIntParameter(StringConstant.DBColumnName_ColumnClassDefId, id);

    if (value.HasValue)
    {
      paramArray[2] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607782507), value.Value);
      this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607782432), paramArray);
      // Returns early so the two-parameter command below runs only when value is null.
      return;
    }

    this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607782640), paramArray);
  }

  #endregion apiSet

  #region SQL server view and procedure

  /// <summary>
  /// Maps a column type to the value-column definition text used by AddColumn. ClassLink, Integer,
  /// ClassDef and Color all share intValue. MiddleText, SmallText and ServerImage get a varchar
  /// whose length comes from the matching ColumnClassDef constant, while LongText gets no length.
  /// </summary>
  internal string GetSqlType(ColumnType columnType)
  {
    switch (columnType)
    {
      case ColumnType.Boolean:
        return "bitValue";

      case ColumnType.ClassLink:
        return "intValue";

      case ColumnType.DateTime:
        return "dateTimeValue";

      case ColumnType.Double:
        return "floatValue";

      case ColumnType.Guid:
        return "guidValue";

      case ColumnType.Integer:
        return "intValue";

      case ColumnType.LongText:
        return "textValue";

      case ColumnType.MiddleText:
        // For example, if MaxLength_MiddleText were 500, the result would be textValue
        // varchar(500).
        return "textValue varchar(" + ColumnClassDef.MaxLength_MiddleText + ")";

      case ColumnType.SmallText:
        return "textValue varchar(" + ColumnClassDef.MaxLength_SmallText + ")";

      case ColumnType.ServerImage:
        return "textValue varchar(" + ColumnClassDef.MaxLength_ServerImage + ")";

      case ColumnType.ClassDef:
        return "intValue";

      case ColumnType.Color:
        return "intValue";

      default:
        // Every ColumnType without a case here throws, so a new enum member must be added to this
        // switch before AddColumn can create a column for it.
        throw new Exception("בסוג העמודה DBColumn.ColumnType לא ידוע ");
    }
  }

  /// <summary>
  /// Returns the SQL name for a column's value. The eight non-text types are wrapped between two
  /// resource fragments, and text-backed types (LongText, MiddleText, SmallText, ServerImage)
  /// return DBColumnName unchanged.
  /// </summary>
  internal string GetSqlColumnName(ColumnClassDef column)
  {
    // A column without a database name throws ApplicationException with the column id formatted
    // into the localized message, before DBColumnName is read.
    if (column.IsEmptyDBColumnName)
    {
      throw new ApplicationException(string.Format(LocalizedResources.LocalizedText585(), column.Id));
    }

    string columnName = column.DBColumnName;
    // The same non-text types that GetSqlType maps to bit, int, date-time, float and guid values.
    // If a type moves between the two groups there, this list should follow it, or the name and
    // the stored type will disagree.
    if (column.ColumnType == ColumnType.Boolean || column.ColumnType == ColumnType.ClassLink || column.ColumnType == ColumnType.ClassDef || column.ColumnType == ColumnType.Color || column.ColumnType == ColumnType.DateTime || column.ColumnType == ColumnType.Double || column.ColumnType == ColumnType.Guid || column.ColumnType == ColumnType.Integer)
    {
      return ResourceStrings3.GetString(-607782757) + columnName + ResourceStrings3.GetString(-607869758);
    }

    return columnName;
  }

  #endregion

  #region methods for data migration

  /// <summary>
  /// Builds the table names from a shared prefix plus the class ids, and the constraint name from
  /// the column-definition id and both table names joined by a separator fragment. For example,
  /// column 5 on class 12 linking to class 30 yields prefix+12, prefix+30 and a name built from 5
  /// and both tables. The statement runs only when SchemaDL.ViewExists returns false for that table
  /// and name, so repeating the call does nothing.
  /// </summary>
  internal void AddUniqueConstraint(SqlTransaction transaction, int columnClassDefId, int classDefId, int foreignClassDefId)
  {
    string tableName = ResourceStrings3.GetString(-607875169) + classDefId;
    string foreignTableName = ResourceStrings3.GetString(-607875169) + foreignClassDefId;
    string constraintName = ResourceStrings3.GetString(-607891889) + columnClassDefId + ResourceStrings3.GetString(-607862953) + tableName + ResourceStrings3.GetString(-607862953) + foreignTableName;

    if (!this.GetDataLayer().GetSchemaDL().ViewExists(transaction, tableName, constraintName))
    {
      // The column's DBColumnName is needed for the statement, so the full list is loaded in the
      // same transaction and the entry with this id is taken from it.
      ColumnClassDef column = this.GetDataLayer().GetColumnClassDefManager().GetAll(transaction).GetById(columnClassDefId);
      string sql = ResourceStrings3.GetString(-607891175) + tableName + ResourceStrings3.GetString(-607892049) + constraintName
        + ResourceStrings3.GetString(-607813395) + column.DBColumnName + ResourceStrings3.GetString(-607813415) + foreignTableName
        + ResourceStrings3.GetString(-607893646);
      this.GetAccessor().ExecuteNonQueryInTransaction(transaction, sql, null);
    }
  }

  /// <summary>
  /// Builds the table name from both class ids plus a trailing fragment and derives the constraint
  /// name from it. The drop statement runs only when ViewExists reports that the name is present.
  /// </summary>
  internal void DropUniqueConstraint(SqlTransaction transaction, int columnClassDefId, int classDefId, int foreignClassDefId)
  {
    string tableName = ResourceStrings3.GetString(-607875169) + classDefId + ResourceStrings3.GetString(-607862953) + foreignClassDefId + ResourceStrings3.GetString(-607891473);
    string constraintName = ResourceStrings3.GetString(-607891889) + tableName + ResourceStrings3.GetString(-607891879);

    if (this.GetDataLayer().GetSchemaDL().ViewExists(transaction, tableName, constraintName))
    {
      string sql = ResourceStrings3.GetString(-607891175) + tableName + ResourceStrings3.GetString(-607894333) + constraintName;
      this.GetAccessor().ExecuteNonQueryInTransaction(transaction, sql, null);
    }
  }

  /// <summary>
  /// Same pattern as DropUniqueConstraint, but the table name uses only the class id and its own
  /// trailing fragment. Nothing runs unless ViewExists reports the name.
  /// </summary>
  internal void DropDefaultConstraint(SqlTransaction transaction, int columnClassDefId, int classDefId)
  {
    string tableName = ResourceStrings3.GetString(-607875169) + classDefId + ResourceStrings3.GetString(-607892589);
    string constraintName = ResourceStrings3.GetString(-607891889) + tableName + ResourceStrings3.GetString(-607891879);

    if (this.GetDataLayer().GetSchemaDL().ViewExists(transaction, tableName, constraintName))
    {
      string sql = ResourceStrings3.GetString(-607891175) + tableName + ResourceStrings3.GetString(-607894333) + constraintName;
      this.GetAccessor().ExecuteNonQueryInTransaction(transaction, sql, null);
    }
  }

  internal void AddNamedConstraint(SqlTransaction transaction, int columnClassDefId, int classDefId, int foreignClassDefId)
  {
    string tableName = ResourceStrings3.GetString(-607875169) + classDefId;
    string foreignTableName = ResourceStrings3.GetString(-607875169) + foreignClassDefId;
    string constraintName = ResourceStrings3.GetString(-607891889) + columnClassDefId + ResourceStrings3.GetString(-607862953) + tableName + ResourceStrings3.GetString(-607862953) + foreignTableName;

    if (this.GetDataLayer().GetSchemaDL().ViewExists(transaction, tableName, constraintName))
    {
      string sql = ResourceStrings3.GetString(-607891175) + tableName + ResourceStrings3.GetString(-607894333) + constraintName;
      this.GetAccessor().ExecuteNonQueryInTransaction(transaction, sql, null);
    }
  }

  /// <summary>
  /// The constraint name ends with its own suffix fragment, so it differs from the name
  /// AddUniqueConstraint builds for the same column and table. The add runs only when ViewExists
  /// reports false, and the column is loaded to supply DBColumnName.
  /// </summary>
  internal void AddDefaultConstraint(SqlTransaction transaction, int columnClassDefId, int classDefId)
  {
    string tableName = ResourceStrings3.GetString(-607875169) + classDefId;
    string constraintName = ResourceStrings3.GetString(-607891889) + columnClassDefId + ResourceStrings3.GetString(-607862953) + tableName + ResourceStrings3.GetString(-607813586);

    if (!this.GetDataLayer().GetSchemaDL().ViewExists(transaction, tableName, constraintName))
    {
      ColumnClassDef column = this.GetDataLayer().GetColumnClassDefManager().GetAll(transaction).GetById(columnClassDefId);
      string sql = ResourceStrings3.GetString(-607891175) + tableName + ResourceStrings3.GetString(-607892049) + constraintName
        + ResourceStrings3.GetString(-607813395) + column.DBColumnName + ResourceStrings3.GetString(-607813572);
      this.GetAccessor().ExecuteNonQueryInTransaction(transaction, sql, null);
    }
  }

  /// <summary>
  /// Builds exactly the table and constraint names that AddDefaultConstraint builds, so the two
  /// work on the same constraint; changing the naming in one without the other would leave this
  /// drop unable to find it.
  /// </summary>
  internal void DropNamedConstraint(SqlTransaction transaction, int columnClassDefId, int classDefId)
  {
    string tableName = ResourceStrings3.GetString(-607875169) + classDefId;
    string constraintName = ResourceStrings3.GetString(-607891889) + columnClassDefId + ResourceStrings3.GetString(-607862953) + tableName + ResourceStrings3.GetString(-607813586);

    if (this.GetDataLayer().GetSchemaDL().ViewExists(transaction, tableName, constraintName))
    {
      string sql = ResourceStrings3.GetString(-607891175) + tableName + ResourceStrings3.GetString(-607894333) + constraintName;
      this.GetAccessor().ExecuteNonQueryInTransaction(transaction, sql, null);
    }
  }

  /// <summary>
  /// Adds the physical column for a definition to its class table when missing. An empty or null
  /// DBColumnName makes the call do nothing. The column type text comes from GetSqlType, so an
  /// unmapped ColumnType throws there.
  /// </summary>
  internal void AddColumn(SqlTransaction transaction, ColumnClassDef column, bool withSuffix)
  {
    if (!string.IsNullOrEmpty(column.DBColumnName))
    {
      // Utils.CheckIsForClassDef runs before any name is built or schema query is sent.
      Utils.CheckIsForClassDef(column);
      // Table name is the prefix, then ParentId, then the suffix fragment only when withSuffix is
      // true; for example, ParentId 12 without the suffix gives prefix+12.
      string tableName = ResourceStrings3.GetString(-607875169) + column.ParentId + (withSuffix ? ResourceStrings3.GetString(-607891462) : string.Empty);

      // The existence check makes the call idempotent: running it twice for the same column adds
      // it only once.
      if (!this.GetDataLayer().GetSchemaDL().ColumnExists(transaction, tableName, column.DBColumnName))
      {
        string sql = ResourceStrings3.GetString(-607891175) + tableName + ResourceStrings3.GetString(-607780936) + column.DBColumnName
          + ResourceStrings3.GetString(-607863650) + this.GetSqlType(column.ColumnType) + ResourceStrings3.GetString(-607780940);
        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, sql, null);
      }
    }
  }

  /// <summary>
  /// Mirror of AddColumn. It builds the same table name and runs the drop statement only when
  /// ColumnExists confirms the column is there, and does nothing for an empty DBColumnName.
  /// </summary>
  internal void DropColumn(SqlTransaction transaction, ColumnClassDef column, bool withSuffix)
  {
    if (!string.IsNullOrEmpty(column.DBColumnName))
    {
      Utils.CheckIsForClassDef(column);
      string tableName = ResourceStrings3.GetString(-607875169) + column.ParentId + (withSuffix ? ResourceStrings3.GetString(-607891462) : string.Empty);

      if (this.GetDataLayer().GetSchemaDL().ColumnExists(transaction, tableName, column.DBColumnName))
      {
        string sql = ResourceStrings3.GetString(-607891175) + tableName + ResourceStrings3.GetString(-607780992) + column.DBColumnName;
        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, sql, null);
      }
    }
  }

  /// <summary>
  /// Builds the table name the same way AddColumn does and runs its statement only when the column
  /// named by the resource id exists in that table.
  /// </summary>
  internal void AddTableChecks(SqlTransaction transaction, int classDefId, bool withSuffix)
  {
    string tableName = ResourceStrings3.GetString(-607875169) + classDefId + (withSuffix ? ResourceStrings3.GetString(-607891462) : string.Empty);

    if (this.GetDataLayer().GetSchemaDL().ColumnExists(transaction, tableName, ResourceStrings3.GetString(-607874391)))
    {
      string sql = ResourceStrings3.GetString(-607891175) + tableName + ResourceStrings3.GetString(-607780972);
      this.GetAccessor().ExecuteNonQueryInTransaction(transaction, sql, null);
    }
  }

  /// <summary>
  /// Two independent checks, each on its own resource-named column, so either statement can run
  /// without the other depending on which column exists.
  /// </summary>
  internal void DropTableChecks(SqlTransaction transaction, int classDefId, bool withSuffix)
  {
    string tableName = ResourceStrings3.GetString(-607875169) + classDefId + (withSuffix ? ResourceStrings3.GetString(-607891462) : string.Empty);

    if (this.GetDataLayer().GetSchemaDL().ColumnExists(transaction, tableName, ResourceStrings3.GetString(-607780873)))
    {
      string sql = ResourceStrings3.GetString(-607891175) + tableName + ResourceStrings3.GetString(-607780899);
      this.GetAccessor().ExecuteNonQueryInTransaction(transaction, sql, null);
    }
    if (this.GetDataLayer().GetSchemaDL().ColumnExists(transaction, tableName, ResourceStrings3.GetString(-607781072)))
    {
      string sql = ResourceStrings3.GetString(-607891175) + tableName + ResourceStrings3.GetString(-607781113);
      this.GetAccessor().ExecuteNonQueryInTransaction(transaction, sql, null);
    }
  }

  /// <summary>
  /// Runs its statement only when the resource-named column is absent, the reverse of the test in
  /// AddTableChecks.
  /// </summary>
  internal void AddMissingTableCheck(SqlTransaction transaction, int classDefId, bool withSuffix)
  {
    string tableName = ResourceStrings3.GetString(-607875169) + classDefId + (withSuffix ? ResourceStrings3.GetString(-607891462) : string.Empty);

    if (!this.GetDataLayer().GetSchemaDL().ColumnExists(transaction, tableName, ResourceStrings3.GetString(-607874391)))
    {
      string sql = ResourceStrings3.GetString(-607891175) + tableName + ResourceStrings3.GetString(-607780997);
      this.GetAccessor().ExecuteNonQueryInTransaction(transaction, sql, null);
    }
  }

  /// <summary>
  /// Like DropTableChecks, but each of the two statements runs only when its column is absent; the
  /// two checks are independent.
  /// </summary>
  internal void DropMissingTableChecks(SqlTransaction transaction, int classDefId, bool withSuffix)
  {
    string tableName = ResourceStrings3.GetString(-607875169) + classDefId + (withSuffix ? ResourceStrings3.GetString(-607891462) : string.Empty);

    if (!this.GetDataLayer().GetSchemaDL().ColumnExists(transaction, tableName, ResourceStrings3.GetString(-607780873)))
    {
      string sql = ResourceStrings3.GetString(-607891175) + tableName + ResourceStrings3.GetString(-607781025);
      this.GetAccessor().ExecuteNonQueryInTransaction(transaction, sql, null);
    }
    if (!this.GetDataLayer().GetSchemaDL().ColumnExists(transaction, tableName, ResourceStrings3.GetString(-607781072)))
    {
      string sql = ResourceStrings3.GetString(-607891175) + tableName + ResourceStrings3.GetString(-607781197);
      this.GetAccessor().ExecuteNonQueryInTransaction(transaction, sql, null);
    }
  }

  /// <summary>
  /// The caller supplies the full table name. columnName is used only for the existence check, and
  /// the statement is built from columnDefinition alone, so the definition must name the same
  /// column or the check and the statement will refer to different columns.
  /// </summary>
  internal void AddNamedColumn(SqlTransaction transaction, string tableName, string columnName, string columnDefinition)
  {
    if (!this.GetDataLayer().GetSchemaDL().ColumnExists(transaction, tableName, columnName))
    {
      this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607891175) + tableName + ResourceStrings3.GetString(-607780936) + columnDefinition, null);
    }
  }

  /// <summary>
  /// The count query is formatted with the parent class id and the optional suffix. Its scalar is
  /// unboxed with (int), so it must come back as a boxed int. The second statement runs only when
  /// the current count is strictly below count: 3 against 5 runs it, 5 against 5 does not.
  /// </summary>
  internal void EnsureColumnCount(SqlTransaction transaction, ColumnClassDef column, int count, bool withSuffix)
  {
    string sql = string.Format(ResourceStrings3.GetString(-607781144), column.ParentId, withSuffix ? ResourceStrings3.GetString(-607891462) : string.Empty);
    int currentCount = (int)this.GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, sql, null, null);

    if (currentCount < count)
    {
      this.GetAccessor().ExecuteNonQueryInTransaction(transaction, string.Format(ResourceStrings3.GetString(-607781429), column.ParentId, count, withSuffix ? ResourceStrings3.GetString(-607891462) : string.Empty), null);
    }
  }

  internal void DropStatisticsIfExists(SqlTransaction transaction, int classDefId)
  {
    string name = ResourceStrings3.GetString(-607781605) + classDefId + ResourceStrings3.GetString(-607781524);

    if (!this.GetDataLayer().GetSchemaDL().ViewExists(transaction, name))
    {
      this.GetAccessor().ExecuteNonQueryInTransaction(transaction, string.Format(ResourceStrings3.GetString(-607781511), name, classDefId), null);
    }
  }

  /// <summary>
  /// Creates the per-column index only for the ColumnType whose value is zero (default(ColumnType))
  /// and for MiddleText; all other types are skipped. The index name is a prefix plus the column
  /// id, so each column has its own name and repeat calls are skipped by the IndexExists check.
  /// </summary>
  internal void AddDefaultIndex(SqlTransaction transaction, ColumnClassDef column)
  {
    if (column.ColumnType == default(ColumnType) || column.ColumnType == ColumnType.MiddleText)
    {
      string indexName = ResourceStrings3.GetString(-607781788) + column.Id;

      if (!this.GetDataLayer().GetSchemaDL().IndexExists(transaction, indexName))
      {
        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, string.Format(ResourceStrings3.GetString(-607781771), indexName, column.ParentId, column.DBColumnName), null);
      }
    }
  }

  /// <summary>
  /// Uses the same type test and the same name as AddDefaultIndex, so it removes exactly the index
  /// that method creates. The drop text is formatted with the index name and the parent class id
  /// only.
  /// </summary>
  internal void DropDefaultIndex(SqlTransaction transaction, ColumnClassDef column)
  {
    if (column.ColumnType == default(ColumnType) || column.ColumnType == ColumnType.MiddleText)
    {
      string indexName = ResourceStrings3.GetString(-607781788) + column.Id;

      if (this.GetDataLayer().GetSchemaDL().IndexExists(transaction, indexName))
      {
        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, string.Format(ResourceStrings3.GetString(-607782143), indexName, column.ParentId), null);
      }
    }
  }

  #endregion methods for data migration

  #region methods for Localize Strings

  /// <summary>
  /// Picks the column-name constant matching the localize type and passes it as the note to the
  /// base SaveLocalizedString with the entity name ColumnClassDef. It runs outside any transaction,
  /// since no transaction is passed in.
  /// </summary>
  internal void SaveLocalizedText(int classDefColumnId, LocalizeString classDefColumnName, ParentLocalizeType parentLocalizeType)
  {
    string note = string.Empty;
    switch (parentLocalizeType)
    {
      case ParentLocalizeType.ColumnClassDefName:
        note = StringConstant.DBColumnName_ColumnClassDefName;
        break;
      case ParentLocalizeType.ColumnClassDefHelpText:
        note = StringConstant.DBColumnName_ColumnClassDefHelpText;
        break;
      case ParentLocalizeType.ColumnClassDefDescription:
        note = StringConstant.DBColumnName_ColumnClassDefDescription;
        break;
      default:
        // Any type other than the three column-definition kinds throws ApplicationException naming
        // the type, so nothing is saved for it.
        throw new ApplicationException("SaveLocalize in ColumnClassDefDL : parentLocalizeType does not exist: " + parentLocalizeType.ToString());
    }

    this.SaveLocalizedString(classDefColumnId, classDefColumnName, note, "ColumnClassDef", parentLocalizeType);
  }
	
  #endregion methods for Localize Strings
}
