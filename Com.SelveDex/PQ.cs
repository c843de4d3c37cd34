namespace Com.SelveDex
{
    /// <summary>
    /// Query-string names of the job step pages.
    /// </summary>
    internal static class PQ
    {
        /// <summary>
        /// Job whose steps are listed, or that a new step belongs to.
        /// </summary>
        public const string JOB_ID = "JobId";

        /// <summary>
        /// Id of the step (the name the step detail takes its id by).
        /// </summary>
        public const string JOB_STEP_ID = "Id";
    }
}
