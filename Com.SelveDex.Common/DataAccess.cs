/// <summary>
/// Column and parameter names shared by several data classes.
/// </summary>
internal static class DataAccess
{
    internal const string Id = "Id";
    internal const string Order = "Order";
    internal const string Creator = "Creator";
    internal const string Modifier = "Modifier";
    internal const string ColumnClassDefId = "ColumnClassDefId";
}
