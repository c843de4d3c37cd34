using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics;
using System.Web;
using System.Web.Security;
using System.Data.SqlClient;
using System.Text;

using Microsoft.ApplicationBlocks.Data;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;

/// <summary>
/// Data-access helper bound to one DataLayer. TList must be an IList with a public parameterless
/// constructor, because every list query starts by creating an empty one.
/// </summary>
internal sealed class SqlDataAccess<TEntity, TList> where TEntity : EntityBase where TList : IList, new() {
    private DataLayer dataLayer;
    private ExceptionInfoList exceptionInfos;

    internal static bool isLoggingEnabled = false;

    public SqlDataAccess(DataLayer dl) {
        dataLayer = dl;
        // Error 4060 gets registered for every instance, so it is always the first entry that
        // HandleException checks. Its resource string comes first and the message fragment is
        // passed as ErrorSubText2.
        RegisterExceptionInfo(4060, ResourceStrings3.GetString(-608136021), null, ResourceStrings3.GetString(-608136010));
    }

    public TEntity QueryEntity(string commandText, EntityMapper dataReaderReadMethod, params SqlParameter[] commandParameters) {
        TEntity result = null;
        TypeDataReader tdr = OpenReader(commandText, commandParameters);
        // Only the first row is mapped. If there are no rows the result stays null, and any
        // further rows are left unread.
        try {
            if (tdr.Read()) {
                result = dataReaderReadMethod(tdr);
            }
        } finally {
            // Close runs even if the mapper throws.
            tdr.Close();
        }
        return result;
    }

    public TT QuerySingle<TT>(string commandText, RowMapper<TT> dataReaderReadMethod, params SqlParameter[] commandParameters) {
        TT result = default(TT);
        TypeDataReader tdr = OpenReader(commandText, commandParameters);
        // With no rows this returns default(TT), so for value types 0 or false cannot be told
        // apart from a missing row.
        try {
            if (tdr.Read()) {
                result = dataReaderReadMethod(tdr);
            }
        } finally {
            tdr.Close();
        }
        return result;
    }

    /// <summary>
    /// fetch the given data using the delegated function to create 
    /// each entry of the returned list
    /// caller will need to pass a delegated function to define how to
    /// initialize 
    /// </summary>
    /// <param name="commandText"></param>
    /// <param name="dataReaderReadMethod"></param>
    /// <param name="commandParameters"></param>
    /// <returns></returns>
    public TList QueryEntityList(string commandText, EntityMapper dataReaderReadMethod, params SqlParameter[] commandParameters) {
        // An empty result set gives an empty list, never null.
        TList result = new TList();
        TypeDataReader tdr = OpenReader(commandText, commandParameters);
        // If OpenReader's error was handled, tdr is null and the empty list is returned.
        if (tdr == null) {
            return result;
        }
        try {
            while (tdr.Read()) {
                result.Add(dataReaderReadMethod(tdr));
            }
        } finally {
            tdr.Close();
        }
        return result;
    }

    public TList QueryEntityListInTransaction(IDbTransaction tx, string commandText, EntityMapper dataReaderReadMethod, params SqlParameter[] commandParameters) {
        TList result = new TList();
        TypeDataReader tdr = OpenReaderInTransaction(tx, commandText, commandParameters);
        try {
            while (tdr.Read()) {
                result.Add(dataReaderReadMethod(tdr));
            }
        } finally {
            tdr.Close();
        }
        return result;
    }

    public TList QueryEntityListWithArg(string commandText, EntityMapperWithArg dataReaderReadMethod, SqlParameter[] commandParameters, object entity) {
        TList result = new TList();
        TypeDataReader tdr = OpenReader(commandText, commandParameters);
        try {
            while (tdr.Read()) {
                result.Add(dataReaderReadMethod(tdr, entity));
            }
        } finally {
            tdr.Close();
        }
        return result;
    }

