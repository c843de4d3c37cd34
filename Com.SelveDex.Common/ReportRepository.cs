/*
 * Reads and writes report definitions and report run logs in SQL Server, through the accessor and
 * data layer that the base manager provides. A search builds one SQL statement from the filter and
 * maps each row with ReadReport. When asked, it also fills each report's columns, read access,
 * data filter, sort orders and model ids, with one further lookup per report for each of these.
 * Insert and update write the main row first and then rewrite every child collection keyed by the
 * report id, all in the caller's transaction. Other methods run a report's data query into rows or
 * a table, and record each run in the log.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.DataLayers;

/// <summary>
/// Report
/// </summary>
internal sealed partial class ReportRepository : EntityManagerBase<Report, ReportList, ReportFilter, DataLayer>
{

    /// <summary>
    /// ReportRepository
    /// </summary>
    /// <param name="dataLayer"></param>
    internal ReportRepository(DataLayer dataLayer) : base(dataLayer)
    {
        // Registers how the accessor should handle SQL error number 2627, using two resource
        // strings and a null third value. Doing it in the constructor puts it in place before any
        // method of this repository runs a statement.
        GetAccessor().RegisterExceptionInfo(2627, ResourceStrings3.GetString(-607670204), null, ResourceStrings3.GetString(-607670359));
    }

    /// <summary>
    /// SearchReports
    /// </summary>
    /// <param name="filter"></param>
    /// <returns></returns>
    internal ReportList SearchReports(ReportFilter filter)
    {
        // The base select is built from fixed resource strings, with the localizer's expressions
        // for report name, group name and description spliced in between them. The sub-select set
        // below uses the same three localize types in the same order, so the two texts must change
        // together.
        SqlBuilder builder = new SqlBuilder(filter, String.Empty, ResourceStrings3.GetString(-607670361) + GetDataLayer().GetLocalizer().Localize(ParentLocalizeType.ReportName, ResourceStrings3.GetString(-607670519)) + ResourceStrings3.GetString(-607670524) + GetDataLayer().GetLocalizer().Localize(ParentLocalizeType.ReportGroupName, ResourceStrings3.GetString(-607670519)) + ResourceStrings3.GetString(-607670438) + GetDataLayer().GetLocalizer().Localize(ParentLocalizeType.ReportDescription, ResourceStrings3.GetString(-607670519)) + ResourceStrings3.GetString(-607670550));
        // The builder splits the mapping columns in the select text on ';'. The strings above and
        // below are written for that separator.
        builder.MappingColumnSeparator = ';';
        // The sub-select repeats the localized name, group name and description expressions. It
        // uses different resource strings around them than the base select does.
        builder.SubSelect = ResourceStrings3.GetString(-607670843) + GetDataLayer().GetLocalizer().Localize(ParentLocalizeType.ReportName, ResourceStrings3.GetString(-607670519)) + ResourceStrings3.GetString(-607671213) + GetDataLayer().GetLocalizer().Localize(ParentLocalizeType.ReportGroupName, ResourceStrings3.GetString(-607670519)) + ResourceStrings3.GetString(-607671421) + GetDataLayer().GetLocalizer().Localize(ParentLocalizeType.ReportDescription, ResourceStrings3.GetString(-607670519)) + ResourceStrings3.GetString(-607671352);
        // With a null filter no conditions are added here. The sub-entity loading after the query
        // is also skipped, so only the main report fields are filled.
        if (filter != null)
        {
            // Id and Ids go under the same column key, one as a single value and one as a list.
            // The builder decides how each one contributes.
            builder.Add(ResourceStrings3.GetString(-607800274), filter.Id);
            builder.Add(ResourceStrings3.GetString(-607800274), filter.Ids);
            // personWhere gathers the model, person, public and owner conditions as plain SQL
            // text. It stays null when none apply, and only a non-empty result reaches the
            // builder.
            String personWhere = null;
            // The model ids are joined once into a separated string, and that same text goes into
            // two places of the condition. For ids {3, 7}, the joined text appears twice, between
            // three resource strings.
            if ((filter.ModelIds != null) && (filter.ModelIds.Count > 0))
            {
                String modelIdsString = Utils.ConvertToSeparatedString(filter.ModelIds, ResourceStrings3.GetString(-607863674), String.Empty);
                personWhere = ResourceStrings3.GetString(-607671470) + modelIdsString + ResourceStrings3.GetString(-607671659) + modelIdsString + ResourceStrings3.GetString(-607671766);
            }

            // A person id always adds a direct person condition. It can also add a
            // group-membership condition and a role condition, and all values are written into the
            // SQL text as integers.
            if (filter.PersonId != null)
            {
                // Append receives the resource string as its third argument here. The Public and
                // Owner branches below pass it as the second argument instead.
                personWhere = StringHelper.Append(personWhere, string.Empty, ResourceStrings3.GetString(-607830054));
                personWhere += ResourceStrings3.GetString(-607671772) + filter.PersonId.Value + ResourceStrings3.GetString(-607869758);
                // Only PersonGroupClassDefId is tested, so PersonsInGroupColumnClassDefId must
                // also be set whenever it is. Otherwise .Value throws InvalidOperationException
                // while the string is being built.
                if (AppObject.PersonGroupClassDefId != null)
                    personWhere += ResourceStrings3.GetString(-607671684) + AppObject.PersonGroupClassDefId.Value + ResourceStrings3.GetString(-607671881) + AppObject.PersonsInGroupColumnClassDefId.Value + ResourceStrings3.GetString(-607671816) + filter.PersonId.Value + ResourceStrings3.GetString(-607869758);

                // Role ids count only inside the person branch: roles given without a person id
                // add nothing. Like the model ids, the joined role list is written into the
                // condition twice.
                if ((filter.PersonRoleIds != null) && (filter.PersonRoleIds.Count > 0))
                {
                    personWhere += ResourceStrings3.GetString(-607672005) + Utils.ConvertToSeparatedString(filter.PersonRoleIds, ResourceStrings3.GetString(-607863674), string.Empty) + ResourceStrings3.GetString(-607672066) + Utils.ConvertToSeparatedString(filter.PersonRoleIds, ResourceStrings3.GetString(-607863674), string.Empty) + ResourceStrings3.GetString(-607672448);
                }
            }

            // Public adds a fixed condition with no values from the filter.
            if (filter.Public)
            {
                personWhere = StringHelper.Append(personWhere, ResourceStrings3.GetString(-607830054), string.Empty);
                personWhere += ResourceStrings3.GetString(-607672542);
            }

            // The owner id is written into the SQL text as an integer, between two resource
            // strings.
            if (filter.OwnerId != null)
            {
                personWhere = StringHelper.Append(personWhere, ResourceStrings3.GetString(-607830054), string.Empty);
                personWhere += ResourceStrings3.GetString(-607672567) + filter.OwnerId.Value + ResourceStrings3.GetString(-607869758);
            }

            // All collected conditions are wrapped once and added as one SQL fragment. A filter
            // that sets none of ModelIds, PersonId, Public or OwnerId adds no restriction here.
            if (!string.IsNullOrEmpty(personWhere))
                builder.AddSql(ResourceStrings3.GetString(-607874358) + personWhere + ResourceStrings3.GetString(-607869758));

            // The search text is the only free string from the filter. It goes in as an nvarchar
            // parameter, and the fragment added next refers to it by that parameter name.
            if (!string.IsNullOrEmpty(filter.FindText))
            {
                builder.AddParameter(SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607672547), filter.FindText));
                builder.AddSql(ResourceStrings3.GetString(-607672554));
            }
            // Adds an is-null condition on one column only when Filter_OnlyActive is true.
            builder.AddIsNullIfTrue(ResourceStrings3.GetString(-607672699), filter.Filter_OnlyActive);
        }

        // Runs the built SQL with the builder's collected parameters. ReadReport turns each row
        // into a Report.
        ReportList results = GetAccessor().QueryEntityList(builder.Sql, ReadReport, builder.Parameters);
        // Each loader below calls once per report. With 20 reports that makes 20 column queries,
        // 20 read-access queries, 20 filter lookups, 20 order loads and 20 model queries.
        if ((filter != null) && filter.Filter_LoadSubEntity)
        {
            // Besides loading the columns, LoadColumns numbers them with GenerateIdTemp.
            // LoadDataRows later passes column.IdTemp on, so it depends on this step.
            LoadColumns(results);
            LoadReadAccess(results);
            LoadFilter(results);
            LoadOrders(results);
            LoadModels(results);
        }
        return results;
    }

    /// <summary>
    /// ReadReport
    /// </summary>
    /// <param name="reader"></param>
    /// <returns></returns>
    private Report ReadReport(TypeDataReader reader)
    {
        // Column names here use the same resource keys as the parameter names in OnInserting and
        // OnUpdating. Renaming a field therefore touches all three methods.
        Report entity = new Report();
        entity.Id = reader.GetInteger(ResourceStrings3.GetString(-607864836));
        entity.Version = reader.GetInteger(ResourceStrings3.GetString(-607873410));
        entity.Code = reader.GetString(ResourceStrings3.GetString(-607865406));
        entity.Name_Loc = reader.GetString(ResourceStrings3.GetString(-607873437));
        entity.GroupName_Loc = reader.GetString(ResourceStrings3.GetString(-607797496));
        entity.Description_Loc = reader.GetString(ResourceStrings3.GetString(-607873460));
        entity.ShowType = reader.GetInteger(ResourceStrings3.GetString(-607813998));
        entity.ClassDefId = reader.GetNullInteger(ResourceStrings3.GetString(-607854374));
        entity.QueryId = reader.GetNullInteger(ResourceStrings3.GetString(-607787091));
        // The owner is built from a nullable id, a name string and a nullable date. The id goes to
        // PersonInfo.Create even when it is null.
        entity.Owner = PersonInfo.Create(reader.GetNullInteger(ResourceStrings3.GetString(-607791262)), reader.GetString(ResourceStrings3.GetString(-607672683)), reader.GetNullDateTime(ResourceStrings3.GetString(-607672603)));
        // The second GetBoolean argument differs by column: false here and for DataGroup and
        // DataGroupB, true for ShowLegendX and ShowLegendY.
        entity.Public = reader.GetBoolean(ResourceStrings3.GetString(-607672632), false);
        entity.DataColumnId = reader.GetNullInteger(ResourceStrings3.GetString(-607672635));
        entity.DataColumnId2 = reader.GetNullInteger(ResourceStrings3.GetString(-607672792));
        entity.DataColumnId3 = reader.GetNullInteger(ResourceStrings3.GetString(-607672772));
        entity.DataColumnAggregationFunction = reader.GetNullInteger(ResourceStrings3.GetString(-607672832));
        entity.DataColumnAggregationFunction2 = reader.GetNullInteger(ResourceStrings3.GetString(-607672732));
        entity.DataColumnAggregationFunction3 = reader.GetNullInteger(ResourceStrings3.GetString(-607672743));
        entity.RowColumns = reader.GetString(ResourceStrings3.GetString(-607672898));
        entity.ColColumns = reader.GetString(ResourceStrings3.GetString(-607672945));
        entity.DataGroup = reader.GetBoolean(ResourceStrings3.GetString(-607672944), false);
        entity.GraphWidth = reader.GetNullInteger(ResourceStrings3.GetString(-607672864));
        entity.GraphHeight = reader.GetNullInteger(ResourceStrings3.GetString(-607672847));
        entity.GraphLegendPosition = reader.GetNullInteger(ResourceStrings3.GetString(-607672893));
        entity.GraphLegendBackgroundColor = reader.GetNullInteger(ResourceStrings3.GetString(-607673043));
        // The B set of data columns and aggregation functions mirrors the first set, field for
        // field.
        entity.DataColumnIdB = reader.GetNullInteger(ResourceStrings3.GetString(-607673074));
        entity.DataColumnIdB2 = reader.GetNullInteger(ResourceStrings3.GetString(-607673070));
        entity.DataColumnIdB3 = reader.GetNullInteger(ResourceStrings3.GetString(-607672985));
        entity.DataColumnAggregationFunctionB = reader.GetNullInteger(ResourceStrings3.GetString(-607673012));
        entity.DataColumnAggregationFunctionB2 = reader.GetNullInteger(ResourceStrings3.GetString(-607673183));
        entity.DataColumnAggregationFunctionB3 = reader.GetNullInteger(ResourceStrings3.GetString(-607673209));
        entity.DataGroupB = reader.GetBoolean(ResourceStrings3.GetString(-607673091), false);
        entity.ShowLegendX = reader.GetBoolean(ResourceStrings3.GetString(-607673138), true);
        entity.ShowLegendY = reader.GetBoolean(ResourceStrings3.GetString(-607673136), true);
        entity.TitleX = reader.GetString(ResourceStrings3.GetString(-607673310));
        entity.TitleY = reader.GetString(ResourceStrings3.GetString(-607673281));
        // Reads the audit fields shared with other entities, with both flags true.
        ReadAuditFields(entity, reader, true, true);
        // A code starting with '*' comes back empty, so '*RPT1' reads as ''. OnUpdating never
        // sends Code, so an update does not write this empty value. Inserting such a report as new
        // makes OnInserting generate a code.
        if (!String.IsNullOrEmpty(entity.Code) && entity.Code.Length > 0 && entity.Code[0] == '*')
        {
            entity.Code = string.Empty;
        }
        return entity;
    }

    /// <summary>
    /// DeleteReport
    /// </summary>
    /// <param name="transaction"></param>
    /// <param name="id"></param>
    internal void DeleteReport(SqlTransaction transaction, int id)
    {
        // Deletes by id within the caller's transaction. The second parameter carries the value of
        // GetDataLayer().eqc(), which RenameReport also sends as its modifier.
        SqlParameter[] parameters = new SqlParameter[2];
        parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607907643), id);
        parameters[1] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607907618), GetDataLayer().eqc());
        GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607673332), parameters);
    }

    /// <summary>
    /// DeleteReportLocalizations
    /// </summary>
    /// <param name="transaction"></param>
    /// <param name="id"></param>
    internal void DeleteReportLocalizations(SqlTransaction transaction, int id)
    {
        // The parent name comes from a format string and the id. The localizer is then called once
        // for each localized field with that name, in the same transaction.
        string parentName = String.Format(ResourceStrings3.GetString(-607673253), id);
        GetDataLayer().GetLocalizer().Localize(transaction, parentName, ParentLocalizeType.ReportName);
        GetDataLayer().GetLocalizer().Localize(transaction, parentName, ParentLocalizeType.ReportGroupName);
        GetDataLayer().GetLocalizer().Localize(transaction, parentName, ParentLocalizeType.ReportDescription);
        // One parameter array serves both statements that follow. They run in order within the
        // same transaction.
        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607907766), id);
        GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607673450), parameters);
        GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607673502), parameters);
    }

    /// <summary>
    /// OnInserting
    /// </summary>
    /// <param name="transaction"></param>
    /// <param name="entity"></param>
    protected override void OnInserting(SqlTransaction transaction, Report entity)
    {
        // A report with no code gets one built from a fixed prefix and the current local time,
        // formatted by a resource string.
        if (String.IsNullOrEmpty(entity.Code))
        {
            entity.Code = ResourceStrings3.GetString(-607673715) + DateTime.Now.ToString(ResourceStrings3.GetString(-607673723));
        }
        // There are 34 parameters. Unlike OnUpdating, this sends Code but not Id, Version or
        // Modifier, and Owner sits at index 8 instead of last.
        SqlParameter[] parameters = new SqlParameter[34];
        parameters[0] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607854374), entity.ClassDefId);
        parameters[1] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607787091), entity.QueryId);
        parameters[2] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865406), entity.Code);
        parameters[3] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607873437), entity.Name_Loc);
        parameters[4] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607873460), entity.Description_Loc);
        parameters[5] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865235), entity.Creator);
        parameters[6] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607797496), entity.GroupName_Loc);
        parameters[7] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607813998), entity.ShowType);
        parameters[8] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607673621), entity.Owner);
        parameters[9] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607672632), entity.Public);
        parameters[10] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607672635), entity.DataColumnId);
        parameters[11] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607672898), entity.RowColumns);
        parameters[12] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607672945), entity.ColColumns);
        parameters[13] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607672832), entity.DataColumnAggregationFunction);
        parameters[14] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607672944), entity.DataGroup);
        parameters[15] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607672864), entity.GraphWidth);
        parameters[16] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607672847), entity.GraphHeight);
        parameters[17] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607672893), entity.GraphLegendPosition);
        parameters[18] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607673043), entity.GraphLegendBackgroundColor);
        parameters[19] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607672792), entity.DataColumnId2);
        parameters[20] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607672772), entity.DataColumnId3);
        parameters[21] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607672732), entity.DataColumnAggregationFunction2);
        parameters[22] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607672743), entity.DataColumnAggregationFunction3);
        parameters[23] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607673074), entity.DataColumnIdB);
        parameters[24] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607673070), entity.DataColumnIdB2);
        parameters[25] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607672985), entity.DataColumnIdB3);
        parameters[26] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607673012), entity.DataColumnAggregationFunctionB);
        parameters[27] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607673183), entity.DataColumnAggregationFunctionB2);
        parameters[28] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607673209), entity.DataColumnAggregationFunctionB3);
        parameters[29] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607673091), entity.DataGroupB);
        parameters[30] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607673138), entity.ShowLegendX);
        parameters[31] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607673136), entity.ShowLegendY);
        parameters[32] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607673310), entity.TitleX);
        parameters[33] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607673281), entity.TitleY);
        // The scalar is unboxed as decimal and then narrowed to int. Any other boxed type, such as
        // int, throws InvalidCastException, and a value outside the int range throws
        // OverflowException. The id is set here, before the localizations and child saves, which
        // key on it.
        entity.Id = (int) (decimal)GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, ResourceStrings3.GetString(-607673607), parameters, null);

        // The final false marks these as new localizations. OnUpdating passes true for the same
        // three calls.
        GetDataLayer().GetLocalizer().Localize(transaction, entity.Id, ParentLocalizeType.ReportName, entity.Name_Ls, false);
        GetDataLayer().GetLocalizer().Localize(transaction, entity.Id, ParentLocalizeType.ReportGroupName, entity.GroupName_Ls, false);
        GetDataLayer().GetLocalizer().Localize(transaction, entity.Id, ParentLocalizeType.ReportDescription, entity.Description_Ls, false);
        // Each child save writes rows keyed by entity.Id, so none of them may run before the id is
        // assigned above.
        SaveColumns(transaction, entity);
        SaveReadAccess(transaction, entity);
        SaveFilter(transaction, entity);
        SaveOrders(transaction, entity);
        SaveModels(transaction, entity);
    }

    /// <summary>
    /// Update
    /// </summary>
    /// <param name="transaction"></param>
    /// <param name="entity"></param>
    protected override void OnUpdating(SqlTransaction transaction, Report entity)
    {
        // There are 36 parameters, including Id, Version and Modifier. Code is not among them, so
        // an update never writes the entity's Code.
        SqlParameter[] parameters = new SqlParameter[36];
        parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), entity.Id);
        parameters[1] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607873410), entity.Version);
        parameters[2] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865271), entity.Modifier);
        parameters[3] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607854374), entity.ClassDefId);
        parameters[4] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607787091), entity.QueryId);
        parameters[5] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607873437), entity.Name_Loc);
        parameters[6] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607873460), entity.Description_Loc);
        parameters[7] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865235), entity.Creator);
        parameters[8] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607797496), entity.GroupName_Loc);
        parameters[9] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607813998), entity.ShowType);
        parameters[10] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607672632), entity.Public);
        parameters[11] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607672635), entity.DataColumnId);
        parameters[12] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607672898), entity.RowColumns);
        parameters[13] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607672945), entity.ColColumns);
        parameters[14] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607672832), entity.DataColumnAggregationFunction);
        parameters[15] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607672944), entity.DataGroup);
        parameters[16] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607672864), entity.GraphWidth);
        parameters[17] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607672847), entity.GraphHeight);
        parameters[18] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607672893), entity.GraphLegendPosition);
        parameters[19] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607673043), entity.GraphLegendBackgroundColor);
        parameters[20] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607672792), entity.DataColumnId2);
        parameters[21] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607672772), entity.DataColumnId3);
        parameters[22] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607672732), entity.DataColumnAggregationFunction2);
        parameters[23] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607672743), entity.DataColumnAggregationFunction3);
        parameters[24] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607673074), entity.DataColumnIdB);
        parameters[25] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607673070), entity.DataColumnIdB2);
        parameters[26] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607672985), entity.DataColumnIdB3);
        parameters[27] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607673012), entity.DataColumnAggregationFunctionB);
        parameters[28] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607673183), entity.DataColumnAggregationFunctionB2);
        parameters[29] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607673209), entity.DataColumnAggregationFunctionB3);
        parameters[30] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607673091), entity.DataGroupB);
        parameters[31] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607673138), entity.ShowLegendX);
        parameters[32] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607673136), entity.ShowLegendY);
        parameters[33] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607673310), entity.TitleX);
        parameters[34] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607673281), entity.TitleY);
        parameters[35] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607673621), entity.Owner);
        // The number of affected rows is not examined here. Whatever the statement does with
        // Version happens in the SQL itself.
        GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607674156), parameters);

        // True marks these as updates of existing localizations, unlike the false passed on
        // insert.
        GetDataLayer().GetLocalizer().Localize(transaction, entity.Id, ParentLocalizeType.ReportName, entity.Name_Ls, true);
        GetDataLayer().GetLocalizer().Localize(transaction, entity.Id, ParentLocalizeType.ReportGroupName, entity.GroupName_Ls, true);
        GetDataLayer().GetLocalizer().Localize(transaction, entity.Id, ParentLocalizeType.ReportDescription, entity.Description_Ls, true);
        // Child collections are rewritten in full, in the same order as on insert. A null Columns,
        // ReadUsers, ReadUserGroups, Orders or ParentIds clears those stored rows, and a null
        // Filter deletes the report's data filter.
        SaveColumns(transaction, entity);
        SaveReadAccess(transaction, entity);
        SaveFilter(transaction, entity);
        SaveOrders(transaction, entity);
        SaveModels(transaction, entity);
    }

    /// <summary>
    /// LoadReadAccess
    /// </summary>
    /// <param name="list"></param>
    private void LoadReadAccess(ReportList list)
    {
        // A null list is ignored. For each report, this reads its access rows and splits them into
        // users and groups.
        if (list != null)
        {
            string query = ResourceStrings3.GetString(-607674820);
            // The group part is appended only when person groups are configured. Otherwise the
            // base query runs alone.
            if (AppObject.PersonGroupClassDefId != null)
            {
                query = query + ResourceStrings3.GetString(-607674892) + AppObject.PersonGroupClassDefId.Value + ResourceStrings3.GetString(-607675228);
            }

            // The array is reused across reports, with a new id parameter created for each report
            // before its query.
            SqlParameter[] parameters = new SqlParameter[1];

            for (int i = 0; i < list.Count; i++)
            {
                Report report = list[i];
                parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), report.Id);
                // The using block disposes each reader before the next report's query, so only one
                // reader is open at a time.
                using (TypeDataReader dr = GetAccessor().OpenReader(query, parameters))
                {
                    while (dr.Read())
                    {
                        // Each row carries a type value. Rows of any type other than Read or
                        // GroupRead are read and skipped.
                        ReportPersonGroupType type = (ReportPersonGroupType)dr.GetInteger(ResourceStrings3.GetString(-607905621));
                        if (type == ReportPersonGroupType.Read)
                        {
                            int? v = dr.GetNullInteger(ResourceStrings3.GetString(-607755931));
                            if (v != null)
                            {
                                // Lists are created on the first matching row. A report with no
                                // read users keeps ReadUsers as null rather than an empty list.
                                if (report.ReadUsers == null)
                                {
                                    report.ReadUsers = new PersonInfoList();
                                }
                                report.ReadUsers.Add(new PersonInfo(v.Value, dr.GetString(ResourceStrings3.GetString(-607874824)), null));
                            }
                        }
                        else if (type == ReportPersonGroupType.GroupRead)
                        {
                            // Group rows take their id and name from different columns than user
                            // rows. Rows with a null id are skipped.
                            int? v = dr.GetNullInteger(ResourceStrings3.GetString(-607675199));
                            if (v != null)
                            {
                                if (report.ReadUserGroups == null)
                                {
                                    report.ReadUserGroups = new EntityInfoList<EntityInfo>();
                                }
                                // Groups are stored as PersonInfo objects in an
                                // EntityInfoList<EntityInfo>, with the group name and no date.
                                report.ReadUserGroups.Add(new PersonInfo(v.Value, dr.GetString(ResourceStrings3.GetString(-607675169)), null));
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// SaveReadAccess
    /// </summary>
    /// <param name="transaction"></param>
    /// <param name="report"></param>
    private void SaveReadAccess(SqlTransaction transaction, Report report)
    {
        // Clears every read-access row of the report, then inserts one row per user and one per
        // group. After a successful save, the stored rows match the two lists.
        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607675345), report.Id);
        GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607675330), parameters);

        // Index 0 keeps the report id. Index 2 is set once for each kind, and index 1 is replaced
        // for each entry before its insert.
        parameters = new SqlParameter[3];
        parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607675345), report.Id);
        if ((report.ReadUsers != null) && (report.ReadUsers.Count > 0))
        {
            parameters[2] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607905621), (int)ReportPersonGroupType.Read);
            for (int i = 0; i < report.ReadUsers.Count; i++)
            {
                parameters[1] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607910332), report.ReadUsers[i].Id);
                GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607675267), parameters);
            }
        }

        if ((report.ReadUserGroups != null) && (report.ReadUserGroups.Count > 0))
        {
            // The same array is reused for groups with index 2 switched to GroupRead. Groups use a
            // different insert statement and id parameter name than users.
            parameters[2] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607905621), (int)ReportPersonGroupType.GroupRead);
            for (int i = 0; i < report.ReadUserGroups.Count; i++)
            {
                parameters[1] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607675503), report.ReadUserGroups[i].Id);
                GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607675409), parameters);
            }
        }
    }

    /// <summary>
    /// LoadColumns
    /// </summary>
    /// <param name="list"></param>
    private void LoadColumns(ReportList list)
    {
        // A null list is ignored. Otherwise each report's columns are queried separately with its
        // id.
        if (list != null)
        {
            string query = ResourceStrings3.GetString(-607675647);

            SqlParameter[] parameters = new SqlParameter[1];

            for (int i = 0; i < list.Count; i++)
            {
                Report report = list[i];
                parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), report.Id);
                // Each report's Columns is replaced by the query result. An empty result therefore
                // overwrites any columns already on the entity.
                report.Columns = GetAccessor().QueryTypedList<ReportColumn, ReportColumnList>(query, ReadReportColumn, parameters);
                report.Columns.GenerateIdTemp();
            }
        }
    }

    /// <summary>
    /// ReadReportColumn
    /// </summary>
    /// <param name="reader"></param>
    /// <returns></returns>
    private static ReportColumn ReadReportColumn(TypeDataReader reader)
    {
        // IsGroup uses the one-argument GetBoolean. The other three flags pass a second argument:
        // false for ShowPoint and Fill, true for ShowLine.
        ReportColumn entity = new ReportColumn();
        entity.Id = reader.GetInteger(ResourceStrings3.GetString(-607864836));
        entity.Columns = reader.GetString(ResourceStrings3.GetString(-607875439));
        entity.IsGroup = reader.GetBoolean(ResourceStrings3.GetString(-607675891));
        entity.Name = reader.GetString(ResourceStrings3.GetString(-607873437));
        entity.AggregationFunction = (ReportColumnAggregationFunction)reader.GetInteger(ResourceStrings3.GetString(-607675877));
        entity.ShowPoint = reader.GetBoolean(ResourceStrings3.GetString(-607675795), false);
        entity.Fill = reader.GetBoolean(ResourceStrings3.GetString(-607675779), false);
        entity.ShowLine = reader.GetBoolean(ResourceStrings3.GetString(-607675832), true);
        return entity;
    }

    /// <summary>
    /// SaveColumns
    /// </summary>
    /// <param name="transaction"></param>
    /// <param name="report"></param>
    private void SaveColumns(SqlTransaction transaction, Report report)
    {
        // Deletes all of the report's column rows first, so columns removed from the list do not
        // survive a save.
        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607675345), report.Id);
        GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607675709), parameters);
        if ((report.Columns != null) && (report.Columns.Count > 0))
        {
            // Index 0 keeps the report id. Indexes 1 to 7 get new parameters for each column, and
            // rows are inserted in the list's enumeration order.
            parameters = new SqlParameter[8];
            parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607675345), report.Id);
            foreach (ReportColumn reportColumn in report.Columns)
            {
                parameters[1] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607875439), reportColumn.Columns);
                parameters[2] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607675891), reportColumn.IsGroup);
                parameters[3] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607873437), reportColumn.Name);
                parameters[4] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607675877), (int)reportColumn.AggregationFunction);
                parameters[5] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607675795), reportColumn.ShowPoint);
                parameters[6] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607675779), reportColumn.Fill);
                parameters[7] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607675832), reportColumn.ShowLine);
                GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607675833), parameters);
            }
        }
    }

    /// <summary>
    /// LoadFilter
    /// </summary>
    /// <param name="list"></param>
    private void LoadFilter(ReportList list)
    {
        if (list != null)
        {
            foreach (Report report in list)
            {
                DataFilterFilter filterFilter = new DataFilterFilter();
                filterFilter.ParentId = report.Id;
                filterFilter.ParentType = DataFilterParentType.Report;
                // The data filter repository is called with a null first argument. Only the first
                // match is kept, so a second filter for the same report is dropped, and no match
                // leaves Filter null.
                DataFilterList dataFilterList = GetDataLayer().GetDataFilter().GetList(null, filterFilter);
                report.Filter = dataFilterList != null && dataFilterList.Count > 0 ? dataFilterList[0] : null;
            }
        }
    }

    /// <summary>
    /// SaveFilter
    /// </summary>
    /// <param name="transaction"></param>
    /// <param name="report"></param>
    private void SaveFilter(SqlTransaction transaction, Report report)
    {
        if (report.Filter != null)
        {
            // Parent id and type are stamped before saving. On insert this links the filter to the
            // id that OnInserting has just assigned.
            report.Filter.ParentId = report.Id;
            report.Filter.ParentType = DataFilterParentType.Report;
            GetDataLayer().GetDataFilter().Save(transaction, report.Filter);
        }
        else
        {
            // With no filter on the entity, any stored data filter for this report is deleted.
            GetDataLayer().GetDataFilter().Delete(transaction, report.Id, DataFilterParentType.Report);
        }
    }

    /// <summary>
    /// LoadOrders
    /// </summary>
    /// <param name="list"></param>
    private void LoadOrders(ReportList list)
    {
        if (list != null)
        {
            DataOrderFilter filter;
            foreach (Report report in list)
            {
                // A new order filter is built for each report and keyed by its id and the Report
                // parent type.
                filter = new DataOrderFilter();
                filter.ParentId = report.Id;
                filter.ParentType = DataOrderParentType.Report;
                report.Orders = GetDataLayer().GetDataOrders().Load(filter);
            }
        }
    }

    /// <summary>
    /// SaveOrders
    /// </summary>
    /// <param name="transaction"></param>
    /// <param name="report"></param>
    private void SaveOrders(SqlTransaction transaction, Report report)
    {
        // Deletes every stored order of the report first. Each order in the list is then stamped
        // with the parent and saved again, so orders removed from the list disappear.
        GetDataLayer().GetDataOrders().Delete(transaction, report.Id, DataOrderParentType.Report);
        if (report.Orders != null && report.Orders.Count > 0)
        {
            foreach (DataOrder order in report.Orders)
            {
                order.ParentId = report.Id;
                order.ParentType = DataOrderParentType.Report;
                GetDataLayer().GetDataOrders().Save(transaction, order);
            }
        }
    }

    /// <summary>
    /// LoadModels
    /// </summary>
    /// <param name="list"></param>
    private void LoadModels(ReportList list)
    {
        if (list != null)
        {
            string query = ResourceStrings3.GetString(-607676135);
            SqlParameter[] parameters = new SqlParameter[1];

            for (int i = 0; i < list.Count; i++)
            {
                Report report = list[i];
                parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), report.Id);
                // ParentIds becomes the integers read from one named column of this report's
                // result.
                report.ParentIds = GetAccessor().QueryIntegers(query, ResourceStrings3.GetString(-607854534), parameters);
            }
        }
    }
    /// <summary>
    /// SaveModels
    /// </summary>
    /// <param name="transaction"></param>
    /// <param name="report"></param>
    private void SaveModels(SqlTransaction transaction, Report report)
    {
        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607675345), report.Id);
        // Clears the report's model links first, then inserts one row for each id in ParentIds. A
        // null or empty list leaves none.
        GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607676090), parameters);
        if (report.ParentIds != null && report.ParentIds.Count > 0)
        {
            parameters = new SqlParameter[2];
            parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607675345), report.Id);
            foreach (int id in report.ParentIds)
            {
                parameters[1] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607854534), id);
                GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607676288), parameters);
            }
        }
    }

    /// <summary>
    /// RenameReport
    /// </summary>
    /// <param name="id"></param>
    /// <param name="content"></param>
    internal void RenameReport(int id, string content)
    {
        // Runs outside any transaction. The modifier comes from GetDataLayer().eqc() rather than
        // from the caller, and no version is sent.
        SqlParameter[] parameters = new SqlParameter[3];
        parameters[0] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607910609), content);
        parameters[1] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865271), GetDataLayer().eqc());
        parameters[2] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), id);
        GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607676208), parameters);
    }

    #region "Log"

    /// <summary>
    /// SearchReportLogs
    /// </summary>
    /// <param name="filter"></param>
    /// <returns></returns>
    internal ReportLogList SearchReportLogs(ReportLogFilter filter)
    {
        // Starts from the same localized name, group name and description select as SearchReports.
        // The tail and the fixed sub-select that follow are different.
        SqlBuilder sb = new SqlBuilder(filter, String.Empty, ResourceStrings3.GetString(-607670361) + GetDataLayer().GetLocalizer().Localize(ParentLocalizeType.ReportName, ResourceStrings3.GetString(-607670519)) + ResourceStrings3.GetString(-607670524) + GetDataLayer().GetLocalizer().Localize(ParentLocalizeType.ReportGroupName, ResourceStrings3.GetString(-607670519)) + ResourceStrings3.GetString(-607670438) + GetDataLayer().GetLocalizer().Localize(ParentLocalizeType.ReportDescription, ResourceStrings3.GetString(-607670519)) + ResourceStrings3.GetString(-607676301));
        sb.MappingColumnSeparator = ';';
        sb.SubSelect = ResourceStrings3.GetString(-607676472);
        if (filter != null)
        {
            sb.Add(ResourceStrings3.GetString(-607800274), filter.Id);
            sb.Add(ResourceStrings3.GetString(-607800274), filter.Ids);
            // Besides Id and Ids, logs can be narrowed to one report through ReportId.
            sb.Add(ResourceStrings3.GetString(-607676741), filter.ReportId);
        }

        // Logs are mapped with ReadReportLog, with no sub-entity loading.
        return GetAccessor().QueryTypedList<ReportLog, ReportLogList>(sb.Sql, ReadReportLog, sb.Parameters);
    }

    /// <summary>
    /// ReadReportLog
    /// </summary>
    /// <param name="reader"></param>
    /// <returns></returns>
    private static ReportLog ReadReportLog(TypeDataReader reader)
    {
        ReportLog entity = new ReportLog();
        // The person is built from a nullable id, a name and a nullable date. State, StartDate,
        // Duration and Rows are required values.
        entity.Person = PersonInfo.Create(reader.GetNullInteger(ResourceStrings3.GetString(-607910332)), reader.GetString(ResourceStrings3.GetString(-607865379)), reader.GetNullDateTime(ResourceStrings3.GetString(-607676993)));
        entity.State = (ReportLogState)reader.GetInteger(ResourceStrings3.GetString(-607822562));
        entity.StartDate = reader.GetDateTime(ResourceStrings3.GetString(-607722783));
        entity.Duration = reader.GetInteger(ResourceStrings3.GetString(-607677053));
        entity.Rows = reader.GetInteger(ResourceStrings3.GetString(-607875450));
        entity.ErrorLogId = reader.GetNullInteger(ResourceStrings3.GetString(-607822554));
        return entity;
    }

    /// <summary>
    /// InsertReportLog
    /// </summary>
    /// <param name="reportId"></param>
    /// <param name="personId"></param>
    /// <param name="timeout"></param>
    /// <param name="state"></param>
    /// <param name="returnContentLength"></param>
    /// <param name="rows"></param>
    /// <param name="errorLogId"></param>
    internal void InsertReportLog(int reportId, int personId, DateTime timeout, ReportLogState state, long returnContentLength, int rows, int? errorLogId)
    {
        // The state is stored as its int value. timeout is written as a datetime parameter, and
        // the long returnContentLength goes to CreateIntParameter.
        SqlParameter[] parameters = new SqlParameter[7];
        parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607676788), reportId);
        parameters[1] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607755931), personId);
        parameters[2] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607822506), (int)state);
        parameters[3] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607676773), returnContentLength);
        parameters[4] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607676694), rows);
        parameters[5] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607822523), errorLogId);
        parameters[6] = SqlParameterCreator.CreateDateTimeParameter(ResourceStrings3.GetString(-607676699), timeout);
        // Runs outside any transaction, and the scalar the statement returns is discarded.
        GetAccessor().ExecuteScalar(ResourceStrings3.GetString(-607676683), parameters);
    }

    #endregion

    /// <summary>
    /// LoadDataRows
    /// </summary>
    /// <param name="query"></param>
    /// <param name="queryParameters"></param>
    /// <param name="columns"></param>
    /// <returns></returns>
    internal DataRowList LoadDataRows(String query, List<SqlParameter> queryParameters, ReportColumnList columns)
    {
        // The context carries the columns and this repository into the row reader. context.ReadRow
        // then runs for each row returned by the query.
        ReportRowContext context = new ReportRowContext();
        context.Columns = columns;
        context.Owner = this;
        // The flag starts false. The class link pass below runs only if it is true once all rows
        // have been read.
        context.NeedsClassLinkMapping = false;
        DataRowList dataRowList = GetAccessor().QueryTypedList<Com.SelveDex.Common.Entities.DataRow, DataRowList>(query, context.ReadRow, queryParameters.ToArray());

        if (context.NeedsClassLinkMapping)
        {
            // Loads every column definition once, so that master columns can be looked up by id
            // inside the loop.
            ColumnClassDefList ccdl = GetDataLayer().GetColumnClassDefs().GetList();
            for (int i = 0; i < context.Columns.Count; i++)
            {
                ReportColumn column = context.Columns[i];
                // Every column needs LastColumnForSqlMap when this pass runs. A null value throws
                // NullReferenceException on the next line.
                ColumnClassDef columnClassDef = column.LastColumnForSqlMap;
                if (columnClassDef.ColumnType == ColumnType.ClassLink)
                {
                    // ClassLinkType is read with .Value, so each class link column needs it set.
                    // Only Master links are mapped.
                    if (columnClassDef.ClassLinkType.Value == (int)ClassLinkType.Master)
                    {
                        ColumnClassDef masterColumnClassDef = null;
                        if (columnClassDef.ClassLinkMasterColumnClassDefId != null)
                        {
                            masterColumnClassDef = ccdl.GetById(columnClassDef.ClassLinkMasterColumnClassDefId.Value);
                        }
                        // Fills the linked values into the loaded rows with no transaction, keyed
                        // by the column's IdTemp. masterColumnClassDef stays null when the column
                        // names no master column.
                        GetDataLayer().DataRowRepository.SaveClassLinkValues(null, dataRowList, columnClassDef, column.IdTemp, masterColumnClassDef, null, null, null, true);
                    }
                }
            }
        }
        // Returns the rows whether or not the class link pass ran.
        return dataRowList;
    }

    /// <summary>
    /// LoadDataTable
    /// </summary>
    /// <param name="query"></param>
    /// <param name="queryParameters"></param>
    /// <returns></returns>
    internal DataTable LoadDataTable(String query, List<SqlParameter> queryParameters)
    {
        // Runs the query straight into a DataTable. Unlike LoadDataRows, there is no row context
        // and no class link pass.
        return GetAccessor().QueryDataTable(query, queryParameters.ToArray());
    }

    /// <summary>
    /// ReportRowContext
    /// </summary>
    private sealed partial class ReportRowContext
    {
        /// <summary>
        /// LoadDataRows checks this after the query to decide on the class link pass. It resets it
        /// to false before each query.
        /// </summary>
        public bool NeedsClassLinkMapping;
        /// <summary>
        /// The repository that runs the query, made available to the row reader.
        /// </summary>
        public ReportRepository Owner;
        /// <summary>
        /// The report columns of the current query, which LoadDataRows walks by index in the class
        /// link pass.
        /// </summary>
        public ReportColumnList Columns;
    }
}
