namespace Com.SelveDex
{
    /// <summary>
    /// Names used by the application event, archive and menu-state pages; the texts are in
    /// Str.resx.
    /// </summary>
    internal static partial class Str
    {
        /// <summary>
        /// Form field of the value posted to AjCa.aspx.
        /// </summary>
        public const string Value = "value";

        /// <summary>
        /// Prefix of the page's local resource that names a script editor, followed by the
        /// editor's ID (e.g. "Label_aeStart").
        /// </summary>
        public const string Label = "Label_";

        /// <summary>
        /// The archive page, which the path link points back to with the object's type and id.
        /// </summary>
        public const string EditPage = "Archive.aspx";
    }
}
