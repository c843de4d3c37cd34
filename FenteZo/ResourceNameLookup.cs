/// <summary>
/// Stands for the resource names that this assembly hides from a reader (the base names and keys of
/// StringResources and MessageResources). Their text is not part of this source and is not rebuilt
/// here: every id gives null, so a path that needs one of these names runs up to it and no further.
/// </summary>
internal static class ResourceNameLookup
{
    internal static string GetName(int id)
    {
        return null;
    }
}
