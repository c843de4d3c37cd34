/*
 * Reads and writes documentation texts. GetList filters, sorts and pages the rows that
 * ReadDocumentation maps. Inserts and versioned updates go through the base hooks OnInserting and
 * OnUpdating, which share GetValueParameters. Deletes remove either one row by id or every row of
 * one object by its type and id.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// Data access for the documentation texts of the objects (table Documentation): one text per
/// documented object, identified by its type and id.
/// </summary>
internal sealed class DocumentationDataAccess : EntityManagerBase<Documentation, DocumentationList, DocumentationFilter, DataLayer>
{
    private const string SelectSql = "SELECT Id, DocumentationType, ReferentionId, Text, Created, Creator, Modified, Modifier, Version FROM Documentation";

    /// <summary>
    /// Sort names passed to OrderBy; the fallback order is "DocumentationType, ReferentionId, Id".
    /// </summary>
    private static readonly string[] SortColumns = { "Id", "DocumentationType", "ReferentionId" };

    internal DocumentationDataAccess(DataLayer dl) : base(dl)
    {
    }

    /// <summary>
    /// Unlike the delete methods this read joins no transaction. A null filter adds no conditions,
    /// and paging follows the query.
    /// </summary>
    internal DocumentationList GetList(DocumentationFilter filter)
    {
        FilterQuery query = new FilterQuery();
        if (filter != null)
        {
            query.Add("Id", filter.Id);
            query.Add("Id", filter.Ids);
            // The enum is passed as a nullable int, so an unset type stays null instead of
            // becoming 0.
            query.Add("DocumentationType", filter.DocumentationType.HasValue ? (int?)filter.DocumentationType.Value : null);
            query.Add("ReferentionId", filter.ReferentionId);
        }
        string sql = SelectSql + query.Where + FilterQuery.OrderBy(filter == null ? null : filter.Filter_Sort, SortColumns, "DocumentationType, ReferentionId, Id");
        return FilterQuery.Page(GetAccessor().QueryEntityList(sql, ReadDocumentation, query.Parameters), filter);
    }

    private Documentation ReadDocumentation(TypeDataReader reader)
    {
        Documentation item = new Documentation();
        item.Id = reader.GetInteger("Id");
        // The type is stored as an integer and cast back to the enum.
        item.DocumentationType = (DocumentationType)reader.GetInteger("DocumentationType");
        item.ReferentionId = reader.GetInteger("ReferentionId");
        item.Text = reader.GetString("Text");
        item.Created = reader.GetNullDateTime("Created");
        item.Creator = reader.GetString("Creator");
        item.Modified = reader.GetNullDateTime("Modified");
        item.Modifier = reader.GetString("Modifier");
        item.Version = reader.GetInteger("Version");
        return item;
    }

    private SqlParameter[] GetValueParameters(Documentation entity)
    {
        // Only type, referenced id and text are values; the hooks add the created, modified and
        // version parameters.
        return new SqlParameter[] {
            SqlParameterCreator.CreateIntParameter("@DocumentationType", (int)entity.DocumentationType),
            SqlParameterCreator.CreateIntParameter("@ReferentionId", entity.ReferentionId),
            SqlParameterCreator.CreateNVarcharParameter("@Text", entity.Text)
        };
    }

    protected override void OnInserting(SqlTransaction transaction, Documentation entity)
    {
        List<SqlParameter> prms = new List<SqlParameter>(GetValueParameters(entity));
        // Created must be set before an insert, because Created.Value throws when it is null.
        prms.Add(SqlParameterCreator.CreateDateTimeParameter("@Created", entity.Created.Value));
        prms.Add(SqlParameterCreator.CreateNVarcharParameter("@Creator", entity.Creator));
        // Version starts at 1, and SCOPE_IDENTITY gives the new Id.
        object id = GetAccessor().ExecuteScalarInTransactionWithInfo(transaction,
            "INSERT INTO Documentation (DocumentationType, ReferentionId, Text, Created, Creator, Version) VALUES (@DocumentationType, @ReferentionId, @Text, @Created, @Creator, 1); SELECT CAST(SCOPE_IDENTITY() AS int)",
            prms.ToArray(), null);
        entity.Id = Convert.ToInt32(id);
    }

    /// <summary>
    /// A stale Version matches no row, which CheckVersion reports.
    /// </summary>
    protected override void OnUpdating(SqlTransaction transaction, Documentation entity)
    {
        List<SqlParameter> prms = new List<SqlParameter>(GetValueParameters(entity));
        prms.Add(SqlParameterCreator.CreateDateTimeParameter("@Modified", entity.Modified.Value));
        prms.Add(SqlParameterCreator.CreateNVarcharParameter("@Modifier", entity.Modifier));
        prms.Add(SqlParameterCreator.CreateIntParameter("@Id", entity.Id));
        prms.Add(SqlParameterCreator.CreateIntParameter("@Version", entity.Version));
        // Matching on Id and Version and raising Version by one makes a stale copy update 0 rows,
        // and CheckVersion receives that count.
        int rows = GetAccessor().ExecuteNonQueryInTransaction(transaction,
            "UPDATE Documentation SET DocumentationType = @DocumentationType, ReferentionId = @ReferentionId, Text = @Text, Modified = @Modified, Modifier = @Modifier, Version = Version + 1 WHERE Id = @Id AND Version = @Version",
            prms.ToArray());
        CheckVersion(rows, "Documentation", entity);
    }

    internal void Delete(SqlTransaction transaction, int id)
    {
        GetAccessor().ExecuteNonQueryInTransaction(transaction, "DELETE FROM Documentation WHERE Id = @Id",
            SqlParameterCreator.CreateIntParameter("@Id", id));
    }

    /// <summary>
    /// Deletes the documentation of one object in the caller's transaction.
    /// </summary>
    internal void DeleteByReferention(SqlTransaction transaction, DocumentationType type, int referentionId)
    {
        // Type and id are matched together, so texts of other object types with the same
        // ReferentionId stay.
        GetAccessor().ExecuteNonQueryInTransaction(transaction, "DELETE FROM Documentation WHERE DocumentationType = @DocumentationType AND ReferentionId = @ReferentionId",
            SqlParameterCreator.CreateIntParameter("@DocumentationType", (int)type),
            SqlParameterCreator.CreateIntParameter("@ReferentionId", referentionId));
    }
}
