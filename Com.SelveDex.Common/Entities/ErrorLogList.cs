using System;

using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Structure that holding a list of ErrorLog.
    /// </summary>
    [Serializable]
    public sealed class ErrorLogList : EntityListBase<ErrorLog>
    {
        /// <summary>
        /// Creates new instance
        /// </summary>
        public ErrorLogList()
        {

        }
    }
}
