using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// List of the columns in the full-text index.
    /// </summary>
    [Serializable]
    public sealed class FulltextIndexList : EntityListBase<FulltextIndex>
    {
        public FulltextIndexList()
        {
        }

        /// <summary>
        /// True when the column is in the index.
        /// </summary>
        public bool ExistColumnClassDefId(int columnClassDefId)
        {
            for (int i = 0; i < Count; i++)
            {
                if (this[i].ColumnClasDefId == columnClassDefId)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// True when another column of the class than exceptColumnClassDefId is in the index.
        /// </summary>
        public bool ExistClassDefId(int classDefId, int exceptColumnClassDefId)
        {
            for (int i = 0; i < Count; i++)
            {
                if (this[i].ClasDefId == classDefId && this[i].ColumnClasDefId != exceptColumnClassDefId)
                    return true;
            }
            return false;
        }
    }
}
