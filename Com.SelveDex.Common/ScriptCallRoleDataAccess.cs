/*
 * Reads and writes ScriptCallRole rows, each linking a role to a script call, optionally to a
 * model, with an operation value. SelectRoles builds a filtered query joining ScriptCall, Script,
 * Role and Model, and Fill maps each row. Inserts triggered by the base class go through WriteRole
 * without the duplicate-key mapping. The delete methods run stored procedures keyed by link id,
 * script call, model or role, all in the caller's transaction.
 */
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

internal sealed class ScriptCallRoleDataAccess : EntityManagerBase<ScriptCallRole, ScriptCallRoleList, ScriptCallRoleFilter, DataLayer>
{
    /// <summary>
    /// Ties SQL Server error 2627, a unique key violation, to RoleIsUsed. WriteRole passes it on
    /// only when checkUnique is true.
    /// </summary>
    private ExceptionInfo exRoleIsUsed;

    internal ScriptCallRoleDataAccess(DataLayer dataLayer) : base(dataLayer)
    {
        exRoleIsUsed = GetAccessor().RegisterExceptionInfo(2627, "RoleIsUsed", null, "Role");
    }

    #region SELECT

    internal ScriptCallRoleList SelectRoles(SqlTransaction tran, ScriptCallRoleFilter filter)
    {
        // A null filter is replaced with an empty one, so the sort default and the Add calls below
        // always have an object to work on.
        if (filter == null)
            filter = new ScriptCallRoleFilter();

        // When the filter names no sort, results are ordered by link id.
        FilterBase.SetSortIsEmpty(filter, "ScriptCallRole.Id");

        SqlBuilder sb = new SqlBuilder(filter, string.Empty, " ORDER BY ScriptCallRole.Id ASC ");
        sb.MappingColumnSeparator = ';';
        // Model is a LEFT JOIN because ModelId is nullable, so ModelName_Loc can come back null.
        // The inner joins drop links whose script call, script or role row is missing.
        sb.SubSelect = @"SELECT 
            ScriptCallRole.Id, 
            ScriptCallRole.ModelId,
            ScriptCallRole.ScriptCallId,
            ScriptCallRole.RoleId,
            ScriptCallRole.Operation,
            Model.Name_Loc AS ModelName_Loc,
            ScriptCall.Code AS ScriptCallCode,
            Role.Name_Loc AS RoleName,
            Role.ADNameLower AS RoleADNameLower,
            Script.Enabled AS Enabled,
            Role.Enabled AS RoleEnabled
                FROM ScriptCallRole
                JOIN ScriptCall ON (ScriptCallRole.ScriptCallId = ScriptCall.Id)
                JOIN Script ON (ScriptCall.ScriptId = Script.Id)
                LEFT JOIN Model ON (ScriptCallRole.ModelId = Model.Id)
                JOIN Role ON (ScriptCallRole.RoleId = Role.Id)";

        if (filter != null)
        {
            sb.Add("Id", filter.Id);
            sb.Add("Id", filter.Ids);
            sb.Add("Model.Id = @ModelId", filter.ModelId);
            sb.Add("ScriptCall.Id = @ScriptCallId", filter.ScriptCallId);
            sb.Add("ScriptCallRole.RoleId = @RoleId", filter.RoleId);
        }
        return GetAccessor().QueryEntityListInTransaction(tran, sb.Sql, Fill, sb.Parameters);
    }

    private ScriptCallRole Fill(TypeDataReader rs)
    {
        ScriptCallRole e = new ScriptCallRole();
        e.Id = rs.GetInteger("Id");
        e.ModelId = rs.GetNullInteger("ModelId");
        e.ScriptCallId = rs.GetInteger("ScriptCallId");
        e.RoleId = rs.GetInteger("RoleId");
        // The stored integer is cast to the enum with no range check.
        e.Operation = (ScriptCallRoleOperation)rs.GetInteger("Operation");
        e.ModelName_Loc = rs.GetString("ModelName_Loc");
        e.ScriptCallCode = rs.GetString("ScriptCallCode");
        e.RoleName = rs.GetString("RoleName");
        e.RoleADNameLower = rs.GetString("RoleADNameLower").ToLower();
        // A link counts as enabled only when both its script and its role are enabled. For
        // example, Enabled true with RoleEnabled false gives false.
        e.Enabled = rs.GetBoolean("Enabled") && rs.GetBoolean("RoleEnabled");
        return e;
    }

    #endregion

    #region DELETE

    internal void DeleteRole(SqlTransaction tran, int id)
    {
        SqlParameter[] ssp = new SqlParameter[]
        {
            SqlParameterCreator.CreateIntParameter("@Id", id)
        };
        GetAccessor().ExecuteNonQueryInTransaction(tran, "ScriptCallRoleDelete", ssp);
    }

    #endregion

    /// <summary>
    /// Inserts from the base class pass checkUnique false, so no RoleIsUsed mapping is supplied.
    /// </summary>
    protected override void OnInserting(SqlTransaction tran, ScriptCallRole entity)
    {
        WriteRole(tran, entity, false);
    }

    #region INSERT

    internal void WriteRole(SqlTransaction tran, ScriptCallRole entity, bool checkUnique)
    {
        SqlParameter[] ssp = new SqlParameter[]
        {
            SqlParameterCreator.CreateNullIntParameter("@ModelId", entity.ModelId),
            SqlParameterCreator.CreateIntParameter("@RoleId", entity.RoleId),
            SqlParameterCreator.CreateIntParameter("@ScriptCallId", entity.ScriptCallId),
            SqlParameterCreator.CreateIntParameter("Operation", (int)entity.Operation)
        };
        // The error mapping is passed only for callers that ask for the uniqueness check.
        ExceptionInfo ex = checkUnique ? exRoleIsUsed : null;
        object id = GetAccessor().ExecuteScalarInTransactionWithInfo(tran, "ScriptCallRoleInsert", ssp, ex);
        // The scalar is unboxed as decimal and then narrowed to int. A null result leaves
        // entity.Id unchanged.
        if (id != null)
            entity.Id = (int)(decimal)id;
    }

    #endregion

    /// <summary>
    /// nodeId is sent as the script call id, removing every link of that script call.
    /// </summary>
    internal void DeleteByScriptCallId(SqlTransaction tran, int nodeId)
    {
        SqlParameter[] ssp = new SqlParameter[]
        {
            SqlParameterCreator.CreateIntParameter("@ScriptCallId", nodeId)
        };
        GetAccessor().ExecuteNonQueryInTransaction(tran, "ScriptCallRoleDeleteByScriptCallId", ssp);
    }

    internal void DeleteById(SqlTransaction tran, int modelId)
    {
        SqlParameter[] ssp = new SqlParameter[]
        {
            SqlParameterCreator.CreateIntParameter("@ModelId", modelId)
        };
        GetAccessor().ExecuteNonQueryInTransaction(tran, "ScriptCallRoleModelDelete", ssp);
    }

    internal void DeleteByRoleId(SqlTransaction tran, int roleId)
    {
        SqlParameter[] ssp = new SqlParameter[]
        {
            SqlParameterCreator.CreateIntParameter("@RoleId", roleId)
        };
        GetAccessor().ExecuteNonQueryInTransaction(tran, "ScriptCallRoleDeleteByRoleId", ssp);
    }
}
