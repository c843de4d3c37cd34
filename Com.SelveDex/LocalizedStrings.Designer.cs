[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class LocalizedStrings {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal LocalizedStrings() {
    }
    
    internal static global::System.Resources.ResourceManager ResourceManager() {
        if (object.ReferenceEquals(resourceMan, null)) {
            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Com.SelveDex.Web.App_GlobalResources.Resources", typeof(LocalizedStrings).Assembly);
            resourceMan = temp;
        }
        return resourceMan;
    }
    
    internal static global::System.Globalization.CultureInfo Culture() {
        return resourceCulture;
    }
    
    internal static void ResourceManager(global::System.Globalization.CultureInfo culture) {
        resourceCulture = culture;
    }
    
    internal static string GetResourceText1() {
        return ResourceManager().GetString(StringLookup.Get(-232197060), resourceCulture);
    }
    
    internal static string GetResourceText2() {
        return ResourceManager().GetString(StringLookup.Get(-232197033), resourceCulture);
    }
    
    internal static string GetResourceText3() {
        return ResourceManager().GetString(StringLookup.Get(-232197007), resourceCulture);
    }
    
    internal static string GetResourceText4() {
        return ResourceManager().GetString(StringLookup.Get(-232207465), resourceCulture);
    }
}
