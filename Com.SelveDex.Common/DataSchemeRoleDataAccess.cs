/*
 * Reads and writes role permissions on data schemes. SelectRoles filters, sorts and pages rows
 * joined to their role, model and data scheme names, and ReadDataSchemeRole maps them. No row is
 * changed in place: OnInserting and OnUpdating both end in SaveRole, which inserts a new row. The
 * Delete methods remove rows by id, role, data scheme or model within the caller's transaction.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// Data access for role permissions on data schemes (table DataSchemeRole), read with the names of the
/// role, model and data scheme.
/// </summary>
internal sealed class DataSchemeRoleDataAccess : EntityManagerBase<DataSchemeRole, DataSchemeRoleList, DataSchemeRoleFilter, DataLayer>
{
    /// <summary>
    /// The inner join to Role drops any permission whose role row is missing. The left joins keep
    /// rows that have no model or data scheme and leave those names null.
    /// </summary>
    private const string SelectSql = "SELECT ER.Id, ER.ModelId, ER.DataSchemeId, ER.RoleId, ER.Operation, R.Name AS RoleName, R.ADName AS RoleADName, R.Enabled AS RoleEnabled, M.Name AS ModelName, E.Name AS DataSchemeName FROM DataSchemeRole ER INNER JOIN Role R ON R.Id = ER.RoleId LEFT JOIN Model M ON M.Id = ER.ModelId LEFT JOIN DataScheme E ON E.Id = ER.DataSchemeId";

    /// <summary>
    /// RoleName, ModelName and DataSchemeName are column aliases from the joined select.
    /// </summary>
    private static readonly string[] SortColumns = { "Id", "RoleName", "ModelName", "DataSchemeName", "Operation" };

    internal DataSchemeRoleDataAccess(DataLayer dl) : base(dl)
    {
    }

    /// <summary>
    /// Runs in the given transaction, so rows written earlier in it are seen; without a sort
    /// request the order is data scheme id, role name, operation.
    /// </summary>
    internal DataSchemeRoleList SelectRoles(SqlTransaction transaction, DataSchemeRoleFilter filter)
    {
        FilterQuery query = new FilterQuery();
        if (filter != null)
        {
            query.Add("ER.Id", filter.Id);
            query.Add("ER.Id", filter.Ids);
            query.Add("ER.ModelId", filter.ModelId);
            query.Add("ER.DataSchemeId", filter.DataSchemeId);
            query.Add("ER.RoleId", filter.RoleId);
        }
        string sql = SelectSql + query.Where + FilterQuery.OrderBy(filter == null ? null : filter.Filter_Sort, SortColumns, "ER.DataSchemeId, R.Name, ER.Operation");
        DataSchemeRoleList list = GetAccessor().QueryEntityListInTransaction(transaction, sql, ReadDataSchemeRole, query.Parameters);
        return FilterQuery.Page(list, filter);
    }

    private DataSchemeRole ReadDataSchemeRole(TypeDataReader reader)
    {
        DataSchemeRole item = new DataSchemeRole();
        item.Id = reader.GetInteger("Id");
        item.ModelId = reader.GetNullInteger("ModelId");
        item.DataSchemeId = reader.GetInteger("DataSchemeId");
        item.RoleId = reader.GetInteger("RoleId");
        item.Operation = (DataSchemeRoleOperation)reader.GetInteger("Operation");
        item.RoleName = reader.GetString("RoleName");
        // The AD name is stored in lower case, and a null name becomes an empty string, so later
        // comparisons need no case or null handling.
        item.RoleADNameLower = (reader.GetString("RoleADName") ?? string.Empty).ToLower();
        item.ModelName_Loc = reader.GetString("ModelName");
        item.DataSchemeName_Loc = reader.GetString("DataSchemeName");
        // Enabled comes from the role's own flag and does not belong to the permission row.
        item.Enabled = reader.GetBoolean("RoleEnabled");
        return item;
    }

    protected override void OnInserting(SqlTransaction transaction, DataSchemeRole entity)
    {
        SaveRole(transaction, entity, false);
    }

    /// <summary>
    /// Data scheme roles are only inserted and deleted, so a changed row is stored again as new.
    /// </summary>
    protected override void OnUpdating(SqlTransaction transaction, DataSchemeRole entity)
    {
        // The delete and the insert share the transaction. The reinsert gives the entity a new Id,
        // so a caller still holding the old Id no longer finds the row.
        DeleteById(transaction, entity.Id);
        SaveRole(transaction, entity, false);
    }

    /// <summary>
    /// Inserts the row. With clean the same permission already stored for the role and data
    /// scheme is removed first, so it is stored once.
    /// </summary>
    internal void SaveRole(SqlTransaction transaction, DataSchemeRole entity, bool clean)
    {
        if (clean)
        {
            // The match ignores ModelId, so a permission with the same scheme, role and operation
            // is removed under any model.
            GetAccessor().ExecuteNonQueryInTransaction(transaction, "DELETE FROM DataSchemeRole WHERE DataSchemeId = @DataSchemeId AND RoleId = @RoleId AND Operation = @Operation",
                SqlParameterCreator.CreateIntParameter("@DataSchemeId", entity.DataSchemeId),
                SqlParameterCreator.CreateIntParameter("@RoleId", entity.RoleId),
                SqlParameterCreator.CreateIntParameter("@Operation", (int)entity.Operation));
        }
        SqlParameter[] prms = new SqlParameter[] {
            SqlParameterCreator.CreateNullIntParameter("@ModelId", entity.ModelId),
            SqlParameterCreator.CreateIntParameter("@DataSchemeId", entity.DataSchemeId),
            SqlParameterCreator.CreateIntParameter("@RoleId", entity.RoleId),
            SqlParameterCreator.CreateIntParameter("@Operation", (int)entity.Operation),
            SqlParameterCreator.CreateDateTimeParameter("@Created", DateTime.Now),
            SqlParameterCreator.CreateNVarcharParameter("@Creator", GetDataLayer().GetLoginUser())
        };
        object id = GetAccessor().ExecuteScalarInTransactionWithInfo(transaction,
            "INSERT INTO DataSchemeRole (ModelId, DataSchemeId, RoleId, Operation, Created, Creator) VALUES (@ModelId, @DataSchemeId, @RoleId, @Operation, @Created, @Creator); SELECT CAST(SCOPE_IDENTITY() AS int)",
            prms, null);
        // The Id is set only when the insert returns a value.
        if (id != null)
            entity.Id = Convert.ToInt32(id);
    }

    internal void DeleteById(SqlTransaction transaction, int id)
    {
        GetAccessor().ExecuteNonQueryInTransaction(transaction, "DELETE FROM DataSchemeRole WHERE Id = @Id",
            SqlParameterCreator.CreateIntParameter("@Id", id));
    }

    internal void DeleteByRole(SqlTransaction transaction, int roleId)
    {
        GetAccessor().ExecuteNonQueryInTransaction(transaction, "DELETE FROM DataSchemeRole WHERE RoleId = @RoleId",
            SqlParameterCreator.CreateIntParameter("@RoleId", roleId));
    }

    internal void DeleteByDataScheme(SqlTransaction transaction, int dataSchemeId)
    {
        GetAccessor().ExecuteNonQueryInTransaction(transaction, "DELETE FROM DataSchemeRole WHERE DataSchemeId = @DataSchemeId",
            SqlParameterCreator.CreateIntParameter("@DataSchemeId", dataSchemeId));
    }

    /// <summary>
    /// Does exactly what DeleteByDataScheme does.
    /// </summary>
    internal void DeleteRolesByDataScheme(SqlTransaction transaction, int dataSchemeId)
    {
        DeleteByDataScheme(transaction, dataSchemeId);
    }

    /// <summary>
    /// Deletes the data scheme roles of a model.
    /// </summary>
    internal void DeleteRole(SqlTransaction transaction, int modelId)
    {
        // In SQL a null ModelId never equals @ModelId, so permissions without a model are kept.
        GetAccessor().ExecuteNonQueryInTransaction(transaction, "DELETE FROM DataSchemeRole WHERE ModelId = @ModelId",
            SqlParameterCreator.CreateIntParameter("@ModelId", modelId));
    }
}
