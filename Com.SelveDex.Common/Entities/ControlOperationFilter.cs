/*
 * Carries the three optional owner ids, matching those on ControlOperation, as criteria for
 * querying control operations.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
	public sealed class ControlOperationFilter : FilterBase
    {
        public ControlOperationFilter()
        { }

        public int? OwnerClassDefId { get; set; }
        public int? OwnerQueryId { get; set; }
        public int? OwnerContentPageId { get; set; }
    }
}
