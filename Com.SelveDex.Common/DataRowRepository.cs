/*
 * Reads and writes rows of user-defined classes and saved queries. It builds SQL text from
 * resource fragments and column metadata taken from the data layer's class-def and column-def
 * lists. A load assembles select, from and join parts plus filter and permission clauses in a
 * SqlBuilder and runs them through the accessor, with CreateEntity mapping each record. A
 * ReadContext carries the load settings into that mapper. Multi-link values are then fetched row
 * by row in follow-up queries. Inserts, updates and deletes copy affected rows to the archive
 * first and rewrite the separate link tables after the main row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;

using Com.SelveDex.Common;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Entities.Conditions;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// Data Layer Data Rows
/// </summary>
internal sealed class DataRowRepository : EntityManagerBase<DataRow, DataRowList, DataRowFilter, DataLayer>
{
  /// <summary>
  /// DL Data Rows
  /// </summary>
  internal DataRowRepository(DataLayer dataLayer) : base(dataLayer)
  {
    // Registers the translator below with the shared accessor, so SQL errors raised by any query
    // this repository runs can be turned into user-facing ApplicationExceptions.
    GetAccessor().AddDataErrorHandler(new SqlDataAccess<DataRow, DataRowList>.DataErrorHandler(this.SqlCustomExceptionManager));
  }

  /// <summary>
  /// Turns selected SQL Server errors into ApplicationExceptions with readable text. Any exception
  /// that isn't a SqlException, or whose number and message match no case below, makes the handler
  /// return without throwing.
  /// </summary>
  private void SqlCustomExceptionManager(object sender, SqlDataAccess<DataRow, DataRowList>.DataErrorEventArgs e)
  {
    // The 'as' cast yields null for any other exception type, so those skip every branch.
    SqlException sqlex = e.GetException() as SqlException;
    if (sqlex != null)
    {
      // Error 547 maps to one fixed localized message, but only when the server message contains
      // both resource texts.
      if (sqlex.Number == 547 && sqlex.Message.Contains(ResourceStrings3.GetString(-607794938)) && sqlex.Message.Contains(ResourceStrings3.GetString(-607794827)))
      {
        throw new ApplicationException(LocalizedResources.LocalizedText592());
      }
      // 2627 is SQL Server's unique-key violation. The server message text then decides between a
      // column-level and a class-level constraint.
      if (sqlex.Number == 2627 && sqlex.Message.Contains(ResourceStrings3.GetString(-607794876)))
      {
        // for column unique constraint
        if (sqlex.Message.Contains(ResourceStrings3.GetString(-607795038)))
        {
          // This default is what gets thrown whenever the column id can't be pulled out of the
          // message or looked up.
          string message = LocalizedResources.LocalizedText593();
          try
          {
            // The id is read from 7 characters past the start of the marker up to the next end
            // marker. A missing marker, a bad substring, a non-numeric id or an unknown column all
            // throw inside the try and are swallowed by the empty catch.
            int idx = sqlex.Message.IndexOf(ResourceStrings3.GetString(-607795053));
            int endIdx = sqlex.Message.IndexOf(ResourceStrings3.GetString(-607899206), idx + 1);
            int columnClassDefId = int.Parse(sqlex.Message.Substring(idx + 7, endIdx - idx - 7));
            ColumnClassDef colClassDef = GetDataLayer().GetColumnClassDefs().GetList().GetById(columnClassDefId);
            // Replaces the default with a message naming the column that holds the duplicate
            // value.
            message = string.Format(LocalizedResources.LocalizedText594(), colClassDef.Name);
          }
          catch { }
          // The throw sits after the try/catch on purpose: inside the try, the empty catch would
          // swallow it and the handler would return silently.
          throw new ApplicationException(message);
        }

        // for class unique constraint
        if (sqlex.Message.Contains(ResourceStrings3.GetString(-607794975)))
        {
          // get class name from unique code
          int idx = sqlex.Message.IndexOf(ResourceStrings3.GetString(-607894485));
          // The text is taken from 8 characters past the second marker up to the end marker. This
          // parse has no try around it, so exceptions from IndexOf or Substring leave the handler.
          int endIdx = sqlex.Message.IndexOf(ResourceStrings3.GetString(-607899206), idx + 1);
          string colName = sqlex.Message.Substring(idx + 8, endIdx - idx - 8);
          int classDefId = 0;
          // A numeric extract is taken as a class def id and replaced by that class's localized
          // unique-constraint message (UQMessage). Non-numeric text is kept as extracted.
          if (int.TryParse(colName, out classDefId))
          {
            ClassDef cd = GetDataLayer().GetClassDefs().GetList().GetById(classDefId);
            LocalizeString ls = new LocalizeString();
            ls.LoadLocalizedText(cd.UQMessage);
            colName = ls.Text;
          }

          if (string.IsNullOrEmpty(colName))
          {
            colName = string.Format(ResourceStrings2.UniqueConstraintColumn(), colName);
          }
          // Whichever text was settled on becomes the whole exception message.
          throw new ApplicationException(colName);
        }
      }
    }
  }

  #region Load

  /// <summary>
  /// Return specified/filtered object list.
  /// </summary>
  internal DataRowList LoadDataRows(SqlTransaction transaction, DataRowFilter filter)
  {
    // ParentId must name the class def or query whose rows are read, so 0 is rejected before any
    // SQL is built.
    if (filter.ParentId == 0)
      throw new ApplicationException(LocalizedResources.LocalizedText595());

    // Fills in a default on the caller's filter object itself, so later reads of
    // filter.PropertiesLoad, including those in CreateEntity through the context, never see null.
    if (filter.PropertiesLoad == null)
      filter.PropertiesLoad = new DataRowPropertiesLoad();

    // Dispatches on the parent kind. Only class defs and queries are supported. Any other
    // ParentColumnType reaches the final throw.
    if (filter.ParentColumnType == ClassDefEntityType.ClassDef)
    {
      return LoadForClassDef(transaction, filter);
    }
    if (filter.ParentColumnType == ClassDefEntityType.Query)
    {
      return LoadForClassDefQuery(transaction, filter);
    }

    throw new Exception(string.Format(LocalizedResources.LocalizedText596(), filter.ParentColumnType));
  }

  /// <summary>
  /// Sql part for file column of specified class def
  /// </summary>
  internal string FormatRowQuery(int columnId, int classDefId, string tableAlias, string columnAlias)
  {
    // Fills the template's placeholders in order: {0} column id, {1} table alias, {2} column
    // alias, {3} class def id. LoadForClassDef uses it for file columns with the class alias and
    // the "C"+id alias that ReadColumnValue later reads.
    return string.Format(ResourceStrings3.GetString(-607794988), columnId, tableAlias, columnAlias, classDefId);
  }

  /// <summary>
  /// Return rows for class
  /// </summary>
  private DataRowList LoadForClassDef(SqlTransaction transaction, DataRowFilter filter)
  {
    // The select list starts from a template filled with the class def id. The 1000 is only the
    // initial StringBuilder capacity.
    StringBuilder select = new StringBuilder(string.Format(ResourceStrings3.GetString(-607795452), filter.ParentId), 1000);

    // addName is empty when audit fields are requested and a fixed fragment otherwise. It fills
    // the second placeholder of the next template and of the data-source audit template.
    string addName = filter.PropertiesLoad.Audit ? string.Empty : ResourceStrings3.GetString(-607869698);
    select.AppendFormat(ResourceStrings3.GetString(-607795578), filter.ParentId, addName);

    // The concatenation is itself used as a format string, so any placeholders inside the
    // fragments are filled with ParentId once the class id has already been spliced in.
    StringBuilder from = new StringBuilder(string.Format(string.Concat(ResourceStrings3.GetString(-607795683), filter.ParentId, ResourceStrings3.GetString(-607795602)), filter.ParentId), 1000);
    // Collects joins that are appended to the very end of SubSelect: parent-class joins from
    // GetParentClassDefIds and one join per loaded single or person class link.
    StringBuilder joinParent = new StringBuilder(1000);
    // Maps a class-link column's DB name to name + fragment + column id. SqlBuilder gets this as
    // SortRemap, so sorting by such a column uses the remapped name instead of the raw one.
    Hashtable sortRemap = new Hashtable();

    // Data-source audit columns are added only when both Audit and DataSourceAudit are set.
    // CreateEntity reads the matching fields under the same two conditions, so the flags must stay
    // in step.
    if (filter.PropertiesLoad.Audit && filter.PropertiesLoad.DataSourceAudit)
    {
      select.AppendFormat(string.Concat(
        ResourceStrings3.GetString(-607795740),
        GetDataLayer().GetLocalizations().ParentLocalizetWrap(ParentLocalizeType.DataSource, ResourceStrings3.GetString(-607795843)),
        ResourceStrings3.GetString(-607795875),
        GetDataLayer().GetLocalizations().ParentLocalizetWrap(ParentLocalizeType.DataSource, ResourceStrings3.GetString(-607796090)),
        ResourceStrings3.GetString(-607795993),
        GetDataLayer().GetLocalizations().ParentLocalizetWrap(ParentLocalizeType.DataSource, ResourceStrings3.GetString(-607796178))),
        filter.ParentId, addName);

      from.AppendFormat(string.Concat(
        ResourceStrings3.GetString(-607796210),
        GetDataLayer().GetLocalizations().ParentLocalizetWrap(ParentLocalizeType.DataSource, ResourceStrings3.GetString(-607795843)),
        ResourceStrings3.GetString(-607796311),
        GetDataLayer().GetLocalizations().ParentLocalizetWrap(ParentLocalizeType.DataSource, ResourceStrings3.GetString(-607796090)),
        ResourceStrings3.GetString(-607796344),
        GetDataLayer().GetLocalizations().ParentLocalizetWrap(ParentLocalizeType.DataSource, ResourceStrings3.GetString(-607796178)),
        ResourceStrings3.GetString(-607796248)),
        filter.ParentId);
    }

    ClassDefList classDefList = GetDataLayer().GetClassDefs().GetList();
    ClassDef classDef = classDefList.GetById(filter.ParentId);
    // The column list is loaded for this class within the caller's transaction and includes
    // columns of parent classes, which is why later fragments use cd.ParentId rather than
    // filter.ParentId.
    ColumnClassDefList classCdList = GetDataLayer().GetColumnClassDefs().GetList(transaction, classDef);

    // The same flag drives the extra child-link columns here and the
    // ChildClassDefId/ChildDataRowId reads in CreateEntity through the context. Adding one without
    // the other would make the mapper read columns that weren't selected.
    bool hasChildClassDefs = GetDataLayer().GetClassDefs().GetList().GetAllChildFromClassDef(classDef.Id).Count > 0;
    if (hasChildClassDefs)
    {
      select.AppendFormat(ResourceStrings3.GetString(-607796235), filter.ParentId);
      from.AppendFormat(ResourceStrings3.GetString(-607796357), filter.ParentId);
    }

    // Returns null for a class without a parent. Otherwise it returns the ancestor ids
    // nearest-first and appends the matching joins to joinParent.
    List<int> parentClassDefIds = GetParentClassDefIds(classDefList, classDef, joinParent, filter.Filter_Archive);
    // loadCdList holds the columns selected by GetByDBColumnEmptiness(true) and drives the
    // per-column select and from fragments. The complementary call with false is used further down
    // to decide whether multi-link loading is needed.
    ColumnClassDefList loadCdList = classCdList.GetByDBColumnEmptiness(true);

    // load parent class defins routed id's
    if (parentClassDefIds != null && filter.PropertiesLoad.ParentShortDescription)
    {
      // Each ancestor adds a fragment keyed by its id. CreateEntity reads these back by the same
      // fragment + id name to fill the per-class short descriptions.
      foreach (int pId in parentClassDefIds)
      {
        select.Append(string.Format(ResourceStrings3.GetString(-607796575), pId));
        from.Append(string.Format(ResourceStrings3.GetString(-607796581), pId));
      }
    }

    if (loadCdList != null)
    {
      foreach (ColumnClassDef cd in loadCdList)
      {
        // System columns get no per-column fragment. Their values come from the fixed fragments
        // and are mapped by name in CreateEntity.
        if (!cd.IsSystemColumn)
        {
          // A null ColumnIds means every column is loaded. Otherwise only the listed ids get
          // fragments.
          if (filter.PropertiesLoad.ColumnIds == null || (filter.PropertiesLoad.ColumnIds != null && filter.PropertiesLoad.ColumnIds.Contains(cd.Id)))
          {
            string addName1 = filter.PropertiesLoad.ColumnIds == null || (filter.PropertiesLoad.ColumnIds != null && filter.PropertiesLoad.ColumnIds.Contains(cd.Id)) ? string.Empty : ResourceStrings3.GetString(-607869698);
            // Each column is selected under its owning class alias (cd.ParentId) and exposed under
            // an alias built from its id. ReadColumnValue reads that "C"+id name.
            select.Append(string.Format(ResourceStrings3.GetString(-607796481), cd.DBColumnName, cd.ParentId, cd.Id, addName1));
            from.Append(string.Format(ResourceStrings3.GetString(-607796527), cd.DBColumnName, cd.ParentId, cd.Id));

            // Class links need a join to resolve their text. Person links join a person source,
            // while other links join the foreign class's table, keyed by
            // ClassLinkForeingClassDefId.
            if (cd.ColumnType == ColumnType.ClassLink)
            {
              // ClassLinkIsPerson is read with .Value, so a class-link column whose flag is null
              // throws InvalidOperationException here.
              if (cd.ClassLinkIsPerson.Value)
              {
                joinParent.Append(string.Format(ResourceStrings3.GetString(-607796679), cd.Id, cd.ParentId, cd.DBColumnName));
                select.Append(string.Format(ResourceStrings3.GetString(-607796633), cd.Id));
                from.Append(string.Format(ResourceStrings3.GetString(-607796803), cd.Id));
              }
              else
              {
                joinParent.Append(string.Format(ResourceStrings3.GetString(-607796765), cd.Id, cd.DBColumnName, cd.ClassLinkForeingClassDefId.Value, cd.ParentId));
                select.Append(string.Format(ResourceStrings3.GetString(-607796955), cd.Id));
                from.Append(string.Format(ResourceStrings3.GetString(-607796877), cd.Id, cd.ClassLinkForeingClassDefId.Value, cd.DBColumnName, cd.ParentId));
              }
              // Registers the remapped sort name for this link column (see the sortRemap field
              // above).
              sortRemap[cd.DBColumnName] = string.Concat(cd.DBColumnName, ResourceStrings3.GetString(-607862953), cd.Id.ToString());
            }
          }
        }
      }

      // Add file columns
      if (filter.Filter_LoadFiles)
      {
        foreach (ColumnClassDef cd in classCdList)
        {
          if (cd.ColumnType == ColumnType.File)
          {
            select.Append(string.Format(ResourceStrings3.GetString(-607797018), cd.Id));
            // File fragments need an explicit comma, unlike the other fragments. The class alias
            // is the same prefix + class id that ApplyCondition uses.
            from.Append(',').Append(FormatRowQuery(cd.Id, cd.ParentId, string.Concat(ResourceStrings3.GetString(-607866695), cd.ParentId), string.Concat("C", cd.Id)));
          }
        }
      }
    }

    // Archive mode adds the archive fields under the class alias. CreateEntity reads ArchId and
    // the archive user and date back when context.Archive is set.
    if (filter.Filter_Archive)
    {
      string archiveAlias = string.Concat(ResourceStrings3.GetString(-607866695), filter.ParentId);
      select.Append(string.Format(ResourceStrings3.GetString(-607797045), archiveAlias));
      from.Append(string.Format(ResourceStrings3.GetString(-607797143), archiveAlias));
    }

    // Non-empty only in archive mode. It is spliced into SubSelect after the class id, and
    // SaveClassLinkValues receives it as archiveText, where a non-empty value switches link
    // loading to the archive tables' conditions.
    string orderByForId = filter.Filter_Archive ? ResourceStrings3.GetString(-607891462) : string.Empty;
    // In count mode no routed parent columns are selected, and parentClassDefIds is nulled.
    // CreateEntity and SaveClassLinkValues then don't try to read routed ids that aren't in the
    // result.
    if (!filter.Filter_RegimeCount && parentClassDefIds != null)
    {
      // Add routed parent values
      foreach (int pId in parentClassDefIds)
      {
        string parentAlias = string.Concat(ResourceStrings3.GetString(-607866695), pId);
        select.Append(string.Format(ResourceStrings3.GetString(-607797160), parentAlias, pId));
        from.Append(string.Format(ResourceStrings3.GetString(-607830110), parentAlias, pId));
      }
    }
    else
      parentClassDefIds = null;

    // The select text is treated as a mapping list separated by ';', the same convention
    // LoadColumnStatistics uses when it joins its select parts with ';'.
    SqlBuilder filterSql = new SqlBuilder(filter, string.Empty, select.ToString());
    filterSql.MappingColumnSeparator = ';';
    filterSql.SortRemap = sortRemap;
    StringBuilder preSelect = new StringBuilder();
    // Can turn on DISTINCT, add a permission clause to the builder and fill preSelect with
    // statements that must run before the main SELECT. That is why preSelect is prepended to
    // filterSql.Sql later.
    ApplyRolePermissionCondition(transaction, filter, filterSql, joinParent, preSelect);
    // SubSelect is the from list, the class id with the optional archive fragment, a second
    // class-id fragment, and finally every join collected in joinParent.
    filterSql.SubSelect = string.Concat(from.ToString(), ResourceStrings3.GetString(-607830089), filter.ParentId, orderByForId,
      ResourceStrings3.GetString(-607830117), filter.ParentId, ResourceStrings3.GetString(-607863650), joinParent.ToString());

    // Standard id, deleted, archive and column-value filters come first, then the caller's
    // free-form Condition, both added to the same builder.
    ApplyCondition(filter, classCdList, filterSql, classDef);
    ApplyCustomCondition(filter, filterSql);

    DataRowList dataRowList = null;
    try
    {
      ReadContext context = new ReadContext();
      context.Filter = filter;
      // Loading files needs the full column list so file columns reach ReadColumnValue. Otherwise
      // only loadCdList is mapped. Either list is then narrowed to PropertiesLoad.ColumnIds.
      context.ColumnClassDefList = GetColumnClassDefListWithClassLinkMulti(filter.Filter_LoadFiles ? classCdList : loadCdList, filter.PropertiesLoad);
      context.ParentColumnType = filter.ParentColumnType;
      context.Archive = filter.Filter_Archive;
      context.RoutedClassDefIds = parentClassDefIds;
      context.HasChildClassDefs = hasChildClassDefs;

      // The outer ORDER BY is switched off before filterSql.Sql is read below, so the returned SQL
      // text has no outer sort.
      if (filter.OnlyReturnSql)
      {
        filterSql.AddOuterOrderBy = false;
      }
      // Statement order matters: the permission pre-statements have to precede the SELECT that
      // refers to their aliases.
      string sql = string.Concat(preSelect.ToString(), filterSql.Sql);

      // Logs the final SQL as an Info entry before it runs, so even failing statements are
      // recorded.
      if (filter.WriteSqlToLog)
      {
        GetDataLayer().GetErrorLog().Add(DateTime.Now, ResourceStrings3.GetString(-607790923), sql, ResourceStrings3.GetString(-607830123), ResourceStrings3.GetString(-607790947), ResourceStrings3.GetString(-607869698), ErrorLogType.Info, null, ErrorLogSourceObjectType.None, null, null);
      }

      // Nothing is executed. The caller gets a single placeholder row whose ShortDescription is
      // the SQL and whose column 0 holds the parameter collection, and no sub-entities are loaded.
      if (filter.OnlyReturnSql)
      {
        DataRow dr = new DataRow();
        dr.ShortDescription = sql;
        dr.GetColumnTable().Add(0, filterSql.Parameters);
        dataRowList = new DataRowList();
        dataRowList.Add(dr);
        return dataRowList;
      }

      // The context is passed as memberData to CreateEntity for every record, which is how the
      // mapper learns which columns were selected.
      dataRowList = GetAccessor().QueryEntityListWithArgInTransaction(transaction, sql, new SqlDataAccess<DataRow, DataRowList>.EntityMapperWithArg(this.CreateEntity), filterSql.Parameters, context);
    }
    catch (Exception ex)
    {
      // The log entry holds the full SQL including the pre-statements, followed by the error
      // message. 'throw;' keeps the original stack trace for the caller.
      string newMessage = string.Concat(preSelect.ToString(), filterSql.Sql, ResourceStrings3.GetString(-607790974), ex.Message);
      GetDataLayer().GetErrorLog().Add(DateTime.Now, ResourceStrings3.GetString(-607790923), newMessage, ex.StackTrace, ResourceStrings3.GetString(-607790947), ResourceStrings3.GetString(-607869698), ErrorLogType.Error, null, ErrorLogSourceObjectType.None, null, null);
      throw;
    }

    // Load sub entities
    if (!filter.Filter_RegimeCount && filter.Filter_LoadSubEntity)
    {
      ColumnClassDefList entityCdList = classCdList.GetByDBColumnEmptiness(false);

      // Only looks for multi links when at least one column without a DB column exists. The loop
      // then scans the full classCdList, not just those columns.
      if (entityCdList.Count > 0)
      {
        // The unfiltered list is needed because a master column can belong to a different class.
        ColumnClassDefList allCdList = GetDataLayer().GetColumnClassDefs().GetList();

        foreach (ColumnClassDef cd in classCdList)
        {
          if (cd.ColumnType == ColumnType.ClassLink && cd.ClassLinkType == (int)ClassLinkType.MultiLink)
          {
            ColumnClassDef sourceCd = null;
            if (cd.ClassLinkMasterColumnClassDefId.HasValue)
              sourceCd = allCdList.GetById(cd.ClassLinkMasterColumnClassDefId.Value);

            // Despite its name this call reads link values. For each row it queries the link table
            // and stores the result with SetMultiClassLink or SetMultiPerson, keyed by cd.Id.
            SaveClassLinkValues(transaction, dataRowList, cd, cd.Id, sourceCd, orderByForId, filter.ArchiveId, parentClassDefIds, false);
          }
        }
      }
    }

    return dataRowList;
  }

  /// <summary>
  /// Apply condition of filter
  /// </summary>
  private void ApplyCustomCondition(DataRowFilter filter, SqlBuilder sqlBuilder)
  {
    // GetSql fills the parameter list as it writes the SQL. The parameters are only added when
    // some SQL came back, so an empty condition contributes nothing.
    if (filter.Condition != null)
    {
      List<SqlParameter> parameters = new List<SqlParameter>();
      string conditionSql = filter.Condition.GetSql(parameters);
      if (!string.IsNullOrEmpty(conditionSql))
      {
        sqlBuilder.AddSql(conditionSql);
        foreach (SqlParameter parameter in parameters)
        {
          sqlBuilder.AddParameter(parameter);
        }
      }
    }
  }

  /// <summary>
  /// Apply rights
  /// </summary>
  private void ApplyRolePermissionCondition(SqlTransaction transaction, DataRowFilter filter, SqlBuilder sqlBuilder, StringBuilder joinParent, StringBuilder preSelect)
  {
    // Row-level permission filter. Nothing happens unless an operation is set on the filter. Only
    // roles of this class def that have an org structure and match the operation contribute, and
    // structures that aren't Enabled are skipped.
    if (filter.Filter_AplyOrgStructureForOperation.HasValue)
    {
      ClassDefRoleOperation operation = filter.Filter_AplyOrgStructureForOperation.Value;
      ClassDefRoleList roleList = GetDataLayer().GetClassDefRoles().GetList(null).GetByClassDefId(filter.ParentId);

      if (roleList != null)
      {
        // Create optimal required sql
        StringBuilder createdSql = new StringBuilder();

        // Each matching role appends one alternative to createdSql, separated by a fixed fragment.
        // At the end the whole list is wrapped in a prefix and ')' and added as a single clause.
        foreach (ClassDefRole row in roleList)
        {
          if (row.OrgStructureId.HasValue && row.Operation == operation)
          {
            // Load Org structure
            OrgStructure structure = GetDataLayer().GetOrgStructures().GetList().GetById(row.OrgStructureId.Value);

            if (structure.Enabled)
            {
              // Level
              int level = structure.MaxLevelRecursion ?? 30;

              // Configure permission
              sqlBuilder.ApplyDistinct = true;
              // Both person columns are read through .Value, so a role or structure without a
              // person column throws InvalidOperationException here.
              ColumnClassDef cdForPerson = GetDataLayer().GetColumnClassDefs().GetList().GetById(row.PersonColumnClassDefId.Value);
              ColumnClassDef cdForOrgPerson = GetDataLayer().GetColumnClassDefs().GetList().GetById(structure.PersonColumnClassDefId.Value);

              ColumnClassDef parentCd = null;
              // The alias is made unique per role by appending row.Id. For Parent access it names
              // what the pre-statement produces and what createdSql then refers to.
              string aliasName = string.Concat(ResourceStrings3.GetString(-607830027), row.Id);

              // Only Parent access needs the structure's parent column and a pre-statement. The
              // first one starts preSelect with one fragment, and later ones are separated by
              // another fragment followed by a newline.
              if (row.OrgStructureAccesslevel == OrgStructureAccessLevel.Parent)
              {
                parentCd = GetDataLayer().GetColumnClassDefs().GetList().GetById(structure.ParentColumnClassDefId);

                if (preSelect.Length == 0)
                  preSelect.Append(ResourceStrings3.GetString(-607830066));
                else
                  preSelect.AppendLine(ResourceStrings3.GetString(-607863674));
              }

              // Separator between alternatives from different roles.
              if (createdSql.Length > 0)
                createdSql.Append(ResourceStrings3.GetString(-607830054));

              // Current entity org structure
              if (structure.Type == (int)OrgStructureType.PersonManager)
              {
                // OneLevel access compares the row's person column with the org structure for the
                // logged-in user. The template depends on whether the row's person column is a
                // single or a multi link, and the multi variants also receive the column id.
                if (row.OrgStructureAccesslevel == OrgStructureAccessLevel.OneLevel)
                {
                  if (cdForPerson.ClassLinkType == (int)ClassLinkType.SingleLink)
                  {
                    // AppObject.LoginUserId.Value throws when no user is logged in, so permission
                    // filtering requires a login.
                    createdSql.AppendFormat(ResourceStrings3.GetString(-607830059),
                      structure.ClassDefId, filter.ParentId, cdForPerson.DBColumnName, cdForOrgPerson.DBColumnName, AppObject.LoginUserId.Value, cdForPerson.Id, row.Id);
                  }
                  else
                  {
                    createdSql.AppendFormat(ResourceStrings3.GetString(-607830185),
                      structure.ClassDefId, filter.ParentId, cdForPerson.DBColumnName, cdForOrgPerson.DBColumnName, AppObject.LoginUserId.Value, cdForPerson.Id, row.Id);
                  }
                }
                else if (row.OrgStructureAccesslevel == OrgStructureAccessLevel.Parent)
                {
                  // The pre-statement walks the structure's parent column up to 'level' levels,
                  // starting from the current user, and publishes the result under aliasName for
                  // the clause below.
                  preSelect.AppendFormat(ResourceStrings3.GetString(-607830427),
                    AppObject.LoginUserId.Value, aliasName, structure.ClassDefId, cdForOrgPerson.DBColumnName, parentCd.DBColumnName, level);
                  preSelect.AppendLine();

                  if (cdForPerson.ClassLinkType == (int)ClassLinkType.SingleLink)
                  {
                    createdSql.AppendFormat(ResourceStrings3.GetString(-607830711), aliasName, filter.ParentId, cdForPerson.DBColumnName);
                  }
                  else
                  {
                    createdSql.AppendFormat(ResourceStrings3.GetString(-607830858), aliasName, filter.ParentId, cdForPerson.DBColumnName, cdForPerson.Id);
                  }
                }
              }
              // One level up org structure
              else if (structure.Type == (int)OrgStructureType.Team)
              {
                if (row.OrgStructureAccesslevel == OrgStructureAccessLevel.OneLevel)
                {
                  if (cdForPerson.ClassLinkType == (int)ClassLinkType.SingleLink)
                  {
                    if (cdForOrgPerson.ClassLinkType == (int)ClassLinkType.SingleLink)
                    {
                      createdSql.AppendFormat(ResourceStrings3.GetString(-607830974),
                        structure.ClassDefId, filter.ParentId, cdForPerson.DBColumnName, cdForOrgPerson.DBColumnName, AppObject.LoginUserId.Value, cdForPerson.Id, row.Id);
                    }
                    else
                    {
                      createdSql.AppendFormat(ResourceStrings3.GetString(-607831101),
                        structure.ClassDefId, filter.ParentId, cdForPerson.DBColumnName, cdForOrgPerson.DBColumnName, AppObject.LoginUserId.Value, cdForPerson.Id, row.Id, cdForOrgPerson.Id);
                    }
                  }
                  else
                  {
                    if (cdForOrgPerson.ClassLinkType == (int)ClassLinkType.SingleLink)
                    {
                      createdSql.AppendFormat(ResourceStrings3.GetString(-607831321),
                        structure.ClassDefId, filter.ParentId, cdForPerson.DBColumnName, cdForOrgPerson.DBColumnName, AppObject.LoginUserId.Value, cdForPerson.Id, row.Id);
                    }
                    else
                    {
                      createdSql.AppendFormat(ResourceStrings3.GetString(-607831632),
                        structure.ClassDefId, filter.ParentId, cdForPerson.DBColumnName, cdForOrgPerson.DBColumnName, AppObject.LoginUserId.Value, cdForPerson.Id, row.Id, cdForOrgPerson.Id);
                    }
                  }
                }
                else if (row.OrgStructureAccesslevel == OrgStructureAccessLevel.Parent)
                {
                  // For Parent access only the comparison part of the pre-statement differs by the
                  // org person column's link type. It is spliced between two fixed fragments
                  // before formatting.
                  string cmp1 = string.Empty;
                  if (cdForOrgPerson.ClassLinkType == (int)ClassLinkType.SingleLink)
                  {
                    cmp1 = ResourceStrings3.GetString(-607831713);
                  }
                  else
                  {
                    cmp1 = ResourceStrings3.GetString(-607831820);
                  }

                  preSelect.AppendFormat(string.Concat(ResourceStrings3.GetString(-607832162), cmp1, ResourceStrings3.GetString(-607832258)),
                    AppObject.LoginUserId.Value, aliasName, structure.ClassDefId, cdForOrgPerson.DBColumnName, parentCd.DBColumnName, cdForOrgPerson.Id, level);
                  preSelect.AppendLine();

                  if (cdForPerson.ClassLinkType == (int)ClassLinkType.SingleLink)
                  {
                    createdSql.AppendFormat(ResourceStrings3.GetString(-607830711), aliasName, filter.ParentId, cdForPerson.DBColumnName);
                  }
                  else
                  {
                    createdSql.AppendFormat(ResourceStrings3.GetString(-607832360),
                      aliasName, filter.ParentId, cdForPerson.DBColumnName, cdForPerson.Id, structure.ClassDefId);
                  }
                }
              }
              // Through column class def
              else if (structure.Type == (int)OrgStructureType.Unit)
              {
                // Unit structures go through a unit column. unitClause selects the units related
                // to the current user and is embedded into both the OneLevel clause and the Parent
                // pre-statement.
                ColumnClassDef cdUnit = GetDataLayer().GetColumnClassDefs().GetList().GetById(structure.UnitColumnClassDefId);
                string unitClause = string.Empty;

                // The unit path requires the org person column to be a single link. Any other link
                // type stops the whole load with an exception.
                if (cdForOrgPerson.ClassLinkType.Value != (int)ClassLinkType.SingleLink)
                  throw new ApplicationException(ResourceStrings3.GetString(-607832678));

                if (cdUnit.ClassLinkType.Value == (int)ClassLinkType.SingleLink)
                {
                  unitClause = string.Format(ResourceStrings3.GetString(-607832783),
                    cdForOrgPerson.ParentId, cdForOrgPerson.DBColumnName, AppObject.LoginUserId.Value, cdUnit.DBColumnName);
                }
                else
                {
                  unitClause = string.Format(ResourceStrings3.GetString(-607832706),
                    cdForOrgPerson.ParentId, cdForOrgPerson.DBColumnName, AppObject.LoginUserId.Value, cdUnit.DBColumnName, cdUnit.ParentId, cdUnit.Id);
                }

                if (row.OrgStructureAccesslevel == OrgStructureAccessLevel.OneLevel)
                {
                  if (cdForPerson.ClassLinkType == (int)ClassLinkType.SingleLink)
                  {
                    createdSql.AppendFormat(ResourceStrings3.GetString(-607832869),
                      structure.ClassDefId, filter.ParentId, cdForPerson.DBColumnName, unitClause);
                  }
                  else
                  {
                    createdSql.AppendFormat(ResourceStrings3.GetString(-607832994),
                      structure.ClassDefId, filter.ParentId, cdForPerson.DBColumnName, unitClause, cdForPerson.Id);
                  }
                }
                else if (row.OrgStructureAccesslevel == OrgStructureAccessLevel.Parent)
                {
                  preSelect.AppendFormat(ResourceStrings3.GetString(-607833232),
                    unitClause, aliasName, structure.ClassDefId, cdForOrgPerson.DBColumnName, parentCd.DBColumnName, cdForOrgPerson.Id, level);
                  preSelect.AppendLine();

                  if (cdForPerson.ClassLinkType == (int)ClassLinkType.SingleLink)
                  {
                    createdSql.AppendFormat(ResourceStrings3.GetString(-607830711), aliasName, filter.ParentId, cdForPerson.DBColumnName);
                  }
                  else
                  {
                    createdSql.AppendFormat(ResourceStrings3.GetString(-607833529),
                      aliasName, filter.ParentId, cdForPerson.DBColumnName, cdForPerson.Id, structure.ClassDefId);
                  }
                }
              }
              else
              {
                // Any other structure type aborts the load instead of silently granting access.
                throw new ApplicationException(string.Concat(ResourceStrings3.GetString(-607833843), structure.Type));
              }
            }
          }
        }

        if (createdSql.Length > 0)
        {
          // Wraps all role alternatives in one group, so they combine with the rest of the WHERE
          // as a single unit.
          createdSql.Insert(0, ResourceStrings3.GetString(-607874358));
          createdSql.Append(')');
          sqlBuilder.AddSql(createdSql.ToString());
        }
      }
    }
  }

  /// <summary>
  /// Return rows for query
  /// </summary>
  private DataRowList LoadForClassDefQuery(SqlTransaction transaction, DataRowFilter filter)
  {
    // Query rows are built from the query's own SQL and its column definitions, and the
    // ColumnClassDefs here are the query's output columns. No permission clause or pre-statements
    // are applied on this path.
    Query query = GetDataLayer().GetQueries().GetList(null).GetById(filter.ParentId);
    ColumnClassDefList queryColumnList = GetDataLayer().GetColumnClassDefs().GetList().GetByParentId(query.Id);
    ColumnClassDefList cdListLoad = queryColumnList.GetByDBColumnEmptiness(true);
    // The builder is created before query multi columns are added to cdListLoad.
    // BuildQuerySqlBuilder adds those columns in its own second pass, and appending them earlier
    // would add them twice.
    SqlBuilder filterSql = this.BuildQuerySqlBuilder(transaction, filter, query, queryColumnList, cdListLoad);

    // Appending the multi columns afterwards puts them into the reader context, so CreateEntity
    // stores their integer ids for the link loading below.
    for (int i = 0; i < queryColumnList.Count; i++)
    {
      ColumnClassDef cd = queryColumnList[i];
      if (cd.QueryMultiColumnId.HasValue)
        cdListLoad.Add(cd);
    }

    DataRowList dataRowList = null;
    try
    {
      ReadContext context = new ReadContext();
      context.Filter = filter;
      context.ColumnClassDefList = GetColumnClassDefListWithClassLinkMulti(filter.Filter_LoadFiles ? queryColumnList : cdListLoad, filter.PropertiesLoad);
      context.ParentColumnType = filter.ParentColumnType;
      // Setting ParentId here makes CreateEntity use the query id instead of reading a ClassDefId
      // column.
      context.ParentId = query.Id;
      context.Archive = false;
      // This writes to the caller's filter: audit flags are forced off for query loads.
      context.Filter.PropertiesLoad.Audit = false;
      context.HasChildClassDefs = false;

      if (filter.WriteSqlToLog)
      {
        GetDataLayer().GetErrorLog().Add(DateTime.Now, ResourceStrings3.GetString(-607790923), filterSql.Sql, ResourceStrings3.GetString(-607833736), ResourceStrings3.GetString(-607790947), ResourceStrings3.GetString(-607869698), ErrorLogType.Info, null, ErrorLogSourceObjectType.None, null, null);
      }

      dataRowList = GetAccessor().QueryEntityListWithArgInTransaction(transaction, filterSql.Sql, new SqlDataAccess<DataRow, DataRowList>.EntityMapperWithArg(this.CreateEntity), filterSql.Parameters, context);

      // Unlike the class path, sub-entity loading runs inside the try, so its failures are logged
      // with the query SQL as well.
      if (!filter.Filter_RegimeCount && filter.Filter_LoadSubEntity)
      {
        ColumnClassDefList entityCdList = queryColumnList.GetByDBColumnEmptiness(false);
        if (entityCdList.Count > 0)
        {
          GetDataLayer().GetColumnClassDefs().GetList();
          foreach (ColumnClassDef cd in entityCdList)
          {
            if (cd.QueryMultiColumnId.HasValue)
            {
              ColumnClassDef sourceCd = GetDataLayer().GetColumnClassDefs().GetList().GetById(cd.QueryMultiColumnId.Value);
              // Uses the multi column's source definition, with colId set to the query column.
              // Because the rows come from a query, SaveClassLinkValues takes the record id from
              // the row's value for colId rather than from row.Id.
              SaveClassLinkValues(transaction, dataRowList, sourceCd, cd.Id, null, null, null, null, false);
            }
          }
        }
      }
    }
    catch (Exception ex)
    {
      GetDataLayer().GetErrorLog().Add(DateTime.Now, ResourceStrings3.GetString(-607790923), string.Concat(filterSql.Sql, ResourceStrings3.GetString(-607790974), ex.Message), ex.StackTrace, ResourceStrings3.GetString(-607790947), ResourceStrings3.GetString(-607869698), ErrorLogType.Error, null, ErrorLogSourceObjectType.None, null, null);
      throw;
    }

    return dataRowList;
  }

  /// <summary>
  /// Apply properties load for column. Avoid loading nonrequired column values
  /// </summary>
  private ColumnClassDefList GetColumnClassDefListWithClassLinkMulti(ColumnClassDefList fullList, DataRowPropertiesLoad dataRowPropertyLoad)
  {
    // With ColumnIds null the same list instance is returned unchanged. Otherwise a new list keeps
    // the listed columns in their original order, and an empty ColumnIds gives an empty list.
    ColumnClassDefList colCdListToReeturn = null;

    if (dataRowPropertyLoad.ColumnIds == null)
    {
      colCdListToReeturn = fullList;
    }
    else
    {
      colCdListToReeturn = new ColumnClassDefList();
      for (int i = 0; i < fullList.Count; i++)
      {
        ColumnClassDef cd = fullList[i];
        if (dataRowPropertyLoad.ColumnIds.Contains(cd.Id))
          colCdListToReeturn.Add(cd);
      }
    }
    return colCdListToReeturn;
  }

  #endregion

  #region Query sql

  /// <summary>
  /// Query for all columns and all rows for specified query.
  /// </summary>
  public string BuildQuerySql(Query query)
  {
    // Builds a filter for the query's full column set and returns the SQL text only, without
    // executing it or adding an outer ORDER BY.
    DataRowFilter dataRowFilter = new DataRowFilter();
    dataRowFilter.ParentId = query.Id;
    dataRowFilter.ParentColumnType = ClassDefEntityType.Query;
    dataRowFilter.Filter_OnlyActive = true;

    ColumnClassDefList queryColumnList = GetDataLayer().GetColumnClassDefs().GetList().GetByParentId(query.Id);
    ColumnClassDefList cdListLoad = queryColumnList.GetByDBColumnEmptiness(true);

    // The null transaction is passed straight to BuildQuerySqlBuilder. Note that the builder
    // resets Filter_OnlyActive on this filter.
    SqlBuilder filterSql = this.BuildQuerySqlBuilder(null, dataRowFilter, query, queryColumnList, cdListLoad);
    filterSql.AddOuterOrderBy = false;

    return filterSql.Sql;
  }

  /// <summary>
  /// Query for all columns and all rows for specified Query.
  /// </summary>
  internal SqlBuilder BuildQuerySqlBuilder(SqlTransaction transaction, DataRowFilter filter, Query query, ColumnClassDefList queryColumnList, ColumnClassDefList cdListLoad)
  {
    // Used to determine base class cond
    Expression expression = new Expression(query);
    // The query's stored SQL is first evaluated by Expression. If the lowercased, trimmed result
    // starts with a fixed prefix, it is treated as a single statement and handled separately
    // below.
    string querySql = expression.Calculate(query.SqlDB);
    bool isSingleSelect = querySql.Trim().ToLower().StartsWith(ResourceStrings3.GetString(-607833787));

    StringBuilder select = new StringBuilder();
    StringBuilder from = new StringBuilder();
    StringBuilder joinColumn = new StringBuilder();

    // select and from are built in lockstep, so their comma-separated entries line up one-to-one.
    for (int i = 0; i < cdListLoad.Count; i++)
    {
      ColumnClassDef columnClassDef = cdListLoad[i];

      if (select.Length > 0)
      {
        select.Append(',');
        from.Append(',');
      }

      // Columns coded Id or ShortDescription (case-insensitive) keep those names as aliases
      // because CreateEntity reads them by name. For example, column 42 coded "id" is aliased
      // "Id", while one coded "Price" becomes "C42".
      string columnAlias = string.Concat("C", columnClassDef.Id);
      if (string.Compare(columnClassDef.Code, "Id", true) == 0)
        columnAlias = "Id";
      else if (string.Compare(columnClassDef.Code, "ShortDescription", true) == 0)
        columnAlias = "ShortDescription";

      select.AppendFormat(ResourceStrings3.GetString(-607833776), columnClassDef.Id, columnClassDef.Code, columnAlias, filter.ParentId);
      from.AppendFormat(ResourceStrings3.GetString(-607833926), columnClassDef.Code, columnAlias, filter.ParentId);

      // Person links and plain foreign-class links get an extra select and from entry plus a join.
      // Query multi columns get no join because their values are loaded later by
      // SaveClassLinkValues.
      if (columnClassDef.ColumnType == ColumnType.ClassLink && columnClassDef.ClassLinkIsPerson.Value)
      {
        select.AppendFormat(ResourceStrings3.GetString(-607833984), columnClassDef.Id);
        from.AppendFormat(ResourceStrings3.GetString(-607833914), columnClassDef.Id);
        joinColumn.AppendFormat(ResourceStrings3.GetString(-607834100), columnClassDef.Id, columnClassDef.Code);
      }
      else if (columnClassDef.ColumnType == ColumnType.ClassLink && !columnClassDef.ClassLinkIsPerson.Value && !columnClassDef.QueryMultiColumnId.HasValue)
      {
        select.AppendFormat(ResourceStrings3.GetString(-607834000), columnClassDef.Id);
        from.AppendFormat(ResourceStrings3.GetString(-607834240), columnClassDef.Id);
        joinColumn.AppendFormat(ResourceStrings3.GetString(-607834176), columnClassDef.Id, columnClassDef.Code, columnClassDef.ClassLinkForeingClassDefId.Value);
      }

      // Every loaded column is checked, so a link to a class outside the query's model fails
      // before any SQL runs.
      CheckClassLinkModel(query, columnClassDef);
    }

    // Add multi class link columns
    for (int j = 0; j < queryColumnList.Count; j++)
    {
      ColumnClassDef cd = queryColumnList[j];
      if (cd.ColumnType == ColumnType.ClassLink && cd.QueryMultiColumnId.HasValue)
      {
        CheckClassLinkModel(query, cd);

        if (select.Length > 0)
        {
          select.Append(',');
          from.Append(',');
        }

        string columnAlias = string.Concat("C", cd.Id);
        select.AppendFormat(ResourceStrings3.GetString(-607833776), cd.Id, cd.Code, columnAlias, filter.ParentId);
        from.AppendFormat(ResourceStrings3.GetString(-607833926), cd.Code, columnAlias, filter.ParentId);
      }
    }

    SqlBuilder filterSql = new SqlBuilder(filter, string.Empty, select.ToString());
    // For a single-statement query, the evaluated SQL runs as the builder's PreSelect with a fixed
    // PostSelect, and a fixed fragment takes its place in the FROM part.
    if (isSingleSelect)
    {
      filterSql.PreSelect = querySql;
      filterSql.PostSelect = ResourceStrings3.GetString(-607834358);
      querySql = ResourceStrings3.GetString(-607834351);
    }

    // Otherwise the evaluated query SQL is embedded between two fragments, followed by the query
    // id and the collected column joins.
    filterSql.SubSelect = string.Concat(from.ToString(), ResourceStrings3.GetString(-607834245), querySql,
      ResourceStrings3.GetString(-607834295), filter.ParentId, ResourceStrings3.GetString(-607863650), joinColumn.ToString());

    // These are written onto the caller's filter, so ApplyCondition adds no Deleted checks for
    // query loads.
    filter.OnlyDeletedRows = false;
    filter.Filter_OnlyActive = false;
    ApplyCondition(filter, queryColumnList, filterSql, query);
    ApplyCustomCondition(filter, filterSql);

    return filterSql;
  }

  /// <summary>
  /// Check that linked class belongs to the query model or is shared with it
  /// </summary>
  private void CheckClassLinkModel(Query query, ColumnClassDef columnClassDef)
  {
    // Only non-person class links are checked. The definition is first resolved to its
    // QueryMultiColumnId source and then to its master column, so the foreign class checked is the
    // one that really holds the values.
    if (columnClassDef.ColumnType == ColumnType.ClassLink)
    {
      if (!columnClassDef.ClassLinkIsPerson.Value)
      {
        ColumnClassDef cd = columnClassDef;
        if (columnClassDef.QueryMultiColumnId.HasValue)
          cd = GetDataLayer().GetColumnClassDefs().GetList().GetById(columnClassDef.QueryMultiColumnId.Value);

        if (cd.ClassLinkMasterColumnClassDefId.HasValue)
          cd = GetDataLayer().GetColumnClassDefs().GetList().GetById(cd.ClassLinkMasterColumnClassDefId.Value);

        ClassDef classDef = GetDataLayer().GetClassDefs().GetList().GetById(cd.ClassLinkForeingClassDefId);
        int modelId = classDef.ModelId;
        // The foreign class must be in the query's model or be linked to it by an enabled model
        // link. The error names the column as the caller passed it, not the resolved one.
        if (query.ModelId != modelId && !GetDataLayer().GetModelClassDefs().GetList().HasEnabledLink(classDef.Id, query.ModelId))
        {
          throw new ApplicationException(string.Format(ResourceStrings2.ClassLinkOutsideModel(), columnClassDef.Name));
        }
      }
    }
  }

  /// <summary>
  /// Return parent class def ids and add parent joins
  /// </summary>
  private List<int> GetParentClassDefIds(ClassDefList classDefList, IClassDefBase classDefBase, StringBuilder joinParent, bool isArchive)
  {
    // Returns null for queries and for classes without a parent. Otherwise it returns all ancestor
    // ids from GetAllParentFromClassDef(id, false).
    List<int> parentIds = null;
    if (classDefBase.EntityType == ClassDefEntityType.ClassDef)
    {
      ClassDef classDef = (ClassDef)classDefBase;
      if (classDef.ParentClassDefId.HasValue)
      {
        parentIds = classDefList.GetAllParentFromClassDef(classDef.Id, false);
        int childId = classDef.Id;
        // Joins are chained child to parent, so the list must run nearest-first. For class 7 with
        // ancestors [4, 2], the joins built are (4, 7) and then (2, 4). Archive loads use a
        // different join template.
        foreach (int parentId in parentIds)
        {
          if (isArchive)
            joinParent.Append(string.Format(ResourceStrings3.GetString(-607834300), parentId, childId));
          else
            joinParent.Append(string.Format(ResourceStrings3.GetString(-607834381), parentId, childId));
          childId = parentId;
        }
      }
    }
    return parentIds;
  }

  /// <summary>
  /// Apply condition for ids, dates, active record only, ...
  /// </summary>
  private static void ApplyCondition(DataRowFilter filter, ColumnClassDefList cdList, SqlBuilder sqlBuilder, IClassDefBase classDefBase)
  {
    if (filter != null)
    {
      // Base conditions refer to the filtered class's alias. Column conditions further down use
      // each column's own owning class alias.
      string classColumnPrefix = string.Concat(ResourceStrings3.GetString(-607866695), filter.ParentId, ResourceStrings3.GetString(-607876049));

      sqlBuilder.Add(classColumnPrefix + "Id", filter.Id);
      sqlBuilder.Add(classColumnPrefix + "Id", filter.Ids);
      sqlBuilder.AddGe(classColumnPrefix + ResourceStrings3.GetString(-607834614), filter.IdMin);
      sqlBuilder.AddLe(classColumnPrefix + ResourceStrings3.GetString(-607834599), filter.IdMax);

      // Active-only filtering adds Deleted IS NULL, but never in archive mode. OnlyDeletedRows
      // instead requires Deleted to be set.
      sqlBuilder.AddIsNullIfTrue(classColumnPrefix + "Deleted", filter.Filter_OnlyActive && !filter.Filter_Archive);
      if (filter.OnlyDeletedRows)
        sqlBuilder.AddIsNotNull(classColumnPrefix + "Deleted");

      if (filter.ArchiveId.HasValue)
        sqlBuilder.Add(classColumnPrefix + "ArchId", filter.ArchiveId.Value);

      // Filter column values
      if (cdList != null && filter.GetColumnKey().Count > 0)
      {
        foreach (int id in filter.GetColumnKey())
        {
          ColumnClassDef cd = cdList.GetById(id);
          if (cd == null)
          {
            throw new ApplicationException(string.Format(ResourceStrings2.WhereClauseColumnUndefined(), classDefBase, id));
          }

          string columnPrefix = string.Concat(ResourceStrings3.GetString(-607866695), cd.ParentId, ResourceStrings3.GetString(-607876049));
          string conditionParameterName = string.Concat("C", cd.Id);
          string columnName = ResourceStrings3.GetString(-607834520) + cd.DBColumnName + ResourceStrings3.GetString(-607834528);

          // Text and Guid columns filter on the string value. Integer and Color columns filter on
          // a nullable integer.
          if (cd.ColumnType == ColumnType.SmallText || cd.ColumnType == ColumnType.MiddleText || cd.ColumnType == ColumnType.LongText || cd.ColumnType == ColumnType.Guid)
          {
            sqlBuilder.Add(columnPrefix + columnName, filter.GetColumnDataString(cd.Id));
          }
          else if (cd.ColumnType == ColumnType.Integer || cd.ColumnType == ColumnType.Color)
          {
            sqlBuilder.Add(columnPrefix + columnName, filter.GetColumnDataNullInteger(cd.Id));
          }
          else if (cd.ColumnType == ColumnType.ClassLink)
          {
            // A list of link ids takes priority. Multi links test membership in the link table
            // through a subquery that uses the parameter named "C"+column id, while single links
            // filter the column against the list.
            List<int> classLinkIds = filter.GetColumnDataListInteger(cd.Id);
            if (classLinkIds != null && classLinkIds.Count > 0)
            {
              // Multi!
              if (cd.ClassLinkType == (int)ClassLinkType.MultiLink)
              {
                if (cd.ClassLinkIsPerson.Value)
                {
                  sqlBuilder.AddSql(string.Concat(columnPrefix, ResourceStrings3.GetString(-607834504), cd.ParentId, ResourceStrings3.GetString(-607873961), cd.Id,
                    ResourceStrings3.GetString(-607834537), conditionParameterName, ResourceStrings3.GetString(-607834743)));
                }
                else
                {
                  sqlBuilder.AddSql(string.Concat(columnPrefix, ResourceStrings3.GetString(-607834504), cd.ParentId, ResourceStrings3.GetString(-607862953), cd.ClassLinkForeingClassDefId.Value,
                    ResourceStrings3.GetString(-607874089), cd.Id, ResourceStrings3.GetString(-607834537), conditionParameterName, ResourceStrings3.GetString(-607834743)));
                }
              }
              else
              {
                sqlBuilder.Add(columnPrefix + columnName, classLinkIds);
              }
            }
            else
            {
              // Without a list, a single id is used. For multi links it is written into the SQL as
              // an integer literal and nothing is added when it is null. For single links the
              // nullable value goes to sqlBuilder.Add.
              int? classLinkId = filter.GetColumnDataNullInteger(cd.Id);

              if (cd.ClassLinkType == (int)ClassLinkType.MultiLink)
              {
                if (classLinkId.HasValue)
                {
                  if (cd.ClassLinkIsPerson.Value)
                  {
                    sqlBuilder.AddSql(string.Concat(columnPrefix, ResourceStrings3.GetString(-607834504), cd.ParentId, ResourceStrings3.GetString(-607873961), cd.Id,
                      ResourceStrings3.GetString(-607834750), classLinkId.Value, ResourceStrings3.GetString(-607869758)));
                  }
                  else
                  {
                    sqlBuilder.AddSql(string.Concat(columnPrefix, ResourceStrings3.GetString(-607834504), cd.ParentId, ResourceStrings3.GetString(-607862953), cd.ClassLinkForeingClassDefId.Value,
                      ResourceStrings3.GetString(-607874089), cd.Id, ResourceStrings3.GetString(-607834750), classLinkId.Value, ResourceStrings3.GetString(-607869758)));
                  }
                }
              }
              else
              {
                sqlBuilder.Add(columnPrefix + columnName, classLinkId);
              }
            }
          }
          else if (cd.ColumnType == ColumnType.Double)
          {
            sqlBuilder.Add(columnPrefix + columnName, filter.GetColumnDataNullDouble(cd.Id));
          }
          else if (cd.ColumnType == ColumnType.DateTime)
          {
            DateTime? tmpDt = filter.GetColumnDataNullDateTime(cd.Id);
            if (tmpDt.HasValue)
            {
              // A date-time filter matches the whole minute: a value of 14:37:52 becomes the
              // interval from 14:37:00 up to 14:38:00, since the next minute is passed as the
              // upper bound.
              DateTime minute = tmpDt.Value.Date.AddHours(tmpDt.Value.Hour).AddMinutes(tmpDt.Value.Minute);
              DateTime minuteNext = minute.AddMinutes(1);

              sqlBuilder.AddDatTimeInterval(columnPrefix + columnName, SqlBuilder.GetColParName(cd.DBColumnName), minute, minuteNext);
            }
          }
          else if (cd.ColumnType == ColumnType.Boolean)
          {
            // Column types not handled by any branch here, such as File or ServerImage, add no
            // condition.
            sqlBuilder.Add(columnPrefix + columnName, filter.GetColumnDataNullBoolean(cd.Id));
          }
        }
      }
    }
  }

  #endregion

  #region Read

  /// <summary>
  /// Create entity from db record.
  /// </summary>
  private DataRow CreateEntity(TypeDataReader reader, object memberData)
  {
    DataRow entity;
    ColumnClassDef cd;
    // The context built by the loader tells the mapper which columns exist in this result set.
    ReadContext data = (ReadContext)memberData;

    // Create instance
    entity = new DataRow();
    // Query loads set ParentId in the context. Class loads read it from the ClassDefId column, so
    // it can differ from the filter's class.
    entity.ParentId = data.ParentId.HasValue ? data.ParentId.Value : reader.GetInteger("ClassDefId");
    entity.ParentType = data.ParentColumnType;

    // Parent == Class Def
    if (data.ParentColumnType == ClassDefEntityType.ClassDef)
    {
      entity.Id = reader.GetInteger("Id");
      entity.ShortDescription = reader.GetString("ShortDescription");
      // The row's own short description is also stored under its class id, alongside any routed
      // parents' descriptions stored below.
      entity.SetShortDescription(entity.ParentId, entity.ShortDescription);
      entity.Deleted = reader.GetNullDateTime("Deleted");

      // Load audit
      if (data.Filter.PropertiesLoad.Audit)
      {
        ReadAuditFields(entity, reader);

        if (data.Filter.PropertiesLoad.DataSourceAudit)
        {
          entity.CreatedDataSourceId = reader.GetNullInteger("CreatedDataSourceId");
          entity.CreatedDataSourceText = reader.GetString(ResourceStrings3.GetString(-607857479));
          entity.ModifiedDataSourceId = reader.GetNullInteger("ModifiedDataSourceId");
          entity.ModifiedDataSourceText = reader.GetString(ResourceStrings3.GetString(-607857531));
          entity.DeletedDataSourceId = reader.GetNullInteger("DeletedDataSourceId");
          entity.DeletedDataSourceText = reader.GetString(ResourceStrings3.GetString(-607857438));
        }
      }

      // Load routed ParentShortDescription field
      if (data.Filter.PropertiesLoad.ParentShortDescription && data.RoutedClassDefIds != null)
      {
        entity.SetShortDescription(entity.ParentId, entity.ShortDescription);

        foreach (int id in data.RoutedClassDefIds)
        {
          entity.SetShortDescription(id, reader.GetString(string.Concat(ResourceStrings3.GetString(-607834654), id)));
        }
      }

      // Load ArchiveId
      if (data.Archive)
      {
        entity.ArchiveId = reader.GetInteger("ArchId");
        entity.ArchiveUser = reader.GetString(ResourceStrings3.GetString(-607834629), ResourceStrings.GetResourceText352());
        entity.ArchiveDate = reader.GetDateTime(ResourceStrings3.GetString(-607834678));
      }

      // Load child link
      if (data.HasChildClassDefs)
      {
        entity.ChildClassDefId = reader.GetNullInteger("ChildClassDefId");
        entity.ChildDataRowId = reader.GetNullInteger("ChildDataRowId");
      }
    }

    if (data.ColumnClassDefList != null)
    {
      for (int i = 0; i < data.ColumnClassDefList.Count; i++)
      {
        cd = data.ColumnClassDefList[i];

        // For query rows, system columns are recognized by Code (case-insensitive) and written to
        // the entity's own properties from the "C"+id alias. Id and ShortDescription use the fixed
        // aliases set up in BuildQuerySqlBuilder.
        if (data.ParentColumnType == ClassDefEntityType.Query)
        {
          if (String.Compare(cd.Code, "Id", true) == 0)
          {
            entity.Id = reader.GetInteger("Id", 0);
            continue;
          }
          else if (String.Compare(cd.Code, "ShortDescription", true) == 0)
          {
            entity.ShortDescription = reader.GetString("ShortDescription");
            continue;
          }
          else if (String.Compare(cd.Code, "Created", true) == 0)
          {
            entity.Created = reader.GetNullDateTime(string.Concat("C", cd.Id));
            continue;
          }
          else if (String.Compare(cd.Code, "Creator", true) == 0)
          {
            entity.Creator = reader.GetString(string.Concat("C", cd.Id));
            continue;
          }
          else if (String.Compare(cd.Code, "Modified", true) == 0)
          {
            entity.Modified = reader.GetNullDateTime(string.Concat("C", cd.Id));
            continue;
          }
          else if (String.Compare(cd.Code, "Modifier", true) == 0)
          {
            entity.Modifier = reader.GetString(string.Concat("C", cd.Id));
            continue;
          }
          else if (String.Compare(cd.Code, "Deleted", true) == 0)
          {
            entity.Deleted = reader.GetNullDateTime(string.Concat("C", cd.Id));
            continue;
          }
          else if (String.Compare(cd.Code, "Deleter", true) == 0)
          {
            entity.Deleter = reader.GetString(string.Concat("C", cd.Id));
            continue;
          }
          else if (String.Compare(cd.Code, "CreatedDataSourceId", true) == 0)
          {
            entity.CreatedDataSourceId = reader.GetNullInteger(string.Concat("C", cd.Id));
            continue;
          }
          else if (String.Compare(cd.Code, "ModifiedDataSourceId", true) == 0)
          {
            entity.ModifiedDataSourceId = reader.GetNullInteger(string.Concat("C", cd.Id));
            continue;
          }
          else if (String.Compare(cd.Code, "DeletedDataSourceId", true) == 0)
          {
            entity.DeletedDataSourceId = reader.GetNullInteger(string.Concat("C", cd.Id));
            continue;
          }
        }

        // The alias "C"+id matches the one every SQL builder in this class gives to column values.
        string cIdText = string.Concat("C", cd.Id);
        if (!cd.IsSystemColumn)
        {
          // Query Multi
          if (cd.QueryMultiColumnId.HasValue)
            entity.SetColumnData(cd.Id, cd.ColumnType, reader.GetNullInteger(cIdText));
          else
            ReadColumnValue(reader, entity, cd, cd.Id, cIdText);
        }
      }

      // Load routed parent ids
      if (data.RoutedClassDefIds != null)
      {
        for (int i = 0; i < data.RoutedClassDefIds.Count; i++)
        {
          int id = data.RoutedClassDefIds[i];
          entity.GetRemappedIds()[id] = reader.GetNullInteger(string.Concat(ResourceStrings3.GetString(-607834663), id));
        }
      }
    }

    return entity;
  }

  /// <summary>
  /// Set readed ColumnClassDef value in readed DataRow
  /// </summary>
  internal void ReadColumnValue(TypeDataReader reader, DataRow entity, ColumnClassDef cd, int colId, string colIdText)
  {
    // Columns with a DB column are read as an object. File columns, which have none, get their
    // file list parsed from the string under the alias.
    if (!cd.IsEmptyDBColumnName)
    {
      object value = reader.GetObject(colIdText);
      // Boxed Int16 values are widened so SetColumnData always sees int for small integer columns.
      if (value is Int16)
        value = (int)(Int16)value;
      entity.SetColumnData(colId, cd.ColumnType, value);

      // Load class links string
      if (cd.ColumnType == ColumnType.ClassLink)
      {
        // Person links read the id alias plus two suffixed aliases for the display text and the
        // deleted date. Other links store the display text and are marked Deleted when the
        // suffixed date column isn't null.
        if (cd.ClassLinkIsPerson.Value)
          entity.SetPerson(colId, ReadPersonInfo(reader, colIdText, colIdText + ResourceStrings3.GetString(-607869090), colIdText + ResourceStrings3.GetString(-607874825)));
        else
        {
          entity.SetClassLinkAsString(colId, reader.GetString(colIdText + ResourceStrings3.GetString(-607869090)));
          DateTime? dt = reader.GetNullDateTime(colIdText + ResourceStrings3.GetString(-607874825));
          if (dt.HasValue)
          {
            entity.SetClassLinkState(colId, DataRowState.Deleted);
          }
        }
      }
    }
    else if (cd.ColumnType == ColumnType.File)
    {
      DataRowFileList fileList = new DataRowFileList(reader.GetString(colIdText));
      entity.SetColumnData(colId, cd.ColumnType, fileList);
    }
  }

  /// <summary>
  /// Return person info from reader
  /// </summary>
  private PersonInfo LoadPersonInfoFromReader(TypeDataReader reader)
  {
    // Maps one record of a multi-person query. A set Deleted date makes IsDeleted true and marks
    // the person's state as Deleted.
    PersonInfo entity = new PersonInfo();

    entity.Id = reader.GetInteger("Id");
    entity.DisplayName = reader.GetString(ResourceStrings3.GetString(-607837881));
    entity.Deleted = reader.GetNullDateTime("Deleted");

    if (entity.IsDeleted)
      entity.State = DataRowState.Deleted;

    return entity;
  }

  /// <summary>
  /// Return entity info from reader
  /// </summary>
  private EntityInfo LoadEntityInfoFromReader(TypeDataReader reader)
  {
    // Same mapping as for persons, used for multi class-link results and for the combo list in
    // LoadEntityInfos.
    EntityInfo entity = new EntityInfo();

    entity.Id = reader.GetInteger("Id");
    entity.DisplayName = reader.GetString(ResourceStrings3.GetString(-607837881));
    entity.Deleted = reader.GetNullDateTime("Deleted");

    if (entity.IsDeleted)
      entity.State = DataRowState.Deleted;

    return entity;
  }

  /// <summary>
  /// Load multi class link values for loaded rows
  /// </summary>
  internal void SaveClassLinkValues(SqlTransaction transaction, DataRowList entityList, ColumnClassDef cd, int colId, ColumnClassDef masterCd, string archiveText, int? archiveId, List<int> routedClassDefIds, bool useColumnValue)
  {
    // One parameter array is reused for every row: slots 0–2 stay fixed apart from a per-row
    // archive id, and slot 3 is reset to the current record id before each query.
    SqlParameter[] parameters = new SqlParameter[4];
    parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607887910), cd.Id);
    parameters[1] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607835932), cd.ClassLinkMasterColumnClassDefId);
    parameters[2] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607835953), archiveId);

    // All rows are assumed to share the first row's parent type. An empty list makes isQuery false
    // and the loops below do nothing.
    bool isQuery = entityList.Count > 0 && entityList[0].ParentType == ClassDefEntityType.Query;

    string archiveCondition = string.Empty;
    if (archiveId.HasValue)
      archiveCondition = ResourceStrings3.GetString(-607835937);

    string sql = string.Empty;

    // Person links use one statement per class. In archive mode without a fixed archive id, each
    // row's own ArchiveId is supplied, and rows whose record id is null are skipped.
    if (cd.ClassLinkIsPerson.Value)
    {
      if (!string.IsNullOrEmpty(archiveText) && !archiveId.HasValue)
        archiveCondition = ResourceStrings3.GetString(-607835937);

      sql = string.Concat(ResourceStrings3.GetString(-607836109), cd.ParentId, ResourceStrings3.GetString(-607892589), archiveText,
        ResourceStrings3.GetString(-607836225), archiveCondition, ResourceStrings3.GetString(-607836391));

      for (int k = 0; k < entityList.Count; k++)
      {
        DataRow row = entityList[k];
        if (!string.IsNullOrEmpty(archiveText) && !archiveId.HasValue)
          parameters[2] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607835953), row.ArchiveId);

        int? recordId = row.Id;
        // For query rows, or when useColumnValue is set, the link owner is the integer stored in
        // the column rather than the row's own id.
        if (isQuery || useColumnValue)
          recordId = row.GetInteger(colId);

        if (recordId.HasValue)
        {
          parameters[3] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607866931), recordId.Value);
          row.SetMultiPerson(colId, GetAccessor().QueryTypedListInTransaction<PersonInfo, PersonInfoList>(transaction, sql,
            new SqlDataAccess<DataRow, DataRowList>.RowMapper<PersonInfo>(this.LoadPersonInfoFromReader), parameters));
        }
      }
      // Person links are complete at this point. The sorting and routing steps below apply only to
      // foreign-class links.
      return;
    }

    // Sort of linked class
    string orderBy = string.Empty;
    string sortColumns = string.Empty;
    ColumnClassDefList allCdList = GetDataLayer().GetColumnClassDefs().GetList();
    ClassDef foreignClassDef = GetDataLayer().GetClassDefs().GetList().GetById(cd.ClassLinkForeingClassDefId.Value);

    // The linked class's three sort columns build both the ORDER BY list and the extra selected
    // columns. If none qualify, a fixed ordering fragment is used.
    AppendSortColumn(allCdList, foreignClassDef.SortColumnId1, foreignClassDef.SortColumnAsc1, ref orderBy, ref sortColumns);
    AppendSortColumn(allCdList, foreignClassDef.SortColumnId2, foreignClassDef.SortColumnAsc2, ref orderBy, ref sortColumns);
    AppendSortColumn(allCdList, foreignClassDef.SortColumnId3, foreignClassDef.SortColumnAsc3, ref orderBy, ref sortColumns);

    if (string.IsNullOrEmpty(orderBy))
      orderBy = ResourceStrings3.GetString(-607836335);

    // Three statement shapes: values reached through a single-link master column, values of a
    // column that has a master column, and values in this class's own link table. Only the last
    // uses the archive text and condition.
    if (masterCd != null && masterCd.ClassLinkType == (int)ClassLinkType.SingleLink)
    {
      sql = string.Concat(ResourceStrings3.GetString(-607836486), cd.ClassLinkForeingClassDefId.Value, ResourceStrings3.GetString(-607836454), sortColumns,
        ResourceStrings3.GetString(-607836546), cd.ClassLinkForeingClassDefId.Value, ResourceStrings3.GetString(-607836765), masterCd.DBColumnName,
        ResourceStrings3.GetString(-607836701), orderBy);
    }
    else if (cd.ClassLinkMasterColumnClassDefId.HasValue)
    {
      sql = string.Concat(ResourceStrings3.GetString(-607836874), cd.ClassLinkForeingClassDefId.Value, ResourceStrings3.GetString(-607837018), sortColumns,
        ResourceStrings3.GetString(-607836546), cd.ClassLinkForeingClassDefId.Value, ResourceStrings3.GetString(-607862953), cd.ParentId,
        ResourceStrings3.GetString(-607836974), cd.ClassLinkForeingClassDefId.Value, ResourceStrings3.GetString(-607837129), orderBy);
    }
    else
    {
      if (!string.IsNullOrEmpty(archiveText) && !archiveId.HasValue)
        archiveCondition = ResourceStrings3.GetString(-607835937);

      sql = string.Concat(ResourceStrings3.GetString(-607837294), cd.ClassLinkForeingClassDefId.Value, ResourceStrings3.GetString(-607837433), sortColumns,
        ResourceStrings3.GetString(-607836546), cd.ParentId, ResourceStrings3.GetString(-607862953), cd.ClassLinkForeingClassDefId.Value,
        ResourceStrings3.GetString(-607891473), archiveText, ResourceStrings3.GetString(-607837513), cd.ClassLinkForeingClassDefId.Value,
        ResourceStrings3.GetString(-607837464), archiveCondition, ResourceStrings3.GetString(-607837597), orderBy);
    }

    // In archive mode one fragment of the chosen statement is swapped for another before any row
    // runs.
    if (!string.IsNullOrEmpty(archiveText))
      sql = sql.Replace(ResourceStrings3.GetString(-607837789), ResourceStrings3.GetString(-607878648));

    // Set loaded values to parent list
    for (int k = 0; k < entityList.Count; k++)
    {
      DataRow row = entityList[k];
      string rowSql = sql;
      int? recordId = row.Id;

      if (isQuery || useColumnValue)
      {
        recordId = row.GetInteger(colId);
      }
      else if (cd.ParentId != row.ParentId)
      {
        // Column of routed parent class def
        recordId = (int?)row.GetRemappedIds()[cd.ParentId];
        if (!recordId.HasValue)
          continue;
      }

      if (recordId.HasValue)
      {
        if (!string.IsNullOrEmpty(archiveText) && !archiveId.HasValue)
          parameters[2] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607835953), row.ArchiveId);
        parameters[3] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607866931), recordId.Value);

        // When the column belongs to a routed ancestor, a join chain from the row's class up to
        // that ancestor replaces a placeholder fragment in the SQL for this row.
        if (routedClassDefIds != null && routedClassDefIds.Contains(cd.ParentId))
        {
          StringBuilder clause = new StringBuilder();
          int parentClassDefId = row.ParentId;
          for (int i = 0; i < routedClassDefIds.Count; i++)
          {
            int id = routedClassDefIds[i];
            // Start from row class def id
            clause.Insert(0, System.Environment.NewLine);
            clause.Insert(0, string.Format(ResourceStrings3.GetString(-607837761), parentClassDefId, id));
            parentClassDefId = id;
            if (id == cd.ParentId)
            {
              break;
            }
          }
          clause.Insert(0, string.Format(ResourceStrings3.GetString(-607837911), cd.ParentId));
          clause.AppendFormat(ResourceStrings3.GetString(-607837921), row.ParentId);
          rowSql = sql.Replace(ResourceStrings3.GetString(-607837834), clause.ToString());
        }

        row.SetMultiClassLink(colId, GetAccessor().QueryTypedListInTransaction<EntityInfo, EntityInfoList<EntityInfo>>(transaction, rowSql,
          new SqlDataAccess<DataRow, DataRowList>.RowMapper<EntityInfo>(this.LoadEntityInfoFromReader), parameters));
      }
    }
  }

  /// <summary>
  /// Add sort column of linked class
  /// </summary>
  private static void AppendSortColumn(ColumnClassDefList allCdList, int? sortColumnId, bool ascending, ref string orderBy, ref string sortColumns)
  {
    // A missing sort id, an empty DB column, or the system columns Id, ShortDescription and
    // Deleted add nothing.
    if (sortColumnId.HasValue)
    {
      ColumnClassDef sortCd = allCdList.GetById(sortColumnId.Value);
      bool isSystemSort = sortCd.IsSystemColumn && (sortCd.DBColumnName == "Id" || sortCd.DBColumnName == "ShortDescription" || sortCd.DBColumnName == "Deleted");
      if (!sortCd.IsEmptyDBColumnName && !isSystemSort)
      {
        // Entries are joined with a separator fragment, and a descending column gets an extra
        // suffix. With Name ascending and Price descending, orderBy lists Name and then Price with
        // the descending suffix, while sortColumns gains both names.
        if (!string.IsNullOrEmpty(orderBy))
          orderBy += ResourceStrings3.GetString(-607869057);
        orderBy = string.Concat(orderBy, ResourceStrings3.GetString(-607836344), sortCd.DBColumnName, ascending ? string.Empty : ResourceStrings3.GetString(-607869112));
        sortColumns = string.Concat(sortColumns, ResourceStrings3.GetString(-607836351), sortCd.DBColumnName);
      }
    }
  }

  #endregion

  #region Save, archive, delete

  /// <summary>
  /// Mark rows of class def as deleted
  /// </summary>
  internal void SaveClassDefAudit(SqlTransaction transaction, int? id, int classDefId, int dataSourceId, DateTime archiveDate)
  {
    // Rows are copied to the archive before they are marked, so the archive holds their state from
    // before the deletion.
    this.ArchiveRows(transaction, id, classDefId, dataSourceId, archiveDate, false);

    // With an id only that row gets Deleter and DeletedDataSourceId set; without one, every row of
    // the class does. The rows themselves are kept.
    if (id.HasValue)
    {
      SqlParameter[] parameters = new SqlParameter[3];
      parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607907643), id.Value);
      parameters[1] = SqlParameterCreator.CreateNVarcharParameter("Deleter", GetDataLayer().GetUserName());
      parameters[2] = SqlParameterCreator.CreateIntParameter("DeletedDataSourceId", dataSourceId);
      GetAccessor().ExecuteNonQueryInTransaction(transaction, string.Concat(ResourceStrings3.GetString(-607834670), classDefId, ResourceStrings3.GetString(-607834841)), parameters);
    }
    else
    {
      SqlParameter[] parameters = new SqlParameter[2];
      parameters[0] = SqlParameterCreator.CreateNVarcharParameter("Deleter", GetDataLayer().GetUserName());
      parameters[1] = SqlParameterCreator.CreateIntParameter("DeletedDataSourceId", dataSourceId);
      GetAccessor().ExecuteNonQueryInTransaction(transaction, string.Concat(ResourceStrings3.GetString(-607834670), classDefId, ResourceStrings3.GetString(-607834976)), parameters);
    }
  }

  /// <summary>
  /// Delete rows of class def with their linked values
  /// </summary>
  internal void DeleteClassDefData(SqlTransaction transaction, int? id, int classDefId, int dataSourceId, DateTime archiveDate)
  {
    // Archiving with isDelete set writes both the pre-delete copy and the copy showing the
    // deletion before anything is removed.
    this.ArchiveRows(transaction, id, classDefId, dataSourceId, archiveDate, true);

    ColumnClassDefList cdList = GetDataLayer().GetColumnClassDefs().GetList().GetByParentId(classDefId);

    if (id.HasValue)
    {
      SqlParameter[] parameters = new SqlParameter[1];
      parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607907643), id.Value);

      // Dependent rows go first: for each multi person link, each multi link without a master
      // column, and each file column, the statement removes that row's entries.
      for (int i = 0; i < cdList.Count; i++)
      {
        ColumnClassDef cd = cdList[i];
        if (cd.ColumnType == ColumnType.ClassLink && cd.ClassLinkType == (int)ClassLinkType.MultiLink)
        {
          if (cd.ClassLinkIsPerson.Value)
          {
            GetAccessor().ExecuteNonQueryInTransaction(transaction, string.Concat(ResourceStrings3.GetString(-607835089), classDefId, ResourceStrings3.GetString(-607835127)), parameters);
          }
          else if (!cd.ClassLinkMasterColumnClassDefId.HasValue)
          {
            GetAccessor().ExecuteNonQueryInTransaction(transaction, string.Concat(ResourceStrings3.GetString(-607835089), classDefId, ResourceStrings3.GetString(-607862953),
              cd.ClassLinkForeingClassDefId.Value, ResourceStrings3.GetString(-607835036)), parameters);
          }
        }
        else if (cd.ColumnType == ColumnType.File)
        {
          GetAccessor().ExecuteNonQueryInTransaction(transaction, string.Concat(ResourceStrings3.GetString(-607835089), classDefId, ResourceStrings3.GetString(-607835047)), parameters);
        }
      }

      // The main row is deleted last, after all rows that refer to it.
      GetAccessor().ExecuteNonQueryInTransaction(transaction, string.Concat(ResourceStrings3.GetString(-607835206), classDefId, ResourceStrings3.GetString(-607835260)), parameters);
      return;
    }

    // Without an id the same dependent tables are cleared for the whole class, and the statements
    // take no parameters.
    for (int i = 0; i < cdList.Count; i++)
    {
      ColumnClassDef cd = cdList[i];
      if (cd.ColumnType == ColumnType.ClassLink && cd.ClassLinkType == (int)ClassLinkType.MultiLink)
      {
        if (cd.ClassLinkIsPerson.Value)
        {
          GetAccessor().ExecuteNonQueryInTransaction(transaction, string.Concat(ResourceStrings3.GetString(-607835089), classDefId, ResourceStrings3.GetString(-607835157),
            classDefId, ResourceStrings3.GetString(-607835348)), null);
        }
        else if (!cd.ClassLinkMasterColumnClassDefId.HasValue)
        {
          GetAccessor().ExecuteNonQueryInTransaction(transaction, string.Concat(ResourceStrings3.GetString(-607835089), classDefId, ResourceStrings3.GetString(-607862953),
            cd.ClassLinkForeingClassDefId.Value, ResourceStrings3.GetString(-607835382), classDefId, ResourceStrings3.GetString(-607835348)), null);
        }
      }
      else if (cd.ColumnType == ColumnType.File)
      {
        GetAccessor().ExecuteNonQueryInTransaction(transaction, string.Concat(ResourceStrings3.GetString(-607835089), classDefId, ResourceStrings3.GetString(-607835275),
          classDefId, ResourceStrings3.GetString(-607835348)), null);
      }
    }

    GetAccessor().ExecuteNonQueryInTransaction(transaction, string.Concat(ResourceStrings3.GetString(-607835206), classDefId), null);
  }

  /// <summary>
  /// Insert or update data row
  /// </summary>
  internal void SaveDataRow(SqlTransaction transaction, DataRow dataRow, DateTime archiveDate)
  {
    // Rows with a fictive id can't be saved. The error includes the id.
    if (dataRow.IsFictiveId)
      throw new ApplicationException(string.Format(LocalizedResources.LocalizedText590(), dataRow.Id));

    // New rows get creator and timestamp from the data layer's user and local time and go to
    // OnInserting. Existing rows get modifier fields and are updated.
    if (dataRow.IsNew)
    {
      dataRow.Creator = GetDataLayer().GetUserName();
      dataRow.Created = DateTime.Now;
      OnInserting(transaction, dataRow);
      return;
    }

    dataRow.Modifier = GetDataLayer().GetUserName();
    dataRow.Modified = DateTime.Now;
    UpdateDataRow(transaction, dataRow, archiveDate);
  }

  /// <summary>
  /// Insert new data row
  /// </summary>
  protected override void OnInserting(SqlTransaction transaction, DataRow dataRow)
  {
    // System columns and the application's person column are removed first, so only user columns
    // are written. The row's own columns never include these.
    ColumnClassDefList cdList = GetDataLayer().GetColumnClassDefs().GetList().GetByParentId(dataRow.ParentId);
    cdList.DeleteSystemColumns();

    if (AppObject.PersonColumnClassDefId.HasValue)
      cdList.RemoveById(AppObject.PersonColumnClassDefId.Value, false);

    string childColumns = string.Empty;
    string childValues = string.Empty;
    bool hasChild = dataRow.ChildClassDefId.HasValue;

    List<SqlParameter> parameters = new List<SqlParameter>();
    parameters.Add(SqlParameterCreator.CreateNVarcharParameter("ShortDescription", dataRow.ShortDescription));
    parameters.Add(SqlParameterCreator.CreateNVarcharParameter("Creator", dataRow.Creator));
    // CreatedDataSourceId is read with .Value, so a new row without a data source throws here.
    parameters.Add(SqlParameterCreator.CreateIntParameter("CreatedDataSourceId", dataRow.CreatedDataSourceId.Value));

    // Rows that sit below a child row also store the child class and row ids in extra columns.
    if (hasChild)
    {
      parameters.Add(SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607791215), dataRow.ChildClassDefId));
      parameters.Add(SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607835460), dataRow.ChildDataRowId));
      childColumns = ResourceStrings3.GetString(-607835519);
      childValues = ResourceStrings3.GetString(-607835397);
    }

    StringBuilder columns = new StringBuilder();
    StringBuilder values = new StringBuilder();
    for (int i = 0; i < cdList.Count; i++)
    {
      ColumnClassDef cd = cdList[i];
      // Only columns with a DB column, without a master column and with a value in the row's
      // column table are written. The SQL and the parameter use the same DBColumnName, as
      // CreateColumnParameter names parameters that way.
      if (!cd.IsEmptyDBColumnName && !cd.ClassLinkMasterColumnClassDefId.HasValue && dataRow.GetColumnTable().ContainsKey(cd.Id))
      {
        columns.Append(string.Concat(ResourceStrings3.GetString(-607869057), cd.DBColumnName));
        values.Append(string.Concat(ResourceStrings3.GetString(-607835435), cd.DBColumnName));
        parameters.Add(CreateColumnParameter(cd, dataRow));
      }
    }

    string sql = string.Concat(ResourceStrings3.GetString(-607835601), dataRow.ParentId, ResourceStrings3.GetString(-607835639), childColumns, columns.ToString(),
      ResourceStrings3.GetString(-607835575), childValues, values.ToString(), ResourceStrings3.GetString(-607835667));
    // The generated id comes back as a boxed decimal, which is unboxed to decimal and then
    // narrowed to int. It must be assigned before the multi-link values are saved, because their
    // link rows refer to it.
    dataRow.Id = (int)(decimal)GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, sql, parameters.ToArray(), null);

    // isNew = true skips deleting existing link rows, since a new row has none.
    SaveMultiLinkValues(transaction, dataRow, cdList, true, dataRow.ParentId);
  }

  /// <summary>
  /// Update existing data row
  /// </summary>
  private void UpdateDataRow(SqlTransaction transaction, DataRow dataRow, DateTime archiveDate)
  {
    // The current values are archived before the UPDATE overwrites them. ModifiedDataSourceId must
    // be set or .Value throws.
    this.ArchiveRows(transaction, dataRow.Id, dataRow.ParentId, dataRow.ModifiedDataSourceId.Value, archiveDate, false);

    ColumnClassDefList cdList = GetDataLayer().GetColumnClassDefs().GetList().GetByParentId(dataRow.ParentId);
    cdList.DeleteSystemColumns();

    if (AppObject.PersonColumnClassDefId.HasValue)
      cdList.RemoveById(AppObject.PersonColumnClassDefId.Value, false);

    List<SqlParameter> parameters = new List<SqlParameter>();
    parameters.Add(SqlParameterCreator.CreateIntParameter("Id", dataRow.Id));
    parameters.Add(SqlParameterCreator.CreateNVarcharParameter("ShortDescription", dataRow.ShortDescription));
    parameters.Add(SqlParameterCreator.CreateNVarcharParameter("Modifier", dataRow.Modifier));
    parameters.Add(SqlParameterCreator.CreateIntParameter("ModifiedDataSourceId", dataRow.ModifiedDataSourceId.Value));

    StringBuilder columns = new StringBuilder();
    for (int i = 0; i < cdList.Count; i++)
    {
      ColumnClassDef cd = cdList[i];
      // Columns missing from the row's column table are left unchanged in the database instead of
      // being set to NULL.
      if (!cd.IsEmptyDBColumnName && !cd.ClassLinkMasterColumnClassDefId.HasValue && dataRow.GetColumnTable().ContainsKey(cd.Id))
      {
        columns.Append(string.Format(ResourceStrings3.GetString(-607835697), cd.DBColumnName));
        parameters.Add(CreateColumnParameter(cd, dataRow));
      }
    }

    GetAccessor().ExecuteNonQueryInTransaction(transaction, string.Concat(ResourceStrings3.GetString(-607835694), dataRow.ParentId, ResourceStrings3.GetString(-607835865),
      columns.ToString(), ResourceStrings3.GetString(-607835982)), parameters.ToArray());

    // isNew = false: each multi link's existing entries are deleted and then rewritten from the
    // row.
    SaveMultiLinkValues(transaction, dataRow, cdList, false, dataRow.ParentId);
  }

  /// <summary>
  /// Create sql parameter for column value
  /// </summary>
  private SqlParameter CreateColumnParameter(ColumnClassDef cd, DataRow dataRow)
  {
    // Parameter names equal the DB column names so they line up with the column list in the INSERT
    // and UPDATE text. Text types share one parameter kind. Types without a case here, such as
    // File, throw.
    switch (cd.ColumnType)
    {
      case ColumnType.SmallText:
        return SqlParameterCreator.CreateNVarcharParameter(cd.DBColumnName, dataRow.GetText(cd.Id));
      case ColumnType.MiddleText:
        return SqlParameterCreator.CreateNVarcharParameter(cd.DBColumnName, dataRow.GetText(cd.Id));
      case ColumnType.LongText:
        return SqlParameterCreator.CreateNVarcharParameter(cd.DBColumnName, dataRow.GetText(cd.Id));
      case ColumnType.Integer:
        return SqlParameterCreator.CreateNullIntParameter(cd.DBColumnName, dataRow.GetInteger(cd.Id));
      case ColumnType.Double:
        return SqlParameterCreator.CreateNullFloatParameter(cd.DBColumnName, dataRow.GetDouble(cd.Id));
      case ColumnType.DateTime:
        return SqlParameterCreator.CreateNullDateTimeParameter(cd.DBColumnName, dataRow.GetDateTime(cd.Id));
      case ColumnType.Boolean:
        return SqlParameterCreator.CreateNullBitParameter(cd.DBColumnName, dataRow.GetBoolean(cd.Id));
      case ColumnType.Guid:
        return SqlParameterCreator.CreateNullUniqueIdentifierParameter(cd.DBColumnName, dataRow.GetGuid(cd.Id));
      case ColumnType.ClassLink:
        // ClassLink parameters take the person id or the linked entity id, depending on
        // ClassLinkIsPerson. A null flag counts as a non-person link.
        if (cd.ClassLinkIsPerson.HasValue && cd.ClassLinkIsPerson.Value)
          return SqlParameterCreator.CreateNullIntParameter(cd.DBColumnName, dataRow.GetPerson(cd.Id));
        return SqlParameterCreator.CreateNullIntParameter(cd.DBColumnName, dataRow.GetClassLink(cd.Id));
      case ColumnType.ClassDef:
        return SqlParameterCreator.CreateNullIntParameter(cd.DBColumnName, dataRow.GetInteger(cd.Id));
      case ColumnType.Color:
        return SqlParameterCreator.CreateNullIntParameter(cd.DBColumnName, dataRow.GetInteger(cd.Id));
      case ColumnType.ServerImage:
        return SqlParameterCreator.CreateNVarcharParameter(cd.DBColumnName, dataRow.GetServerImage(cd.Id));
      default:
        throw new ApplicationException(string.Concat(ResourceStrings3.GetString(-607836008), cd.ColumnType));
    }
  }

  /// <summary>
  /// Save multi person and multi class link values of data row
  /// </summary>
  private void SaveMultiLinkValues(SqlTransaction transaction, DataRow dataRow, ColumnClassDefList cdList, bool isNew, int classDefId)
  {
    for (int m = 0; m < cdList.Count; m++)
    {
      ColumnClassDef cd = cdList[m];
      // Only multi links that are not system columns and have no master column own link rows.
      // Columns with a master column are skipped here.
      if (cd.ColumnType == ColumnType.ClassLink && cd.ClassLinkType == (int)ClassLinkType.MultiLink && !cd.IsSystemColumn && !cd.ClassLinkMasterColumnClassDefId.HasValue)
      {
        if (cd.ClassLinkIsPerson.HasValue && cd.ClassLinkIsPerson.Value)
        {
          // On update, all old link rows for this column and row are deleted before inserting, so
          // removed values don't linger.
          if (!isNew)
          {
            SqlParameter[] deleteParameters = new SqlParameter[2];
            deleteParameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607887910), cd.Id);
            deleteParameters[1] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607866931), dataRow.Id);
            GetAccessor().ExecuteNonQueryInTransaction(transaction, string.Concat(ResourceStrings3.GetString(-607835206), classDefId, ResourceStrings3.GetString(-607838039)), deleteParameters);
          }

          PersonInfoList persons = dataRow.GetMultiPerson(cd.Id);
          if (persons != null && persons.Count > 0)
          {
            // savedIds makes duplicate entries insert once: persons [5, 9, 5] result in inserts
            // for 5 and 9 only.
            List<int> savedIds = new List<int>();
            for (int r = 0; r < persons.Count; r++)
            {
              PersonInfo person = persons[r];
              if (!savedIds.Contains(person.Id))
              {
                SqlParameter[] insertParameters = new SqlParameter[3];
                insertParameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607887910), cd.Id);
                insertParameters[1] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607866931), dataRow.Id);
                insertParameters[2] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607866927), person.Id);
                GetAccessor().ExecuteNonQueryInTransaction(transaction, string.Concat(ResourceStrings3.GetString(-607838008), classDefId, ResourceStrings3.GetString(-607837998)), insertParameters);
                savedIds.Add(person.Id);
              }
            }
          }
          continue;
        }

        // The link table name depends only on this class and the foreign class, so several columns
        // linking to the same class share a table and are told apart by the column-id parameter.
        string tableName = string.Concat(ResourceStrings3.GetString(-607875169), classDefId, ResourceStrings3.GetString(-607862953), cd.ClassLinkForeingClassDefId.Value, ResourceStrings3.GetString(-607891473));

        if (!isNew)
        {
          SqlParameter[] deleteParameters = new SqlParameter[2];
          deleteParameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607887910), cd.Id);
          deleteParameters[1] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607866931), dataRow.Id);
          GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607838121) + tableName + ResourceStrings3.GetString(-607838278), deleteParameters);
        }

        EntityInfoList<EntityInfo> links = dataRow.GetMultiClassLink(cd.Id);
        if (links != null && links.Count > 0)
        {
          List<int> savedIds = new List<int>();
          for (int v = 0; v < links.Count; v++)
          {
            EntityInfo link = links[v];
            if (!savedIds.Contains(link.Id))
            {
              SqlParameter[] insertParameters = new SqlParameter[3];
              insertParameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607887910), cd.Id);
              insertParameters[1] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607866931), dataRow.Id);
              insertParameters[2] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607866927), link.Id);
              GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607838257) + tableName + ResourceStrings3.GetString(-607838254), insertParameters);
              savedIds.Add(link.Id);
            }
          }
        }
      }
    }
  }

  /// <summary>
  /// Delete values of multi class link column
  /// </summary>
  internal void DeleteLinkedColumnData(SqlTransaction transaction, ColumnClassDef cd)
  {
    // Removes every stored value of a multi-link column for all rows. Other column types are
    // ignored, and the column must belong to a class def.
    if (cd.ColumnType == ColumnType.ClassLink && cd.ClassLinkType == (int)ClassLinkType.MultiLink)
    {
      Utils.CheckIsForClassDef(cd);
      if (cd.ClassLinkIsPerson.Value)
      {
        GetAccessor().ExecuteNonQueryInTransaction(transaction, string.Concat(ResourceStrings3.GetString(-607835089), cd.ParentId, ResourceStrings3.GetString(-607873961), cd.Id), null);
        return;
      }
      GetAccessor().ExecuteNonQueryInTransaction(transaction, string.Concat(ResourceStrings3.GetString(-607835089), cd.ParentId, ResourceStrings3.GetString(-607862953),
        cd.ClassLinkForeingClassDefId.Value, ResourceStrings3.GetString(-607874089), cd.Id), null);
    }
  }

  /// <summary>
  /// Return true if row exists
  /// </summary>
  internal bool RowExists(int id, int classDefId)
  {
    // The id is an int, so it is concatenated as digits. Any non-null scalar counts as the row
    // existing. The query runs outside any transaction.
    object result = GetAccessor().ExecuteScalarInTransactionWithInfo(null, string.Concat(ResourceStrings3.GetString(-607838847), classDefId, ResourceStrings3.GetString(-607838749), id.ToString()), null, null);
    return result != null;
  }

  /// <summary>
  /// Update short description of row
  /// </summary>
  internal void UpdateRowText(int id, int classDefId, string shortDescription)
  {
    SqlParameter[] parameters = new SqlParameter[2];
    parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), id);
    parameters[1] = SqlParameterCreator.CreateNVarcharParameter("ShortDescription", shortDescription);
    // Runs without a transaction, so it commits on its own, separately from any save in progress.
    GetAccessor().ExecuteNonQuery(string.Concat(ResourceStrings3.GetString(-607834670), classDefId, ResourceStrings3.GetString(-607838730)), parameters);
  }

  private void ArchiveRows(SqlTransaction transaction, int? id, int classDefId, int dataSourceId, DateTime archiveDate, bool isDelete)
  {
    // Resolves the class def from the cached list and forwards with isPreDeleteCopy false.
    ClassDef classDef = GetDataLayer().GetClassDefs().GetList().GetById(classDefId);
    this.ArchiveRows(transaction, id, classDef, dataSourceId, archiveDate, isDelete, false);
  }

  /// <summary>
  /// Copy rows of class def to archive
  /// </summary>
  public void ArchiveRows(SqlTransaction transaction, int? id, ClassDef classDef, int dataSourceId, DateTime archiveDate, bool isDelete)
  {
    this.ArchiveRows(transaction, id, classDef, dataSourceId, archiveDate, isDelete, false);
  }

  private void ArchiveRows(SqlTransaction transaction, int? id, ClassDef classDef, int dataSourceId, DateTime archiveDate, bool isDelete, bool isPreDeleteCopy)
  {
    // Nothing is archived unless the class has archiving enabled.
    if (classDef.ArchEnable)
    {
      // A delete archives twice: first a copy with the current values, which also gets a
      // delete-specific fragment, and then a second copy whose deletion columns record this
      // delete.
      if (isDelete && !isPreDeleteCopy)
        this.ArchiveRows(transaction, id, classDef, dataSourceId, archiveDate, isDelete, true);

      ColumnClassDefList cdList = GetDataLayer().GetColumnClassDefs().GetList().GetByParentId(classDef.Id);
      StringBuilder columns = new StringBuilder();
      StringBuilder values = new StringBuilder();

      for (int i = 0; i < cdList.Count; i++)
      {
        ColumnClassDef cd = cdList[i];
        if (!cd.IsEmptyDBColumnName)
        {
          // Class links with a master column have no own values and are left out of the copy.
          if (cd.ColumnType == ColumnType.ClassLink && cd.ClassLinkMasterColumnClassDefId.HasValue)
            continue;

          if (columns.Length > 0)
          {
            columns.Append(',');
            values.Append(',');
          }
          columns.Append(cd.DBColumnName);

          // On the second delete copy, Deleted and Deleter get fixed fragments and
          // DeletedDataSourceId gets the given id as a literal. Every other column copies its own
          // value.
          if (isDelete && !isPreDeleteCopy && cd.DBColumnName == "Deleted")
            values.Append(ResourceStrings3.GetString(-607838923));
          else if (isDelete && !isPreDeleteCopy && cd.DBColumnName == "Deleter")
            values.Append(ResourceStrings3.GetString(-607838971));
          else if (isDelete && !isPreDeleteCopy && cd.DBColumnName == "DeletedDataSourceId")
            values.Append(dataSourceId);
          else
            values.Append(cd.DBColumnName);
        }
      }

      // Parent and child relation columns are copied as well when the class has a parent or
      // children.
      if (classDef.ParentClassDefId.HasValue)
      {
        columns.Append(ResourceStrings3.GetString(-607838959));
        values.Append(ResourceStrings3.GetString(-607838959));
      }

      ClassDefList childClassDefs = GetDataLayer().GetClassDefs().GetList().GetAllChildFromClassDef(classDef.Id);
      if (childClassDefs != null && childClassDefs.Count > 0)
      {
        columns.Append(ResourceStrings3.GetString(-607838855));
        values.Append(ResourceStrings3.GetString(-607838855));
      }

      string deleteSql = isDelete && isPreDeleteCopy ? ResourceStrings3.GetString(-607838893) : string.Empty;
      string sql = string.Format(ResourceStrings3.GetString(-607839055), classDef.Id, columns, values, deleteSql);

      SqlParameter[] parameters = new SqlParameter[3];
      parameters[0] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607865042), id);
      parameters[1] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607839210), GetDataLayer().GetUserName());
      parameters[2] = SqlParameterCreator.CreateDateTimeParameter(ResourceStrings3.GetString(-607839135), archiveDate);

      object result = GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, sql, parameters, null);
      // The new archive id comes back as a boxed decimal. A null result means nothing was
      // archived, and then no link values are copied.
      int? archiveId = result != null ? (int?)(int)(decimal)result : null;

      if (archiveId.HasValue)
      {
        bool personsArchived = false;
        List<int> archivedClassDefIds = new List<int>();
        // The link tables are copied into the archive under the new archive id. Person links are
        // copied once per class, and each foreign class once, because columns linking to the same
        // class share a table.
        for (int k = 0; k < cdList.Count; k++)
        {
          ColumnClassDef cd = cdList[k];
          if (cd.ColumnType == ColumnType.ClassLink && cd.ClassLinkType == (int)ClassLinkType.MultiLink && !cd.ClassLinkMasterColumnClassDefId.HasValue)
          {
            sql = string.Empty;
            // With an id only that row's links are copied. Without one, a class-wide condition
            // covers all rows.
            string allRowsCondition = string.Concat(ResourceStrings3.GetString(-607839120), classDef.Id, ResourceStrings3.GetString(-607835348));

            if (cd.ClassLinkIsPerson.Value)
            {
              if (!personsArchived)
              {
                sql = string.Format(string.Concat(ResourceStrings3.GetString(-607839150), id.HasValue ? ResourceStrings3.GetString(-607839476) : allRowsCondition), classDef.Id);
                personsArchived = true;
              }
            }
            else if (!archivedClassDefIds.Contains(cd.ClassLinkForeingClassDefId.Value))
            {
              sql = string.Format(string.Concat(ResourceStrings3.GetString(-607839463), id.HasValue ? ResourceStrings3.GetString(-607839476) : allRowsCondition), classDef.Id, cd.ClassLinkForeingClassDefId.Value);
              archivedClassDefIds.Add(cd.ClassLinkForeingClassDefId.Value);
            }

            if (!string.IsNullOrEmpty(sql))
            {
              SqlParameter[] linkParameters = new SqlParameter[2];
              linkParameters[0] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607865042), id);
              linkParameters[1] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607839489), archiveId.Value);
              GetAccessor().ExecuteNonQueryInTransaction(transaction, sql, linkParameters);
            }
          }
        }
      }
    }
  }

  #endregion

  #region Selectors

  /// <summary>
  /// Return list of entity infos for class link combo
  /// </summary>
  internal EntityInfoList<EntityInfo> LoadEntityInfos(string searchText, int classDefId, int? displayColumnClassDefId, ConditionBase condition, int? maximumRows, ColumnClassDef masterColumnClassDef, int? restrictId, string restrictSql)
  {
    string where = string.Empty;
    string topSqlStr = string.Empty;

    // Add top SQL part
    if (maximumRows.HasValue)
    {
      // Caps the result at maximumRows when given.
      topSqlStr = string.Concat(ResourceStrings3.GetString(-607838370), maximumRows.Value.ToString());
    }

    // Create display sql condition
    string harcodedDisplayColumn = "ShortDescription";
    // The combo shows ShortDescription unless the given display column has a DB column.
    if (displayColumnClassDefId.HasValue)
    {
      ColumnClassDef columnClassDef = GetDataLayer().GetColumnClassDefs().GetList().GetById(displayColumnClassDefId);
      if (!columnClassDef.IsEmptyDBColumnName)
        harcodedDisplayColumn = columnClassDef.DBColumnName;
    }

    // Check if exist restrict condition
    bool addRestrictParameters = false;
    // Restriction applies only when the master column has a restrict column. With restrictId the
    // caller's restrictSql is added along with its two parameters, and without it a fixed clause
    // is added instead.
    if (masterColumnClassDef != null)
    {
      if (masterColumnClassDef.ClassLinkRestrictColumnClassDefId.HasValue)
      {
        if (restrictId.HasValue)
        {
          addRestrictParameters = true;
          where = string.Concat(where, ResourceStrings3.GetString(-607867079), restrictSql, ResourceStrings3.GetString(-607838550));
        }
        else
          where += ResourceStrings3.GetString(-607838533);
      }
    }

    // The search clause extends the restrict clause built above, so searching and restricting
    // are combined.
    List<SqlParameter> paramList = new List<SqlParameter>();
    paramList.Add(SqlParameterCreator.CreateIntParameter("ClassDefId", classDefId));

    // Then Add display sql condition
    if (!string.IsNullOrEmpty(searchText))
    {
      paramList.Add(SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607838580), searchText));
      where += ResourceStrings3.GetString(-607838565);
    }

    if (addRestrictParameters)
    {
      paramList.Add(SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607838527), restrictId.Value));
      paramList.Add(SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607838498), masterColumnClassDef.Id));
    }

    // The caller's condition appends its own parameters to paramList while building its SQL.
    if (condition != null)
    {
      where = string.Concat(where, ResourceStrings3.GetString(-607867079), condition.GetSql(paramList));
    }

    // The class id is inlined four times. The display column ends the statement, and the query
    // runs outside any transaction.
    string sqlStr = string.Concat(ResourceStrings3.GetString(-607875475), topSqlStr, ResourceStrings3.GetString(-607838674), classDefId,
      ResourceStrings3.GetString(-607838714), classDefId, ResourceStrings3.GetString(-607838645), classDefId,
      ResourceStrings3.GetString(-607830117), classDefId, ResourceStrings3.GetString(-607838813), where,
      ResourceStrings3.GetString(-607875940), harcodedDisplayColumn);

    return GetAccessor().QueryTypedList<EntityInfo, EntityInfoList<EntityInfo>>(sqlStr, new SqlDataAccess<DataRow, DataRowList>.RowMapper<EntityInfo>(this.LoadEntityInfoFromReader), paramList.ToArray());
  }

  /// <summary>
  /// Return min, max, sum and average values of columns
  /// </summary>
  internal Hashtable LoadColumnStatistics(DataRowFilter filter, IClassDefBase classDefBase, ColumnClassDefList cdList)
  {
    StringBuilder joinParent = new StringBuilder();
    // Only the parent joins are needed here. The ancestor id list it returns is dropped.
    this.GetParentClassDefIds(GetDataLayer().GetClassDefs().GetList(), classDefBase, joinParent, false);

    StringBuilder innerSelect = new StringBuilder();
    StringBuilder select = new StringBuilder();
    for (int w = 0; w < cdList.Count; w++)
    {
      ColumnClassDef cd = cdList[w];
      if (select.Length > 0)
      {
        innerSelect.Append(',');
        select.Append(';');
      }

      // DateTime columns get min and max. Integer and Double columns also get sum and average.
      // Other column types add no aggregate.
      if (cd.ColumnType == ColumnType.DateTime)
      {
        innerSelect.Append(string.Format(ResourceStrings3.GetString(-607839540), cd.Id, cd.DBColumnName, cd.ParentId));
        select.Append(string.Format(ResourceStrings3.GetString(-607839696), cd.Id, cd.DBColumnName, cd.ParentId));
      }
      else if (cd.ColumnType == ColumnType.Integer || cd.ColumnType == ColumnType.Double)
      {
        innerSelect.Append(string.Format(ResourceStrings3.GetString(-607839632), cd.Id, cd.DBColumnName, cd.ParentId));
        select.Append(string.Format(ResourceStrings3.GetString(-607839773), cd.Id, cd.DBColumnName, cd.ParentId));
      }
    }

    SqlBuilder sqlBuilder = new SqlBuilder(filter, string.Empty, select.ToString());
    sqlBuilder.MappingColumnSeparator = ';';
    // StartRowIndex 0 and MaximumRows 1 are set because the aggregates produce a single row.
    sqlBuilder.StartRowIndex = 0;
    sqlBuilder.MaximumRows = 1;

    StringBuilder preSelect = new StringBuilder();
    // The same permission filter as for normal loads applies, so statistics only cover rows the
    // user may see.
    this.ApplyRolePermissionCondition(null, filter, sqlBuilder, joinParent, preSelect);

    if (classDefBase.EntityType == ClassDefEntityType.ClassDef)
    {
      // Class defs aggregate over the class table with its parent joins. Queries aggregate over
      // the query's stored SQL.
      sqlBuilder.SubSelect = string.Concat(innerSelect.ToString(), ResourceStrings3.GetString(-607830089), filter.ParentId,
        ResourceStrings3.GetString(-607830117), filter.ParentId, ResourceStrings3.GetString(-607863650), joinParent.ToString());
    }
    else
    {
      sqlBuilder.SubSelect = string.Concat(innerSelect.ToString(), ResourceStrings3.GetString(-607834245), ((Query)classDefBase).SqlDB,
        ResourceStrings3.GetString(-607834295), filter.ParentId, ResourceStrings3.GetString(-607863650), joinParent.ToString());
    }

    ApplyCondition(filter, GetDataLayer().GetColumnClassDefs().GetList(null, classDefBase), sqlBuilder, classDefBase);
    this.ApplyCustomCondition(filter, sqlBuilder);

    Hashtable result = new Hashtable();
    using (TypeDataReader reader = GetAccessor().OpenReader(preSelect.ToString() + sqlBuilder.Sql, sqlBuilder.Parameters))
    {
      if (reader.Read())
      {
        // Keys are a prefix plus the column id. A numeric column 12 yields four keys, and a
        // DateTime column yields two. If the reader returns no row, the table stays empty.
        for (int k = 0; k < cdList.Count; k++)
        {
          ColumnClassDef cd = cdList[k];
          string minKey = string.Concat(ResourceStrings3.GetString(-607875377), cd.Id);
          string maxKey = string.Concat(ResourceStrings3.GetString(-607875339), cd.Id);

          if (cd.ColumnType == ColumnType.DateTime)
          {
            result[minKey] = reader.GetNullDateTime(minKey);
            result[maxKey] = reader.GetNullDateTime(maxKey);
          }
          else if (cd.ColumnType == ColumnType.Integer || cd.ColumnType == ColumnType.Double)
          {
            string sumKey = string.Concat(ResourceStrings3.GetString(-607875345), cd.Id);
            string avgKey = string.Concat(ResourceStrings3.GetString(-607875367), cd.Id);
            result[minKey] = reader.GetNullDouble(minKey);
            result[maxKey] = reader.GetNullDouble(maxKey);
            result[sumKey] = reader.GetNullDouble(sumKey);
            result[avgKey] = reader.GetNullDouble(avgKey);
          }
        }
      }
    }

    return result;
  }

  /// <summary>
  /// Return count of rows of class def
  /// </summary>
  internal int CountDataRows(int classDefId)
  {
    // The scalar is unboxed directly to int, so the count expression must return an int.
    return (int)GetAccessor().ExecuteScalarInTransactionWithInfo(null, string.Concat(ResourceStrings3.GetString(-607839874), classDefId), null, null);
  }

  /// <summary>
  /// Delete rows by name
  /// </summary>
  internal void DeleteRowsByName(SqlTransaction transaction, string name)
  {
    SqlParameter[] parameters = new SqlParameter[1];
    parameters[0] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607839913), name);
    // The name is passed as a parameter, not concatenated into the SQL.
    GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607840095), parameters);
  }

  /// <summary>
  /// Return id of child data row
  /// </summary>
  internal int? GetChildDataRowId(SqlTransaction transaction, int classDefId, int id)
  {
    SqlParameter[] parameters = new SqlParameter[1];
    parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), id);
    // Returns null when the row has no child link or doesn't exist.
    return (int?)GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, string.Concat(ResourceStrings3.GetString(-607840124), classDefId, ResourceStrings3.GetString(-607840002)), parameters, null);
  }

  /// <summary>
  /// Set reference of row
  /// </summary>
  internal void SetRowReference(SqlTransaction transaction, int classDefId, int id, int referenceId)
  {
    SqlParameter[] parameters = new SqlParameter[2];
    parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), id);
    parameters[1] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607907766), referenceId);
    GetAccessor().ExecuteNonQueryInTransaction(transaction, string.Concat(ResourceStrings3.GetString(-607834670), classDefId, ResourceStrings3.GetString(-607840060)), parameters);
  }

  /// <summary>
  /// Return class def ids of the row chain
  /// </summary>
  internal List<int> GetParentChainIds(SqlTransaction transaction, DataRow dataRow, out int classDefId, out int dataRowId)
  {
    // Follows child links from the row down the class hierarchy. The out parameters end at the
    // last row reached.
    List<int> classDefIds = new List<int>();
    classDefId = dataRow.ParentId;
    dataRowId = dataRow.Id;
    int? childClassDefId = null;
    int? childDataRowId = null;
    ClassDefList classDefList = GetDataLayer().GetClassDefs().GetList();

    // A new row that already names a child starts from that child, which is also the first entry
    // of the result.
    if (dataRow.IsNew && dataRow.ChildClassDefId.HasValue)
    {
      classDefId = dataRow.ChildClassDefId.Value;
      dataRowId = dataRow.ChildDataRowId.Value;
      classDefIds.Add(classDefId);
    }

    // Stops at a class without children or a row without a child link. Row 40 of class 2 linking
    // to row 77 of class 9, a class with no children, returns [9] with classDefId 9 and dataRowId
    // 77.
    do
    {
      ClassDefList childList = classDefList.GetAllChildFromClassDef(classDefId);
      if (childList.Count == 0)
        return classDefIds;

      childClassDefId = null;
      using (TypeDataReader reader = GetAccessor().OpenReaderInTransaction(transaction, string.Concat(ResourceStrings3.GetString(-607840246), classDefId, ResourceStrings3.GetString(-607838749), dataRowId), null))
      {
        if (reader.Read())
        {
          childClassDefId = reader.GetNullInteger("ChildClassDefId");
          childDataRowId = reader.GetNullInteger("ChildDataRowId");
        }
      }

      if (childClassDefId.HasValue)
      {
        classDefId = childClassDefId.Value;
        // A child class id without a child row id makes .Value throw.
        dataRowId = childDataRowId.Value;
        classDefIds.Add(classDefId);
      }
    } while (childClassDefId.HasValue);

    return classDefIds;
  }

  /// <summary>
  /// Return usage counts of person in person columns
  /// </summary>
  internal UserUsedSumList GetUserUsedSums(List<int> classDefIds, int contactPersonId)
  {
    string sql = string.Concat(
      ResourceStrings3.GetString(-607840138),
      GetDataLayer().GetLocalizations().ParentLocalizetWrap(ParentLocalizeType.Model, ResourceStrings3.GetString(-607840188)),
      ResourceStrings3.GetString(-607890669),
      GetDataLayer().GetLocalizations().ParentLocalizetWrap(ParentLocalizeType.ClassDef, ResourceStrings3.GetString(-607807369)),
      ResourceStrings3.GetString(-607890669),
      GetDataLayer().GetLocalizations().ParentLocalizetWrap(ParentLocalizeType.ColumnClassDefName, ResourceStrings3.GetString(-607840171)),
      ResourceStrings3.GetString(-607840321));

    if (classDefIds != null)
    {
      // Optionally limits the person columns to the given classes, joined into an inline list.
      sql = sql + ResourceStrings3.GetString(-607840625) + Utils.ConvertToSeparatedString(classDefIds, ResourceStrings3.GetString(-607863674), string.Empty) + ResourceStrings3.GetString(-607869758);
    }
    sql += ResourceStrings3.GetString(-607876989);

    GetDataLayer().GetClassDefs().GetList();
    GetDataLayer().GetModels().GetList();

    UserUsedSumList list = new UserUsedSumList();
    using (TypeDataReader reader = GetAccessor().OpenReader(sql, null))
    {
      while (reader.Read())
      {
        UserUsedSum item = new UserUsedSum();
        item.Id = reader.GetInteger("Id");
        item.ObjectId = reader.GetInteger("ClassDefId");
        item.ObjectName = reader.GetString(ResourceStrings3.GetString(-607840532));
        item.ColumnClassDefId = reader.GetInteger(ResourceStrings3.GetString(-607887910));
        item.DBColumnName = reader.GetString(ResourceStrings3.GetString(-607904722));
        item.Description = reader.GetString(ResourceStrings3.GetString(-607873460));
        item.ContactPerson = PersonInfo.Create(reader.GetNullInteger(ResourceStrings3.GetString(-607840515)), reader.GetString(ResourceStrings3.GetString(-607865379)), reader.GetNullDateTime(ResourceStrings3.GetString(-607840568)));
        item.Count = 0;
        list.Add(item);
      }
    }

    // Runs one count query per column. Columns without a DB column count the person in the class's
    // multi-person link table by column id, and the others count rows whose column equals the
    // person id.
    for (int s = 0; s < list.Count; s++)
    {
      UserUsedSum item = list[s];
      if (string.IsNullOrEmpty(item.DBColumnName))
      {
        item.Count = (int)GetAccessor().ExecuteScalarInTransactionWithInfo(null, string.Concat(ResourceStrings3.GetString(-607840552), item.ObjectId, ResourceStrings3.GetString(-607840709),
          item.ObjectId, ResourceStrings3.GetString(-607840744), item.ColumnClassDefId, ResourceStrings3.GetString(-607840650), contactPersonId), null, null);
      }
      else
      {
        item.Count = (int)GetAccessor().ExecuteScalarInTransactionWithInfo(null, string.Concat(ResourceStrings3.GetString(-607840552), item.ObjectId, ResourceStrings3.GetString(-607840865),
          item.DBColumnName, ResourceStrings3.GetString(-607867083), contactPersonId), null, null);
      }
    }

    return list;
  }

  /// <summary>
  /// Return true if row is referenced from any of the columns
  /// </summary>
  internal bool HasLinkedValues(SqlTransaction transaction, int id, ColumnClassDefList cdList)
  {
    SqlParameter[] parameters = new SqlParameter[1];
    parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), id);

    bool isFirst = true;
    // Builds one statement from a fixed opening, one check per column separated by a fixed
    // fragment, and a fixed closing. Any returned row means the id is still referenced.
    StringBuilder sql = new StringBuilder(ResourceStrings3.GetString(-607840822));
    sql.AppendLine();

    for (int g = 0; g < cdList.Count; g++)
    {
      ColumnClassDef cd = cdList[g];
      if (!isFirst)
        sql.AppendLine(ResourceStrings3.GetString(-607840984));
      isFirst = false;

      // Single links check the column in the owning class's table, and multi links check the link
      // table for that foreign class and column id.
      if (cd.ClassLinkType == (int)ClassLinkType.SingleLink)
        sql.AppendFormat(ResourceStrings3.GetString(-607840968), cd.ParentId, cd.DBColumnName);
      else
        sql.AppendFormat(ResourceStrings3.GetString(-607840910), cd.ParentId, cd.ClassLinkForeingClassDefId.Value, cd.Id);
      sql.AppendLine();
    }
    sql.AppendLine(ResourceStrings3.GetString(-607841049));

    TypeDataReader reader = GetAccessor().OpenReaderInTransaction(transaction, sql.ToString(), parameters);
    bool result = reader.Read();
    reader.Close();
    return result;
  }

  /// <summary>
  /// Delete row with dependent data
  /// </summary>
  internal void DeleteRowCascade(SqlTransaction transaction, int classDefId, int id)
  {
    // The class id goes into the template and the row id is passed as a parameter.
    string sql = string.Format(ResourceStrings3.GetString(-607841038), classDefId);
    SqlParameter[] parameters = new SqlParameter[1];
    parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607841159), id);
    GetAccessor().ExecuteNonQueryInTransaction(transaction, sql, parameters);
  }

  /// <summary>
  /// Rebuild links between rows of class def hierarchy
  /// </summary>
  internal void RebuildHierarchyLinks(SqlTransaction transaction, List<int> classDefIds)
  {
    // Needs at least two classes. All statements share one batch Guid parameter, and the same
    // fixed statement runs first and last.
    if (classDefIds != null && classDefIds.Count > 1)
    {
      Guid batchGuid = Guid.NewGuid();
      SqlParameter[] parameters = new SqlParameter[1];
      parameters[0] = SqlParameterCreator.CreateUniqueIdentifierParameter(ResourceStrings3.GetString(-607880287), batchGuid);

      GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607841216), parameters);

      // For [2, 5, 9], the pair (2, 5) uses one template and (5, 9) another. A per-class statement
      // then runs for 2 and 5, and a different one for 5 and 9.
      string sql = string.Format(ResourceStrings3.GetString(-607841398), classDefIds[0], classDefIds[1]);
      GetAccessor().ExecuteNonQueryInTransaction(transaction, sql, parameters);

      for (int f = 1; f < classDefIds.Count - 1; f++)
      {
        sql = string.Format(ResourceStrings3.GetString(-607841524), classDefIds[f], classDefIds[f + 1]);
        GetAccessor().ExecuteNonQueryInTransaction(transaction, sql, parameters);
      }

      for (int g = 0; g < classDefIds.Count - 1; g++)
      {
        sql = string.Format(ResourceStrings3.GetString(-607841578), classDefIds[g]);
        GetAccessor().ExecuteNonQueryInTransaction(transaction, sql, parameters);
      }

      for (int i = 1; i < classDefIds.Count; i++)
      {
        sql = string.Format(ResourceStrings3.GetString(-607841861), classDefIds[i]);
        GetAccessor().ExecuteNonQueryInTransaction(transaction, sql, parameters);
      }

      GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607841216), parameters);
    }
  }

  /// <summary>
  /// Return true if no row matches the column check
  /// </summary>
  internal bool ExecuteRowUpdate(SqlTransaction transaction, int classDefId, string columnName, List<int> excludedIds)
  {
    // Returns true when the check finds no row. Excluded ids go into an inline list.
    string sql = string.Format(ResourceStrings3.GetString(-607842008), classDefId, columnName);
    if (excludedIds != null && excludedIds.Count > 0)
    {
      sql = sql + ResourceStrings3.GetString(-607841948) + Utils.ConvertToSeparatedString(excludedIds, ResourceStrings3.GetString(-607863674), string.Empty) + ResourceStrings3.GetString(-607869758);
    }
    object result = GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, sql, null, null);
    return result == null;
  }

  /// <summary>
  /// Return true if no row matches the column pair check
  /// </summary>
  internal bool ExecuteRowPatch(SqlTransaction transaction, int classDefId, string firstColumn, string secondColumn, List<int> excludedIds)
  {
    string firstExclusion = string.Empty;
    string secondExclusion = string.Empty;
    // The same excluded ids are applied to both columns through two different fragments.
    if (excludedIds != null && excludedIds.Count > 0)
    {
      string ids = Utils.ConvertToSeparatedString(excludedIds, ResourceStrings3.GetString(-607863674), string.Empty);
      firstExclusion = ResourceStrings3.GetString(-607841973) + ids + ResourceStrings3.GetString(-607869758);
      secondExclusion = ResourceStrings3.GetString(-607841962) + ids + ResourceStrings3.GetString(-607869758);
    }

    string sql = string.Format(ResourceStrings3.GetString(-607842127), classDefId, firstExclusion, secondExclusion, firstColumn, secondColumn);
    object result = GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, sql, null, null);
    return result == null;
  }

  /// <summary>
  /// Return true if no row matches the column pair check of template
  /// </summary>
  internal bool ExecuteRowPatchFromTemplate(SqlTransaction transaction, int classDefId, string firstColumn, string secondColumn, List<int> excludedIds)
  {
    string firstExclusion = string.Empty;
    string secondExclusion = string.Empty;
    if (excludedIds != null && excludedIds.Count > 0)
    {
      string ids = Utils.ConvertToSeparatedString(excludedIds, ResourceStrings3.GetString(-607863674), string.Empty);
      firstExclusion = ResourceStrings3.GetString(-607841973) + ids + ResourceStrings3.GetString(-607869758);
      secondExclusion = ResourceStrings3.GetString(-607841962) + ids + ResourceStrings3.GetString(-607869758);
    }

    // Same as ExecuteRowPatch but with a different template. It returns true when no row is found.
    string sql = string.Format(ResourceStrings3.GetString(-607842424), classDefId, firstExclusion, secondExclusion, firstColumn, secondColumn);
    object result = GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, sql, null, null);
    return result == null;
  }

  #endregion

  /// <summary>
  /// Data passed to entity creation
  /// </summary>
  private sealed class ReadContext
  {
    /// <summary>
    /// The columns the mapper reads per record. A null list skips all column reads, including
    /// routed parent ids.
    /// </summary>
    public ColumnClassDefList ColumnClassDefList { get; set; }

    public ClassDefEntityType ParentColumnType { get; set; }

    /// <summary>
    /// Set only for query loads. When it is null, CreateEntity reads the class id from the
    /// ClassDefId column.
    /// </summary>
    public int? ParentId { get; set; }

    /// <summary>
    /// True only for archive class loads. CreateEntity then reads the archive id, user and date.
    /// </summary>
    public bool Archive { get; set; }

    public DataRowFilter Filter { get; set; }

    /// <summary>
    /// Ancestor class ids whose short descriptions and row ids were selected, nearest-first. Null
    /// in count mode or when the class has no parent.
    /// </summary>
    public List<int> RoutedClassDefIds { get; set; }

    /// <summary>
    /// When true, CreateEntity reads ChildClassDefId and ChildDataRowId, which LoadForClassDef
    /// selects only if the class has child classes.
    /// </summary>
    public bool HasChildClassDefs { get; set; }
  }
}
