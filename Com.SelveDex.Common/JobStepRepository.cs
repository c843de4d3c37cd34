/*
 * Reads, writes and deletes job step rows through stored procedures, building on a generic entity
 * manager base that supplies the accessor, audit-field reading and version checking. FindJobSteps
 * turns a filter into a where clause and maps each returned row with ReadJobStep. Inserts and
 * updates arrive through the OnInserting and OnUpdating overrides, which receive a transaction
 * from the base class. DeleteStepsForJob and UpdateStepNumber also take a caller's transaction so
 * they can be grouped with other writes, while DeleteJobStep, SetModifier and the four check
 * methods run on their own.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

internal sealed class JobStepRepository : EntityManagerBase<JobStep, JobStepList, JobStepFilter, DataLayer>
{
    internal JobStepRepository(DataLayer dl) : base(dl) { }
    internal JobStepList FindJobSteps(JobStepFilter filter)
    {
        // The builder is made before the null check, so a null filter still yields a query, just
        // with none of the conditions below added.
        SqlBuilder where = new SqlBuilder(filter, "ID" , "JobID");
        // ID is added twice, once for the single Id and once for the Ids collection; how the two
        // combine is left to SqlBuilder.
        if (filter != null)
        {
            where.Add("ID", filter.Id);
            where.Add("ID", filter.Ids);
            where.Add("JobID", filter.JobId);
        }
        // Each row of the result is turned into an entity by ReadJobStep.
        return GetAccessor().QueryEntityList(where.Sql, ReadJobStep, where.Parameters);
    }
    private JobStep ReadJobStep(TypeDataReader dr)
    {
        JobStep entity = new JobStep();
        entity.Id  = dr.GetInteger( "ID") ; 
        entity.JobId  = dr.GetInteger( "JobID") ; 
        // The JobStep column fills the Step property; OnInserting writes it back under the same
        // name, and UpdateStepNumber changes it through its Step parameter.
        entity.Step  = dr.GetInteger( "JobStep") ; 
        entity.Name  = dr.GetString( "Name") ; 
        entity.Enabled  = dr.GetBoolean( "Enabled") ; 
        entity.Description  = dr.GetString( "Description") ; 
        // The stored value is kept as it is, so an unknown value yields an undefined JobStepType
        // without an error. The same holds for SuccessAction and FailAction.
        entity.Type = dr.GetInteger( "Type") ; 
        // The reference columns are read as nullable, so a step that runs no export, import, job
        // or workflow keeps null here rather than zero.
        entity.RunExportId  = dr.GetNullInteger( "RunExportID") ; 
        entity.RunImportId  = dr.GetNullInteger( "RunImportID") ; 
        entity.RunJobId  = dr.GetNullInteger( "RunJobID") ; 
        entity.SuccessAction = dr.GetInteger( "SuccessAction") ; 
        entity.FailAction = dr.GetInteger( "FailAction") ; 
        entity.CommnadLine  = dr.GetString( "CommnadLine") ; 
        entity.UrlPage  = dr.GetString( "UrlPage") ; 
        entity.JSScript  = dr.GetString( "JSScript") ; 
        entity.RunWorkflowSeqId  = dr.GetNullInteger( "RunWorkflowSeqID") ; 
        entity.Version  = dr.GetInteger( "Version") ; 
        ReadAuditFields(entity, dr, true, false);
        return entity;
    }
    internal void DeleteJobStep(Int32 id)
    {
        SqlParameter[] parms = new SqlParameter[] {
            SqlParameterCreator.CreateIntParameter( "ID" , id),
        };
        // Runs outside any transaction, so the delete stands on its own.
        GetAccessor().ExecuteNonQuery("vJobStepDeleteByID" , parms);
    }
    internal void DeleteStepsForJob(SqlTransaction transaction, Int32 id)
    {
        SqlParameter[] parms = new SqlParameter[] {
            SqlParameterCreator.CreateIntParameter( "ID" , id),
        };
        // Runs inside the caller's transaction, so these deletes commit or roll back together with
        // the rest of that work.
        GetAccessor().ExecuteNonQueryInTransaction(transaction, "vJobStepDeleteByID1" , parms);
    }
    /// <summary>
    /// No ID or Version parameter is sent, because the new row's ID is the value the procedure
    /// returns.
    /// </summary>
    protected override void OnInserting(SqlTransaction transaction , JobStep entity)
    {
        SqlParameter[] parms = new SqlParameter[] {
            SqlParameterCreator.CreateIntParameter( "JobID" , entity.JobId),
            SqlParameterCreator.CreateIntParameter( "JobStep" , entity.Step),
            SqlParameterCreator.CreateNVarcharParameter( "Name" , entity.Name),
            SqlParameterCreator.CreateNVarcharParameter( "Description" , entity.Description),
            SqlParameterCreator.CreateIntParameter( "Type" , entity.Type),
            SqlParameterCreator.CreateNullIntParameter( "RunExportID" , entity.RunExportId),
            SqlParameterCreator.CreateNullIntParameter( "RunImportID" , entity.RunImportId),
            SqlParameterCreator.CreateNullIntParameter( "RunJobID" , entity.RunJobId),
            SqlParameterCreator.CreateIntParameter( "SuccessAction" , entity.SuccessAction),
            SqlParameterCreator.CreateIntParameter( "FailAction" , entity.FailAction),
            SqlParameterCreator.CreateNVarcharParameter( "Creator" , entity.Creator),
            SqlParameterCreator.CreateBitParameter( "Enabled" , entity.Enabled),
            SqlParameterCreator.CreateNVarcharParameter( "CommnadLine" , entity.CommnadLine),
            SqlParameterCreator.CreateNVarcharParameter( "UrlPage" , entity.UrlPage),
            SqlParameterCreator.CreateNVarcharParameter( "JSScript" , entity.JSScript),
            SqlParameterCreator.CreateNullIntParameter( "RunWorkflowSeqID" , entity.RunWorkflowSeqId),
		};
        // A boxed value can only be unboxed to its exact type, so the procedure must return a
        // decimal. For example, a returned 42m becomes Id 42, while an int or null result would
        // throw.
        entity.Id = (int)(decimal)GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, "vJobStepInsert", parms, null);
    }

    /// <summary>
    /// JobID and Step are not sent, so an update leaves the owning job and the step number
    /// unchanged. Renumbering goes through UpdateStepNumber.
    /// </summary>
    protected override void OnUpdating(SqlTransaction transaction , JobStep entity) {
        SqlParameter[] parms = new SqlParameter[] {
            SqlParameterCreator.CreateNVarcharParameter( "Name" , entity.Name),
            SqlParameterCreator.CreateNVarcharParameter( "Description" , entity.Description),
            SqlParameterCreator.CreateIntParameter( "Type" , entity.Type),
            SqlParameterCreator.CreateNullIntParameter( "RunExportID" , entity.RunExportId),
            SqlParameterCreator.CreateNullIntParameter( "RunImportID" , entity.RunImportId),
            SqlParameterCreator.CreateNullIntParameter( "RunJobID" , entity.RunJobId),
            SqlParameterCreator.CreateIntParameter( "SuccessAction" , entity.SuccessAction),
            SqlParameterCreator.CreateIntParameter( "FailAction" , entity.FailAction),
            SqlParameterCreator.CreateNVarcharParameter( "Modifier" , entity.Modifier),
            SqlParameterCreator.CreateIntParameter( "ID" , entity.Id),
            SqlParameterCreator.CreateBitParameter( "Enabled" , entity.Enabled),
            SqlParameterCreator.CreateNVarcharParameter( "CommnadLine" , entity.CommnadLine),
            SqlParameterCreator.CreateNVarcharParameter( "UrlPage" , entity.UrlPage),
            SqlParameterCreator.CreateNVarcharParameter( "JSScript" , entity.JSScript),
            SqlParameterCreator.CreateNullIntParameter( "RunWorkflowSeqID" , entity.RunWorkflowSeqId),
            SqlParameterCreator.CreateIntParameter( "Version" , entity.Version),
		};
        // The affected row count, together with the Version sent above, is what lets the base
        // class detect a concurrent change.
        int result = GetAccessor().ExecuteNonQueryInTransaction(transaction, "vJobStepUpdate", parms);
        // CheckVersion gets the row count, the key name and the entity.
        CheckVersion(result, "ID", entity);
    }
    /// <summary>
    /// Sends the current user from the data layer as Modifier to vJobStepUpdateEnabled, outside any
    /// transaction.
    /// </summary>
    internal void SetModifier(Int32 id)
    {
        SqlParameter[] parms = new SqlParameter[] {
            SqlParameterCreator.CreateIntParameter( "ID" , id),
            SqlParameterCreator.CreateNVarcharParameter( "Modifier" , GetDataLayer().GetUsername()),
        };
        GetAccessor().ExecuteNonQuery("vJobStepUpdateEnabled", parms); 
    }
    /// <summary>
    /// Takes the caller's transaction so that several steps renumbered in a row are committed or
    /// rolled back together.
    /// </summary>
    internal void UpdateStepNumber(SqlTransaction transaction, Int32 id, Int32 sequence)
    {
        SqlParameter[] parms = new SqlParameter[] {
            SqlParameterCreator.CreateIntParameter( "ID" , id),
            SqlParameterCreator.CreateIntParameter( "Step" , sequence),
        };
        GetAccessor().ExecuteNonQueryInTransaction(transaction, "vJobStepUpdateSequence", parms); 
    }
    /// <summary>
    /// The scalar is unboxed straight to int, so the procedure must return an int; a null result
    /// would throw. For example, 3 gives true and 0 gives false.
    /// </summary>
    internal Boolean CheckExists(Int32 id)
    {
        string storedProcedure = "vJobStepQueryHasLogExport";
        SqlParameter[] parms = new SqlParameter[] {
            SqlParameterCreator.CreateIntParameter( "ID" , id),
        };
        return (int)GetAccessor().ExecuteScalar(storedProcedure, parms) > 0;
    }
    /// <summary>
    /// Same pattern as CheckExists, calling vJobStepQueryHasLogImport.
    /// </summary>
    internal Boolean CheckInUse(Int32 id)
    {
        string storedProcedure = "vJobStepQueryHasLogImport";
        SqlParameter[] parms = new SqlParameter[] {
            SqlParameterCreator.CreateIntParameter( "ID" , id),
        };
        return (int)GetAccessor().ExecuteScalar(storedProcedure, parms) > 0;
    }

    /// <summary>
    /// Same pattern, calling vJobStepQueryHasLogJob; any count above zero gives true.
    /// </summary>
    internal Boolean CheckReferenced(Int32 id)
    {
        string storedProcedure = "vJobStepQueryHasLogJob";
        SqlParameter[] parms = new SqlParameter[] {
            SqlParameterCreator.CreateIntParameter( "ID" , id),
        };
        return (int)GetAccessor().ExecuteScalar(storedProcedure, parms) > 0;
    }
    /// <summary>
    /// Same pattern, calling vJobStepQueryHasLogWorkflow.
    /// </summary>
    internal Boolean CheckHasSteps(Int32 id)
    {
        string storedProcedure = "vJobStepQueryHasLogWorkflow";
        SqlParameter[] parms = new SqlParameter[] {
            SqlParameterCreator.CreateIntParameter( "ID" , id),
        };
        return (int)GetAccessor().ExecuteScalar(storedProcedure, parms) > 0;
    }
}
