namespace Com.SelveDex.Common.BusinessLayers
{
    /// <summary>
    /// Keys of the relation map: the unit code under which an object is placed in a data scheme
    /// (a scheme object bound to one object has the id "Key~Id").
    /// </summary>
    internal static class RMKeys
    {
        internal const string Person = "Person";
    }
}
