using System;
using System.Collections.Generic;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// List of rule format
    /// </summary>
    [Serializable]
    public sealed class RuleFormatList : EntityListBase<RuleFormat>
    {
        /// <summary>
        /// Rule format list constructor
        /// </summary>
        public RuleFormatList()
        {

        }
        /// <summary>
        /// Get rule format by column id. If not found then null.
        /// </summary>
        /// <param name="columnClassDefId">Class Def Column id</param>
        /// <returns>Rule format of Class column</returns>
        public RuleFormat GetByColumnId(int columnClassDefId)
        {
            // Returns the first format for the column in list order; a duplicate after it has no
            // effect; null if there is none.
            for (int i = 0; i < Count; i++)
            {
                RuleFormat item = this[i];
                if (item.ColumnClassDefId == columnClassDefId)
                {
                    return item;
                }
            }
            return null;
        }
    }
}
