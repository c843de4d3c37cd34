/*
 * Narrows a list of control operations to those belonging to one owner: a class definition, a
 * query or a content page. Each method walks the list in order and copies the matching entries,
 * the same instances, into a new list, leaving this one unchanged. An empty source or no match
 * gives an empty list, and only Enabled entries are ever returned.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
	public sealed class ControlOperationList : EntityListBase<ControlOperation>
    {
        public ControlOperationList()
        {
        }

        /// <summary>
        /// An entry qualifies when it is Enabled and its OwnerClassDefId equals classDefId. It must
        /// also either have showInGrid set with ShowInGridCM or ShowInGridT, or have ShowInDetailCM
        /// or ShowInDetailT set together with at least one requested context whose flag matches.
        /// Example: with only showInDetailEdit true, an entry with ShowInDetailT and
        /// ShowInDetailEdit is returned, but one with ShowInDetailEdit and neither detail flag is
        /// not.
        /// </summary>
        public ControlOperationList GetByOwnerClassDefId(int classDefId, bool showInGrid, bool showInDetailEdit, bool showInDetailInsert, bool showInDetailReadOnly, bool showForArchiveRow, bool showForDeleteRow)
        {
            ControlOperationList result = new ControlOperationList();
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].Enabled && this[i].OwnerClassDefId != null && this[i].OwnerClassDefId.Value == classDefId && (
                    (showInGrid && this[i].ShowInGridCM) ||
                    (showInGrid && this[i].ShowInGridT) ||
                    ((this[i].ShowInDetailCM || this[i].ShowInDetailT) && (
                    (showInDetailEdit && this[i].ShowInDetailEdit) || (showInDetailInsert && this[i].ShowInDetailInsert) || (showInDetailReadOnly && this[i].ShowInDetailReadOnly) || (showForArchiveRow && this[i].ShowForArchiveRow) || (showForDeleteRow && this[i].ShowForDeleteRow))
                    )
                    ))               
                {
                    result.Add(this[i]);
                }
            }
            return result;
        }

        /// <summary>
        /// Applies the same rule as GetByOwnerClassDefId, but tests OwnerQueryId instead.
        /// </summary>
        public ControlOperationList GetByOwnerQueryId(int queryId, bool showInGrid, bool showInDetailEdit, bool showInDetailInsert, bool showInDetailReadOnly, bool showForArchiveRow, bool showForDeleteRow)
        {
            ControlOperationList result = new ControlOperationList();
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].Enabled && this[i].OwnerQueryId != null && this[i].OwnerQueryId.Value == queryId && (
                    (showInGrid && this[i].ShowInGridCM) ||
                    (showInGrid && this[i].ShowInGridT) ||
                    ((this[i].ShowInDetailCM || this[i].ShowInDetailT) && (
                    (showInDetailEdit && this[i].ShowInDetailEdit) || (showInDetailInsert && this[i].ShowInDetailInsert) || (showInDetailReadOnly && this[i].ShowInDetailReadOnly) || (showForArchiveRow && this[i].ShowForArchiveRow) || (showForDeleteRow && this[i].ShowForDeleteRow))
                    )
                    ))
                {
                    result.Add(this[i]);
                }
            }
            return result;
        }

        /// <summary>
        /// Unlike the other two lookups, no Show flag is checked here, so Enabled and the owner id
        /// decide alone.
        /// </summary>
        public ControlOperationList GetByOwnerContentPageId(int contentPageId)
        {
            ControlOperationList result = new ControlOperationList();
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].Enabled && this[i].OwnerContentPageId != null && this[i].OwnerContentPageId.Value == contentPageId)
                {
                    result.Add(this[i]);
                }
            }
            return result;
        }

    }
}
