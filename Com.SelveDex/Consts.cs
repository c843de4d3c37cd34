namespace Com.SelveDex
{
    /// <summary>
    /// Grid commands of the language list and the functions of the user page script that the role
    /// pages call.
    /// </summary>
    internal static class Consts
    {
        /// <summary>
        /// Command of the language grid's row button (localizes the data of that language).
        /// </summary>
        public const string Row = "LocalizeData";

        public const string CNClientScriptSetFocusFirstEditControl = "SetFocusFirstEditControl";
        public const string CNClientScriptSetFocusToGridViewDefaultEditControl = "SetFocusToGridViewDefaultEditControl";
        public const string CNClientScriptAfterSave = "AfterSave";

        /// <summary>
        /// A deleted person in the member list of a role.
        /// </summary>
        public const string CNColorStringTitle = "<span class=\"deleted\">{0}</span>";
    }
}
