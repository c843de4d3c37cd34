/*
 * Outcome of an export run: a start time, an optional end time and row count, and an integer
 * status, with the inherited error fields.
 */
using System;

namespace Com.SelveDex.Common.Entities.WSs
{
    [Serializable]
    public sealed class OGExportResult : OGResultBase
    {
        public OGExportResult()
        {
        }

        public DateTime DateTimeStart { get; set; }
        public DateTime? DateTimeEnd { get; set; }
        public int? ResultRow { get; set; }
        public int ResultStatus { get; set; }
    }

}
