/// <summary>
/// Accessors of the texts of the data scheme checks. Each text is read from the same resource set
/// as the other accessors, under a key equal to the accessor's name.
/// </summary>
internal sealed partial class ResourceStrings2
{
    internal static string SchemeDataInContract()
    {
        return GetResourceManager().GetString("SchemeDataInContract", resourceCulture);
    }
}
