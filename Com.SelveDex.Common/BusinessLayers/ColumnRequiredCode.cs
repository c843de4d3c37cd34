namespace Com.SelveDex.Common.BusinessLayers
{
    /// <summary>
    /// Codes of the columns that every row has (the rules read them by code).
    /// </summary>
    internal static class ColumnRequiredCode
    {
        internal const string Id = "Id";
        internal const string ShortDescription = "ShortDescription";
    }
}
