/*
 * Filter that adds optional export and import ids to the FilterBase members.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
    public sealed class WorkflowSeqActivityFilter : FilterBase
    {
        public WorkflowSeqActivityFilter()
        {
        }

        public int? Data_ExportId { get; set; }
        public int? Data_ImportId { get; set; }
    }
}
