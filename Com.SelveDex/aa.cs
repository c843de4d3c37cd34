/// <summary>
/// Stands for the strings that the help items hide from a reader, given as encoded number lists.
/// Their text is not part of this source and is not rebuilt here (there is no decoder): every call
/// gives null, so a path that needs one of these strings runs up to it and no further.
/// </summary>
internal static class aa
{
    internal static string ta(string encoded)
    {
        return null;
    }
}
