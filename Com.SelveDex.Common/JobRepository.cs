/*
 * Loads and stores scheduled jobs, their schedules, their runs, the per-run log lines and a start
 * log, all through a data accessor over SQL Server. Reads either build a filtered query with
 * SqlBuilder or call a read procedure, then map each row by column name. Writes call stored
 * procedures with typed parameters. Job inserts and updates run inside a transaction given to the
 * base-class hooks, and each one rewrites the job's schedule in that same transaction after the
 * job row is written. The run, log, start-log and single-job state calls run without a caller's
 * transaction, except SetLastDateTimeEnd, which takes one.
 */
using System;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// Repository for Job entities on EntityManagerBase: it overrides the base's insert and update
/// hooks and adds job-specific queries and updates that go straight to the accessor.
/// </summary>
internal sealed class JobRepository : EntityManagerBase<Job, JobList, FilterBase, DataLayer> {
    internal JobRepository(DataLayer instance) : base(instance) {
        // Error number 2627 is registered with two resource strings on the accessor when the
        // repository is built, before any of its queries or writes can run.
        GetAccessor().RegisterExceptionInfo(2627, ResourceStrings3.GetString(-607719459), null, ResourceStrings3.GetString(-607719633));
    }

    /// <summary>
    /// When filter is null, no condition is added and only the builder's base statement runs;
    /// otherwise each filter property is handed to the builder as one condition.
    /// </summary>
    internal JobList GetJobs(JobFilter filter){
        var sqlBuilder = new SqlBuilder(filter, string.Empty, ResourceStrings3.GetString(-607719620));
        sqlBuilder.SubSelect = "LastResultStatus";
        if (filter != null) {
            sqlBuilder.Add("Id", filter.Id);
            sqlBuilder.Add("Id", filter.Ids);
            sqlBuilder.Add("Code", filter.Code);
            sqlBuilder.Add("Enabled", filter.Enabled);
            sqlBuilder.Add("FrequencyType", filter.FrequencyType);
            sqlBuilder.AddIsNullIfTrue("DurationEnd", filter.Filter_OnlyActive);

            // The two branches exclude each other: when OnlyEmptyNextRun is true, OnlyForProces is
            // ignored even if set. OnlyForProces is only tested against null, so any non-null
            // value selects the due-job condition.
            if (filter.OnlyEmptyNextRun == true) {
                sqlBuilder.AddIsNull("NextRun");
            } else if (filter.OnlyForProces != null) {
                // convert(nvarchar(10), x, 121) keeps only the yyyy-mm-dd part, so both sides are
                // compared at midnight. A job matches when NextRun is at or before today's
                // midnight and DurationEnd is null or falls today or later. Example: on day D, a
                // NextRun of D-1 23:00 matches but D 09:00 does not, and a DurationEnd of D 06:00
                // still counts as not ended.
                sqlBuilder.AddSql("(NextRun<=convert(datetime,convert(nvarchar(10),getdate(),121)) and (DurationEnd is null or convert(datetime,convert(nvarchar(10),DurationEnd,121))>=convert(datetime,convert(nvarchar(10),getdate(),121))))");
            }
        }
        // Each row becomes a Job with its Schedule filled from the same row, so the query's
        // columns must include the schedule fields and LastResultStatus.
        return GetAccessor().QueryEntityList(sqlBuilder.Sql, r => {
            var item = new Job();
            item.Id = r.GetInteger("Id");
            item.Name = r.GetString("Name");
            item.Description = r.GetString("Description");
            item.Enabled = r.GetBoolean("Enabled");
            item.Code = r.GetString("Code");
            item.Condition = r.GetString("Condition");
            item.NextRun = r.GetNullDateTime("NextRun");
            item.Version = r.GetInteger("Version");
            item.LastDateTimeStart = r.GetNullDateTime("LastDateTimeStart");
            item.LastDateTimeEnd = r.GetNullDateTime("LastDateTimeEnd");
            // LastResultStatus is read as a nullable integer and cast to the nullable enum, so a
            // NULL column stays null instead of becoming the enum's zero value; an integer outside
            // the enum's defined values is kept, since an enum cast does not check it.
            var tmpResult = r.GetNullInteger("LastResultStatus");
            item.LastResultStatus = tmpResult != null ? ((JobResultStatus?)tmpResult) : null;
            ReadAuditFields(item, r, true, true);
            // A new JobSchedule is made for every row, so jobs returned here always carry a
            // Schedule, which _Save_Child reads when they are saved back.
            JobSchedule schedule = new JobSchedule();
            item.Schedule = schedule;
            schedule.FrequencyType = r.GetInteger("FrequencyType");
            // The seven weekday flags are read with false as an extra argument, unlike Enabled,
            // which is read without one.
            schedule.FrequencyDailyMo = r.GetBoolean("FrequencyDailyMo", false);
            schedule.FrequencyDailyTu = r.GetBoolean("FrequencyDailyTu", false);
            schedule.FrequencyDailyWe = r.GetBoolean("FrequencyDailyWe", false);
            schedule.FrequencyDailyTh = r.GetBoolean("FrequencyDailyTh", false);
            schedule.FrequencyDailyFr = r.GetBoolean("FrequencyDailyFr", false);
            schedule.FrequencyDailySa = r.GetBoolean("FrequencyDailySa", false);
            schedule.FrequencyDailySu = r.GetBoolean("FrequencyDailySu", false);
            schedule.FrequencyMonthDayInMonth = r.GetNullInteger("FrequencyMonthDayInMonth");
            schedule.DailyFrequencyInTime = r.GetNullTimeSpan("DailyFrequencyInTime");
            schedule.DailyFrequencyStart = r.GetNullTimeSpan("DailyFrequencyStart");
            schedule.DailyFrequencyEnd = r.GetNullTimeSpan("DailyFrequencyEnd");
            schedule.DailyFrequencyEveryTime = r.GetNullTimeSpan("DailyFrequencyEveryTime");
            schedule.DurationStart = r.GetNullDateTime("DurationStart");
            schedule.DurationEnd = r.GetNullDateTime("DurationEnd");
            return item;
        }, sqlBuilder.Parameters);
    }

