/*
 * Filter for data schemes with an optional class definition id that is null unless set.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
    public sealed class DataSchemeFilter : FilterBase
    {
        public DataSchemeFilter() { }

        public Nullable<int> ClassDefId { get; set; }
    }
}
