namespace Com.SelveDex.Common.Resources
{
    /// <summary>
    /// Texts of the common controls.
    /// </summary>
    internal static class Strings
    {
        /// <summary>
        /// Question asked before a record is deleted (written into a script string, so it holds no quote).
        /// </summary>
        internal static string ConfirmDeletation
        {
            get { return "Do you really want to delete the record?"; }
        }
    }
}