    /// <summary>
    /// Sends the job Id and the current user's name as Modifier to spUpdate_Job_State on its own,
    /// outside any transaction and without a Version, and CheckVersion is not called.
    /// </summary>
    internal void MarkDeleted(int id) {
        var prms = new[] { 
            SqlParameterCreator.CreateIntParameter("Id", id), 
            SqlParameterCreator.CreateNVarcharParameter("Modifier", GetDataLayer().GetCurrentUserName()), 
        };
        GetAccessor().ExecuteNonQuery("spUpdate_Job_State", prms);
    }
    
    protected override void OnInserting(SqlTransaction tran, Job entity) {
        // The insert sends no Id or Version. Code is sent here but not by OnUpdating, so an update
        // through this repository never changes Code.
        var prms = new[] { 
            SqlParameterCreator.CreateNVarcharParameter("Name", entity.Name), 
            SqlParameterCreator.CreateNVarcharParameter("Description", entity.Description), 
            SqlParameterCreator.CreateBitParameter("Enabled", entity.Enabled), 
            SqlParameterCreator.CreateNVarcharParameter("Creator", entity.Creator), 
            SqlParameterCreator.CreateNVarcharParameter("Code", entity.Code), 
            SqlParameterCreator.CreateNVarcharParameter("Condition", entity.Condition), 
        };
        // The scalar is unboxed as decimal before the int conversion because unboxing must name
        // the exact boxed type, and a direct (int) cast of a boxed decimal throws
        // InvalidCastException. Id must be set before _Save_Child, which sends it as the
        // schedule's Job_Id.
        entity.Id = (int)(decimal)GetAccessor().ExecuteScalarInTransactionWithInfo(tran, "spNew_Job", prms, null);
        _Save_Child(tran, entity);
    }

