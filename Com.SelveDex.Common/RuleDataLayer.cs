/*
 * Maps rule rows and their child rows between SQL Server stored procedures and Rule entities for
 * the generic entity manager base. Loading builds a filtered query, turns each row into a Rule
 * with CreateEntity, optionally attaches formats and calculated values, and then attaches each
 * rule's data filter. Insert and update write the rule row first and then, in the same
 * transaction, the localized error message, formats, calculated values and filter, since each
 * child write needs entity.Id. Each child list is written by a delete call that receives the rule
 * id and the list's ids, followed by one save call per item.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Microsoft.ApplicationBlocks.Data;
using Rule = Com.SelveDex.Common.Entities.Rule;

internal sealed class RuleDataLayer : EntityManagerBase<Rule, RuleList, RuleFilter, DataLayer>
{
    #region Constructor
    internal RuleDataLayer(DataLayer p) : base(p)
    {
        // Both registrations use SQL Server error 2627 (unique key violation), each paired with
        // its own resource strings, so a duplicate raised by a write can be reported with a
        // message instead of a raw SqlException.
        GetAccessor().RegisterExceptionInfo(2627, ResourceStrings3.GetString(-607678006), null, ResourceStrings3.GetString(-607677995));
        GetAccessor().RegisterExceptionInfo(2627, ResourceStrings3.GetString(-607678174), null, ResourceStrings3.GetString(-607678155));
    }
    #endregion

    #region GetEntityData
    internal RuleList LoadRules(RuleFilter filter)
    {
        // Sets a default sort when the filter has none, before SqlBuilder reads the filter.
        FilterBase.SetSortIsEmpty(filter, ResourceStrings3.GetString(-607678206));
        //先取得過濾條件
        SqlBuilder sqlBuilder = new SqlBuilder(filter, ResourceStrings3.GetString(-607678109), ResourceStrings3.GetString(-607678096));
        // With a null filter no conditions are added, so the query is not narrowed; Id and Ids are
        // both added against the id column.
        if (filter != null)
        {
            sqlBuilder.Add("id", filter.Id);
            sqlBuilder.Add("id", filter.Ids);
            sqlBuilder.Add("parent_id", filter.ParentId);
            // The enum goes in as its integer value, matching how CreateEntity reads parent_type
            // back.
            sqlBuilder.Add("parent_type", (int?)filter.ParentType);
        }
        RuleList list = GetAccessor().QueryEntityList(sqlBuilder.Sql, CreateEntity, sqlBuilder.Parameters);

        // Formats and calculated values each cost one procedure call per rule, so they load only
        // when the filter asks; a null filter skips them.
        if (filter != null && filter.Filter_LoadSubEntity)
        {
            LoadFunctionRuleFormat(list);
            LoadSubEntity(list);
        }

        #region Load也有條件式的子元素
        // Runs whatever the flag says, one data-filter query per returned rule.
        LoadFilter(list);
        #endregion

        return list;
    }

    /// <summary>
    /// Row mapper passed to QueryEntityList. Integer columns are cast straight to the enum types,
    /// so a stored number with no matching member still gives an enum value rather than an error.
    /// Nullable columns use GetNullInteger; Version is later sent back by OnUpdating.
    /// </summary>
    private Rule CreateEntity(TypeDataReader dataReader)
    {
        Rule entity = new Rule();
        entity.Id = dataReader.GetInteger("id");
        entity.Code = dataReader.GetString("code");
        entity.ParentId = dataReader.GetInteger("parent_id");
        entity.ParentType = (RuleParentType) dataReader.GetInteger("parent_type");
        entity.EventType = (RuleEventType)dataReader.GetInteger("event_type");
        entity.ActionType = (RuleActionType)dataReader.GetInteger("action_type");
        entity.ColumnClassDefId = dataReader.GetNullInteger("column_class_def_id");
        entity.NotificationId = dataReader.GetNullInteger("notification_id");
        entity.NotificationCondition = dataReader.GetString("notification_condition");
        entity.NotificationCodeFormula = dataReader.GetString("notification_code_formula");
        entity.WorkflowSeqId = dataReader.GetNullInteger("workflow_seq_id");
        entity.Condition = dataReader.GetString("condition");
        entity.RowBackGroundColorRuleFormat = dataReader.GetNullInteger("row_back_ground_color_rule_format_id");
        entity.Description = dataReader.GetString("description");
        entity.ErrorMessage_Loc = dataReader.GetString("error_message");
        entity.Enabled = dataReader.GetBoolean("enabled");
        entity.Order = dataReader.GetInteger("order");
        entity.DistributionGroupId = dataReader.GetNullInteger("distribution_group_id");
        entity.Script = dataReader.GetString("script");
        entity.SendColumnClassDefId = dataReader.GetNullInteger("send_column_class_def_id");
        entity.Version = dataReader.GetInteger("version");
        entity.GroupName = dataReader.GetString("group_name");
        ReadAuditFields(entity, dataReader, true, false);
        return entity;
    }

    /// <summary>
    /// Three statements run in order inside the caller's transaction and share one parameter array
    /// holding the parent id and the parent type as int, so they commit or roll back with the
    /// caller's other work.
    /// </summary>
    internal void DeleteRulesByParent(SqlTransaction trans, int parentId, RuleParentType parentType)
    {
        SqlParameter[] sps = new SqlParameter[2];
        sps[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607907766), parentId);
        sps[1] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607753799), (int)parentType);
        GetAccessor().ExecuteNonQueryInTransaction(trans, ResourceStrings3.GetString(-607678731), sps);
        GetAccessor().ExecuteNonQueryInTransaction(trans, ResourceStrings3.GetString(-607678900), sps);
        GetAccessor().ExecuteNonQueryInTransaction(trans, ResourceStrings3.GetString(-607679029), sps);
    }

    /// <summary>
    /// Same pattern as DeleteRulesByParent: four statements keyed only by the rule id, all inside
    /// the caller's transaction.
    /// </summary>
    internal void DeleteRuleDependents(SqlTransaction trans, int id)
    {
        SqlParameter[] sps = new SqlParameter[1];
        sps[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607679204), id);
        GetAccessor().ExecuteNonQueryInTransaction(trans, ResourceStrings3.GetString(-607679135), sps);
        GetAccessor().ExecuteNonQueryInTransaction(trans, ResourceStrings3.GetString(-607679281), sps);
        GetAccessor().ExecuteNonQueryInTransaction(trans, ResourceStrings3.GetString(-607679403), sps);
        GetAccessor().ExecuteNonQueryInTransaction(trans, ResourceStrings3.GetString(-607679593), sps);
    }

    protected override void OnInserting(SqlTransaction trans, Rule entity)
    {
        SqlParameter[] parameters = new SqlParameter[21];
        // Parent id, parent type, event type, action type and code are sent only on insert;
        // OnUpdating leaves them out, so an update cannot change them.
        parameters[0] = SqlParameterCreator.CreateIntParameter("parent_id", entity.ParentId);
        parameters[1] = SqlParameterCreator.CreateIntParameter("parent_type", (int)entity.ParentType);
        parameters[2] = SqlParameterCreator.CreateIntParameter("event_type", (int)entity.EventType);
        parameters[3] = SqlParameterCreator.CreateNullIntParameter("column_class_def_id", entity.ColumnClassDefId);
        parameters[4] = SqlParameterCreator.CreateNullIntParameter("notification_id", entity.NotificationId);
        // Carries the audit creator value; OnUpdating sends modifier instead.
        parameters[5] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865235), entity.Creator);
        parameters[6] = SqlParameterCreator.CreateNullIntParameter("workflow_seq_id", entity.WorkflowSeqId);
        parameters[7] = SqlParameterCreator.CreateIntParameter("action_type", (int)entity.ActionType);
        parameters[8] = SqlParameterCreator.CreateNVarcharParameter("code", entity.Code);
        parameters[9] = SqlParameterCreator.CreateNVarcharParameter("condition", entity.Condition);
        parameters[10] = SqlParameterCreator.CreateNullIntParameter("row_back_ground_color_rule_format_id", entity.RowBackGroundColorRuleFormat);
        parameters[11] = SqlParameterCreator.CreateNVarcharParameter("description", entity.Description);
        parameters[12] = SqlParameterCreator.CreateNVarcharParameter("error_message", entity.ErrorMessage_Loc);
        parameters[13] = SqlParameterCreator.CreateBitParameter("enabled", entity.Enabled);
        parameters[14] = SqlParameterCreator.CreateIntParameter("order", entity.Order);
        parameters[15] = SqlParameterCreator.CreateNVarcharParameter("notification_condition", entity.NotificationCondition);
        parameters[16] = SqlParameterCreator.CreateNVarcharParameter("notification_code_formula", entity.NotificationCodeFormula);
        parameters[17] = SqlParameterCreator.CreateNullIntParameter("distribution_group_id", entity.DistributionGroupId);
        parameters[18] = SqlParameterCreator.CreateNVarcharParameter("script", entity.Script);
        parameters[19] = SqlParameterCreator.CreateNullIntParameter("send_column_class_def_id", entity.SendColumnClassDefId);
        parameters[20] = SqlParameterCreator.CreateNVarcharParameter("group_name", entity.GroupName);
        // The scalar comes back boxed as decimal, so it is unboxed to decimal before narrowing to
        // int; unboxing straight to int would throw InvalidCastException. Id must be set here
        // because every child write below uses it.
        entity.Id = (int)(decimal)GetAccessor().ExecuteScalarInTransactionWithInfo(trans, ResourceStrings3.GetString(-607679699), parameters, null);
        // The last argument is false on insert and true on update.
        GetDataLayer().GetLocalizeStringLayer().SaveLocalizeStrings(trans, entity.Id, ParentLocalizeType.RuleErrorMessage, entity.ErrorMessage_Ls, false);
        SaveFunctionRuleFormat(trans, entity);
        // LoadAnd writes calculated values: it deletes by the current id list and then saves each
        // item.
        LoadAnd(trans, entity);
        SaveFilter(trans, entity);
    }

    protected override void OnUpdating(SqlTransaction trans, Rule entity)
    {
        // Eighteen values: id to locate the row, version for the check below, modifier for audit,
        // and the editable fields.
        SqlParameter[] parameters = new SqlParameter[18];
        parameters[0] = SqlParameterCreator.CreateIntParameter("id", entity.Id);
        parameters[1] = SqlParameterCreator.CreateNullIntParameter("column_class_def_id", entity.ColumnClassDefId);
        parameters[2] = SqlParameterCreator.CreateNullIntParameter("notification_id", entity.NotificationId);
        parameters[3] = SqlParameterCreator.CreateNVarcharParameter("modifier", entity.Modifier);
        parameters[4] = SqlParameterCreator.CreateNullIntParameter("workflow_seq_id", entity.WorkflowSeqId);
        parameters[5] = SqlParameterCreator.CreateNVarcharParameter("condition", entity.Condition);
        parameters[6] = SqlParameterCreator.CreateNullIntParameter("row_back_ground_color_rule_format_id", entity.RowBackGroundColorRuleFormat);
        parameters[7] = SqlParameterCreator.CreateNVarcharParameter("description", entity.Description);
        parameters[8] = SqlParameterCreator.CreateNVarcharParameter("error_message", entity.ErrorMessage_Loc);
        parameters[9] = SqlParameterCreator.CreateBitParameter("enabled", entity.Enabled);
        parameters[10] = SqlParameterCreator.CreateIntParameter("order", entity.Order);
        parameters[11] = SqlParameterCreator.CreateNVarcharParameter("notification_condition", entity.NotificationCondition);
        parameters[12] = SqlParameterCreator.CreateNVarcharParameter("notification_code_formula", entity.NotificationCodeFormula);
        parameters[13] = SqlParameterCreator.CreateNullIntParameter("distribution_group_id", entity.DistributionGroupId);
        parameters[14] = SqlParameterCreator.CreateNVarcharParameter("script", entity.Script);
        parameters[15] = SqlParameterCreator.CreateNullIntParameter("send_column_class_def_id", entity.SendColumnClassDefId);
        parameters[16] = SqlParameterCreator.CreateIntParameter("version", entity.Version);
        parameters[17] = SqlParameterCreator.CreateNVarcharParameter("group_name", entity.GroupName);
        // The affected-row count goes to CheckVersion with the entity whose Version was sent
        // above; the resource string is the same one LoadRules passes to SqlBuilder.
        CheckVersion(GetAccessor().ExecuteNonQueryInTransaction(trans, ResourceStrings3.GetString(-607680024), parameters), ResourceStrings3.GetString(-607678109), entity);
        GetDataLayer().GetLocalizeStringLayer().SaveLocalizeStrings(trans, entity.Id, ParentLocalizeType.RuleErrorMessage, entity.ErrorMessage_Ls, true);
        SaveFunctionRuleFormat(trans, entity);
        LoadAnd(trans, entity);
        SaveFilter(trans, entity);
    }

    /// <summary>
    /// Keeps only the first data filter found per rule; with none, Filter becomes null, which
    /// SaveFilter treats as a request to delete the stored filter.
    /// </summary>
    private void LoadFilter(RuleList list)
    {
        if (list != null)
        {
            foreach (Rule rule in list)
            {
                DataFilterFilter dataFilterFilter = new DataFilterFilter();
                dataFilterFilter.ParentId = rule.Id;
                dataFilterFilter.ParentType = DataFilterParentType.Rule;
                DataFilterList dataFilterList = GetDataLayer().GetDataFilterLayer().GetDataFilterList(null, dataFilterFilter);
                // Example: if two filters come back for rule 5, only index 0 is attached and the
                // other is ignored.
                rule.Filter = dataFilterList != null && dataFilterList.Count > 0 ? dataFilterList[0] : null;
            }
        }
    }

    /// <summary>
    /// A null Filter removes the rule's stored filter and its conditions. Otherwise ParentId and
    /// ParentType are stamped first, so a filter built before insert points at the newly assigned
    /// rule id.
    /// </summary>
    private void SaveFilter(SqlTransaction trans, Rule entity)
    {
        if (entity.Filter != null)
        {
            entity.Filter.ParentId = entity.Id;
            entity.Filter.ParentType = DataFilterParentType.Rule;
            GetDataLayer().GetDataFilterLayer().Save(trans, entity.Filter);
        }
        else
        {
            GetDataLayer().GetDataFilterLayer().DeleteDataFilterAndCondition(trans, entity.Id, DataFilterParentType.Rule);
        }
    }

    private void LoadFunctionRuleFormat(RuleList list)
    {
        if (list != null)
        {
            // One rule_format_get call per rule; the result replaces RuleFormats.
            for (int i = 0; i < list.Count;++i )
            {
                Rule item = list[i];
                SqlParameter[] paras = new SqlParameter[1];
                paras[0] = SqlParameterCreator.CreateIntParameter("rule_id", item.Id);
                String spName = "rule_format_get";
                item.RuleFormats =
                    GetAccessor().QueryTypedList<RuleFormat, RuleFormatList>(spName, CreateFunctionRuleFormat, paras);
            }
        }
    }

    /// <summary>
    /// column_class_def_id is read as a required int, while both colors may be null.
    /// </summary>
    private RuleFormat CreateFunctionRuleFormat(TypeDataReader dataReader)
    {
        RuleFormat entity = new RuleFormat();
        entity.Id = dataReader.GetInteger("id");
        entity.ColumnClassDefId = dataReader.GetInteger("column_class_def_id");
        entity.Bold = dataReader.GetBoolean("bold");
        entity.Italic = dataReader.GetBoolean("italic");
        entity.TextColor = dataReader.GetNullInteger("text_color");
        entity.BackGroundColor = dataReader.GetNullInteger("back_ground_color");
        return entity;
    }

    private void SaveFunctionRuleFormat(SqlTransaction trans, Rule entity)
    {

        SqlParameter[] paras = new SqlParameter[1];
        paras[0] = SqlParameterCreator.CreateIntParameter("rule_id", entity.Id);
        String spName = "rule_format_delete @rule_id,'"
            + Utils.ConvertToSeparatedIdString(entity.RuleFormats, ",", -1) + "'";
        GetAccessor().ExecuteNonQueryInTransaction(trans, spName, paras);

        if (entity.RuleFormats != null)
        {
            for (int i = 0; i < entity.RuleFormats.Count; ++i)
            {
                RuleFormat item = entity.RuleFormats[i];
                SqlParameter[] parameters = new SqlParameter[7];
                parameters[0] = SqlParameterCreator.CreateIntParameter("id", item.Id);
                parameters[1] = SqlParameterCreator.CreateIntParameter("rule_id", entity.Id);
                parameters[2] = SqlParameterCreator.CreateIntParameter("column_class_def_id", item.ColumnClassDefId);
                parameters[3] = SqlParameterCreator.CreateBitParameter("bold", item.Bold);
                parameters[4] = SqlParameterCreator.CreateBitParameter("italic", item.Italic);
                parameters[5] = SqlParameterCreator.CreateNullIntParameter("text_color", item.TextColor);
                parameters[6] = SqlParameterCreator.CreateNullIntParameter("back_ground_color", item.BackGroundColor);

                String saveSpName = "rule_format_save";
                GetAccessor().ExecuteNonQueryInTransaction(trans, saveSpName, parameters);
            }
        }
    }

    private void LoadSubEntity(RuleList list)
    {
        if (list != null)
        {
            // Mirrors LoadFunctionRuleFormat: one function_rule_calculate_value_get call per rule,
            // and the result replaces CalculateValues.
            for (int i = 0; i < list.Count; ++i)
            {
                Rule item = list[i];
                SqlParameter[] paras = new SqlParameter[1];
                paras[0] = SqlParameterCreator.CreateIntParameter("rule_id", item.Id);
                String spName = "function_rule_calculate_value_get";
                item.CalculateValues
                    = GetAccessor().QueryTypedList<RuleCalculateValue, RuleCalculateValueList>(spName, CreateFunctionRuleCalculateValue, paras);
            }
        }
    }

    /// <summary>
    /// Row mapper for calculated values; all three columns are required.
    /// </summary>
    private RuleCalculateValue CreateFunctionRuleCalculateValue(TypeDataReader dataReader)
    {
        RuleCalculateValue entity = new RuleCalculateValue();
        entity.Id = dataReader.GetInteger("id");
        entity.ColumnClassDefId = dataReader.GetInteger("column_class_def_id");
        entity.Formula = dataReader.GetString("formula");
        return entity;
    }

    private void LoadAnd(SqlTransaction trans, Rule entity)
    {
        SqlParameter[] paras = new SqlParameter[1];
        paras[0] = SqlParameterCreator.CreateIntParameter("rule_id", entity.Id);
        // Same delete-then-save sync as SaveFunctionRuleFormat, applied to CalculateValues: ids
        // are embedded in the command text, the rule id is a parameter, and each item's own Id
        // goes to the save procedure.
        String spName = "function_rule_calculate_value_delete @rule_id,'"
            + Utils.ConvertToSeparatedIdString(entity.CalculateValues, ",", -1) + "'";
        GetAccessor().ExecuteNonQueryInTransaction(trans, spName, paras);

        if (entity.CalculateValues != null)
        {
            for (int i = 0; i < entity.CalculateValues.Count; ++i)
            {
                RuleCalculateValue item = entity.CalculateValues[i];
                SqlParameter[] parameters = new SqlParameter[4];
                parameters[0] = SqlParameterCreator.CreateIntParameter("id", item.Id);
                parameters[1] = SqlParameterCreator.CreateIntParameter("rule_id", entity.Id);
                parameters[2] = SqlParameterCreator.CreateIntParameter("column_class_def_id", item.ColumnClassDefId);
                parameters[3] = SqlParameterCreator.CreateNVarcharParameter("formula", item.Formula);

                String saveSpName = "function_rule_calculate_value_save";
                GetAccessor().ExecuteNonQueryInTransaction(trans, saveSpName, parameters);
            }
        }
    }
    #endregion

    #region Other method
    /// <summary>
    /// Deletes by model class rather than by rule id. No transaction is passed, unlike
    /// DeleteRulesByParent, so this method does not tie the three calls together.
    /// </summary>
    internal void DeleteRule(int modelClassId)
    {
        SqlParameter[] sps = new SqlParameter[1];
        sps[0] = SqlParameterCreator.CreateIntParameter("model_class_id", modelClassId);
        GetAccessor().ExecuteNonQuery("function_rule_delete_by_model_class", sps);
        GetAccessor().ExecuteNonQuery("model_class_function_rule_link_delete_by_model_class", sps);
        GetAccessor().ExecuteNonQuery("model_class_function_rule_xlink_delete_by_model_class", sps);
    }

    #endregion

    #region ExecuteFunction

    /// <summary>
    /// Writes a plain error message with the current user name as modifier, outside any
    /// transaction. No version is sent, so no CheckVersion runs and the rule's Version is not
    /// checked.
    /// </summary>
    internal void SaveErrorMessage(int id, string errorMessage)
    {
        SqlParameter[] paras = new SqlParameter[3];
        paras[0] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607910609), errorMessage);
        paras[1] = SqlParameterCreator.CreateNVarcharParameter("modifier", GetDataLayer().GetUserName());
        paras[2] = SqlParameterCreator.CreateIntParameter("id", id);
        GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607681621), paras);
    }

    internal void SaveLocalizedErrorMessage(int id, LocalizeString errorMessage)
    {
        // Uses the same error_message column, resource string and RuleErrorMessage type that
        // insert and update use for the localized message.
        SaveLocalizedString(id, errorMessage, "error_message", ResourceStrings3.GetString(-607678109), ParentLocalizeType.RuleErrorMessage);
    }
    #endregion
}
