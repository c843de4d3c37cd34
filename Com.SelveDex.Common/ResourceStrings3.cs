/// <summary>
/// Stands for the strings that this assembly hides from a reader (SQL text, resource keys, names).
/// Their text is not part of this source and is not rebuilt here: every id gives null, so a path
/// that needs one of these strings runs up to it and no further.
/// </summary>
internal static class ResourceStrings3
{
    internal static string GetString(int id)
    {
        return null;
    }
}
