using System;

namespace Com.SelveDex.Common.MapAttributes
{
    /// <summary>
    /// Marks an entity class that is carried when the data is moved to another application: which
    /// kind of object it is, the kind of its parent (None for a top-level object), the table it is
    /// stored in and its order among the moved objects (lower first).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class MovingDataAttribute : Attribute
    {
        public MovingDataAttribute(DataObject dataObject, DataObject parentObject, string tableName, int order)
        {
            DataObject = dataObject;
            ParentObject = parentObject;
            TableName = tableName;
            Order = order;
        }

        public DataObject DataObject
        {
            get;
            private set;
        }

        public DataObject ParentObject
        {
            get;
            private set;
        }

        public string TableName
        {
            get;
            private set;
        }

        public int Order
        {
            get;
            private set;
        }
    }
}