    protected override void OnUpdating(SqlTransaction tran, Job entity) {
        var prms = new[] { 
            SqlParameterCreator.CreateNVarcharParameter("Name", entity.Name), 
            SqlParameterCreator.CreateNVarcharParameter("Description", entity.Description), 
            SqlParameterCreator.CreateBitParameter("Enabled", entity.Enabled), 
            SqlParameterCreator.CreateNVarcharParameter("Modifier", entity.Modifier), 
            SqlParameterCreator.CreateIntParameter("Id", entity.Id), 
            SqlParameterCreator.CreateNVarcharParameter("Condition", entity.Condition), 
            SqlParameterCreator.CreateIntParameter("Version", entity.Version), 
         };
        // The affected-row count from spUpdate_Job goes to CheckVersion together with the entity;
        // if CheckVersion throws, _Save_Child is not reached and the schedule is left untouched.
        CheckVersion(GetAccessor().ExecuteNonQueryInTransaction(tran, "spUpdate_Job", prms), "spUpdate_Job", entity);
        _Save_Child(tran, entity);
    }

    /// <summary>
    /// spDelete_Job_Schedule_By_Job_Id is called with the job's Id first, then one row is written
    /// from entity.Schedule through spImport_Job_Schedule. Both calls run in the given transaction,
    /// so they commit or roll back with the job row. entity.Schedule must not be null, or reading
    /// its first property throws NullReferenceException.
    /// </summary>
    private void _Save_Child(SqlTransaction tran,  Job entity) {
        {
            var prms = new[] { 
                SqlParameterCreator.CreateIntParameter("Id", entity.Id)
            };
            GetAccessor().ExecuteNonQueryInTransaction(tran, "spDelete_Job_Schedule_By_Job_Id", prms);
        }

        {
            // The nullable schedule fields go through the Null* parameter creators, so a missing
            // month day, time span or duration bound is passed as a nullable value, while
            // FrequencyType and the weekday flags are always sent.
            var prms = new[] { 
                SqlParameterCreator.CreateIntParameter("Job_Id", entity.Id), 
                SqlParameterCreator.CreateIntParameter("FrequencyType", entity.Schedule.FrequencyType), 
                SqlParameterCreator.CreateBitParameter("FrequencyDailyMo", entity.Schedule.FrequencyDailyMo), 
                SqlParameterCreator.CreateBitParameter("FrequencyDailyTu", entity.Schedule.FrequencyDailyTu), 
                SqlParameterCreator.CreateBitParameter("FrequencyDailyWe", entity.Schedule.FrequencyDailyWe), 
                SqlParameterCreator.CreateBitParameter("FrequencyDailyTh", entity.Schedule.FrequencyDailyTh), 
                SqlParameterCreator.CreateBitParameter("FrequencyDailyFr", entity.Schedule.FrequencyDailyFr), 
                SqlParameterCreator.CreateBitParameter("FrequencyDailySa", entity.Schedule.FrequencyDailySa), 
                SqlParameterCreator.CreateBitParameter("FrequencyDailySu", entity.Schedule.FrequencyDailySu), 
                SqlParameterCreator.CreateNullIntParameter("FrequencyMonthDayInMonth", entity.Schedule.FrequencyMonthDayInMonth), 
                SqlParameterCreator.CreateNullTimeSpanParameter("DailyFrequencyInTime", entity.Schedule.DailyFrequencyInTime), 
                SqlParameterCreator.CreateNullTimeSpanParameter("DailyFrequencyStart", entity.Schedule.DailyFrequencyStart), 
                SqlParameterCreator.CreateNullTimeSpanParameter("DailyFrequencyEnd", entity.Schedule.DailyFrequencyEnd), 
                SqlParameterCreator.CreateNullTimeSpanParameter("DailyFrequencyEveryTime", entity.Schedule.DailyFrequencyEveryTime), 
                SqlParameterCreator.CreateNullDateTimeParameter("DurationStart", entity.Schedule.DurationStart), 
                SqlParameterCreator.CreateNullDateTimeParameter("DurationEnd", entity.Schedule.DurationEnd) 
            };
            GetAccessor().ExecuteNonQueryInTransaction(tran, "spImport_Job_Schedule", prms);
        }
    }

