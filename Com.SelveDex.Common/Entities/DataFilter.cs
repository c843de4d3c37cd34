/*
 * Defines a named data filter attached to a parent by id and type and holding its condition
 * columns, plus the criteria type for selecting such filters.
 */
using System;
using System.Xml.Serialization;
using Com.SelveDex.Common.Constants;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
	[Serializable]
	public sealed class DataFilter : EntityBase
    {
        public DataFilter() 
        {
            // Starts with an empty column list, so FilterColumns is non-null unless a caller sets
            // it to null.
            this.FilterColumns = new DataFilterColumnList();
        }

        public int ParentId { get; set; }
        public DataFilterParentType ParentType { get; set; }
        public string Name { get; set; }    
        public DataFilterColumnList FilterColumns { get; set; }

    }
	[Serializable]
	public sealed class DataFilterFilter : FilterBase
    {
        public DataFilterFilter() 
        { 
        }

        public DataFilterFilter(int parentId, DataFilterParentType? parentType)
        {
            this.ParentId = parentId;
            this.ParentType = parentType;
        }
        public int ParentId { get; set; }
        public DataFilterParentType? ParentType { get; set; }
        public bool? IsSystem { get; set; }
        public PersonInfo Owner { get; set; }
    }
}
