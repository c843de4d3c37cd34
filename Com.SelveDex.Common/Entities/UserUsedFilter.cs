using System;

using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Data pro filtrovn nad informacemi uivatelskho pouit modelu.
    /// </summary>
    [Serializable]
    public sealed class UserUsedFilter : FilterBase
    {
        /// <summary>
        /// Creates new instance
        /// </summary>
        public UserUsedFilter() { }

        /// <summary>
        /// Vrac nebo nastav, podle kterho modelu (id) se m filtrovat.
        /// </summary>
        [GridableExcludeAttribute()]
        public Nullable<int> ModelId { get; set; }
    }
}