    /// <summary>
    /// Calls spUpdate_Job with only Id and NextRun inside the caller's transaction. Unlike
    /// OnUpdating, it passes no Version, Name or Modifier and does not check the row count; nextRun
    /// may be null.
    /// </summary>
    internal void SetLastDateTimeEnd(SqlTransaction tran, int id, DateTime? nextRun) {
        var prms = new[] { 
                SqlParameterCreator.CreateIntParameter("Id", id),
                SqlParameterCreator.CreateNullDateTimeParameter("NextRun", nextRun)
            };
        GetAccessor().ExecuteNonQueryInTransaction(tran, "spUpdate_Job", prms);

    }

    /// <summary>
    /// Sends the job Id and the current user's name as Modifier to spUpdate_Job_Run_Finish_Job,
    /// outside any transaction.
    /// </summary>
    internal void MarkRestored(int id) {
        var prms = new[] { 
            SqlParameterCreator.CreateIntParameter("Id", id),
            SqlParameterCreator.CreateNVarcharParameter("Modifier", GetDataLayer().GetCurrentUserName()), 
        };
        GetAccessor().ExecuteNonQuery("spUpdate_Job_Run_Finish_Job", prms);
    }

    /// <summary>
    /// Sends text as the ErrorText parameter of spUpdate_Job_Run_Error, with the current user as
    /// Modifier and id as Id, outside any transaction.
    /// </summary>
    internal void RenameJob(int id, string text) {
        var prms = new[] { 
                SqlParameterCreator.CreateNVarcharParameter("ErrorText", text), 
                SqlParameterCreator.CreateNVarcharParameter("Modifier", GetDataLayer().GetCurrentUserName()), 
                SqlParameterCreator.CreateIntParameter("Id", id), 
            };
        GetAccessor().ExecuteNonQuery("spUpdate_Job_Run_Error", prms);
    }

    /// <summary>
    /// Lists one job's runs through spGet_Job_Run_ListByJob. The row mapping is repeated in
    /// GetJobRun, so a column change has to be made in both places.
    /// </summary>
    internal JobRunList GetJobRuns(int id) {
        var procedureName = "spGet_Job_Run_ListByJob";
        var prms = new[] { 
            SqlParameterCreator.CreateIntParameter("Id", id), 
        };
        return GetAccessor().QueryTypedList<JobRun, JobRunList>(procedureName, r => {
            var item = new JobRun();
            item.Id = r.GetInteger("Id");
            item.JobId = r.GetInteger("Job_Id");
            item.DateTimeStart = r.GetDateTime("DateTimeStart");
            item.DateTimeEnd = r.GetNullDateTime("DateTimeEnd");
            // Person_Id is read as nullable and passed to PersonInfo.Create together with the
            // person's code and last version date.
            item.Person = PersonInfo.Create(r.GetNullInteger("Person_Id"), r.GetString("Person_Code"), r.GetNullDateTime("Person_LastVersionDate"));
            // ResultStatus is cast straight from the integer column, so an undefined value still
            // becomes an enum value rather than an error.
            item.ResultStatus = (JobResultStatus)r.GetInteger("ResultStatus");
            return item;
        }, prms);
    }

    /// <summary>
    /// Načtení JobRun podle ID
    /// </summary>
    internal JobRun GetJobRun(int id) {
        // Fetches one run by Id through spGet_Job_Run with QuerySingle, using the same mapping as
        // GetJobRuns.
        var procedureName = "spGet_Job_Run";
        var prms = new[] { 
            SqlParameterCreator.CreateIntParameter("Id", id), 
        };
        return GetAccessor().QuerySingle<JobRun>(procedureName, r => {
            var item = new JobRun();
            item.Id = r.GetInteger("Id");
            item.JobId = r.GetInteger("Job_Id");
            item.DateTimeStart = r.GetDateTime("DateTimeStart");
            item.DateTimeEnd = r.GetNullDateTime("DateTimeEnd");
            item.Person = PersonInfo.Create(r.GetNullInteger("Person_Id"), r.GetString("Person_Code"), r.GetNullDateTime("Person_LastVersionDate"));
            item.ResultStatus = (JobResultStatus)r.GetInteger("ResultStatus");
            return item;
        }, prms);
    }

