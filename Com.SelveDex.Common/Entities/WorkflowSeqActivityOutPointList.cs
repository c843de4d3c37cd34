/*
 * Exits of one activity, filled by WorkflowSeqActivity.CreateOutPoints through the Add(index,
 * name) overload and searched by index.
 */
using System;
using System.Collections.Generic;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
    public class WorkflowSeqActivityOutPointList : List<WorkflowSeqActivityOutPoint>
    {
        public WorkflowSeqActivityOutPointList()
            : base()
        {
        }

        public void Add(int index, string name)
        {
            WorkflowSeqActivityOutPoint item = new WorkflowSeqActivityOutPoint();
            item.Index = index;
            item.Name = name;

            base.Add(item);
        }

        /// <summary>
        /// Returns the first exit with that index, or null when none matches. Duplicate indexes are
        /// not prevented, and any later duplicates are never returned here.
        /// </summary>
        public WorkflowSeqActivityOutPoint GetByIndex(int index)
        {
            for (int i = 0; i < Count; i++)
            {
                WorkflowSeqActivityOutPoint item = this[i];
                if (item.Index == index)
                {
                    return item;
                }
            }

            return null;
        }
    }
}
