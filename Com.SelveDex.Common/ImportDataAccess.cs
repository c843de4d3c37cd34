/*
 * Reads and writes import definitions, meaning an Import row plus its columns, each column's remap
 * entries and one data filter, and carries out the SQL side of an import run against a per-run
 * staging table. Saves go through the OnInserting and OnUpdating hooks inside the caller's
 * transaction, in a fixed order: the import row, then its localized names, then all columns are
 * deleted and inserted again with their remaps, then the filter is saved or deleted.
 * CreateImportTempTable builds the staging table and returns the column-name-to-index map that
 * InsertImportTempRow fills from. The staging steps (defaults, class links, validation, remaps,
 * merge, insert and update, membership sync) each build SQL text from the column definitions and
 * run it against that table. Many of these steps run outside the transaction. Most SQL fragments
 * and parameter names come from ResourceStrings3 lookups, so what the code here controls is the
 * order in which those fragments are joined and run.
 */
using System;
using System.Globalization;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using System.Web.Security;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common;

/// <summary>
/// Internal manager bound to one DataLayer: GetAccessor() executes SQL, and GetDataLayer() reaches
/// the other accessors used here, such as localization, data filters, column class definitions,
/// tables and data rows.
/// </summary>
internal sealed class ImportDataAccess : EntityManagerBase<Import, ImportList, ImportFilter, DataLayer>
{

  /// <summary>
  /// Registers message information with the accessor for SQL Server error numbers 547 and 2627 as
  /// each instance is built, so the mapping is in place before any query of this manager runs.
  /// </summary>
  internal ImportDataAccess(DataLayer dataLayer): base(dataLayer)
  {
    GetAccessor().RegisterExceptionInfo(547, ResourceStrings3.GetString(-607731993), null, ResourceStrings3.GetString(-607732001));
    GetAccessor().RegisterExceptionInfo(2627, ResourceStrings3.GetString(-607732180), null, ResourceStrings3.GetString(-607732175));
    GetAccessor().RegisterExceptionInfo(547, ResourceStrings3.GetString(-607732210), null, ResourceStrings3.GetString(-607732202));
  }

  #region CRUD
  /// <summary>
  /// Loads imports through a generated SELECT whose FROM part and sub-select both join localized
  /// text for the import, its model and its class definition. A null filter adds no conditions and
  /// skips loading sub-entities. The transaction is used only for the main list query.
  /// </summary>
  internal ImportList GetImports(ImportFilter filter, SqlTransaction transaction)
  {
    // Sorting falls back to SystemName only when the filter carries no sort of its own.
    FilterBase.SetSortIsEmpty(filter, "SystemName");

    SqlBuilder builder = new SqlBuilder(filter
                               , string.Empty
                               , ResourceStrings3.GetString(-607732124)
                                 + GetDataLayer().GetLocalizeTextAccess().GetJoinSql(ParentLocalizeType.Import, ResourceStrings3.GetString(-607732312))
                                 + ResourceStrings3.GetString(-607732316)
                                 + GetDataLayer().GetLocalizeTextAccess().GetJoinSql(ParentLocalizeType.Model, ResourceStrings3.GetString(-607888629))
                                 + ResourceStrings3.GetString(-607825265)
                                 + GetDataLayer().GetLocalizeTextAccess().GetJoinSql(ParentLocalizeType.ClassDef, ResourceStrings3.GetString(-607807369))
                                 + ResourceStrings3.GetString(-607732561));

    // Mapping columns in the builder are separated by ';' rather than the builder's default.
    builder.MappingColumnSeparator = ';';
    builder.SubSelect = ResourceStrings3.GetString(-607732940)
                        + GetDataLayer().GetLocalizeTextAccess().GetJoinSql(ParentLocalizeType.Import, ResourceStrings3.GetString(-607732312))
                        + ResourceStrings3.GetString(-607732964)
                        + GetDataLayer().GetLocalizeTextAccess().GetJoinSql(ParentLocalizeType.Model, ResourceStrings3.GetString(-607888629))
                        + ResourceStrings3.GetString(-607825265)
                        + GetDataLayer().GetLocalizeTextAccess().GetJoinSql(ParentLocalizeType.ClassDef, ResourceStrings3.GetString(-607807369))
                        + ResourceStrings3.GetString(-607733379);

    if (filter != null)
    {
      // Id and Ids are added under the same column key, so a single id and a list of ids filter
      // the same column.
      builder.Add(ResourceStrings3.GetString(-607733716), filter.Id);
      builder.Add(ResourceStrings3.GetString(-607733716), filter.Ids);
      builder.Add(ResourceStrings3.GetString(-607890664), filter.ModelId);

      // Only an explicit true restricts the list to enabled imports; null and false both leave
      // enabled and disabled imports in the result.
      if (filter.OnlyEnabled != null)
        if (filter.OnlyEnabled.Value == true)
          builder.Add(ResourceStrings3.GetString(-607733704), true);

      builder.AddIsNullIfTrue(ResourceStrings3.GetString(-607865435), filter.Filter_OnlyActive);
    }

    // Each result row is turned into an Import by read_List.
    ImportList list = GetAccessor().QueryEntityListInTransaction(transaction, builder.Sql, read_List, builder.Parameters);

    // Columns, their remaps and the filter are loaded only on request. These calls pass no
    // transaction, so they do not see uncommitted changes of the transaction passed in.
    if (filter != null && filter.Filter_LoadSubEntity)
    {
      GetColumns(list);
      GetFilter(list);
    }

    return list;
  }

  /// <summary>
  /// Maps one result row onto a new Import. The column names come from ImportTable constants and
  /// must match what the generated SELECT returns.
  /// </summary>
  Import read_List(TypeDataReader data)
  {
    Import ret = new Import();

    ret.Id = data.GetInteger(ImportTable.ID);
    ret.ClassDefId = data.GetNullInteger(ImportTable.CLASSDEFID);
    ret.ClassDefName = data.GetString(ImportTable.CLASSDEFNAME);
    ret.Name_Loc = data.GetString(ImportTable.NAME_LOC);
    ret.Description = data.GetString(ImportTable.DESCRIPTION);
    ret.Enabled = data.GetBoolean(ImportTable.ENABLED);
    ret.SourceType = (ImportSourceType)data.GetInteger(ImportTable.SOURCETYPE);
    ret.FormatType = (ImportFormatType)data.GetInteger(ImportTable.FORMATTYPE);
    ret.EncodingCodePage = data.GetInteger(ImportTable.ENCODINGCODEPAGE);
    ret.XmlPath = data.GetString(ImportTable.XMLPATH);
    ret.CsvSeparator = data.GetString(ImportTable.CSVSEPARATOR);
    // CsvSeparatorTab is the one Import flag read with an explicit default of false.
    ret.CsvSeparatorTab = data.GetBoolean(ImportTable.CSVSEPARATORTAB, false);
    ret.CsvFixedColumnSize = data.GetBoolean(ImportTable.CSVFIXEDCOLUMNSIZE);
    ret.CsvFixedColumnMask = data.GetString(ImportTable.CSVFIXEDCOLUMNMASK);
    ret.CsvHasHeader = data.GetBoolean(ImportTable.CSVHASHEADER);
    ret.SourcePath = data.GetString(ImportTable.SOURCEPATH);
    ret.EnableInsert = data.GetBoolean(ImportTable.ENABLEINSERT);
    ret.EnableUpdate = data.GetBoolean(ImportTable.ENABLEUPDATE);
    ret.EnableDelete = data.GetBoolean(ImportTable.ENABLEDELETE);
    ret.CsvColumnCount = data.GetNullInteger(ImportTable.CSVCOLUMNCOUNT);
    ret.DeleteAllRowsBeforeImport = data.GetBoolean(ImportTable.DELETEALLROWSBEFOREIMPORT);
    ret.DeleteOtherRows = data.GetBoolean(ImportTable.DELETEOTHERROWS);
    ret.EnableRunFromUrl = data.GetBoolean(ImportTable.ENABLERUNFROMURL);
    ret.Code = data.GetString(ImportTable.CODE);
    ret.SaveFileContent = data.GetBoolean(ImportTable.SAVEFILECONTENT);
    ret.IgnoreDupliciteRows = data.GetBoolean(ImportTable.IGNOREDUPLICITEROWS);
    ret.EnableWebServices = data.GetBoolean(ImportTable.ENABLEWEBSERVICES);
    ret.ImportDeletedRow = data.GetBoolean(ImportTable.IMPORTDELETEDROW);
    ret.RunScriptBeforeRun = data.GetString(ImportTable.RUNSCRIPTBEFORERUN);
    ret.RunScriptAfterRun = data.GetString(ImportTable.RUNSCRIPTAFTERRUN);
    ret.RunScriptAfterInsertIntoImpTable = data.GetString(ImportTable.RUNSCRIPTAFTERINSERTINTOIMPTABLE);
    ret.RunScriptBeforeIUToDataRow = data.GetString(ImportTable.RUNSCRIPTBEFOREIUTODATAROW);
    ret.RunWorkflowSegAfterRun = data.GetNullInteger(ImportTable.RUNWORKFLOWSEGAFTERRUN);
    ret.Version = data.GetInteger(ImportTable.VERSION);
    ret.XsltTransformation = data.GetString(ImportTable.XSLTTRANSFORMATION);
    ret.XmlNamespaces = data.GetString(ImportTable.XMLNAMESPACES);
    ret.ForIntegration = data.GetBoolean(ImportTable.FORINTEGRATION);

    // Audit fields are filled by the base class. The two true flags are passed unchanged from
    // here.
    ReadAuditFields(ret, data, true, true);

    return ret;
  }

