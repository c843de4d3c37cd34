/*
 * Data access for export definitions stored in SQL tables. LoadExports builds a filtered query and
 * can attach each export's columns, orders and filter. The base class calls OnInserting and
 * OnUpdating to save the main row, then its localized name, then replaces the child rows. The
 * remaining methods delete exports and their related rows, rename them, write run-log rows in
 * ExportRuns and switch Enabled for many exports at once. Every statement goes through
 * GetAccessor(), and related services come from the DataLayer given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// The generic base ties together the entity, list, filter and data layer types; this class
/// supplies the SQL, the row mappers and the insert and update hooks.
/// </summary>
internal sealed class ExportDataAccess : EntityManagerBase<Export, ExportList, ExportFilter, DataLayer>
{
  /// <summary>
  /// Each instance registers the same two SQL error numbers on the accessor, pairing each with
  /// resource texts so failures of those kinds can be reported with the registered messages.
  /// </summary>
  internal ExportDataAccess(DataLayer disp)
    : base(disp)
  {
    // Exports
    GetAccessor().RegisterExceptionInfo(2627, ResourceStrings3.GetString(-607823912), null, ResourceStrings3.GetString(-607824083));
    GetAccessor().RegisterExceptionInfo(547, ResourceStrings3.GetString(-607824070), null, ResourceStrings3.GetString(-607824098));
  }

  #region Loads

  /// <summary>
  /// A null filter returns every export row, sorted by Id, with no sub-entities loaded; trans is
  /// passed to the main query so the read can join a running transaction.
  /// </summary>
  internal ExportList LoadExports(ExportFilter filter, SqlTransaction trans)
  {
    // Gives the filter Id as its sort column, the helper's name suggesting this happens only when
    // the filter has none.
    FilterBase.SetSortIsEmpty(filter, "Id");
    // The localized export name expression is placed in the select list. The trailing WHERE 1=1
    // lets the builder append each condition with AND.
    var sqlBuilder = new SqlBuilder(filter, String.Empty,
      "SELECT EE.*, " + GetDataLayer().GetL10n().Localize(ParentLocalizeType.Export, "0.Name_Ls") +
          " FROM Exports EE WHERE 1=1 ");
    sqlBuilder.MappingColumnSeparator = ';';
    // The sub-select is put together from localization expressions for the class definition, model
    // and export names, with resource-held SQL fragments between them.
    sqlBuilder.SubSelect = "(SELECT [Value] FROM dbo.fnLocalizeString(" + GetDataLayer().GetL10n().Localize(ParentLocalizeType.ClassDef, "CD.Name_Ls") + ",US.Language) CD" +
      " INNER JOIN ObjektDefs OD ON OD.Name_Ls " +
      " INNER JOIN Models M ON OD.ModelId = M.Id" +
      " WHERE OD.Id = ClassDefId" +
      " --AND "+" WHERE M.Id="+ GetDataLayer().GetL10n().Localize(ParentLocalizeType.Model, "M.Name_Ls") +
      ResourceStrings3.GetString(-607825073) + GetDataLayer().GetL10n().Localize(ParentLocalizeType.Model, "M.Name_Ls") +
      ResourceStrings3.GetString(-607825265) + GetDataLayer().GetL10n().Localize(ParentLocalizeType.ClassDef, "CD.Name_Ls") +
      ResourceStrings3.GetString(-607825249) + GetDataLayer().GetL10n().Localize(ParentLocalizeType.Export, "0.Name_Ls") +
      ResourceStrings3.GetString(-607825367);

    sqlBuilder.MappingColumnSeparator = ';';

    if (filter != null)
    {
      // Both Id and Ids are bound to EE.Id, so a single id and a set of ids go through the same
      // column.
      sqlBuilder.Add("EE.Id", filter.Id);
      sqlBuilder.Add("EE.Id", filter.Ids);
      sqlBuilder.Add("EE.ModelId", filter.ModelId);
      // Only OnlyEnabled == true adds the Enabled condition. Null and false both leave disabled
      // exports in the result, so false does not mean "only disabled".
      if (filter.OnlyEnabled != null)
      {
        if (filter.OnlyEnabled.Value)
        {
          sqlBuilder.Add("EE.Enabled", true);
        }
      }

      // Aktivni
      sqlBuilder.AddIsNullIfTrue("[dbo].[fnCheckDateTimeIntevalIsActiveUtc](EE.DateTimeValidFrom, EE.DateTimeValidTo,GetUtcDate())", filter.Filter_OnlyActive);
    }

    // LoadValues maps each result row to an Export; sub-entity lists are still unset at this
    // point.
    var oList = GetAccessor().QueryEntityListInTransaction(trans, sqlBuilder.Sql, LoadValues, sqlBuilder.Parameters);

    // Sub-entities load only when the filter asks for them. Each export then costs three more
    // round trips, so a list of 10 exports makes 30 further loads.
    if (filter != null && filter.Filter_LoadSubEntity)
    {
      // Columns, orders and filter are separate per-export loads; none reads anything the others
      // set, so their order does not matter.
      LoadExportColumns(oList);
      LoadExportOrders(oList);
      LoadExportFilter(oList);

    }

    return oList;
  }

  /// <summary>
  /// Maps one Exports row by column name. ParentName and ModelName are read as plain strings, so
  /// the query must supply columns with those names.
  /// </summary>
  private Export LoadValues(TypeDataReader reader)
  {
    Export o = new Export();
    // Zakladni informace
    o.Id = reader.GetInteger("Id");
    o.Name_Loc = reader.GetString("Name_Loc");
    o.Description = reader.GetString("Description");
    o.Enabled = reader.GetBoolean("Enabled");

    // Export
    o.DestinationalDir = reader.GetString("DestinationalDir");
    o.ExportType = reader.GetInteger("ExportType");

    o.CsvSeparator = reader.GetString("CsvSeparator");
    // Unlike the other booleans, CsvSeparatorTab is read with false passed as the fallback value.
    o.CsvSeparatorTab = reader.GetBoolean("CsvSeparatorTab", false);
    o.AddheaderRow = reader.GetBoolean("AddheaderRow");
    o.CsvEnvelopeText = reader.GetBoolean("CsvEnvelopeText");
    o.CsvReplaceNewLine = reader.GetBoolean("CsvReplaceNewLine");
    o.CsvReplaceNewLineToChar = reader.GetString("CsvReplaceNewLineToChar");

    // ClassDefId, QueryId and ModelId are nullable, so an export may have none of them set.
    o.ClassDefId = reader.GetNullInteger("ClassDefId");

    o.QueryId = reader.GetNullInteger("QueryId");

    o.ParentName = reader.GetString("ParentName");
    o.FileNameMask = reader.GetString("FileNameMask");
    o.EncodingCodePage = reader.GetInteger("EncodingCodePage");
    o.ModelId = reader.GetNullInteger("ModelId");
    o.ModelName = reader.GetString("ModelName");
    o.ExportResultType = reader.GetInteger("ExportResultType");

    o.Code = reader.GetString("Code");

    o.EnableWebServices = reader.GetBoolean("EnableWebServices");

    o.RunScriptBeforeRun = reader.GetString("RunScriptBeforeRun");
    o.RunScriptAfterRun = reader.GetString("RunScriptAfterRun");
    o.Version = reader.GetInteger("Version");

    o.XsltTransformation = reader.GetString("XsltTransformation");
    o.ForIntegration = reader.GetBoolean("ForIntegration");

    // Fills the shared audit fields on the entity; the two flags are passed through to the base
    // helper.
    ReadAuditFields(o, reader, true, true);

    return o;
  }

  /// <summary>
  /// Runs one parameterized query per export and replaces its ExportColumns list, ordered by Id. A
  /// null list is skipped.
  /// </summary>
  private void LoadExportColumns(ExportList oList)
  {
    if (oList != null)
    {
      foreach (Export o in oList)
      {
        SqlParameter[] pars = new SqlParameter[1]; 
        pars[0]=SqlParameterCreator.CreateIntParameter("ExportId", o.Id);
        string sql = @"
select * from ExportColumns where ExportId = @ExportId order by Id
";

        o.ExportColumns = GetAccessor().QueryTypedList<ExportColumn, ExportColumnList>(sql, LoadExportColumn, pars);
      }
    }
  }

  /// <summary>
  /// Maps one ExportColumns row. The column names read here match those written by
  /// SaveExportColumns.
  /// </summary>
  private ExportColumn LoadExportColumn(TypeDataReader reader)
  {
    var column = new ExportColumn();

    column.Id = reader.GetInteger("Id");
    column.ExportId = reader.GetInteger("ExportId");
    column.ColumnClassDefId = reader.GetInteger("COLUMNCLASSDEFID");
    column.ColumnOrder = reader.GetInteger("COLUMNORDER");
    column.Code = reader.GetString("Code");
    column.Ex_Selected = reader.GetBoolean("Ex_Selected");
    column.Ex_Id = reader.GetBoolean("Ex_Id");
    column.Ex_Name = reader.GetBoolean("Ex_Name");
    // Pouzito primo v Exportu, zda pouzit formatovani radku
    column.ColorFormat = reader.GetString("ColorFormat");
    column.TextBefore = reader.GetString("TextBefore");
    column.TextAfter = reader.GetString("TextAfter");

    return column;
  }

  /// <summary>
  /// Saves columns by replacement: it deletes every column row of the export, then inserts the
  /// current list. A null or empty list leaves the export with no columns, and saved rows get new
  /// Ids instead of keeping the old ones.
  /// </summary>
  private void SaveExportColumns(SqlTransaction trans, Export o)
  {
    string sql = @"
delete ExportColumns where ExportId = @ExportId
";
    SqlParameter[] pars = new SqlParameter[1]; 
    pars[0]=SqlParameterCreator.CreateIntParameter("ExportId", o.Id);
    GetAccessor().ExecuteNonQueryInTransaction(trans, sql, pars);
    if (o.ExportColumns != null && o.ExportColumns.Count > 0)
    {
      // Three columns give one delete and three inserts, all in the caller's transaction, so a
      // failed insert can be rolled back together with the delete.
      foreach (var column in o.ExportColumns)
      {
        sql = @"
insert into ExportColumns ( ExportId,COLUMNCLASSDEFID,COLUMNORDER,Ex_Id,Ex_Name,Ex_Selected,ColorFormat,TextBefore,TextAfter,Code)
 values (@ExportId, @COLUMNCLASSDEFID, @COLUMNORDER, @Ex_Id, @Ex_Name, @Ex_Selected, @ColorFormat, @TextBefore, @TextAfter,@Code)
";
        // The ten parameters match the ten placeholders one to one. ExportId comes from the parent
        // export and not from the column, so columns moved from another export are reattached.
        SqlParameter[] columnPars = new SqlParameter[10]; 
        columnPars[0]=SqlParameterCreator.CreateIntParameter("ExportId", o.Id);
        columnPars[1]=SqlParameterCreator.CreateIntParameter("COLUMNCLASSDEFID", column.ColumnClassDefId);
        columnPars[2]=SqlParameterCreator.CreateIntParameter("COLUMNORDER", column.ColumnOrder);
        columnPars[3]=SqlParameterCreator.CreateBitParameter("Ex_Id", column.Ex_Id);
        columnPars[4]=SqlParameterCreator.CreateBitParameter("Ex_Name", column.Ex_Name);
        columnPars[5]=SqlParameterCreator.CreateBitParameter("Ex_Selected", column.Ex_Selected);
        columnPars[6]=SqlParameterCreator.CreateNVarcharParameter("ColorFormat", column.ColorFormat);
        columnPars[7]=SqlParameterCreator.CreateNVarcharParameter("TextBefore", column.TextBefore);
        columnPars[8]=SqlParameterCreator.CreateNVarcharParameter("TextAfter", column.TextAfter);
        columnPars[9]=SqlParameterCreator.CreateNVarcharParameter("Code", column.Code);
        GetAccessor().ExecuteNonQueryInTransaction(trans, sql, columnPars);
      }
    }
  }

  /// <summary>
  /// Fetches each export's sort orders from the data-order service, keyed by the export id and the
  /// Export parent type.
  /// </summary>
  private void LoadExportOrders(ExportList oList)
  {
    if (oList != null)
    {
      foreach (var o in oList)
      {
        var filterDataOrder = new DataOrderFilter();
        filterDataOrder.ParentId = o.Id;
        filterDataOrder.ParentType = DataOrderParentType.Export;
        o.Orders = GetDataLayer().GetDataOrders().Load(filterDataOrder);
      }
    }
  }

  /// <summary>
  /// Same replace pattern as columns: the service removes the export's orders, then saves each one
  /// again. ParentId and ParentType are overwritten first so every order points at this export.
  /// </summary>
  private void SaveExportOrders(SqlTransaction trans, Export o)
  {
    GetDataLayer().GetDataOrders().Delete(trans, o.Id, DataOrderParentType.Export);
    if (o.Orders != null && o.Orders.Count > 0)
    {
      foreach (var f in o.Orders)
      {
        f.ParentId = o.Id;
        f.ParentType = DataOrderParentType.Export;
        GetDataLayer().GetDataOrders().Save(trans, f);
      }
    }
  }

  /// <summary>
  /// The filter service can return a list, but only its first entry is kept. An export with no
  /// stored filter gets null.
  /// </summary>
  private void LoadExportFilter(ExportList oList)
  {
    if (oList != null)
    {
      foreach (var o in oList)
      {
        var filterDataFilter = new DataFilterFilter();
        filterDataFilter.ParentId = o.Id;
        filterDataFilter.ParentType = DataFilterParentType.Export;
        var list = GetDataLayer().GetDataFilters().Load(null, filterDataFilter);
        // With two stored filters, the second is ignored on load.
        o.Filter = (list != null && list.Count > 0) ? list[0] : null;
      }
    }
  }

  /// <summary>
  /// A filter present on the export is saved under it; a null Filter deletes the stored one, so
  /// clearing Filter and saving removes it from the database.
  /// </summary>
  private void SaveExportFilter(SqlTransaction trans, Export o)
  {
    if (o.Filter != null)
    {
      o.Filter.ParentId = o.Id;
      o.Filter.ParentType = DataFilterParentType.Export;
      GetDataLayer().GetDataFilters().Save(trans, o.Filter);
    }
    else
    {
      GetDataLayer().GetDataFilters().Delete(trans, o.Id, DataFilterParentType.Export);
    }
  }
  #endregion

  #region Delete

  /// <summary>
  /// Deletes the main row in the transaction and then calls the localization Save for this id with
  /// a null value and true.
  /// </summary>
  internal void DeleteExport(SqlTransaction trans, int id)
  {
    SqlParameter[] pars = new SqlParameter[2]; 
    pars[0]=SqlParameterCreator.CreateIntParameter("Id", id);
    pars[1]=SqlParameterCreator.CreateNVarcharParameter("UserCode", GetDataLayer().GetUserCode());
    GetAccessor().ExecuteNonQueryInTransaction(trans,
      "DELETE FROM Exports WHERE Id=@Id",
      pars);

    GetDataLayer().GetL10n().Save(trans, id, ParentLocalizeType.Export, null, true);
  }

  /// <summary>
  /// Runs three statements against the given export id inside the caller's transaction; the last
  /// two come from resource strings.
  /// </summary>
  internal void DeleteExportRelatedData(SqlTransaction trans, int exportId)
  {
    SqlParameter[] pars = new SqlParameter[1]; 
    pars[0]=SqlParameterCreator.CreateIntParameter("ExportId", exportId);
    GetAccessor().ExecuteNonQueryInTransaction(trans,
      "Select classDefId, classDefOrder, Code, Ex_Format, ColorFormat, TextBefore, TextAfter FROM ExportColumns WHERE ExportId=@ExportId ORDER BY Id",
      pars);
    GetAccessor().ExecuteNonQueryInTransaction(trans, ResourceStrings3.GetString(-607825929), pars);
    GetAccessor().ExecuteNonQueryInTransaction(trans, ResourceStrings3.GetString(-607826067), pars);
  }

  /// <summary>
  /// Both the parameter name and the statement come from resource strings; the call runs inside the
  /// caller's transaction.
  /// </summary>
  internal void DeleteExportFilter(SqlTransaction trans, int id)
  {
    SqlParameter[] pars = new SqlParameter[1];
    pars[0]=SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607843469), id);
    GetAccessor().ExecuteNonQueryInTransaction(trans, ResourceStrings3.GetString(-607826091), pars);
  }

  /// <summary>
  /// Runs three resource-held statements in order, all bound to the same single id parameter.
  /// </summary>
  internal void DeleteExportDependents(SqlTransaction trans, int id)
  {
    SqlParameter[] pars = new SqlParameter[1];
    pars[0]=SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607787591), id);
    GetAccessor().ExecuteNonQueryInTransaction(trans, ResourceStrings3.GetString(-607826317), pars);
    GetAccessor().ExecuteNonQueryInTransaction(trans, ResourceStrings3.GetString(-607826538), pars);
    GetAccessor().ExecuteNonQueryInTransaction(trans, ResourceStrings3.GetString(-607826634), pars);
  }

  /// <summary>
  /// Runs without a transaction, passing the current user code as Modifier alongside the id.
  /// </summary>
  internal void DeleteExportById(int id)
  {
    SqlParameter[] pars = new SqlParameter[2];
    pars[0] = SqlParameterCreator.CreateIntParameter("Id", id);
    pars[1] = SqlParameterCreator.CreateNVarcharParameter("Modifier", GetDataLayer().GetUserCode());
    GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607828341), pars);
  }
  #endregion

  #region Save

  /// <param name="trans">
  ///   <seealso cref="SqlTransaction"/>
  /// </param>
  /// <param name="o">
  ///   <seealso cref="Export"/>
  /// </param>
  protected override void OnInserting(SqlTransaction trans, Export o)
  {
    // The 23 parameters line up with the 23 columns of the insert. Modifier and Version are not
    // part of it.
    SqlParameter[] pars = new SqlParameter[23]; 
    pars[0]=SqlParameterCreator.CreateNVarcharParameter("Name_Loc", o.Name_Loc);
    pars[1]=SqlParameterCreator.CreateNVarcharParameter("Description", o.Description);
    pars[2]=SqlParameterCreator.CreateBitParameter("Enabled", o.Enabled);
    pars[3]=SqlParameterCreator.CreateNVarcharParameter("Creator", o.Creator);
    pars[4]=SqlParameterCreator.CreateNVarcharParameter("DestinationalDir", o.DestinationalDir);
    pars[5]=SqlParameterCreator.CreateIntParameter("ExportType", o.ExportType);
    pars[6]=SqlParameterCreator.CreateNVarcharParameter("CsvSeparator", o.CsvSeparator);
    pars[7]=SqlParameterCreator.CreateBitParameter("AddheaderRow", o.AddheaderRow);
    pars[8]=SqlParameterCreator.CreateBitParameter("CsvEnvelopeText", o.CsvEnvelopeText);
    pars[9]=SqlParameterCreator.CreateBitParameter("CsvReplaceNewLine", o.CsvReplaceNewLine);
    pars[10]=SqlParameterCreator.CreateNVarcharParameter("CsvReplaceNewLineToChar", o.CsvReplaceNewLineToChar);
    pars[11]=SqlParameterCreator.CreateNullIntParameter("ClassDefId", o.ClassDefId);
    pars[12]=SqlParameterCreator.CreateNullIntParameter("QueryId", o.QueryId);
    pars[13]=SqlParameterCreator.CreateNVarcharParameter("FileNameMask", o.FileNameMask);
    pars[14]=SqlParameterCreator.CreateIntParameter("EncodingCodePage", o.EncodingCodePage);
    pars[15]=SqlParameterCreator.CreateIntParameter("ExportResultType", o.ExportResultType);
    pars[16]=SqlParameterCreator.CreateBitParameter("CsvSeparatorTab", o.CsvSeparatorTab);
    pars[17]=SqlParameterCreator.CreateNVarcharParameter("Code", o.Code);
    pars[18]=SqlParameterCreator.CreateBitParameter("EnableWebServices", o.EnableWebServices);
    pars[19]=SqlParameterCreator.CreateNVarcharParameter("RunScriptBeforeRun", o.RunScriptBeforeRun);
    pars[20]=SqlParameterCreator.CreateNVarcharParameter("RunScriptAfterRun", o.RunScriptAfterRun);
    pars[21]=SqlParameterCreator.CreateNVarcharParameter("XsltTransformation", o.XsltTransformation);
    pars[22]=SqlParameterCreator.CreateBitParameter("ForIntegration", o.ForIntegration);
    // --------------------------------------------------

    o.Id = (int)(decimal)GetAccessor().ExecuteScalarInTransactionWithInfo(trans, @"
insert dbo.Exports ( Name_Loc, Description, Enabled, Creator, DestinationalDir, ExportType, CsvSeparator, AddheaderRow, CsvEnvelopeText, CsvReplaceNewLine, CsvReplaceNewLineToChar, ClassDefId, QueryId, FileNameMask, EncodingCodePage,ExportResultType,CsvSeparatorTab,Code,EnableWebServices,RunScriptBeforeRun,RunScriptAfterRun,XsltTransformation,ForIntegration)values
 ( @Name_Loc, @Description, @Enabled, @Creator, @DestinationalDir, @ExportType, @CsvSeparator, @AddheaderRow, @CsvEnvelopeText, @CsvReplaceNewLine, @CsvReplaceNewLineToChar, @ClassDefId, @QueryId, @FileNameMask, @EncodingCodePage,@ExportResultType,@CsvSeparatorTab,@Code,@EnableWebServices,@RunScriptBeforeRun,@RunScriptAfterRun,@XsltTransformation,@ForIntegration)", pars, null);

    // lokalizace
    GetDataLayer().GetL10n().Save(trans, o.Id, ParentLocalizeType.Export, o.Name_Ls, false);

    // Children are written only after the main row exists, so their ExportId and ParentId refer to
    // the new id.
    SaveExportColumns(trans, o);
    SaveExportOrders(trans, o);
    SaveExportFilter(trans, o);
  }

  /// <summary>
  /// The update matches only on Id and sets ModifiedDate to the server's UTC time. Version is
  /// written from the entity.
  /// </summary>
  protected override void OnUpdating(SqlTransaction trans, Export o)
  {
    SqlParameter[] pars = new SqlParameter[24];
    pars[0] = SqlParameterCreator.CreateNVarcharParameter("Name_Loc", o.Name_Loc);
    pars[1] = SqlParameterCreator.CreateNVarcharParameter("Description", o.Description);
    pars[2] = SqlParameterCreator.CreateBitParameter("Enabled", o.Enabled);
    pars[3] = SqlParameterCreator.CreateNVarcharParameter("Modifier", o.Modifier);
    pars[4] = SqlParameterCreator.CreateIntParameter("Id", o.Id);
    pars[5] = SqlParameterCreator.CreateNVarcharParameter("DestinationalDir", o.DestinationalDir);
    pars[6] = SqlParameterCreator.CreateIntParameter("ExportType", o.ExportType);
    pars[7] = SqlParameterCreator.CreateNVarcharParameter("CsvSeparator", o.CsvSeparator);
    pars[8] = SqlParameterCreator.CreateBitParameter("AddheaderRow", o.AddheaderRow);
    pars[9] = SqlParameterCreator.CreateBitParameter("CsvEnvelopeText", o.CsvEnvelopeText);
    pars[10] = SqlParameterCreator.CreateBitParameter("CsvReplaceNewLine", o.CsvReplaceNewLine);
    pars[11] = SqlParameterCreator.CreateNVarcharParameter("CsvReplaceNewLineToChar", o.CsvReplaceNewLineToChar);
    pars[12] = SqlParameterCreator.CreateNullIntParameter("ClassDefId", o.ClassDefId);
    pars[13] = SqlParameterCreator.CreateNullIntParameter("QueryId", o.QueryId);
    pars[14] = SqlParameterCreator.CreateNVarcharParameter("FileNameMask", o.FileNameMask);
    pars[15] = SqlParameterCreator.CreateIntParameter("EncodingCodePage", o.EncodingCodePage);
    pars[16] = SqlParameterCreator.CreateIntParameter("ExportResultType", o.ExportResultType);
    pars[17] = SqlParameterCreator.CreateBitParameter("CsvSeparatorTab", o.CsvSeparatorTab);
    pars[18] = SqlParameterCreator.CreateBitParameter("EnableWebServices", o.EnableWebServices);
    pars[19] = SqlParameterCreator.CreateNVarcharParameter("RunScriptBeforeRun", o.RunScriptBeforeRun);
    pars[20] = SqlParameterCreator.CreateNVarcharParameter("RunScriptAfterRun", o.RunScriptAfterRun);
    pars[21] = SqlParameterCreator.CreateIntParameter("Version", o.Version);
    pars[22] = SqlParameterCreator.CreateNVarcharParameter("XsltTransformation", o.XsltTransformation);
    pars[23] = SqlParameterCreator.CreateBitParameter("ForIntegration", o.ForIntegration);
    // --------------------------------------------------
    int rowcount = GetAccessor().ExecuteNonQueryInTransaction(trans, @"
update dbo.Exports set 
 Name_Loc = @Name_Loc,
 Description = @Description,
 Enabled = @Enabled,
 Modifier = @Modifier,
 ModifiedDate = GetUtcDate(),
 DestinationalDir = @DestinationalDir,
 ExportType = @ExportType,
 CsvSeparator = @CsvSeparator,
 AddheaderRow = @AddheaderRow,
 CsvEnvelopeText = @CsvEnvelopeText,
 CsvReplaceNewLine = @CsvReplaceNewLine,
 CsvReplaceNewLineToChar = @CsvReplaceNewLineToChar,
 ClassDefId = @ClassDefId,
 QueryId = @QueryId,
 FileNameMask = @FileNameMask,
 EncodingCodePage = @EncodingCodePage,
 ExportResultType = @ExportResultType,
 CsvSeparatorTab = @CsvSeparatorTab,
  EnableWebServices=@EnableWebServices,
 RunScriptBeforeRun = @RunScriptBeforeRun,
 RunScriptAfterRun = @RunScriptAfterRun,
 [Version]=@Version,
 XsltTransformation = @XsltTransformation,
 ForIntegration = @ForIntegration
where Id = @Id", pars);
    // The affected row count goes to CheckVersion with the Deleted column name, so the base class
    // can react when no row was updated.
    CheckVersion(rowcount, "Deleted", o);

    // lokalizace
    GetDataLayer().GetL10n().Save(trans, o.Id, ParentLocalizeType.Export, o.Name_Ls, true);

    // Child rows are replaced exactly as on insert, so the in-memory lists become the full stored
    // state of the export.
    SaveExportColumns(trans, o);
    SaveExportOrders(trans, o);
    SaveExportFilter(trans, o);
  } 
  #endregion

  /// <summary>
  /// Ulozi 
  /// </summary>
  internal void RenameExport(int id, string newName)
  {
    // Changes only Name_Loc and Modifier, outside any transaction. ModifiedDate, Version and the
    // localization table are left as they were.
    SqlParameter[] pars = new SqlParameter[3];
    pars[0] = SqlParameterCreator.CreateNVarcharParameter("Name_Loc", newName);
    pars[1] = SqlParameterCreator.CreateNVarcharParameter("UserCode", GetDataLayer().GetUserCode());
    pars[2] = SqlParameterCreator.CreateIntParameter("Id", id);
    GetAccessor().ExecuteNonQuery(
      "update dbo.Exports set Name_Loc=@Name_Loc,Modifier=@UserCode where Id=@Id",
      pars);
  }

  /// <summary>
  /// Hands the localized name to the base helper, naming Name_Loc as the column and Deleted as the
  /// column name passed on.
  /// </summary>
  internal void SaveExportLocalization(int id, LocalizeString localize)
  {
    SaveLocalizedString(id, localize, "Name_Loc", "Deleted", ParentLocalizeType.Export);
  }

  #region Export run

  /// <summary>
  /// SetSort forces Id DESC whatever the filter holds, so the highest run ids come first. The
  /// filter is dereferenced without a check, and the query runs with a null transaction.
  /// </summary>
  internal ExportRunList LoadExportRuns(ExportRunFilter filter)
  {
    FilterBase.SetSort(filter, "Id DESC");
    var sqlBuilder = new SqlBuilder(filter, String.Empty,
      "SELECT * FROM ExportRuns WHERE 1=1 ");
    // Clears the sub-select so the builder adds nothing beyond the plain ExportRuns select.
    sqlBuilder.SubSelect = "";

    sqlBuilder.Add("ExportId", filter.ExportId);

    return GetAccessor().QueryTypedListInTransaction<ExportRun, ExportRunList>(null, sqlBuilder.Sql, LoadExportRun, sqlBuilder.Parameters);
  }

  /// <summary>
  /// Person is built from the nullable PersonId, UserCode and CreatedDate of the run row.
  /// </summary>
  private ExportRun LoadExportRun(TypeDataReader reader)
  {
    ExportRun o = new ExportRun();
    o.Id = reader.GetInteger("Id");
    o.ExportId = reader.GetInteger("ExportId");
    o.DateTimeStart = reader.GetDateTime("DateTimeStart");
    o.DateTimeEnd = reader.GetNullDateTime("DateTimeEnd");
    o.Person = PersonInfo.Create(reader.GetNullInteger("PersonId"), reader.GetString("UserCode"), reader.GetNullDateTime("CreatedDate"));
    o.ResultRow = reader.GetNullInteger("ResultRow");
    o.ResultStatus = reader.GetInteger("ResultStatus");
    return o;
  }

  /// <summary>
  /// Creates the run row with its start data only and stores the new id on o. ResultRow and
  /// DateTimeEnd stay unset until UpdateExportRunResult is called with that id, so this call must
  /// come first.
  /// </summary>
  internal void InsertExportRun(ExportRun o)
  {
    SqlParameter[] pars = new SqlParameter[4]; 
    pars[0]=SqlParameterCreator.CreateIntParameter("ExportId", o.ExportId);
    pars[1]=SqlParameterCreator.CreateNullIntParameter("PersonId", o.Person);
    pars[2]=SqlParameterCreator.CreateNullIntParameter("ResultStatus", o.ResultStatus);
    pars[3]=SqlParameterCreator.CreateDateTimeParameter("DateTimeStart", o.DateTimeStart);
    o.Id = (int)(decimal)GetAccessor().ExecuteScalar(@"
INSERT INTO ExportRuns (EXPORTID,PERSONID,RESULTSTATUS,DATETIMESTART) VALUES (@ExportId,@PersonId,@ResultStatus,@DateTimeStart)",
pars);
  }

  /// <summary>
  /// Finishes a run by writing the row count, status and end time, all matched by the Id that
  /// InsertExportRun assigned.
  /// </summary>
  internal void UpdateExportRunResult(ExportRun o)
  {
    SqlParameter[] pars = new SqlParameter[4]; 
    pars[0]=SqlParameterCreator.CreateNullIntParameter("ResultRow", o.ResultRow);
    pars[1]=SqlParameterCreator.CreateNullIntParameter("ResultStatus", o.ResultStatus);
    pars[2]=SqlParameterCreator.CreateIntParameter("Id", o.Id);
    pars[3]=SqlParameterCreator.CreateNullDateTimeParameter("DateTimeEnd", o.DateTimeEnd);
    GetAccessor().ExecuteNonQuery(
      "update ExportRuns set ResultRow=@ResultRow,ResultStatus=@ResultStatus,DateTimeEnd=@DateTimeEnd where Id=@Id",
      pars);
  }


  #endregion

  /// <summary>
  /// Ulozi enable/disable
  /// </summary>
  internal void SaveExportSelection(SqlTransaction trans, List<int> enableIds, List<int> disableIds)
  {
    // Both id lists are joined with commas into the IN lists. For example, enableIds [3, 5] and
    // disableIds [7] give "in (3,5)" and "in (7)", and both updates run as one batch in the
    // transaction.
    var sql = @"update dbo.Exports set Enabled=1
where Id in (" + Utils.ConvertToSeparatedString(enableIds, ",", String.Empty) + @");

update dbo.Exports set Enabled=0
where Id in (" + Utils.ConvertToSeparatedString(disableIds, ",", String.Empty) + ")";
    GetAccessor().ExecuteNonQueryInTransaction(trans, sql, null);
  }
}
