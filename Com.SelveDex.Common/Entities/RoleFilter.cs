using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Class filter for Class
    /// </summary>
    [Serializable]
    public sealed class RoleFilter : FilterBase
    {
        /// <summary>
        /// Role code
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// Role nale
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Role active directory name
        /// </summary>
        public string ADName { get; set; }
        /// <summary>
        /// Role description
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Role note
        /// </summary>
        public string Note { get; set; }
        /// <summary>
        /// Role enabled
        /// </summary>
        public bool? Enabled { get; set; }
        /// <summary>
        /// Role default_assigned
        /// </summary>
        public bool? DefaultAssigned { get; set; }
        /// <summary>
        /// Role type
        /// </summary>
        public RoleType? Type { get; set; }
    }
}
