namespace Com.SelveDex
{
    /// <summary>
    /// Addresses of the job pages.
    /// </summary>
    internal static class PageUrl
    {
        public const string JobDetail = "JobDetail.aspx";
        public const string JobRuns = "JobRuns.aspx";
        public const string JobLog = "JobLog.aspx";
        public const string JobTimePlanList = "JobsTimePlan.aspx";
    }
}
