/// <summary>
/// Accessors of the texts of the common controls. Each text is read from the same resource set
/// as the other accessors, under a key equal to the accessor's name.
/// </summary>
internal sealed partial class ResourceStrings2
{
    /// <summary>
    /// Each call first asks GetResourceManager() for the manager and then asks it for the text;
    /// this class keeps nothing between calls.
    /// </summary>
    internal static string GetMoreText()
    {
        return GetResourceManager().GetString("GetMoreText", resourceCulture);
    }

    /// <summary>
    /// FileItemFormat1 and FileItemFormat2 are separate entries read under their own keys; the
    /// digit is part of the key and is not an index into one entry.
    /// </summary>
    internal static string FileItemFormat1()
    {
        return GetResourceManager().GetString("FileItemFormat1", resourceCulture);
    }

    internal static string FileItemFormat2()
    {
        return GetResourceManager().GetString("FileItemFormat2", resourceCulture);
    }

    /// <summary>
    /// The key is the method name verbatim, and the accessor does nothing beyond the lookup.
    /// </summary>
    internal static string bwv()
    {
        return GetResourceManager().GetString("bwv", resourceCulture);
    }

    internal static string bxf()
    {
        return GetResourceManager().GetString("bxf", resourceCulture);
    }

    internal static string bxg()
    {
        return GetResourceManager().GetString("bxg", resourceCulture);
    }

    /// <summary>
    /// The six ColumnHeaderText_ accessors each read one entry; the shared prefix is written into
    /// every key and is not added by code.
    /// </summary>
    internal static string ColumnHeaderText_HistoryRowId()
    {
        return GetResourceManager().GetString("ColumnHeaderText_HistoryRowId", resourceCulture);
    }

    internal static string ColumnHeaderText_DateInserted()
    {
        return GetResourceManager().GetString("ColumnHeaderText_DateInserted", resourceCulture);
    }

    internal static string ColumnHeaderText_PersonInsertedShort()
    {
        return GetResourceManager().GetString("ColumnHeaderText_PersonInsertedShort", resourceCulture);
    }

    internal static string ColumnHeaderText_PersonEditedShort()
    {
        return GetResourceManager().GetString("ColumnHeaderText_PersonEditedShort", resourceCulture);
    }

    internal static string ColumnHeaderText_ParentLinkInsertedOrEdited()
    {
        return GetResourceManager().GetString("ColumnHeaderText_ParentLinkInsertedOrEdited", resourceCulture);
    }

    internal static string ColumnHeaderText_ChildLinkInsertedOrEdited()
    {
        return GetResourceManager().GetString("ColumnHeaderText_ChildLinkInsertedOrEdited", resourceCulture);
    }

    /// <summary>
    /// Returns the text as stored, with no arguments applied, as GetInvalidMaxValueFormat and
    /// GetInvalidDefaultValueFormat below also do.
    /// </summary>
    internal static string GetInvalidMinValueFormat()
    {
        return GetResourceManager().GetString("GetInvalidMinValueFormat", resourceCulture);
    }

    internal static string GetInvalidMaxValueFormat()
    {
        return GetResourceManager().GetString("GetInvalidMaxValueFormat", resourceCulture);
    }

    internal static string GetInvalidDefaultValueFormat()
    {
        return GetResourceManager().GetString("GetInvalidDefaultValueFormat", resourceCulture);
    }

    internal static string MsUnknownTimeZone()
    {
        return GetResourceManager().GetString("MsUnknownTimeZone", resourceCulture);
    }

    internal static string UITableConstructionExceptionInvalidMaxColumn()
    {
        return GetResourceManager().GetString("UITableConstructionExceptionInvalidMaxColumn", resourceCulture);
    }
}
