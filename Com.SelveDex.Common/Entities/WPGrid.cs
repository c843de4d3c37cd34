/*
 * Stores the three WPGrid settings, two nullable ids and a DataFilter reference, through plain
 * get/set properties. Unlike WPCircle and WPCountDown, this class has no derived property that
 * reports whether both ids are null, so callers must test HasValue themselves.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Defines WPGrid.
    /// </summary>
    public sealed class WPGrid : WPBase
    {
        #region - Members -

        private Int32? classDefId;
        private Int32? queryId;
        private DataFilter filter;

        #endregion

        #region - Constructors -

        /// <summary>
        /// Creates a new instance of WPGrid.
        /// </summary>
        public WPGrid()
            : base() { }

        #endregion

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
        public DataFilter Filter
        {
            get { return this.filter; }
            set { this.filter = value; }
        }
        #endregion
    }
}
