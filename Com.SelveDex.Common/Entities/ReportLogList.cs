using System;
using System.Collections.Generic;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// List report log
    /// </summary>
    [Serializable]
    public class ReportLogList : EntityListBase<ReportLog>
    {
        /// <summary>
        /// ReportLogList constructor
        /// </summary>
        public ReportLogList()
        {

        }
    }
}
