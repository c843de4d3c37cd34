namespace Com.SelveDex
{
    /// <summary>
    /// Query-string names of the job pages: the id of the job (of the run on JobLog.aspx), under
    /// the name the job detail takes its id by.
    /// </summary>
    internal static class QueryStringConstants
    {
        public const string JobId = "Id";
    }
}
