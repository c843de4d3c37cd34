using System.Resources;

namespace Com.SelveDex.Controls.Dns
{
    /// <summary>
    /// Texts of the workflow navigation control, read from the embedded Lang resource set.
    /// </summary>
    internal static class Lang
    {
        private static ResourceManager resourceMan;

        private static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Com.SelveDex.Controls.Dns.Lang", typeof(Lang).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Placeholder text shown while the workflow diagram is being drawn.
        /// </summary>
        internal static string GenerateWorkflow()
        {
            return ResourceManager.GetString("GenerateWorkflow");
        }
    }
}
