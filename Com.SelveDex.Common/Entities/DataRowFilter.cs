using System;
using System.Collections;
using System.Collections.Generic;
using Com.SelveDex.Common.Helpers;
using System.Data.SqlClient;
using Com.SelveDex.Common.Entities.Conditions;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Filter for data rows. Column criteria are kept in a Hashtable keyed by column id.
    /// </summary>
    [Serializable]
    public sealed partial class DataRowFilter : FilterBase
    {
        private Hashtable htColumns = new Hashtable();

        public DataRowFilter() { }

        public int ParentId { get; set; }
        public ClassDefEntityType ParentColumnType { get; set; }
        public bool OnlyDeletedRows { get; set; }

        public Nullable<int> Filter_ActualGridPage { get; set; }

        /// <summary>
        /// vytvori se jen Id (jinak by zde byla pro listBox spousta zbytecnosti) 
        /// </summary>
        public bool Filter_CreateIds { get; set; }
        public bool Filter_Archive { get; set; }
        /// <summary>
        /// aply struktura organizace pro relation path role (postaci viditelnost radku pouze)
        /// </summary>
        public Nullable<ClassDefRoleOperation> Filter_AplyOrgStructureForOperation { get; set; }

        /// <summary>
        /// Replaces the whole criteria table with the given one, not a copy of it.
        /// </summary>
        internal void SetColumns(Hashtable keys)
        {
            htColumns = keys;
        }

        //<summary>
        //slouzi pouze pro preneseni dat a nemel by se pouzivat pro prohledavani
        //</summary>
        public DataRowPropertiesLoad PropertiesLoad { get; set; }

        public void SetColumnData(int columnId, object data)
        {
            // A later value for the same column overwrites the earlier one.
            htColumns[columnId] = data;
        }

        /// <summary>
        /// Returns null for a column with no criterion, so the typed getters below return null as
        /// well.
        /// </summary>
        public object GetColumnData(int columnId)
        {
            if (!htColumns.ContainsKey(columnId)) return null;
            return htColumns[columnId];
        }
        public string GetColumnDataString(int columnId)
        {
            return (string)GetColumnData(columnId);
        }
        public Nullable<int> GetColumnDataNullInteger(int columnId)
        {
            object d = GetColumnData(columnId);
            // A double value is truncated toward zero; for example, 3.9 gives 3. Any other non-int
            // type throws InvalidCastException on unboxing.
            if (d is double)
                return (int)(double)d;
            else
                return (Nullable<int>)d;
        }
        public List<int> GetColumnDataListInteger(int columnId)
        {
            // Gives null when the value is not a List<int>, instead of throwing.
            return GetColumnData(columnId) as List<int>;
        }
        /// <summary>
        /// These casts throw InvalidCastException when the stored value has a different type.
        /// </summary>
        public Nullable<DateTime> GetColumnDataNullDateTime(int columnId)
        {
            return (Nullable<DateTime>)GetColumnData(columnId);
        }
        public Nullable<double> GetColumnDataNullDouble(int columnId)
        {
            return (Nullable<double>)GetColumnData(columnId);
        }
        public Nullable<bool> GetColumnDataNullBoolean(int columnId)
        {
            return (Nullable<bool>)GetColumnData(columnId);
        }
        public ICollection GetColumnKey()
        {
            return htColumns.Keys;
        }

        /// <summary>
        /// vrati jen viditelne radky (u hiddenColumns udava recidla, ktera sloupce maji byt viditelne). Nyni to bere v potaz jen stranka DataRows, ale ne relationList a workers    
        /// </summary>
        public bool Datas_OnlyActiveRows { get; set; }

        /// <summary>
        /// slouzi pro nastaveni typu zobrazeni prohlizece a dasha
        /// </summary>
        public ClassDefShowListType Datas_ShowListType { get; set; }
        /// <summary>
        /// Nacte file informace (mimeType, pricesna adresa, ...), ale neposle je
        /// </summary>
        public bool Filter_LoadFiles { get; set; }

        /// <summary>
        /// Nabizi moznost sql prikazu v dalsim patre
        /// </summary>
        public ConditionBase Condition { get; set; }

        public bool WriteSqlToLog { get; set; }
        /// <summary>
        /// místo vykonání sql příkazu se pouze vrátí
        /// </summary>
        public bool OnlyReturnSql { get; set; }
    }
}
