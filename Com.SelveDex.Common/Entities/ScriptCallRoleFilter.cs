using System;

using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Data pro filtrovn oprvnn pro operace nad skripty.
    /// </summary>
    [Serializable]
    public sealed class ScriptCallRoleFilter : FilterBase
    {
        /// <summary>
        /// Creates new instance
        /// </summary>
        public ScriptCallRoleFilter() { }

        /// <summary>
        /// Vrac nebo nastav, podle kterho id modelu se m filtrovat.
        /// </summary>
        [GridableExcludeAttribute()]
        public Nullable<int> ModelId { get; set; }
        /// <summary>
        /// Vrac nebo nastav, podle id skriptu se m filtrovat.
        /// </summary>
        [GridableExcludeAttribute()]
        public Nullable<int> ScriptCallId{ get; set; }
        /// <summary>
        /// Vrac nebo nastav, podle id role se m filtrovat.
        /// </summary>
        [GridableExcludeAttribute()]
        public Nullable<int> RoleId { get; set; }
    }
}
