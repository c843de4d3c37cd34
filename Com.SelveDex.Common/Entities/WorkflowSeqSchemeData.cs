/*
 * Serializable holder for a whole workflow sequence scheme, grouping its activity list and link
 * list; a new instance leaves both null.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Класс, хранящий всю схему цепочки процессов.
    /// </summary>
    [Serializable]
    public sealed class WorkflowSeqSchemeData
    {

        public WorkflowSeqSchemeData()
        {
        }

        public WorkflowSeqActivityList Activities { get; set; }
        public WorkflowSeqActivityLinkList Links { get; set; }
        /// <summary>
        /// Nullable, so a scheme may have no actual container id.
        /// </summary>
        public int? ActualContainerId { get; set; }
    }
}
