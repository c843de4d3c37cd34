/*
 * Wraps the list of scheme objects.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
    public sealed class DataSchemeData
    {
        public DataSchemeData()
        {
            // The parameterless form starts with an empty list, so Objects is not null.
            Objects = new DataSchemeObjectList();
        }

        public DataSchemeData(DataSchemeObjectList objects)
        {
            // The given list is stored by reference and may be null.
            Objects = objects;
        }

        public DataSchemeObjectList Objects { get; set; }
    }
}
