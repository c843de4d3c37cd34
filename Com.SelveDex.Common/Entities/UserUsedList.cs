using System;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Structure that holding a list of UserUsed.
    /// </summary>
    [Serializable]
    public sealed class UserUsedList : EntityListBase<UserUsed>
    {
        /// <summary>
        /// Creates new instance
        /// </summary>
        public UserUsedList()
        {
        }
    }
}
