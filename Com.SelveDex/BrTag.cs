namespace Com.SelveDex
{
    /// <summary>
    /// The line break put between the column checkboxes of the master-detail relation page.
    /// </summary>
    internal static class BrTag
    {
        public const string VALUE = "<br />";
    }
}
