using System;

namespace Com.SelveDex.Common.Entities.WSs
{
    /// <summary>
    /// Data row sent to and from the web service; the column values travel as key/value items in
    /// ColumnData.
    /// </summary>
    [Serializable()]
    public sealed class OGData
    {
        public OGData()
        {
            // Starts with an empty list so Add can be called without a null check, but the public
            // setter can still set it to null.
            ColumnData = new OOItemList();
        }

        /// <summary>
        /// Master data id - optional.
        /// </summary>
        public int? ParentId { get; set; }

        /// <summary>
        /// Class id - required.
        /// </summary>
        public string ModelCode { get; set; }

        /// <summary>
        /// Master data code - optional.
        /// </summary>
        public string ParentCode { get; set; }

        /// <summary>
        /// Type of parent - optional.
        /// </summary>
        public int? ParentType { get; set; }

        /// <summary>
        /// Data row id - optional.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Filter command.
        /// </summary>
        public string FilterCommand { get; set; }

        /// <summary>
        /// Creator.
        /// </summary>
        public string Creator { get; set; }

        /// <summary>
        /// Created date.
        /// </summary>
        public DateTime? Created { get; set; }

        /// <summary>
        /// Modified date.
        /// </summary>
        public DateTime? Modified { get; set; }

        /// <summary>
        /// Modifier.
        /// </summary>
        public string Modifier { get; set; }

        /// <summary>
        /// Deleted date.
        /// </summary>
        public DateTime? Deleted { get; set; }

        /// <summary>
        /// Deleter.
        /// </summary>
        public string Deleter { get; set; }

        /// <summary>
        /// Shortform of displayed text.
        /// </summary>
        public string ShortDescription { get; set; }

        /// <summary>
        /// Data.
        /// </summary>
        public OOItemList ColumnData { get; set; }

        /// <summary>
        /// Only get active data.
        /// </summary>
        public bool OnlyActive { get; set; }

        /// <summary>
        /// Return metadata of primary class.
        /// </summary>
        public bool ReturnMetadata { get; set; }

        /// <summary>
        /// Language code.
        /// </summary>
        public string LanguageCode { get; set; }
    }
}
