using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Marks a property that is left out when the properties of an entity or filter are shown
    /// as grid columns.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public sealed class GridableExcludeAttribute : Attribute
    {
        public GridableExcludeAttribute()
        {
        }
    }
}
