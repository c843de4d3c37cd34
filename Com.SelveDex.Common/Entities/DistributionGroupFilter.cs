/*
 * Filter for distribution groups by optional model id and code; OnlyWithoutModel is a separate
 * flag that defaults to false.
 */
using System;
using System.Data.SqlClient;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
    public sealed class DistributionGroupFilter : FilterBase
    {
        public DistributionGroupFilter() { }

        //hledani podle pole
        public Nullable<int> ModelId { get; set; }

        public string Code { get; set; }

        public bool OnlyWithoutModel { get; set; }
    }
}
