using System;

using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Data pro filtrovn nad informacemi uivatelskho pstupu do SW
    /// </summary>
    [Serializable]
    public sealed class UserAccessLogFilter : FilterBase
    {
        /// <summary>
        /// Creates new instance
        /// </summary>
        public UserAccessLogFilter() { }

        /// <summary>
        /// Vrac nebo nastav od jakho data se m filtrovat.
        /// </summary>
        [GridableExcludeAttribute()]
        public Nullable<DateTime> DateFrom { get; set; }
        /// <summary>
        /// Vrac nebo nastav do jakho data se m filtrovat.
        /// </summary>
        [GridableExcludeAttribute()]
        public Nullable<DateTime> DateTo { get; set; }

        /// <summary>
        /// Vrac nebo nastav ud, podle ho se m filtrovat.
        /// </summary>
        [GridableExcludeAttribute()]
        public string Account { get; set; }
        /// <summary>
        /// Vrac nebo nastav nzev strnky, podle kter se m filtrovat.
        /// </summary>
        [GridableExcludeAttribute()]
        public string Page { get; set; }
    }
}
