namespace Com.SelveDex.Common.Controls
{
    /// <summary>
    /// Data field names of the grid fields.
    /// </summary>
    internal static class ConstantsDB
    {
        /// <summary>
        /// Data field of the fields that read their value from the data row themselves.
        /// </summary>
        public const string ColumnName_DataRowAll_ColumnValue = "ColumnValue";
    }
}
