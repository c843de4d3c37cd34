using System;
using System.Collections.Generic;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Chooses which extra data is loaded with a row. Audit, data source audit and the parent short
    /// description all default to true.
    /// </summary>
    [Serializable]
    public class DataRowPropertiesLoad
    {
        public DataRowPropertiesLoad()
        {
            Audit = true;
            DataSourceAudit = true;
            ParentShortDescription = true;
        }
        /// <summary>
        /// naplni audit proerty veritcalne zobrazeni
        /// </summary>
        public bool Audit { get; set; }
        /// <summary>
        /// naplni datasource property veritcalne zobrazeni
        /// </summary>
        public bool DataSourceAudit { get; set; }
        /// <summary>
        /// nacte se s recordem i ParentShortDescription (pro relation se nenacita). Pro list (pouze pro vypis) se nenacitaji binarni atributy file, image apod...
        /// </summary>
        public bool ParentShortDescription { get; set; }

        /// <summary>
        /// Prida odnovidajici centry pro name,code.id. data normalne potrebuji pro valid. eventy
        /// Pokud null, pak se nahravaji vsechny centry. Pokud colIds = new List<int> { -1 } ("-1" jednoznacne ukazuje na to, ze se nemaji cist zadny data), pak se nahravaji jen zakladni.
        /// </summary>
        public List<int> ColumnIds { get; set; }
    }
}
