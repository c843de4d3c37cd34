namespace Com.SelveDex
{
    public partial class CircleSourceData
    {
        /// <summary>
        /// Texts of the page read by key (CircleSourceDataTexts.resx).
        /// </summary>
        private static class Localize
        {
            /// <summary>
            /// The text of the key in the current UI culture, or null for an unknown key.
            /// </summary>
            public static string GetElementNameI18n(string key)
            {
                return CircleSourceDataTexts.ResourceManager.GetString(key, CircleSourceDataTexts.Culture);
            }
        }
    }
}
