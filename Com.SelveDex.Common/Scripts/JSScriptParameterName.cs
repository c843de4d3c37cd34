namespace Com.SelveDex.Common.Scripts
{
    /// <summary>
    /// Names under which the workflow objects are handed to server scripts.
    /// </summary>
    public static class JSScriptParameterName
    {
        /// <summary>
        /// The running workflow and its current step (JSActualWorkflowRun).
        /// </summary>
        public const string ActualWorkflowRun = "ActualWorkflowRun";

        /// <summary>
        /// The bounds of a for-cycle activity (JSWFSeqActivityForCycle).
        /// </summary>
        public const string OrbitWFActivityForCycle = "OrbitWFActivityForCycle";
    }
}
