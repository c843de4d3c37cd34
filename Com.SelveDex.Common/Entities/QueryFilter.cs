using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Class filter for Query
    /// </summary>
    [Serializable]
    public sealed class QueryFilter : FilterBase
    {
        /// <summary>
        /// Model Id
        /// </summary>
        public int? ModelId { get; set; }
        /// <summary>
        /// Code
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Description
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Extra field - new
        /// </summary>
        public string CodeName { get; set; }
    }
}
