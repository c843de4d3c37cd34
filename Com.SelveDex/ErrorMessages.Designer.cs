[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class ErrorMessages {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    internal ErrorMessages() {
    }
    
    internal static global::System.Resources.ResourceManager ResourceManager() {
        if (object.ReferenceEquals(resourceMan, null)) {
            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(StringLookup.Get(-232224077), typeof(ErrorMessages).Assembly);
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
    
    internal static string GetResourceText01() {
        return ResourceManager().GetString(StringLookup.Get(-232224092), resourceCulture);
    }
    
    internal static string GetResourceText02() {
        return ResourceManager().GetString(StringLookup.Get(-232224042), resourceCulture);
    }
    
    internal static string GetResourceText03() {
        return ResourceManager().GetString(StringLookup.Get(-232224060), resourceCulture);
    }
    
    internal static string GetResourceText04() {
        return ResourceManager().GetString(StringLookup.Get(-232224011), resourceCulture);
    }
    
    internal static string GetResourceText05() {
        return ResourceManager().GetString(StringLookup.Get(-232224024), resourceCulture);
    }
    
    internal static string GetResourceText06() {
        return ResourceManager().GetString(StringLookup.Get(-232224225), resourceCulture);
    }
    
    internal static string GetResourceText07() {
        return ResourceManager().GetString(StringLookup.Get(-232224238), resourceCulture);
    }
    
    internal static string GetResourceText08() {
        return ResourceManager().GetString(StringLookup.Get(-232224255), resourceCulture);
    }
    
    internal static string GetResourceText09() {
        return ResourceManager().GetString(StringLookup.Get(-232224207), resourceCulture);
    }
    
    internal static string GetResourceText10() {
        return ResourceManager().GetString(StringLookup.Get(-232224167), resourceCulture);
    }
    
    internal static string GetResourceText11() {
        return ResourceManager().GetString(StringLookup.Get(-232224182), resourceCulture);
    }
    
    internal static string GetResourceText12() {
        return ResourceManager().GetString(StringLookup.Get(-232224137), resourceCulture);
    }
    
    internal static string GetResourceText13() {
        return ResourceManager().GetString(StringLookup.Get(-232224355), resourceCulture);
    }
    
    internal static string GetResourceText14() {
        return ResourceManager().GetString(StringLookup.Get(-232224379), resourceCulture);
    }
    
    internal static string GetResourceText15() {
        return ResourceManager().GetString(StringLookup.Get(-232224339), resourceCulture);
    }
    
    internal static string GetResourceText16() {
        return ResourceManager().GetString(StringLookup.Get(-232224290), resourceCulture);
    }
    
    internal static string GetResourceText17() {
        return ResourceManager().GetString(StringLookup.Get(-232224318), resourceCulture);
    }
    
    internal static string GetResourceText18() {
        return ResourceManager().GetString(StringLookup.Get(-232224270), resourceCulture);
    }
    
    internal static string GetResourceText19() {
        return ResourceManager().GetString(StringLookup.Get(-232224488), resourceCulture);
    }
    
    internal static string GetResourceText20() {
        return ResourceManager().GetString(StringLookup.Get(-232224512), resourceCulture);
    }
    
    internal static string GetResourceText21() {
        return ResourceManager().GetString(StringLookup.Get(-232224467), resourceCulture);
    }
    
    internal static string GetResourceText22() {
        return ResourceManager().GetString(StringLookup.Get(-232224420), resourceCulture);
    }
    
    internal static string GetResourceText23() {
        return ResourceManager().GetString(StringLookup.Get(-232224433), resourceCulture);
    }
    
    internal static string GetResourceText24() {
        return ResourceManager().GetString(StringLookup.Get(-232224395), resourceCulture);
    }
    
    internal static string GetResourceText25() {
        return ResourceManager().GetString(StringLookup.Get(-232224405), resourceCulture);
    }
    
    internal static string GetResourceText26() {
        return ResourceManager().GetString(StringLookup.Get(-232224624), resourceCulture);
    }
    
    internal static string GetResourceText27() {
        return ResourceManager().GetString(StringLookup.Get(-232224583), resourceCulture);
    }
    
    internal static string GetResourceText28() {
        return ResourceManager().GetString(StringLookup.Get(-232224598), resourceCulture);
    }
    
    internal static string GetResourceText29() {
        return ResourceManager().GetString(StringLookup.Get(-232224569), resourceCulture);
    }
    
    internal static string GetResourceText30() {
        return ResourceManager().GetString(StringLookup.Get(-232224532), resourceCulture);
    }
    
    internal static string GetResourceText31() {
        return ResourceManager().GetString(StringLookup.Get(-232224747), resourceCulture);
    }
    
    internal static string GetResourceText32() {
        return ResourceManager().GetString(StringLookup.Get(-232224764), resourceCulture);
    }
    
    internal static string GetResourceText33() {
        return ResourceManager().GetString(StringLookup.Get(-232224715), resourceCulture);
    }
    
    internal static string GetResourceText34() {
        return ResourceManager().GetString(StringLookup.Get(-232224736), resourceCulture);
    }
    
    internal static string GetResourceText35() {
        return ResourceManager().GetString(StringLookup.Get(-232224688), resourceCulture);
    }
    
    internal static string GetResourceText36() {
        return ResourceManager().GetString(StringLookup.Get(-232224651), resourceCulture);
    }
    
    internal static string GetResourceText37() {
        return ResourceManager().GetString(StringLookup.Get(-232224670), resourceCulture);
    }
    
    internal static string GetResourceText38() {
        return ResourceManager().GetString(StringLookup.Get(-232222836), resourceCulture);
    }
    
    internal static string GetResourceText39() {
        return ResourceManager().GetString(StringLookup.Get(-232222846), resourceCulture);
    }
    
    internal static string GetResourceText40() {
        return ResourceManager().GetString(StringLookup.Get(-232222805), resourceCulture);
    }
    
    internal static string GetResourceText41() {
        return ResourceManager().GetString(StringLookup.Get(-232222770), resourceCulture);
    }
    
    internal static string GetResourceText42() {
        return ResourceManager().GetString(StringLookup.Get(-232222729), resourceCulture);
    }
    
    internal static string GetResourceText43() {
        return ResourceManager().GetString(StringLookup.Get(-232222746), resourceCulture);
    }
    
    internal static string GetResourceText44() {
        return ResourceManager().GetString(StringLookup.Get(-232222954), resourceCulture);
    }
    
    internal static string GetResourceText45() {
        return ResourceManager().GetString(StringLookup.Get(-232222975), resourceCulture);
    }
    
    internal static string GetResourceText46() {
        return ResourceManager().GetString(StringLookup.Get(-232222922), resourceCulture);
    }
    
    internal static string GetResourceText47() {
        return ResourceManager().GetString(StringLookup.Get(-232222891), resourceCulture);
    }
    
    internal static string GetResourceText48() {
        return ResourceManager().GetString(StringLookup.Get(-232222909), resourceCulture);
    }
    
    internal static string GetResourceText49() {
        return ResourceManager().GetString(StringLookup.Get(-232222879), resourceCulture);
    }
    
    internal static string GetResourceText50() {
        return ResourceManager().GetString(StringLookup.Get(-232223088), resourceCulture);
    }
    
    internal static string GetResourceText51() {
        return ResourceManager().GetString(StringLookup.Get(-232223101), resourceCulture);
    }
    
    internal static string GetResourceText52() {
        return ResourceManager().GetString(StringLookup.Get(-232223068), resourceCulture);
    }
    
    internal static string GetResourceText53() {
        return ResourceManager().GetString(StringLookup.Get(-232223020), resourceCulture);
    }
    
    internal static string GetResourceText54() {
        return ResourceManager().GetString(StringLookup.Get(-232223035), resourceCulture);
    }
    
    internal static string GetResourceText55() {
        return ResourceManager().GetString(StringLookup.Get(-232222995), resourceCulture);
    }
    
    internal static string GetResourceText56() {
        return ResourceManager().GetString(StringLookup.Get(-232223202), resourceCulture);
    }
    
    internal static string GetResourceText57() {
        return ResourceManager().GetString(StringLookup.Get(-232223221), resourceCulture);
    }
    
    internal static string GetResourceText58() {
        return ResourceManager().GetString(StringLookup.Get(-232223182), resourceCulture);
    }
    
    internal static string GetResourceText59() {
        return ResourceManager().GetString(StringLookup.Get(-232223137), resourceCulture);
    }
    
    internal static string GetResourceText60() {
        return ResourceManager().GetString(StringLookup.Get(-232223158), resourceCulture);
    }
    
    internal static string GetResourceText61() {
        return ResourceManager().GetString(StringLookup.Get(-232243601), resourceCulture);
    }
    
    internal static string GetResourceText62() {
        return ResourceManager().GetString(StringLookup.Get(-232223116), resourceCulture);
    }
}
