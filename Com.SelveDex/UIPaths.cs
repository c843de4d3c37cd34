namespace Com.SelveDex
{
    /// <summary>
    /// Page addresses of the model script page, and the file path that a screen saver mark in a
    /// script ("[screensaver]name[/screensaver]") stands for.
    /// </summary>
    internal static class UIPaths
    {
        public const string ADMIN_MODEL_SCRIPTS = "ModelScripts.aspx";
        public const string MODEL_DETAIL = "ModelDetail.aspx";

        public const string SCREEN_SAVER_FILE = "ScreenSavers/";
        public const string SCREEN_SAVER_FILE_EXT = ".htm";
    }
}
