/// <summary>
/// Accessors of the texts of the entities. Each text is read from the same resource set as the
/// other accessors, under a key equal to the accessor's name.
/// </summary>
internal sealed partial class ResourceStrings2
{
    /// <summary>
    /// The DataRow_ keys carry that prefix as written; nothing maps the prefix, so the literal and
    /// the entry must agree exactly.
    /// </summary>
    internal static string DataRow_GlobalSupportErrorColumn()
    {
        return GetResourceManager().GetString("DataRow_GlobalSupportErrorColumn", resourceCulture);
    }

    internal static string DataRow_GlobalSupportErrorCode()
    {
        return GetResourceManager().GetString("DataRow_GlobalSupportErrorCode", resourceCulture);
    }

    internal static string DataRow_GlobalSupportErrorClassLink()
    {
        return GetResourceManager().GetString("DataRow_GlobalSupportErrorClassLink", resourceCulture);
    }

    /// <summary>
    /// The literal keeps the resource entry's own spelling; changing it here alone makes GetString
    /// miss and return null.
    /// </summary>
    internal static string DataRow_CasheClassLinkIsNotAllowClassLink()
    {
        return GetResourceManager().GetString("DataRow_CasheClassLinkIsNotAllowClassLink", resourceCulture);
    }

    internal static string DataRow_ClassLinkPersonIsLastColumnInPath()
    {
        return GetResourceManager().GetString("DataRow_ClassLinkPersonIsLastColumnInPath", resourceCulture);
    }

    internal static string DataRow_ClassLinkMultiValueIsLastColumnInPath()
    {
        return GetResourceManager().GetString("DataRow_ClassLinkMultiValueIsLastColumnInPath", resourceCulture);
    }

    internal static string DataRow_DataRowPropertyColumnIsNotAllowType()
    {
        return GetResourceManager().GetString("DataRow_DataRowPropertyColumnIsNotAllowType", resourceCulture);
    }

    /// <summary>
    /// Reads through the same manager and the shared resourceCulture as the DataRow_ accessors
    /// above, so all of them answer in one language.
    /// </summary>
    internal static string JobStartProcessDeleteOldData()
    {
        return GetResourceManager().GetString("JobStartProcessDeleteOldData", resourceCulture);
    }
}
