namespace Com.SelveDex
{
    /// <summary>
    /// Stands for the strings that the content page detail hides from a reader (the pieces of its
    /// code-change link). Their text is not part of this source and is not rebuilt here: every
    /// member gives null.
    /// </summary>
    internal static class CR
    {
        internal static readonly string tqs42 = null;
        internal static readonly string tqs32 = null;
    }
}
