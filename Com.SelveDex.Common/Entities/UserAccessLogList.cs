using System;

using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Structure that holding a list of UserAccessLog.
    /// </summary>
    [Serializable]
    public sealed class UserAccessLogList : EntityListBase<UserAccessLog>
    {
        /// <summary>
        /// Creates new instance
        /// </summary>
        public UserAccessLogList()
        {

        }
    }
}
