/*
 * Typed list of properties with a lookup by code.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
    public sealed class WorkflowSeqPropertyList : EntityListBase<WorkflowSeqProperty>
    {
        public WorkflowSeqPropertyList()
            : base()
        {
        }

        /// <summary>
        /// Returns the first property whose Code equals the argument by ordinal comparison, or null
        /// when none matches.
        /// </summary>
        public WorkflowSeqProperty GetByCode(string code)
        {
            for (int i = 0; i < Count; i++)
            {
                WorkflowSeqProperty item = this[i];

                if (item.Code == code)
                {
                    return item;
                }
            }

            return null;
        }
    }
}
