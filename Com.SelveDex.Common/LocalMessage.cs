/// <summary>
/// Messages of the rule checks.
/// The texts are read by key (class name, underscore, member name) from the assembly's
/// LocalizedResources resource set; a key it does not hold gives null.
/// </summary>
internal static class LocalMessage
{
    private static string GetText(string key)
    {
        return LocalizedResources.GetResourceManager().GetString("LocalMessage_" + key);
    }

    internal static string NullValueInMandatoryColumn { get { return GetText("NullValueInMandatoryColumn"); } }
}