    /// <summary>
    /// Vložení/Aktualizace JobRun
    /// </summary>
    internal void SaveJobRun(JobRun entity) {
        // IsNew picks insert or update. An insert sends Job_Id, DateTimeStart, Person and
        // ResultStatus but no DateTimeEnd, and gets the new Id back. An update sends only Id,
        // DateTimeEnd and ResultStatus, so an existing run's start time, job and person are never
        // rewritten here. Neither path uses a transaction or a version check.
        if (entity.IsNew) {
            var prms = new[] { 
                    SqlParameterCreator.CreateIntParameter("Job_Id", entity.JobId), 
                    SqlParameterCreator.CreateDateTimeParameter("DateTimeStart", entity.DateTimeStart), 
                    SqlParameterCreator.CreateNullIntParameter("Person_Id", entity.Person), 
                    SqlParameterCreator.CreateIntParameter("ResultStatus", (int)entity.ResultStatus) 
                    };
            // As in OnInserting, the scalar must be a boxed decimal for this unboxing to succeed.
            entity.Id = (int)(decimal)GetAccessor().ExecuteScalar("spNew_Job_Run", prms);
        } else {
            var prms = new[] { 
                    SqlParameterCreator.CreateIntParameter("Id", entity.Id), 
                    SqlParameterCreator.CreateNullDateTimeParameter("DateTimeEnd", entity.DateTimeEnd), 
                    SqlParameterCreator.CreateIntParameter("ResultStatus", (int)entity.ResultStatus)
                    };
            GetAccessor().ExecuteNonQuery("spUpdate_Job_Run", prms);
        }
    }

    #region Job_Log

    /// <summary>
    /// Returns the log lines of one run through spGet_Job_Log_ListByFilter, keyed only by the run
    /// Id.
    /// </summary>
    internal JobLogList GetJobLogs(int jobRunId) {
        var procedureName = "spGet_Job_Log_ListByFilter";
        var prms = new[] { 
                    SqlParameterCreator.CreateIntParameter("Job_Run_Id", jobRunId), 
        };
        return GetAccessor().QueryTypedList<JobLog, JobLogList>(procedureName, r => {
            var item = new JobLog();
            item.Id = r.GetInteger("Id");
            item.JobRunId = r.GetInteger("Job_Run_Id");
            item.Row = r.GetInteger("Row");
            // The activity id is read as nullable and passed to WorkFlowActivityInfo.Create
            // together with the activity's code and name.
            item.WorkFlowActivity = WorkFlowActivityInfo.Create(id: r.GetNullInteger("WorkFlowActivity_Id"), code: r.GetString("WorkFlowActivity_Code"), name: r.GetString("WorkFlowActivity_Name"));
            item.ResultStatus = (JobLogResultStatus)r.GetInteger("ResultStatus");
            item.Message = r.GetString("Message");
            return item;
        }, prms);
    }

    /// <summary>
    /// Writes text as Message through spUpdate_Job_Log_Message, with the run Id as the only key and
    /// no log-line Id.
    /// </summary>
    internal void SetLogResult(int jobRunId, string text) {
        var prms = new[] { 
            SqlParameterCreator.CreateIntParameter("Job_Run_Id", jobRunId), 
            SqlParameterCreator.CreateNVarcharParameter("Message", text)
        };
        GetAccessor().ExecuteNonQuery("spUpdate_Job_Log_Message", prms);
    }

    #endregion Job_Log


    #region SP_Start_Log

