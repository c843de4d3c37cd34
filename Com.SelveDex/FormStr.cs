namespace Com.SelveDex
{
    /// <summary>
    /// Names of the form fields that the page scripts post to AjCa.aspx.
    /// </summary>
    internal static class FormStr
    {
        /// <summary>
        /// Field naming the method the call asks for (one of <see cref="JsMethodsStr"/>).
        /// </summary>
        public const string Method = "method";
    }
}
