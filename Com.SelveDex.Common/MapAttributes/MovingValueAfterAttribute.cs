using System;

namespace Com.SelveDex.Common.MapAttributes
{
    /// <summary>
    /// Marks a property whose value is carried when the data is moved to another application.
    /// With a DataObject, the value is an id of that kind of object and is remapped to the id the
    /// object got in the target; without one (None) the value is copied as it is.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public sealed class MovingValueAfterAttribute : Attribute
    {
        public MovingValueAfterAttribute()
            : this(DataObject.None)
        {
        }

        public MovingValueAfterAttribute(DataObject linkedObject)
        {
            LinkedObject = linkedObject;
        }

        /// <summary>
        /// Kind of object the value refers to; None for a plain value.
        /// </summary>
        public DataObject LinkedObject
        {
            get;
            private set;
        }
    }
}
