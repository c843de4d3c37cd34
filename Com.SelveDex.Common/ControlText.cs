/// <summary>
/// Labels of the web-part settings.
/// The texts are read by key (class name, underscore, member name) from the assembly's
/// LocalizedResources resource set; a key it does not hold gives null.
/// </summary>
internal static class ControlText
{
    private static string GetText(string key)
    {
        return LocalizedResources.GetResourceManager().GetString("ControlText_" + key);
    }

    internal static string CmDoNotShowPicture { get { return GetText("CmDoNotShowPicture"); } }
}
