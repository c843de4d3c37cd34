namespace Com.SelveDex
{
    /// <summary>
    /// Names under which a page hands its message on to AccessDenied.aspx: the request item set by
    /// PageBase and JSForm before the transfer (also read from the query string), and the item of a
    /// message raised by the system.
    /// </summary>
    internal static class MessageStr
    {
        public const string AccessDeniedPageErrorMessageStr = "ErrorText";
        public const string AccessDeniedPageSystemErrorMessageStr = "SystemErrorText";
    }
}
