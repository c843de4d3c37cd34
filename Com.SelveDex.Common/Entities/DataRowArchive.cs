/*
 * Holds one archived change record: the class definition, data row and archive entry it belongs
 * to, when and by whom the change was made, from which data source, the kind of operation, and the
 * property's old and new values. Info and DataDetailUrl are worked out from these fields on every
 * read and store nothing of their own.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    public sealed class DataRowArchive : EntityBase
    {
        private int _ClassDefId;
        private Nullable<int> _DrId;
        private Nullable<int> _ArchId;
        private Nullable<DateTime> _Date;
        private string _User;
        private string _DataSource;
        private string _Operational;
        private string _PropertyName;
        private string _OldValue;
        private string _NewValue;




        public DataRowArchive() { }

        public int ClassDefId { get { return _ClassDefId; } set { _ClassDefId = value; } }
        public Nullable<int> DrId { get { return _DrId; } set { _DrId = value; } }
        public Nullable<int> ArchId { get { return _ArchId; } set { _ArchId = value; } }
        public Nullable<DateTime> Date { get { return _Date; } set { _Date = value; } }
        public string User { get { return _User; } set { _User = value; } }
        public string DataSource { get { return _DataSource; } set { _DataSource = value; } }
        public string Operational { get { return _Operational; } set { _Operational = value; } }
        public string PropertyName { get { return _PropertyName; } set { _PropertyName = value; } }
        public string OldValue { get { return _OldValue; } set { _OldValue = value; } }
        public string NewValue { get { return _NewValue; } set { _NewValue = value; } }

        public string Info
        {
            get
            {
                // Any one of the three being present is enough, and the missing parts format as
                // empty text, so a null Date, User "u1" and a null DataSource give "; u1; ".
                if (Date.HasValue || !String.IsNullOrEmpty(User) || !String.IsNullOrEmpty(DataSource))
                {
                    return String.Format("{0}; {1}; {2}", Date, User, DataSource);
                }
                else
                {
                    return String.Empty;
                }
            }
        }

        public string DataDetailUrl
        {
            get
            {
                // Without an archive id there is no detail page to link to, so callers get null
                // instead of a partial URL.
                if (!ArchId.HasValue) return null;
                // DrId is nullable and formats as empty when null, so its query parameter is still
                // written but left blank.
                return String.Format("DataRowArchDet_.aspx?{0}={1}&{2}={3}&{4}={5}", QueryString.DataRowArchive.ARCHIVE_ID, ArchId.Value, QueryString.DataRowArchive.CLASS_DEF_ID, ClassDefId, QueryString.DataRow.DATA_ROW_ID, DrId);
            }
        }

    }
}
