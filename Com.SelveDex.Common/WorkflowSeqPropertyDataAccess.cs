/*
 * Stores named, typed properties with default values for a workflow sequence version, optionally
 * bound to a run. SelectProperties filters by id, version and run, and Fill maps each row. The
 * base class calls OnInserting and OnUpdating inside a transaction, the update carrying a version
 * check. DeleteById and SetDefaultValue run without a transaction. MoveProperty runs a
 * version-and-run procedure in the caller's transaction.
 */
using System;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

internal sealed class WorkflowSeqPropertyDataAccess : EntityManagerBase<WorkflowSeqProperty, WorkflowSeqPropertyList, WorkflowSeqPropertyFilter, DataLayer>
{
    internal WorkflowSeqPropertyDataAccess(DataLayer dataLayer)
        : base(dataLayer)
    {
        // Registers SQL Server error 2627, a unique key violation, as PropertyIsUsed with the
        // accessor. The returned info is not kept.
        GetAccessor().RegisterExceptionInfo(2627, "PropertyIsUsed", null, "Property");
    }

    #region SELECT

    internal WorkflowSeqPropertyList SelectProperties(SqlTransaction sqlTran, WorkflowSeqPropertyFilter filter)
    {
        // When the filter names no sort, results are ordered by Code.
        FilterBase.SetSortIsEmpty(filter, "Code");
        // Apart from Id, columns are unqualified. That works because the query reads one table
        // with no joins.
        SqlBuilder sb = new SqlBuilder(filter, @"SELECT 
            WorkflowSeqProperty.Id,
            WorkflowSeqRunId,
            WorkflowSeqVersionId,
            Code,
            Type,
            DefaultValue,
            DefaultValueDate,
            Version
            FROM WorkflowSeqProperty", " ORDER BY WorkflowSeqProperty.Code ASC ");

        if (filter != null)
        {
            sb.Add("Id", filter.Id);
            sb.Add("WorkflowSeqVersionId", filter.WorkflowSeqVersionId);

            sb.Add("WorkflowSeqRunId", filter.WorkflowSeqRunId);
            // With a run id, only that run's rows match. Without one, IS NULL keeps only rows
            // bound to no run. For example, a filter with just WorkflowSeqVersionId 5 returns
            // version 5's properties that have no run.
            if (!filter.WorkflowSeqRunId.HasValue)
                sb.AddSql("WorkflowSeqRunId IS NULL");
        }
        return GetAccessor().QueryEntityListInTransaction(sqlTran, sb.Sql, Fill, sb.Parameters);
    }

    private WorkflowSeqProperty Fill(TypeDataReader rs)
    {
        WorkflowSeqProperty e = new WorkflowSeqProperty();
        e.Id = rs.GetInteger("Id");

        e.WorkflowSeqVersionId = rs.GetInteger("WorkflowSeqVersionId");
        e.WorkflowSeqRunId = rs.GetNullInteger("WorkflowSeqRunId");
        e.Code = rs.GetString("Code");
        e.Type = rs.GetInteger("Type");
        e.DefaultValue = rs.GetString("DefaultValue");
        // The date default is held apart from the string default and may be null.
        e.DefaultValueDate = rs.GetNullDateTime("DefaultValueDate");
        e.Version = rs.GetInteger("Version");

        return e;
    }

    #endregion

    #region DELETE

    internal void DeleteById(int id)
    {
        SqlParameter[] ssp = new SqlParameter[] { SqlParameterCreator.CreateIntParameter("@Id", id) };
        GetAccessor().ExecuteNonQuery("WorkflowSeqPropertyDelete", ssp);
    }

    #endregion

    #region INSERT

    #region WorkflowSeqPropertyInsert

    /// <summary>
    /// No id is read back from the insert procedure, so entity.Id is not set by this method.
    /// </summary>
    protected override void OnInserting(SqlTransaction tran, WorkflowSeqProperty entity)
    {
        SqlParameter[] ssp = new SqlParameter[]
        {
            SqlParameterCreator.CreateNVarcharParameter("@Code", entity.Code),
            SqlParameterCreator.CreateIntParameter("WorkflowSeqVersionId", entity.WorkflowSeqVersionId),
            SqlParameterCreator.CreateNVarcharParameter("DefaultValue", entity.DefaultValue),
            SqlParameterCreator.CreateNullDateTimeParameter("@DefaultValueDate", entity.DefaultValueDate),
            SqlParameterCreator.CreateIntParameter("@Type", entity.Type),
            SqlParameterCreator.CreateNullIntParameter("WorkflowSeqRunId", entity.WorkflowSeqRunId)
        };
        GetAccessor().ExecuteNonQueryInTransaction(tran, "WorkflowSeqPropertyInsert", ssp);
    }

    #endregion

    #endregion

    #region UPDATE

    #region WorkflowSeqPropertyUpdate

    /// <summary>
    /// Code, Type and WorkflowSeqVersionId are not sent, so an update can change only the defaults
    /// and the run id. Version goes along for the concurrency check.
    /// </summary>
    protected override void OnUpdating(SqlTransaction tran, WorkflowSeqProperty entity)
    {
        SqlParameter[] ssp = new SqlParameter[] 
        {
            SqlParameterCreator.CreateIntParameter("@Id", entity.Id),
            SqlParameterCreator.CreateNVarcharParameter("DefaultValue", entity.DefaultValue),
            SqlParameterCreator.CreateNullDateTimeParameter("@DefaultValueDate", entity.DefaultValueDate),
            SqlParameterCreator.CreateNullIntParameter("WorkflowSeqRunId", entity.WorkflowSeqRunId),
            SqlParameterCreator.CreateIntParameter("Version", entity.Version)
        };
        int updated = GetAccessor().ExecuteNonQueryInTransaction(tran, "WorkflowSeqPropertyUpdate", ssp);

        // The affected-row count from the update is handed to CheckVersion together with the
        // entity.
        CheckVersion(updated, "WorkflowSeqProperty", entity);
    }    

    #endregion  

    #region WorkflowSeqPropertyUpdateValueBlob

    /// <summary>
    /// Writes only the string default through its own procedure, with no transaction and no version
    /// check.
    /// </summary>
    internal void SetDefaultValue(int id, string value)
    {
        SqlParameter[] ssp = new SqlParameter[] 
        {
            SqlParameterCreator.CreateNVarcharParameter("@Value", value),
            SqlParameterCreator.CreateIntParameter("Id", id)
        };
        GetAccessor().ExecuteNonQuery("WorkflowSeqPropertyUpdateValueBlob", ssp);
    }

    #endregion

    #region WorkflowSeqPropertyUpdateValue

    /// <summary>
    /// Sends a version id and a run id to WorkflowSeqPropertyUpdateValue in the caller's
    /// transaction. Which rows change is decided by the procedure.
    /// </summary>
    internal void MoveProperty(SqlTransaction tran, int workflowSeqVersionId, int workflowSeqRunId)
    {
        SqlParameter[] ssp = new SqlParameter[] 
        {
            SqlParameterCreator.CreateIntParameter("@WorkflowSeqVersionId", workflowSeqVersionId),
            SqlParameterCreator.CreateIntParameter("@WorkflowSeqRunId", workflowSeqRunId)
        };
        GetAccessor().ExecuteNonQueryInTransaction(tran, "WorkflowSeqPropertyUpdateValue", ssp);
    }

    #endregion

    #endregion
}