    /// <summary>
    /// Writes one start-log row through spNew_Job_Start_Log. Nullable dates and counts are passed
    /// as nullable parameters, while ProcessType and Result are always sent as their integer
    /// values.
    /// </summary>
    internal void SaveJobStartLog(JobStartLog entity) {
        var resultErrorId = entity.ResultErrorId;
        if (resultErrorId != null && resultErrorId == 0) resultErrorId = null; //Pokud je v objektu zvolena hodnota 0, znamená to, že nebylo zvoleno správné id ve volající metodě. Hodnotu pak nutno převést na null.
        var prms = new[] { 
            SqlParameterCreator.CreateNullDateTimeParameter("StartDate", entity.StartDate), 
            SqlParameterCreator.CreateNullDateTimeParameter("EndDateMax", entity.EndDateMax), 
            SqlParameterCreator.CreateNullDateTimeParameter("EndDateOperations", entity.EndDateOperations), 
            SqlParameterCreator.CreateNullDateTimeParameter("EndDateWF", entity.EndDateWF), 
            SqlParameterCreator.CreateNullIntParameter("ProcessedWFActivities", entity.ProcessedWFActivities), 
            SqlParameterCreator.CreateNullIntParameter("ProcessedJobs", entity.ProcessedJobs), 
            SqlParameterCreator.CreateIntParameter("ProcessType", (int)entity.ProcessType), 
            SqlParameterCreator.CreateIntParameter("ResultType", (int)entity.Result), 
            SqlParameterCreator.CreateNVarcharParameter("ResultText", entity.ResultInfo), 
            SqlParameterCreator.CreateNullIntParameter("ResultErrorId", resultErrorId)
        };
        // A procedure with parameters: as command text its name alone would run it without them.
        GetAccessor().ExecuteStoredProcedureWithReturn("spNew_Job_Start_Log", prms);
    }

    internal JobStartLogList GetJobStartLogs(JobStartFilter filter) {
        // filter must not be null here, since its properties are read directly below; the sort
        // puts the newest starts first.
        FilterBase.SetSort(filter, "StartDate DESC");
        // The select aliases ResultType as ResultEnumId, the name the row mapping reads. No Id
        // column is selected, so the returned entries carry no Id.
        var sqlBuilder = new SqlBuilder(filter, "SELECT StartDate, EndDateMax, EndDateOperations, EndDateWF, ProcessedWFActivities, ProcessedJobs, ProcessType, ResultType ResultEnumId, ResultText, ResultErrorId FROM Job_Start_Log ", ResourceStrings3.GetString(-607723344));
        // Each bound is truncated to its date, so StartDate matches from midnight on and EndDate
        // takes in its whole day. Example: EndDate 2024-05-10 includes a start at 2024-05-10 08:00.
        if (filter.StartDate != null || filter.EndDate != null) {
            if (filter.StartDate != null) {
                sqlBuilder.AddSql("StartDate>=convert(datetime,convert(nvarchar(10),@StartDate,121))");
                sqlBuilder.AddParameter(SqlParameterCreator.CreateNullDateTimeParameter("StartDate", filter.StartDate));
            }

            if (filter.EndDate != null) {
                sqlBuilder.AddSql("StartDate<dateadd(day,1,convert(datetime,convert(nvarchar(10),@EndDate,121)))");
                sqlBuilder.AddParameter(SqlParameterCreator.CreateNullDateTimeParameter("EndDate", filter.EndDate));
            }
        }
        // ProcessType is written into the SQL text as its integer value, unlike the two dates,
        // which are bound as parameters.
        if (filter.ProcessType != null) {
            sqlBuilder.AddSql("ProcessType = " + (int)filter.ProcessType);
        }
        // Runs with a null transaction and the builder's collected parameters, which include
        // @StartDate and @EndDate only when those filters were set.
        return GetAccessor().QueryTypedListInTransaction<JobStartLog, JobStartLogList>(null, sqlBuilder.Sql, r => {
            var item = new JobStartLog();
            item.StartDate = r.GetNullDateTime("StartDate");
            item.EndDateMax = r.GetNullDateTime("EndDateMax");
            item.EndDateOperations = r.GetNullDateTime("EndDateOperations");
            item.EndDateWF = r.GetNullDateTime("EndDateWF");
            item.ProcessedWFActivities = r.GetNullInteger("ProcessedWFActivities");
            item.ProcessedJobs = r.GetNullInteger("ProcessedJobs");
            // ProcessType and ResultEnumId are read with 0 as an extra argument before the enum
            // casts.
            item.ProcessType = (JobStartProcessType)r.GetInteger("ProcessType", 0);
            item.Result = (JobStartResult)r.GetInteger("ResultEnumId", 0);
            item.ResultInfo = r.GetString("ResultText");
            item.ResultErrorId = r.GetNullInteger("ResultErrorId");
            return item;
        }, sqlBuilder.Parameters);
    }

    #endregion SP_Start_Log

}
