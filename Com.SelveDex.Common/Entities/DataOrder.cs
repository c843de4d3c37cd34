/*
 * Defines sort entries attached to a parent by id and type. Each entry sorts on a column
 * definition or a link, in a direction and at a position. A list type and a criteria type go with
 * it.
 */
using System;
using System.Xml.Serialization;
using Com.SelveDex.Common.Constants;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
	public sealed class DataOrder : EntityBase
    {
        public DataOrder() 
        { 
        }

        public int ParentId { get; set; }
        public DataOrderParentType ParentType { get; set; }
        public int? ColumnClassDefId { get; set; }
        public int? LinkId { get; set; }
        public bool AscDesc { get; set; }
        public int Order { get; set; }
    }

	[Serializable]
	public sealed class DataOrderList : EntityListBase<DataOrder>
    {
        public DataOrderList() 
        { 
        }

        /// <summary>
        /// Entries with a null ColumnClassDefId are skipped, and the method returns true on the
        /// first match.
        /// </summary>
        internal bool HasColumnClassDefId(int columnClassDefId)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].ColumnClassDefId != null && this[i].ColumnClassDefId.Value == columnClassDefId)
                {
                    return true;
                }
            }
            return false;
        }
    }

    public sealed class DataOrderFilter : FilterBase
    {
        public DataOrderFilter() 
        { 
        }

        /// <summary>
        /// Both criteria are nullable, unlike the non-null ParentId and ParentType on DataOrder
        /// itself.
        /// </summary>
        int? parentId;
        public int? ParentId
        {
            get { return this.parentId; }
            set { this.parentId = value; }
        }

        DataOrderParentType? parentType;
        public DataOrderParentType? ParentType
        {
            get { return this.parentType; }
            set { this.parentType = value; }
        }
    }
}
