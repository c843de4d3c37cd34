/*
 * Carries a DataRowFilter and a DataFilter together in one object; both are null until set and are
 * not linked to each other.
 */
namespace Com.SelveDex.Common.Entities
{
    public sealed class DatasContainerFilter
    {
        private DataRowFilter _DataRowFilter;
        private DataFilter _DataFilter;

        public DatasContainerFilter() { }

        public DataRowFilter DataRowFilter { get { return _DataRowFilter; } set { _DataRowFilter = value; } }
        public DataFilter DataFilter { get { return _DataFilter; } set { _DataFilter = value; } }
    }
}
