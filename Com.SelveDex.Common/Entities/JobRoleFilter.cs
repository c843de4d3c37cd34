/*
 * Filter criteria for job-role records by job and by role, each nullable so it can be left unset.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
    public sealed class JobRoleFilter : FilterBase
    {
        public JobRoleFilter() { }
        

        public int? JobId { get; set; }
        public int? RoleId { get; set; }
    }
}
