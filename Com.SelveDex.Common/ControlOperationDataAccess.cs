/*
 * Reads and writes control operation rows. SelectByFilter builds the WHERE clause, sort and page,
 * and on request loads each operation's data filter with one extra query per operation. The
 * overridden insert and update hooks write the row, then the language rows of its three texts,
 * then its data filter, all through the caller's transaction. Updates use Version for optimistic
 * concurrency. The delete methods go through DeleteWhere, which clears the language rows of each
 * matched operation before deleting the rows. ChangeCode and SaveLocalizedText update single
 * columns outside any transaction.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// Data access for control operations (table ControlOperation): buttons and menu items owned by a
/// class definition, query or content page. The name, alternate text and confirm message columns
/// hold the texts of every language; the operation's data filter is kept under the operation.
/// </summary>
internal sealed class ControlOperationDataAccess : EntityManagerBase<ControlOperation, ControlOperationList, ControlOperationFilter, DataLayer>
{
    /// <summary>
    /// This select uses no table alias, so the appended WHERE and ORDER BY name columns without a
    /// prefix.
    /// </summary>
    private const string SelectSql = "SELECT Id, Code, Name, AlternateText, ConfirmMessage, OwnerClassDefId, OwnerQueryId, OwnerContentPageId, Type, SubType, ClassDefId, QueryId, ExportId, ImportId, ContentPageId, ImageUrl, Enabled, WWWLinkUrl, WWWLinkTarget, ShowInDetailEdit, ShowInDetailReadOnly, ShowInDetailInsert, ShowForDeleteRow, ShowForArchiveRow, Script, ShowInGridCM, ShowInGridT, ShowInDetailCM, ShowInDetailT, DataSchemeId, WorkflowSeqId, Created, Creator, Modified, Modifier, Version FROM ControlOperation";

    /// <summary>
    /// These are the sort keys passed to FilterQuery.OrderBy together with the sort the filter
    /// requests.
    /// </summary>
    private static readonly string[] SortColumns = { "Id", "Code", "Name", "Type", "SubType" };

    internal ControlOperationDataAccess(DataLayer dl) : base(dl)
    {
    }

    /// <summary>
    /// With a null filter, every operation is returned, ordered by code and then by id, and no data
    /// filters are loaded.
    /// </summary>
    internal ControlOperationList SelectByFilter(SqlTransaction transaction, ControlOperationFilter filter)
    {
        FilterQuery query = new FilterQuery();
        if (filter != null)
        {
            query.Add("Id", filter.Id);
            query.Add("Id", filter.Ids);
            query.Add("OwnerClassDefId", filter.OwnerClassDefId);
            query.Add("OwnerQueryId", filter.OwnerQueryId);
            query.Add("OwnerContentPageId", filter.OwnerContentPageId);
            // When Filter_OnlyActive is set, only Enabled rows are returned; when it is not set,
            // disabled rows are kept as well.
            if (filter.Filter_OnlyActive)
                query.Add("Enabled", true);
        }
        string sql = SelectSql + query.Where + FilterQuery.OrderBy(filter == null ? null : filter.Filter_Sort, SortColumns, "Code, Id");
        // Paging is applied to the list that has already been read, and before the sub-entities
        // are loaded, so only the operations on the returned page cost a filter query.
        ControlOperationList list = FilterQuery.Page(GetAccessor().QueryEntityListInTransaction(transaction, sql, ReadControlOperation, query.Parameters), filter);
        // The cache sets Filter_LoadSubEntity for its full list, so cached operations carry their
        // Filter. Without this flag, Filter is not read from the database.
        if (filter != null && filter.Filter_LoadSubEntity)
            LoadFilters(transaction, list);
        return list;
    }

    /// <summary>
    /// Maps one result row to an operation. The owner ids, target ids and audit dates may be NULL,
    /// so they use the nullable getters.
    /// </summary>
    private ControlOperation ReadControlOperation(TypeDataReader reader)
    {
        ControlOperation item = new ControlOperation();
        item.Id = reader.GetInteger("Id");
        item.Code = reader.GetString("Code");
        // The three text columns are read raw into the _Loc properties, while their language rows
        // are written from the _Ls properties.
        item.Name_Loc = reader.GetString("Name");
        item.AlternateText_Loc = reader.GetString("AlternateText");
        item.ConfirmMessage_Loc = reader.GetString("ConfirmMessage");
        item.OwnerClassDefId = reader.GetNullInteger("OwnerClassDefId");
        item.OwnerQueryId = reader.GetNullInteger("OwnerQueryId");
        item.OwnerContentPageId = reader.GetNullInteger("OwnerContentPageId");
        item.Type = reader.GetInteger("Type");
        item.SubType = reader.GetInteger("SubType");
        item.ClassDefId = reader.GetNullInteger("ClassDefId");
        item.QueryId = reader.GetNullInteger("QueryId");
        item.ExportId = reader.GetNullInteger("ExportId");
        item.ImportId = reader.GetNullInteger("ImportId");
        item.ContentPageId = reader.GetNullInteger("ContentPageId");
        item.ImageUrl = reader.GetString("ImageUrl");
        item.Enabled = reader.GetBoolean("Enabled");
        item.WWWLinkUrl = reader.GetString("WWWLinkUrl");
        item.WWWLinkTarget = reader.GetString("WWWLinkTarget");
        item.ShowInDetailEdit = reader.GetBoolean("ShowInDetailEdit");
        item.ShowInDetailReadOnly = reader.GetBoolean("ShowInDetailReadOnly");
        item.ShowInDetailInsert = reader.GetBoolean("ShowInDetailInsert");
        item.ShowForDeleteRow = reader.GetBoolean("ShowForDeleteRow");
        item.ShowForArchiveRow = reader.GetBoolean("ShowForArchiveRow");
        item.Script = reader.GetString("Script");
        item.ShowInGridCM = reader.GetBoolean("ShowInGridCM");
        item.ShowInGridT = reader.GetBoolean("ShowInGridT");
        item.ShowInDetailCM = reader.GetBoolean("ShowInDetailCM");
        item.ShowInDetailT = reader.GetBoolean("ShowInDetailT");
        item.DataSchemeId = reader.GetNullInteger("DataSchemeId");
        item.WorkflowSeqId = reader.GetNullInteger("WorkflowSeqId");
        item.Created = reader.GetNullDateTime("Created");
        item.Creator = reader.GetString("Creator");
        item.Modified = reader.GetNullDateTime("Modified");
        item.Modifier = reader.GetString("Modifier");
        item.Version = reader.GetInteger("Version");
        return item;
    }

    /// <summary>
    /// Runs one DataFilter query per operation, so a page of n operations costs n extra queries.
    /// </summary>
    private void LoadFilters(SqlTransaction transaction, ControlOperationList list)
    {
        foreach (ControlOperation item in list)
        {
            DataFilterFilter filterFilter = new DataFilterFilter();
            filterFilter.ParentId = item.Id;
            filterFilter.ParentType = DataFilterParentType.ControlOperation;
            DataFilterList filters = GetDataLayer().GetDataFilter().GetList(transaction, filterFilter);
            // Only the first matching filter is kept. An operation with no filter gets null, which
            // a later save treats as removing any stored filter.
            item.Filter = filters != null && filters.Count > 0 ? filters[0] : null;
        }
    }

    /// <summary>
    /// Stores the operation's filter under the operation; a null filter removes a stored one.
    /// </summary>
    private void SaveFilter(SqlTransaction transaction, ControlOperation entity)
    {
        if (entity.Filter != null)
        {
            // The parent id and type are set on the filter itself so that it is stored under this
            // operation. On insert, this uses the id that was just assigned.
            entity.Filter.ParentId = entity.Id;
            entity.Filter.ParentType = DataFilterParentType.ControlOperation;
            GetDataLayer().GetDataFilter().Save(transaction, entity.Filter);
        }
        else
        {
            // The filter is deleted by parent id and type, so only a filter stored under this
            // operation is affected.
            GetDataLayer().GetDataFilter().Delete(transaction, entity.Id, DataFilterParentType.ControlOperation);
        }
    }

    /// <summary>
    /// Each of the three texts has its own localize type, and all three are keyed by the operation
    /// id. The insert hook passes false for deleteOldValues and the update hook passes true.
    /// </summary>
    private void SaveLocalizations(SqlTransaction transaction, ControlOperation entity, bool deleteOldValues)
    {
        LocalizeDataAccess localizer = GetDataLayer().GetLocalizer();
        localizer.SaveLocalize(transaction, entity.Id, ParentLocalizeType.ControlOperationName, entity.Name_Ls, deleteOldValues);
        localizer.SaveLocalize(transaction, entity.Id, ParentLocalizeType.ControlOperationTooltip, entity.AlternateText_Ls, deleteOldValues);
        localizer.SaveLocalize(transaction, entity.Id, ParentLocalizeType.ControlOperationConfirmMessage, entity.ConfirmMessage_Ls, deleteOldValues);
    }

    /// <summary>
    /// These are the value parameters shared by insert and update. The audit, Id and Version
    /// parameters are added by each caller, and parameters bind by name.
    /// </summary>
    private SqlParameter[] GetValueParameters(ControlOperation entity)
    {
        return new SqlParameter[] {
            SqlParameterCreator.CreateNVarcharParameter("@Code", entity.Code),
            SqlParameterCreator.CreateNVarcharParameter("@Name", entity.Name_Loc),
            SqlParameterCreator.CreateNVarcharParameter("@AlternateText", entity.AlternateText_Loc),
            SqlParameterCreator.CreateNVarcharParameter("@ConfirmMessage", entity.ConfirmMessage_Loc),
            SqlParameterCreator.CreateNullIntParameter("@OwnerClassDefId", entity.OwnerClassDefId),
            SqlParameterCreator.CreateNullIntParameter("@OwnerQueryId", entity.OwnerQueryId),
            SqlParameterCreator.CreateNullIntParameter("@OwnerContentPageId", entity.OwnerContentPageId),
            SqlParameterCreator.CreateIntParameter("@Type", entity.Type),
            SqlParameterCreator.CreateIntParameter("@SubType", entity.SubType),
            SqlParameterCreator.CreateNullIntParameter("@ClassDefId", entity.ClassDefId),
            SqlParameterCreator.CreateNullIntParameter("@QueryId", entity.QueryId),
            SqlParameterCreator.CreateNullIntParameter("@ExportId", entity.ExportId),
            SqlParameterCreator.CreateNullIntParameter("@ImportId", entity.ImportId),
            SqlParameterCreator.CreateNullIntParameter("@ContentPageId", entity.ContentPageId),
            SqlParameterCreator.CreateNVarcharParameter("@ImageUrl", entity.ImageUrl),
            SqlParameterCreator.CreateBitParameter("@Enabled", entity.Enabled),
            SqlParameterCreator.CreateNVarcharParameter("@WWWLinkUrl", entity.WWWLinkUrl),
            SqlParameterCreator.CreateNVarcharParameter("@WWWLinkTarget", entity.WWWLinkTarget),
            SqlParameterCreator.CreateBitParameter("@ShowInDetailEdit", entity.ShowInDetailEdit),
            SqlParameterCreator.CreateBitParameter("@ShowInDetailReadOnly", entity.ShowInDetailReadOnly),
            SqlParameterCreator.CreateBitParameter("@ShowInDetailInsert", entity.ShowInDetailInsert),
            SqlParameterCreator.CreateBitParameter("@ShowForDeleteRow", entity.ShowForDeleteRow),
            SqlParameterCreator.CreateBitParameter("@ShowForArchiveRow", entity.ShowForArchiveRow),
            SqlParameterCreator.CreateNVarcharParameter("@Script", entity.Script),
            SqlParameterCreator.CreateBitParameter("@ShowInGridCM", entity.ShowInGridCM),
            SqlParameterCreator.CreateBitParameter("@ShowInGridT", entity.ShowInGridT),
            SqlParameterCreator.CreateBitParameter("@ShowInDetailCM", entity.ShowInDetailCM),
            SqlParameterCreator.CreateBitParameter("@ShowInDetailT", entity.ShowInDetailT),
            SqlParameterCreator.CreateNullIntParameter("@DataSchemeId", entity.DataSchemeId),
            SqlParameterCreator.CreateNullIntParameter("@WorkflowSeqId", entity.WorkflowSeqId)
        };
    }

    protected override void OnInserting(SqlTransaction transaction, ControlOperation entity)
    {
        List<SqlParameter> prms = new List<SqlParameter>(GetValueParameters(entity));
        // Created.Value throws if Created is null, so the creation time must be set before the
        // insert.
        prms.Add(SqlParameterCreator.CreateDateTimeParameter("@Created", entity.Created.Value));
        prms.Add(SqlParameterCreator.CreateNVarcharParameter("@Creator", entity.Creator));
        // The insert starts Version at 1 and returns the new identity in the same batch, and
        // SCOPE_IDENTITY keeps identities from triggers out of the result.
        object id = GetAccessor().ExecuteScalarInTransactionWithInfo(transaction,
            "INSERT INTO ControlOperation (Code, Name, AlternateText, ConfirmMessage, OwnerClassDefId, OwnerQueryId, OwnerContentPageId, Type, SubType, ClassDefId, QueryId, ExportId, ImportId, ContentPageId, ImageUrl, Enabled, WWWLinkUrl, WWWLinkTarget, ShowInDetailEdit, ShowInDetailReadOnly, ShowInDetailInsert, ShowForDeleteRow, ShowForArchiveRow, Script, ShowInGridCM, ShowInGridT, ShowInDetailCM, ShowInDetailT, DataSchemeId, WorkflowSeqId, Created, Creator, Version) VALUES (@Code, @Name, @AlternateText, @ConfirmMessage, @OwnerClassDefId, @OwnerQueryId, @OwnerContentPageId, @Type, @SubType, @ClassDefId, @QueryId, @ExportId, @ImportId, @ContentPageId, @ImageUrl, @Enabled, @WWWLinkUrl, @WWWLinkTarget, @ShowInDetailEdit, @ShowInDetailReadOnly, @ShowInDetailInsert, @ShowForDeleteRow, @ShowForArchiveRow, @Script, @ShowInGridCM, @ShowInGridT, @ShowInDetailCM, @ShowInDetailT, @DataSchemeId, @WorkflowSeqId, @Created, @Creator, 1); SELECT CAST(SCOPE_IDENTITY() AS int)",
            prms.ToArray(), null);
        // The id must be set before the language rows and the filter are saved, because both are
        // keyed by it.
        entity.Id = Convert.ToInt32(id);
        SaveLocalizations(transaction, entity, false);
        // The language rows and the filter are written after the row, on the same transaction, so
        // a rollback of that transaction takes back all three together.
        SaveFilter(transaction, entity);
    }

    /// <summary>
    /// A stale Version matches no row, which CheckVersion reports.
    /// </summary>
    protected override void OnUpdating(SqlTransaction transaction, ControlOperation entity)
    {
        List<SqlParameter> prms = new List<SqlParameter>(GetValueParameters(entity));
        // Modified.Value throws if Modified is null, so the modification time must be set before
        // the update.
        prms.Add(SqlParameterCreator.CreateDateTimeParameter("@Modified", entity.Modified.Value));
        prms.Add(SqlParameterCreator.CreateNVarcharParameter("@Modifier", entity.Modifier));
        prms.Add(SqlParameterCreator.CreateIntParameter("@Id", entity.Id));
        prms.Add(SqlParameterCreator.CreateIntParameter("@Version", entity.Version));
        // The WHERE matches only while the stored Version equals the one the entity was read with,
        // and the SET raises it by one. For example, two copies read at Version 3 cannot both
        // succeed: the first makes it 4, and the second then matches no row.
        int rows = GetAccessor().ExecuteNonQueryInTransaction(transaction,
            "UPDATE ControlOperation SET Code = @Code, Name = @Name, AlternateText = @AlternateText, ConfirmMessage = @ConfirmMessage, OwnerClassDefId = @OwnerClassDefId, OwnerQueryId = @OwnerQueryId, OwnerContentPageId = @OwnerContentPageId, Type = @Type, SubType = @SubType, ClassDefId = @ClassDefId, QueryId = @QueryId, ExportId = @ExportId, ImportId = @ImportId, ContentPageId = @ContentPageId, ImageUrl = @ImageUrl, Enabled = @Enabled, WWWLinkUrl = @WWWLinkUrl, WWWLinkTarget = @WWWLinkTarget, ShowInDetailEdit = @ShowInDetailEdit, ShowInDetailReadOnly = @ShowInDetailReadOnly, ShowInDetailInsert = @ShowInDetailInsert, ShowForDeleteRow = @ShowForDeleteRow, ShowForArchiveRow = @ShowForArchiveRow, Script = @Script, ShowInGridCM = @ShowInGridCM, ShowInGridT = @ShowInGridT, ShowInDetailCM = @ShowInDetailCM, ShowInDetailT = @ShowInDetailT, DataSchemeId = @DataSchemeId, WorkflowSeqId = @WorkflowSeqId, Modified = @Modified, Modifier = @Modifier, Version = Version + 1 WHERE Id = @Id AND Version = @Version",
            prms.ToArray());
        // The version check runs before the language rows and the filter are rewritten.
        CheckVersion(rows, "ControlOperation", entity);
        // The true value replaces the existing language rows of all three texts.
        SaveLocalizations(transaction, entity, true);
        // The filter is saved again on every update. If Filter is null at this point, the stored
        // filter is deleted, and an entity read without Filter_LoadSubEntity never had its Filter
        // set from the database.
        SaveFilter(transaction, entity);
    }

    private void DeleteWhere(SqlTransaction transaction, string condition, int id)
    {
        // The matching ids are read first, because the language rows are keyed by operation id and
        // have to be cleared one operation at a time.
        List<int> ids = GetAccessor().QueryIntegersInTransaction(transaction, "SELECT Id FROM ControlOperation WHERE " + condition, "Id",
            SqlParameterCreator.CreateIntParameter("@Id", id));
        foreach (int operationId in ids)
        {
            // Each matched operation's three language rows are removed by saving a null text with
            // delete set.
            LocalizeDataAccess localizer = GetDataLayer().GetLocalizer();
            localizer.SaveLocalize(transaction, operationId, ParentLocalizeType.ControlOperationName, null, true);
            localizer.SaveLocalize(transaction, operationId, ParentLocalizeType.ControlOperationTooltip, null, true);
            localizer.SaveLocalize(transaction, operationId, ParentLocalizeType.ControlOperationConfirmMessage, null, true);
        }
        // Uses the same condition and id as the select above, so it targets the rows whose
        // language rows were just cleared.
        GetAccessor().ExecuteNonQueryInTransaction(transaction, "DELETE FROM ControlOperation WHERE " + condition,
            SqlParameterCreator.CreateIntParameter("@Id", id));
    }

    internal void DeleteById(SqlTransaction transaction, int id)
    {
        DeleteWhere(transaction, "Id = @Id", id);
    }

    /// <summary>
    /// Deletes the operations owned by the class definition or opening it.
    /// </summary>
    internal void DeleteByClassDefId(SqlTransaction transaction, int classDefId)
    {
        // For example, classDefId 5 removes every operation with OwnerClassDefId 5 or ClassDefId
        // 5. An operation that matches both tests is deleted once.
        DeleteWhere(transaction, "OwnerClassDefId = @Id OR ClassDefId = @Id", classDefId);
    }

    internal void DeleteByQueryId(SqlTransaction transaction, int queryId)
    {
        // Removes the operations that the query owns or that open the query, in the same way as
        // the class definition case.
        DeleteWhere(transaction, "OwnerQueryId = @Id OR QueryId = @Id", queryId);
    }

    internal void DeleteByImportId(SqlTransaction transaction, int importId)
    {
        // Only the ImportId target is tested, because an import has no owner column in this table.
        DeleteWhere(transaction, "ImportId = @Id", importId);
    }

    internal void DeleteByExportId(SqlTransaction transaction, int exportId)
    {
        // Only the ExportId target is tested, because an export has no owner column in this table.
        DeleteWhere(transaction, "ExportId = @Id", exportId);
    }

    internal void DeleteByContentPageId(SqlTransaction transaction, int contentPageId)
    {
        // Removes the operations that the page owns or that open it.
        DeleteWhere(transaction, "OwnerContentPageId = @Id OR ContentPageId = @Id", contentPageId);
    }

    internal void DeleteByDataSchemeId(SqlTransaction transaction, int dataSchemeId)
    {
        // Only the DataSchemeId column is tested.
        DeleteWhere(transaction, "DataSchemeId = @Id", dataSchemeId);
    }

    internal void ChangeCode(int id, string code)
    {
        // This update leaves Version unchanged. Modified comes from the local clock and Modifier
        // from the logged-in user, and it runs outside any transaction.
        GetAccessor().ExecuteNonQuery("UPDATE ControlOperation SET Code = @Code, Modified = @Modified, Modifier = @Modifier WHERE Id = @Id",
            SqlParameterCreator.CreateNVarcharParameter("@Code", code),
            SqlParameterCreator.CreateDateTimeParameter("@Modified", DateTime.Now),
            SqlParameterCreator.CreateNVarcharParameter("@Modifier", GetDataLayer().GetLoginUser()),
            SqlParameterCreator.CreateIntParameter("@Id", id));
    }

    /// <summary>
    /// Stores one localized text of the operation: its name, alternate text or confirm message.
    /// </summary>
    internal void SaveLocalizedText(int id, LocalizeString text, ParentLocalizeType parentLocalizeType)
    {
        string column;
        // The switch picks the column from a fixed set, so only one of these three names ever
        // reaches the SQL. Any other type throws before anything is written.
        switch (parentLocalizeType)
        {
            case ParentLocalizeType.ControlOperationName:
                column = "Name";
                break;
            case ParentLocalizeType.ControlOperationTooltip:
                column = "AlternateText";
                break;
            case ParentLocalizeType.ControlOperationConfirmMessage:
                column = "ConfirmMessage";
                break;
            default:
                throw new ArgumentOutOfRangeException("parentLocalizeType");
        }
        // The chosen column receives the combined text from BuildLocalizedText, or NULL when text
        // is null.
        GetAccessor().ExecuteNonQuery("UPDATE ControlOperation SET " + column + " = @Text, Modified = @Modified, Modifier = @Modifier WHERE Id = @Id",
            SqlParameterCreator.CreateNVarcharParameter("@Text", text == null ? null : text.BuildLocalizedText()),
            SqlParameterCreator.CreateDateTimeParameter("@Modified", DateTime.Now),
            SqlParameterCreator.CreateNVarcharParameter("@Modifier", GetDataLayer().GetLoginUser()),
            SqlParameterCreator.CreateIntParameter("@Id", id));
        // The language rows are then replaced under the same localize type, outside a transaction,
        // as a write separate from the column update.
        GetDataLayer().GetLocalizer().SaveLocalize(null, id, parentLocalizeType, text, true);
    }
}
