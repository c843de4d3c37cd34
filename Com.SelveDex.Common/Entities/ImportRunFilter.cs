/*
 * Filter criteria for import runs, optionally narrowed to one import.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
    public class ImportRunFilter : FilterBase
    {
        public ImportRunFilter() { }

        public int? ImportId { get; set; }
    }
}
