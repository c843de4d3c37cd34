/// <summary>
/// Messages of the model checks.
/// The texts are read by key (class name, underscore, member name) from the assembly's
/// LocalizedResources resource set; a key it does not hold gives null.
/// </summary>
internal static class WorkflowMessages
{
    private static string GetText(string key)
    {
        return LocalizedResources.GetResourceManager().GetString("WorkflowMessages_" + key);
    }

    internal static string App_Model_DoesNotUse { get { return GetText("App_Model_DoesNotUse"); } }
}
