/*
 * Reads and writes the links between roles, workflow sequences and models kept in WorkflowRoleL.
 * SearchWorkflowSeqRoles queries a derived set that unions the stored links with generated rows
 * for basic sequences. RowReader turns each result row into a WorkflowSeqRole whose Enabled flag
 * combines the link and its role. Inserts go through SaveWorkflowSeqRole, reached from the base
 * class via OnInserting. All delete methods run the WorkflowRoleD command, each with one
 * differently named parameter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Entities.Conditions;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// Base DL for WorkflowRole
/// </summary>
internal sealed class WorkflowSeqRoleRepository : EntityManagerBase<WorkflowSeqRole, WorkflowSeqRoleList, WorkflowSeqRoleFilter, DataLayer>
{
    #region constructors

    internal WorkflowSeqRoleRepository (DataLayer dl)
        : base(dl)
    {
    }
    #endregion

    #region select

    internal WorkflowSeqRoleList SearchWorkflowSeqRoles(SqlTransaction transaction, WorkflowSeqRoleFilter filter)
    {
        if (filter == null) {
            // A null filter becomes an empty one so the sort can be set on it.
            filter = new WorkflowSeqRoleFilter();
        }
        FilterBase.SetSortIsEmpty(filter, "Model");
        SqlBuilder builder = new SqlBuilder(filter, string.Empty, @"
WFR.Id, WFR.ModelId, WFR.WorkflowSeqId, WFR.RoleId, WFR.Enabled, WFR.Operation,
dbo.GetLocalString(M.NameLocalizationId, M.NameLocalizationId, '') ModelName_LS,
dbo.GetLocalString(WFS.NameLocalizationId, WFS.NameLocalizationId, '') WorkflowSeqName_LS,
WFR.ADName RoleADName, R.ADName RoleADNameSource, R.Enabled RoleEnabled");
        builder.MappingColumnSeparator = ';';
        // The first branch returns stored links, using the link's own ADName when set and the
        // role's ADName otherwise. The second branch pairs each model, each Basic = 1 sequence of
        // the model's basic workflow and each RoleL row. Each pair becomes a generated link with
        // Id -1 and Operation -1, so these rows have no WorkflowRoleL record behind them.
        builder.SubSelect = @"
(select 
WFR.Id, WFR.ModelId, WFR.WorkflowSeqId, WFR.RoleId, WFR.Enabled, WFR.Operation,
coalesce(WFR.ADName, Role.ADName) ADName
from
WorkflowRoleL WFR
inner join Role on Role.Id = WFR.RoleId

union all

select 
-1 Id,
Model.Id ModelId,
WorkflowSeq.Id WorkflowSeqId,
Role.Id RoleId,
WorkflowSeq.Enabled,
-1 Operation,
Role.ADName
from Model inner join WorkflowSeq on Model.BasicWorkflowId = WorkflowSeq.WorkflowId inner join RoleL Role on WorkflowSeq.Basic = 1) WFR";

        if (filter != null) {
            builder.Add("WFR.Id", filter.Id);
            builder.Add("WFR.Id", filter.Ids);
            builder.Add("WFR.ModelId", filter.ModelId);
            builder.Add("WFR.WorkflowSeqId", filter.WorkflowSeqId);
            builder.Add("WFR.RoleId", filter.RoleId);
        }
        return GetAccessor().QueryEntityListInTransaction(transaction, builder.Sql, RowReader, builder.Parameters);
    }

    private WorkflowSeqRole RowReader(TypeDataReader reader)
    {
        WorkflowSeqRole obj = new WorkflowSeqRole();
        obj.Id = reader.GetInteger("Id");
        // ModelId is read as nullable, matching the nullable @ModelId used on insert.
        obj.ModelId = reader.GetNullInteger("ModelId");
        obj.WorkflowSeqId = reader.GetInteger("WorkflowSeqId");
        obj.RoleId = reader.GetInteger("RoleId");
        obj.Operation = (WorkflowSeqRoleOperation)(reader.GetInteger("Operation"));
        obj.ModelName_Loc = reader.GetString("ModelName_LS");
        obj.WorkflowSeqName_Loc = reader.GetString("WorkflowSeqName_LS");
        // RoleName gets the link-level ADName, falling back to the role's, while RoleADNameLower
        // always takes the role's own ADName in lower case.
        obj.RoleName = reader.GetString("RoleADName");
        obj.RoleADNameLower = reader.GetString("RoleADNameSource").ToLower();
        // A link counts as enabled only when both the link row and its role are enabled.
        obj.Enabled = reader.GetBoolean("Enabled") && reader.GetBoolean("RoleEnabled");
        return obj;
    }
    #endregion

    #region crud
    internal void DeleteWorkflowSeqRole(SqlTransaction transaction, int Id)
    {
        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateIntParameter("@Id", Id);
        GetAccessor().ExecuteNonQueryInTransaction(transaction, "WorkflowRoleD", parameters);
    }

    protected override void OnInserting(SqlTransaction transaction, WorkflowSeqRole obj)
    {
        SaveWorkflowSeqRole(transaction, obj, false);
    }

    internal void SaveWorkflowSeqRole(SqlTransaction transaction, WorkflowSeqRole obj, bool overrideCurrentFalse)
    {
        SqlParameter[] parameters = new SqlParameter[5];
        parameters[0] = SqlParameterCreator.CreateNullIntParameter("@ModelId", obj.ModelId);
        parameters[1] = SqlParameterCreator.CreateIntParameter("@RoleId", obj.RoleId);
        parameters[2] = SqlParameterCreator.CreateIntParameter("@WorkflowSeqId", obj.WorkflowSeqId);
        parameters[3] = SqlParameterCreator.CreateIntParameter("@Operation", (int)obj.Operation);
        parameters[4] = SqlParameterCreator.CreateBitParameter("@Enabled", obj.Enabled);
        // ADName is always inserted as null, so a new link shows its role's ADName in searches
        // through the coalesce above.
        string sql = @"
INSERT
INTO WorkflowRoleL (ModelId, RoleId, WorkflowSeqId, Enabled, Operation, ADName)
VALUES (@ModelId, @RoleId, @WorkflowSeqId, @Enabled, @Operation, null)
select scope_identity()";
        object objID = GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, sql, parameters, null);
        // obj.Id is set only when a value comes back; scope_identity() yields a decimal, hence the
        // decimal unboxing before the int cast.
        if (objID != null) {
            obj.Id = (int)(decimal)objID;
        }
    }

    internal void DeleteWorkflowSeqRolesByModel(SqlTransaction transaction, int ModelId)
    {
        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateIntParameter("@ModelId", ModelId);
        // Uses the same WorkflowRoleD command as DeleteWorkflowSeqRole but passes @ModelId; the
        // by-sequence and by-role variants pass @WorkflowSeqId and @RoleId.
        GetAccessor().ExecuteNonQueryInTransaction(transaction, "WorkflowRoleD", parameters);
    }

    internal void DeleteWorkflowSeqRolesByWorkflowSeq(SqlTransaction transaction, int WorkflowSeqId)
    {
        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateIntParameter("@WorkflowSeqId", WorkflowSeqId);
        GetAccessor().ExecuteNonQueryInTransaction(transaction, "WorkflowRoleD", parameters);
    }

    internal void DeleteWorkflowSeqRolesByRole(SqlTransaction transaction, int RoleId)
    {
        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateIntParameter("@RoleId", RoleId);
        GetAccessor().ExecuteNonQueryInTransaction(transaction, "WorkflowRoleD", parameters);
    }
    #endregion
}
