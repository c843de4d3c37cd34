using System.Resources;

namespace Com.SelveDex.Controls.Dns
{
    /// <summary>
    /// Link texts and titles of the navigation controls, read by their number from the embedded
    /// DnTexts resource set (the controls call it as Query.S); a number the resource set does not
    /// hold gives null.
    /// </summary>
    internal static class DnTexts
    {
        private static ResourceManager resourceMan;

        private static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Com.SelveDex.Controls.Dns.DnTexts", typeof(DnTexts).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Returns the text with the given number for the current UI culture.
        /// </summary>
        internal static string S(string number)
        {
            return ResourceManager.GetString(number);
        }
    }
}
