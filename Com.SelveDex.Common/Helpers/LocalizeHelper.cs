/*
 * Returns one of two localized resource texts, chosen by the boolean value.
 */
namespace Com.SelveDex.Common.Helpers
{
    public static class LocalizeHelper
    {
        public static string Localize(bool value)
        {
            return value ? LocalizedResources.LocalizedText803() : LocalizedResources.LocalizedText791();
        }

    }
}
