/*
 * One exit of an activity, identified by Index and labeled by Name.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
    public class WorkflowSeqActivityOutPoint
    {

        /// <summary>
        /// Uni_Continue and Condition_Yes share the value 1, so the single exit and the first
        /// Condition exit sit at the same index.
        /// </summary>
        public const int Uni_Continue = 1;
        public const int Condition_Yes = 1;
        public const int Condition_No = 2;

        public WorkflowSeqActivityOutPoint()
        {
        }

        public int Index { get; set; }
        public string Name { get; set; }
    }
}
