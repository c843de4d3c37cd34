[System.Diagnostics.DebuggerNonUserCodeAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
internal sealed class MessageResources
{
    private static System.Resources.ResourceManager resourceManager;
    private static System.Globalization.CultureInfo resourceCulture;
    internal MessageResources()
    {
    }
    internal static System.Resources.ResourceManager GetResourceManager()
    {
        if (object.ReferenceEquals(resourceManager, null))
        {
            System.Resources.ResourceManager manager = new System.Resources.ResourceManager(ResourceNameLookup.GetName(184174600), typeof(MessageResources).Assembly);
            resourceManager = manager;
        }
        return resourceManager;
    }
    internal static System.Globalization.CultureInfo GetResourceCulture()
    {
        return resourceCulture;
    }
    internal static void SetResourceCulture(System.Globalization.CultureInfo culture)
    {
        resourceCulture = culture;
    }
    internal static string GetFirstMessage()
    {
        return GetResourceManager().GetString(ResourceNameLookup.GetName(184174621), resourceCulture);
    }
    internal static string GetSecondMessage()
    {
        return GetResourceManager().GetString(ResourceNameLookup.GetName(184174637), resourceCulture);
    }
    internal static string GetThirdMessage()
    {
        return GetResourceManager().GetString(ResourceNameLookup.GetName(184174654), resourceCulture);
    }
}
