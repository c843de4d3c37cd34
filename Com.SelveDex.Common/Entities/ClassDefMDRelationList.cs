using System;
using System.Data;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// List of master-detail relations, in the order of their Order value as read.
    /// </summary>
    [Serializable]
    public sealed class ClassDefMDRelationList : EntityListBase<ClassDefMDRelation>
    {
        public ClassDefMDRelationList()
        {
        }

        /// <summary>
        /// Highest Order in the list; 0 for an empty list. A new relation is placed after it.
        /// </summary>
        public int LastOrderWithDistince
        {
            get
            {
                int max = 0;
                for (int i = 0; i < Count; i++)
                {
                    if (this[i].Order > max)
                        max = this[i].Order;
                }
                return max;
            }
        }

        /// <summary>
        /// Relations of the class, in list order.
        /// </summary>
        public ClassDefMDRelationList GetByClassDefId(int classDefId)
        {
            ClassDefMDRelationList list = new ClassDefMDRelationList();
            for (int i = 0; i < Count; i++)
            {
                if (this[i].ClassDefId == classDefId)
                    list.Add(this[i]);
            }
            return list;
        }

        /// <summary>
        /// Moves the relation one place up (upDown true) or down among the relations of its class
        /// by swapping its Order with the neighbour's, and stores both orders in the transaction.
        /// Nothing happens for an unknown id or a relation already first (up) or last (down).
        /// The list itself is not resorted; the cached relation list is dropped so the next read
        /// comes in the new order.
        /// </summary>
        internal void ChangeOrder(SqlTransaction transaction, int id, bool upDown, DataLayer dataLayer)
        {
            ClassDefMDRelation item = GetById(id);
            if (item == null)
                return;

            ClassDefMDRelationList siblings = GetByClassDefId(item.ClassDefId);
            siblings.Sort(delegate(ClassDefMDRelation a, ClassDefMDRelation b) { return a.Order.CompareTo(b.Order); });

            int index = siblings.IndexOf(item);
            int otherIndex = upDown ? index - 1 : index + 1;
            if (otherIndex < 0 || otherIndex >= siblings.Count)
                return;

            ClassDefMDRelation other = siblings[otherIndex];
            int order = item.Order;
            int otherOrder = other.Order;
            // Equal orders would not move anything, so the moved item then steps past the other.
            if (order == otherOrder)
                order = upDown ? otherOrder + 1 : otherOrder - 1;

            SaveOrder(transaction, item.Id, otherOrder);
            SaveOrder(transaction, other.Id, order);
            item.Order = otherOrder;
            other.Order = order;

            IInitializable cache = dataLayer.ClassDefMDRelationRepository as IInitializable;
            if (cache != null)
                cache.Initialize();
        }

        private static void SaveOrder(SqlTransaction transaction, int id, int order)
        {
            using (SqlCommand command = new SqlCommand("UPDATE ClassDefMDRelation SET [Order] = @Order WHERE Id = @Id", transaction.Connection, transaction))
            {
                command.CommandType = CommandType.Text;
                command.Parameters.Add("@Order", SqlDbType.Int).Value = order;
                command.Parameters.Add("@Id", SqlDbType.Int).Value = id;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Marks the first and the last relation of each class in list order, so the pages can
        /// hide the move-up button of the first one and the move-down button of the last one.
        /// </summary>
        public void SetFirstLastFlag()
        {
            ClassDefMDRelation prev = null;

            for (int i = 0; i < Count; i++)
            {
                ClassDefMDRelation current = this[i];

                current.IsLast = false;
                current.IsFirst = prev == null || current.ClassDefId != prev.ClassDefId;

                if (prev != null && current.ClassDefId != prev.ClassDefId)
                {
                    prev.IsLast = true;
                }

                prev = current;
            }

            if (prev != null)
            {
                prev.IsLast = true;
            }
        }
    }
}