    public TList QueryEntityListWithArgInTransaction(IDbTransaction tx, string commandText, EntityMapperWithArg dataReaderReadMethod, SqlParameter[] commandParameters, object entity) {
        TList result = new TList();
        TypeDataReader tdr = OpenReaderInTransaction(tx, commandText, commandParameters);
        try {
            while (tdr.Read()) {
                result.Add(dataReaderReadMethod(tdr, entity));
            }
        } finally {
            tdr.Close();
        }
        return result;
    }

    public TList QueryEmptyEntityList(string commandText, EntityMapperWithArg dataReaderReadMethod, SqlParameter[] commandParameters, object entity) {
        TList result = new TList();
        TypeDataReader tdr = OpenReader(commandText, commandParameters);
        try {
            while (tdr.Read()) {
                // One null entry is added per row and the mapper and entity are never used, so only
                // the row count carries meaning.
                result.Add(null);
            }
        } finally {
            tdr.Close();
        }
        return result;
    }

    /// <summary>
    /// fetch the given data using the delegated function to create 
    /// each entry of the returned list
    /// caller will need to pass a delegated function to define how to
    /// initialize 
    /// </summary>
    /// <typeparam name="TT"></typeparam>
    /// <param name="commandText"></param>
    /// <param name="dataReaderReadMethod"></param>
    /// 
    /// <param name="commandParameters"></param>
    /// <param name="entity"></param>
    /// <returns></returns>
    public TTC QueryTypedListWithArg<TT, TTC>(string commandText, ReaderWithArgMapper<TT> dataReaderReadMethod, SqlParameter[] commandParameters, object entity) where TT : EntityBase where TTC : IList, new() {
        TTC result = new TTC();
        TypeDataReader tdr = OpenReader(commandText, commandParameters);
        try {
            while (tdr.Read()) {
                result.Add(dataReaderReadMethod(tdr, entity));
            }
        } finally {
            tdr.Close();
        }
        return result;
    }

    /// <summary>
    /// fetch the given data using the delegated function to create 
    /// each entry of the returned list
    /// caller will need to pass a delegated function to define how to
    /// initialize 
    /// </summary>
    /// <typeparam name="TT"></typeparam>
    /// <param name="commandText"></param>
    /// <param name="dataReaderReadMethod"></param>
    /// <param name="commandParameters"></param>
    /// <returns></returns>
    public TTC QueryTypedList<TT, TTC>(string commandText, RowMapper<TT> dataReaderReadMethod, params SqlParameter[] commandParameters) where TT : EntityBase where TTC : IList, new() {
        TTC result = new TTC();
        TypeDataReader tdr = OpenReader(commandText, commandParameters);
        try {
            while (tdr.Read()) {
                result.Add(dataReaderReadMethod(tdr));
            }
        } finally {
            tdr.Close();
        }
        return result;
    }

    /// <summary>
    /// fetch the given data using the delegated function to create 
    /// each entry of the returned list
    /// caller will need to pass a delegated function to define how to
    /// initialize 
    /// </summary>
    /// <typeparam name="TT"></typeparam>
    /// <param name="commandText"></param>
    /// <param name="dataReaderReadMethod"></param>
    /// <param name="commandParameters"></param>
    /// <returns></returns>
    public TTC QueryTypedListInTransaction<TT, TTC>(IDbTransaction tx, string commandText, RowMapper<TT> dataReaderReadMethod, params SqlParameter[] commandParameters) where TT : EntityBase where TTC : IList, new() {
        TTC result = new TTC();
        TypeDataReader tdr = OpenReaderInTransaction(tx, commandText, commandParameters);
        try {
            while (tdr.Read()) {
                result.Add(dataReaderReadMethod(tdr));
            }
        } finally {
            tdr.Close();
        }
        return result;
    }

