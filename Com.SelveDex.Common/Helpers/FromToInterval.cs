/*
 * Stores time ranges as minutes since midnight in a list that merges ranges which overlap or
 * touch. Add puts a range that overlaps nothing in order of FromValue. Otherwise it widens an
 * existing entry and repeats the search with that entry, so further ranges it now reaches are
 * folded into one.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;

namespace Com.SelveDex.Common.Helpers
{
    public class FromToInterval
    {
        private int _from;
        private int _to;

        public FromToInterval()
        {
        }

        public int FromValue
        {
            get { return _from; }
            set { _from = value; }
        }

        public int ToValue
        {
            get { return _to; }
            set { _to = value; }
        }

        /// <summary>
        /// Splits minutes into hours and remaining minutes, padded to two digits: FromValue 615 and
        /// ToValue 1080 give 10:15 - 18:00.
        /// </summary>
        public override string ToString()
        {
            int hourFrom = FromValue / 60;
            int minuteFrom = FromValue - (hourFrom * 60);
            int hourTo = ToValue / 60;
            int minuteTo = ToValue - (hourTo * 60);
            return string.Format("{0:d2}:{1:d2} - {2:d2}:{3:d2}", hourFrom, minuteFrom, hourTo, minuteTo);
        }

    }

    public class FromToIntervalList : IList<FromToInterval>
    {
        private List<FromToInterval> _list = new List<FromToInterval>();

        public FromToIntervalList()
        {
        }

        #region IList<FromToInterval> Members

        public int IndexOf(FromToInterval item)
        {
            return _list.IndexOf(item);
        }

        /// <summary>
        /// Insert and the indexer setter write straight to the inner list, skipping the ordering
        /// and merging that Add performs.
        /// </summary>
        public void Insert(int index, FromToInterval item)
        {
            _list.Insert(index, item);
        }

        public void RemoveAt(int index)
        {
            _list.RemoveAt(index);
        }

        public FromToInterval this[int index]
        {
            get
            {
                return _list[index];
            }
            set
            {
                _list[index] = value;
            }
        }

        #endregion

        #region ICollection<FromToInterval> Members

        public void Clear()
        {
            _list.Clear();
        }

        public bool Contains(FromToInterval item)
        {
            return _list.Contains(item);
        }

        public void CopyTo(FromToInterval[] array, int arrayIndex)
        {
            _list.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return _list.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool Remove(FromToInterval item)
        {
            return _list.Remove(item);
        }

        #endregion

        #region IEnumerable<FromToInterval> Members

        public IEnumerator<FromToInterval> GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        #endregion

        public void Add(FromToInterval item)
        {
            AddGroupable(item, true);
        }

        public void Add(int from, int to)
        {
            FromToInterval item = new FromToInterval();
            item.FromValue = from;
            item.ToValue = to;
            AddGroupable(item, true);
        }

        /// <summary>
        /// add is true for a new item and false for an entry already in the list. Example with the
        /// list 60-120, 180-240 and Add(100, 200): 60-120 overlaps and widens to 60-200. The
        /// recursive call finds 180-240, widens it to 60-240 and removes the 60-200 entry. The next
        /// call finds no overlap and stops, leaving one entry, 60-240.
        /// </summary>
        private void AddGroupable(FromToInterval item, bool add)
        {
            FromToInterval interval = GetInterval(item);
            if (interval != null)
            {
                Group(interval, item);
                if (!add)
                {
                    // FromToInterval does not override Equals, so Remove compares by reference and
                    // drops exactly the absorbed instance.
                    this.Remove(item);
                }
                AddGroupable(interval, false);
            }
            else if (add)
            {
                // With no overlap, the item goes before the first entry with a larger FromValue,
                // or at the end.
                bool inserted = false;
                for (int i = 0; i < _list.Count; i++)
                {
                    FromToInterval listItem = _list[i];
                    if (listItem.FromValue > item.FromValue)
                    {
                        _list.Insert(i, item);
                        inserted = true;
                        break;
                    }
                }
                if (!inserted)
                {
                    _list.Add(item);
                }
            }
        }

        private void Group(FromToInterval a, FromToInterval b)
        {
            if (b.FromValue < a.FromValue)
            {
                a.FromValue = b.FromValue;
            }
            if (b.ToValue > a.ToValue)
            {
                a.ToValue = b.ToValue;
            }
        }

        private FromToInterval GetInterval(FromToInterval item)
        {
            foreach (FromToInterval listItem in this)
            {
                if (listItem != item)
                {
                    // Bounds are inclusive, so ranges that only share an endpoint, such as 60-120
                    // and 120-180, count as overlapping and merge.
                    if (item.ToValue >= listItem.FromValue && listItem.ToValue >= item.FromValue)
                    {
                        return listItem;
                    }
                }
            }
            return null;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (FromToInterval item in this)
            {
                if (sb.Length > 0)
                {
                    // Entries are joined with a separator string taken from the resources.
                    sb.Append(ResourceStrings3.GetString(-607869057));
                }
                sb.Append(item.ToString());
            }
            return sb.ToString();
        }
    }
}
