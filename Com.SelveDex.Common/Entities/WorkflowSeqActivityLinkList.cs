using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Links of one workflow sequence version.
    /// </summary>
    [Serializable]
    public sealed class WorkflowSeqActivityLinkList : EntityListBase<WorkflowSeqActivityLink>
    {
        public WorkflowSeqActivityLinkList()
            : base()
        {
        }

        /// <summary>
        /// Removes every link that starts or ends at the activity. The loop runs backwards so
        /// RemoveAt does not skip items.
        /// </summary>
        public void RemoveByActivityId(int wfActivityId)
        {
            for (int i = Count - 1; i >= 0; i--)
            {
                if (this[i].FromActivityId == wfActivityId || this[i].ToActivityId == wfActivityId)
                {
                    RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Check existing of output point used for wfActivityIdTo.
        /// </summary>
        /// <param name="wfActivityIdTo">To activity id</param>
        /// <returns>True if exist, otherwise false</returns>
        internal bool HasIncomingLink(int wfActivityIdTo)
        {
            // Linear scan that stops at the first match.
            for (int i = 0; i < Count; i++)
            {
                WorkflowSeqActivityLink item = this[i];
                if (item.ToActivityId == wfActivityIdTo)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Check existing of output point used for activity id.
        /// </summary>
        /// <param name="wfActivityIdTo">Activity id</param>
        /// <param name="outPointIndex">Out point index</param>
        /// <returns>True if exist, otherwise false</returns>
        internal bool HasLinkFromPoint(int wfActivityIdTo, int outPointIndex)
        {
            // The parameter is the source activity, in spite of its name; it tells whether this
            // output already has a link.
            for (int i = 0; i < Count; i++)
            {
                WorkflowSeqActivityLink item = this[i];
                if (item.FromActivityId == wfActivityIdTo && item.FromPointIndex == outPointIndex)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
