/*
 * Holds search criteria for column definitions as settable properties on top of FilterBase, with
 * no matching logic of its own. ParentId and ClassLinkMasterColumnClassDefId are nullable. The
 * flags, ColumnType and the int fields are not nullable and start at their default values, so a
 * reader of the filter cannot tell an unset value from false, zero or the enum's zero value.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
    public sealed class ColumnClassDefFilter : FilterBase
    {
        public ColumnClassDefFilter ()
        {
        }

        #region Generic
        public int? ParentId
        {
            get;
            set;
        }
        public ClassDefEntityType ParentColumnType
        {
            get;
            set;
        }
        public string Name
        {
            get;
            set;
        }
        public string Code
        {
            get;
            set;
        }
        public string Code_Exactly
        {
            get;
            set;
        }
        public string Description
        {
            get;
            set;
        }
        public bool Mandatory
        {
            get;
            set;
        }
        public ColumnType ColumnType
        {
            get;
            set;
        }
        public int ColumnTypeIndex
        {
            get;
            set;
        }
        public string DBColumnName
        {
            get;
            set;
        }
        public int ColumnOrder
        {
            get;
            set;
        }
        public string DefaultValue
        {
            get;
            set;
        }
        public string FormatDisplayName
        {
            get;
            set;
        }
        public int? ClassLinkMasterColumnClassDefId
        {
            get;
            set;
        }
        public bool ShowWithoutSystemColumn
        {
            get;
            set;
        }
        #endregion
    }
}
