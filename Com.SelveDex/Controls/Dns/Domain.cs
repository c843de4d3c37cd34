using System.Resources;

namespace Com.SelveDex.Controls.Dns
{
    /// <summary>
    /// Translates the fixed link texts of the navigation controls through the embedded Domain
    /// resource set; a text the resource set does not hold is shown as it is.
    /// </summary>
    internal static class Domain
    {
        private static ResourceManager resourceMan;

        private static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Com.SelveDex.Controls.Dns.Domain", typeof(Domain).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Returns the text for the current UI culture.
        /// </summary>
        internal static string T(string text)
        {
            string translated = ResourceManager.GetString(text);
            return translated ?? text;
        }
    }
}
