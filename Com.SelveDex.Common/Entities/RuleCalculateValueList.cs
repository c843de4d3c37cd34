using System;
using System.Collections.Generic;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Rule class calculate value. List Class def column calculate value.
    /// </summary>
    [Serializable]
    public sealed class RuleCalculateValueList : EntityListBase<RuleCalculateValue>
    {
        /// <summary>
        /// Rule Calculate Value List
        /// </summary>
        public RuleCalculateValueList()
        {

        }
        /// <summary>
        /// Get calculate value by column id. If not found then null.
        /// </summary>
        /// <param name="columnClassDefId">Class Def Column id</param>
        /// <returns>Calculate value of Class column</returns>
        public RuleCalculateValue GetByColumnId(int columnClassDefId)
        {
            // Returns the first calculated value for the column; any later duplicate is ignored;
            // null if there is none.
            for (int i = 0; i < Count; i++)
            {
                RuleCalculateValue item = this[i];
                if (item.ColumnClassDefId == columnClassDefId)
                {
                    return item;
                }
            }
            return null;
        }
    }
}