    /// <summary>
    /// Execute a SqlCommand (that returns a resultset) against the database specified in the connection string using the provided parameters.
    /// </summary>
    /// <param name="commandText">the T-SQL command</param>
    /// <param name="commandParameters">an array of SqlParamters used to execute the command</param>
    /// <returns>The single table of the resultset generated by the command, or null</returns>
    public DataTable QueryDataTable(string commandText, params SqlParameter[] commandParameters) {
        DataTable result = null;
        try {
            // start timer to track this DB execution...
            Stopwatch sw = Stopwatch.StartNew();

            DataSet ds = SqlHelper.ExecuteDataset(dataLayer.ConnectionString, CommandType.Text, commandText, commandParameters);
            
            // log timing for DB execution...
            sw.Stop();
            // Only calls that take more than 10 seconds are logged, so exactly 10000 ms is not.
            // The log insert runs on the caller's thread and adds its own time to the call.
            if (sw.ElapsedMilliseconds > 10000L) {
                LogSlowExecution(null, commandText, sw.ElapsedMilliseconds);
            }

            // Only a single-table result is returned. Zero tables or more than one table give
            // null.
            result = ds != null && ds.Tables.Count == 1 ? ds.Tables[0] : null;
        } catch (Exception ex) {
            // HandleException either throws an ApplicationException, returns true to swallow the
            // error, or returns false to rethrow the original. When the error is swallowed, null
            // is returned.
            if (!HandleException(ex, commandText)) {
                throw;
            }
        }
        return result;
    }

    /// <summary>
    /// Execute a SqlCommand (that returns a resultset) against the database specified in the connection string using the provided parameters.
    /// </summary>
    /// <param name="commandText">the T-SQL command</param>
    /// <param name="commandParameters">an array of SqlParamters used to execute the command</param>
    /// <returns>A reader over the resultset generated by the command</returns>
    public TypeDataReader OpenReader(string commandText, params SqlParameter[] commandParameters) {
        TypeDataReader result = null;
        try {
            // start timer to track this DB execution...
            Stopwatch sw = Stopwatch.StartNew();

            // The timer covers only opening the reader and the first result, not reading the rows.
            // Rows can still fail later outside this handler.
            result = new TypeDataReader(SqlHelper.ExecuteReader(dataLayer.ConnectionString, CommandType.Text, commandText, commandParameters));

            // log timing for DB execution...
            sw.Stop();
            if (sw.ElapsedMilliseconds > 10000L) {
                LogSlowExecution(null, commandText, sw.ElapsedMilliseconds);
            }
        } catch (Exception ex) {
            if (!HandleException(ex, commandText)) {
                throw;
            }
        }
        return result;
    }

    public TypeDataReader OpenReaderInTransaction(IDbTransaction tx, string commandText, params SqlParameter[] commandParameters) {
        TypeDataReader result = null;
        try {
            // start timer to track this DB execution...
            Stopwatch sw = Stopwatch.StartNew();

            if (tx == null) {
                // With no transaction this goes to OpenReader, which does its own timing, slow
                // logging and error handling. A slow call may therefore be logged twice.
                result = OpenReader(commandText, commandParameters);
            } else {
                // The cast requires a SqlTransaction. Any other IDbTransaction throws
                // InvalidCastException, which then passes through HandleException.
                result = new TypeDataReader(SqlHelper.ExecuteReader((SqlTransaction)tx, CommandType.Text, commandText, commandParameters));
            }

            // log timing for DB execution...
            sw.Stop();
            if (sw.ElapsedMilliseconds > 10000L) {
                // When tx is set, the log row is written inside that transaction, so a rollback
                // also removes the log entry.
                LogSlowExecution(tx, commandText, sw.ElapsedMilliseconds);
            }
        } catch (Exception ex) {
            if (!HandleException(ex, commandText)) {
                throw;
            }
        }
        return result;
    }

