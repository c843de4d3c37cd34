/// <summary>
/// Accessors of the texts of the data access classes. Each text is read from the same resource set
/// as the other accessors, under a key equal to the accessor's name.
/// </summary>
internal sealed partial class ResourceStrings2
{
    internal static string GetErrorUnableToSaveUQIndex()
    {
        return GetResourceManager().GetString("GetErrorUnableToSaveUQIndex", resourceCulture);
    }

    internal static string UniqueConstraintColumn()
    {
        return GetResourceManager().GetString("UniqueConstraintColumn", resourceCulture);
    }

    internal static string ClassLinkOutsideModel()
    {
        return GetResourceManager().GetString("ClassLinkOutsideModel", resourceCulture);
    }

    internal static string WhereClauseColumnUndefined()
    {
        return GetResourceManager().GetString("WhereClauseColumnUndefined", resourceCulture);
    }

    internal static string GetResourceText446()
    {
        return GetResourceManager().GetString("GetResourceText446", resourceCulture);
    }

    internal static string GetResourceText457()
    {
        return GetResourceManager().GetString("GetResourceText457", resourceCulture);
    }

    internal static string GetResourceText565()
    {
        return GetResourceManager().GetString("GetResourceText565", resourceCulture);
    }

    internal static string GetResourceText635()
    {
        return GetResourceManager().GetString("GetResourceText635", resourceCulture);
    }

    internal static string GetResourceText646()
    {
        return GetResourceManager().GetString("GetResourceText646", resourceCulture);
    }

    internal static string GetResourceText657()
    {
        return GetResourceManager().GetString("GetResourceText657", resourceCulture);
    }

    /// <summary>
    /// Name of the insert operation in the change history of a row.
    /// </summary>
    internal static string Insert
    {
        get { return GetResourceManager().GetString("Insert", resourceCulture); }
    }

    /// <summary>
    /// Name of the update operation in the change history of a row.
    /// </summary>
    internal static string Update
    {
        get { return GetResourceManager().GetString("Update", resourceCulture); }
    }

    /// <summary>
    /// Name of the delete operation in the change history of a row.
    /// </summary>
    internal static string Delete
    {
        get { return GetResourceManager().GetString("Delete", resourceCulture); }
    }
}
