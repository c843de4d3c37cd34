/*
 * Forwards SystemBL's system data calls, one line each, to the EntityDataAccess of the data layer,
 * passing arguments and results through unchanged. Only four methods do other work: ExistTable and
 * ExistColumn go to the schema checks of the main GeneralDataAccess part, GetLength queries
 * INFORMATION_SCHEMA itself, and one method throws NotSupportedException whenever it is called.
 * The regions group the calls by topic; this part keeps no state and needs no order between calls.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// The system data calls of SystemBL (schema lists, column lengths, free SQL, database exceptions,
/// object references, full-text index, help data and the deletion of old log data). Their
/// statements are the project's own in EntityDataAccess, which holds them under other names; this
/// part hands each call on to it.
/// </summary>
internal sealed partial class GeneralDataAccess
{
    /// <summary>
    /// Read from GetDataLayer() on each access, so every forwarded call uses the EntityDataAccess
    /// the data layer holds at that moment.
    /// </summary>
    private EntityDataAccess SystemData
    {
        get { return GetDataLayer().EntityDataAccess; }
    }

    #region schema

    /// <summary>
    /// Each schema list comes straight from the EntityDataAccess method on its line; the
    /// StringCollection is returned as received.
    /// </summary>
    internal StringCollection GetAllColumns(string dbObject) { return SystemData.GetTableNamesMatching(dbObject); }
    internal StringCollection GetAllTableAndView() { return SystemData.GetAllTableNames(); }
    internal StringCollection LoadAllTables(string tableName) { return SystemData.GetIndexNames(tableName); }
    internal StringCollection LoadFKForTables(string table) { return SystemData.GetTriggerNames(table); }
    /// <summary>
    /// TableExists counts INFORMATION_SCHEMA.TABLES, which lists views as well as tables and
    /// matches the name in any schema, so a view name also gives true.
    /// </summary>
    internal bool ExistTable(SqlTransaction transaction, string tableName) { return TableExists(transaction, tableName); }
    /// <summary>
    /// Likewise true when any table or view of that name, in any schema, has the column.
    /// </summary>
    internal bool ExistColumn(SqlTransaction transaction, string tableName, string columnName) { return ColumnExists(transaction, tableName, columnName); }

    /// <summary>
    /// Declared length of a text column in characters; int.MaxValue for a column without a limit
    /// and 0 for a column that is not found.
    /// </summary>
    internal int GetLength(string tableName, string columnName)
    {
        // A null transaction runs the query outside any transaction; TABLE_NAME is matched in
        // every schema.
        object length = GetAccessor().ExecuteScalarInTransactionWithInfo(null, "SELECT CHARACTER_MAXIMUM_LENGTH FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @TableName AND COLUMN_NAME = @ColumnName",
            new SqlParameter[] {
                SqlParameterCreator.CreateNVarcharParameter("@TableName", tableName),
                SqlParameterCreator.CreateNVarcharParameter("@ColumnName", columnName)
            }, null);
        // A null result, meaning no such column, gives 0.
        if (length == null)
            return 0;
        int value = Convert.ToInt32(length);
        // SQL Server reports -1 for varchar(max), nvarchar(max) and similar types, which becomes
        // int.MaxValue; an nvarchar(200) column gives 200, since the value counts characters.
        return value < 0 ? int.MaxValue : value;
    }

    /// <summary>
    /// No statement of the project converts this column; the business layer reaches this only for
    /// a column name it reads from a hidden string.
    /// </summary>
    internal void SystemBL_ModificationDataSet_IsFTIndexedToInt(SqlTransaction transaction)
    {
        throw new NotSupportedException();
    }

    #endregion

    #region column lengths of the named texts

    /// <summary>
    /// Each getter returns, unchanged, the int of its own numbered EntityDataAccess call; the
    /// pairing of name and number is set by these lines alone, so swapping two bodies swaps the
    /// lengths they report.
    /// </summary>
    internal int Model_Name() { return SystemData.GetSetting01(); }
    internal int ClassDef_Name() { return SystemData.GetSetting02(); }
    internal int Query_Name() { return SystemData.GetSetting03(); }
    internal int ColumnClassDef_Name() { return SystemData.GetSetting04(); }
    internal int ContentPage_Title() { return SystemData.GetSetting05(); }
    internal int Export_Name() { return SystemData.GetSetting06(); }
    internal int Import_Name() { return SystemData.GetSetting07(); }
    internal int Person_Account() { return SystemData.GetSetting08(); }
    internal int Person_Code() { return SystemData.GetSetting09(); }
    internal int Person_FirstName() { return SystemData.GetSetting10(); }
    internal int Person_LastName() { return SystemData.GetSetting11(); }
    internal int Person_FullName() { return SystemData.GetSetting12(); }
    internal int Person_Email() { return SystemData.GetSetting13(); }
    internal int DataScheme_Name() { return SystemData.GetSetting14(); }
    internal int ControlOperation_Name() { return SystemData.GetSetting15(); }
    internal int ControlOperation_AlternateText() { return SystemData.GetSetting16(); }
    internal int ControlOperation_ConfirmMessage() { return SystemData.GetSetting17(); }
    internal int Menu_Title() { return SystemData.GetSetting18(); }
    internal int ClassDefMDRelation_GroupName() { return SystemData.GetSetting19(); }
    internal int ClassDefMDRelation_TabName() { return SystemData.GetSetting20(); }
    internal int Report_Name() { return SystemData.GetSetting21(); }
    internal int Report_GroupName() { return SystemData.GetSetting22(); }
    internal int DataSource_Name() { return SystemData.GetSetting23(); }
    internal int MultiColumn_Title() { return SystemData.GetSetting24(); }

    /// <summary>
    /// Reads the stored lengths of the named texts.
    /// </summary>
    internal void LoadColumnLength(SqlTransaction transaction) { SystemData.LoadSettings(transaction); }
    internal Tuple<int, int> LoadColumnLength(string value) { return SystemData.ResolveColumnPosition(value); }
    /// <summary>
    /// The code, the new length and the caller's transaction go to ConfigureColumn as given; the
    /// string overload above returns the pair from ResolveColumnPosition as is.
    /// </summary>
    internal void SaveColumnLength(SqlTransaction transaction, string code, int newLength) { SystemData.ConfigureColumn(transaction, code, newLength); }

    #endregion

    #region free SQL

    /// <summary>
    /// The free-SQL calls take IDbTransaction rather than SqlTransaction and pass the statement
    /// text and parameter array on untouched, so values kept in parameters stay out of the text.
    /// </summary>
    internal void RunScriptSql(IDbTransaction transaction, string sql, SqlParameter[] parameters) { SystemData.ExecuteCommand(transaction, sql, parameters); }
    internal object RunScalarSql(IDbTransaction transaction, string sql, SqlParameter[] parameters) { return SystemData.ExecuteScalar(transaction, sql, parameters); }
    internal StringCollection GetStringCollection(string sql, string key, SqlParameter[] parameters) { return SystemData.QueryStrings(sql, key, parameters); }
    internal List<int> GetIntegerList(IDbTransaction transaction, string sql, string columnName, SqlParameter[] parameters) { return SystemData.QueryIntList(transaction, sql, columnName, parameters); }
    internal TypeDataReader ExecuteSqlDataReader(IDbTransaction transaction, string sql, SqlParameter[] parameters) { return SystemData.ExecuteReader(transaction, sql, parameters); }

    #endregion

    #region exceptions, references, archive, help

    /// <summary>
    /// Exception infos, object references by type name and id, archived rows by object type, id and
    /// language, and help data by id each come from one EntityDataAccess query.
    /// </summary>
    internal ExceptionInfoList Exception_GetAll() { return SystemData.GetExceptionInfos(); }
    internal EntityInfoList<EntityInfo> SearchObjectReference(string type, int id) { return SystemData.GetEntityInfos(type, id); }
    internal DataRowArchiveList Archive_AllObjectTypeIdLanguageId(AllObjectType typeId, int id, int languageId) { return SystemData.GetDataRowArchives(typeId, id, languageId); }
    internal EntityInfoList<EntityInfo> GetHelpData(string id) { return SystemData.GetEntityInfosByName(id); }

    #endregion

    #region full-text index

    /// <summary>
    /// The full-text calls that change data take the caller's transaction; the read calls other
    /// than GetFulltextIndexes take none.
    /// </summary>
    internal FulltextIndexList GetFulltextIndexes(SqlTransaction transaction, int? modelId) { return SystemData.GetFulltextIndexes(transaction, modelId); }
    internal bool ExistCatalogFullText(string name) { return SystemData.IsRegistered(name); }
    internal void CreateCatalogFullText(SqlTransaction transaction, string name) { SystemData.DeleteByName(transaction, name); }
    internal List<int> GetDataTableIdWithNullCatalog() { return SystemData.GetIdList(); }
    internal string GetDataTable_FulltextIndexColumn(int classDefId) { return SystemData.GetNameById(classDefId); }
    internal void SetCatalogFullText(SqlTransaction transaction, string catalog, string tableName, string columnName) { SystemData.RenameEntry(transaction, catalog, tableName, columnName); }
    internal void AddToFullTextIndex(SqlTransaction transaction, int classDefId, string columnName, int? language) { SystemData.SetLanguageForEntry(transaction, classDefId, columnName, language); }
    internal void DeleteColumnFromFulltextIndex(SqlTransaction transaction, int classDefId, string columnName) { SystemData.SetNameForEntry(transaction, classDefId, columnName); }
    internal void DeleteFromDataTableIndex(SqlTransaction transaction, int classDefId) { SystemData.DeleteById(transaction, classDefId); }
    internal bool GetEnabledFulltextIndex() { return SystemData.IsSchemaReady(); }

    #endregion

    #region old data

    /// <summary>
    /// True when old data was already deleted in the month of the date.
    /// </summary>
    internal bool ExistDeleteOldDataLog(DateTime date) { return SystemData.HasDataBefore(date); }
    internal void AddLog(DeleteOldData log) { SystemData.ExecuteDeleteOldData(log); }
    /// <summary>
    /// Each purge takes an age in days and returns the int from its EntityDataAccess call;
    /// ClassDef_DeleteOldData also passes the class definition id.
    /// </summary>
    internal int DeletePageAccess(int days) { return SystemData.PurgeOldRecords(days); }
    internal int DeleteJobStartLog(int days) { return SystemData.PurgeExpiredRecords(days); }
    internal int DeleteDeleteOldDataLog(int days) { return SystemData.PurgeLogRecords(days); }
    internal int DeleteExportRun(int days) { return SystemData.PurgeQueueRecords(days); }
    internal int DeleteEmailSend(int days) { return SystemData.PurgeArchiveRecords(days); }
    internal int DeleteWorkflowRun(int days) { return SystemData.PurgeRelatedRecords(days); }
    internal int DeleteImportRun(int days) { return SystemData.PurgeAllRelatedRecords(days); }
    internal int DeleteErrorLog(int days) { return SystemData.PurgeSingleRecord(days); }
    internal int ClassDef_DeleteOldData(int classDefId, int days) { return SystemData.PurgeBatch(classDefId, days); }
    /// <summary>
    /// These two counts come back from GetPendingCount and GetFailedCount as is.
    /// </summary>
    internal int GetRowsUnderBaseTable() { return SystemData.GetPendingCount(); }
    internal int GetMaxColumnNameLength() { return SystemData.GetFailedCount(); }

    #endregion
}
