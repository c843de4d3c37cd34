/*
 * Typed list of activities with a helper that finds the highest ActivityId.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Represents the collection of WorkflowSeqActivity class
    /// </summary>
    [Serializable]
    public sealed class WorkflowSeqActivityList : EntityListBase<WorkflowSeqActivity>
    {
        public WorkflowSeqActivityList()
            : base()
        {
        }

        /// <summary>
        /// Linear scan starting from 0, so an empty list, or one whose ids are all zero or
        /// negative, returns 0; ids 3, 7 and 5 return 7.
        /// </summary>
        public int GetMaxActivityId()
        {
            int maxActivityId = 0;

            for (int i = 0; i < Count; i++)
            {
                WorkflowSeqActivity item = this[i];

                if (maxActivityId < item.ActivityId)
                {
                    maxActivityId = item.ActivityId;
                }
            }

            return maxActivityId;
        }
    }
}
