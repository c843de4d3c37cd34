using System;

using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Reprezentuje zznam uivatelskho pstupu do SW. 
    /// </summary>
    [Serializable]
    public sealed class UserAccessLog : EntityBase
    {
        /// <summary>
        /// Creates new instance.
        /// </summary>
        public UserAccessLog()
        {

        }

        /// <summary>
        /// Vrac nebo nastav datum.
        /// </summary>
        public DateTime Date { get; set; }
        /// <summary>
        /// Vrac nebo nastav ud.
        /// </summary>
        public string Account { get; set; }
        /// <summary>
        /// Vrac nebo nastav strnku.
        /// </summary>
        public string Page { get; set; }
        /// <summary>
        /// Vrac nebo nastav operaci.
        /// </summary>
        public string Operation { get; set; }
        /// <summary>
        /// Vrac nebo nastav vzdlenou adresu.
        /// </summary>
        public string UserHostAddress { get; set; }
        /// <summary>
        /// Vrac nebo nastav nzev vzdlenho potae.
        /// </summary>
        public string UserHostName { get; set; }
        /// <summary>
        /// Vrac nebo nastav velikost ppravku v bajtech.
        /// Pokud je null, sporik neza tuto hodnotu.
        /// </summary>
        public Nullable<int> RequestSize { get; set; }
        /// <summary>
        /// Vrac nebo nastav dlku ppravku(typicky "POST" nebo "GET").
        /// Pokud je null, sporik neza tuto hodnotu.
        /// </summary>
        public Nullable<int> RequestLength { get; set; }
    }
}
