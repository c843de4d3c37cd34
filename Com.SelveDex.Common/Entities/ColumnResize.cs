using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Controla los eventos de cambio de tamaño en longitud de las columnas.
    /// Se utiliza en el form de ClassList.aspx
    /// </summary>
    public sealed class ColumnResize : EntityBase
    {
        /// <summary>
        /// Describes one resize event: whether a column is added or deleted, its column type, and
        /// its position.
        /// </summary>
        private ColumnResizeAction action;
        private ColumnType type;
        private int index;        

        public ColumnResize()
        {
        }

        public ColumnResizeAction Action
        {
            get { return action; }
            set { action = value; }
        }

        public ColumnType Type
        {
            get { return type; }
            set { type = value; }
        }

        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        /// <summary>
        /// The numeric values are fixed explicitly, so reordering the members does not change
        /// stored or transmitted values.
        /// </summary>
        public enum ColumnResizeAction : int
        {
            Add = 0,
            Delete = 1
        }
    }
}
