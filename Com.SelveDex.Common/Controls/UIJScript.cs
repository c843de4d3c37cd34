namespace Com.SelveDex.Common.Controls
{
    /// <summary>
    /// Client scripts of the items.
    /// </summary>
    internal static class UIJScript
    {
        /// <summary>
        /// With the client id of a text box and OpenUserAccountStatsWindowPar: opens the access log
        /// of the user account written in the box.
        /// </summary>
        public const string OpenUserAccountStatsWindow = "window.open('UserAccessLog.aspx?account=' + encodeURIComponent(document.getElementById('";
        public const string OpenUserAccountStatsWindowPar = "').value)); return false;";
    }
}
