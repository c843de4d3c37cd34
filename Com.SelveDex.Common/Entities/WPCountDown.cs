/*
 * Stores settings for WPCountDown: two source ids, a title, description and date held directly,
 * four column ids, an ascending flag, a column count, a show type from UICountDownShowType and a
 * DataFilter reference. Each stored property is a plain get/set with no validation. IsOneValue is
 * derived on every read from ClassDefId and QueryId using the same test WPCircle uses, so the two
 * classes give the same answer for the same pair of ids.
 */
using System;
using Com.SelveDex.Common.Controls.UIs;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Defines WPCountDown.
    /// </summary>
    public sealed class WPCountDown : WPBase
    {
        #region - Members -

        /// <summary>
        /// Declared as int? while its property says Int32?; the two are the same type, and the
        /// field starts null.
        /// </summary>
        private int? classDefId;
        private Int32? queryId;
        private string dataTitle;
        private string dataDescription;
        /// <summary>
        /// Starts false until DataAscending is set.
        /// </summary>
        private bool dataAscending;
        /// <summary>
        /// Starts null, and any DateTime, past or future, is accepted.
        /// </summary>
        private DateTime? dataDate;
        private Int32? dataTitleColumnId;
        private Int32? dataDescriptionColumnId;
        private Int32? dataDateColumnId;
        private Int32? dataOrderColumnId;
        /// <summary>
        /// Starts at 0 and accepts negative values, because nothing checks it.
        /// </summary>
        private int maxColumnCount;
        /// <summary>
        /// Starts at the enum's zero value until set, and the setter does not check that a value
        /// matches a named member.
        /// </summary>
        private UICountDownShowType dataShowType;
        private DataFilter filter;
        #endregion //Members

        #region - Constructors -

        /// <summary>
        /// Creates a new instance of WPCountDown.
        /// </summary>
        public WPCountDown()
            : base() { }

        #endregion //Constructors

        #region - Properties -

        public Int32? ClassDefId
        {
            get { return this.classDefId; }
            set { this.classDefId = value; }
        }
        public Int32? QueryId
        {
            get { return this.queryId; }
            set { this.queryId = value; }
        }
        public string DataTitle
        {
            get { return this.dataTitle; }
            set { this.dataTitle = value; }
        }
        public string DataDescription
        {
            get { return this.dataDescription; }
            set { this.dataDescription = value; }
        }
        public bool DataAscending
        {
            get { return this.dataAscending; }
            set { this.dataAscending = value; }
        }
        public DateTime? DataDate
        {
            get { return this.dataDate; }
            set { this.dataDate = value; }
        }
        public Int32? DataTitleColumnId
        {
            get { return this.dataTitleColumnId; }
            set { this.dataTitleColumnId = value; }
        }
        public Int32? DataDescriptionColumnId
        {
            get { return this.dataDescriptionColumnId; }
            set { this.dataDescriptionColumnId = value; }
        }
        public Int32? DataDateColumnId
        {
            get { return this.dataDateColumnId; }
            set { this.dataDateColumnId = value; }
        }
        public Int32? DataOrderColumnId
        {
            get { return this.dataOrderColumnId; }
            set { this.dataOrderColumnId = value; }
        }
        public int MaxColumnCount
        {
            get { return this.maxColumnCount; }
            set { this.maxColumnCount = value; }
        }
        public UICountDownShowType DataShowType
        {
            get { return this.dataShowType; }
            set { this.dataShowType = value; }
        }
        /// <summary>
        /// True only when neither ClassDefId nor QueryId has a value. For example, setting
        /// ClassDefId = 3 makes it false even while QueryId stays null.
        /// </summary>
        public bool IsOneValue
        {
            get { return !this.ClassDefId.HasValue && !this.QueryId.HasValue; }
        }
        public DataFilter Filter
        {
            get { return this.filter; }
            set { this.filter = value; }
        }
        #endregion //Properties
    }
}
