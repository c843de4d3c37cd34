using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Class filter for Class
    /// </summary>
    [Serializable]
    public sealed class RuleFilter : FilterBase
    {
        /// <summary>
        /// Rule ParentType
        /// </summary>
        public RuleParentType? ParentType { get; set; }
        /// <summary>
        /// ClassDef or QueryDef or ProcessDef or ProcessSeq Id
        /// </summary>
        public int? ParentId { get; set; }
    }
}
