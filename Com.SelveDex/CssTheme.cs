namespace Com.SelveDex
{
    /// <summary>
    /// CSS classes of the theme used by the module list.
    /// </summary>
    internal static class CssTheme
    {
        /// <summary>
        /// Row of a module that failed to load.
        /// </summary>
        public const string CategoryError = "error";
    }
}
