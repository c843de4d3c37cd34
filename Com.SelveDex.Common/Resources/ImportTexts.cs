namespace Com.SelveDex.Common.Resources
{
    /// <summary>
    /// Texts of the imports (format names, run name, unknown result status). The texts are read by
    /// key (class name, underscore, member name) from the assembly's LocalizedResources resource
    /// set; a key it does not hold gives null.
    /// </summary>
    internal static class ImportTexts
    {
        private static string GetText(string key)
        {
            return LocalizedResources.GetResourceManager().GetString("ImportTexts_" + key);
        }

        internal static string ImportFormat0 { get { return GetText("ImportFormat0"); } }

        internal static string ImportFormat1 { get { return GetText("ImportFormat1"); } }

        internal static string Error { get { return GetText("Error"); } }

        internal static string UnknowCode { get { return GetText("UnknowCode"); } }

        internal static string Run { get { return GetText("Run"); } }
    }
}
