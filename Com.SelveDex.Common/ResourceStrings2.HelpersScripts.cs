/// <summary>
/// Accessors of the texts of the helpers and script objects (Helpers, Scripts). Each text is read from
/// the same resource set as the other accessors, under a key equal to the accessor's name.
/// </summary>
internal sealed partial class ResourceStrings2
{
    /// <summary>
    /// Each CalculateWorkTime accessor reads its own key; no text is derived from another or
    /// cached, so every call repeats the lookup.
    /// </summary>
    internal static string CalculateWorkTimeConfigurationIsEmpty()
    {
        return GetResourceManager().GetString("CalculateWorkTimeConfigurationIsEmpty", resourceCulture);
    }

    internal static string CalculateWorkTimeFromMinuteIsNegative()
    {
        return GetResourceManager().GetString("CalculateWorkTimeFromMinuteIsNegative", resourceCulture);
    }

    internal static string CalculateWorkTimeScriptForInitializationIsNotExists()
    {
        return GetResourceManager().GetString("CalculateWorkTimeScriptForInitializationIsNotExists", resourceCulture);
    }

    internal static string CalculateWorkTimeToMinuteIsNegative()
    {
        return GetResourceManager().GetString("CalculateWorkTimeToMinuteIsNegative", resourceCulture);
    }

    /// <summary>
    /// The long literal must match the resource entry exactly, because GetString takes the key as
    /// it stands.
    /// </summary>
    internal static string DataFilter_OperatorJeProTypStringDatavWhoVyssimVyctem()
    {
        return GetResourceManager().GetString("DataFilter_OperatorJeProTypStringDatavWhoVyssimVyctem", resourceCulture);
    }

    /// <summary>
    /// The DottedText_InvalidInputText keys, numbered up to 5, are five separate entries; the
    /// number belongs to the key and selects nothing at run time.
    /// </summary>
    internal static string DottedText_InvalidInputText()
    {
        return GetResourceManager().GetString("DottedText_InvalidInputText", resourceCulture);
    }

    internal static string DottedText_InvalidInputText2()
    {
        return GetResourceManager().GetString("DottedText_InvalidInputText2", resourceCulture);
    }

    internal static string DottedText_InvalidInputText3()
    {
        return GetResourceManager().GetString("DottedText_InvalidInputText3", resourceCulture);
    }

    internal static string DottedText_InvalidInputText4()
    {
        return GetResourceManager().GetString("DottedText_InvalidInputText4", resourceCulture);
    }

    internal static string DottedText_InvalidInputText5()
    {
        return GetResourceManager().GetString("DottedText_InvalidInputText5", resourceCulture);
    }

    /// <summary>
    /// Mixed case and underscores in this key are significant, so the literal must stay identical
    /// to the entry name.
    /// </summary>
    internal static string Expression_Does_Not_Know_Which_Classdef()
    {
        return GetResourceManager().GetString("Expression_Does_Not_Know_Which_Classdef", resourceCulture);
    }

    /// <summary>
    /// The Filtr_ keys are passed as written, prefix included, and are distinct from any key with
    /// the DataFilter_ or another prefix.
    /// </summary>
    internal static string Filtr_Column07csIsNotBracket()
    {
        return GetResourceManager().GetString("Filtr_Column07csIsNotBracket", resourceCulture);
    }

    internal static string Filtr_KodSloupceNelzeVyhodnot()
    {
        return GetResourceManager().GetString("Filtr_KodSloupceNelzeVyhodnot", resourceCulture);
    }

    internal static string Filtr_NemohlNajitPrvek()
    {
        return GetResourceManager().GetString("Filtr_NemohlNajitPrvek", resourceCulture);
    }

    internal static string Filtr_NemohlPrevestNaIdPoddleZadanehoCislaZaznamu()
    {
        return GetResourceManager().GetString("Filtr_NemohlPrevestNaIdPoddleZadanehoCislaZaznamu", resourceCulture);
    }

    internal static string Filtr_NemohlPrevestNaIdPoddleZadanehoNazvuLog()
    {
        return GetResourceManager().GetString("Filtr_NemohlPrevestNaIdPoddleZadanehoNazvuLog", resourceCulture);
    }

    internal static string Filtr_NemohlPrevestNaIdPoddleZadanehoNazvuPro()
    {
        return GetResourceManager().GetString("Filtr_NemohlPrevestNaIdPoddleZadanehoNazvuPro", resourceCulture);
    }