    /// <summary>
    /// Execute an SqlCommand (that returns no resultset) against the database specified in the connection string 
    /// using the provided parameters.
    /// </summary>
    /// <param name="commandText">the T-SQL command</param>
    /// <param name="commandParameters">an array of SqlParamters used to execute the command</param>
    /// <returns>An int representing the number of rows affected by the command</returns>
    public int ExecuteNonQuery(string commandText, params SqlParameter[] commandParameters) {
        // A null transaction makes the command run on its own connection from the connection
        // string.
        return ExecuteNonQueryInTransaction(null, commandText, commandParameters);
    }

    public int ExecuteNonQueryInTransaction(IDbTransaction tx, string commandText, params SqlParameter[] commandParameters) {
        int result = 0;
        try {
            // start timer to track this DB execution...
            Stopwatch sw = Stopwatch.StartNew();

            if (tx == null) {
                result = SqlHelper.ExecuteNonQuery(dataLayer.ConnectionString, CommandType.Text, commandText, commandParameters);
            } else {
                result = SqlHelper.ExecuteNonQuery((SqlTransaction)tx, CommandType.Text, commandText, commandParameters);
            }

            // log timing for DB execution...
            sw.Stop();
            if (sw.ElapsedMilliseconds > 10000L) {
                LogSlowExecution(tx, commandText, sw.ElapsedMilliseconds);
            }
        } catch (Exception ex) {
            if (!HandleException(ex, commandText)) {
                throw;
            }
        }
        return result;
    }

    public object ExecuteStoredProcedureWithReturn(string spName, params SqlParameter[] commandParameters) {
        // A null commandParameters throws here, before the try block, so HandleException never
        // sees it.
        var prms = new SqlParameter[commandParameters.Length + 1];

        commandParameters.CopyTo(prms, 0);
        // The return-value parameter is always placed last, so the result is read back from the
        // last slot. For example, 2 caller parameters give an array of 3, and the value is read
        // from index 2.
        prms[prms.Length - 1] = new SqlParameter("@RETURN_VALUE", SqlDbType.Int);
        prms[prms.Length - 1].Direction = ParameterDirection.ReturnValue;
        try {
            Stopwatch sw = Stopwatch.StartNew();

            SqlHelper.ExecuteNonQuery(dataLayer.ConnectionString, CommandType.StoredProcedure, spName, prms);

            // log timing for DB execution...
            sw.Stop();
            if (sw.ElapsedMilliseconds > 10000L) {
                LogSlowExecution(null, spName, sw.ElapsedMilliseconds);
            }
        } catch (Exception ex) {
            if (!HandleException(ex, spName)) {
                throw;
            }
        }
        // If a handled error stopped the call, the value is never set by the procedure.
        return prms[prms.Length - 1].Value;
    }


    /// <summary>
    /// Execute a scalar query from the command text.
    /// DBNull will be mapped as null value.
    /// </summary>
    /// <param name="commandText"></param>
    /// <param name="commandParameters"></param>
    /// <returns></returns>
    public object ExecuteScalar(string commandText, params SqlParameter[] commandParameters) {
        object result = null;
        try {
            // start timer to track this DB execution...
            Stopwatch sw = Stopwatch.StartNew();

            result = SqlHelper.ExecuteScalar(dataLayer.ConnectionString, CommandType.Text, commandText, commandParameters);

            // log timing for DB execution...
            sw.Stop();
            if (sw.ElapsedMilliseconds > 10000L) {
                LogSlowExecution(null, commandText, sw.ElapsedMilliseconds);
            }
        } catch (Exception ex) {
            if (!HandleException(ex, commandText)) {
                throw;
            }
        }
        // DBNull and a missing row both come back as null, as does a swallowed error.
        return this.IsNullValue(result) ? null : result;
    }

