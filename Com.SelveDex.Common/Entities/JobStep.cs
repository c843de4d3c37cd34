using System;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.MapAttributes;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Entity class representing Job step of the job
    /// </summary>
    [Serializable]
    [MovingData(DataObject.JobStep, DataObject.Job, "JobStep", 100)]
    public sealed partial class JobStep : EntityBase, IIdentificationEntity
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public JobStep()
            : base() { }

        /// <summary>
        /// Marks the owning Job; moving data uses this to attach steps to their parent job.
        /// </summary>
        [Parent(DataObject.Job, true)]
        public int JobId { get; set; }

        /// <summary>
        /// Step is the order number of the step inside its job.
        /// </summary>
        [MovingValueAfter]
        public int Step { get; set; }

        [MovingValueAfter]
        public string Name { get; set; }

        [MovingValueAfter]
        public string Description { get; set; }

        [MovingValueAfter]
        public int Type { get; set; }

        #region Controls based on Type

        /// <summary>
        /// Only one of the Run*, command line, URL and script targets is meant to be used, chosen
        /// by Type.
        /// </summary>
        [MovingValueAfter]
        /// <summary>
        /// Exec Export
        /// </summary>
        public int? RunExportId { get; set; }

        [MovingValueAfter]
        /// <summary>
        /// Exec Import
        /// </summary>
        public int? RunImportId { get; set; }

        [MovingValueAfter]
        /// <summary>
        /// Exec Job
        /// </summary>
        public int? RunJobId { get; set; }

        [MovingValueAfter]
        public int SuccessAction { get; set; }

        [MovingValueAfter]
        public int FailAction { get; set; }

        [MovingValueAfter]
        public int? RunWorkflowSeqId { get; set; }

        [MovingValueAfter]
        public bool Enabled { get; set; }

        [MovingValueAfter]
        /// <summary>
        /// Command Line. Windows Command.
        /// </summary>
        public string CommnadLine { get; set; }

        [MovingValueAfter]
        /// <summary>
        /// Url Page
        /// </summary>
        public string UrlPage { get; set; }

        [MovingValueAfter]
        /// <summary>
        /// JavaScrip.
        /// </summary>
        public string JSScript { get; set; }
        #endregion

        /// <summary>
        /// IsFirst and IsLast are not stored or moved; SetFirstLastFlag computes them from list
        /// order.
        /// </summary>
        public bool IsFirst { get; set; }

        public bool IsLast { get; set; }



        /// <summary>
        /// Name is used as the readable identification, so an empty name gives an empty
        /// identification.
        /// </summary>
        public string GetTextIdentitication()
        {
            return this.Name;
        }
    }

    /// <summary>
    /// Filter for steps; with JobId null an export yields an empty result, not every step.
    /// </summary>
    [Serializable]
    public sealed class JobStepFilter : FilterBase
    {
        /// <summary>
        /// for exporitng jobstep can define jobid
        ///     exporting whole jobs is not supporting, if JobId is not defined, empty result is exported
        /// </summary>
        public int? JobId { get; set; }
    }

    /// <summary>
    /// Defines a list of <see cref="JobStep"/> instances.
    /// </summary>
    [Serializable]
    public sealed class JobStepList : EntityListBase<JobStep>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public JobStepList()
            : base() { }

        /// <summary>
        /// Assumes the list is grouped by JobId; each contiguous run of one JobId gets one first
        /// and one last step. For JobIds 1,1,2 the flags are first/-, last/-, and first plus last
        /// on the third. Interleaved JobIds yield several firsts per job. An empty list does
        /// nothing.
        /// </summary>
        public void SetFirstLastFlag()
        {
            JobStep last = null;
            for (int i = 0; i < this.Count; i++)
            {
                JobStep js = this[i];
                js.IsLast = false;
                js.IsFirst = (last == null || js.JobId != last.JobId);
                if (last != null && js.JobId != last.JobId)
                {
                    last.IsLast = true;
                }
                last = js;
            }
            if (last != null)
            {
                last.IsLast = true;
            }
        }

        /// <summary>
        /// Returns 0 for an empty list or when every step is zero or negative, so a new step can
        /// take the result plus one.
        /// </summary>
        public int GetMaxStep()
        {
            int max = 0;
            for (int i = 0; i < this.Count; i++)
            {
                JobStep js = this[i];
                if (js.Step > max)
                {
                    max = js.Step;
                }
            }
            return max;
        }

    }
}
