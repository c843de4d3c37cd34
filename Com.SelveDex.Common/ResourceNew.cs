/// <summary>
/// Messages of the query checks.
/// The texts are read by key (class name, underscore, member name) from the assembly's
/// LocalizedResources resource set; a key it does not hold gives null.
/// </summary>
internal static class ResourceNew
{
    private static string GetText(string key)
    {
        return LocalizedResources.GetResourceManager().GetString("ResourceNew_" + key);
    }

    internal static string ErrorDeleteQueryExistsRecordsFormat { get { return GetText("ErrorDeleteQueryExistsRecordsFormat"); } }
}
