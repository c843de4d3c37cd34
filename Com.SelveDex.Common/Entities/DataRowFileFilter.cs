using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Filter for row files. ClassDefId is always set so the lookup stays within one class
    /// definition.
    /// </summary>
    public sealed class DataRowFileFilter: FilterBase
    {
        private int _ClassDefId;
        /// <summary>
        /// When loading by id and TmpCode from the session, DataRowId stays null and only
        /// ColumnClassDefId and TmpCode are set.
        /// </summary>
        private Nullable<int> _ColumnClassDefId;
        private Nullable<int> _DataRowId;
        private string _TmpCode;

        public DataRowFileFilter() { }
        /// <summary>
        /// kvuli bezpecnosti
        /// </summary>
        public int ClassDefId { get { return _ClassDefId; } set { _ClassDefId = value; } }
        /// <summary>
        /// Pokud se pren Id a TmpCode (session), pak stick DataRowFilter je null a ne null pouze ColumnClassDefId, TmpCode
        /// </summary>
        public Nullable<int> ColumnClassDefId { get { return _ColumnClassDefId; } set { _ColumnClassDefId = value; } }
        /// <summary>
        /// Pokud se pren Id a TmpCode (session), pak stick DataRowFilter je null a ne null pouze ColumnClassDefId, TmpCode
        /// </summary>
        public Nullable<int> DataRowId { get { return _DataRowId; } set { _DataRowId = value; } }
        /// <summary>
        /// Pokud se pren Id a TmpCode (session), pak stick DataRowFilter je null a ne null pouze ColumnClassDefId, TmpCode
        /// </summary>
        public string TmpCode { get { return _TmpCode; } set { _TmpCode = value; } }
    }
}
