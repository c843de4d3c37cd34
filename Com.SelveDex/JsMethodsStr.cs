namespace Com.SelveDex
{
    /// <summary>
    /// Methods that the page scripts call on AjCa.aspx.
    /// </summary>
    internal static class JsMethodsStr
    {
        /// <summary>
        /// Saves whether the signed-in user shows the menu; the new state is in the "value" field.
        /// </summary>
        public const string MethodChangeStateShowMenu = "changeStateShowMenu";
    }
}
