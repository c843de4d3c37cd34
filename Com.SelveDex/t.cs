using System.Resources;

/// <summary>
/// Texts of the navigation controls, filters and charts of the web site, read by key from the
/// embedded t resource set; a key the resource set does not hold gives null.
/// </summary>
internal sealed class t
{
    /// <summary>
    /// Created on first use and reused afterwards. No lock guards the first call, so two threads
    /// may each create one, and the later assignment stays.
    /// </summary>
    private static ResourceManager resourceMan;
    /// <summary>
    /// Null until SetResourceCulture is called; GetString then uses the thread's current UI
    /// culture.
    /// </summary>
    private static System.Globalization.CultureInfo resourceCulture;

    internal static ResourceManager GetResourceManager()
    {
        if (resourceMan == null)
        {
            // The base name "t" has no namespace, so the embedded resource must be named
            // t.resources at the assembly root.
            resourceMan = new ResourceManager("t", typeof(t).Assembly);
        }
        return resourceMan;
    }

    /// <summary>
    /// The field is static, so the culture applies to every later lookup in the application domain,
    /// across requests and threads.
    /// </summary>
    internal static void SetResourceCulture(System.Globalization.CultureInfo culture)
    {
        resourceCulture = culture;
    }

    private static string GetText(string key)
    {
        // A missing key gives null. If no resource set is found for the culture or any fallback,
        // GetString throws MissingManifestResourceException.
        return GetResourceManager().GetString(key, resourceCulture);
    }

    /// <summary>
    /// Each accessor reads the key equal to its own name; renaming one breaks its lookup.
    /// </summary>
    internal static string eq() { return GetText("eq"); }
    internal static string er() { return GetText("er"); }
    internal static string es() { return GetText("es"); }
    internal static string et() { return GetText("et"); }
    internal static string eu() { return GetText("eu"); }
    internal static string ev() { return GetText("ev"); }
    internal static string ew() { return GetText("ew"); }
    internal static string ex() { return GetText("ex"); }
    internal static string ey() { return GetText("ey"); }
    internal static string ez() { return GetText("ez"); }
    internal static string fa() { return GetText("fa"); }
    internal static string fb() { return GetText("fb"); }
    internal static string fc() { return GetText("fc"); }
    internal static string fd() { return GetText("fd"); }
    internal static string fe() { return GetText("fe"); }
    internal static string ff() { return GetText("ff"); }
    internal static string fg() { return GetText("fg"); }
    internal static string fh() { return GetText("fh"); }
    internal static string fi() { return GetText("fi"); }
    internal static string fj() { return GetText("fj"); }
    internal static string fk() { return GetText("fk"); }
    internal static string fl() { return GetText("fl"); }
    internal static string fm() { return GetText("fm"); }
    internal static string fn() { return GetText("fn"); }
    internal static string it() { return GetText("it"); }
    internal static string jz() { return GetText("jz"); }
    internal static string ka() { return GetText("ka"); }
    internal static string kb() { return GetText("kb"); }
    internal static string kc() { return GetText("kc"); }
    internal static string ki() { return GetText("ki"); }
    internal static string km() { return GetText("km"); }
    internal static string kn() { return GetText("kn"); }
}
