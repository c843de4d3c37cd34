using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Rule format
    /// </summary>
    [Serializable]
    public sealed class RuleFormat : EntityBase
    {
        /// <summary>
        /// Rule format constructor
        /// </summary>
        public RuleFormat()
        {

        }
        /// <summary>
        /// Column Id
        /// </summary>
        public int ColumnClassDefId { get; set; }
        /// <summary>
        /// Bold property
        /// </summary>
        public bool Bold { get; set; }
        /// <summary>
        /// Italic property
        /// </summary>
        public bool Italic { get; set; }
        /// <summary>
        /// Text color property
        /// </summary>
        public int? TextColor { get; set; }
        /// <summary>
        /// BackGround color property
        /// </summary>
        public int? BackGroundColor { get; set; }
    }
}
