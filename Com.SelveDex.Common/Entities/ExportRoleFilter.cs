/*
 * Narrows export-role lists by model, export and role, on top of the paging and sort settings from
 * FilterBase.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
    public sealed class ExportRoleFilter : FilterBase
    {
        public ExportRoleFilter() { }
        public int? ModelId { get; set; }
        public int? ExportId { get; set; }
        public int? RoleId { get; set; }
    }
}
