/*
 * Typed list of job log entries, adding nothing beyond its base list.
 */
namespace Com.SelveDex.Common.Entities
{
    public sealed class JobLogList : EntityListBase<JobLog>
    {
        public JobLogList() { }
    }
}
