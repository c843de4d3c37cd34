using Com.SelveDex.Common.Entities;

/// <summary>
/// The name under which the class definition repository reads the full list.
/// </summary>
internal sealed partial class ClassDefCache
{
    /// <summary>
    /// The cached list of all class definitions.
    /// </summary>
    internal ClassDefList GetClassDefManager()
    {
        return ListAllClassDefs();
    }
}
