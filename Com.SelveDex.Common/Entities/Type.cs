using System;
using System.Collections.Generic;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Structure that abtracts type.
    /// </summary>
    [Serializable]
    public class TypeBase :EntityBase
    {
        /// <summary>
        /// Creates new instance.
        /// </summary>
        public TypeBase()
        {
        }

        /// <summary>
        /// Vrac nebo nastav jmno typu.
        /// </summary>
        public String Name { get; set; }
    }
    /// <summary>
    /// Structure that contains collection of TypeBase objects.
    /// </summary>
    [Serializable]
    public class TypeBaseList : EntityListBase<TypeBase>
    {
        /// <summary>
        /// Creates new instance.
        /// </summary>
        public TypeBaseList()
        {
        }

        /// <summary>
        /// Pidat prvek.
        /// </summary>
        public void Add(string name)
        {
            // This overload leaves Id at its default value, so several items added this way share
            // the same Id.
            TypeBase Item = new TypeBase();
            Item.Name = name;
            base.Add(Item);
        }

        /// <summary>
        /// Pidat prvek.
        /// </summary>
        public void Add(int id, string name)
        {
            // The given id is stored as it is, with no duplicate check.
            TypeBase Item = new TypeBase();
            Item.Id = id;
            Item.Name = name;
            base.Add(Item);
        }

        #region SortMethods

        /// <summary>
        /// Orders by Id ascending. x and y must not be null.
        /// </summary>
        private sealed class IdComparer : IComparer<TypeBase>
        {
            public int Compare(TypeBase x, TypeBase y)
            {
                return x.Id.CompareTo(y.Id);
            }
        }
        /// <summary>
        /// Orders by Name with culture-sensitive CompareTo. A null Name on x throws a
        /// NullReferenceException.
        /// </summary>
        private sealed class NameComparer : IComparer<TypeBase>
        {
            public int Compare(TypeBase x, TypeBase y)
            {
                // String.CompareTo uses the current culture, so the sort order can change with the
                // thread culture.
                return x.Name.CompareTo(y.Name);
            }
        }
        #endregion

        /// <summary>
        ///  Seadit kolekci podle jmna.
        /// </summary>
        public void SortByName()
        {
            // List.Sort is unstable, so items with equal names may end up in any order.
            this.Sort(new NameComparer() );
        }

        /// <summary>
        /// Seadit kolekci podle id.
        /// </summary>
        public void SortById()
        {
            // Equal ids keep no guaranteed relative order after the sort.
            this.Sort(new IdComparer());
        }
    }
}
