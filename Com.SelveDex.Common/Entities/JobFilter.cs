/*
 * Filter criteria for job queries: nullable values for OnlyEmptyNextRun, enabled state, code,
 * frequency type and OnlyForProces, each of which can be left unset.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
    public sealed class JobFilter : FilterBase
    {
        public JobFilter() { }
        

        public bool? OnlyEmptyNextRun { get; set; }
        public bool? Enabled { get; set; }
        public string Code { get; set; }
        public int? FrequencyType { get; set; }
        public bool? OnlyForProces { get; set; }
        
    }
}
