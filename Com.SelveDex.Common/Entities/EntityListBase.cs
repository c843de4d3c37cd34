using System;
using System.Collections;
using System.Collections.Generic;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Base of the entity lists. Besides the list operations it finds items by Id and IdTemp.
    /// A list handed out by a cache is marked read only (SetReadOnly): every change through the
    /// list itself or through IList/IList&lt;T&gt; then throws NotSupportedException, so callers
    /// must build their own list before they change it.
    /// </summary>
    [Serializable]
    public class EntityListBase<T> : List<T>, IList<T>, IList where T : EntityBase
    {
        private bool readOnly;

        public EntityListBase()
        {
        }

        #region Read only
        /// <summary>
        /// A read-only list refuses every change.
        /// </summary>
        public bool IsReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; }
        }

        public void SetReadOnly(bool value)
        {
            readOnly = value;
        }

        /// <summary>
        /// Derived lists keep look-up tables only while the list can no longer change.
        /// </summary>
        protected bool EnableHashtables()
        {
            return readOnly;
        }

        private void CheckWritable()
        {
            if (readOnly)
                throw new NotSupportedException(string.Format("The list {0} is read only.", GetType().Name));
        }

        bool IList.IsReadOnly
        {
            get { return readOnly; }
        }

        bool IList.IsFixedSize
        {
            get { return readOnly; }
        }
        #endregion

        #region Changes
        public new T this[int index]
        {
            get { return base[index]; }
            set
            {
                CheckWritable();
                base[index] = value;
            }
        }

        object IList.this[int index]
        {
            get { return base[index]; }
            set { this[index] = (T)value; }
        }

        public new void Add(T item)
        {
            CheckWritable();
            base.Add(item);
        }

        int IList.Add(object value)
        {
            Add((T)value);
            return Count - 1;
        }

        public new void AddRange(IEnumerable<T> collection)
        {
            CheckWritable();
            base.AddRange(collection);
        }

        public new void Insert(int index, T item)
        {
            CheckWritable();
            base.Insert(index, item);
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, (T)value);
        }

        public new void InsertRange(int index, IEnumerable<T> collection)
        {
            CheckWritable();
            base.InsertRange(index, collection);
        }

        public new bool Remove(T item)
        {
            CheckWritable();
            return base.Remove(item);
        }

        void IList.Remove(object value)
        {
            if (value is T)
                Remove((T)value);
        }

        public new void RemoveAt(int index)
        {
            CheckWritable();
            base.RemoveAt(index);
        }

        public new int RemoveAll(Predicate<T> match)
        {
            CheckWritable();
            return base.RemoveAll(match);
        }

        public new void RemoveRange(int index, int count)
        {
            CheckWritable();
            base.RemoveRange(index, count);
        }

        public new void Clear()
        {
            CheckWritable();
            base.Clear();
        }

        public new void Reverse()
        {
            CheckWritable();
            base.Reverse();
        }

        public new void Reverse(int index, int count)
        {
            CheckWritable();
            base.Reverse(index, count);
        }

        public new void Sort()
        {
            CheckWritable();
            base.Sort();
        }

        public new void Sort(IComparer<T> comparer)
        {
            CheckWritable();
            base.Sort(comparer);
        }

        public new void Sort(Comparison<T> comparison)
        {
            CheckWritable();
            base.Sort(comparison);
        }

        public new void Sort(int index, int count, IComparer<T> comparer)
        {
            CheckWritable();
            base.Sort(index, count, comparer);
        }
        #endregion

        #region Id
        /// <summary>
        /// First item with the given Id, or null.
        /// </summary>
        public T GetById(int id)
        {
            for (int i = 0; i < Count; i++)
            {
                T item = base[i];
                if (item != null && item.Id == id)
                    return item;
            }
            return null;
        }

        /// <summary>
        /// First item with the given Id, or null; a null Id finds nothing.
        /// </summary>
        public T GetById(int? id)
        {
            return id.HasValue ? GetById(id.Value) : null;
        }

        /// <summary>
        /// Removes every item with the given Id; with throwIfNotFound an Id that no item has is an error.
        /// </summary>
        public void RemoveById(int id, bool throwIfNotFound)
        {
            if (throwIfNotFound && GetById(id) == null)
                throw new ArgumentException("No item with Id " + id + ".", "id");
            RemoveById(id);
        }

        /// <summary>
        /// Removes every item with the given Id.
        /// </summary>
        public void RemoveById(int id)
        {
            CheckWritable();
            for (int i = Count - 1; i >= 0; i--)
            {
                T item = base[i];
                if (item != null && item.Id == id)
                    base.RemoveAt(i);
            }
        }

        /// <summary>
        /// Ids of the items in list order (null items are skipped).
        /// </summary>
        public List<int> GetIds()
        {
            List<int> ids = new List<int>(Count);
            for (int i = 0; i < Count; i++)
            {
                if (base[i] != null)
                    ids.Add(base[i].Id);
            }
            return ids;
        }

        /// <summary>
        /// Highest Id in the list; 0 for an empty list.
        /// </summary>
        public int GetMaxId()
        {
            int max = 0;
            bool first = true;
            for (int i = 0; i < Count; i++)
            {
                T item = base[i];
                if (item == null)
                    continue;
                if (first || item.Id > max)
                    max = item.Id;
                first = false;
            }
            return max;
        }

        /// <summary>
        /// Lowest Id in the list; 0 for an empty list.
        /// </summary>
        public int GetMinId()
        {
            int min = 0;
            bool first = true;
            for (int i = 0; i < Count; i++)
            {
                T item = base[i];
                if (item == null)
                    continue;
                if (first || item.Id < min)
                    min = item.Id;
                first = false;
            }
            return min;
        }

        /// <summary>
        /// True when the list holds a null item.
        /// </summary>
        public bool IsAnyItemNull()
        {
            for (int i = 0; i < Count; i++)
            {
                if (base[i] == null)
                    return true;
            }
            return false;
        }
        #endregion

        #region IdTemp
        /// <summary>
        /// First item with the given IdTemp, or null.
        /// </summary>
        public T GetByIdTemp(int idTemp)
        {
            for (int i = 0; i < Count; i++)
            {
                T item = base[i];
                if (item != null && item.IdTemp == idTemp)
                    return item;
            }
            return null;
        }

        /// <summary>
        /// Removes every item with the given IdTemp.
        /// </summary>
        public void RemoveByIdTemp(int idTemp)
        {
            CheckWritable();
            for (int i = Count - 1; i >= 0; i--)
            {
                T item = base[i];
                if (item != null && item.IdTemp == idTemp)
                    base.RemoveAt(i);
            }
        }

        /// <summary>
        /// Highest IdTemp in the list; 0 for an empty list.
        /// </summary>
        public int GetMaxIdTemp()
        {
            int max = 0;
            for (int i = 0; i < Count; i++)
            {
                T item = base[i];
                if (item != null && item.IdTemp > max)
                    max = item.IdTemp;
            }
            return max;
        }

        /// <summary>
        /// Numbers the items 1, 2, 3 ... in list order.
        /// </summary>
        public void GenerateIdTemp()
        {
            for (int i = 0; i < Count; i++)
            {
                if (base[i] != null)
                    base[i].IdTemp = i + 1;
            }
        }

        /// <summary>
        /// Sets each item's IdTemp to its Id.
        /// </summary>
        public void CopyIdToIdTemp()
        {
            for (int i = 0; i < Count; i++)
            {
                if (base[i] != null)
                    base[i].IdTemp = base[i].Id;
            }
        }
        #endregion
    }
}
