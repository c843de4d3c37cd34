/*
 * Stores and reads two logs through the DataLayer accessor: error and event entries in the
 * ErrorLog table, and page hits in the PageAccess table. The three insert entry points all pass
 * through InsertErrorLog, whose thread-static flag stops a failing insert from logging itself
 * again. Both readers build a WHERE clause from the filter's set fields with matching SQL
 * parameters, take their ORDER BY from GetOrderBy and page the result on the client by reading and
 * dropping rows. LinkErrorLogEmail attaches an alert e-mail afterwards, using the id that
 * InsertErrorLog returned.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// Writes and reads the application's error/event log (table ErrorLog) and the page access log
/// (table PageAccess).
/// </summary>
internal sealed class ErrorLogWriter : EntityManagerBase<ErrorLog, ErrorLogList, ErrorLogFilter, DataLayer>
{
    /// <summary>
    /// Set while an entry is being written on this thread. A failing insert reports its own error
    /// back through the accessor's error handler, which would call this writer again without end.
    /// </summary>
    [ThreadStatic]
    private static bool writing;

    /// <summary>
    /// Every statement in this class runs through the accessor of the DataLayer passed to the base
    /// class here.
    /// </summary>
    internal ErrorLogWriter(DataLayer dl) : base(dl)
    {
    }

    #region error log

    /// <summary>
    /// Inserts one log entry and returns its id; 0 when called again while an entry is being
    /// written on the same thread.
    /// </summary>
    internal int InsertErrorLog(DateTime created, string account, string errorMessage, string stackTrace, string page, string appVersion, ErrorLogType logType, int? moduleId, ErrorLogSourceObjectType sourceObjectType, int? sourceObjectId, string note)
    {
        // A nested call on the same thread gets 0 and never touches the database; calls on other
        // threads are not held back, since each thread has its own flag.
        if (writing)
            return 0;
        // Raised before any database work, so an error thrown by the insert and routed back here
        // finds the flag already set.
        writing = true;
        try
        {
            // Nullable module and source ids go through the nullable int creator; both enums are
            // stored as their int values.
            SqlParameter[] prms = new SqlParameter[] {
                SqlParameterCreator.CreateDateTimeParameter("@Created", created),
                SqlParameterCreator.CreateNVarcharParameter("@Creator", account),
                SqlParameterCreator.CreateNVarcharParameter("@ErrorMessage", errorMessage),
                SqlParameterCreator.CreateNVarcharParameter("@StackTrace", stackTrace),
                SqlParameterCreator.CreateNVarcharParameter("@Page", page),
                SqlParameterCreator.CreateNVarcharParameter("@AppVersion", appVersion),
                SqlParameterCreator.CreateIntParameter("@LogType", (int)logType),
                SqlParameterCreator.CreateNullIntParameter("@ModuleId", moduleId),
                SqlParameterCreator.CreateIntParameter("@SourceObjectType", (int)sourceObjectType),
                SqlParameterCreator.CreateNullIntParameter("@SourceObjectId", sourceObjectId),
                SqlParameterCreator.CreateNVarcharParameter("@Note", note)
            };
            // The insert and SCOPE_IDENTITY run as one batch, so the id read back is the one this
            // INSERT created, not one made by a trigger or another session.
            object id = GetAccessor().ExecuteScalar("INSERT INTO ErrorLog (Created, Creator, ErrorMessage, StackTrace, Page, AppVersion, LogType, ModuleId, SourceObjectType, SourceObjectId, Note) VALUES (@Created, @Creator, @ErrorMessage, @StackTrace, @Page, @AppVersion, @LogType, @ModuleId, @SourceObjectType, @SourceObjectId, @Note); SELECT CAST(SCOPE_IDENTITY() AS int)", prms);
            // A null scalar is reported as 0, the same result a skipped nested call gives.
            return id == null ? 0 : Convert.ToInt32(id);
        }
        finally
        {
            // Cleared in finally so that an exception from the insert does not leave logging
            // switched off for the rest of this thread's life.
            writing = false;
        }
    }

    /// <summary>
    /// Passes every argument unchanged to InsertErrorLog, so it has the same re-entry guard and
    /// returns the same id.
    /// </summary>
    internal int AddErrorLog(DateTime created, string account, string errorMessage, string stackTrace, string page, string appVersion, ErrorLogType logType, int? moduleId, ErrorLogSourceObjectType sourceObjectType, int? sourceObjectId, string note)
    {
        return InsertErrorLog(created, account, errorMessage, stackTrace, page, appVersion, logType, moduleId, sourceObjectType, sourceObjectId, note);
    }

    /// <summary>
    /// Same pass-through to InsertErrorLog as AddErrorLog.
    /// </summary>
    internal int Add(DateTime created, string account, string errorMessage, string stackTrace, string page, string appVersion, ErrorLogType logType, int? moduleId, ErrorLogSourceObjectType sourceObjectType, int? sourceObjectId, string note)
    {
        return InsertErrorLog(created, account, errorMessage, stackTrace, page, appVersion, logType, moduleId, sourceObjectType, sourceObjectId, note);
    }

    /// <summary>
    /// Same pass-through to InsertErrorLog as AddErrorLog and Add.
    /// </summary>
    internal int ceg(DateTime created, string account, string errorMessage, string stackTrace, string page, string appVersion, ErrorLogType logType, int? moduleId, ErrorLogSourceObjectType sourceObjectType, int? sourceObjectId, string note)
    {
        return InsertErrorLog(created, account, errorMessage, stackTrace, page, appVersion, logType, moduleId, sourceObjectType, sourceObjectId, note);
    }

    /// <summary>
    /// Stores the alert e-mail sent for a log entry.
    /// </summary>
    internal void LinkErrorLogEmail(int errorLogId, Guid emailId)
    {
        // The e-mail id gets its own UniqueIdentifier parameter so the Guid is sent as that SQL
        // type.
        SqlParameter[] prms = new SqlParameter[] {
            SqlParameterCreator.CreateIntParameter("@Id", errorLogId),
            new SqlParameter("@EmailId", System.Data.SqlDbType.UniqueIdentifier) { Value = emailId }
        };
        // The affected-row count is not read, so an errorLogId that matches no row changes nothing
        // and reports nothing.
        GetAccessor().ExecuteNonQuery("UPDATE ErrorLog SET EmailId = @EmailId WHERE Id = @Id", prms);
    }

    /// <summary>
    /// The only names a caller may sort by; ModuleName is the alias of the joined module name in
    /// the select list, not a column of ErrorLog.
    /// </summary>
    private static readonly string[] errorLogSortColumns = { "Id", "Created", "Creator", "Page", "ErrorMessage", "AppVersion", "LogType", "ModuleName" };

    /// <summary>
    /// Entries matching the filter, newest first unless the filter sorts by one of the listed
    /// columns; Filter_MaximumRows caps the count.
    /// </summary>
    internal ErrorLogList GetErrorLogs(ErrorLogFilter filter)
    {
        // A null filter is replaced by a new one, so the code below never checks it for null.
        if (filter == null)
            filter = new ErrorLogFilter();

        List<SqlParameter> prms = new List<SqlParameter>();
        // Each set filter field appends one AND condition to the fixed WHERE 1 = 1 and adds a
        // matching parameter; unset fields add nothing.
        StringBuilder where = new StringBuilder();
        if (filter.Id.HasValue)
        {
            where.Append(" AND L.Id = @Id");
            prms.Add(SqlParameterCreator.CreateIntParameter("@Id", filter.Id.Value));
        }
        if (!string.IsNullOrEmpty(filter.LoginUser))
        {
            where.Append(" AND L.Creator = @Creator");
            prms.Add(SqlParameterCreator.CreateNVarcharParameter("@Creator", filter.LoginUser));
        }
        if (filter.DateFrom.HasValue)
        {
            where.Append(" AND L.Created >= @DateFrom");
            prms.Add(SqlParameterCreator.CreateDateTimeParameter("@DateFrom", filter.DateFrom.Value));
        }
        // DateTo is exclusive, so a range from one midnight to the next covers exactly one day.
        if (filter.DateTo.HasValue)
        {
            where.Append(" AND L.Created < @DateTo");
            prms.Add(SqlParameterCreator.CreateDateTimeParameter("@DateTo", filter.DateTo.Value));
        }
        if (!string.IsNullOrEmpty(filter.Page))
        {
            where.Append(" AND L.Page LIKE @Page");
            // The page text is wrapped in % so it matches anywhere in the stored value, and it is
            // sent as a parameter rather than written into the SQL.
            prms.Add(SqlParameterCreator.CreateNVarcharParameter("@Page", "%" + filter.Page + "%"));
        }
        if (!string.IsNullOrEmpty(filter.ErrorMessage))
        {
            where.Append(" AND L.ErrorMessage LIKE @ErrorMessage");
            prms.Add(SqlParameterCreator.CreateNVarcharParameter("@ErrorMessage", "%" + filter.ErrorMessage + "%"));
        }
        if (filter.LogType.HasValue)
        {
            where.Append(" AND L.LogType = @LogType");
            prms.Add(SqlParameterCreator.CreateIntParameter("@LogType", (int)filter.LogType.Value));
        }
        if (filter.ModuleId.HasValue)
        {
            where.Append(" AND L.ModuleId = @ModuleId");
            prms.Add(SqlParameterCreator.CreateIntParameter("@ModuleId", filter.ModuleId.Value));
        }
        if (filter.SourceObjectType.HasValue)
        {
            where.Append(" AND L.SourceObjectType = @SourceObjectType");
            prms.Add(SqlParameterCreator.CreateIntParameter("@SourceObjectType", (int)filter.SourceObjectType.Value));
        }
        if (filter.SourceObjectId.HasValue)
        {
            where.Append(" AND L.SourceObjectId = @SourceObjectId");
            prms.Add(SqlParameterCreator.CreateIntParameter("@SourceObjectId", filter.SourceObjectId.Value));
        }

        // The LEFT JOIN keeps entries whose ModuleId is null or matches no module row.
        string sql = "SELECT L.Id, L.Created, L.Creator, L.Page, L.ErrorMessage, L.StackTrace, L.AppVersion, L.LogType, L.ModuleId, M.Name AS ModuleName, L.SourceObjectType, L.SourceObjectId, L.Note, L.EmailId FROM ErrorLog L LEFT JOIN Module M ON M.Id = L.ModuleId WHERE 1 = 1"
            + where.ToString() + " ORDER BY " + GetOrderBy(filter.Filter_Sort, errorLogSortColumns, "L.Id DESC");

        // Paging happens in the reader loop. For example, StartRowIndex 20 with MaximumRows 10
        // reads and drops rows 0 to 19, keeps rows 20 to 29, then stops. A missing or non-positive
        // MaximumRows means no limit.
        int skip = filter.Filter_StartRowIndex.HasValue ? filter.Filter_StartRowIndex.Value : 0;
        int max = filter.Filter_MaximumRows.HasValue && filter.Filter_MaximumRows.Value > 0 ? filter.Filter_MaximumRows.Value : int.MaxValue;
        ErrorLogList result = new ErrorLogList();
        using (TypeDataReader reader = GetAccessor().OpenReader(sql, prms.ToArray()))
        {
            int row = 0;
            // Count is tested before Read, so once the page is full no further row is fetched.
            while (result.Count < max && reader.Read())
            {
                // row counts every row read, whether dropped or kept; a negative StartRowIndex
                // therefore drops nothing.
                if (row++ < skip)
                    continue;
                ErrorLog item = new ErrorLog();
                item.Id = reader.GetInteger("Id");
                item.Created = reader.GetNullDateTime("Created");
                item.Creator = reader.GetString("Creator");
                item.Page = reader.GetString("Page");
                item.ErrorMessage = reader.GetString("ErrorMessage");
                item.StackTrace = reader.GetString("StackTrace");
                item.AppVersion = reader.GetString("AppVersion");
                // The stored ints are cast to the enums without a range check, so a number with no
                // enum member comes back as that number.
                item.LogType = (ErrorLogType)reader.GetInteger("LogType");
                item.ModuleId = reader.GetNullInteger("ModuleId");
                item.ModuleName = reader.GetString("ModuleName");
                item.SourceObjectType = (ErrorLogSourceObjectType)reader.GetInteger("SourceObjectType");
                item.SourceObjectId = reader.GetNullInteger("SourceObjectId");
                item.Note = reader.GetString("Note");
                item.EmailId = reader.GetNullGuid("EmailId");
                result.Add(item);
            }
        }
        return result;
    }

    #endregion

    #region page access

    internal void InsertPageAccess(string account, string page, string operation, string userHostAddress, string userHostName, long requestSize, int requestLength)
    {
        // The date is taken from the clock at insert, not from the caller. A request size above
        // int range is clamped, so 3,000,000,000 is stored as 2,147,483,647.
        SqlParameter[] prms = new SqlParameter[] {
            SqlParameterCreator.CreateDateTimeParameter("@Date", DateTime.Now),
            SqlParameterCreator.CreateNVarcharParameter("@Account", account),
            SqlParameterCreator.CreateNVarcharParameter("@Page", page),
            SqlParameterCreator.CreateNVarcharParameter("@Operation", operation),
            SqlParameterCreator.CreateNVarcharParameter("@UserHostAddress", userHostAddress),
            SqlParameterCreator.CreateNVarcharParameter("@UserHostName", userHostName),
            SqlParameterCreator.CreateIntParameter("@RequestSize", requestSize > int.MaxValue ? int.MaxValue : (int)requestSize),
            SqlParameterCreator.CreateIntParameter("@RequestLength", requestLength)
        };
        GetAccessor().ExecuteNonQuery("INSERT INTO PageAccess ([Date], Account, Page, Operation, UserHostAddress, UserHostName, RequestSize, RequestLength) VALUES (@Date, @Account, @Page, @Operation, @UserHostAddress, @UserHostName, @RequestSize, @RequestLength)", prms);
    }

    /// <summary>
    /// Date is a keyword-like name; GetOrderBy brackets every column it writes, so it is safe to
    /// list here as plain Date.
    /// </summary>
    private static readonly string[] pageAccessSortColumns = { "Id", "Date", "Account", "Page", "Operation", "UserHostAddress", "UserHostName", "RequestSize", "RequestLength" };

    /// <summary>
    /// Page accesses matching the filter, newest first unless the filter sorts by one of the listed
    /// columns. In count mode (Filter_RegimeCount) each row still comes back, so the caller counts
    /// the list.
    /// </summary>
    internal UserAccessLogList GetUserAccessLogs(UserAccessLogFilter filter)
    {
        // A null filter is replaced by a new one, as in GetErrorLogs.
        if (filter == null)
            filter = new UserAccessLogFilter();

        List<SqlParameter> prms = new List<SqlParameter>();
        StringBuilder where = new StringBuilder();
        // Builds its conditions the same way as GetErrorLogs; Account and Page match anywhere in
        // the stored text, and DateTo is exclusive.
        if (filter.Id.HasValue)
        {
            where.Append(" AND Id = @Id");
            prms.Add(SqlParameterCreator.CreateIntParameter("@Id", filter.Id.Value));
        }
        if (filter.DateFrom.HasValue)
        {
            where.Append(" AND [Date] >= @DateFrom");
            prms.Add(SqlParameterCreator.CreateDateTimeParameter("@DateFrom", filter.DateFrom.Value));
        }
        if (filter.DateTo.HasValue)
        {
            where.Append(" AND [Date] < @DateTo");
            prms.Add(SqlParameterCreator.CreateDateTimeParameter("@DateTo", filter.DateTo.Value));
        }
        if (!string.IsNullOrEmpty(filter.Account))
        {
            where.Append(" AND Account LIKE @Account");
            prms.Add(SqlParameterCreator.CreateNVarcharParameter("@Account", "%" + filter.Account + "%"));
        }
        if (!string.IsNullOrEmpty(filter.Page))
        {
            where.Append(" AND Page LIKE @Page");
            prms.Add(SqlParameterCreator.CreateNVarcharParameter("@Page", "%" + filter.Page + "%"));
        }

        // There is no join here; with no usable sort the newest dates come first.
        string sql = "SELECT Id, [Date], Account, Page, Operation, UserHostAddress, UserHostName, RequestSize, RequestLength FROM PageAccess WHERE 1 = 1"
            + where.ToString() + " ORDER BY " + GetOrderBy(filter.Filter_Sort, pageAccessSortColumns, "[Date] DESC");

        int skip = filter.Filter_StartRowIndex.HasValue ? filter.Filter_StartRowIndex.Value : 0;
        int max = filter.Filter_MaximumRows.HasValue && filter.Filter_MaximumRows.Value > 0 ? filter.Filter_MaximumRows.Value : int.MaxValue;
        UserAccessLogList result = new UserAccessLogList();
        using (TypeDataReader reader = GetAccessor().OpenReader(sql, prms.ToArray()))
        {
            int row = 0;
            while (result.Count < max && reader.Read())
            {
                if (row++ < skip)
                    continue;
                UserAccessLog item = new UserAccessLog();
                item.Id = reader.GetInteger("Id");
                // A null date comes back as DateTime.MinValue.
                item.Date = reader.GetNullDateTime("Date").GetValueOrDefault();
                item.Account = reader.GetString("Account");
                item.Page = reader.GetString("Page");
                item.Operation = reader.GetString("Operation");
                item.UserHostAddress = reader.GetString("UserHostAddress");
                item.UserHostName = reader.GetString("UserHostName");
                item.RequestSize = reader.GetNullInteger("RequestSize");
                item.RequestLength = reader.GetNullInteger("RequestLength");
                result.Add(item);
            }
        }
        return result;
    }

    #endregion

    /// <summary>
    /// Builds an ORDER BY list from a grid sort expression ("Column" or "Column desc"). Only the
    /// listed column names are taken, so no text of the caller reaches the statement.
    /// </summary>
    private static string GetOrderBy(string sort, string[] allowedColumns, string defaultOrder)
    {
        // A null or empty sort falls back to the caller's default order.
        if (string.IsNullOrEmpty(sort))
            return defaultOrder;
        // The first word names the column and the last word sets the direction. So "Created desc"
        // gives "[Created] DESC", while "created" gives "[Created] ASC". Text of only spaces
        // leaves an empty first word that matches no column.
        string[] parts = sort.Trim().Split(' ');
        foreach (string column in allowedColumns)
        {
            // Square brackets around the caller's name are stripped, and the name is compared
            // without regard to case.
            if (string.Equals(column, parts[0].Trim('[', ']'), StringComparison.OrdinalIgnoreCase))
            {
                bool desc = parts.Length > 1 && string.Equals(parts[parts.Length - 1], "desc", StringComparison.OrdinalIgnoreCase);
                // The name written into the SQL is the list's own spelling, never the caller's
                // text.
                return "[" + column + "]" + (desc ? " DESC" : " ASC");
            }
        }
        // An unknown column yields the default order rather than an error.
        return defaultOrder;
    }
}
