/*
 * Reads and writes the DataParameter rows that DataParameterCache serves. GetByFilter turns a
 * filter into a WHERE clause, a sort and a page, and ReadDataParameter maps each row. Inserts and
 * versioned updates run through the EntityManagerBase hooks OnInserting and OnUpdating, which
 * share the value parameters from GetValueParameters. SetValue, DeleteByCode, DeleteById,
 * ChangeCode and ClearValue each run their own single statement. The updating ones stamp Modified
 * and Modifier from the clock and the login user.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// Data access for data parameters (table DataParameter): named application values, each held as
/// text and/or a date, system-wide or tied to a model.
/// </summary>
internal sealed class DataParameterDataAccess : EntityManagerBase<DataParameter, DataParameterList, DataParameterFilter, DataLayer>
{
    /// <summary>
    /// Every read shares this column list, so ReadDataParameter can look up each of these names; a
    /// column added here reaches the entity only if it is also read there.
    /// </summary>
    private const string SelectSql = "SELECT Id, Code, Name, Description, Value, ValueDateTime, ModelId, Type, Created, Creator, Modified, Modifier, Version FROM DataParameter";

    /// <summary>
    /// Names a caller may sort by through Filter_Sort; they are passed to FilterQuery.OrderBy
    /// together with the fallback order "Code, Id".
    /// </summary>
    private static readonly string[] SortColumns = { "Id", "Code", "Name", "Type", "ModelId" };

    internal DataParameterDataAccess(DataLayer dl) : base(dl)
    {
    }

    /// <summary>
    /// A null filter, as DataParameterCache uses for its full list, adds no conditions, so every
    /// row is read in Code, Id order. Id and Ids both go to the Id column. IsSystem only narrows
    /// the result: when false it adds no Type condition.
    /// </summary>
    internal DataParameterList GetByFilter(DataParameterFilter filter)
    {
        FilterQuery query = new FilterQuery();
        if (filter != null)
        {
            query.Add("Id", filter.Id);
            query.Add("Id", filter.Ids);
            query.Add("ModelId", filter.ModelId);
            query.AddExactly("Code", filter.Code);
            if (filter.IsSystem)
                query.Add("Type", (int)DataParameterType.System);
        }
        // With no filter there is no sort request, so OrderBy gets null.
        string sql = SelectSql + query.Where + FilterQuery.OrderBy(filter == null ? null : filter.Filter_Sort, SortColumns, "Code, Id");
        DataParameterList list = GetAccessor().QueryEntityList(sql, ReadDataParameter, query.Parameters);
        // Paging is applied to the list after the query has returned it.
        return FilterQuery.Page(list, filter);
    }

    /// <summary>
    /// The nullable columns ValueDateTime, ModelId, Created and Modified use the GetNull readers;
    /// Type is cast back from its stored integer.
    /// </summary>
    private DataParameter ReadDataParameter(TypeDataReader reader)
    {
        DataParameter item = new DataParameter();
        item.Id = reader.GetInteger("Id");
        item.Code = reader.GetString("Code");
        item.Name = reader.GetString("Name");
        item.Description = reader.GetString("Description");
        item.Value = reader.GetString("Value");
        item.ValueDateTime = reader.GetNullDateTime("ValueDateTime");
        item.ModelId = reader.GetNullInteger("ModelId");
        item.Type = (DataParameterType)reader.GetInteger("Type");
        item.Created = reader.GetNullDateTime("Created");
        item.Creator = reader.GetString("Creator");
        item.Modified = reader.GetNullDateTime("Modified");
        item.Modifier = reader.GetString("Modifier");
        item.Version = reader.GetInteger("Version");
        return item;
    }

    /// <summary>
    /// Insert and update both use these parameters, so they write the same seven value columns;
    /// ModelId and ValueDateTime go as nullable parameters and Type as its integer.
    /// </summary>
    private SqlParameter[] GetValueParameters(DataParameter entity)
    {
        return new SqlParameter[] {
            SqlParameterCreator.CreateNVarcharParameter("@Code", entity.Code),
            SqlParameterCreator.CreateNVarcharParameter("@Name", entity.Name),
            SqlParameterCreator.CreateNVarcharParameter("@Description", entity.Description),
            SqlParameterCreator.CreateNVarcharParameter("@Value", entity.Value),
            SqlParameterCreator.CreateNullDateTimeParameter("@ValueDateTime", entity.ValueDateTime),
            SqlParameterCreator.CreateNullIntParameter("@ModelId", entity.ModelId),
            SqlParameterCreator.CreateIntParameter("@Type", (int)entity.Type)
        };
    }

    protected override void OnInserting(SqlTransaction transaction, DataParameter entity)
    {
        List<SqlParameter> prms = new List<SqlParameter>(GetValueParameters(entity));
        // Created must be set before an insert, because Created.Value throws
        // InvalidOperationException when it is null.
        prms.Add(SqlParameterCreator.CreateDateTimeParameter("@Created", entity.Created.Value));
        prms.Add(SqlParameterCreator.CreateNVarcharParameter("@Creator", entity.Creator));
        // The new row starts at Version 1, and SCOPE_IDENTITY returns the identity made by this
        // insert, which becomes entity.Id.
        object id = GetAccessor().ExecuteScalarInTransactionWithInfo(transaction,
            "INSERT INTO DataParameter (Code, Name, Description, Value, ValueDateTime, ModelId, Type, Created, Creator, Version) VALUES (@Code, @Name, @Description, @Value, @ValueDateTime, @ModelId, @Type, @Created, @Creator, 1); SELECT CAST(SCOPE_IDENTITY() AS int)",
            prms.ToArray(), null);
        entity.Id = Convert.ToInt32(id);
    }

    /// <summary>
    /// A stale Version matches no row, which CheckVersion reports.
    /// </summary>
    protected override void OnUpdating(SqlTransaction transaction, DataParameter entity)
    {
        List<SqlParameter> prms = new List<SqlParameter>(GetValueParameters(entity));
        prms.Add(SqlParameterCreator.CreateDateTimeParameter("@Modified", entity.Modified.Value));
        prms.Add(SqlParameterCreator.CreateNVarcharParameter("@Modifier", entity.Modifier));
        // Id and Version together select the row, and the statement raises Version by one, so a
        // copy still holding the old Version matches no row.
        prms.Add(SqlParameterCreator.CreateIntParameter("@Id", entity.Id));
        prms.Add(SqlParameterCreator.CreateIntParameter("@Version", entity.Version));
        int rows = GetAccessor().ExecuteNonQueryInTransaction(transaction,
            "UPDATE DataParameter SET Code = @Code, Name = @Name, Description = @Description, Value = @Value, ValueDateTime = @ValueDateTime, ModelId = @ModelId, Type = @Type, Modified = @Modified, Modifier = @Modifier, Version = Version + 1 WHERE Id = @Id AND Version = @Version",
            prms.ToArray());
        CheckVersion(rows, "DataParameter", entity);
    }

    /// <summary>
    /// Sets the value of the parameter with the code; a code with no row is inserted as a system
    /// parameter named after its code.
    /// </summary>
    internal void SetValue(string code, string value, DateTime? valueDateTime)
    {
        // Every row with this code is updated and its Version raised; the returned row count
        // decides whether a new row is needed.
        int rows = GetAccessor().ExecuteNonQuery("UPDATE DataParameter SET Value = @Value, ValueDateTime = @ValueDateTime, Modified = @Modified, Modifier = @Modifier, Version = Version + 1 WHERE Code = @Code",
            SqlParameterCreator.CreateNVarcharParameter("@Value", value),
            SqlParameterCreator.CreateNullDateTimeParameter("@ValueDateTime", valueDateTime),
            SqlParameterCreator.CreateDateTimeParameter("@Modified", DateTime.Now),
            SqlParameterCreator.CreateNVarcharParameter("@Modifier", GetDataLayer().GetLoginUser()),
            SqlParameterCreator.CreateNVarcharParameter("@Code", code));
        // Example: SetValue("X", "5", null) with no row coded X updates 0 rows, so a System
        // parameter with Code and Name "X" and Value "5" is stored through the base Save.
        if (rows == 0)
        {
            DataParameter item = new DataParameter();
            item.Code = code;
            item.Name = code;
            item.Type = DataParameterType.System;
            item.Value = value;
            item.ValueDateTime = valueDateTime;
            Save(item);
        }
    }

    internal void DeleteByCode(string code)
    {
        // Removes every row with this code and runs outside any transaction.
        GetAccessor().ExecuteNonQuery("DELETE FROM DataParameter WHERE Code = @Code",
            SqlParameterCreator.CreateNVarcharParameter("@Code", code));
    }

    internal void DeleteById(SqlTransaction transaction, int id)
    {
        // Runs in the caller's transaction, which DataParameterCache.DeleteDataParameterById
        // passes through.
        GetAccessor().ExecuteNonQueryInTransaction(transaction, "DELETE FROM DataParameter WHERE Id = @Id",
            SqlParameterCreator.CreateIntParameter("@Id", id));
    }

    internal void ChangeCode(int id, string code)
    {
        // Version is left unchanged here, so copies loaded before the rename still pass the
        // version check in OnUpdating.
        GetAccessor().ExecuteNonQuery("UPDATE DataParameter SET Code = @Code, Modified = @Modified, Modifier = @Modifier WHERE Id = @Id",
            SqlParameterCreator.CreateNVarcharParameter("@Code", code),
            SqlParameterCreator.CreateDateTimeParameter("@Modified", DateTime.Now),
            SqlParameterCreator.CreateNVarcharParameter("@Modifier", GetDataLayer().GetLoginUser()),
            SqlParameterCreator.CreateIntParameter("@Id", id));
    }

    /// <summary>
    /// Clears the text and date value of the parameter.
    /// </summary>
    internal void ClearValue(SqlTransaction transaction, int id)
    {
        // Runs in the caller's transaction; as in ChangeCode, Version is not raised.
        GetAccessor().ExecuteNonQueryInTransaction(transaction, "UPDATE DataParameter SET Value = NULL, ValueDateTime = NULL, Modified = @Modified, Modifier = @Modifier WHERE Id = @Id",
            SqlParameterCreator.CreateDateTimeParameter("@Modified", DateTime.Now),
            SqlParameterCreator.CreateNVarcharParameter("@Modifier", GetDataLayer().GetLoginUser()),
            SqlParameterCreator.CreateIntParameter("@Id", id));
    }
}
