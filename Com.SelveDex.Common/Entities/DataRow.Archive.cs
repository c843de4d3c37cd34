using System;

namespace Com.SelveDex.Common.Entities
{
    public sealed partial class DataRow
    {
        #region Date formats
        /// <summary>
        /// Display formats of the date and time kinds a DateTime column can hold.
        /// </summary>
        public const string DayMonth_Format = "dd.MM.";
        public const string Date_Format = "dd.MM.yyyy";
        public const string DateTime_Format = "dd.MM.yyyy HH:mm";
        public const string DateTimeSec_Format = "dd.MM.yyyy HH:mm:ss";
        public const string Time_Format = "HH:mm";
        public const string TimeSec_Format = "HH:mm:ss";
        #endregion

        #region Archive
        /// <summary>
        /// Id of the archive entry when the row was read from the archive; null for a current row.
        /// </summary>
        public int? ArchiveId
        {
            get;
            set;
        }
        /// <summary>
        /// Who made the change that the archive entry keeps.
        /// </summary>
        public string ArchiveUser
        {
            get;
            set;
        }
        /// <summary>
        /// When the archive entry was written.
        /// </summary>
        public DateTime? ArchiveDate
        {
            get;
            set;
        }
        #endregion
    }
}