    /// <summary>
    /// Like the other Filtr_ accessors, this one returns the entry text unformatted, or null when
    /// no culture on the fallback chain holds the key.
    /// </summary>
    internal static string Filtr_NepodvorovanyOperator()
    {
        return GetResourceManager().GetString("Filtr_NepodvorovanyOperator", resourceCulture);
    }

    internal static string Filtr_PrazdnyCodePro_Sloupce()
    {
        return GetResourceManager().GetString("Filtr_PrazdnyCodePro_Sloupce", resourceCulture);
    }

    internal static string Filtr_RodicSpecOperatorPouzzeProRovnostAleJeZadan()
    {
        return GetResourceManager().GetString("Filtr_RodicSpecOperatorPouzzeProRovnostAleJeZadan", resourceCulture);
    }

    internal static string Filtr_RodicSpecZadananCodeDlouhy0JeSpoleHierarch()
    {
        return GetResourceManager().GetString("Filtr_RodicSpecZadananCodeDlouhy0JeSpoleHierarch", resourceCulture);
    }

    internal static string Filtr_RodicSpec_NeniValidniCodeDlouhAnebDatavWhoVyssim()
    {
        return GetResourceManager().GetString("Filtr_RodicSpec_NeniValidniCodeDlouhAnebDatavWhoVyssim", resourceCulture);
    }

    /// <summary>
    /// The digits inside this key are part of the entry name and are not filled in or changed by
    /// the code.
    /// </summary>
    internal static string Filtr_V12SloupceZadaneIdNeexistujeNeboJeVyrazen()
    {
        return GetResourceManager().GetString("Filtr_V12SloupceZadaneIdNeexistujeNeboJeVyrazen", resourceCulture);
    }

    /// <summary>
    /// From here on the accessors are properties rather than methods, but each getter still runs
    /// the lookup on every read, so two reads can return different text if resourceCulture changes
    /// in between.
    /// </summary>
    internal static string WORK_TIME_CACNDLAR_IS_DELETED
    {
        get { return GetResourceManager().GetString("WORK_TIME_CACNDLAR_IS_DELETED", resourceCulture); }
    }

    internal static string WORK_TIME_CACNDLAR_RIGHT
    {
        get { return GetResourceManager().GetString("WORK_TIME_CACNDLAR_RIGHT", resourceCulture); }
    }

    /// <summary>
    /// WORK_TIME_CLASS_NO_ENABLED and WORK_TIME_COLUMN_NO_ENABLED are separate entries; the key is
    /// passed with its underscores and upper case exactly as written.
    /// </summary>
    internal static string WORK_TIME_CLASS_NO_ENABLED
    {
        get { return GetResourceManager().GetString("WORK_TIME_CLASS_NO_ENABLED", resourceCulture); }
    }

    internal static string WORK_TIME_COLUMN_NO_ENABLED
    {
        get { return GetResourceManager().GetString("WORK_TIME_COLUMN_NO_ENABLED", resourceCulture); }
    }

    /// <summary>
    /// The INDEX_NOT_EXISTS properties for day occurrence, month and week each read their own key
    /// and share no text.
    /// </summary>
    internal static string WORK_TIME_DAY_OCCURENCY_INDEX_NOT_EXISTS
    {
        get { return GetResourceManager().GetString("WORK_TIME_DAY_OCCURENCY_INDEX_NOT_EXISTS", resourceCulture); }
    }

    internal static string WORK_TIME_MODEL_NOT_ENABLED_OR_DELETED
    {
        get { return GetResourceManager().GetString("WORK_TIME_MODEL_NOT_ENABLED_OR_DELETED", resourceCulture); }
    }

    internal static string WORK_TIME_MODEL_NO_ENABLED
    {
        get { return GetResourceManager().GetString("WORK_TIME_MODEL_NO_ENABLED", resourceCulture); }
    }

    internal static string WORK_TIME_MONTH_INDEX_NOT_EXISTS
    {
        get { return GetResourceManager().GetString("WORK_TIME_MONTH_INDEX_NOT_EXISTS", resourceCulture); }
    }

    /// <summary>
    /// Being a property, this getter is read without parentheses; it takes no arguments, so it
    /// returns the raw stored text.
    /// </summary>
    internal static string WORK_TIME_WEEK_INDEX_NOT_EXISTS
    {
        get { return GetResourceManager().GetString("WORK_TIME_WEEK_INDEX_NOT_EXISTS", resourceCulture); }
    }

    /// <summary>
    /// Passes its three-letter name on as the key unchanged, like the other short-named accessors.
    /// </summary>
    internal static string bws()
    {
        return GetResourceManager().GetString("bws", resourceCulture);
    }
}