  /// <summary>
  /// Deletes one import through spImport_Delete, passing the current login user id, and then clears
  /// its localized names with a null list. The two calls are separate and neither uses a
  /// transaction, so if the second one throws, the first one has already taken effect.
  /// </summary>
  internal void DeleteImport(int id)
  {
    SqlParameter[] ps = new SqlParameter[] { SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607907643), id),
                                             SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865257), GetDataLayer().GetLoginUserId())};

    GetAccessor().ExecuteNonQuery("spImport_Delete", ps);

    GetDataLayer().GetLocalizeTextAccess().SaveTableLsList(null, id, ParentLocalizeType.Import, null, true);
  }

  /// <summary>
  /// Runs four stored procedures in the caller's transaction, so they commit or roll back together.
  /// The last-run rows, run rows and column rows go before the import row itself, in that order.
  /// </summary>
  internal void DeleteImportDependencies(SqlTransaction transaction, int id)
  {
    SqlParameter[] parameters = new SqlParameter[] { SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607845174), id) };

    GetAccessor().ExecuteNonQueryInTransaction(transaction, "spImport_LastRun_Delete", parameters);
    GetAccessor().ExecuteNonQueryInTransaction(transaction, "spImport_Run_Delete", parameters);
    GetAccessor().ExecuteNonQueryInTransaction(transaction, "spImport_Column_DeleteAll", parameters);
    GetAccessor().ExecuteNonQueryInTransaction(transaction, "spImport_Delete", parameters);
  }

  /// <summary>
  /// Runs two statements, looked up from ResourceStrings3, with the import id inside the caller's
  /// transaction, in the order shown.
  /// </summary>
  internal void DeleteImportLinks(SqlTransaction transaction, int id)
  {
    SqlParameter[] parameters = new SqlParameter[] { SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607843469), id) };

    GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607734564), parameters);
    GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607734795), parameters);
  }

  /// <summary>
  /// Inserts a new import with every definition field, and with Code, which OnUpdating does not
  /// send. Children are saved only after the new key is known, because the localization, column and
  /// filter saves all use item.Id.
  /// </summary>
  protected override void OnInserting(SqlTransaction transaction, Import item)
  {
    SqlParameter[] ps =  new SqlParameter[]{
      SqlParameterCreator.CreateNVarcharParameter(ImportTable.NAME_LOC, item.Name_Loc),
      SqlParameterCreator.CreateNVarcharParameter(ImportTable.DESCRIPTION, item.Description),
      SqlParameterCreator.CreateBitParameter(ImportTable.ENABLED, item.Enabled), 
      SqlParameterCreator.CreateNVarcharParameter(ImportTable.CREATORID, item.Creator), 
      SqlParameterCreator.CreateIntParameter(ImportTable.SOURCETYPE, (int)item.SourceType),
      SqlParameterCreator.CreateIntParameter(ImportTable.FORMATTYPE, (int)item.FormatType),
      SqlParameterCreator.CreateIntParameter(ImportTable.ENCODINGCODEPAGE, item.EncodingCodePage),
      SqlParameterCreator.CreateNVarcharParameter(ImportTable.XMLPATH, item.XmlPath),
      SqlParameterCreator.CreateNVarcharParameter(ImportTable.CSVSEPARATOR, item.CsvSeparator),
      SqlParameterCreator.CreateBitParameter(ImportTable.CSVFIXEDCOLUMNSIZE, item.CsvFixedColumnSize),
      SqlParameterCreator.CreateNVarcharParameter(ImportTable.CSVFIXEDCOLUMNMASK, item.CsvFixedColumnMask),
      SqlParameterCreator.CreateBitParameter(ImportTable.CSVHASHEADER, item.CsvHasHeader),
      SqlParameterCreator.CreateNVarcharParameter(ImportTable.SOURCEPATH, item.SourcePath),
      SqlParameterCreator.CreateNullIntParameter(ImportTable.CLASSDEFID, item.ClassDefId),
      SqlParameterCreator.CreateBitParameter(ImportTable.ENABLEINSERT, item.EnableInsert),
      SqlParameterCreator.CreateBitParameter(ImportTable.ENABLEUPDATE, item.EnableUpdate),
      SqlParameterCreator.CreateBitParameter(ImportTable.ENABLEDELETE, item.EnableDelete),
      SqlParameterCreator.CreateNullIntParameter(ImportTable.CSVCOLUMNCOUNT, item.CsvColumnCount),
      SqlParameterCreator.CreateBitParameter(ImportTable.DELETEALLROWSBEFOREIMPORT, item.DeleteAllRowsBeforeImport),
      SqlParameterCreator.CreateBitParameter(ImportTable.DELETEOTHERROWS, item.DeleteOtherRows),
      SqlParameterCreator.CreateBitParameter(ImportTable.CSVSEPARATORTAB, item.CsvSeparatorTab),
      SqlParameterCreator.CreateBitParameter(ImportTable.ENABLERUNFROMURL, item.EnableRunFromUrl),
      SqlParameterCreator.CreateNVarcharParameter(ImportTable.CODE, item.Code),
      SqlParameterCreator.CreateBitParameter(ImportTable.SAVEFILECONTENT, item.SaveFileContent),
      SqlParameterCreator.CreateBitParameter(ImportTable.IGNOREDUPLICITEROWS, item.IgnoreDupliciteRows),
      SqlParameterCreator.CreateBitParameter(ImportTable.ENABLEWEBSERVICES, item.EnableWebServices),
      SqlParameterCreator.CreateBitParameter(ImportTable.IMPORTDELETEDROW, item.ImportDeletedRow),
      SqlParameterCreator.CreateNVarcharParameter(ImportTable.RUNSCRIPTBEFORERUN, item.RunScriptBeforeRun),
      SqlParameterCreator.CreateNVarcharParameter(ImportTable.RUNSCRIPTAFTERRUN, item.RunScriptAfterRun),
      SqlParameterCreator.CreateNVarcharParameter(ImportTable.RUNSCRIPTAFTERINSERTINTOIMPTABLE, item.RunScriptAfterInsertIntoImpTable),
      SqlParameterCreator.CreateNVarcharParameter(ImportTable.RUNSCRIPTBEFOREIUTODATAROW, item.RunScriptBeforeIUToDataRow),
      SqlParameterCreator.CreateNullIntParameter(ImportTable.RUNWORKFLOWSEGAFTERRUN, item.RunWorkflowSegAfterRun),
      SqlParameterCreator.CreateNVarcharParameter(ImportTable.XSLTTRANSFORMATION, item.XsltTransformation),
      SqlParameterCreator.CreateNVarcharParameter(ImportTable.XMLNAMESPACES, item.XmlNamespaces),
      SqlParameterCreator.CreateBitParameter(ImportTable.FORINTEGRATION, item.ForIntegration),
    };

    // The scalar is unboxed as decimal before it is converted to int. Any other boxed type would
    // throw InvalidCastException here, so the procedure must return the new id as a
    // decimal-compatible value.
    item.Id = (int)(decimal)GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, "spImport_Ins", ps, null);

    // The false flag here differs from the true passed by OnUpdating, so insert and update save
    // localized names in different modes.
    GetDataLayer().GetLocalizeTextAccess().SaveTableLsList(transaction, item.Id, ParentLocalizeType.Import, item.Name_Ls, false);
    SaveColumns(transaction, item);
    SaveFilter(transaction, item);
  }

  /// <summary>
  /// Updates an import with the same fields as the insert, plus Id, ModifierId and Version. It
  /// sends no Code parameter. After the row, the localized names, columns and filter are rewritten
  /// in that order.
  /// </summary>
  protected override void OnUpdating(SqlTransaction transaction, Import item)
  {
    SqlParameter[] ps = new SqlParameter[]{
      SqlParameterCreator.CreateNVarcharParameter(ImportTable.NAME_LOC, item.Name_Loc),
      SqlParameterCreator.CreateNVarcharParameter(ImportTable.DESCRIPTION, item.Description),
      SqlParameterCreator.CreateBitParameter(ImportTable.ENABLED, item.Enabled), 
      SqlParameterCreator.CreateNVarcharParameter(ImportTable.MODIFIERID, item.Modifier), 
      SqlParameterCreator.CreateIntParameter(ImportTable.ID, item.Id), 
      SqlParameterCreator.CreateIntParameter(ImportTable.SOURCETYPE, (int)item.SourceType),
      SqlParameterCreator.CreateIntParameter(ImportTable.FORMATTYPE, (int)item.FormatType),
      SqlParameterCreator.CreateIntParameter(ImportTable.ENCODINGCODEPAGE, item.EncodingCodePage),
      SqlParameterCreator.CreateNVarcharParameter(ImportTable.XMLPATH, item.XmlPath),
      SqlParameterCreator.CreateNVarcharParameter(ImportTable.CSVSEPARATOR, item.CsvSeparator),
      SqlParameterCreator.CreateBitParameter(ImportTable.CSVFIXEDCOLUMNSIZE, item.CsvFixedColumnSize),
      SqlParameterCreator.CreateNVarcharParameter(ImportTable.CSVFIXEDCOLUMNMASK, item.CsvFixedColumnMask),
      SqlParameterCreator.CreateBitParameter(ImportTable.CSVHASHEADER, item.CsvHasHeader),
      SqlParameterCreator.CreateNVarcharParameter(ImportTable.SOURCEPATH, item.SourcePath),
      SqlParameterCreator.CreateNullIntParameter(ImportTable.CLASSDEFID, item.ClassDefId),
      SqlParameterCreator.CreateBitParameter(ImportTable.ENABLEINSERT, item.EnableInsert),
      SqlParameterCreator.CreateBitParameter(ImportTable.ENABLEUPDATE, item.EnableUpdate),
      SqlParameterCreator.CreateBitParameter(ImportTable.ENABLEDELETE, item.EnableDelete),
      SqlParameterCreator.CreateNullIntParameter(ImportTable.CSVCOLUMNCOUNT, item.CsvColumnCount),
      SqlParameterCreator.CreateBitParameter(ImportTable.DELETEALLROWSBEFOREIMPORT, item.DeleteAllRowsBeforeImport),
      SqlParameterCreator.CreateBitParameter(ImportTable.DELETEOTHERROWS, item.DeleteOtherRows),
      SqlParameterCreator.CreateBitParameter(ImportTable.CSVSEPARATORTAB, item.CsvSeparatorTab),
      SqlParameterCreator.CreateBitParameter(ImportTable.ENABLERUNFROMURL, item.EnableRunFromUrl),
      SqlParameterCreator.CreateBitParameter(ImportTable.SAVEFILECONTENT, item.SaveFileContent),
      SqlParameterCreator.CreateBitParameter(ImportTable.IGNOREDUPLICITEROWS, item.IgnoreDupliciteRows),
      SqlParameterCreator.CreateBitParameter(ImportTable.ENABLEWEBSERVICES, item.EnableWebServices),
      SqlParameterCreator.CreateBitParameter(ImportTable.IMPORTDELETEDROW, item.ImportDeletedRow),
      SqlParameterCreator.CreateNVarcharParameter(ImportTable.RUNSCRIPTBEFORERUN, item.RunScriptBeforeRun),
      SqlParameterCreator.CreateNVarcharParameter(ImportTable.RUNSCRIPTAFTERRUN, item.RunScriptAfterRun),
      SqlParameterCreator.CreateNVarcharParameter(ImportTable.RUNSCRIPTAFTERINSERTINTOIMPTABLE, item.RunScriptAfterInsertIntoImpTable),
      SqlParameterCreator.CreateNVarcharParameter(ImportTable.RUNSCRIPTBEFOREIUTODATAROW, item.RunScriptBeforeIUToDataRow),
      SqlParameterCreator.CreateNullIntParameter(ImportTable.RUNWORKFLOWSEGAFTERRUN, item.RunWorkflowSegAfterRun),
      SqlParameterCreator.CreateIntParameter(ImportTable.VERSION, item.Version),
      SqlParameterCreator.CreateNVarcharParameter(ImportTable.XSLTTRANSFORMATION, item.XsltTransformation),
      SqlParameterCreator.CreateNVarcharParameter(ImportTable.XMLNAMESPACES, item.XmlNamespaces),
      SqlParameterCreator.CreateBitParameter(ImportTable.FORINTEGRATION, item.ForIntegration),
    };

    // The number of affected rows from spImport_Upd is handed to CheckVersion together with the
    // item. That count is what the concurrency check is based on.
    CheckVersion(GetAccessor().ExecuteNonQueryInTransaction(transaction, "spImport_Upd", ps), "Import", item);

    GetDataLayer().GetLocalizeTextAccess().SaveTableLsList(transaction, item.Id, ParentLocalizeType.Import, item.Name_Ls, true);
    SaveColumns(transaction, item);
    SaveFilter(transaction, item);
  }

  /// <summary>
  /// Fills ImportColumns for each import with one query per import, then loads the remaps of each
  /// column with one further query per column. A null list is ignored.
  /// </summary>
  private void GetColumns(ImportList list)
  {
    if (list != null)
    {
      // The inner join to ViewAllLocalize means that a column with no localized row of type 549
      // for the language is left out of the loaded list. Only @ImportId is added to the parameters
      // below.
      string sql = @"
SELECT m.*, l1.Value FieldLabelText 
FROM ImportColumn m
  JOIN ViewAllLocalize l1 ON l1.ParentId = m.Id AND l1.Type = 549 AND l1.LanguageId = @LanguageId
WHERE m.ImportId = @ImportId";

      foreach(Import i in list)
      {
        SqlParameter[] ps = new SqlParameter[] { SqlParameterCreator.CreateIntParameter(ImportColumnTable.IMPORTID, i.Id)};
        i.ImportColumns = GetAccessor().QueryTypedList<ImportColumn, ImportColumnList>(sql, read_ImportColumn, ps);

        // This calls the ImportColumnList overload, which fills RemapColumns for each column just
        // loaded.
        GetColumns(i.ImportColumns);
      }
    }
  }

  /// <summary>
  /// Maps one ImportColumn row and rebuilds a single ColumnClassDefId from the two columns that
  /// SaveColumns splits it into.
  /// </summary>
  private ImportColumn read_ImportColumn(TypeDataReader data)
  {
    ImportColumn ret = new ImportColumn();

    ret.Id = data.GetInteger(ImportColumnTable.ID);
    ret.ImportId = data.GetInteger(ImportColumnTable.IMPORTID);
    ret.ColumnClassDefId = data.GetNullInteger(ImportColumnTable.COLUMNCLASSDEFID);

    // When COLUMNCLASSDEFID is null the id comes from ColumnParentCLassDefId. Example: a column
    // saved with ColumnClassDefId -5 was stored as a null class-def id with parent id -5, so this
    // line reads -5 back.
    if (!ret.ColumnClassDefId.HasValue)
      ret.ColumnClassDefId = data.GetInteger("ColumnParentCLassDefId");
    ret.ColumnOrder = data.GetInteger(ImportColumnTable.COLUMNORDER);
    ret.DefaultValue = data.GetString(ImportColumnTable.DEFAULTVALUE);
    ret.MapingColumn = data.GetBoolean(ImportColumnTable.MAPPINGCOLUMN);
    ret.ColumnImport = data.GetBoolean(ImportColumnTable.COLUMNIMPORT);
    ret.ColumnName = data.GetString(ImportColumnTable.COLUMNNAME);
    ret.TextToUpper = data.GetBoolean(ImportColumnTable.TEXTTOUPPER);
    ret.TextToLower = data.GetBoolean(ImportColumnTable.TEXTTOLOWER);
    ret.TextTrim = data.GetBoolean(ImportColumnTable.TEXTTRIM);
    ret.DateFormatType = data.GetString(ImportColumnTable.DATEFORMATTYPE);
    ret.BoolTrue = data.GetString(ImportColumnTable.BOOLTRUE);
    ret.BoolFalse = data.GetString(ImportColumnTable.BOOLFALSE);
    ret.BoolOtherValue = data.GetString(ImportColumnTable.BOOLOTHERVALUE);
    ret.ClassLinkColumnId = data.GetNullInteger(ImportColumnTable.CLASSLINKCOLUMNID);
    ret.ClassLinkCreateNewValue = data.GetBoolean(ImportColumnTable.CLASSLINKCREATENEWVALUE);
    ret.ColorFormat = data.GetString(ImportColumnTable.COLORFORMAT);
    ret.EnableRemapColumn = data.GetBoolean(ImportColumnTable.ENABLEREMAPCOLUMN);
    ret.RemapColumnClassDefId = data.GetNullInteger(ImportColumnTable.REMAPCOLUMNCLASSDEFID);
    ret.RemapColumnQueryId = data.GetNullInteger(ImportColumnTable.REMAPCOLUMNQUERYID);
    ret.RemapColumnReturnColumnClassDefId = data.GetNullInteger(ImportColumnTable.REMAPCOLUMNRETURNCOLUMNCLASSDEFID);
    ret.NullValue = data.GetBoolean(ImportColumnTable.NULLVALUE, false);
    ret.NullValueText = data.GetString(ImportColumnTable.NULLVALUETEXT);
    ret.NullValueInt = data.GetNullInteger(ImportColumnTable.NULLVALUEINT);
    ret.NullValueDouble = data.GetNullDouble(ImportColumnTable.NULLVALUEDOUBLE);
    ret.NullValueDateTIme = data.GetNullDateTime(ImportColumnTable.NULLVALUEDATETIME);

    return ret;
  }

  /// <summary>
  /// Replaces every column of the import. All column rows and remap rows of the import are deleted
  /// first, and then each column is inserted again with a new Id. Column ids therefore change on
  /// every save, and callers must not hold on to them across a save.
  /// </summary>
  private void SaveColumns(SqlTransaction transaction, Import item)
  {
    SqlParameter[] ps =  new SqlParameter[]{ 
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), item.Id)
    };

    GetAccessor().ExecuteNonQueryInTransaction(transaction, "spImportColumn_DeleteAll", ps);
    GetAccessor().ExecuteNonQueryInTransaction(transaction, "spImportColumnRemap_DeleteAll", ps);


    // A null list and an empty list both leave the import without any columns after the deletes
    // above.
    if (item.ImportColumns != null)
    {
      if (item.ImportColumns != null && item.ImportColumns.Count > 0)
      {
        foreach (ImportColumn c in item.ImportColumns)
        {
          // The sign of ColumnClassDefId decides which of two nullable parameters is sent.
          // Negative values go to PARENTCLASSDEFID, while zero and positive values go to
          // COLUMNCLASSDEFID. Example: -5 sends null and -5; 12 sends 12 and null.
          // ColumnClassDefId.Value throws if the id is null, so every column must carry one.
          int? classDefId, classDefParentId;
          classDefId = classDefParentId = null;

          if (c.ColumnClassDefId.Value < 0)
            classDefParentId = c.ColumnClassDefId;
          else
            classDefId = c.ColumnClassDefId;

          ps =  new SqlParameter[]{ 
              SqlParameterCreator.CreateIntParameter(ImportColumnTable.IMPORTID, item.Id),
              SqlParameterCreator.CreateNullIntParameter(ImportColumnTable.COLUMNCLASSDEFID, classDefId),
              SqlParameterCreator.CreateIntParameter(ImportColumnTable.COLUMNORDER, c.ColumnOrder), 
              SqlParameterCreator.CreateNVarcharParameter(ImportColumnTable.COLUMNNAME, c.ColumnName), 
              SqlParameterCreator.CreateBitParameter(ImportColumnTable.TEXTTOUPPER, c.TextToUpper), 
              SqlParameterCreator.CreateBitParameter(ImportColumnTable.TEXTTOLOWER, c.TextToLower), 
              SqlParameterCreator.CreateBitParameter(ImportColumnTable.TEXTTRIM, c.TextTrim), 
              SqlParameterCreator.CreateNVarcharParameter(ImportColumnTable.DATEFORMATTYPE, c.DateFormatType), 
              SqlParameterCreator.CreateNVarcharParameter(ImportColumnTable.BOOLTRUE, c.BoolTrue), 
              SqlParameterCreator.CreateNVarcharParameter(ImportColumnTable.BOOLFALSE, c.BoolFalse), 
              SqlParameterCreator.CreateNVarcharParameter(ImportColumnTable.BOOLOTHERVALUE, c.BoolOtherValue), 
              SqlParameterCreator.CreateNullIntParameter(ImportColumnTable.CLASSLINKCOLUMNID, c.ClassLinkColumnId),
              SqlParameterCreator.CreateBitParameter(ImportColumnTable.CLASSLINKCREATENEWVALUE, c.ClassLinkCreateNewValue),
              SqlParameterCreator.CreateNVarcharParameter(ImportColumnTable.DEFAULTVALUE, c.DefaultValue), 
              SqlParameterCreator.CreateBitParameter(ImportColumnTable.MAPPINGCOLUMN, c.MapingColumn), 
              SqlParameterCreator.CreateBitParameter(ImportColumnTable.COLUMNIMPORT, c.ColumnImport),
              SqlParameterCreator.CreateNVarcharParameter(ImportColumnTable.COLORFORMAT, c.ColorFormat), 
              SqlParameterCreator.CreateBitParameter(ImportColumnTable.ENABLEREMAPCOLUMN, c.EnableRemapColumn), 
              SqlParameterCreator.CreateNullIntParameter(ImportColumnTable.REMAPCOLUMNCLASSDEFID, c.RemapColumnClassDefId), 
              SqlParameterCreator.CreateNullIntParameter(ImportColumnTable.REMAPCOLUMNQUERYID, c.RemapColumnQueryId), 
              SqlParameterCreator.CreateNullIntParameter(ImportColumnTable.REMAPCOLUMNRETURNCOLUMNCLASSDEFID, c.RemapColumnReturnColumnClassDefId),
              SqlParameterCreator.CreateNullIntParameter(ImportColumnTable.PARENTCLASSDEFID, classDefParentId),
              SqlParameterCreator.CreateBitParameter(ImportColumnTable.NULLVALUE, c.NullValue), 
              SqlParameterCreator.CreateNVarcharParameter(ImportColumnTable.NULLVALUETEXT, c.NullValueText), 
              SqlParameterCreator.CreateNullIntParameter(ImportColumnTable.NULLVALUEINT, c.NullValueInt),
              SqlParameterCreator.CreateNullFloatParameter(ImportColumnTable.NULLVALUEDOUBLE, c.NullValueDouble), 
              SqlParameterCreator.CreateNullDateTimeParameter(ImportColumnTable.NULLVALUEDATETIME, c.NullValueDateTIme), 
            };

          // The new column key is written back into c.Id before its remaps are saved, because the
          // remap rows refer to it.
          c.Id = (int)(decimal)GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, "spImportColumn_Ins", ps, null);

          // This calls the ImportColumn overload, which stores this column's remap rows under the
          // Id just assigned.
          SaveColumns(transaction, c);
        }
      }
    }
  }

  /// <summary>
  /// Sets Import.Filter for each import from the data-filter accessor, looked up by parent id and
  /// parent type Import. When several filters are found, only the first is kept. When none is
  /// found, Filter is null.
  /// </summary>
  private void GetFilter(ImportList list)
  {
    if (list != null)
    {
      DataFilterFilter filter;
      DataFilterList dataFilterList;

      foreach (Import i in list)
      {
        filter = new DataFilterFilter();
        filter.ParentId = i.Id;
        filter.ParentType = DataFilterParentType.Import;

        dataFilterList = GetDataLayer().GetDataFilterAccess().GetAll(null, filter);
        i.Filter = dataFilterList != null && dataFilterList.Count > 0 ? dataFilterList[0] : null;
      }
    }
  }

  /// <summary>
  /// A non-null filter is attached to the import, by parent id and type, before it is saved. A null
  /// Filter deletes any filter stored for the import, so clearing the property and saving removes
  /// the stored filter.
  /// </summary>
  private void SaveFilter(SqlTransaction transaction, Import item)
  {
    if (item.Filter != null)
    {
      item.Filter.ParentId = item.Id;
      item.Filter.ParentType = DataFilterParentType.Import;
      GetDataLayer().GetDataFilterAccess().Save(transaction, item.Filter);
    }
    else
      GetDataLayer().GetDataFilterAccess().Delete(transaction, item.Id, DataFilterParentType.Import);
  }

  /// <summary>
  /// Fills RemapColumns for each column with one query per column, keyed on the column Id. A null
  /// list is ignored.
  /// </summary>
  private void GetColumns(ImportColumnList columns)
  {
    if (columns != null)
    {
      string sql = ImportColumnRemapTable.SelectByKey;

      foreach(ImportColumn c in columns)
      {
        SqlParameter[] ps = new SqlParameter[] { SqlParameterCreator.CreateIntParameter(ImportColumnRemapTable.IMPORTCOLUMNID, c.Id) };
        c.RemapColumns = GetAccessor().QueryTypedList<ImportColumnRemap, ImportColumnRemapList>(sql, read_ImportColumnRemap, ps);
      }
    }
  }

  /// <summary>
  /// Maps one ImportColumnRemap row. ImportTableIndex is not read here, because it is only set at
  /// run time by CreateImportTempTable.
  /// </summary>
  private ImportColumnRemap read_ImportColumnRemap(TypeDataReader data)
  {
    ImportColumnRemap ret = new ImportColumnRemap();

    ret.Id = data.GetInteger(ImportColumnRemapTable.ID);
    ret.ImportColumnId = data.GetInteger(ImportColumnRemapTable.IMPORTCOLUMNID);
    ret.ColumnClassDefId = data.GetInteger(ImportColumnRemapTable.COLUMNCLASSDEFID);
    ret.ColumnName = data.GetString(ImportColumnRemapTable.COLUMNNAME);

    return ret;
  }

  /// <summary>
  /// Deletes the remap rows of one column and inserts its current RemapColumns again. Entries with
  /// an empty ColumnName are stored as well. CreateImportTempTable and ApplyRemapColumns skip such
  /// entries later.
  /// </summary>
  private void SaveColumns(SqlTransaction transaction, ImportColumn item)
  {
    SqlParameter[] ps = new SqlParameter[]
    {
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), item.Id)
    };

    GetAccessor().ExecuteNonQueryInTransaction(transaction, "spImportColumnRemap_DeleteByColumnId", ps);

    if (item.RemapColumns != null)
    {
      if (item.RemapColumns != null && item.RemapColumns.Count > 0)
      {
        foreach (ImportColumnRemap r in item.RemapColumns)
        {
          ps = new SqlParameter[]
          {
            SqlParameterCreator.CreateIntParameter(ImportColumnRemapTable.IMPORTCOLUMNID, item.Id),
            SqlParameterCreator.CreateIntParameter(ImportColumnRemapTable.COLUMNCLASSDEFID, r.ColumnClassDefId),
            SqlParameterCreator.CreateNVarcharParameter(ImportColumnRemapTable.COLUMNNAME, r.ColumnName),
          };

          GetAccessor().ExecuteNonQueryInTransaction(transaction, "spImportColumnRemap_Ins", ps);
        }
      }
    }
  }

  /// <summary>
  /// Runs spImport_LastRunLog_DeleteAll for one import, passing the login user as modifier, without
  /// a transaction.
  /// </summary>
  internal void DeleteImportRecords(int id)
  {
    SqlParameter[] ps = new SqlParameter[]
    {
      SqlParameterCreator.CreateIntParameter(ImportTable.ID, id),
      SqlParameterCreator.CreateNVarcharParameter(ImportTable.MODIFIERID, GetDataLayer().GetLoginUserId()),
    };

    GetAccessor().ExecuteNonQuery("spImport_LastRunLog_DeleteAll", ps);
  }

  /// <summary>
  /// Writes a new name for the import with the login user as modifier, through a statement taken
  /// from ResourceStrings3, outside any transaction.
  /// </summary>
  internal void UpdateImportName(int id, string name)
  {
    SqlParameter[] ps = new SqlParameter[]
    {
      SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607910609), name),
      SqlParameterCreator.CreateNVarcharParameter(ImportTable.MODIFIERID, GetDataLayer().GetLoginUserId()),
      SqlParameterCreator.CreateIntParameter(ImportTable.ID, id),
    };

    GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607738571), ps);
  }

  /// <summary>
  /// Passes the localized name to the base class helper, naming the NAME_LOC column, the "Import"
  /// entity and the Import localization type.
  /// </summary>
  internal void SaveImportLocalization(int id, LocalizeString name)
  {
    SaveLocalizedString(id, name, ImportTable.NAME_LOC, "Import", ParentLocalizeType.Import);
  }
  #endregion

  #region ImportRun

  /// <summary>
  /// Lists the runs of one import, sorted by RunDateTime, over ImportRunTable.BaseView. The filter
  /// must not be null, because filter.ImportId is read without a check.
  /// </summary>
  internal ImportRunList GetImportRuns(ImportRunFilter filter)
  {
    FilterBase.SetSort(filter, "RunDateTime");

    SqlBuilder builder = new SqlBuilder(filter,
                                        string.Empty,
                                        ResourceStrings3.GetString(-607738712));
    builder.SubSelect = ImportRunTable.BaseView;

    builder.Add(ResourceStrings3.GetString(-607739138), filter.ImportId);

    return GetAccessor().QueryTypedListInTransaction<ImportRun, ImportRunList>(null,
                                 builder.Sql,
                                 read_ImportRun,
                                 builder.Parameters);
  }

  /// <summary>
  /// Loads a single run by id through QuerySingle, using the same row mapper as the run lists.
  /// </summary>
  internal ImportRun GetImportRun(int id)
  {
    string sql = ResourceStrings3.GetString(-607739200);
    SqlParameter[] ps = new SqlParameter[] { SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607739579), id) };
    return GetAccessor().QuerySingle<ImportRun>(sql, read_ImportRun, ps);
  }

  internal ImportRunList GetAllImportRuns()
  {
    string sql = ResourceStrings3.GetString(-607739561);
    return GetAccessor().QueryTypedList<ImportRun, ImportRunList>(sql, read_ImportRun, null);
  }

  /// <summary>
  /// Maps one run row. ISFILE is an integer turned into a bool, where any non-zero value means
  /// true. FileSize is read from the ISFILELENGTH column. The person is assembled from three
  /// nullable columns.
  /// </summary>
  ImportRun read_ImportRun(TypeDataReader data)
  {
    ImportRun ret = new ImportRun();

    ret.Id = data.GetInteger(ImportRunTable.ID);
    ret.ImportId = data.GetInteger(ImportRunTable.IMPORTID);            
    ret.DateTimeStart = data.GetDateTime(ImportRunTable.DATETIMESTART);            
    ret.DateTimeEnd = data.GetNullDateTime(ImportRunTable.DATETIMEEND);            
    ret.Person = PersonInfo.Create(data.GetNullInteger(ImportRunTable.PERSONID), data.GetString(ImportRunTable.PERSONFULLNAME), data.GetNullDateTime(ImportRunTable.PERSONCREATIONDATETIME));
    ret.ResultStatus = data.GetInteger(ImportRunTable.RESULTSTATUS);
    ret.ProgressMessage = data.GetString(ImportRunTable.PROGRESSMESSAGE);
    ret.FileName = data.GetString(ImportRunTable.FILENAME);
    ret.IsFile = data.GetInteger(ImportRunTable.ISFILE) != 0;
    ret.FileSize = data.GetNullInteger(ImportRunTable.ISFILELENGTH);
    ret.FileRowCount = data.GetNullInteger(ImportRunTable.FILEROWCOUNT);
    ret.InsertRowCount = data.GetNullInteger(ImportRunTable.INSERTROWCOUNT);
    ret.UpdateRowCount = data.GetNullInteger(ImportRunTable.UPDATEROWCOUNT);
    ret.DeleteRowCount = data.GetNullInteger(ImportRunTable.DELETEROWCOUNT);
    ret.DeleteBeforeRowCount = data.GetNullInteger(ImportRunTable.DELETEBEFOREROWCOUNT);
    ret.DeleteAfterRowCount = data.GetNullInteger(ImportRunTable.DELETEAFTERROWCOUNT);
    ret.SetNullRowCount = data.GetNullInteger(ImportRunTable.SETNULLROWCOUNT);

    return ret;
  }

  /// <summary>
  /// Inserts a run with its start data and writes the key returned by the procedure into item.Id.
  /// As in OnInserting, the scalar must be a boxed decimal. No transaction is used.
  /// </summary>
  internal void InsertImportRun(ImportRun item)
  {
    SqlParameter[] ps = new SqlParameter[] {
      SqlParameterCreator.CreateIntParameter(ImportRunTable.IMPORTID, item.ImportId),
      SqlParameterCreator.CreateNullIntParameter(ImportRunTable.PERSONID, item.Person),
      SqlParameterCreator.CreateNullIntParameter(ImportRunTable.RESULTSTATUS, item.ResultStatus),
      SqlParameterCreator.CreateNVarcharParameter(ImportRunTable.PROGRESSMESSAGE, item.ProgressMessage), 
      SqlParameterCreator.CreateNVarcharParameter(ImportRunTable.FILENAME, item.FileName), 
      SqlParameterCreator.CreateNullDateTimeParameter(ImportRunTable.DATETIMESTART, item.DateTimeStart), 
    };

    item.Id = (int)(decimal)GetAccessor().ExecuteScalar("spImport_Run_Ins", ps);
  }

  /// <summary>
  /// Same as SaveImportRunProgress, without a transaction.
  /// </summary>
  internal void UpdateImportRun(ImportRun item)
  {
    SaveImportRunProgress(null, item);
  }

  /// <summary>
  /// Writes the changing state of a run: status, message, all row counters and the end time.
  /// ImportId, the person, the file name and the start time are not sent.
  /// </summary>
  internal void SaveImportRunProgress(SqlTransaction transaction, ImportRun item)
  {
    SqlParameter[] ps = new SqlParameter[] {
      SqlParameterCreator.CreateNullIntParameter(ImportRunTable.RESULTSTATUS, item.ResultStatus),
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), item.Id),
      SqlParameterCreator.CreateNVarcharParameter(ImportRunTable.PROGRESSMESSAGE, item.ProgressMessage), 
      SqlParameterCreator.CreateNullIntParameter(ImportRunTable.FILEROWCOUNT, item.FileRowCount), 
      SqlParameterCreator.CreateNullIntParameter(ImportRunTable.INSERTROWCOUNT, item.InsertRowCount), 
      SqlParameterCreator.CreateNullIntParameter(ImportRunTable.UPDATEROWCOUNT, item.UpdateRowCount), 
      SqlParameterCreator.CreateNullIntParameter(ImportRunTable.DELETEROWCOUNT, item.DeleteRowCount), 
      SqlParameterCreator.CreateNullIntParameter(ImportRunTable.DELETEBEFOREROWCOUNT, item.DeleteBeforeRowCount), 
      SqlParameterCreator.CreateNullIntParameter(ImportRunTable.DELETEAFTERROWCOUNT, item.DeleteAfterRowCount), 
      SqlParameterCreator.CreateNullIntParameter(ImportRunTable.SETNULLROWCOUNT, item.SetNullRowCount),
      SqlParameterCreator.CreateNullDateTimeParameter(ImportRunTable.DATETIMEEND, item.DateTimeEnd), 
    };

    GetAccessor().ExecuteNonQueryInTransaction(transaction, "spImport_Run_Upd", ps);
  }

  /// <summary>
  /// Stores one text and one integer value for a run through a statement taken from
  /// ResourceStrings3, outside any transaction.
  /// </summary>
  internal void UpdateImportRunFileInfo(int id, string text, int value)
  {
    SqlParameter[] ps =  new SqlParameter[]{
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), id),
      SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607740786), text), 
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607740784), value),
    };

    GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607740689), ps);
  }

  /// <summary>
  /// Returns the log text of a run from spImport_Run_GetLogText. The cast succeeds only when the
  /// scalar is a string or null.
  /// </summary>
  internal string GetImportRunMessage(int id)
  {
    SqlParameter[] ps =  new SqlParameter[]{
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), id),
    };

    return (string)GetAccessor().ExecuteScalar("spImport_Run_GetLogText", ps);
  }

  /// <summary>
  /// Loads the log rows of one run with ImportLogTable.SelectByRunId.
  /// </summary>
  internal ImportLogList GetImportLogs(int id)
  {
    string sql = ImportLogTable.SelectByRunId;
    SqlParameter[] ps = new SqlParameter[] { SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), id) };
    return GetAccessor().QueryTypedList<ImportLog, ImportLogList>(sql, read_ImportLog, ps);
  }

  /// <summary>
  /// Adds one log line to a run, outside any transaction.
  /// </summary>
  internal void AddImportLogEntry(int id, int messageType, string message)
  {
    SqlParameter[] ps =  new SqlParameter[]{
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607739579), id),
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607740947), messageType),
      SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607740932), message),
    };

    GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607740982), ps);
  }

  /// <summary>
  /// Writes a message for a run inside the given transaction. Unlike AddImportLogEntry, the run id
  /// comes first and the message comes before the message type. ImportWithMembershipSync calls this
  /// with a user id in the messageType position.
  /// </summary>
  internal void SetImportColumnMapping(SqlTransaction transaction, int importRunId, string message, int messageType)
  {
    SqlParameter[] ps = new SqlParameter[] {
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607744166), importRunId),
      SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607740932), message),
      SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607740947), messageType)
    };

    GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607716348), ps);
  }

  #endregion

  #region Import table

  /// <summary>
  /// Creates the staging table and returns a map from source column name to a List&lt;int&gt; of
  /// staging indexes. Indexes are ColumnClassDefIds for plain columns and -1, -2, ... for remap
  /// columns. When the table already exists, nothing is created and the returned map is empty, so
  /// InsertImportTempRow would then insert no columns.
  /// </summary>
  internal Hashtable CreateImportTempTable(SqlTransaction transaction, ImportColumnList columns, string tableName, ColumnClassDefList columnClassDefs)
  {
    Hashtable columnIndexes = new Hashtable();

    // The existence check passes no transaction, while the CREATE statement below runs inside the
    // transaction.
    if (!GetDataLayer().GetTableAccess().TableExists(null, tableName))
    {
      StringBuilder fields = new StringBuilder(1000);

      foreach (ImportColumn column in columns)
      {
        // ClassDef and File columns get no staging field and no index entry.
        if (column.ColumnClassDef.ColumnType != ColumnType.ClassDef && column.ColumnClassDef.ColumnType != ColumnType.File)
        {
          fields.AppendFormat(ResourceStrings3.GetString(-607741083), column.ColumnClassDefId.Value);
          string sqlType = GetDataLayer().GetColumnClassDefAccess().GetSqlDataType(column.ColumnClassDef.ColumnType);
          fields.AppendFormat(ResourceStrings3.GetString(-607741117), column.ColumnClassDefId.Value, sqlType);

          if (!string.IsNullOrEmpty(column.ColumnName))
          {
            // Several import columns that read the same source column name share one key, and
            // their indexes pile up in one list. Example: two columns both named "Code" with ids
            // 12 and 15 give "Code" -> [12, 15].
            if (columnIndexes.ContainsKey(column.ColumnName))
              ((List<int>)columnIndexes[column.ColumnName]).Add(column.ColumnClassDefId.Value);
            else
            {
              List<int> indexes = new List<int>();
              indexes.Add(column.ColumnClassDefId.Value);
              columnIndexes[column.ColumnName] = indexes;
            }
          }
        }
      }

      // Remap indexes count down across all columns, from -1 upward in magnitude, so they never
      // collide with each other. The staging field names use the positive value -remapIndex.
      int remapIndex = 0;
      foreach (ImportColumn column in columns)
      {
        if (column.EnableRemapColumn && column.RemapColumns != null)
        {
          foreach (ImportColumnRemap remap in column.RemapColumns)
          {
            if (!string.IsNullOrEmpty(remap.ColumnName))
            {
              remapIndex--;
              remap.ImportTableIndex = remapIndex;

              if (columnIndexes.ContainsKey(remap.ColumnName))
                ((List<int>)columnIndexes[remap.ColumnName]).Add(remap.ImportTableIndex.Value);
              else
              {
                List<int> indexes = new List<int>();
                indexes.Add(remap.ImportTableIndex.Value);
                columnIndexes[remap.ColumnName] = indexes;
              }

              fields.AppendFormat(ResourceStrings3.GetString(-607741272), -remapIndex);
              // The SQL type of a remap field comes from the column class definition the remap
              // points at, looked up in columnClassDefs.
              ColumnClassDef remapColumnDef = columnClassDefs.GetById(remap.ColumnClassDefId);
              string remapSqlType = GetDataLayer().GetColumnClassDefAccess().GetSqlDataType(remapColumnDef.ColumnType);
              fields.AppendFormat(ResourceStrings3.GetString(-607741257), -remapIndex, remapSqlType);
            }
          }
        }
      }

      string sql = ResourceStrings3.GetString(-607890709) + tableName + ResourceStrings3.GetString(-607741283) + fields.ToString() + ResourceStrings3.GetString(-607869758);
      // Every '-' in the finished statement becomes '0', including any inside tableName. Example:
      // a field generated for ColumnClassDefId -12 ends up with "012" in its name. The other
      // methods build the same names with the same replacement.
      GetAccessor().ExecuteNonQueryInTransaction(transaction, sql.Replace('-', '0'), null);
    }

    return columnIndexes;
  }

  /// <summary>
  /// Builds the drop statement by putting tableName into two places of text taken from
  /// ResourceStrings3.
  /// </summary>
  internal void DropImportTempTable(SqlTransaction transaction, string tableName)
  {
    string sql = ResourceStrings3.GetString(-607892401) + tableName + ResourceStrings3.GetString(-607892396) + tableName;
    GetAccessor().ExecuteNonQueryInTransaction(transaction, sql, null);
  }

  /// <summary>
  /// Inserts one source row into the staging table, one NVarchar parameter per index in the map.
  /// The Hashtable gives its values in no fixed order, but names and values are appended in the
  /// same pass, so each column stays paired with its parameter. Each value must be a string or
  /// null, because of the cast.
  /// </summary>
  internal void InsertImportTempRow(string tableName, ImportColumnList columns, DataRow row, Hashtable columnIndexes)
  {
    List<SqlParameter> parameters = new List<SqlParameter>();
    StringBuilder names = new StringBuilder();
    StringBuilder values = new StringBuilder();
    int index = -1;

    foreach (List<int> indexes in columnIndexes.Values)
    {
      foreach (int columnIndex in indexes)
      {
        // The counter only decides when a comma is needed. Example: map values [12] and [-3, -1]
        // give three names and three parameters, separated by two commas.
        index++;
        if (index > 0)
        {
          names.Append(',');
          values.Append(',');
        }

        // The '-' to '0' replacement matches the field names created by CreateImportTempTable.
        // Example: index -3 gives a name ending in "03".
        string name = ResourceStrings3.GetString(-607741361) + columnIndex.ToString().Replace('-', '0');
        names.Append(name).Append(ResourceStrings3.GetString(-607741350));
        values.Append('@').Append(name);
        parameters.Add(SqlParameterCreator.CreateNVarcharParameter(name, (string)row.GetColumnData(columnIndex)));
      }
    }

    string sql = string.Format(ResourceStrings3.GetString(-607741357), names.ToString(), values.ToString(), tableName);
    GetAccessor().ExecuteNonQuery(sql, parameters.ToArray());
  }

  /// <summary>
  /// Selects record ids of one class definition in one of three modes and returns the integers read
  /// from the result. Mode 2 also refers to the staging table, and mode 3 adds rangeFrom and
  /// rangeTo as literals. Any other mode throws ApplicationException. For deleteType Delete no
  /// extra condition is added; every other type adds one.
  /// </summary>
  internal List<int> DeleteClassDefRecords(string tableName, int classDefId, ClassDefDeleteType deleteType, int mode, int rangeFrom, int rangeTo, string condition, List<SqlParameter> conditionParameters)
  {
    string sql = null;
    string deleteCondition = deleteType == ClassDefDeleteType.Delete ? string.Empty : ResourceStrings3.GetString(-607741515);

    if (mode == 1)
    {
      sql = ResourceStrings3.GetString(-607741550) + classDefId + ResourceStrings3.GetString(-607741493) + deleteCondition + ResourceStrings3.GetString(-607741476);
    }
    else if (mode == 2)
    {
      sql = ResourceStrings3.GetString(-607741550) + classDefId + ResourceStrings3.GetString(-607741655) + tableName + ResourceStrings3.GetString(-607741659) + deleteCondition + ResourceStrings3.GetString(-607741641);
    }
    else if (mode == 3)
    {
      sql = ResourceStrings3.GetString(-607741596) + classDefId + ResourceStrings3.GetString(-607741493) + deleteCondition
            + ResourceStrings3.GetString(-607741606) + rangeFrom + ResourceStrings3.GetString(-607741783) + rangeTo
            + ResourceStrings3.GetString(-607741767) + tableName + ResourceStrings3.GetString(-607741728);
    }
    else
    {
      throw new ApplicationException(ResourceStrings3.GetString(-607741907) + mode);
    }

    SqlParameter[] parameters = null;
    // A caller condition is appended only when it is non-empty. Its parameters are passed only
    // when that condition exists and the list has items; otherwise the query runs with no
    // parameters.
    if (!string.IsNullOrEmpty(condition))
    {
      sql = sql + ResourceStrings3.GetString(-607741922) + condition + ResourceStrings3.GetString(-607869758);
      if (conditionParameters != null && conditionParameters.Count > 0)
        parameters = conditionParameters.ToArray();
    }

    return GetAccessor().QueryIntegers(sql, ResourceStrings3.GetString(-607865042), parameters);
  }

  /// <summary>
  /// Runs a statement over the staging table for mode 2 or mode 3 and returns the affected-row
  /// count. Mode 3 puts firstValue and secondValue into the text as literals. The login user id is
  /// the only parameter. Any other mode throws ApplicationException.
  /// </summary>
  internal int ExecuteDataUpdate(int mode, string tableName, int firstValue, int secondValue)
  {
    SqlParameter[] parameters = new SqlParameter[] {
      SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865257), GetDataLayer().GetLoginUserId())
    };

    if (mode == 2)
    {
      string sql = ResourceStrings3.GetString(-607741852) + tableName + ResourceStrings3.GetString(-607742052);
      return GetAccessor().ExecuteNonQuery(sql, parameters);
    }

    if (mode == 3)
    {
      string sql = ResourceStrings3.GetString(-607741991) + tableName + ResourceStrings3.GetString(-607742136) + firstValue
                   + ResourceStrings3.GetString(-607742312) + secondValue + ResourceStrings3.GetString(-607869758);
      return GetAccessor().ExecuteNonQuery(sql, parameters);
    }

    throw new ApplicationException(string.Format(LocalizedResources.LocalizedText603(), mode));
  }

  /// <summary>
  /// Builds one UPDATE of the staging table that assigns converted values, and runs it once at the
  /// end if any assignment was produced. Only columns with a ColumnClassDef that are mapping or
  /// import columns are considered. Guid and DateTime columns that produce no assignment run their
  /// own statements right away instead, so those run before the combined update.
  /// </summary>
  internal void ApplyColumnDefaults(ImportRun importRun, string tableName, ImportColumnList columns)
  {
    StringBuilder sql = new StringBuilder(ResourceStrings3.GetString(-607742225));
    sql.Append(tableName).Append(ResourceStrings3.GetString(-607791057));
    List<SqlParameter> defaultParameters = new List<SqlParameter>();
    bool hasAssignments = false;

    foreach (ImportColumn column in columns)
    {
      if (column.ColumnClassDef != null)
      {
        if (column.MapingColumn || column.ColumnImport)
        {
          ColumnType type = column.ColumnClassDef.ColumnType;
          bool update = false;
          // The column id has '-' replaced by '0' and takes one of two suffixes: one for the
          // source field that was loaded, one for the converted target field.
          string columnId = column.ColumnClassDef.Id.ToString().Replace('-', '0');
          string value = ResourceStrings3.GetString(-607741361) + columnId + ResourceStrings3.GetString(-607741350);
          string target = ResourceStrings3.GetString(-607741361) + columnId + ResourceStrings3.GetString(-607897576);
          string sourceColumn = value;
          bool hasDefaultValue = false;
          string parameterName;

          // A non-empty DefaultValue replaces the source expression. Three tokens from
          // ResourceStrings3 stand for the current user: two become parameters, and the third
          // becomes the login user id, as a bare literal for ClassLink columns and wrapped
          // otherwise. A DateTime column compared against a fourth token gets an expression built
          // with its DateFormatType. Any other text becomes a parameter.
          if (!string.IsNullOrEmpty(column.DefaultValue))
          {
            value = column.DefaultValue;
            if (value == ResourceStrings3.GetString(-607742211))
            {
              hasDefaultValue = true;
              // Parameter names follow the list size, so the first default is DefaultValue0, the
              // next DefaultValue1, and so on, which keeps them unique within the one statement.
              parameterName = "DefaultValue" + defaultParameters.Count;
              defaultParameters.Add(SqlParameterCreator.CreateNVarcharParameter(parameterName, AppObject.LoginUser.FullName));
              value = "@" + parameterName;
              // For ClassLink columns the default is written back into the source field rather
              // than the target. ApplyClassLinkValues reads link values from the field with that
              // same source suffix.
              if (type == ColumnType.ClassLink)
                target = sourceColumn;
            }
            else if (value == ResourceStrings3.GetString(-607742263))
            {
              hasDefaultValue = true;
              parameterName = "DefaultValue" + defaultParameters.Count;
              defaultParameters.Add(SqlParameterCreator.CreateNVarcharParameter(parameterName, AppObject.LoginUserName));
              value = "@" + parameterName;
              if (type == ColumnType.ClassLink)
                target = sourceColumn;
            }
            else if (value == ResourceStrings3.GetString(-607742243))
            {
              if (type == ColumnType.ClassLink)
              {
                hasDefaultValue = true;
                value = AppObject.LoginUserId.Value.ToString();
                target = sourceColumn;
              }
              else
                value = ResourceStrings3.GetString(-607899206) + AppObject.LoginUserId.Value + ResourceStrings3.GetString(-607899206);
            }
            else if (type == ColumnType.DateTime && value == ResourceStrings3.GetString(-607742420))
            {
              update = true;
              hasDefaultValue = true;
              value = ResourceStrings3.GetString(-607742404) + column.DateFormatType + ResourceStrings3.GetString(-607869758);
            }
            else
            {
              parameterName = "DefaultValue" + defaultParameters.Count;
              defaultParameters.Add(SqlParameterCreator.CreateNVarcharParameter(parameterName, column.DefaultValue));
              value = "@" + parameterName;
              hasDefaultValue = true;
            }
          }

          // Text columns always get an assignment. Trim goes innermost. Lower case wins over upper
          // case when both flags are set, because of the else-if.
          if (type == ColumnType.SmallText || type == ColumnType.MiddleText || type == ColumnType.LongText)
          {
            update = true;
            if (column.TextTrim)
              value = ResourceStrings3.GetString(-607742447) + value + ResourceStrings3.GetString(-607834743);

            if (column.TextToLower)
              value = ResourceStrings3.GetString(-607742364) + value + ResourceStrings3.GetString(-607869758);
            else if (column.TextToUpper)
              value = ResourceStrings3.GetString(-607742351) + value + ResourceStrings3.GetString(-607869758);

            // -1 means no limit. The type limit applies only to SmallText and MiddleText, and
            // TextMaxLength can only lower it. Example: TextMaxLength 50 against a larger type
            // limit gives 50. LongText has no type limit, so only TextMaxLength applies. The
            // minimum comes only from TextMinLength.
            int minLength = -1;
            int maxLength = -1;
            if (type == ColumnType.SmallText)
              maxLength = ColumnClassDef.MaxLength_SmallText;
            if (type == ColumnType.MiddleText)
              maxLength = ColumnClassDef.MaxLength_MiddleText;

            if (column.ColumnClassDef.TextMinLength.HasValue)
              minLength = column.ColumnClassDef.TextMinLength.Value;

            if (column.ColumnClassDef.TextMaxLength.HasValue)
            {
              if (maxLength == -1 || maxLength > column.ColumnClassDef.TextMaxLength.Value)
                maxLength = column.ColumnClassDef.TextMaxLength.Value;
            }

            // The maximum check wraps the expression first, and the minimum check then wraps that
            // result.
            if (maxLength > -1)
              value = ResourceStrings3.GetString(-607742386) + value + ResourceStrings3.GetString(-607742380) + maxLength
                      + ResourceStrings3.GetString(-607742545) + value + ResourceStrings3.GetString(-607742538);

            if (minLength > -1)
              value = ResourceStrings3.GetString(-607742386) + value + ResourceStrings3.GetString(-607742591) + minLength
                      + ResourceStrings3.GetString(-607742545) + value + ResourceStrings3.GetString(-607742538);
          }
          else if (type == ColumnType.Boolean)
          {
            update = true;
            // The value for text matching neither BoolTrue nor BoolFalse starts from one default
            // and changes when BoolOtherValue equals one of three tokens. BoolTrue and BoolFalse
            // are put into the SQL text as they are.
            string otherValue = ResourceStrings3.GetString(-607742564);
            if (column.BoolOtherValue == ResourceStrings3.GetString(-607869090))
              otherValue = ResourceStrings3.GetString(-607742492);
            else if (column.BoolOtherValue == ResourceStrings3.GetString(-607742484))
              otherValue = ResourceStrings3.GetString(-607742478);
            else if (column.BoolOtherValue == ResourceStrings3.GetString(-607847406))
              otherValue = ResourceStrings3.GetString(-607742528);

            value = ResourceStrings3.GetString(-607742511) + value + ResourceStrings3.GetString(-607742698) + column.BoolTrue
                    + ResourceStrings3.GetString(-607742617) + value + ResourceStrings3.GetString(-607742698) + column.BoolFalse
                    + ResourceStrings3.GetString(-607742795) + otherValue + ResourceStrings3.GetString(-607742722);
          }
          else if (type == ColumnType.Integer)
          {
            update = true;
            value = ResourceStrings3.GetString(-607742934) + value + ResourceStrings3.GetString(-607742967) + value + ResourceStrings3.GetString(-607742895);
          }
          else if (type == ColumnType.Color)
          {
            update = true;
            // A ColorFormat that matches none of the three tokens leaves the expression unchanged,
            // but the column is still assigned because update is already true.
            if (column.ColorFormat == ResourceStrings3.GetString(-607870893))
              value = ResourceStrings3.GetString(-607742934) + value + ResourceStrings3.GetString(-607743005) + value + ResourceStrings3.GetString(-607743176);
            else if (column.ColorFormat == ResourceStrings3.GetString(-607871061))
              value = ResourceStrings3.GetString(-607743144) + value + ResourceStrings3.GetString(-607869758);
            else if (column.ColorFormat == ResourceStrings3.GetString(-607871069))
              value = ResourceStrings3.GetString(-607743325) + value + ResourceStrings3.GetString(-607869758);
          }
          else if (type == ColumnType.Double)
          {
            update = true;
            value = ResourceStrings3.GetString(-607742934) + value + ResourceStrings3.GetString(-607743345) + value + ResourceStrings3.GetString(-607743280);
          }
          else if (type == ColumnType.ClassLink)
          {
            // A ClassLink column without a default produces no assignment here.
            if (hasDefaultValue)
            {
              update = true;
              target = sourceColumn;
            }
          }

          if (update)
          {
            // A separator is written before every assignment except the first.
            if (hasAssignments)
              sql.Append(ResourceStrings3.GetString(-607869057));
            sql.Append(target).Append('=').Append(value);
            hasAssignments = true;
          }
          else if (type == ColumnType.Guid)
          {
            // Runs at once as its own statement, formatted with the run id and the column id,
            // outside the combined UPDATE.
            GetAccessor().ExecuteNonQuery(string.Format(ResourceStrings3.GetString(-607743364), importRun.Id, column.ColumnClassDefId.Value), null);
          }
          else if (type == ColumnType.DateTime)
          {
            GetAccessor().ExecuteNonQuery(string.Format(ResourceStrings3.GetString(-607743576), importRun.Id, column.ColumnClassDefId.Value, column.DateFormatType), null);
          }
        }
      }
    }

    // With no assignments, no UPDATE is sent. Parameters are passed only when at least one default
    // created one.
    if (hasAssignments)
      GetAccessor().ExecuteNonQuery(sql.ToString(), defaultParameters.Count > 0 ? defaultParameters.ToArray() : null);
  }

  /// <summary>
  /// Converts ClassLink source values into the target fields of the staging table with one UPDATE.
  /// Only ClassLink columns without remapping are handled. The step string records the progress, so
  /// a failure is reported with the last step reached.
  /// </summary>
  internal void ApplyClassLinkValues(ImportRun importRun, string tableName, ImportColumnList columns)
  {
    string step = ResourceStrings3.GetString(-607864109);

    try
    {
      StringBuilder assignments = new StringBuilder();

      foreach (ImportColumn column in columns)
      {
        step = ResourceStrings3.GetString(-607864277);
        if (column.ColumnClassDef != null)
        {
          if (column.MapingColumn || column.ColumnImport)
          {
            if (column.ColumnClassDef.ColumnType == ColumnType.ClassLink && !column.EnableRemapColumn)
            {
              step = ResourceStrings3.GetString(-607864265);
              string columnId = column.ColumnClassDef.Id.ToString().Replace('-', '0');
              string value = ResourceStrings3.GetString(-607741361) + columnId + ResourceStrings3.GetString(-607741350);
              string target = ResourceStrings3.GetString(-607741361) + columnId + ResourceStrings3.GetString(-607897576);
              step = ResourceStrings3.GetString(-607743589) + columnId;

              // For person links, ClassLinkColumnId 1 to 7 each choose their own lookup expression
              // around the source value, and any other id throws. ClassLinkIsPerson and
              // ClassLinkColumnId must have values, because .Value is read.
              if (column.ColumnClassDef.ClassLinkIsPerson.Value)
              {
                step = ResourceStrings3.GetString(-607864400);
                switch (column.ClassLinkColumnId.Value)
                {
                  case 7:
                    value = ResourceStrings3.GetString(-607743595) + value + ResourceStrings3.GetString(-607834743);
                    break;
                  case 1:
                    value = ResourceStrings3.GetString(-607743706) + value + ResourceStrings3.GetString(-607869758);
                    break;
                  case 2:
                    value = ResourceStrings3.GetString(-607743621) + value + ResourceStrings3.GetString(-607869758);
                    break;
                  case 3:
                    value = ResourceStrings3.GetString(-607743820) + value + ResourceStrings3.GetString(-607869758);
                    break;
                  case 4:
                    value = ResourceStrings3.GetString(-607743794) + value + ResourceStrings3.GetString(-607869758);
                    break;
                  case 5:
                    value = ResourceStrings3.GetString(-607743993) + value + ResourceStrings3.GetString(-607869758);
                    break;
                  case 6:
                    value = ResourceStrings3.GetString(-607743907) + value + ResourceStrings3.GetString(-607869758);
                    break;
                  default:
                    throw new ApplicationException(string.Format(LocalizedResources.LocalizedText604(), column.ColumnClassDef.ColumnType));
                }
                step = ResourceStrings3.GetString(-607744107) + value;
              }
              else
              {
                step = ResourceStrings3.GetString(-607744017);
                // For other links, the linked column is looked up in the cached ColumnClassDef
                // list. Its type decides between a lookup form for Color, Double, Guid and Integer
                // and one for the three text types. Any other type throws.
                ColumnClassDef linkColumn = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll().GetById(column.ClassLinkColumnId.Value);
                step = ResourceStrings3.GetString(-607744025);

                if (linkColumn.ColumnType == ColumnType.Color || linkColumn.ColumnType == ColumnType.Double || linkColumn.ColumnType == ColumnType.Guid || linkColumn.ColumnType == ColumnType.Integer)
                {
                  step = ResourceStrings3.GetString(-607744001);
                  // The foreign class-def id and the linked DB column name are put into the SQL
                  // text. ClassLinkForeingClassDefId must have a value.
                  value = ResourceStrings3.GetString(-607744009) + column.ColumnClassDef.ClassLinkForeingClassDefId.Value + ResourceStrings3.GetString(-607744213)
                          + linkColumn.DBColumnName + ResourceStrings3.GetString(-607744243) + value + ResourceStrings3.GetString(-607834743);
                }
                else if (linkColumn.ColumnType == ColumnType.LongText || linkColumn.ColumnType == ColumnType.MiddleText || linkColumn.ColumnType == ColumnType.SmallText)
                {
                  step = ResourceStrings3.GetString(-607744151);
                  value = ResourceStrings3.GetString(-607744009) + column.ColumnClassDef.ClassLinkForeingClassDefId.Value + ResourceStrings3.GetString(-607744213)
                          + linkColumn.DBColumnName + ResourceStrings3.GetString(-607867083) + value + ResourceStrings3.GetString(-607869758);
                }
                else
                  throw new ApplicationException(string.Format(LocalizedResources.LocalizedText605(), column.ColumnClassDef.ColumnType));

                step = ResourceStrings3.GetString(-607744158) + value;
              }

              step = ResourceStrings3.GetString(-607744131);
              if (assignments.Length > 0)
                assignments.Append(ResourceStrings3.GetString(-607869057));
              assignments.Append(target).Append('=').Append(value);
              step = ResourceStrings3.GetString(-607744138);
            }
          }
        }
      }

      if (assignments.Length > 0)
      {
        step = ResourceStrings3.GetString(-607744177) + assignments.ToString();
        GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607742225) + tableName + ResourceStrings3.GetString(-607791057) + assignments.ToString(), null);
      }
    }
    catch (Exception ex)
    {
      throw new ApplicationException(step + ResourceStrings3.GetString(-607863451) + ex.Message);
    }
  }

  /// <summary>
  /// Runs one check per mapping or import column against the staging table, with the run id as
  /// @-parameter, and then a final statement. It returns the integer scalar of a closing query.
  /// Columns need a ColumnClassDef as well as a ColumnClassDefId, because ColumnClassDef.Id is
  /// read.
  /// </summary>
  internal int ValidateImportRows(ImportRun importRun, string tableName, ImportColumnList columns, bool checkClassLinks)
  {
    string sql = string.Empty;
    SqlParameter[] parameters = new SqlParameter[] { SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607744166), importRun.Id) };

    foreach (ImportColumn column in columns)
    {
      if (column.ColumnClassDefId.HasValue)
      {
        if (column.MapingColumn || column.ColumnImport)
        {
          string columnId = column.ColumnClassDef.Id.ToString().Replace('-', '0');
          string sourceColumn = ResourceStrings3.GetString(-607741361) + columnId + ResourceStrings3.GetString(-607741350);
          string targetColumn = ResourceStrings3.GetString(-607741361) + columnId + ResourceStrings3.GetString(-607897576);
          string message = string.Empty;
          ColumnType type = column.ColumnClassDef.ColumnType;

          // The message for a conversion check is chosen by column type. Boolean is checked only
          // when BoolOtherValue equals one token, ClassLink only when checkClassLinks is set, and
          // a Color format matching no token gets no check. An empty message means no statement
          // for this column.
          if (type == ColumnType.SmallText || type == ColumnType.MiddleText || type == ColumnType.LongText)
            message = LocalizedResources.LocalizedText606();
          else if (type == ColumnType.Boolean && column.BoolOtherValue == ResourceStrings3.GetString(-607744173))
            message = LocalizedResources.LocalizedText607();
          else if (type == ColumnType.Guid)
            message = LocalizedResources.LocalizedText608();
          else if (type == ColumnType.Integer)
            message = LocalizedResources.LocalizedText609();
          else if (type == ColumnType.Double)
            message = LocalizedResources.LocalizedText611();
          else if (type == ColumnType.DateTime)
            message = LocalizedResources.LocalizedText612();
          else if (checkClassLinks && type == ColumnType.ClassLink)
          {
            if (column.ColumnClassDef.ClassLinkIsPerson.Value)
              message = LocalizedResources.LocalizedText613();
            else
              message = LocalizedResources.LocalizedText614();
          }
          else if (type == ColumnType.Color)
          {
            if (column.ColorFormat == ResourceStrings3.GetString(-607870893))
              message = LocalizedResources.LocalizedText615();
            else if (column.ColorFormat == ResourceStrings3.GetString(-607871061))
              message = LocalizedResources.LocalizedText616();
            else if (column.ColorFormat == ResourceStrings3.GetString(-607871069))
              message = LocalizedResources.LocalizedText617();
          }

          if (!string.IsNullOrEmpty(message))
          {
            // The localized message is joined into the format text before string.Format puts in
            // the source column, the target column and the table name.
            sql = string.Format(ResourceStrings3.GetString(-607744341) + message + ResourceStrings3.GetString(-607744260), sourceColumn, targetColumn, tableName);
            GetAccessor().ExecuteNonQuery(sql, parameters);
          }

          // The mandatory check applies only to import columns; a column used only for mapping is
          // not checked.
          if (column.ColumnClassDef.Mandatory && column.ColumnImport)
          {
            string mandatoryMessage = string.Format(LocalizedResources.LocalizedText575(), column.ColumnClassDef.Name);
            sql = string.Format(ResourceStrings3.GetString(-607744461), sourceColumn, targetColumn, tableName, mandatoryMessage);
            GetAccessor().ExecuteNonQuery(sql, parameters);
          }

          if (type == ColumnType.Integer || type == ColumnType.Double || type == ColumnType.DateTime)
          {
            string minValue = column.ColumnClassDef.MinValue;
            string maxValue = column.ColumnClassDef.MaxValue;

            // Numeric ranges are put into the SQL as text taken from MinValue and MaxValue. With
            // both bounds, a combined condition and LocalizedText618 are used. With only one
            // bound, a single comparison and its own message are used. Example: MinValue "1" with
            // an empty MaxValue gives target plus the minimum comparison plus "1", with
            // LocalizedText620.
            if (!string.IsNullOrEmpty(minValue) || !string.IsNullOrEmpty(maxValue))
            {
              SqlParameter[] rangeParameters = parameters;
              string condition = ResourceStrings3.GetString(-607874358) + targetColumn + ResourceStrings3.GetString(-607744637) + maxValue
                                 + ResourceStrings3.GetString(-607830054) + targetColumn + ResourceStrings3.GetString(-607744610) + minValue
                                 + ResourceStrings3.GetString(-607869758);
              message = string.Format(LocalizedResources.LocalizedText618(), minValue, maxValue, column.ColumnClassDef.Name);

              if (string.IsNullOrEmpty(minValue))
              {
                message = string.Format(LocalizedResources.LocalizedText619(), maxValue, column.ColumnClassDef.Name);
                condition = targetColumn + ResourceStrings3.GetString(-607744637) + maxValue;
              }
              else if (string.IsNullOrEmpty(maxValue))
              {
                message = string.Format(LocalizedResources.LocalizedText620(), minValue, column.ColumnClassDef.Name);
                condition = targetColumn + ResourceStrings3.GetString(-607744610) + minValue;
              }

              // DateTime bounds are parsed with DataRow.DateTime_ParseFormats and sent as
              // parameters instead of literals. The array holds the run id plus one slot per bound
              // that is present, so with both bounds it has three entries. A bound in another
              // format makes ParseExact throw FormatException.
              if (type == ColumnType.DateTime)
              {
                int index = -1;
                rangeParameters = new SqlParameter[1 + (string.IsNullOrEmpty(minValue) ? 0 : 1) + (string.IsNullOrEmpty(maxValue) ? 0 : 1)];
                rangeParameters[++index] = parameters[0];
                condition = ResourceStrings3.GetString(-607874358) + targetColumn + ResourceStrings3.GetString(-607744535) + targetColumn + ResourceStrings3.GetString(-607744515);

                if (string.IsNullOrEmpty(minValue))
                {
                  condition = targetColumn + ResourceStrings3.GetString(-607744562);
                  rangeParameters[++index] = SqlParameterCreator.CreateDateTimeParameter(ResourceStrings3.GetString(-607744546), DateTime.ParseExact(maxValue, DataRow.DateTime_ParseFormats, null, DateTimeStyles.None));
                }
                else if (string.IsNullOrEmpty(maxValue))
                {
                  condition = targetColumn + ResourceStrings3.GetString(-607744727);
                  rangeParameters[++index] = SqlParameterCreator.CreateDateTimeParameter(ResourceStrings3.GetString(-607744711), DateTime.ParseExact(minValue, DataRow.DateTime_ParseFormats, null, DateTimeStyles.None));
                }
                else
                {
                  rangeParameters[++index] = SqlParameterCreator.CreateDateTimeParameter(ResourceStrings3.GetString(-607744711), DateTime.ParseExact(minValue, DataRow.DateTime_ParseFormats, null, DateTimeStyles.None));
                  rangeParameters[++index] = SqlParameterCreator.CreateDateTimeParameter(ResourceStrings3.GetString(-607744546), DateTime.ParseExact(maxValue, DataRow.DateTime_ParseFormats, null, DateTimeStyles.None));
                }
              }

              sql = string.Format(ResourceStrings3.GetString(-607744341) + message + ResourceStrings3.GetString(-607744716), sourceColumn, targetColumn, tableName, condition);
              GetAccessor().ExecuteNonQuery(sql, rangeParameters);
            }
          }
        }
      }
    }

    // The closing statement on the table runs once, after all column checks, and the count is read
    // afterwards from a separate query.
    sql = string.Format(ResourceStrings3.GetString(-607744697), tableName);
    GetAccessor().ExecuteNonQuery(sql, parameters);
    return (int)GetAccessor().ExecuteScalar(ResourceStrings3.GetString(-607744784), parameters);
  }

  /// <summary>
  /// Compares the staging rows with existing records and runs the merge statements in a fixed order
  /// with the run id as parameter. First comes a check over the mapping columns, if there are any.
  /// With useMapping, the joins across classDefIds follow; without it, two statements formatted
  /// with 10006 run instead.
  /// </summary>
  internal void ExecuteImportMerge(ImportRun importRun, string tableName, ImportColumnList columns, List<int> classDefIds, bool useMapping, bool allRows, string condition, List<SqlParameter> conditionParameters)
  {
    string sql = string.Empty;
    SqlParameter[] parameters = new SqlParameter[] { SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607744166), importRun.Id) };
    StringBuilder mappingColumns = new StringBuilder();

    foreach (ImportColumn column in columns)
    {
      if (column.ColumnClassDefId.HasValue && column.MapingColumn)
      {
        if (mappingColumns.Length > 0)
          mappingColumns.Append(ResourceStrings3.GetString(-607830054));
        // Nullable ToString prints the number, and '-' is replaced as in the field names built by
        // the other methods.
        string columnId = column.ColumnClassDefId.ToString().Replace('-', '0');
        mappingColumns.Append(ResourceStrings3.GetString(-607741361) + columnId + ResourceStrings3.GetString(-607744975));
      }
    }

    if (mappingColumns.Length > 0)
    {
      sql = string.Format(ResourceStrings3.GetString(-607745022), mappingColumns, tableName, LocalizedResources.LocalizedText576());
      GetAccessor().ExecuteNonQuery(sql, parameters);
    }

    sql = string.Format(ResourceStrings3.GetString(-607744697), tableName);
    GetAccessor().ExecuteNonQuery(sql, parameters);

    if (useMapping)
    {
      StringBuilder joins = new StringBuilder();
      StringBuilder linkJoins = new StringBuilder();
      string previousAlias = string.Empty;

      // classDefIds forms a chain. The first entry uses the base alias, and each later entry joins
      // to the previous alias, which is the base alias after the first step and the base alias
      // plus the class-def id after that. Example: [10, 20, 30] joins 20 to the base alias and 30
      // to the alias of 20.
      for (int index = 0; index < classDefIds.Count; index++)
      {
        int classDefId = classDefIds[index];
        if (index == 0)
        {
          joins.Append(string.Format(ResourceStrings3.GetString(-607745140), classDefId));
          linkJoins.Append(string.Format(ResourceStrings3.GetString(-607745135), classDefId));
          previousAlias = ResourceStrings3.GetString(-607866695);
        }
        else
        {
          joins.Append(string.Format(ResourceStrings3.GetString(-607745049), classDefId, previousAlias));
          linkJoins.Append(string.Format(ResourceStrings3.GetString(-607745220), classDefId, previousAlias));
          previousAlias = ResourceStrings3.GetString(-607866695) + classDefId;
        }
      }

      mappingColumns = new StringBuilder();
      StringBuilder nullMappingColumns = new StringBuilder();

      foreach (ImportColumn column in columns)
      {
        if (column.ColumnClassDefId.HasValue && column.MapingColumn)
        {
          if (mappingColumns.Length > 0)
          {
            mappingColumns.Append(ResourceStrings3.GetString(-607867079));
            nullMappingColumns.Append(ResourceStrings3.GetString(-607867079));
          }

          // A mapping column is compared on the alias of the class definition it belongs to.
          // Columns of the first class def use the bare alias, all others use the alias plus their
          // ParentId.
          string alias = ResourceStrings3.GetString(-607830117) + (column.ColumnClassDef.ParentId == classDefIds[0] ? string.Empty : column.ColumnClassDef.ParentId.ToString());
          mappingColumns.Append(tableName + ResourceStrings3.GetString(-607745164) + column.ColumnClassDefId.Value + ResourceStrings3.GetString(-607745216)
                                + alias + ResourceStrings3.GetString(-607876049) + column.ColumnClassDef.DBColumnName);
          nullMappingColumns.Append(tableName + ResourceStrings3.GetString(-607745164) + column.ColumnClassDefId.Value + ResourceStrings3.GetString(-607745216)
                                    + alias + ResourceStrings3.GetString(-607745188) + column.ColumnClassDef.DBColumnName);
        }
      }

      if (mappingColumns.Length > 0)
      {
        // deletedCondition is added only when allRows is false.
        string deletedCondition = allRows ? string.Empty : ResourceStrings3.GetString(-607745632);

        sql = string.Format(ResourceStrings3.GetString(-607745195) + LocalizedResources.LocalizedText622() + ResourceStrings3.GetString(-607745340),
                            tableName, joins, mappingColumns, deletedCondition);
        GetAccessor().ExecuteNonQuery(sql, parameters);

        sql = string.Format(ResourceStrings3.GetString(-607745195) + LocalizedResources.LocalizedText623() + ResourceStrings3.GetString(-607745650),
                            tableName, joins, mappingColumns, nullMappingColumns, linkJoins, deletedCondition, allRows ? string.Empty : ResourceStrings3.GetString(-607745884));
        GetAccessor().ExecuteNonQuery(sql, parameters);

        sql = string.Format(ResourceStrings3.GetString(-607744697), tableName);
        GetAccessor().ExecuteNonQuery(sql, parameters);

        // This extra statement runs only when the caller passed a condition. The condition text
        // itself is added only to the final statement below.
        if (!string.IsNullOrEmpty(condition))
        {
          sql = string.Format(ResourceStrings3.GetString(-607745917), tableName, joins, mappingColumns, deletedCondition);
          GetAccessor().ExecuteNonQuery(sql, parameters);
        }

        sql = string.Format(ResourceStrings3.GetString(-607745929), tableName, joins, mappingColumns, deletedCondition);
        if (!string.IsNullOrEmpty(condition))
        {
          // The run id stays the first parameter and the caller's condition parameters follow, so
          // their names must not clash with the run id parameter.
          sql = sql + ResourceStrings3.GetString(-607746265) + condition + ResourceStrings3.GetString(-607869758);
          if (conditionParameters != null && conditionParameters.Count > 0)
          {
            List<SqlParameter> allParameters = new List<SqlParameter>();
            allParameters.Add(parameters[0]);
            allParameters.AddRange(conditionParameters);
            parameters = allParameters.ToArray();
          }
        }
        GetAccessor().ExecuteNonQuery(sql, parameters);
      }
    }
    else
    {
      sql = string.Format(ResourceStrings3.GetString(-607745195) + LocalizedResources.LocalizedText624() + ResourceStrings3.GetString(-607746291), tableName, 10006);
      GetAccessor().ExecuteNonQuery(sql, parameters);
      sql = string.Format(ResourceStrings3.GetString(-607746314), tableName, 10006);
      GetAccessor().ExecuteNonQuery(sql, parameters);
    }
  }

  /// <summary>
  /// Returns the integer scalar of a count query, over all data when classDef is null or with
  /// classDef.Id appended otherwise. A null scalar gives -1. Any scalar that is not a boxed int
  /// makes the cast throw.
  /// </summary>
  internal int GetClassDefRowCount(SqlTransaction transaction, ClassDef classDef)
  {
    object result = null;

    if (classDef == null)
      result = GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, ResourceStrings3.GetString(-607746626), null, null);
    else
      result = GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, ResourceStrings3.GetString(-607746657) + classDef.Id, null, null);

    if (result != null)
      return (int)result;

    return -1;
  }

  /// <summary>
  /// Inserts the staging rows into each class definition in the order of classDefIds, inside the
  /// transaction. Only import columns whose ColumnClassDef.ParentId matches the current class def
  /// are included. The result is the row count of the last insert only.
  /// </summary>
  internal int InsertImportColumnsBatch(SqlTransaction transaction, ImportRun importRun, string tableName, ImportColumnList columns, List<int> classDefIds, int personId)
  {
    int result = 0;

    for (int index = 0; index < classDefIds.Count; index++)
    {
      int classDefId = classDefIds[index];
      StringBuilder targetColumns = new StringBuilder();
      StringBuilder sourceColumns = new StringBuilder();

      foreach (ImportColumn column in columns)
      {
        if (column.ColumnClassDef != null && column.ColumnClassDef.ParentId == classDefId && column.ColumnImport)
        {
          // A separator is written before every column name, the first one included, so the insert
          // text taken from ResourceStrings3 has to begin its list accordingly.
          targetColumns.Append(ResourceStrings3.GetString(-607869057));
          sourceColumns.Append(ResourceStrings3.GetString(-607869057));
          targetColumns.Append(column.ColumnClassDef.DBColumnName);
          sourceColumns.Append(ResourceStrings3.GetString(-607741361) + column.ColumnClassDefId.Value + ResourceStrings3.GetString(-607897576));
        }
      }

      // With more than one class def, an extra column built from the run id is added to each
      // insert. The link statements below use the run id as well.
      if (classDefIds.Count > 1)
      {
        targetColumns.Append(ResourceStrings3.GetString(-607746575));
        sourceColumns.Append(string.Format(ResourceStrings3.GetString(-607746610), importRun.Id));
      }

      string sql = string.Format(ResourceStrings3.GetString(-607746780), classDefId, tableName, targetColumns, sourceColumns, GetDataLayer().GetLoginUserId(), personId);
      result = GetAccessor().ExecuteNonQueryInTransaction(transaction, sql, null);

      // From the second class def on, the previous and the current class def are linked in both
      // directions. Example: [10, 20] inserts into 10 and then 20, then links 20 to 10 and 10 to
      // 20.
      if (index > 0)
      {
        string linkSql = string.Format(ResourceStrings3.GetString(-607746865), classDefId, classDefIds[index - 1], importRun.Id);
        GetAccessor().ExecuteNonQueryInTransaction(transaction, linkSql, null);
        linkSql = string.Format(ResourceStrings3.GetString(-607747166), classDefIds[index - 1], classDefId, importRun.Id);
        GetAccessor().ExecuteNonQueryInTransaction(transaction, linkSql, null);
      }
    }

    return result;
  }

  /// <summary>
  /// Writes the staging rows into the class-def tables inside the transaction. With updateExisting,
  /// one joined UPDATE covering all class defs runs first. Then each class def gets one write
  /// statement with a difference condition. The return value is the row count of the last class
  /// def's statement.
  /// </summary>
  internal int InsertImportRows(SqlTransaction transaction, ImportRun importRun, string tableName, ImportColumnList columns, List<int> classDefIds, bool updateExisting, int personId)
  {
    int result = 0;
    // One timestamp is taken up front, so all rows archived during this call share the same time.
    DateTime now = DateTime.Now;

    if (updateExisting)
    {
      StringBuilder joins = new StringBuilder();
      StringBuilder joinConditions = new StringBuilder();
      StringBuilder assignments = new StringBuilder();

      for (int index = 0; index < classDefIds.Count; index++)
      {
        int classDefId = classDefIds[index];
        // Join conditions link each class def to the one before it in the list. The first class
        // def is the anchor of the UPDATE.
        joins.Append(ResourceStrings3.GetString(-607747279)).Append(classDefId);
        if (index > 0)
          joinConditions.AppendFormat(ResourceStrings3.GetString(-607747327), classDefIds[index - 1], classDefId);

        foreach (ImportColumn column in columns)
        {
          if (column.ColumnClassDef != null && column.ColumnClassDef.ParentId == classDefId && column.ColumnImport)
          {
            if (assignments.Length > 0)
              assignments.Append(ResourceStrings3.GetString(-607830054));
            string target = ResourceStrings3.GetString(-607875169) + classDefId + ResourceStrings3.GetString(-607876049) + column.ColumnClassDef.DBColumnName;
            string source = ResourceStrings3.GetString(-607747209) + column.ColumnClassDefId.Value + ResourceStrings3.GetString(-607897576);
            assignments.AppendFormat(ResourceStrings3.GetString(-607747259), target, source);
          }
        }
      }

      if (assignments.Length > 0)
      {
        string sql = string.Format(ResourceStrings3.GetString(-607747356), tableName, classDefIds[0], joins, joinConditions, assignments);
        GetAccessor().ExecuteNonQueryInTransaction(transaction, sql, null);
      }
    }

    for (int index = 0; index < classDefIds.Count; index++)
    {
      int classDefId = classDefIds[index];
      StringBuilder conditions = new StringBuilder();
      StringBuilder differences = new StringBuilder();

      foreach (ImportColumn column in columns)
      {
        if (column.ColumnClassDef != null && column.ColumnClassDef.ParentId == classDefId && column.ColumnImport)
        {
          string target = ResourceStrings3.GetString(-607875169) + classDefId + ResourceStrings3.GetString(-607876049) + column.ColumnClassDef.DBColumnName;
          string source = ResourceStrings3.GetString(-607747209) + column.ColumnClassDefId.Value + ResourceStrings3.GetString(-607897576);
          // conditions gets one comparison per import column, and differences gets the same pairs
          // separated for the wrapped difference condition. With no matching columns, the
          // difference condition is empty.
          conditions.AppendFormat(ResourceStrings3.GetString(-607747503), target, source);
          if (differences.Length > 0)
            differences.Append(ResourceStrings3.GetString(-607830054));
          differences.AppendFormat(ResourceStrings3.GetString(-607747259), target, source);
        }
      }

      if (updateExisting)
      {
        // Before each class def's write, the ids selected against the staging table are archived
        // one at a time for this class def and person.
        ClassDef classDef = GetDataLayer().GetClassDefAccess().GetAll(transaction).GetById(classDefId);
        string idsSql = string.Format(ResourceStrings3.GetString(-607747676), classDefId, tableName);
        List<int> ids = GetAccessor().QueryIntegersInTransaction(transaction, idsSql, ResourceStrings3.GetString(-607865042), null);
        if (ids != null && ids.Count > 0)
        {
          foreach (int id in ids)
            GetDataLayer().GetDataRowAccess().ArchiveRows(transaction, id, classDef, personId, now, false);
        }
      }

      string differenceCondition = differences.Length > 0 ? ResourceStrings3.GetString(-607875493) + differences.ToString() + ResourceStrings3.GetString(-607869758) : string.Empty;
      string updateSql = string.Format(ResourceStrings3.GetString(-607747835), classDefId, tableName, conditions, GetDataLayer().GetLoginUserId(), personId, differenceCondition);
      result = GetAccessor().ExecuteNonQueryInTransaction(transaction, updateSql, null);

      // Every class def except the last is followed by another statement on the staging table.
      if (index < classDefIds.Count - 1)
      {
        updateSql = string.Format(ResourceStrings3.GetString(-607748063), classDefId, tableName);
        GetAccessor().ExecuteNonQueryInTransaction(transaction, updateSql, null);
      }
    }

    return result;
  }

  /// <summary>
  /// Creates login accounts and then data rows for new users. Columns with a negative
  /// ColumnClassDef.Id feed the account insert, and columns with a positive id feed the group
  /// insert. Columns with ids -10006 and -10005 must both be present, or ApplicationException is
  /// thrown. hasError is reset at the start and set when creating an account fails.
  /// </summary>
  internal int ImportWithMembershipSync(SqlTransaction transaction, ImportRun importRun, string tableName, ImportColumnList columns, int? groupId, int? groupColumnClassDefId, int personId, ref bool hasError)
  {
    hasError = false;
    int result = 0;
    bool hasLoginColumn = false;
    bool hasEmailColumn = false;
    StringBuilder targetColumns = new StringBuilder();
    StringBuilder sourceColumns = new StringBuilder();

    foreach (ImportColumn column in columns)
    {
      if (column.ColumnClassDef != null && column.ColumnImport && column.ColumnClassDef.Id < 0)
      {
        targetColumns.Append(ResourceStrings3.GetString(-607869057));
        sourceColumns.Append(ResourceStrings3.GetString(-607869057));
        targetColumns.Append(column.ColumnClassDef.DBColumnName);
        sourceColumns.Append(ResourceStrings3.GetString(-607741361) + column.ColumnClassDefId.Value.ToString().Replace('-', '0') + ResourceStrings3.GetString(-607897576));

        if (column.ColumnClassDef.Id == -10006)
          hasLoginColumn = true;
        else if (column.ColumnClassDef.Id == -10005)
          hasEmailColumn = true;
      }
    }

    if (!hasLoginColumn || !hasEmailColumn)
      throw new ApplicationException(LocalizedResources.LocalizedText625());

    if (targetColumns.Length > 0)
    {
      // Reads the users to create from the staging table. ReadEntityInfo puts the user name in
      // DisplayName and the e-mail in DisplayName2, as they are passed to CreateUser.
      string newUsersSql = string.Format(ResourceStrings3.GetString(-607715430), tableName, 10006, 10005);
      EntityInfoList<EntityInfo> newUsers = GetAccessor().QueryTypedListInTransaction<EntityInfo, EntityInfoList<EntityInfo>>(transaction, newUsersSql, ReadEntityInfo, null);

      if (newUsers.Count > 0)
      {
        foreach (EntityInfo user in newUsers)
        {
          // A Membership account is created only when none exists under that name.
          // Membership.GeneratePassword(8, 3) gives an 8-character password with at least 3
          // non-alphanumeric characters, and the password is not kept after the call. The
          // Membership calls are not part of the SqlTransaction, so accounts already created
          // remain if the transaction is rolled back.
          if (Membership.GetUser(user.DisplayName) == null)
          {
            try
            {
              string password = Membership.GeneratePassword(8, 3);
              Membership.CreateUser(user.DisplayName, password, user.DisplayName2);
            }
            catch (Exception ex)
            {
              // The first failure stops the method: the error is logged for the run and 0 is
              // returned, so no data rows are inserted.
              hasError = true;
              SetImportColumnMapping(transaction, importRun.Id, string.Format(LocalizedResources.LocalizedText555(), user.DisplayName, ex.Message), user.Id);
              return 0;
            }
          }
        }
      }

      try
      {
        string sql = string.Format(ResourceStrings3.GetString(-607715535), tableName, targetColumns, sourceColumns, GetDataLayer().GetLoginUserId());
        result = GetAccessor().ExecuteNonQueryInTransaction(transaction, sql, null);
      }
      catch (Exception ex)
      {
        throw new ApplicationException(ex.Message);
      }
    }

    // Group rows are added only when a group is given and the insert above wrote at least one row.
    // groupColumnClassDefId must then have a value, and the filtered lookup must return at least
    // one column, because [0] is read.
    if (groupId.HasValue && result > 0)
    {
      targetColumns = new StringBuilder();
      sourceColumns = new StringBuilder();

      foreach (ImportColumn column in columns)
      {
        if (column.ColumnClassDef != null && column.ColumnImport && column.ColumnClassDef.Id > 0)
        {
          targetColumns.Append(ResourceStrings3.GetString(-607869057));
          sourceColumns.Append(ResourceStrings3.GetString(-607869057));
          targetColumns.Append(column.ColumnClassDef.DBColumnName);
          sourceColumns.Append(ResourceStrings3.GetString(-607741361) + column.ColumnClassDefId.Value + ResourceStrings3.GetString(-607897576));
        }
      }

      ColumnClassDefFilter filter = new ColumnClassDefFilter();
      filter.Id = groupColumnClassDefId.Value;
      ColumnClassDef groupColumn = GetDataLayer().GetColumnClassDefAccess().GetAll(transaction, filter)[0];

      string sql = string.Format(ResourceStrings3.GetString(-607715650), tableName, targetColumns, sourceColumns, GetDataLayer().GetLoginUserId(), groupId, 10006, groupColumn.DBColumnName, personId);
      GetAccessor().ExecuteNonQueryInTransaction(transaction, sql, null);
    }

    return result;
  }

  /// <summary>
  /// Updates account fields from the staging table for negative-id import columns other than
  /// -10006. When classDefId is given, it also updates the data rows, joined through the link
  /// column. It returns the row count of the first update. The first statement runs without the
  /// transaction and the second inside it.
  /// </summary>
  internal int UpdateImportColumnValues(SqlTransaction transaction, string tableName, ImportColumnList columns, int? classDefId, int? linkColumnClassDefId, int personId)
  {
    int result = 0;
    StringBuilder assignments = new StringBuilder();

    foreach (ImportColumn column in columns)
    {
      if (column.ColumnClassDef != null && column.ColumnImport && column.ColumnClassDef.Id != -10006 && column.ColumnClassDef.Id < 0)
      {
        // Each assignment starts with its own prefix from ResourceStrings3, so the list needs no
        // separator logic here.
        assignments.Append(ResourceStrings3.GetString(-607715965) + column.ColumnClassDef.DBColumnName + ResourceStrings3.GetString(-607715949)
                           + column.ColumnClassDefId.Value.ToString().Replace('-', '0') + ResourceStrings3.GetString(-607897576));
      }
    }

    if (assignments.Length > 0)
    {
      string sql = string.Format(ResourceStrings3.GetString(-607715868), tableName, assignments, GetDataLayer().GetLoginUserId());
      result = GetAccessor().ExecuteNonQuery(sql, null);

      if (classDefId.HasValue)
      {
        ColumnClassDef linkColumn = GetDataLayer().GetColumnClassDefAccess().GetAll().GetById(linkColumnClassDefId);
        assignments = new StringBuilder();

        foreach (ImportColumn column in columns)
        {
          if (column.ColumnClassDef != null && column.ColumnImport && column.ColumnClassDef.Id > 0)
          {
            assignments.Append(ResourceStrings3.GetString(-607747279) + classDefId + ResourceStrings3.GetString(-607876049) + column.ColumnClassDef.DBColumnName
                               + ResourceStrings3.GetString(-607715949) + column.ColumnClassDefId.Value + ResourceStrings3.GetString(-607897576));
          }
        }

        sql = string.Format(ResourceStrings3.GetString(-607716013), classDefId, GetDataLayer().GetLoginUserId(), assignments, tableName, linkColumn.DBColumnName, personId);
        GetAccessor().ExecuteNonQueryInTransaction(transaction, sql, null);
      }
    }

    return result;
  }

  /// <summary>
  /// Looks up replacement values for each column with remapping enabled, through three statements
  /// per column. It returns an integer count for the run from a closing query. The step text works
  /// as in ApplyClassLinkValues and is added to the rethrown message.
  /// </summary>
  internal int ApplyRemapColumns(ImportRun importRun, string tableName, ImportColumnList columns)
  {
    string step;
    string sql = string.Empty;
    step = ResourceStrings3.GetString(-607864109);
    ColumnClassDefList columnClassDefs = GetDataLayer().GetColumnClassDefAccess().GetAll();

    try
    {
      foreach (ImportColumn column in columns)
      {
        step = ResourceStrings3.GetString(-607864277);
        if (column.EnableRemapColumn)
        {
          step = ResourceStrings3.GetString(-607864265);
          ColumnClassDef returnColumn = columnClassDefs.GetById(column.RemapColumnReturnColumnClassDefId.Value);
          string returnColumnName = null;
          step = ResourceStrings3.GetString(-607864305);
          string source = null;

          // The lookup source is either the table of RemapColumnClassDefId, returning the return
          // column's DB column name, or a sub-query built from the saved Query. In the query case
          // the return column code is compared, ignoring case, with two fixed names that are used
          // as they are. Otherwise the column is named by prefix plus id.
          if (column.RemapColumnClassDefId.HasValue)
          {
            step = ResourceStrings3.GetString(-607864400);
            source = ResourceStrings3.GetString(-607875169) + column.RemapColumnClassDefId.Value;
            step = ResourceStrings3.GetString(-607716442);
            returnColumnName = returnColumn.DBColumnName;
          }
          else
          {
            step = ResourceStrings3.GetString(-607744017);
            Query query = BusinessLayerRegistry.Instance.Query.GetById(column.RemapColumnQueryId.Value);
            step = ResourceStrings3.GetString(-607744025);
            source = ResourceStrings3.GetString(-607874358) + GetDataLayer().GetDataRowAccess().BuildQuerySql(query) + ResourceStrings3.GetString(-607716418);
            step = ResourceStrings3.GetString(-607744001);

            if (string.Compare(returnColumn.Code, ResourceStrings3.GetString(-607864836), true) == 0)
              returnColumnName = ResourceStrings3.GetString(-607864836);
            else if (string.Compare(returnColumn.Code, ResourceStrings3.GetString(-607864843), true) == 0)
              returnColumnName = ResourceStrings3.GetString(-607864843);
            else
              returnColumnName = ResourceStrings3.GetString(-607869116) + returnColumn.Id;
          }

          step = ResourceStrings3.GetString(-607744151);
          StringBuilder conditions = new StringBuilder();
          StringBuilder remapColumnNames = new StringBuilder();

          // One condition per remap with a non-empty ColumnName ties the lookup column to the
          // staging field of that remap. ImportTableIndex must already be set by
          // CreateImportTempTable on these same objects, because it is not loaded from the
          // database and .Value is read. Example: index -2 is written as "02".
          foreach (ImportColumnRemap remap in column.RemapColumns)
          {
            step = ResourceStrings3.GetString(-607716471);
            if (!string.IsNullOrEmpty(remap.ColumnName))
            {
              step = ResourceStrings3.GetString(-607744131);
              ColumnClassDef remapColumn = columnClassDefs.GetById(remap.ColumnClassDefId);
              step = ResourceStrings3.GetString(-607744138);

              if (conditions.Length > 0)
              {
                conditions.Append(ResourceStrings3.GetString(-607867079));
                remapColumnNames.Append(ResourceStrings3.GetString(-607830054));
              }

              step = ResourceStrings3.GetString(-607716478);
              string remapColumnName = column.RemapColumnClassDefId.HasValue
                ? GetDataLayer().GetColumnClassDefAccess().GetColumnName(remapColumn)
                : ResourceStrings3.GetString(-607869116) + remapColumn.Id;
              step = ResourceStrings3.GetString(-607716453);
              string index = remap.ImportTableIndex.Value.ToString().Replace('-', '0');
              conditions.Append(string.Format(ResourceStrings3.GetString(-607716459), remapColumnName, index));
              step = ResourceStrings3.GetString(-607716357);
              remapColumnNames.Append(string.Format(ResourceStrings3.GetString(-607716364), index));
              step = ResourceStrings3.GetString(-607716400);
            }
          }

          step = ResourceStrings3.GetString(-607716567);
          // The lookup result is written into the column's staging field first. The run log
          // statement follows, with the column name put into its text, and then a closing
          // statement for the run.
          sql = string.Format(ResourceStrings3.GetString(-607716574), tableName, column.ColumnClassDefId.Value, source, conditions.ToString(), returnColumnName);
          step = ResourceStrings3.GetString(-607716696);
          GetAccessor().ExecuteNonQuery(sql, null);

          step = ResourceStrings3.GetString(-607716703);
          sql = string.Format(ResourceStrings3.GetString(-607716678) + importRun.Id + ResourceStrings3.GetString(-607716623) + column.ColumnClassDef.Name + ResourceStrings3.GetString(-607716652),
                              tableName, column.ColumnClassDefId.Value, remapColumnNames.ToString());
          step = ResourceStrings3.GetString(-607716977);
          GetAccessor().ExecuteNonQuery(sql, null);

          step = ResourceStrings3.GetString(-607716968);
          sql = string.Format(ResourceStrings3.GetString(-607716975) + importRun.Id + ResourceStrings3.GetString(-607869758), tableName);
          step = ResourceStrings3.GetString(-607717066);
          GetAccessor().ExecuteNonQuery(sql, null);
          step = ResourceStrings3.GetString(-607717105);
        }
      }
    }
    catch (Exception ex)
    {
      throw new ApplicationException(step + ResourceStrings3.GetString(-607863451) + ex.Message);
    }

    return (int)GetAccessor().ExecuteScalar(ResourceStrings3.GetString(-607717096) + importRun.Id, null);
  }

  /// <summary>
  /// Builds one statement over the mapping columns that have a ColumnClassDef: a list of target
  /// field names, and conditions comparing each field of the staging table with itself. Every
  /// condition ends with a separator, so the statement text from ResourceStrings3 has to absorb the
  /// trailing one.
  /// </summary>
  internal void ResetMappedColumns(ImportRun importRun, string tableName, ImportColumnList columns)
  {
    StringBuilder columnNames = new StringBuilder();
    StringBuilder conditions = new StringBuilder();

    for (int index = 0; index < columns.Count; index++)
    {
      ImportColumn column = columns[index];
      if (column.MapingColumn && column.ColumnClassDef != null)
      {
        if (columnNames.Length > 0)
          columnNames.Append(ResourceStrings3.GetString(-607869057));

        string columnName = ResourceStrings3.GetString(-607741361) + column.ColumnClassDefId.Value.ToString().Replace('-', '0') + ResourceStrings3.GetString(-607897576);
        columnNames.Append(columnName);
        conditions.Append(tableName + ResourceStrings3.GetString(-607876049) + columnName + ResourceStrings3.GetString(-607717050) + columnName + ResourceStrings3.GetString(-607867079));
      }
    }

    string sql = string.Format(ResourceStrings3.GetString(-607717038), tableName, columnNames, conditions);
    GetAccessor().ExecuteNonQuery(sql, null);
  }

  /// <summary>
  /// Writes staging rows firstRowIndex to lastRowIndex into classDef and returns the affected-row
  /// count. With a null classDef nothing runs and 0 is returned, so the result is never null.
  /// Columns with NullValue set or a null replacement add assignments and a condition that is
  /// wrapped in brackets.
  /// </summary>
  internal int? InsertImportedRecord(ImportRun importRun, Import import, string tableName, ClassDef classDef, ColumnClassDefList columnClassDefs, int option, int firstRowIndex, int lastRowIndex, int personId, string condition, List<SqlParameter> conditionParameters)
  {
    int result = 0;

    if (classDef != null)
    {
      List<SqlParameter> parameters = new List<SqlParameter>();
      StringBuilder columnNames = new StringBuilder();
      StringBuilder conditions = new StringBuilder();

      for (int index = 0; index < import.ImportColumns.Count; index++)
      {
        ImportColumn column = import.ImportColumns[index];
        if (column.NullValue || column.HasNullReplacement())
        {
          if (columnNames.Length > 0)
            columnNames.Append(ResourceStrings3.GetString(-607869057));
          if (conditions.Length > 0)
            conditions.Append(ResourceStrings3.GetString(-607830054));

          // The definition is looked up by the import column's ColumnClassDefId. Only columns with
          // a DB column name get an entry.
          ColumnClassDef columnDef = columnClassDefs.GetById(column.ColumnClassDefId);
          if (!columnDef.IsEmptyDBColumnName)
          {
            if (column.NullValue)
            {
              columnNames.AppendFormat(ResourceStrings3.GetString(-607717264), columnDef.DBColumnName);
              conditions.AppendFormat(ResourceStrings3.GetString(-607717310), columnDef.DBColumnName);
            }
            else
            {
              // The parameter type follows the column type. File and ClassDef columns get none.
              // Boolean is true only when NullValueInt is 1. Guid text goes through Guid.Parse,
              // which throws FormatException on bad text. The numeric and date cases need their
              // nullable value present, and an unknown type throws.
              string parameterName = ResourceStrings3.GetString(-607717463) + parameters.Count;
              SqlParameter parameter = null;

              switch (columnDef.ColumnType)
              {
                case ColumnType.File:
                case ColumnType.ClassDef:
                  break;
                case ColumnType.SmallText:
                case ColumnType.LongText:
                case ColumnType.MiddleText:
                case ColumnType.ServerImage:
                  parameter = SqlParameterCreator.CreateNVarcharParameter(parameterName, column.NullValueText);
                  break;
                case ColumnType.Integer:
                case ColumnType.ClassLink:
                case ColumnType.Color:
                  parameter = SqlParameterCreator.CreateIntParameter(parameterName, column.NullValueInt.Value);
                  break;
                case ColumnType.Double:
                  parameter = SqlParameterCreator.CreateFloatParameter(parameterName, column.NullValueDouble.Value);
                  break;
                case ColumnType.DateTime:
                  parameter = SqlParameterCreator.CreateDateTimeParameter(parameterName, column.NullValueDateTIme.Value);
                  break;
                case ColumnType.Boolean:
                  bool boolValue = column.NullValueInt.Value == 1;
                  parameter = SqlParameterCreator.CreateBitParameter(parameterName, boolValue);
                  break;
                case ColumnType.Guid:
                  parameter = SqlParameterCreator.CreateUniqueIdentifierParameter(parameterName, Guid.Parse(column.NullValueText));
                  break;
                default:
                  throw new ApplicationException(ResourceStrings3.GetString(-607717399) + columnDef.ColumnType.ToString());
              }

              if (parameter != null)
              {
                parameters.Add(parameter);
                columnNames.AppendFormat(ResourceStrings3.GetString(-607717469), columnDef.DBColumnName, parameterName);
                conditions.AppendFormat(ResourceStrings3.GetString(-607717451), columnDef.DBColumnName, parameterName);
              }
            }
          }
        }
      }

      if (conditions.Length > 0)
      {
        conditions.Insert(0, ResourceStrings3.GetString(-607875493));
        conditions.Append(')');
      }

      string sql = string.Format(ResourceStrings3.GetString(-607717424), classDef.Id, firstRowIndex, lastRowIndex, tableName,
                                 columnNames.ToString(), conditions.ToString(), GetDataLayer().GetLoginUserId(), personId);

      if (!string.IsNullOrEmpty(condition))
      {
        // A caller condition is appended at the end, and its parameters are added after the
        // replacement parameters, whose names use a different prefix.
        sql = sql + ResourceStrings3.GetString(-607717835) + condition + ResourceStrings3.GetString(-607869758);
        if (conditionParameters != null && conditionParameters.Count > 0)
          parameters.AddRange(conditionParameters);
      }

      result = GetAccessor().ExecuteNonQuery(sql, parameters.ToArray());
    }

    return result;
  }

  /// <summary>
  /// Runs two statements in the transaction, each built from both id lists joined with the same
  /// separator. The ids are ints put into the text as literals.
  /// </summary>
  internal void ReorderImportColumns(SqlTransaction transaction, List<int> firstIds, List<int> secondIds)
  {
    string sql = ResourceStrings3.GetString(-607717864)
                 + Utils.ConvertToSeparatedString(firstIds, ResourceStrings3.GetString(-607863674), string.Empty)
                 + ResourceStrings3.GetString(-607717896)
                 + Utils.ConvertToSeparatedString(secondIds, ResourceStrings3.GetString(-607863674), string.Empty)
                 + ResourceStrings3.GetString(-607718047);
    GetAccessor().ExecuteNonQueryInTransaction(transaction, sql, null);

    sql = ResourceStrings3.GetString(-607718248)
          + Utils.ConvertToSeparatedString(firstIds, ResourceStrings3.GetString(-607863674), string.Empty)
          + ResourceStrings3.GetString(-607718400)
          + Utils.ConvertToSeparatedString(secondIds, ResourceStrings3.GetString(-607863674), string.Empty)
          + ResourceStrings3.GetString(-607718480);
    GetAccessor().ExecuteNonQueryInTransaction(transaction, sql, null);
  }

  #endregion

  #region Helpers

  /// <summary>
  /// Maps one run log row.
  /// </summary>
  private static ImportLog read_ImportLog(TypeDataReader data)
  {
    ImportLog ret = new ImportLog();

    ret.Id = data.GetInteger(ImportLogTable.ID);
    ret.ImportRunId = data.GetInteger(ImportLogTable.IMPORTRUNID);
    ret.RowIndex = data.GetInteger(ImportLogTable.ROWINDEX);
    ret.Message = data.GetString(ImportLogTable.MESSAGE);

    return ret;
  }

  /// <summary>
  /// Maps the new-user rows read in ImportWithMembershipSync: an id and two display fields, each
  /// read from a column named by a ResourceStrings3 value.
  /// </summary>
  private static EntityInfo ReadEntityInfo(TypeDataReader data)
  {
    EntityInfo ret = new EntityInfo();

    ret.Id = data.GetInteger(ResourceStrings3.GetString(-607864836));
    ret.DisplayName = data.GetString(ResourceStrings3.GetString(-607846479));
    ret.DisplayName2 = data.GetString(ResourceStrings3.GetString(-607865096));

    return ret;
  }

  #endregion
}
