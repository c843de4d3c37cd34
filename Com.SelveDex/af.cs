/// <summary>
/// Stands for the strings that the web site's assembly hides from a reader (CSS classes, column
/// names, format strings). Their text is not part of this source and is not rebuilt here: every id
/// gives null, so a path that needs one of these strings runs up to it and no further.
/// </summary>
internal static class af
{
    internal static string arn(int id)
    {
        return null;
    }
}
