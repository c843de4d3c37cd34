namespace Com.SelveDex.Common.Controls
{
    /// <summary>
    /// Place holders of the link formats of the grid fields.
    /// </summary>
    internal static class ConstantsDataEngine
    {
        /// <summary>
        /// Replaced by the value of the column in a link format.
        /// </summary>
        public const string ParameterName_Request_Content = "{Content}";
    }
}
