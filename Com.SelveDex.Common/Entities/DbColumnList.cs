/*
 * List of database columns with selection by view name.
 */
namespace Com.SelveDex.Common.Entities
{
    public sealed class DbColumnList : EntityListBase<DbColumn>
    {
        public DbColumnList() { }

        internal DbColumnList GetByDbViewName(string tableName)
        {
            DbColumnList lst = new DbColumnList();
            for (int i = 0; i < Count; i++)
            {
                DbColumn c = this[i];
                // The view name must match exactly, including case, and the result is a new list
                // that is empty when nothing matches.
                if (c.DbViewName == tableName)
                    lst.Add(c);
            }
            return lst;
        }
    }
}
