/*
 * Carries the column definition and the data row whose value is about to be read; both are fixed
 * at construction and exposed through read-only properties.
 */
#region using

using System;

using Com.SelveDex.Common.Entities;

#endregion using

namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed class BeforeReadColumnValueEventArgs : EventArgs
    {
        #region Fields

        private ColumnClassDef _column = null;
        private DataRow _dataRow = null;

        #endregion


        #region Constructors

        /// <summary>
        /// Keeps both references exactly as given; neither is checked for null.
        /// </summary>
        public BeforeReadColumnValueEventArgs(ColumnClassDef column, DataRow dr)
        {
            this._column = column;
            this._dataRow = dr;
        }

        #endregion

        #region Properties

        public ColumnClassDef Column
        {
            get { return this._column; }
        }

        public DataRow DataRow
        {
            get { return this._dataRow; }
        }

        #endregion
    }
}
