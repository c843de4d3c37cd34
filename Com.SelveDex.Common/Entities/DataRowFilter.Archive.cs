using System;

namespace Com.SelveDex.Common.Entities
{
    public sealed partial class DataRowFilter
    {
        /// <summary>
        /// Reads the rows of one archive entry instead of the current rows.
        /// </summary>
        public int? ArchiveId
        {
            get;
            set;
        }
        /// <summary>
        /// Lowest row id to read (inclusive); null for no lower bound.
        /// </summary>
        public int? IdMin
        {
            get;
            set;
        }
        /// <summary>
        /// Highest row id to read (inclusive); null for no upper bound.
        /// </summary>
        public int? IdMax
        {
            get;
            set;
        }
    }
}
