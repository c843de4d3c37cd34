/*
 * Reads and writes MessageLoc rows: message texts with a code, an optional model and an optional
 * language. GetMessageLocs builds a filtered, sorted query and maps each row, while inserts,
 * updates and deletes go through stored procedures. Insert and update run as the base class's
 * hooks in the transaction it passes in. One delete runs on its own by Id, and the other removes a
 * model's messages inside a caller's transaction.
 */
using System;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

internal sealed class MessageLocRepository : EntityManagerBase<MessageLoc, MessageLocList, MessageLocFilter, DataLayer> {
    internal MessageLocRepository(DataLayer instance) : base(instance) {
        GetAccessor().RegisterExceptionInfo(2627, ResourceStrings3.GetString(-607765723), null, ResourceStrings3.GetString(-607765756));
    }

    internal MessageLocList GetMessageLocs(MessageLocFilter filter) {
        // A null filter is replaced with an empty one, so the default sort below always has a
        // filter to be set on.
        filter = filter ?? new MessageLocFilter();
        // The default order applies only when the filter has no sort: by model, then by
        // LanguageCode2 (falling back to LanguageCode when it is NULL), then by Code.
        FilterBase.SetSortIsEmpty(filter, "Model_Id, ISNULL(LanguageCode2, LanguageCode), Code");
        var sqlBuilder = new SqlBuilder(filter, "Model_Id, LanguageCode2, LanguageCode, Message, Note, Version ", "order by ");
        if (filter != null) {
            sqlBuilder.Add("Id", filter.Id);
            sqlBuilder.Add("Id", filter.Ids);
            sqlBuilder.Add("Model_Id", filter.ModelId);
            // WithoutModel adds a Model_Id IS NULL condition on top of any ModelId condition, so
            // setting both adds both conditions.
            if (filter.WithoutModel) sqlBuilder.AddIsNull("Model_Id");
        }
        return GetAccessor().QueryEntityList(sqlBuilder.Sql, r => {
            var item = new MessageLoc();
            item.Id = r.GetInteger("Id");
            item.ModelId = r.GetNullInteger("Model_Id");
            item.LanguageId = r.GetNullInteger("Language_Id");
            item.Code = r.GetString("Code");
            item.Message = r.GetString("Message");
            item.Note = r.GetString("Note");
            item.Version = r.GetInteger("Version");
            // ReadAuditFields gets true, false here, where JobRepository passes true, true.
            ReadAuditFields(item, r, true, false);
            return item;
        }, sqlBuilder.Parameters);
    }

    /// <summary>
    /// Deletes one message by Id through spDelete_MessageLoc_By_Id on its own, without a
    /// transaction or a version check.
    /// </summary>
    internal void DeleteMessageLoc(int id) {
        var prms = new SqlParameter[] { SqlParameterCreator.CreateIntParameter("Id", id) };
        GetAccessor().ExecuteNonQuery("spDelete_MessageLoc_By_Id", prms);
    }

    /// <summary>
    /// Takes a model id, not a message id, and runs spDelete_MessageLoc_By_Model_Id in the caller's
    /// transaction, so the removal commits or rolls back with the caller's other changes.
    /// </summary>
    internal void DeleteMessageLocInTransaction(System.Data.SqlClient.SqlTransaction tran, int modelId) {
        var prms = new[] { SqlParameterCreator.CreateIntParameter("Model_Id", modelId) };
        GetAccessor().ExecuteNonQueryInTransaction(tran, "spDelete_MessageLoc_By_Model_Id", prms);
    }

    protected override void OnInserting(SqlTransaction tran, MessageLoc entity) {
        var prms = new[] {
            SqlParameterCreator.CreateNullIntParameter("Model_Id", entity.ModelId), 
            SqlParameterCreator.CreateNullIntParameter("Language_Id", entity.LanguageId), 
            SqlParameterCreator.CreateNVarcharParameter("Code", entity.Code), 
            SqlParameterCreator.CreateNVarcharParameter("Message", entity.Message), 
            SqlParameterCreator.CreateNVarcharParameter("Creator", entity.Creator), 
            SqlParameterCreator.CreateNVarcharParameter("Note", entity.Note), 
        };
        // The new Id comes back as a boxed decimal and is unboxed as decimal before the int
        // conversion.
        entity.Id = (int)(decimal)GetAccessor().ExecuteScalarInTransactionWithInfo(tran, "spNew_MessageLoc", prms, null);
    }

    /// <summary>
    /// Only Code, Message and Note are sent, with Modifier and Version, so an update cannot move a
    /// message to another model or language. The affected-row count goes to CheckVersion.
    /// </summary>
    protected override void OnUpdating(SqlTransaction tran, MessageLoc entity) {
        var prms = new SqlParameter[] {
             SqlParameterCreator.CreateIntParameter("Id", entity.Id), 
             SqlParameterCreator.CreateNVarcharParameter("Code", entity.Code), 
             SqlParameterCreator.CreateNVarcharParameter("Message", entity.Message), 
             SqlParameterCreator.CreateNVarcharParameter("Modifier", entity.Modifier), 
             SqlParameterCreator.CreateNVarcharParameter("Note", entity.Note), 
             SqlParameterCreator.CreateIntParameter("Version", entity.Version), 
          };
        CheckVersion(GetAccessor().ExecuteNonQueryInTransaction(tran, "spUpdate_MessageLoc", prms), "spUpdate_MessageLoc", entity);
    }
}
