using System;
using System.Text;
using System.Xml.Serialization;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Report Column
    /// </summary>
    [Serializable]
    public class ReportColumnList : EntityListBase<ReportColumn>
    {
        /// <summary>
        /// Create report column list
        /// </summary>
        public ReportColumnList() : base()
        {
        }
        /// <summary>
        /// Sql class map functio, reset aliases named sql function can use it
        /// </summary>
        internal void AssignDbNames()
        {
            foreach (ReportColumn rc in this)
            {
                // Names are built from a fixed prefix plus IdTemp, so IdTemp must be unique within
                // the list or the SQL aliases collide.
                rc.DBName = ResourceStrings3.GetString(-607670196) + rc.IdTemp;
            }
        }
    }
}
