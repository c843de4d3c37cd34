using System;
using System.Collections.Generic;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Class filter for Class
    /// </summary>
    [Serializable]
    public sealed class ReportFilter : FilterBase
    {
        /// <summary>
        /// Model Id
        /// </summary>
        public List<int> ModelIds { get; set; }
        /// <summary>
        /// Person id, if has access to this report.
        /// </summary>
        public int? PersonId { get; set; }
        /// <summary>
        /// Owner id, if I'm owner.
        /// </summary>
        public int? OwnerId { get; set; }
        /// <summary>
        /// Public read
        /// </summary>
        public bool Public { get; set; }
        /// <summary>
        /// Search text
        /// </summary>
        public string FindText { get; set; }
        /// <summary>
        /// Person Role Ids (only where row = report/detail)
        /// </summary>
        public List<int> PersonRoleIds { get; set; }
    }
}