    public object ExecuteScalarInTransactionWithInfo(IDbTransaction tx, string commandText, SqlParameter[] commandParameters, ExceptionInfo excpInfo) {
        object result = null;
        try {
            // start timer to track this DB execution...
            Stopwatch sw = Stopwatch.StartNew();

            if (tx == null) {
                result = SqlHelper.ExecuteScalar(dataLayer.ConnectionString, CommandType.Text, commandText, commandParameters);
            } else {
                result = SqlHelper.ExecuteScalar((SqlTransaction)tx, CommandType.Text, commandText, commandParameters);
            }

            // log timing for DB execution...
            sw.Stop();
            if (sw.ElapsedMilliseconds > 10000L) {
                LogSlowExecution(tx, commandText, sw.ElapsedMilliseconds);
            }
        } catch (Exception ex) {
            // Passing excpInfo lets the caller swallow the error, but only if that exact instance
            // is registered. Otherwise it falls through to the usual matching.
            if (!HandleException(ex, commandText, excpInfo)) {
                throw;
            }
        }
        return this.IsNullValue(result) ? null : result;
    }

    /// <summary>
    /// check for the null value per given object.  also consider any
    /// 'DBNull value
    /// </summary>
    /// <param name="o"></param>
    /// <returns></returns>
    private bool IsNullValue(object o) {
        return (o == null || o == DBNull.Value);
    }


    /// <summary>
    /// return the given column value from each row of the given sql
    /// </summary>
    /// <param name="sql"></param>
    /// <param name="columnName"></param>
    /// <param name="commandParameters"></param>
    /// <returns></returns>
    public List<int> QueryIntegers(string sql, string columnName, params SqlParameter[] commandParameters) {
        List<int> result = new List<int>();
        TypeDataReader tdr = OpenReader(sql, commandParameters);
        try {
            while (tdr.Read()) {
                // Each row must have a value in columnName. How a NULL is treated depends on
                // TypeDataReader.GetInteger.
                result.Add(tdr.GetInteger(columnName));
            }
        } finally {
            tdr.Close();
        }
        return result;
    }

    public List<int> QueryIntegersInTransaction(IDbTransaction tx, string sql, string columnName, params SqlParameter[] commandParameters) {
        List<int> result = new List<int>();
        TypeDataReader tdr = this.OpenReaderInTransaction(tx, sql, commandParameters);
        try {
            while (tdr.Read()) {
                result.Add(tdr.GetInteger(columnName));
            }
        } finally {
            tdr.Close();
        }
        return result;
    }

    public StringCollection QueryStrings(string sql, string columnName, params SqlParameter[] commandParameters) {
        var result = new StringCollection();
        TypeDataReader tdr = OpenReader(sql, commandParameters);
        try {
            while (tdr.Read()) {
                result.Add(tdr.GetString(columnName));
            }
        } finally {
            tdr.Close();
        }
        return result;
    }

    internal PersonInfoList QueryPersonInfos(string spSelectPersonById, SqlParameter[] parms, string colPersonId, string colPersonName, string colDisplayName) {
        // The colDisplayName text is kept in DisplayName2; the shown name is colPersonName.
        return QueryTypedList<PersonInfo, PersonInfoList>(spSelectPersonById, (r) => {
            PersonInfo info = PersonInfo.Create(r.GetNullInteger(colPersonId), r.GetString(colPersonName));
            if (info != null) info.DisplayName2 = r.GetString(colDisplayName);
            return info;
        }, parms);
    }

    #region  SqlConnection

    /// <summary>
    /// create a connection on the fly 
    /// </summary>
    /// <returns></returns>
    public SqlConnection CreateConnection() {
        return new SqlConnection(dataLayer.ConnectionString);
    }
    #endregion SqlConnection

