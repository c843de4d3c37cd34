/*
 * Reads and writes rows of the UserDocumentation table for the entity manager base. FindDocuments
 * builds a filtered, sorted and paged query, and ReadUserDocumentation maps each row it returns.
 * The insert and update hooks share the four value columns from GetValueParameters and add their
 * own audit columns. Updates use the Version column as an optimistic check. Deletes run either on
 * their own or inside the caller's transaction.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// Data access for the user documentation files of the models (table UserDocumentation).
/// </summary>
internal sealed class UserDocumentationDataLayer : EntityManagerBase<UserDocumentation, UserDocumentationList, UserDocumentationFilter, DataLayer>
{
    private const string SelectSql = "SELECT Id, ModelId, FileName, FileMimeType, Extension, Created, Creator, Modified, Modifier, Version FROM UserDocumentation";

    /// <summary>
    /// Handed to FilterQuery.OrderBy together with the filter's Filter_Sort and the default order
    /// ModelId, FileName, Id.
    /// </summary>
    private static readonly string[] SortColumns = { "Id", "ModelId", "FileName", "Extension" };

    internal UserDocumentationDataLayer(DataLayer dl) : base(dl)
    {
    }

    /// <summary>
    /// A filter whose ModelId is 0 does not filter by model.
    /// </summary>
    internal UserDocumentationList FindDocuments(UserDocumentationFilter filter)
    {
        FilterQuery query = new FilterQuery();
        if (filter != null)
        {
            // Both the single Id and the Ids list are added to the query under the same column
            // name Id.
            query.Add("Id", filter.Id);
            query.Add("Id", filter.Ids);
            if (filter.ModelId != 0)
                query.Add("ModelId", filter.ModelId);
        }
        // query.Where is appended right after the table name in SelectSql, so that text must end
        // at FROM UserDocumentation. A null filter passes a null sort.
        string sql = SelectSql + query.Where + FilterQuery.OrderBy(filter == null ? null : filter.Filter_Sort, SortColumns, "ModelId, FileName, Id");
        // Paging is applied by FilterQuery.Page to the list the query returns, using the same
        // filter that shaped the query.
        return FilterQuery.Page(GetAccessor().QueryEntityList(sql, ReadUserDocumentation, query.Parameters), filter);
    }

    private UserDocumentation ReadUserDocumentation(TypeDataReader reader)
    {
        UserDocumentation item = new UserDocumentation();
        item.Id = reader.GetInteger("Id");
        item.ModelId = reader.GetInteger("ModelId");
        item.FileName = reader.GetString("FileName");
        item.FileMimeType = reader.GetString("FileMimeType");
        item.Extension = reader.GetString("Extension");
        // Created and Modified are read as nullable dates. OnInserting and OnUpdating take .Value
        // of them, so the matching date must be set on the entity before it is saved.
        item.Created = reader.GetNullDateTime("Created");
        item.Creator = reader.GetString("Creator");
        item.Modified = reader.GetNullDateTime("Modified");
        item.Modifier = reader.GetString("Modifier");
        item.Version = reader.GetInteger("Version");
        return item;
    }

    /// <summary>
    /// Holds only the four columns shared by insert and update. Each hook adds its own audit
    /// columns, and the update also adds Id and Version.
    /// </summary>
    private SqlParameter[] GetValueParameters(UserDocumentation entity)
    {
        return new SqlParameter[] {
            SqlParameterCreator.CreateIntParameter("@ModelId", entity.ModelId),
            SqlParameterCreator.CreateNVarcharParameter("@FileName", entity.FileName),
            SqlParameterCreator.CreateNVarcharParameter("@FileMimeType", entity.FileMimeType),
            SqlParameterCreator.CreateNVarcharParameter("@Extension", entity.Extension)
        };
    }

    protected override void OnInserting(SqlTransaction transaction, UserDocumentation entity)
    {
        List<SqlParameter> prms = new List<SqlParameter>(GetValueParameters(entity));
        prms.Add(SqlParameterCreator.CreateDateTimeParameter("@Created", entity.Created.Value));
        prms.Add(SqlParameterCreator.CreateNVarcharParameter("@Creator", entity.Creator));
        // Inserts the row with Version 1 and reads back the new identity in the same batch.
        // SCOPE_IDENTITY is cast to int there before Convert.ToInt32 sets entity.Id.
        object id = GetAccessor().ExecuteScalarInTransactionWithInfo(transaction,
            "INSERT INTO UserDocumentation (ModelId, FileName, FileMimeType, Extension, Created, Creator, Version) VALUES (@ModelId, @FileName, @FileMimeType, @Extension, @Created, @Creator, 1); SELECT CAST(SCOPE_IDENTITY() AS int)",
            prms.ToArray(), null);
        entity.Id = Convert.ToInt32(id);
    }

    /// <summary>
    /// A stale Version matches no row, which CheckVersion reports.
    /// </summary>
    protected override void OnUpdating(SqlTransaction transaction, UserDocumentation entity)
    {
        List<SqlParameter> prms = new List<SqlParameter>(GetValueParameters(entity));
        prms.Add(SqlParameterCreator.CreateDateTimeParameter("@Modified", entity.Modified.Value));
        prms.Add(SqlParameterCreator.CreateNVarcharParameter("@Modifier", entity.Modifier));
        // Id and Version go into the WHERE clause. With Version 3 stored and 3 sent, the row
        // becomes Version 4 and rows is 1. Sending 3 again then matches no row and rows is 0.
        prms.Add(SqlParameterCreator.CreateIntParameter("@Id", entity.Id));
        prms.Add(SqlParameterCreator.CreateIntParameter("@Version", entity.Version));
        int rows = GetAccessor().ExecuteNonQueryInTransaction(transaction,
            "UPDATE UserDocumentation SET ModelId = @ModelId, FileName = @FileName, FileMimeType = @FileMimeType, Extension = @Extension, Modified = @Modified, Modifier = @Modifier, Version = Version + 1 WHERE Id = @Id AND Version = @Version",
            prms.ToArray());
        CheckVersion(rows, "UserDocumentation", entity);
    }

    /// <summary>
    /// Runs outside any transaction, unlike DeleteByModelId.
    /// </summary>
    internal void DeleteById(int id)
    {
        GetAccessor().ExecuteNonQuery("DELETE FROM UserDocumentation WHERE Id = @Id",
            SqlParameterCreator.CreateIntParameter("@Id", id));
    }

    /// <summary>
    /// Deletes the documentation of a model in the caller's transaction.
    /// </summary>
    internal void DeleteByModelId(SqlTransaction transaction, int modelId)
    {
        GetAccessor().ExecuteNonQueryInTransaction(transaction, "DELETE FROM UserDocumentation WHERE ModelId = @ModelId",
            SqlParameterCreator.CreateIntParameter("@ModelId", modelId));
    }
}
