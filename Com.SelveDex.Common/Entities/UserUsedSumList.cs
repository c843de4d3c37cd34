using System;

using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Structure that holding a list of UserUsedSum.
    /// </summary>
    [Serializable]
    public sealed class UserUsedSumList : EntityListBase<UserUsedSum>
    {
        /// <summary>
        /// Creates new instance.
        /// </summary>
        public UserUsedSumList()
        {

        }
    }
}
