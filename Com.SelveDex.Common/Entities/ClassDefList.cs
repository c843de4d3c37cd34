using System;
using System.Collections.Generic;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// List of class definitions, with look-ups by model, code and the class hierarchy
    /// (ParentClassDefId). The look-ups return new lists; the items are shared.
    /// </summary>
    [Serializable]
    public sealed class ClassDefList : EntityListBase<ClassDef>
    {
        public ClassDefList()
        {
        }

        /// <summary>
        /// Classes of the model; a null modelId gives an empty list.
        /// </summary>
        public ClassDefList GetByModelId(int? modelId)
        {
            ClassDefList list = new ClassDefList();
            if (modelId.HasValue)
            {
                for (int i = 0; i < Count; i++)
                {
                    if (this[i].ModelId == modelId.Value)
                        list.Add(this[i]);
                }
            }
            return list;
        }

        /// <summary>
        /// Classes with the code (case-sensitive); there may be one per model.
        /// </summary>
        public ClassDefList GetByCode(string code)
        {
            ClassDefList list = new ClassDefList();
            for (int i = 0; i < Count; i++)
            {
                if (this[i].Code == code)
                    list.Add(this[i]);
            }
            return list;
        }

        /// <summary>
        /// The class of the model with the code, or null.
        /// </summary>
        public ClassDef GetByCode(string code, int modelId)
        {
            for (int i = 0; i < Count; i++)
            {
                ClassDef item = this[i];
                if (item.ModelId == modelId && item.Code == code)
                    return item;
            }
            return null;
        }

        /// <summary>
        /// Classes whose id is in ids, in the order of this list; null ids give null.
        /// </summary>
        public ClassDefList GetByIds(List<int> ids)
        {
            if (ids == null)
                return null;

            ClassDefList list = new ClassDefList();
            for (int i = 0; i < Count; i++)
            {
                if (ids.Contains(this[i].Id))
                    list.Add(this[i]);
            }
            return list;
        }

        /// <summary>
        /// A new list with the same items, which the caller may change.
        /// </summary>
        public ClassDefList Clone()
        {
            ClassDefList list = new ClassDefList();
            list.AddRange(this);
            return list;
        }

        #region Hierarchy
        /// <summary>
        /// The direct children of the class (ParentClassDefId equal to parentClassDefId).
        /// </summary>
        public ClassDefList GetByParentId(int parentClassDefId)
        {
            ClassDefList list = new ClassDefList();
            for (int i = 0; i < Count; i++)
            {
                ClassDef item = this[i];
                if (item.ParentClassDefId.HasValue && item.ParentClassDefId.Value == parentClassDefId)
                    list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// The direct children of the class.
        /// </summary>
        public ClassDefList GetAllChildFromClassDef(int classDefId)
        {
            return GetByParentId(classDefId);
        }

        /// <summary>
        /// Ids of every descendant of the class in all branches, level by level (children first,
        /// then grandchildren ...). The class itself is not included.
        /// </summary>
        public List<int> GetAllChildFromAllBranchFromClassDef(int classDefId)
        {
            List<int> result = new List<int>();
            List<int> level = new List<int>();
            level.Add(classDefId);

            while (level.Count > 0)
            {
                List<int> next = new List<int>();
                for (int i = 0; i < Count; i++)
                {
                    ClassDef item = this[i];
                    if (item.ParentClassDefId.HasValue && level.Contains(item.ParentClassDefId.Value)
                        && item.Id != classDefId && !result.Contains(item.Id))
                    {
                        result.Add(item.Id);
                        next.Add(item.Id);
                    }
                }
                level = next;
            }
            return result;
        }

        /// <summary>
        /// Ids of the ancestors of the class from the nearest parent up to the root. With
        /// includeSelf the class itself comes first, so the last entry is always the root.
        /// A parent id missing from this list ends the walk; a cycle is walked once.
        /// </summary>
        public List<int> GetAllParentFromClassDef(int classDefId, bool includeSelf)
        {
            List<int> result = new List<int>();
            if (includeSelf)
                result.Add(classDefId);

            ClassDef current = GetById(classDefId);
            while (current != null && current.ParentClassDefId.HasValue)
            {
                int parentId = current.ParentClassDefId.Value;
                if (parentId == classDefId || result.Contains(parentId))
                    break;
                result.Add(parentId);
                current = GetById(parentId);
            }
            return result;
        }

        /// <summary>
        /// The class and its ancestors (nearest first) as comma-separated ids, e.g. "7,3,1".
        /// </summary>
        public string GetAllParentFromClassDef(int classDefId)
        {
            List<int> ids = GetAllParentFromClassDef(classDefId, true);
            return string.Join(",", ids.ConvertAll(delegate(int id) { return id.ToString(); }).ToArray());
        }
        #endregion

        /// <summary>
        /// Removes the abstract classes from this list.
        /// </summary>
        public void DeleteAbstractClassDefFromCollection()
        {
            for (int i = Count - 1; i >= 0; i--)
            {
                if (this[i].IsAbstract)
                    RemoveAt(i);
            }
        }

        /// <summary>
        /// Sorts this list in place by name (culture-sensitive).
        /// </summary>
        public void SortByName()
        {
            Sort(new ClassDefNameComparer());
        }

        private sealed class ClassDefNameComparer : IComparer<ClassDef>
        {
            public int Compare(ClassDef x, ClassDef y)
            {
                return string.Compare(x.Name, y.Name, StringComparison.CurrentCulture);
            }
        }
    }
}