    /// <summary>
    /// The insert is not wrapped in a try block. A failure here replaces the outcome of the
    /// successful call and surfaces through that call's catch.
    /// </summary>
    private void LogSlowExecution(IDbTransaction tx, string sql, long elapsedMilliseconds) {
        // log the sql and its execution time...
        SqlParameter[] param = {
                                   SqlParameterCreator.CreateDateTimeParameter("@LogInTime", DateTime.Now),
                                   SqlParameterCreator.CreateNVarcharParameter("@sql", sql),
                                   SqlParameterCreator.CreateNVarcharParameter("@result", @"Execution Time:" + elapsedMilliseconds),
                               };
        if (tx == null) {
            SqlHelper.ExecuteNonQuery(dataLayer.ConnectionString, CommandType.Text, "INSERT INTO tbl_DataLayerExecutionLog (LogInTime, Sql, Result) VALUES (@LogInTime, @sql, @result)", param);
        } else {
            SqlHelper.ExecuteNonQuery((SqlTransaction)tx, CommandType.Text, "INSERT INTO tbl_DataLayerExecutionLog (LogInTime, Sql, Result) VALUES (@LogInTime, @sql, @result)", param);
        }
    }

    /// <summary>
    /// The compiler removes calls to this method unless Developer_Release is defined. Even then,
    /// nothing is written unless isLoggingEnabled is set.
    /// </summary>
    [ConditionalAttribute("Developer_Release")]
    private void LogSql(string sql) {
        if (isLoggingEnabled) {
            SqlParameter[] param = {
                                       SqlParameterCreator.CreateDateTimeParameter("@LogInTime", DateTime.Now),
                                       SqlParameterCreator.CreateNVarcharParameter("@sql", sql),
                                       SqlParameterCreator.CreateNVarcharParameter("@result", "<Advanced_Logging_Enabled>"),
                                   };
            SqlHelper.ExecuteNonQuery(dataLayer.ConnectionString, CommandType.Text, "INSERT INTO tbl_DataLayerExecutionLog (LogInTime, Sql, Result) VALUES (@LogInTime, @sql, @result)", param);
        }
    }

    private DataErrorHandler dataErrorHandler;

    //-----------------------------------------------------------------------
    // Events Handler
    //-----------------------------------------------------------------------

    public void AddDataErrorHandler(DataErrorHandler handler) {
        // This is a lock-free add. It retries until no other thread has replaced the delegate
        // between the read and the swap, so concurrent adds are not lost.
        System.Delegate d;
        System.Delegate r;
        do{
            d = dataErrorHandler;
            r = System.Delegate.Combine(d, handler);
        } while (System.Threading.Interlocked.CompareExchange<DataErrorHandler>(ref dataErrorHandler, (DataErrorHandler)r, (DataErrorHandler)d) != d);
    }
    
    public void RemoveDataErrorHandler(DataErrorHandler handler) {
        System.Delegate d;
        System.Delegate r;
        do { 
            d = dataErrorHandler;
            // Removing a handler that was never added leaves the chain unchanged. The
            // CompareExchange loop works the same way as in AddDataErrorHandler.
            r = System.Delegate.Remove(d, handler);
        } while (System.Threading.Interlocked.CompareExchange<DataErrorHandler>(ref dataErrorHandler, (DataErrorHandler)r, (DataErrorHandler)d) != d);
    }

    /// <summary>
    /// Entries are checked in the order they were registered, and the first match wins. Registering
    /// the same number twice never reaches the later entry if the earlier one matches.
    /// </summary>
    public ExceptionInfo RegisterExceptionInfo(int number, string errorMsgResource, string errorSubText1, string errorSubText2) {
        if (this.exceptionInfos == null) {
            this.exceptionInfos = new ExceptionInfoList();
        }
        ExceptionInfo ei = new ExceptionInfo(number, errorMsgResource, errorSubText1, errorSubText2);
        this.exceptionInfos.Add(ei);
        return ei;
    }

    /// <summary>
    /// Method to handle any exception that occurred during a database call
    /// </summary>
    /// <param name="ex"></param>
    /// <param name="context"></param>
    /// <returns></returns>
    private bool HandleException(Exception ex, string context) {
        return HandleException(ex, context, null);
    }

