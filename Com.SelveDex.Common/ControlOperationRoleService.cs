/*
 * Reads and writes the role permissions of control operations inside the caller's SQL transaction.
 * GetList builds a filtered, sorted query over the permission rows joined to their role, maps each
 * row with ReadControlOperationRole, then pages the loaded list. Rows are only inserted or
 * deleted. Inserting and updating both go through Update, and an update first deletes the old row,
 * so the entity gets a new id. The delete methods remove rows by id, role, control operation or
 * model.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// Data access for role permissions on control operations (table ControlOperationRole), read with
/// the name of the role.
/// </summary>
internal sealed class ControlOperationRoleService : EntityManagerBase<ControlOperationRole, ControlOperationRoleList, ControlOperationRoleFilter, DataLayer>
{
    /// <summary>
    /// The inner join drops permission rows whose role row does not exist. The role columns are
    /// aliased to the names that ReadControlOperationRole reads.
    /// </summary>
    private const string SelectSql = "SELECT ER.Id, ER.ModelId, ER.ControlOperationId, ER.RoleId, ER.Operation, R.Name AS RoleName, R.ADName AS RoleADName, R.Enabled AS RoleEnabled FROM ControlOperationRole ER INNER JOIN Role R ON R.Id = ER.RoleId";

    /// <summary>
    /// Column names the filter's sort may refer to; they are passed to FilterQuery.OrderBy along
    /// with the default order.
    /// </summary>
    private static readonly string[] SortColumns = { "Id", "RoleName", "Operation" };

    /// <summary>
    /// Passed on saves that may meet an existing row, so the duplicate is skipped.
    /// </summary>
    private ExceptionInfo duplicateKey;

    internal ControlOperationRoleService(DataLayer dl) : base(dl)
    {
        // 2627 is the SQL Server error number for a violated unique or primary key constraint, so
        // only that error is tied to the duplicate case.
        duplicateKey = GetAccessor().RegisterExceptionInfo(2627, "ErrorControlOperationRoleExists", null, "ControlOperationRole");
    }

    internal ControlOperationRoleList GetList(SqlTransaction transaction, ControlOperationRoleFilter filter)
    {
        FilterQuery query = new FilterQuery();
        // With a null filter no condition is added and the default order is used.
        if (filter != null)
        {
            query.Add("ER.Id", filter.Id);
            query.Add("ER.Id", filter.Ids);
            query.Add("ER.ModelId", filter.ModelId);
            query.Add("ER.ControlOperationId", filter.ControlOperationId);
            query.Add("ER.RoleId", filter.RoleId);
        }
        string sql = SelectSql + query.Where + FilterQuery.OrderBy(filter == null ? null : filter.Filter_Sort, SortColumns, "ER.ControlOperationId, R.Name, ER.Operation");
        ControlOperationRoleList list = GetAccessor().QueryEntityListInTransaction(transaction, sql, ReadControlOperationRole, query.Parameters);
        // Paging is applied to the list already read, so the query itself returns every matching
        // row.
        return FilterQuery.Page(list, filter);
    }

    private ControlOperationRole ReadControlOperationRole(TypeDataReader reader)
    {
        ControlOperationRole item = new ControlOperationRole();
        item.Id = reader.GetInteger("Id");
        item.ModelId = reader.GetNullInteger("ModelId");
        item.ControlOperationId = reader.GetInteger("ControlOperationId");
        item.RoleId = reader.GetInteger("RoleId");
        // The stored integer is cast straight to ControlOperationRoleOperation.
        item.Operation = (ControlOperationRoleOperation)reader.GetInteger("Operation");
        item.RoleName = reader.GetString("RoleName");
        // A null AD name becomes an empty string, so RoleADNameLower is never null. ToLower uses
        // the current culture and turns, for example, Admins into admins.
        item.RoleADNameLower = (reader.GetString("RoleADName") ?? string.Empty).ToLower();
        item.Enabled = reader.GetBoolean("RoleEnabled");
        return item;
    }

    protected override void OnInserting(SqlTransaction transaction, ControlOperationRole entity)
    {
        // false: an insert that meets an existing row is not skipped.
        Update(transaction, entity, false);
    }

    /// <summary>
    /// Control operation roles are only inserted and deleted, so a changed row is stored again as new.
    /// </summary>
    protected override void OnUpdating(SqlTransaction transaction, ControlOperationRole entity)
    {
        // The old row is removed first so that re-inserting the same values does not meet it as a
        // duplicate. Update then stores the new identity in entity.Id.
        Delete(transaction, entity.Id);
        Update(transaction, entity, false);
    }

    /// <summary>
    /// Inserts the row. With skipDuplicate a row that already exists is left as it is and the
    /// entity keeps its id.
    /// </summary>
    internal void Update(SqlTransaction transaction, ControlOperationRole entity, bool skipDuplicate)
    {
        // Created takes the local time of the process, and Creator takes the data layer's login
        // user.
        SqlParameter[] prms = new SqlParameter[] {
            SqlParameterCreator.CreateNullIntParameter("@ModelId", entity.ModelId),
            SqlParameterCreator.CreateIntParameter("@ControlOperationId", entity.ControlOperationId),
            SqlParameterCreator.CreateIntParameter("@RoleId", entity.RoleId),
            SqlParameterCreator.CreateIntParameter("@Operation", (int)entity.Operation),
            SqlParameterCreator.CreateDateTimeParameter("@Created", DateTime.Now),
            SqlParameterCreator.CreateNVarcharParameter("@Creator", GetDataLayer().GetLoginUser())
        };
        // SCOPE_IDENTITY returns the identity made by this insert in this scope and ignores rows
        // inserted by triggers.
        object id = GetAccessor().ExecuteScalarInTransactionWithInfo(transaction,
            "INSERT INTO ControlOperationRole (ModelId, ControlOperationId, RoleId, Operation, Created, Creator) VALUES (@ModelId, @ControlOperationId, @RoleId, @Operation, @Created, @Creator); SELECT CAST(SCOPE_IDENTITY() AS int)",
            prms, skipDuplicate ? duplicateKey : null);
        // A null result means no id came back, as when a duplicate was skipped, and the entity
        // keeps its old id.
        if (id != null)
            entity.Id = Convert.ToInt32(id);
    }

    internal void Delete(SqlTransaction transaction, int id)
    {
        GetAccessor().ExecuteNonQueryInTransaction(transaction, "DELETE FROM ControlOperationRole WHERE Id = @Id",
            SqlParameterCreator.CreateIntParameter("@Id", id));
    }

    /// <summary>
    /// Removes every permission of the role, whatever model or control operation it belongs to.
    /// </summary>
    internal void DeleteByRoleId(SqlTransaction transaction, int roleId)
    {
        GetAccessor().ExecuteNonQueryInTransaction(transaction, "DELETE FROM ControlOperationRole WHERE RoleId = @RoleId",
            SqlParameterCreator.CreateIntParameter("@RoleId", roleId));
    }

    /// <summary>
    /// Deletes the role permissions of the control operation (ControlOperationRoleBL.DeleteByControlOperationId).
    /// </summary>
    internal void DeleteByClassDefId(SqlTransaction transaction, int controlOperationId)
    {
        GetAccessor().ExecuteNonQueryInTransaction(transaction, "DELETE FROM ControlOperationRole WHERE ControlOperationId = @ControlOperationId",
            SqlParameterCreator.CreateIntParameter("@ControlOperationId", controlOperationId));
    }

    /// <summary>
    /// Deletes the control operation roles of a model.
    /// </summary>
    internal void DeleteByColumnClassDefId(SqlTransaction transaction, int modelId)
    {
        // Rows with a null ModelId never match this equality and are kept.
        GetAccessor().ExecuteNonQueryInTransaction(transaction, "DELETE FROM ControlOperationRole WHERE ModelId = @ModelId",
            SqlParameterCreator.CreateIntParameter("@ModelId", modelId));
    }

    /// <summary>
    /// Runs a statement of the caller in the caller's transaction.
    /// </summary>
    internal void ExecuteSql(SqlTransaction transaction, string sql, SqlParameter[] parameters)
    {
        // Lets callers run their own statement under the same transaction as the other writes
        // here, so all of them commit or roll back together.
        GetAccessor().ExecuteNonQueryInTransaction(transaction, sql, parameters);
    }
}
