/*
 * Typed list of DataRowArchive records that adds no behaviour beyond its base list.
 */
namespace Com.SelveDex.Common.Entities
{
    public sealed class DataRowArchiveList : EntityListBase<DataRowArchive>
    {
        public DataRowArchiveList() { }
    }
}
