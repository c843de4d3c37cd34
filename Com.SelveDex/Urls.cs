namespace Com.SelveDex
{
    /// <summary>
    /// Virtual paths of the user controls the pages load.
    /// </summary>
    internal static class Urls
    {
        public static class Controls
        {
            public const string CheckBoxRowItemUC = "~/Controls/CheckBoxRowItemUC.ascx";
        }
    }
}