    private bool HandleException(Exception ex, string context, ExceptionInfo excpInfo) {
        var sqlEx = ex as SqlException;
        if (sqlEx != null && this.exceptionInfos != null) {
            ExceptionInfo x, cnfg;
            for (int i = 0; i < this.exceptionInfos.Count; i++) {
                x = this.exceptionInfos[i];
                // If excpInfo is registered, the error is swallowed as soon as the loop reaches
                // it, whatever the error number. Entries registered before it can still turn the
                // error into an ApplicationException first.
                if (excpInfo != null && excpInfo == x) {
                    return true;
                } else {
                    if (sqlEx.Number == x.Number) {
                        // A null or empty sub-text matches any message. Both sub-texts must be
                        // found in the message for the entry to match.
                        if (String.IsNullOrEmpty(x.ErrorSubText1) || sqlEx.Message.Contains(x.ErrorSubText1)) {
                            if (String.IsNullOrEmpty(x.ErrorSubText2) || sqlEx.Message.Contains(x.ErrorSubText2)) {
                                // Registered entries look up their message through the resource
                                // manager and keep the original exception as the inner exception.
                                throw new ApplicationException(LocalizedResources.GetResourceManager().GetString(x.ResourceErrorMessage), ex);                                    
                            }
                        }
                    }
                }
            }
            // now refer to config...
            if (dataLayer.DBExceptions != null && dataLayer.DBExceptions.Count > 0) {
                for (int i = 0; i < dataLayer.DBExceptions.Count; i++) {
                    cnfg = dataLayer.DBExceptions[i];
                    if (sqlEx.Number == cnfg.Number) {
                        if (String.IsNullOrEmpty(cnfg.ErrorSubText1) || sqlEx.Message.Contains(cnfg.ErrorSubText1)) {
                            if (String.IsNullOrEmpty(cnfg.ErrorSubText2) || sqlEx.Message.Contains(cnfg.ErrorSubText2)) {
                                throw new ApplicationException(LocalizeString.GetActualLocalize(cnfg.ResourceErrorMessage));
                            }
                        }
                    }
                }
            }
        }
        // Subscribers decide whether the error is swallowed. If none of them sets handled, the
        // error is rethrown, and in that case it is not written to the error log below.
        if (dataErrorHandler != null) {
            DataErrorEventArgs dle = new DataErrorEventArgs(ex, context);
            dataErrorHandler(this, dle);
            return dle.IsHandled();
        }
        // default behavior, log for the error...
        DataLayer.Instance.gji().ceg(System.DateTime.Now, AppObject.LoginUserName, ex.Message + " || " + context, null, null, null, ErrorLogType.Error, null, ErrorLogSourceObjectType.None, null, null);
        return false;
    }

    /// <summary>
    /// event argument passed to the data error handlers
    /// </summary>
    public sealed class DataErrorEventArgs: EventArgs {
        private Exception exception;
        private string message;
        private bool handled;

        /// <summary>
        /// Handled starts out false, so the error is rethrown unless a subscriber marks it handled.
        /// </summary>
        public DataErrorEventArgs(Exception ex, string context) {
            this.SetException(ex);
            this.SetMessage(context);
            this.SetHandled(false);
        }

        public Exception GetException() {
            return this.exception;
        }
        private void SetException(Exception value) {
            this.exception = value;
        }

        public string GetMessage() {
            return this.message;
        }
        private void SetMessage(string value) {
            this.message = value;
        }

        public bool IsHandled() {
            return this.handled;
        }
        public void SetHandled(bool value) {
            this.handled = value;
        }


    }

    public delegate void DataErrorHandler(object sender, DataErrorEventArgs e);

    public delegate TItem ReaderWithArgMapper<TItem>(TypeDataReader reader, object arg);

    public delegate TEntity EntityMapper(TypeDataReader reader);

    public delegate TItem RowMapper<TItem>(TypeDataReader reader);

    public delegate TEntity EntityMapperWithArg(TypeDataReader reader, object arg);

    public delegate TEntity TypedRowMapperWithArg<TArg>(TypeDataReader reader, TArg arg);
}
