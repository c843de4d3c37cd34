namespace Com.SelveDex
{
    /// <summary>
    /// Separator between the parts of a page title.
    /// </summary>
    internal static class __
    {
        public const string Sp = " - ";
    }
}
