using System;

using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Sumrn struktura (kad na groupy), zjituje dle kterho objektu (>> kterho prvku poouje) se 
    /// vyvolalo pouit datov struktury. Pedpokld se, e subset uivatel, kte byli pihlen, tudi 
    /// kad evidovan pouit (z objektu) je idlen s ospnm pihlenm uivatelem
    /// </summary>
    [Serializable]
    public sealed class UserUsedSum : EntityBase
    {
        /// <summary>
        /// Creates new instance.
        /// </summary>
        public UserUsedSum()
        {

        }
        /// <summary>
        /// Vrac nebo nastav identifiktor objektu.
        /// </summary>
        public int ObjectId { get; set; }
        /// <summary>
        /// Vrac nebo nastav nzev objektu.
        /// </summary>
        public string ObjectName { get; set; }

        /// <summary>
        /// Vrac nebo nastav identifiktor sloupce.
        /// </summary>
        public int ColumnClassDefId { get; set; }
        /// <summary>
        /// Vrac nebo nastav poet.
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// Vrac nebo nastav popis.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Vrac nebo nastav informace o nkovi.
        /// </summary>
        public PersonInfo ContactPerson { get; set; }

        /// <summary>
        /// Vrac nebo nastav nzev DB sloupce.
        /// </summary>
        public string DBColumnName { get; set; }
    }
}
