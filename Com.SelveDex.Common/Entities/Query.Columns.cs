namespace Com.SelveDex.Common.Entities
{
    public sealed partial class Query
    {
        /// <summary>
        /// Columns of the query's select as read from the database for a save; null when the
        /// columns are not to be (re)created. Not stored with the query.
        /// </summary>
        public DBColumnInfoList DBColumnInfoList
        {
            get;
            set;
        }
    }
}
