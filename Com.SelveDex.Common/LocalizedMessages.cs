/// <summary>
/// Names and descriptions of the predefined and system columns that a new class gets.
/// The texts are read by key (class name, underscore, member name) from the assembly's
/// LocalizedResources resource set; a key it does not hold gives null.
/// </summary>
internal static class LocalizedMessages
{
    /// <summary>
    /// Prefixes the key with LocalizedMessages_, as LocalMessage prefixes its own keys with
    /// LocalMessage_, so both classes share one resource set without key clashes;
    /// ResourceManager.GetString picks the text for the current UI culture at each call, and
    /// nothing is cached here.
    /// </summary>
    private static string GetText(string key)
    {
        return LocalizedResources.GetResourceManager().GetString("LocalizedMessages_" + key);
    }

    /// <summary>
    /// The key is the string literal, not the method name: GetMessage01 reads
    /// LocalizedMessages_GetMessage01, with the leading zero, so a resource named
    /// LocalizedMessages_GetMessage1 would not be found.
    /// </summary>
    internal static string GetMessage01() { return GetText("GetMessage01"); }

    internal static string GetMessage02() { return GetText("GetMessage02"); }

    internal static string GetMessage03() { return GetText("GetMessage03"); }

    internal static string GetMessage04() { return GetText("GetMessage04"); }

    internal static string GetMessage05() { return GetText("GetMessage05"); }

    internal static string GetMessage06() { return GetText("GetMessage06"); }

    internal static string GetMessage07() { return GetText("GetMessage07"); }

    internal static string GetMessage08() { return GetText("GetMessage08"); }

    internal static string GetMessage09() { return GetText("GetMessage09"); }

    /// <summary>
    /// From here on the numbers need no leading zero; renaming a method leaves its key unchanged,
    /// while editing a literal needs the resource entry renamed with it.
    /// </summary>
    internal static string GetMessage10() { return GetText("GetMessage10"); }

    internal static string GetMessage11() { return GetText("GetMessage11"); }

    internal static string GetMessage12() { return GetText("GetMessage12"); }

    internal static string GetMessage13() { return GetText("GetMessage13"); }

    internal static string GetMessage14() { return GetText("GetMessage14"); }

    internal static string GetMessage15() { return GetText("GetMessage15"); }

    internal static string GetMessage16() { return GetText("GetMessage16"); }

    internal static string GetMessage17() { return GetText("GetMessage17"); }

    internal static string GetMessage18() { return GetText("GetMessage18"); }

    internal static string GetMessage19() { return GetText("GetMessage19"); }

    internal static string GetMessage20() { return GetText("GetMessage20"); }

    internal static string GetMessage21() { return GetText("GetMessage21"); }

    internal static string GetMessage22() { return GetText("GetMessage22"); }

    internal static string GetMessage23() { return GetText("GetMessage23"); }

    internal static string GetMessage24() { return GetText("GetMessage24"); }

    internal static string GetMessage25() { return GetText("GetMessage25"); }

    internal static string GetMessage26() { return GetText("GetMessage26"); }

    internal static string GetMessage27() { return GetText("GetMessage27"); }

    internal static string GetMessage28() { return GetText("GetMessage28"); }

    internal static string GetMessage29() { return GetText("GetMessage29"); }

    internal static string GetMessage30() { return GetText("GetMessage30"); }

    internal static string GetMessage31() { return GetText("GetMessage31"); }

    internal static string GetMessage32() { return GetText("GetMessage32"); }

    internal static string GetMessage33() { return GetText("GetMessage33"); }

    internal static string GetMessage34() { return GetText("GetMessage34"); }

    /// <summary>
    /// GetMessage35 is the last key read; a further text needs both a new method and an entry named
    /// LocalizedMessages_GetMessage36 in the resource set.
    /// </summary>
    internal static string GetMessage35() { return GetText("GetMessage35"); }
}
