/*
 * List of scheme objects with lookups by parent id, by object id, and by parent object together
 * with parent id, plus generation of object ids not yet used in the list. Each lookup scans in
 * order and returns the first match or null.
 */
using System;
using System.Collections.Generic;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
    public sealed class DataSchemeObjectList : List<DataSchemeObject>
    {
        public DataSchemeObjectList() { }

        public DataSchemeObject GetByParentId(int parentId)
        {
            for (int i = 0; i < Count; i++)
            {
                DataSchemeObject item = this[i];
                if (item.ParentId == parentId)
                {
                    return item;
                }
            }
            return null;
        }

        public DataSchemeObject GetByObjectId(string objectId)
        {
            for (int i = 0; i < Count; i++)
            {
                DataSchemeObject item = this[i];
                // String equality here is ordinal and case-sensitive, and a null objectId matches
                // objects whose ObjectId is null.
                if (item.ObjectId == objectId)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Upravene pro presun class objektu jak uz ma parent id byt zajisteno enumerou (takoveho id muze existovat jen jedno=>kontrolovat nemusim
        /// porovnavam objectId naopak DataSchemeObject
        /// </summary>
        public DataSchemeObject GetChildByObjectId(string objectId, int newClassId)
        {
            for (int i = 0; i < Count; i++)
            {
                DataSchemeObject item = this[i];
                // Both conditions must hold, so a child with the right parent object but a
                // different ParentId is skipped.
                if (item.ParentObjectId == objectId && item.ParentId == newClassId)
                {
                    return item;
                }
            }
            return null;
        }

        public string CreateNewObjectId(int parentId)
        {
            // Tries the bare parent id first, then appends "_2", "_3" and so on until
            // GetByObjectId finds no match. For parentId 12 with "12" and "12_2" already taken,
            // the result is "12_3".
            int i = 0;
            string newObjId;
            do
            {
                i++;
                newObjId = parentId + (i == 1 ? string.Empty : ("_" + i.ToString()));
            } while (GetByObjectId(newObjId) != null);
            return newObjId;
        }

    }
}
