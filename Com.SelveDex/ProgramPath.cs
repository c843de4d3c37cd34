namespace Com.SelveDex
{
    /// <summary>
    /// Addresses of the workflow pages (each ends with the name of the id that follows it).
    /// </summary>
    internal static class ProgramPath
    {
        public const string WORKFLOWPROPERTIES = "WFSeqProperties.aspx?" + ParamNames.ID + "=";
        public const string WORKFLOWRUN = "WFSeqRuns.aspx?" + ParamNames.Id + "=";
        public const string WORKFLOWRUNDETAIL = "WFSeqRunDetail.aspx?" + ParamNames.ID + "=";

        /// <summary>
        /// The code change of a workflow property.
        /// </summary>
        public const string WORKFLOWPROPERTYCHANGE = "CodeChange.aspx?" + Constant.EntityOperation.EntityKind + "=WorkflowSeqProperty&" + Constant.EntityOperation.IdQueryKey + "=";
    }

    /// <summary>
    /// Lists the workflow pages go back to (the id follows).
    /// </summary>
    internal static class BackToListPath
    {
        /// <summary>
        /// From the properties of a version back to its workflow.
        /// </summary>
        public const string WORKFLOWPROPERTIES = "WFSeqDetail.aspx?Id=";

        /// <summary>
        /// From a run back to the runs of its version.
        /// </summary>
        public const string WORKFLOWRUN = ProgramPath.WORKFLOWRUN;
    }
}
