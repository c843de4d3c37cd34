/*
 * Filter criteria for import-role records by model, import and role, each nullable so it can be
 * left unset.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
    public sealed class ImportRoleFilter : FilterBase
    {
        public ImportRoleFilter() { }
        public int? ModelId { get; set; }
        public int? ImportId { get; set; }
        public int? RoleId { get; set; }
    }
}
