using System;

namespace Com.SelveDex.Common.MapAttributes
{
    /// <summary>
    /// Marks the property that holds the id of the parent object (of kind ParentObject); moving
    /// data uses it to attach the object to its parent. Mandatory tells that the object cannot
    /// exist without the parent.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public sealed class ParentAttribute : Attribute
    {
        public ParentAttribute(DataObject parentObject, bool mandatory)
        {
            ParentObject = parentObject;
            Mandatory = mandatory;
        }

        public DataObject ParentObject
        {
            get;
            private set;
        }

        public bool Mandatory
        {
            get;
            private set;
        }
    }
}
