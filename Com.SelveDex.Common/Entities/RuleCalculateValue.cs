using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Rule class calculate value
    /// </summary>
    [Serializable]
    public sealed class RuleCalculateValue : EntityBase
    {
        /// <summary>
        /// Rule Calculate Value
        /// </summary>
        public RuleCalculateValue()
        {

        }
        /// <summary>
        /// Class column
        /// </summary>
        public int ColumnClassDefId { get; set; }
        /// <summary>
        /// Formula
        /// </summary>
        public string Formula { get; set; }
    }
}
