/*
 * Job list with two filters. Each builds a new list that holds the same Job instances in their
 * original order. GetOnlyActive keeps the jobs not flagged deleted, and RemoveOneTime drops the
 * one-time jobs.
 */
namespace Com.SelveDex.Common.Entities
{
    public sealed class JobList : EntityListBase<Job>
    {
        public JobList(){}
        
        public JobList GetOnlyActive()
        {
            var result = new JobList();
            for (int i = 0; i < this.Count; i++)
            {
                Job j = this[i];
                if (j.IsDeleted == false)
                {
                    result.Add(j);
                }
            }
            return result;
        }

        /// <summary>
        /// Drops jobs whose FrequencyType is OneTime; the result is a new list with the same instances.
        /// </summary>
        public JobList RemoveOneTime()
        {
            var result = new JobList();
            for (int i = 0; i < this.Count; i++)
            {
                Job j = this[i];
                // FrequencyType is an int, so the enum is cast for the comparison; any other
                // stored value, including one outside the enum, is kept.
                if (j.FrequencyType != (int)JobFrequencyType.OneTime)
                {
                    result.Add(j);
                }
            }
            return result;
        }
    }
}
