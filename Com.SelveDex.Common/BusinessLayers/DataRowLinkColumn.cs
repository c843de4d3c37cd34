namespace Com.SelveDex.Common.BusinessLayers
{
    /// <summary>
    /// Names of the parameters that a rule formula may use for linked rows.
    /// </summary>
    internal static class DataRowLinkColumn
    {
        /// <summary>
        /// The row the data came from (RuleBL registers it with no value).
        /// </summary>
        internal const string DataSourceDataRow = "DataSourceDataRow";
    }
}
