using System;

using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Reprezentuje zznam uivatelskho pouit systmu. Obsahuje data o autorovi  pouit klic. 
    /// </summary>
    [Serializable]
    public sealed class UserUsed : EntityBase
    {
        /// <summary>
        /// Creates new instance.
        /// </summary>
        public UserUsed()
        {

        }

        /// <summary>
        /// Vrac nebo nastav id modelu.
        /// </summary>
        public int ModelId { get; set; }
        /// <summary>
        /// Vrac nebo nastav id zvolen datov tdy.
        /// </summary>
        public int ClassDefId { get; set; }
        /// <summary>
        /// Vrac nebo nastav nzev zvolen datov tdy.
        /// </summary>
        public string ClassDefName { get; set; }
        /// <summary>
        /// Vrac nebo nastav id zvolen sloupc.
        /// </summary>
        public int ColumnClassDefId { get; set; }
        /// <summary>
        /// Vrac nebo nastav nzev zvolen sloupce.
        /// </summary>
        public string ColumnClassDefName { get; set; }
        /// <summary>
        /// Vrac nebo nastav informace o nkovi.
        /// </summary>
        public PersonInfo ContactPerson { get; set; }
        /// <summary>
        /// Vrac nebo nastav popis.
        /// </summary>
        public string Description { get; set; }
    }
}
