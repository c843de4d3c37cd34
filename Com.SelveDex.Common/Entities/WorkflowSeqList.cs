/*
 * List of workflow sequences with lookups by model and by code, an active-only view and a sorted
 * copy. Each query returns a new list or an existing item and leaves this list unchanged.
 */
using System;
using System.Collections.Generic;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
    public sealed class WorkflowSeqList : EntityListBase<WorkflowSeq>
    {
        public WorkflowSeqList()
            : base()
        {
        }

        public WorkflowSeqList GetByModelId(int modelId)
        {
            // Returns a new list, which is empty when no sequence has that model id.
            WorkflowSeqList result = new WorkflowSeqList();
            for (int i = 0; i < Count; i++)
            {
                WorkflowSeq item = this[i];
                if (item.ModelId == modelId)
                {
                    result.Add(item);
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the first sequence whose Code equals the argument by ordinal, case-sensitive
        /// comparison, or null when none matches.
        /// </summary>
        public WorkflowSeq GetByCode(string code)
        {
            for (int i = 0; i < Count; i++)
            {
                WorkflowSeq item = this[i];
                if (item.Code == code)
                {
                    return item;
                }
            }

            return null;
        }

        public WorkflowSeqList GetOnlyActive()
        {
            WorkflowSeqList items = new WorkflowSeqList();

            for (int i = 0; i < Count; i++)
            {
                WorkflowSeq item = this[i];

                // A sequence is kept only if it is enabled and not deleted, so a disabled or a
                // deleted sequence is left out.
                if (item.Enabled && !item.IsDeleted)
                {
                    items.Add(item);
                }
            }

            return items;
        }

        public WorkflowSeqList SortByModel_WorkflowName()
        {
            WorkflowSeqList clone = new WorkflowSeqList();
            // Copies the items first so that sorting does not reorder this list.
            clone.AddRange(this);
            clone.Sort(new ModelWorkflowNameComparer());

            return clone;
        }

        private sealed class ModelWorkflowNameComparer : IComparer<WorkflowSeq>
        {
            public ModelWorkflowNameComparer()
            {
            }

            public int Compare(WorkflowSeq a, WorkflowSeq b)
            {
                // Culture-sensitive comparison of "ModelName - Name"; for example, "Sales -
                // Approve" sorts before "Sales - Review".
                return a.Model_WorkflowName.CompareTo(b.Model_WorkflowName);
            }
        }
    }
}
