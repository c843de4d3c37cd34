namespace Com.SelveDex.Common.Resources
{
    /// <summary>
    /// Messages about the layouts of the content pages. The texts are read by key (class name,
    /// underscore, member name) from the assembly's LocalizedResources resource set; a key it does
    /// not hold gives null.
    /// </summary>
    internal static class MessageForSkeleton
    {
        private static string GetText(string key)
        {
            return LocalizedResources.GetResourceManager().GetString("MessageForSkeleton_" + key);
        }

        internal static string LocContentPageTypeInvalid { get { return GetText("LocContentPageTypeInvalid"); } }
    }
}
