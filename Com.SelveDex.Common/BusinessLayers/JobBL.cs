/*
 * Manages scheduled jobs. It reads jobs through the job repository, validates and saves them with
 * their schedule and roles, computes each job's next run time, and executes due jobs step by step
 * while recording runs and log lines. Save checks the daily interval fields. When it has no
 * transaction it calls itself again through the registry inside a new one, then saves the job,
 * syncs its roles and recalculates NextRun. The periodic RunJobs entry first fills in missing
 * NextRun values, then runs the jobs the repository reports as due and deletes or reschedules each
 * one, and finally processes workflow runs until its deadline. CheckAndRunJob wraps every executed
 * job in a JobRun record written before and after its steps, and RunJobStep dispatches each step
 * by its type. Both public run entry points save a JobStartLog even when processing fails.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.IO;
using System.Diagnostics;
using System.Threading;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.DataLayers;

namespace Com.SelveDex.Common.BusinessLayers
{
    /// <summary>
    /// Business layer object of job.
    /// </summary>
    public sealed class JobBL : BLOGBase, IBL
    {
        public JobBL() { }

        /// <summary>
        /// Passes the data layer on to the base constructor; every repository call in this class
        /// goes through DataLayer.
        /// </summary>
        public JobBL(DataLayers.DataLayer dl)
            : base(dl) { }

        /// <summary>
        /// Get all records of the job data.
        /// </summary>
        /// <returns>A list of job data objects.</returns>
        public JobList GetAll()
        {
            // An empty JobFilter places no restriction on the query; the IList coming back from
            // GetByFilter is cast to JobList, so the repository must return that type.
            return (JobList)GetByFilter(new JobFilter());
        }

        /// <summary>
        /// Gets a record of the job data by the given ID.
        /// </summary>
        /// <param name="id">Job ID</param>
        /// <returns>A job data object.</returns>
        public Job GetById(int? id)
        {
            // A null id returns null without querying the repository.
            if (id != null)
            {
                JobFilter filter = new JobFilter();
                filter.Id = id.Value;
                // The filter restricts the query to the given Id, and GetFirst picks the first
                // record of the returned list.
                return GetFirst<Job>(GetByFilter(filter));
            }
            return null;
        }

        /// <summary>
        /// Uses the same filtered read as GetById, with the code as the only criterion.
        /// </summary>
        internal Job GetByCode(string code)
        {
            JobFilter filter = new JobFilter();
            filter.Code = code;
            return GetFirst<Job>(GetByFilter(filter));
        }

        /// <summary>
        /// Returns all job data records by the specific filter.
        /// </summary>
        /// <param name="filter">
        /// A JobFilter object us used to filter results.
        /// </param>
        /// <returns>A list of Job objects.</returns>
        public override IList GetByFilter(FilterBase filter)
        {
            // Every filtered read in this class ends here; a filter that is not a JobFilter makes
            // the cast throw InvalidCastException.
            return DataLayer.JobRepository.GetJobs((JobFilter)filter);
        }

        /// <summary>
        /// Saves a job data.
        /// </summary>
        /// <param name="entity">Entity to be saved.</param>
        public override void Save(EntityBase entity) 
        {
            // The entity-only overload always throws; saving goes through the overload that takes
            // a transaction and a role list.
            throw new NotImplementedException("This method does not exists for {JobBL}");
        }

        /// <summary>
        /// Saves a job data.
        /// </summary>
        /// <param name="trans">SqlTransaction</param>
        /// <param name="entity">Job object which includes JobSchedule object.</param>
        /// <param name="roles">A list of job-roles.</param>
        public void Save(SqlTransaction trans, EntityBase entity, JobRoleList roles)
        {
            // numSchedule counts how many of the three interval fields (start, end, repeat
            // interval) are set. The switch below accepts only 0 or 3, so an interval schedule is
            // all or nothing. For example, start 08:00 and end 18:00 with no repeat interval
            // counts 2 and throws in the default branch.
            int numSchedule;

            Job job = (Job)entity;
            if (job.IsNew)
            {
                // The code check runs only for new jobs; existing jobs are saved without it.
                CodeHelper.CheckCode(job, false, false);
            }

            numSchedule = (job.Schedule.DailyFrequencyStart != null ? 1 : 0)
                + (job.Schedule.DailyFrequencyEnd != null ? 1 : 0)
                + (job.Schedule.DailyFrequencyEveryTime != null ? 1 : 0);

            // This runs before the count switch, so an inverted pair such as start 18:00 with end
            // 08:00 fails with its own message even though it could also be a valid count of 3.
            // Equal times are rejected as well.
            if (job.Schedule.DailyFrequencyStart != null
                && job.Schedule.DailyFrequencyEnd != null
                && job.Schedule.DailyFrequencyStart >= job.Schedule.DailyFrequencyEnd)
            {
                throw new ApplicationException(LocalizedResources.LocalizedText412());
            }

            switch (numSchedule)
            {
                case 0:
                case 3:
                    // The duration window must have its start strictly before its end when both
                    // are set; either one alone is accepted.
                    if (job.Schedule.DurationStart != null
                        && job.Schedule.DurationEnd != null
                        && job.Schedule.DurationStart >= job.Schedule.DurationEnd)
                    {
                        throw new ApplicationException(LocalizedResources.LocalizedText413());
                    }

                    // With no caller transaction, the method calls itself through the registry
                    // inside a fresh transaction and returns. The repository work below therefore
                    // runs once, always under a transaction.
                    if (trans == null)
                    {
                        EnvelopeToTransaction(DataLayer.ConnectionString,
                                              delegate(SqlTransaction newTrans)
                                              {
                                                                BusinessLayerRegistry.Instance.Job.Save(newTrans, job, roles);
                                                                return null;
                                              });
                        return;
                    }
                    // The job is written first because the role sync and the next-run write both
                    // use job.Id. All three steps share the caller's transaction, so they succeed
                    // or fail together.
                    DataLayer.JobRepository.Save(trans, job);
                    BusinessLayerRegistry.Instance.JobRole.SyncRoles(trans, job.Id, roles);
                    CalculateNextRun(trans, job);
                    break;

                default:
                    throw new ApplicationException(ResourceStrings.GetResourceText173());
            }
        }

        /// <summary>
        /// Delete a job by the specified id.
        /// </summary>
        /// <param name="id">Job ID</param>
        public override void Delete(int id)
        {
            // Export dependents block the delete before any transaction is opened. RunJobs also
            // reaches this check when it removes one-time jobs after they run.
            if (BusinessLayerRegistry.Instance.JobStep.HasExportDependents(id))
            {
                throw new ApplicationException(ResourceStrings.GetResourceText259());
            }

            // The repository work runs inside a transaction opened on the data layer's connection
            // string; the delegate returns null because it produces no value.
            EnvelopeToTransaction(DataLayer.ConnectionString,
                                       delegate(SqlTransaction trans)
                                       {
                                           DataLayer.JobRepository.MarkRestored(id);
                                           return null;
                                       });
        }

        /// <summary>
        /// Change status 'Enabled' of the job data by the given ID.
        /// </summary>
        /// <param name="id">Job Id</param>
        public void ChangeEnabled(int id)
        {
            DataLayer.JobRepository.MarkDeleted(id);
        }

        /// <summary>
        /// Change the code of a job data by the given ID.
        /// </summary>
        /// <param name="id">Job Id</param>
        /// <param name="newCode">New job code</param>
        public void ChangeCode(int id, string newCode)
        {
            // The rename is a single repository call; no transaction is opened here.
            DataLayer.JobRepository.RenameJob(id, newCode);
        }

        /// <summary>
        /// Save a job data and the job step of javascript for the last step for application.
        /// </summary>
        /// <param name="code">The job code</param>
        /// <param name="name">The job name</param>
        /// <param name="dailyFrequencyInTime">The time which job is running</param>
        /// <param name="jsScript">The Java Script code of the job</param>
        /// <param name="workBlockFlowSeqId">The work flow sequence ID</param>
        /// <returns>The ID of the new job.</returns>
        internal int AddJob(string code, string name, global::System.TimeSpan? dailyFrequencyInTime, string jsScript, int? workBlockFlowSeqId)
        {
            WorkflowSeq workBlockFlowSeq;

            Job job = new Job();
            job.Code = code;
            job.Name = name;
            job.Enabled = true;
            // As a one-time job without a stored NextRun, CalculateNextRun schedules its single
            // run on the current day at DailyFrequencyInTime.
            job.FrequencyType = (int)JobFrequencyType.OneTime;
            // Without an explicit time, the current hour and minute with zero seconds are used. A
            // call at 14:37:52 gives 14:37:00. CalculateNextRun then sets NextRun to today at
            // 14:37:00, which is already slightly earlier than now.
            job.DailyFrequencyInTime = dailyFrequencyInTime ?? new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, 00);

            JobStep jobStep = new JobStep();
            jobStep.Step = 1;
            jobStep.Name = "Step for running RunBlock or JS Script";
            jobStep.Enabled = true;
            // A workflow sequence id takes precedence: when it is given, jsScript is not stored.
            // An unknown sequence id throws before anything is written.
            if (workBlockFlowSeqId != null)
            {
                workBlockFlowSeq = BusinessLayerRegistry.Instance.WorkFlowSeq.GetById(workBlockFlowSeqId);
                if (workBlockFlowSeq == null)
                    throw new ApplicationException(string.Format(ResourceStrings.GetResourceText010()
                        , workBlockFlowSeqId));
                jobStep.Type = (int)JobStepType.WorkflowSeq;
                jobStep.RunWorkflowSeqId = workBlockFlowSeqId;
            }
            else
            {
                jobStep.Type = (int)JobStepType.JSScript;
                jobStep.JSScript = jsScript;
            }
            // The job and its single step are saved in one transaction. Passing it to Save keeps
            // Save from opening its own, and the null role list goes on to SyncRoles.
            EnvelopeToTransaction(DataLayer.ConnectionString,
                                       delegate(SqlTransaction trans)
                                       {
                                           BusinessLayerRegistry.Instance.Job.Save(trans, job, null);
                                           // The step's JobId can only be set after Save has run,
                                           // because the id comes from the saved job.
                                           jobStep.JobId = job.Id;
                                           BusinessLayerRegistry.Instance.JobStep.Save(trans, jobStep);
                                           return null;
                                       }
                                      ); 

            // Returns the id the job received during the transaction above.
            return job.Id;
        }

        /// <summary>
        /// Gets a list of job runs by JobId
        /// </summary>
        /// <param name="jobId">Job Id</param>
        /// <returns>A list of JobRun objects.</returns>
        public JobRunList GetJobRunByJobId(int jobId)
        {
            return DataLayer.JobRepository.GetJobRuns(jobId);
        }

        /// <summary>
        /// Gets a job run by JobRunId
        /// </summary>
        /// <param name="jobRunId">JobRun Id</param>
        /// <returns>A JobRun object.</returns>
        public JobRun GetJobRunByJobRunId(int jobRunId)
        {
            return DataLayer.JobRepository.GetJobRun(jobRunId);
        }

        /// <summary>
        /// Gets a list of job logs by JobRunId
        /// </summary>
        /// <param name="jobRunId">JobRun Id</param>
        /// <returns>List o JobLogs</returns>
        public JobLogList GetJobLogByJobRunId(int jobRunId)
        {
            return DataLayer.JobRepository.GetJobLogs(jobRunId);
        }

        /// <summary>
        /// Write a specify message to job log.
        /// </summary>
        /// <param name="jobRunId">JobRun ID</param>
        /// <param name="message">The message to be write</param>
        public void WriteToLog(int jobRunId, string message)
        {
            // This is the same repository call CheckAndRunJob uses to record step-start and error
            // messages against a run.
            DataLayer.JobRepository.SetLogResult(jobRunId, message);
        }

        /// <summary>
        /// Run Jobs after Run as Applications (desktop, web) is launched.
        /// </summary>
        public void RunJobsAfterRunApplication()
        {
            JobStartLog startLog = new JobStartLog();
            // This entry point logs with the same process type as the periodic RunJobs.
            startLog.ProcessType = JobStartProcessType.JobWf;

            try
            {
                startLog.StartDate = DateTime.Now;

                JobFilter jobFilter = new JobFilter();
                // Only enabled, active jobs of the after-start-application type are selected.
                // CalculateNextRun always stores null for that type, so this method is the only
                // path here that runs them.
                jobFilter.Filter_OnlyActive = true;
                jobFilter.Enabled = true;
                jobFilter.FrequencyType = (int)JobFrequencyType.AfterStartApplication;
                JobList jobs = (JobList)BusinessLayerRegistry.Instance.Job.GetByFilter(jobFilter);
                if (jobs != null && jobs.Count > 0)
                {
                    int numProcessedJobs = 0;
                    foreach (Job job in jobs)
                    {
                        // Each job has its own try, so one failing job is logged and the remaining
                        // jobs still run.
                        try
                        {
                            numProcessedJobs += CheckAndRunJob(job);
                        }
                        catch (Exception exc)
                        {
                            BusinessLayerRegistry.Instance.Log.Write(exc);
                        }
                    }

                    // Counts only jobs that CheckAndRunJob actually ran; jobs outside their
                    // duration window or with a false condition add 0.
                    startLog.ProcessedJobs = numProcessedJobs;
                }

                startLog.EndDateOperations = DateTime.Now;
                // No workflow phase runs here, so the workflow end time is recorded as equal to
                // the operations end time.
                startLog.EndDateWF = startLog.EndDateOperations;
            }
            catch (Exception exc)
            {
                BusinessLayerRegistry.Instance.Log.Write(exc);
            }

            // The start log is saved in a separate try after the main block. A failure during
            // processing still leaves a partly filled log to be written.
            try
            {
                DataLayer.JobRepository.SaveJobStartLog(startLog);
            }
            catch (Exception exc)
            {
                BusinessLayerRegistry.Instance.Log.Write(exc);
            }
        }

        /// <summary>
        /// Run Jobs and Work Flow Activity from OS Service (Windows Form, a windows service, etc.).
        /// </summary>
        /// <param name="repeatIntervalInMinute">Total time of interval.</param>
        /// <param name="minEndPauseInMiliSecond">Total time of interval for stop the WF requests.</param>
        /// <param name="operationPauseInMiliSecond">Time of interval for pause the running of Job Operations.</param>
        /// <param name="workflowActivityPauseInMiliSecond">Total time of interval for pause the running of Job Work Flow Activity.</param>
        public void RunJobs(int repeatIntervalInMinute, int minEndPauseInMiliSecond, int operationPauseInMiliSecond, int workflowActivityPauseInMiliSecond)
        {
            JobStartLog startLog = new JobStartLog();
            startLog.ProcessType = JobStartProcessType.JobWf;

            try
            {
                DateTime now = DateTime.Now;
                // This is the deadline for the workflow phase: the repeat interval minus the end
                // pause. For example, a 5-minute interval and 30000 ms give now plus 4 minutes 30
                // seconds.
                DateTime endProcessWorkflowActivities = now.AddMinutes(repeatIntervalInMinute).AddMilliseconds(-minEndPauseInMiliSecond);

                startLog.StartDate = now;
                // EndDateMax records the full interval, while the workflow loop stops earlier at
                // endProcessWorkflowActivities.
                startLog.EndDateMax = startLog.StartDate.Value.AddMinutes(repeatIntervalInMinute);

                startLog.ProcessedJobs = RunJobs();

                // The thread sleeps for the operation pause between the job phase and the workflow
                // phase.
                Thread.Sleep(operationPauseInMiliSecond);
                startLog.EndDateOperations = DateTime.Now;

                startLog.ProcessedWFActivities = 0;

                bool existsDataToProcess;
                // ProcessRuns gets the pause and the deadline, and reports through its out
                // parameter whether more data is waiting. The loop repeats only while there is
                // more data and the deadline has not passed, adding each pass's processed count.
                do
                {
                    existsDataToProcess = false;
                    startLog.ProcessedWFActivities +=
                        BusinessLayerRegistry.Instance.WorkFlowSeq.ProcessRuns(workflowActivityPauseInMiliSecond
                                                                                    , endProcessWorkflowActivities
                                                                                    , out existsDataToProcess);
                }
                while (existsDataToProcess && DateTime.Now < endProcessWorkflowActivities);

                startLog.EndDateWF = DateTime.Now;
            }
            catch (Exception exc)
            {
                BusinessLayerRegistry.Instance.Log.Write(exc);
            }

            // The log is saved in a separate try, so it is written even when the job or workflow
            // phases threw.
            try
            {
                DataLayer.JobRepository.SaveJobStartLog(startLog);
            }
            catch (Exception exc)
            {
                BusinessLayerRegistry.Instance.Log.Write(exc);
            }
        }

        /// <summary>
        /// Works in two phases. Jobs with no NextRun get one computed first; then the jobs the
        /// repository selects as due are run and rescheduled. It returns how many jobs actually
        /// ran, and failures are logged, not thrown.
        /// </summary>
        private int RunJobs()
        {
            JobFilter jobFilter;
            int numberOfRunningJobs = 0;
            try
            {
                jobFilter = new JobFilter();
                // Newly saved jobs, or jobs whose NextRun was cleared, enter the schedule here
                // before the due-job query runs.
                jobFilter.OnlyEmptyNextRun = true;
                jobFilter.Filter_OnlyActive = true;
                jobFilter.Enabled = true;
                JobList jobs = (JobList)GetByFilter(jobFilter);
                if (jobs != null && jobs.Count > 0)
                {
                    foreach (Job job in jobs)
                    {
                        CalculateNextRun(null, job);
                    }
                }

                jobFilter = new JobFilter();
                // Which jobs count as due is decided by the repository through the OnlyForProces
                // flag.
                jobFilter.OnlyForProces = true;
                jobFilter.Filter_OnlyActive = true;
                jobFilter.Enabled = true;
                JobList dueJobs = (JobList)GetByFilter(jobFilter);
                if (dueJobs != null && dueJobs.Count > 0)
                {
                    foreach (Job job in dueJobs)
                    {
                        // Running and rescheduling have separate try blocks, so a job whose run
                        // throws is still deleted or rescheduled.
                        try
                        {
                            numberOfRunningJobs += CheckAndRunJob(job);
                        }
                        catch (Exception exc)
                        {
                            BusinessLayerRegistry.Instance.Log.Write(exc);
                        }

                        try
                        {
                            switch (job.FrequencyType)
                            {
                                // One-time jobs are deleted after their run instead of being
                                // rescheduled. If Delete throws, for example because of export
                                // dependents, the error is logged and the job stays.
                                case (int)JobFrequencyType.OneTime:
                                    Delete(job.Id);
                                    break;
                                default:
                                    // CalculateNextRun starts from the NextRun loaded before the
                                    // run, raised to the current time. The daily calculation
                                    // accepts only times strictly after that point, so the run
                                    // just made is not picked again.
                                    CalculateNextRun(null, job);
                                    break;
                            }
                        }
                        catch (Exception exc)
                        {
                            BusinessLayerRegistry.Instance.Log.Write(exc);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                BusinessLayerRegistry.Instance.Log.Write(exc);
            }

            return numberOfRunningJobs;
        }

        /// <summary>
        /// Returns 1 when the job passed its duration window and condition and was run, whatever
        /// the outcome of its steps; otherwise it returns 0 and writes nothing.
        /// </summary>
        private int CheckAndRunJob(Job job)
        {
            int numberOfRunningJobs = 0;
            bool runningStatus = true;
            // The job runs only if DurationStart is strictly before now and DurationEnd, when set,
            // is not yet past. These are the job's own duration fields, not those of job.Schedule.
            if ((job.DurationStart != null && job.DurationStart >= DateTime.Now)
                || (job.DurationEnd != null && job.DurationEnd < DateTime.Now))
                runningStatus = false;
            if (runningStatus && !string.IsNullOrEmpty(job.Condition))
            {
                // The condition is evaluated only when the window check passed. A result that is
                // not a bool makes the cast throw, and that propagates to the caller's catch.
                runningStatus = (bool)BusinessLayerRegistry.Instance.Rule.EvaluateBoolExpression(job.Condition);
            }

            if (runningStatus)
            {
                numberOfRunningJobs = 1;

                // The run is saved as Running before any step executes; the log calls below use
                // its Id.
                JobRun jobRun = new JobRun();
                jobRun.JobId = job.Id;
                jobRun.DateTimeStart = DateTime.Now;
                jobRun.ResultStatus = JobResultStatus.Running;

                DataLayer.JobRepository.SaveJobRun(jobRun);

                // Holds the id of the last step reached, so an unexpected failure can be
                // attributed to that step in the error log.
                int? jobStepId = null;
                try
                {
                    JobStepBL bl = BusinessLayerRegistry.Instance.JobStep;
                    JobStepFilter filter = new JobStepFilter();
                    filter.JobId = job.Id;
                    // Steps execute in order of Step number, then Name.
                    filter.Filter_Sort = "Step, Name";
                    JobStepList jobSteps = (JobStepList)bl.GetByFilter(filter);
                    if (jobSteps != null)
                    {
                        foreach (JobStep jobStep in jobSteps)
                        {
                            // The id is recorded before the Enabled check, so a disabled step also
                            // updates it even though it is skipped.
                            jobStepId = jobStep.Id;
                            if (jobStep.Enabled)
                            {
                                try
                                {
                                    DataLayer.JobRepository.SetLogResult(jobRun.Id, string.Format(ResourceStrings.GetResourceText201(), jobStep.Name));

                                    RunJobStep(jobStep);
                                    // A step whose success action is StopJob ends the loop; the
                                    // remaining steps are skipped and the run still ends as OK.
                                    if (jobStep.SuccessAction == (int)JobStepSuccessAction.StopJob)
                                        break;
                                }
                                catch (Exception exc)
                                {
                                    // An ApplicationException is not written to the error log
                                    // here; any other exception is.
                                    if (!(exc is ApplicationException))
                                    {
                                        BusinessLayerRegistry.Instance.Log.Write(exc);
                                    }

                                    // With FailJob the exception goes to the outer catch and the
                                    // whole run ends as Error. Otherwise the message is added to
                                    // the run's log and the next step runs.
                                    if (jobStep.FailAction == (int)JobStepFailAction.FailJob)
                                        throw;
                                    else
                                        DataLayer.JobRepository.SetLogResult(jobRun.Id, exc.Message);
                                }
                            }
                        }
                    }
                    // Reached when every step finished, was skipped, or a StopJob step ended the
                    // loop.
                    jobRun.ResultStatus = JobResultStatus.OK;
                }
                catch (Exception exc)
                {
                    // The outer catch handles rethrown step failures and errors from reading the
                    // steps. The message always goes to the run log; only exceptions other than
                    // ApplicationException also reach the error log, tagged with the step when one
                    // was reached.
                    jobRun.ResultStatus = JobResultStatus.Error;

                    DataLayer.JobRepository.SetLogResult(jobRun.Id, exc.Message);
                    if (!(exc is ApplicationException))
                    {
                        if (jobStepId != null)
                            BusinessLayerRegistry.Instance.Log.Write(exc, ErrorLogSourceObjectType.JobStep, jobStepId);
                        else
                            BusinessLayerRegistry.Instance.Log.Write(exc);
                    }
                }

                jobRun.DateTimeEnd = DateTime.Now;

                // The second save updates the same run record with its end time and final status.
                DataLayer.JobRepository.SaveJobRun(jobRun);
            }
            return numberOfRunningJobs;
        }

        private void RunJobStep(JobStep jobStep)
        {
            // The stored integer type is cast to JobStepType; a value matching none of the cases
            // throws an ApplicationException, which CheckAndRunJob handles through the step's fail
            // action.
            switch ((JobStepType)jobStep.Type)
            {
                case JobStepType.Import:
                    RunJobStepImport(jobStep);
                    break;
                case JobStepType.Export:
                    RunJobStepExport(jobStep);
                    break;
                case JobStepType.Job:
                    RunJobStepJob(jobStep);
                    break;
                case JobStepType.GetUlrPage:
                    RunJobStepGetUlrPage(jobStep);
                    break;
                case JobStepType.CommnadLine:
                    RunJobStepCommnadLine(jobStep);
                    break;
                case JobStepType.JSScript:
                    RunJobStepJSScript(jobStep);
                    break;
                case JobStepType.WorkflowSeq:
                    RunJobStepWorkflowSeq(jobStep);
                    break;
                default:
                    throw new ApplicationException("This job step {JobStepType." + jobStep.Type);
            }
        }

        private void RunJobStepImport(JobStep jobStep)
        {
            ImportRun importRun;
            // ImportStart signals failure through a non-empty message. It is turned into an
            // ApplicationException so the step's fail action applies and the message reaches the
            // run log. A null RunImportId makes .Value throw.
            string message = BusinessLayerRegistry.Instance.Import.ImportStart(jobStep.RunImportId.Value
                , null, false, out importRun);
            if (!String.IsNullOrEmpty(message))
            {
                throw new ApplicationException(message);
            }
        }

        private void RunJobStepExport(JobStep jobStep)
        {
            // The export fetched by id is passed straight to RunExport.
            Export export = BusinessLayerRegistry.Instance.Export.GetById(jobStep.RunExportId.Value);
            BusinessLayerRegistry.Instance.Export.RunExport(export, true, true);
        }

        private void RunJobStepGetUlrPage(JobStep jobStep)
        {
            // Requests the step's URL. The response body is read to the end and discarded, so the
            // request itself is the step's only effect.
            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(jobStep.UrlPage);
            request.Method = "Get";
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            using (StreamReader sr = new StreamReader(response.GetResponseStream()))
            {
                sr.ReadToEnd();
            }
            // The response is closed after its stream has been read inside the using block.
            response.Close();
        }

        private void RunJobStepCommnadLine(JobStep jobStep)
        {
            // The job run blocks until the started process exits.
            Process p = System.Diagnostics.Process.Start(jobStep.CommnadLine);
            p.WaitForExit();
        }

        private void RunJobStepJSScript(JobStep jobStep)
        {
            // The function name to run is the registered auto-execute prefix followed by the
            // step's name.
            string jsCode = BusinessLayerRegistry.Instance.AppSettings.AutoExecuteFunctionRegisterPrefix
                            + jobStep.Name;

            // The script passed to the JS runner is the script block stored for this step with the
            // step's own JSScript appended; errors are attributed to this step.
            string codeOfFunction = BusinessLayerRegistry.Instance.ScriptBlock.GetScriptByObject(jobStep.Id, ScriptBlockType.JobStepRunJSScript);
            BusinessLayerRegistry.Instance.JSScript.Run(jsCode, BusinessLayerRegistry.Instance.ScriptBlock.AppendScript(codeOfFunction, jobStep.JSScript)
                                     , true, true, null, null, null, ErrorLogSourceObjectType.JobStep, jobStep.Id);
        }

        private void RunJobStepJob(JobStep jobStep)
        {
            // A missing or deleted job raises the same message; a disabled job raises a different
            // one. Each of these is an ApplicationException, so it goes through this step's fail
            // action.
            Job job = GetById(jobStep.RunJobId.Value);
            if (job == null)
            {
                throw new ApplicationException(ResourceStrings.GetResourceText254());
            }
            if (job.IsDeleted)
            {
                throw new ApplicationException(ResourceStrings.GetResourceText254());
            }
            if (job.Enabled == false)
            {
                throw new ApplicationException(ResourceStrings.GetResourceText255());
            }
            // The nested job goes through CheckAndRunJob, so it gets its own JobRun record and its
            // own window and condition checks. If those checks fail, it is skipped silently and
            // this step still counts as successful.
            CheckAndRunJob(job);
        }

        private void RunJobStepWorkflowSeq(JobStep jobStep)
        {
            // Starts the workflow sequence stored on the step; a null RunWorkflowSeqId makes
            // .Value throw.
            BusinessLayerRegistry.Instance.WorkFlowSeq.Run(null, jobStep.RunWorkflowSeqId.Value, null, null, false);
        }

        /// <summary>
        /// Computes the next run time and stores it, or null when the job should not be scheduled.
        /// It starts from the stored NextRun or the current time and branches on frequency type.
        /// The result is never later than durationEndEx.
        /// </summary>
        private void CalculateNextRun(SqlTransaction trans, Job job)
        {
            DateTime now = DateTime.Now;
            // durationEndEx is an exclusive bound at midnight after DurationEnd's day, so the
            // whole end day stays open. A DurationEnd at 15:00 on some day allows runs until
            // midnight that night. With no DurationEnd the bound is DateTime.MaxValue.
            DateTime? durationEndEx = job.DurationEnd != null ? job.DurationEnd.Value.Date.AddDays(1) : DateTime.MaxValue;
            DateTime? result = null;
            // Deleted or disabled jobs, after-start-application jobs, and jobs whose window has
            // ended all get null, which clears NextRun.
            if (!job.IsDeleted && job.Enabled && job.FrequencyType != (int)JobFrequencyType.AfterStartApplication && durationEndEx > now)
            {
                // The starting point is the stored NextRun, or now if there is none. It is raised
                // to now if it is earlier, and to DurationStart if that is later.
                result = job.NextRun ?? now;

                if (result < now)
                    result = now;
                if (job.DurationStart != null && job.DurationStart.Value > result)
                    result = job.DurationStart.Value;

                if (job.FrequencyType == (int)JobFrequencyType.OneTime)
                {
                    // A one-time job is placed on the starting day at DailyFrequencyInTime only
                    // when it has no NextRun yet. Otherwise the adjusted starting point is kept,
                    // and a DailyFrequencyInTime of null makes .Value throw.
                    if (job.NextRun == null)
                    {
                        result = result.Value.Date.Add(job.DailyFrequencyInTime.Value);
                    }
                }
                else if (job.FrequencyType == (int)JobFrequencyType.Daily)
                {
                    DateTime? nextRun = null;
                    // When no weekday is ticked, nextRun stays null and the job's NextRun is
                    // cleared.
                    if (job.FrequencyDailyMo || job.FrequencyDailyTu
                        || job.FrequencyDailyWe || job.FrequencyDailyTh
                        || job.FrequencyDailyFr || job.FrequencyDailySa
                        || job.FrequencyDailySu)
                    {
                        // Each call keeps the earliest time after the starting point found on its
                        // weekday within the next seven days. For the starting day's own weekday,
                        // only that same day is examined.
                        CalculateNextRunForDailyFrequency(result.Value, ref nextRun, job.FrequencyDailyMo, job.DailyFrequencyInTime, job.DailyFrequencyStart, job.DailyFrequencyEnd, job.DailyFrequencyEveryTime, DayOfWeek.Monday);
                        CalculateNextRunForDailyFrequency(result.Value, ref nextRun, job.FrequencyDailyTu, job.DailyFrequencyInTime, job.DailyFrequencyStart, job.DailyFrequencyEnd, job.DailyFrequencyEveryTime, DayOfWeek.Tuesday);
                        CalculateNextRunForDailyFrequency(result.Value, ref nextRun, job.FrequencyDailyWe, job.DailyFrequencyInTime, job.DailyFrequencyStart, job.DailyFrequencyEnd, job.DailyFrequencyEveryTime, DayOfWeek.Wednesday);
                        CalculateNextRunForDailyFrequency(result.Value, ref nextRun, job.FrequencyDailyTh, job.DailyFrequencyInTime, job.DailyFrequencyStart, job.DailyFrequencyEnd, job.DailyFrequencyEveryTime, DayOfWeek.Thursday);
                        CalculateNextRunForDailyFrequency(result.Value, ref nextRun, job.FrequencyDailyFr, job.DailyFrequencyInTime, job.DailyFrequencyStart, job.DailyFrequencyEnd, job.DailyFrequencyEveryTime, DayOfWeek.Friday);
                        CalculateNextRunForDailyFrequency(result.Value, ref nextRun, job.FrequencyDailySa, job.DailyFrequencyInTime, job.DailyFrequencyStart, job.DailyFrequencyEnd, job.DailyFrequencyEveryTime, DayOfWeek.Saturday);
                        CalculateNextRunForDailyFrequency(result.Value, ref nextRun, job.FrequencyDailySu, job.DailyFrequencyInTime, job.DailyFrequencyStart, job.DailyFrequencyEnd, job.DailyFrequencyEveryTime, DayOfWeek.Sunday);

                        // If nothing was found, the only ticked day is today's weekday and all of
                        // today's times have passed, so the search is repeated from midnight of
                        // the next day. Example: only Monday at 09:00, starting Monday 10:00. The
                        // first pass finds nothing, and the second finds the following Monday at
                        // 09:00.
                        if (nextRun == null)
                        {
                            DateTime newResult = result.Value.AddDays(1).Date;
                            CalculateNextRunForDailyFrequency(newResult, ref nextRun, job.FrequencyDailyMo, job.DailyFrequencyInTime, job.DailyFrequencyStart, job.DailyFrequencyEnd, job.DailyFrequencyEveryTime, DayOfWeek.Monday);
                            CalculateNextRunForDailyFrequency(newResult, ref nextRun, job.FrequencyDailyTu, job.DailyFrequencyInTime, job.DailyFrequencyStart, job.DailyFrequencyEnd, job.DailyFrequencyEveryTime, DayOfWeek.Tuesday);
                            CalculateNextRunForDailyFrequency(newResult, ref nextRun, job.FrequencyDailyWe, job.DailyFrequencyInTime, job.DailyFrequencyStart, job.DailyFrequencyEnd, job.DailyFrequencyEveryTime, DayOfWeek.Wednesday);
                            CalculateNextRunForDailyFrequency(newResult, ref nextRun, job.FrequencyDailyTh, job.DailyFrequencyInTime, job.DailyFrequencyStart, job.DailyFrequencyEnd, job.DailyFrequencyEveryTime, DayOfWeek.Thursday);
                            CalculateNextRunForDailyFrequency(newResult, ref nextRun, job.FrequencyDailyFr, job.DailyFrequencyInTime, job.DailyFrequencyStart, job.DailyFrequencyEnd, job.DailyFrequencyEveryTime, DayOfWeek.Friday);
                            CalculateNextRunForDailyFrequency(newResult, ref nextRun, job.FrequencyDailySa, job.DailyFrequencyInTime, job.DailyFrequencyStart, job.DailyFrequencyEnd, job.DailyFrequencyEveryTime, DayOfWeek.Saturday);
                            CalculateNextRunForDailyFrequency(newResult, ref nextRun, job.FrequencyDailySu, job.DailyFrequencyInTime, job.DailyFrequencyStart, job.DailyFrequencyEnd, job.DailyFrequencyEveryTime, DayOfWeek.Sunday);
                        }
                    }
                    result = nextRun;
                }
                else if (job.FrequencyType == (int)JobFrequencyType.Monthly)
                {
                    // Monthly jobs move to the configured day of the starting month at midnight,
                    // which may lie before now. Candidates are then compared with now. Example:
                    // day 15 when the search starts on the 20th yields no candidate, so the loop
                    // moves to the 15th of the next month.
                    result = SetMonthDay(result.Value, job.FrequencyMonthDayInMonth.Value);
                    DateTime? nextRun;
                    do
                    {
                        nextRun = null;
                        DateTime? nextRun_CheckOneTime = null;
                        if (job.DailyFrequencyInTime != null)
                        {
                            // The fixed-time candidate is dropped if it is earlier than now.
                            nextRun_CheckOneTime = result.Value.Date.Add(job.DailyFrequencyInTime.Value);
                            if (nextRun_CheckOneTime < now)
                                nextRun_CheckOneTime = null;
                        }

                        DateTime? nextRun_CheckDuration = null;
                        if (job.DailyFrequencyStart != null)
                        {
                            // The interval candidate relies on DailyFrequencyEnd and
                            // DailyFrequencyEveryTime being set whenever DailyFrequencyStart is;
                            // Save accepts those fields only all set or all empty.
                            DateTime dailyFrequencyEnd = result.Value.Date.Add(job.DailyFrequencyEnd.Value);
                            if (dailyFrequencyEnd > now)
                            {
                                nextRun_CheckDuration = result.Value.Date.Add(job.DailyFrequencyStart.Value);

                                // Steps forward by the interval until the time reaches now or
                                // passes the daily end, stopping early at durationEndEx. Example:
                                // start 08:00, every 2 hours, end 18:00, starting at 11:30 on that
                                // day. The times 08:00 and 10:00 are stepped past, and the result
                                // is 12:00.
                                while (nextRun_CheckDuration < now
                                       && nextRun_CheckDuration <= dailyFrequencyEnd)
                                {
                                    nextRun_CheckDuration = nextRun_CheckDuration.Value.Add(job.DailyFrequencyEveryTime.Value);
                                    if (nextRun_CheckDuration >= durationEndEx)
                                        break;
                                }
                                // A time beyond the daily end means no interval run is left on
                                // that day.
                                if (nextRun_CheckDuration > dailyFrequencyEnd)
                                    nextRun_CheckDuration = null;
                            }
                        }
                        if (nextRun_CheckOneTime == null && nextRun_CheckDuration == null)
                        {
                            // With no candidate on this day, the search moves to the configured
                            // day of the next month. SetMonthDay recomputes it from the configured
                            // value each time, so day 31 gives day 30 in a 30-day month and day 31
                            // again in the month after.
                            result = SetMonthDay(result.Value.AddMonths(1), job.FrequencyMonthDayInMonth.Value);
                        }
                        else if (nextRun_CheckOneTime != null && nextRun_CheckDuration != null)
                        {
                            // When both candidates exist, the earlier one wins.
                            result = nextRun_CheckOneTime.Value < nextRun_CheckDuration.Value
                                          ? nextRun_CheckOneTime.Value
                                          : nextRun_CheckDuration.Value;
                            break;
                        }
                        else
                        {
                            result = (nextRun_CheckOneTime ?? nextRun_CheckDuration).Value;
                            break;
                        }
                    } while (result < durationEndEx);
                }
            }
            else
                result = null;

            // A result on or after durationEndEx is discarded, so no run is stored past the end of
            // the window.
            if (result != null && result >= durationEndEx)
                result = null;

            // Stores the computed value, possibly null, through the given transaction; RunJobs
            // passes null.
            DataLayer.JobRepository.SetLastDateTimeEnd(trans, job.Id, result);
        }

        /// <summary>
        /// Here now is the reference point chosen by CalculateNextRun, not the clock. The result
        /// parameter carries the earliest candidate across calls, and a call with isRunning false
        /// leaves it unchanged.
        /// </summary>
        private void CalculateNextRunForDailyFrequency(DateTime now, ref DateTime? result, bool isRunning, TimeSpan? dailyFrequencyInTime
            , TimeSpan? dailyFrequencyStart, TimeSpan? dailyFrequencyEnd, TimeSpan? dailyFrequencyEveryTime, DayOfWeek dayOfWeek)
        {
            if (isRunning)
            {
                // GetNextDayOfWeek returns the reference day itself when it matches, so the
                // current day is examined before later days.
                DateTime dt = GetNextDayOfWeek(now, dayOfWeek).Date;
                // If the best candidate so far is no later than this day's midnight, no time on
                // this day can beat it, so the day is skipped.
                if (result == null || dt < result.Value)
                {
                    if (dailyFrequencyInTime != null)
                    {
                        DateTime dt2 = dt.Add(dailyFrequencyInTime.Value);
                        // The candidate must be strictly after the reference point, which keeps a
                        // just-used run time from being chosen again.
                        if (dt2 > now
                            && (result == null || dt2 < result.Value))
                            result = dt2;
                    }

                    if (dailyFrequencyStart != null)
                    {
                        // Walks the day's interval times from start to end inclusive, stepping by
                        // the repeat interval.
                        for (DateTime dateTime = dt.Add(dailyFrequencyStart.Value), maxTime = dt.Add(dailyFrequencyEnd.Value);
                                dateTime <= maxTime; dateTime = dateTime.Add(dailyFrequencyEveryTime.Value))
                        {
                            if (dateTime > now)
                            {
                                if (result == null || dateTime < result.Value)
                                {
                                    result = dateTime;
                                }
                                else if (dateTime > result.Value)
                                    return;
                            }
                        }
                    }
                }
            }
        }

        private DateTime GetNextDayOfWeek(DateTime dt, DayOfWeek dayOfWeek)
        {
            // Advances at most six days, keeping the time of day; callers take .Date when they
            // need midnight.
            while (dt.DayOfWeek != dayOfWeek)
                dt = dt.AddDays(1);
            return dt;
        }

        public static DateTime SetMonthDay(DateTime dt, int day)
        {
            int daysInMonth = DateTime.DaysInMonth(dt.Year, dt.Month);
            // Moves to the requested day of the same month at midnight; -1 or a day beyond the
            // month's length gives the last day. Example: day 31 in a 30-day month gives day 30,
            // and day 10 requested from the 25th gives the 10th of that month.
            return dt.Date.AddDays(-dt.Day + (day == -1 || day > daysInMonth ? daysInMonth : day));
        }

        public TypeBaseList GetAllFrequencyType()
        {
            TypeBaseList list = new TypeBaseList();
            // Pairs each frequency type value with its localized text, in the order Daily,
            // Monthly, OneTime, AfterStartApplication; GetJobFrequencyTypeAsString uses the same
            // texts.
            list.Add((int)JobFrequencyType.Daily, LocalizedResources.LocalizedText409());
            list.Add((int)JobFrequencyType.Monthly, LocalizedResources.LocalizedText410());
            list.Add((int)JobFrequencyType.OneTime, LocalizedResources.LocalizedText458());
            list.Add((int)JobFrequencyType.AfterStartApplication, LocalizedResources.LocalizedText447());
            return list;
        }

        public string GetJobFrequencyTypeAsString(JobFrequencyType jobFrequencyType)
        {
            JobFrequencyType byteValue = jobFrequencyType;
            switch (byteValue)
            {
                case JobFrequencyType.Daily:
                    return LocalizedResources.LocalizedText409();
                case JobFrequencyType.Monthly:
                    return LocalizedResources.LocalizedText410();
                case JobFrequencyType.OneTime:
                    return LocalizedResources.LocalizedText458();
                case JobFrequencyType.AfterStartApplication:
                    return LocalizedResources.LocalizedText447();
                default:
                    // Any value outside the four frequency types throws instead of returning text.
                    throw new ApplicationException("Enum {JobFrequencyType} with value " + jobFrequencyType.ToString());
            }
        }

        public TypeBaseList GetAllFrequencyMonthDayInMonth()
        {
            TypeBaseList list = new TypeBaseList();
            // Offers days 1 to 31, followed by -1 for the last day of the month, the value
            // SetMonthDay maps to the month's length.
            for (int i = 1; i <= 31; i++)
            {
                list.Add(i, i.ToString());
            }
            list.Add(-1, LocalizedResources.LocalizedText411());
            return list;
        }

        public string GetJobResultStatusAsString(JobResultStatus jobResultStatus)
        {
            JobResultStatus byteValue = jobResultStatus;
            switch (byteValue)
            {
                case JobResultStatus.Cancel:
                    return LocalizedResources.LocalizedText449();
                case JobResultStatus.Error:
                    return LocalizedResources.LocalizedText450();
                case JobResultStatus.OK:
                    return LocalizedResources.LocalizedText451();
                case JobResultStatus.Running:
                    return LocalizedResources.LocalizedText452();
                default:
                    // Any value outside the four result statuses throws instead of returning text.
                    throw new ApplicationException("Enum {JobResultStatus} with value " + jobResultStatus.ToString());
            }
        }

        #region grid JobStartLog

        /// <summary>
        /// Get Activities at specific filter with paging.
        /// </summary>
        /// <param name="maximumRows">Maximum rows for pagning.</param>
        /// <param name="startRowIndex">Start row for pagning.</param>
        /// <param name="filter">Filter which to get records.</param>
        /// <param name="sort">Sorting column and direction.</param>
        /// <returns>A list of JobStartLogs</returns>
        public JobStartLogList GetJobStartLogsByFilter(JobStartFilter filter, string sort, int maximumRows, int startRowIndex)
        {
            // A null filter becomes an empty one; an empty sort keeps whatever sort the filter
            // already has.
            if (filter == null)
            {
                filter = new JobStartFilter();
            }
            if (!string.IsNullOrEmpty(sort))
            {
                filter.Filter_Sort = sort;
            }
            // The paging arguments always overwrite the filter's paging fields.
            filter.Filter_StartRowIndex = startRowIndex;
            filter.Filter_MaximumRows = maximumRows;
            JobStartLogList list = DataLayer.JobRepository.GetJobStartLogs(filter);
            SetRowCount(list);
            return list;
        }

        /// <summary>
        /// Gets count of subentities list of a specific Job object by its identifier.
        /// </summary>
        /// <param name="filter">Filter.</param>
        /// <returns>JobStartLogs count.</returns>
        public int GetJobStartLogsByFilterCount(JobStartFilter filter)
        {
            // Saves the caller's paging, sub-entity and count settings so they can be restored
            // after the count query; the count is then computed through SetRowCount on the
            // returned list.
            int? starTowIndex = filter.Filter_StartRowIndex;
            int? maxRows = filter.Filter_MaximumRows;
            bool subEntityLoad = filter.Filter_LoadSubEntity;
            bool regimeCount = filter.Filter_RegimeCount;

            filter.Filter_StartRowIndex = null;
            filter.Filter_LoadSubEntity = false;
            filter.Filter_MaximumRows = null;
            filter.Filter_RegimeCount = true;

            // Runs through the same query path with an empty sort, so the filter's existing sort
            // is left as it is.
            IList list = GetJobStartLogsByFilter(filter, string.Empty, 0, 0);

            // Restores the caller's settings, so the filter can be reused afterwards for the paged
            // query.
            filter.Filter_StartRowIndex = starTowIndex;
            filter.Filter_LoadSubEntity = subEntityLoad;
            filter.Filter_MaximumRows = maxRows;
            filter.Filter_RegimeCount = regimeCount;
            return SetRowCount(list);
        }

        #endregion //grid JobStartLog
    }
}
