namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Constants of the data rows: the suffixes of the extra values kept per class-link column,
    /// the date format of the texts written by the rows and the header of an appended comment.
    /// </summary>
    internal static class Const
    {
        /// <summary>
        /// Suffix of the key under which the display text of a class-link column is kept, e.g.
        /// "12_ClassLinkText" for column 12.
        /// </summary>
        public const string ColumnClassDef_ClassLinkText = "_ClassLinkText";

        /// <summary>
        /// Suffix of the key under which the row state of a class-link value is kept.
        /// </summary>
        public const string ColumnClassDef_ClassLinkState = "_ClassLinkState";

        public const string DateTimeFormat = "dd.MM.yyyy HH:mm:ss";

        /// <summary>
        /// Opening tag of the header line put before each comment added to a comment text.
        /// </summary>
        public const string NetteEditorBeginTagH3 = "<h3>";
    }
}
