/*
 * Holds the state for rendering one data scheme object: a start object id, the rows, the optional
 * parent call id, the parent object and column, a nesting level and whether an edit link is shown.
 * It contains no logic, so every value is simply stored and returned as given.
 */
using Com.SelveDex.Common.Entities;
using System.Data.SqlClient;

namespace Com.SelveDex.Common.BusinessLayers
{
    public class DSObjectRender
    {
        #region Local Member
        private string startObjectId;
        public string StartObjectId
        {
            get { return this.startObjectId; }
            set
            {
                // Stores the value as given, with no null or format check.
                this.startObjectId = value;
            }
        }
        private DataRowList drList;
        public DataRowList DrList
        {
            get { return this.drList; }
            set { this.drList = value; }
        }

        /// <summary>
        /// Nullable, so no parent call can be told apart from any real id, zero included.
        /// </summary>
        private int? callParentId;
        public int? CallParentId
        {
            get { return this.callParentId; }
            set { this.callParentId = value; }
        }

        private bool showEditLink;
        public bool ShowEditLink
        {
            get { return this.showEditLink; }
            set { this.showEditLink = value; }
        }

        private string parentStartObjectId;
        public string ParentStartObjectId
        {
            get { return this.parentStartObjectId; }
            set { this.parentStartObjectId = value; }
        }

        private DataSchemeObject parentDsoNew;
        public DataSchemeObject ParentDsoNew
        {
            get { return this.parentDsoNew; }
            set { this.parentDsoNew = value; }
        }

        private DataSchemeColumn parentDsc;
        public DataSchemeColumn ParentDsc
        {
            get { return this.parentDsc; }
            set { this.parentDsc = value; }
        }

        /// <summary>
        /// Starts at 0 unless a caller sets it.
        /// </summary>
        private int level;
        public int Level
        {
            get { return this.level; }
            set { this.level = value; }
        }
        #endregion
    }
}
