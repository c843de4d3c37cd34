namespace Com.SelveDex.Common.Controls
{
    /// <summary>
    /// Css class names written by the grid fields.
    /// </summary>
    internal static class ConstantsCss
    {
        public const string Space = " ";
        /// <summary>
        /// Class of a deleted (historical) linked row.
        /// </summary>
        public const string HistoricalData = "historicalData";
    }
}
