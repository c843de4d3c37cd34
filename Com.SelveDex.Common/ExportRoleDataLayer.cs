/*
 * Reads and writes role permissions on exports in table ExportRole. Select turns an optional
 * ExportRoleFilter into parameterised conditions and a whitelisted ORDER BY through FilterQuery,
 * reads every matching row, then cuts the page in memory. Through the base class hooks, an insert
 * calls Save, and an update deletes the row and inserts it again, so its Id changes. Save can pass
 * over a unique-key clash by handing the accessor the exception info built in the constructor. The
 * Delete methods work inside the caller's transaction.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// Data access for role permissions on exports (table ExportRole), read with the names of the
/// role, model and export.
/// </summary>
internal sealed class ExportRoleDataLayer : EntityManagerBase<ExportRole, ExportRoleList, ExportRoleFilter, DataLayer>
{
    /// <summary>
    /// The inner join on Role leaves out any permission whose role row is gone, while the left
    /// joins keep rows without a model (ModelId null) or without a matching export, with null names
    /// there.
    /// </summary>
    private const string SelectSql = "SELECT ER.Id, ER.ModelId, ER.ExportId, ER.RoleId, ER.Operation, R.Name AS RoleName, R.ADName AS RoleADName, R.Enabled AS RoleEnabled, M.Name AS ModelName, E.Name AS ExportName FROM ExportRole ER INNER JOIN Role R ON R.Id = ER.RoleId LEFT JOIN Model M ON M.Id = ER.ModelId LEFT JOIN Exports E ON E.Id = ER.ExportId";

    /// <summary>
    /// FilterQuery.OrderBy writes the matched entry bracketed and without a table prefix, so each
    /// entry must equal a result column name or alias of SelectSql, such as RoleName.
    /// </summary>
    private static readonly string[] SortColumns = { "Id", "RoleName", "ModelName", "ExportName", "Operation" };

    /// <summary>
    /// Passed on saves that may meet an existing row, so the duplicate is skipped.
    /// </summary>
    private ExceptionInfo duplicateKey;

    internal ExportRoleDataLayer(DataLayer dl) : base(dl)
    {
        // SQL Server error 2627 is a primary key or unique constraint violation; it is tied here
        // to the message key for an existing export role and is used only when Save gets
        // skipDuplicate.
        duplicateKey = GetAccessor().RegisterExceptionInfo(2627, "ErrorExportRoleExists", null, "ExportRole");
    }

    internal ExportRoleList Select(SqlTransaction transaction, ExportRoleFilter filter)
    {
        FilterQuery query = new FilterQuery();
        // Without a filter no condition is added, the default order applies and Page returns the
        // whole list.
        if (filter != null)
        {
            query.Add("ER.Id", filter.Id);
            // Id and Ids both go against ER.Id and are joined with AND, so setting both gives the
            // single Id only when the list holds it, else no rows.
            query.Add("ER.Id", filter.Ids);
            query.Add("ER.ModelId", filter.ModelId);
            query.Add("ER.ExportId", filter.ExportId);
            query.Add("ER.RoleId", filter.RoleId);
        }
        string sql = SelectSql + query.Where + FilterQuery.OrderBy(filter == null ? null : filter.Filter_Sort, SortColumns, "ER.ExportId, R.Name, ER.Operation");
        ExportRoleList list = GetAccessor().QueryEntityListInTransaction(transaction, sql, ReadExportRole, query.Parameters);
        // Paging runs on the full result in memory: start 20 and maximum 10 of 35 rows keeps rows
        // 20 to 29.
        return FilterQuery.Page(list, filter);
    }

    private ExportRole ReadExportRole(TypeDataReader reader)
    {
        ExportRole item = new ExportRole();
        item.Id = reader.GetInteger("Id");
        item.ModelId = reader.GetNullInteger("ModelId");
        item.ExportId = reader.GetInteger("ExportId");
        item.RoleId = reader.GetInteger("RoleId");
        item.Operation = (ExportRoleOperation)reader.GetInteger("Operation");
        item.RoleName = reader.GetString("RoleName");
        // A missing AD name becomes an empty string before lowercasing, so RoleADNameLower is
        // never null; ToLower uses the current culture.
        item.RoleADNameLower = (reader.GetString("RoleADName") ?? string.Empty).ToLower();
        item.ModelName_Loc = reader.GetString("ModelName");
        item.ExportName_Loc = reader.GetString("ExportName");
        item.Enabled = reader.GetBoolean("RoleEnabled");
        return item;
    }

    protected override void OnInserting(SqlTransaction transaction, ExportRole entity)
    {
        Save(transaction, entity, false);
    }

    /// <summary>
    /// Export roles are only inserted and deleted, so a changed row is stored again as new.
    /// </summary>
    protected override void OnUpdating(SqlTransaction transaction, ExportRole entity)
    {
        // Both steps run in the caller's transaction; the entity ends with the new identity from
        // the insert, not its old Id.
        Delete(transaction, entity.Id);
        Save(transaction, entity, false);
    }

    /// <summary>
    /// Inserts the row. With skipDuplicate a row that already exists is left as it is and the
    /// entity keeps its id.
    /// </summary>
    internal void Save(SqlTransaction transaction, ExportRole entity, bool skipDuplicate)
    {
        // Created takes this process's local clock and Creator the data layer's login user, on
        // every insert including the re-insert of an update.
        SqlParameter[] prms = new SqlParameter[] {
            SqlParameterCreator.CreateNullIntParameter("@ModelId", entity.ModelId),
            SqlParameterCreator.CreateIntParameter("@ExportId", entity.ExportId),
            SqlParameterCreator.CreateIntParameter("@RoleId", entity.RoleId),
            SqlParameterCreator.CreateIntParameter("@Operation", (int)entity.Operation),
            SqlParameterCreator.CreateDateTimeParameter("@Created", DateTime.Now),
            SqlParameterCreator.CreateNVarcharParameter("@Creator", GetDataLayer().GetLoginUser())
        };
        object id = GetAccessor().ExecuteScalarInTransactionWithInfo(transaction,
            "INSERT INTO ExportRole (ModelId, ExportId, RoleId, Operation, Created, Creator) VALUES (@ModelId, @ExportId, @RoleId, @Operation, @Created, @Creator); SELECT CAST(SCOPE_IDENTITY() AS int)",
            prms, skipDuplicate ? duplicateKey : null);
        if (id != null)
            entity.Id = Convert.ToInt32(id);
    }

    internal void Delete(SqlTransaction transaction, int id)
    {
        GetAccessor().ExecuteNonQueryInTransaction(transaction, "DELETE FROM ExportRole WHERE Id = @Id",
            SqlParameterCreator.CreateIntParameter("@Id", id));
    }

    internal void DeleteByRoleId(SqlTransaction transaction, int roleId)
    {
        GetAccessor().ExecuteNonQueryInTransaction(transaction, "DELETE FROM ExportRole WHERE RoleId = @RoleId",
            SqlParameterCreator.CreateIntParameter("@RoleId", roleId));
    }

    internal void DeleteByExportDefId(SqlTransaction transaction, int exportId)
    {
        GetAccessor().ExecuteNonQueryInTransaction(transaction, "DELETE FROM ExportRole WHERE ExportId = @ExportId",
            SqlParameterCreator.CreateIntParameter("@ExportId", exportId));
    }

    /// <summary>
    /// Deletes the export roles of a model.
    /// </summary>
    internal void DeleteByExportDefVersionId(SqlTransaction transaction, int modelId)
    {
        GetAccessor().ExecuteNonQueryInTransaction(transaction, "DELETE FROM ExportRole WHERE ModelId = @ModelId",
            SqlParameterCreator.CreateIntParameter("@ModelId", modelId));
    }
}
