/*
 * Stores WPTimeLine settings: two source ids, nine nullable column ids, a duration flag, a
 * nullable height and a DataFilter reference. Each property is a plain get/set over one field with
 * no validation, and the class adds no behaviour to WPBase. Nothing here enforces how IsDuration
 * relates to the start, end and duration column ids, so any combination can be stored and callers
 * must decide which ones apply.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Defines WPTimeLine.
    /// </summary>
    public sealed class WPTimeLine : WPBase
    {

        #region - Members -

        private Int32? classDefId;
        private Int32? queryId;
        /// <summary>
        /// Each of the nine column id fields starts null until its property is set.
        /// </summary>
        private Int32? columnStartId;
        private Int32? columnEndId;
        private Int32? columnEarliestStartId;
        private Int32? columnLatestEndId;
        private Int32? columnColorId;
        private Int32? columnDescriptionId;
        private Int32? columnImageId;
        private Int32? columnIconId;
        private Int32? columnDurationId;
        /// <summary>
        /// Starts false until IsDuration is set.
        /// </summary>
        private bool isDuration;
        /// <summary>
        /// Null means unset and stays distinct from 0, and negative values are accepted.
        /// </summary>
        private Int32? height;
        private DataFilter filter;

        #endregion //Members

        #region - Constructors -

        /// <summary>
        /// Creates new instance of WPTimeLine.
        /// </summary>
        public WPTimeLine()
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
        public Int32? ColumnStartId
        {
            get { return this.columnStartId; }
            set { this.columnStartId = value; }
        }
        public Int32? ColumnEndId
        {
            get { return this.columnEndId; }
            set { this.columnEndId = value; }
        }
        public Int32? ColumnLatestStartId
        {
            get { return this.columnEarliestStartId; }
            set { this.columnEarliestStartId = value; }
        }
        public Int32? ColumnEarliestEndId
        {
            get { return this.columnLatestEndId; }
            set { this.columnLatestEndId = value; }
        }
        public Int32? ColumnColorId
        {
            get { return this.columnColorId; }
            set { this.columnColorId = value; }
        }
        public Int32? ColumnDescriptionId
        {
            get { return this.columnDescriptionId; }
            set { this.columnDescriptionId = value; }
        }
        public Int32? ColumnImageId
        {
            get { return this.columnImageId; }
            set { this.columnImageId = value; }
        }
        public Int32? ColumnIconId
        {
            get { return this.columnIconId; }
            set { this.columnIconId = value; }
        }
        /// <summary>
        /// Stored independently of ColumnEndId, so setting one does not clear the other.
        /// </summary>
        public Int32? ColumnDurationId
        {
            get { return this.columnDurationId; }
            set { this.columnDurationId = value; }
        }
        public bool IsDuration
        {
            get { return this.isDuration; }
            set { this.isDuration = value; }
        }
        public Int32? Height
        {
            get { return this.height; }
            set { this.height = value; }
        }
        public DataFilter Filter
        {
            get { return this.filter; }
            set { this.filter = value; }
        }
        #endregion //Properties
    }
}
