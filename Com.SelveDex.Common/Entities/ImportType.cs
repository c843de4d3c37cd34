namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Kinds of import offered in the menus and by the import buttons.
    /// </summary>
    public enum ImportType
    {
        Import,
        Query,
        Excel,
        Model
    }
}
