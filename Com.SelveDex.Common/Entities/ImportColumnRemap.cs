using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// One remap column of an import column: the source column whose value is looked up in the
    /// target column definition.
    /// </summary>
    [Serializable]
    public sealed class ImportColumnRemap : EntityBase
    {
        public ImportColumnRemap()
        {
        }

        #region Generic
        public int ImportColumnId
        {
            get;
            set;
        }
        public int ColumnClassDefId
        {
            get;
            set;
        }
        public string ColumnName
        {
            get;
            set;
        }
        /// <summary>
        /// Position of the remap column in the temporary import table; set while the table is
        /// built.
        /// </summary>
        public int? ImportTableIndex
        {
            get;
            set;
        }
        #endregion
    }
}
