/*
 * Validates, stores and reorders the steps of a job, and supplies localized labels for step types
 * and for success and fail actions. Saving first checks that a step does not run its own job. It
 * then numbers a new step after the job's highest step and checks the field its type needs. Only
 * then does it write the step through DL.JobStepRepository and record script links for its
 * JSScript text. ChangeStepOrder loads the job's steps in sort order and rewrites every step
 * number in one transaction to swap a step with its neighbour, while the Has...Dependents checks
 * pass ids straight to repository calls.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.DataLayers;

namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed class JobStepBL : BLOGBase, IBL
    {
        #region Constructor

        public JobStepBL()
        {
        }
        public JobStepBL(Com.SelveDex.Common.DataLayers.DataLayer dl)
            : base(dl)
        {
        }

        #endregion


        #region Methods

        #region Main function used to process business

        /// <summary>
        /// A null id returns null without a query; otherwise GetFirst returns the first step
        /// matching the id filter.
        /// </summary>
        public JobStep GetById(int? id)
        {
            if (id != null)
            {
                JobStepFilter jsFilter = new JobStepFilter();
                jsFilter.Id = (int)id;
                return this.GetFirst<JobStep>(this.GetByFilter(jsFilter));
            }
            return null;
        }
        public override IList GetByFilter(FilterBase filter)
        {
            // The sort is set on the filter before the query. Because of the cast below, any
            // filter that is not a JobStepFilter throws InvalidCastException.
            FilterBase.SetSort(filter, "Filter_Sort");

            JobStepList jobStepList = DL.JobStepRepository.FindJobSteps((JobStepFilter)filter);
            // The returned list has its first and last flags set, so every caller, GetMaxStep
            // included, gets them.
            jobStepList.SetFirstLastFlag();
            return jobStepList;
        }
        private int GetMaxStep(JobStep js)
        {
            JobStepFilter filter = new JobStepFilter();
            filter.JobId = js.JobId;
            // Reads all steps of the step's job, in the sort order set by GetByFilter, to find the
            // highest step number.
            return ((JobStepList)this.GetByFilter(filter)).GetMaxStep();
        }
        public override void Save(EntityBase entity)
        {
            // Saves with a null transaction, which is passed on unchanged to the repository and to
            // SaveLinks.
            this.Save(null, entity);
        }
        public void Save(SqlTransaction trans, EntityBase entity)
        {
            JobStep jobStep = (JobStep)entity;
            // A step may not run the job it belongs to. For example, JobId 7 with RunJobId 7
            // throws before anything is stored.
            if (jobStep.RunJobId != null)
            {
                if (jobStep.RunJobId.Value == jobStep.JobId) throw new ApplicationException(LocalizedResources.LocalizedText473());
            }

            // Step 0 means no number has been given yet, so the step goes 5 after the job's
            // highest: with steps 10 and 20 it gets 25.
            if (jobStep.Step == 0)
                jobStep.Step = GetMaxStep(jobStep) + 5;

            // Type checks run before the repository save, so a step missing the field its type
            // needs is never written. Script links are saved only after the step, using
            // jobStep.Id.
            ProcessJobStepType(jobStep);

            //Update
            DL.JobStepRepository.Save(trans, entity);

            //Create Script links
            BusinessLayerRegistry.Instance.ScriptBlock.SaveLinks(trans, jobStep.Id, ScriptBlockType.JobStepRunJSScript, jobStep.JSScript);
        }
        private void ProcessJobStepType(JobStep jobStep)
        {
            // Only the field the step's type needs is checked, and each missing one raises an
            // ApplicationException with its own resource text. A type outside these seven passes
            // with no check. For the text fields, null and empty both count as missing.
            if (jobStep.Type == (int)JobStepType.Import)
            {
                if (jobStep.RunImportId == null) throw new ApplicationException(ResourceStrings.GetResourceText054());
            }
            else if (jobStep.Type == (int)JobStepType.Export)
            {
                if (jobStep.RunExportId == null) throw new ApplicationException(ResourceStrings.GetResourceText055());
            }
            else if (jobStep.Type == (int)JobStepType.Job)
            {
                if (jobStep.RunJobId == null) throw new ApplicationException(ResourceStrings.GetResourceText056());
            }
            else if (jobStep.Type == (int)JobStepType.GetUlrPage)
            {
                if (string.IsNullOrEmpty(jobStep.UrlPage)) throw new ApplicationException(ResourceStrings.GetResourceText057());
            }
            else if (jobStep.Type == (int)JobStepType.CommnadLine)
            {
                if (string.IsNullOrEmpty(jobStep.CommnadLine)) throw new ApplicationException(ResourceStrings.GetResourceText053());
            }
            else if (jobStep.Type == (int)JobStepType.JSScript)
            {
                if (string.IsNullOrEmpty(jobStep.JSScript)) throw new ApplicationException(ResourceStrings.GetResourceText058());
            }
            else if (jobStep.Type == (int)JobStepType.WorkflowSeq)
            {
                if (jobStep.RunWorkflowSeqId == null) throw new ApplicationException(ResourceStrings.GetResourceText059());
            }
        }
        public override void Delete(int id)
        {
            // Deletes without a caller transaction, unlike DeleteStepInTransaction below.
            DL.JobStepRepository.DeleteJobStep(id);
        }
        internal void DeleteStepInTransaction(SqlTransaction trans, int id)
        {
            // Passes the id to DeleteStepsForJob inside the caller's transaction.
            DL.JobStepRepository.DeleteStepsForJob(trans, id);
        }

        #endregion

        public TypeBaseList GetAllSuccessAction()
        {
            // Lists GotoNextStep and then StopJob, each with its label.
            TypeBaseList typeBaseList = new TypeBaseList();
            typeBaseList.Add((int)JobStepSuccessAction.GotoNextStep, ConvertSuccessActionToString(JobStepSuccessAction.GotoNextStep));
            typeBaseList.Add((int)JobStepSuccessAction.StopJob, ConvertSuccessActionToString(JobStepSuccessAction.StopJob));
            return typeBaseList;
        }
        public static string ConvertSuccessActionToString(JobStepSuccessAction action)
        {
            switch (action)
            {
                case JobStepSuccessAction.GotoNextStep:
                    return LocalizedResources.LocalizedText462();
                case JobStepSuccessAction.StopJob:
                    return LocalizedResources.LocalizedText463();
                default:
                    // An action not handled here throws, and the message carries no value after
                    // the colon.
                    throw new ApplicationException("Unknown: ");
            }
        }

        public TypeBaseList GetAllFailAction()
        {
            TypeBaseList typeBaseList = new TypeBaseList();
            typeBaseList.Add((int)JobStepFailAction.FailJob, ConvertFailActionToString(JobStepFailAction.FailJob));
            typeBaseList.Add((int)JobStepFailAction.GotoNextStep, ConvertFailActionToString(JobStepFailAction.GotoNextStep));
            return typeBaseList;
        }
        public static string ConvertFailActionToString(JobStepFailAction action)
        {
            switch (action)
            {
                case JobStepFailAction.FailJob:
                    return LocalizedResources.LocalizedText464();
                case JobStepFailAction.GotoNextStep:
                    // Same label text as the success action GotoNextStep.
                    return LocalizedResources.LocalizedText462();
                default:
                    throw new ApplicationException("Unknown: ");
            }
        }

        public TypeBaseList GetAllType()
        {
            // Seven entries in a fixed order, each labelled by ConvertTypeToString, which throws
            // for any type not listed there.
            TypeBaseList typeBaseList = new TypeBaseList();
            typeBaseList.Add((int)JobStepType.Export, ConvertTypeToString(JobStepType.Export));
            typeBaseList.Add((int)JobStepType.Import, ConvertTypeToString(JobStepType.Import));
            typeBaseList.Add((int)JobStepType.Job, ConvertTypeToString(JobStepType.Job));
            typeBaseList.Add((int)JobStepType.GetUlrPage, ConvertTypeToString(JobStepType.GetUlrPage));
            typeBaseList.Add((int)JobStepType.CommnadLine, ConvertTypeToString(JobStepType.CommnadLine));
            typeBaseList.Add((int)JobStepType.JSScript, ConvertTypeToString(JobStepType.JSScript));
            typeBaseList.Add((int)JobStepType.WorkflowSeq, ConvertTypeToString(JobStepType.WorkflowSeq));
            return typeBaseList;
        }
        public static string ConvertTypeToString(JobStepType action)
        {
            switch (action)
            {
                case JobStepType.Export:
                    return LocalizedResources.LocalizedText470();
                case JobStepType.Import:
                    return LocalizedResources.LocalizedText471();
                case JobStepType.Job:
                    return LocalizedResources.LocalizedText472();
                case JobStepType.GetUlrPage:
                    return LocalizedResources.LocalizedText483();
                case JobStepType.CommnadLine:
                    return LocalizedResources.LocalizedText484();
                case JobStepType.JSScript:
                    return LocalizedResources.LocalizedText493();
                case JobStepType.WorkflowSeq:
                    // Unlike the other types, this label comes from ResourceStrings rather than
                    // LocalizedResources.
                    return ResourceStrings.GetResourceText052();
                default:
                    throw new ApplicationException("Unknown: ");
            }
        }

        public void ChangeEnabled(int id)
        {
            // Only the id is passed, and the repository call decides the new state.
            DL.JobStepRepository.SetModifier(id);
        }

        /// <summary>
        /// upDown set to true moves the step up, and false moves it down. Neighbours are taken as
        /// srcList[i-1] and srcList[i+1]; the first step moved up or the last step moved down
        /// stays where it is.
        /// </summary>
        public void ChangeStepOrder(int id, bool upDown)
        {
            // The step is looked up by id, and nothing happens unless exactly one step is found.
            JobStepFilter idFilter = new JobStepFilter();
            idFilter.Id = id;
            JobStepList list = DL.JobStepRepository.FindJobSteps(idFilter);
            if (list != null)
            {
                if (list.Count == 1)
                {
                    JobStep jobStep = list[0];
                    JobStepFilter jobFilter = new JobStepFilter();
                    jobFilter.JobId = jobStep.JobId;
                    jobFilter.Filter_Sort = "Filter_Sort";
                    // All of the job's steps in sort order. A step's neighbour is the entry at the
                    // index before or after it in this list, not the step number plus or minus
                    // one.
                    JobStepList srcList = DL.JobStepRepository.FindJobSteps(jobFilter);
                    EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction trans)
                    {
                        // The highest step number, taken from the list loaded before the
                        // transaction opened; only its remainder modulo STEP_INCREASE is used
                        // below.
                        int stepOrderNo = GetCurrentMinMaxStepOrderNo(srcList);
                        for (int i = 0; i < srcList.Count; i++)
                        {
                            if (srcList[i].Id == id)
                            {
                                // The break skips the store for this step and for every later one.
                                // Earlier steps were already rewritten with unchanged numbers, so
                                // the order stays as it was.
                                if (upDown ? i == 0 : i == srcList.Count - 1)
                                    break;
                                if (upDown)
                                {
                                    // Moving up pushes the previous step past this one and pulls
                                    // this step up. For example, with the remainder 0 and steps
                                    // 10, 15 for i-1, i: 10 becomes 11 and 15 becomes 14.
                                    if ((stepOrderNo % JobStep.STEP_INCREASE) != 0)
                                    {
                                        srcList[i - 1].Step = srcList[i - 1].Step + (stepOrderNo % JobStep.STEP_INCREASE) + 1; //Move to the bottom by one
                                        srcList[i].Step = srcList[i].Step - (stepOrderNo % JobStep.STEP_INCREASE); //Move to the top by one
                                    }
                                    else
                                    {
                                        srcList[i - 1].Step = srcList[i - 1].Step + 1; //Move to the bottom by one
                                        srcList[i].Step = srcList[i].Step - 1; //Move to the top by one
                                    }
                                    // The previous step was stored in the last round; its new number is stored here.
                                    DL.JobStepRepository.UpdateStepNumber(trans, srcList[i - 1].Id, srcList[i - 1].Step);
                                }
                                else
                                {
                                    // Moving down pushes this step past the next one. Example with
                                    // remainder 3 and steps 10, 15 at i, i+1: 10 becomes 14 and 15
                                    // becomes 12, so their order swaps. This step is stored at the
                                    // end of this round and the next step in the following round.
                                    if ((stepOrderNo % JobStep.STEP_INCREASE) != 0)
                                    {
                                        srcList[i].Step = srcList[i].Step + (stepOrderNo % JobStep.STEP_INCREASE) + 1; //To be move to next step(last step)
                                        srcList[i + 1].Step = srcList[i + 1].Step - (stepOrderNo % JobStep.STEP_INCREASE); //Move to the top by one
                                    }
                                    else
                                    {
                                        srcList[i].Step = srcList[i].Step + 1; //To be move to next step(last step)
                                        srcList[i + 1].Step = srcList[i + 1].Step - 1; //Move to the top by one
                                    }
                                }
                            }
                            // Every step's number is stored in one transaction, changed or not.
                            DL.JobStepRepository.UpdateStepNumber(trans, srcList[i].Id, srcList[i].Step); //Save all the changed.
                        }
                    });
                }
            }
        }
        /// <summary>
        /// The highest step number of the job's steps (0 for none); ChangeStepOrder shifts by its
        /// remainder modulo STEP_INCREASE.
        /// </summary>
        private static int GetCurrentMinMaxStepOrderNo(JobStepList steps)
        {
            int max = 0;
            foreach (JobStep step in steps)
            {
                // Steps numbered zero or below leave the result at 0.
                if (step.Step > max)
                    max = step.Step;
            }
            return max;
        }

        /// <summary>
        /// Each of the four Has...Dependents checks passes the id to a different repository check
        /// and returns its answer unchanged.
        /// </summary>
        internal bool HasStepDependents(int id)
        {
            return DL.JobStepRepository.CheckExists(id);
        }
        internal bool HasJobDependents(int id)
        {
            return DL.JobStepRepository.CheckInUse(id);
        }
        internal bool HasImportDependents(int id)
        {
            return DL.JobStepRepository.CheckReferenced(id);
        }
        internal bool HasExportDependents(int id)
        {
            return DL.JobStepRepository.CheckHasSteps(id);
        }

        #endregion
    }
}
