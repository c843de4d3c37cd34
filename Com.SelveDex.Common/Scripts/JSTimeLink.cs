namespace Com.SelveDex.Common.Scripts
{
    using Com.SelveDex.Common.BusinessLayers;
    using System;

    /// <summary>
    /// Script access to time-limited links that map a generated GUID back to a script code id.
    /// </summary>
    public sealed class JSTimeLink
    {
        public JSTimeLink()
        {
        }

        /// <summary>
        /// Create a guid then create the correspondent TimeLink register
        /// in the database.
        /// </summary>
        /// <param name="id">Script code id.</param>
        /// <param name="validityInMinutes">The validity period for the TimeLink register in minutes.</param>
        public Guid Create(string id, int validityInMinutes)
        {
            // validityInMinutes sets how long the returned GUID can be translated back to id.
            return BusinessLayerRegistry.Instance.TimeLink.Create(id, validityInMinutes);
        }

        /// <summary>
        /// Check if a GUID exists in the database then return the id.
        /// </summary>
        /// <param name="guid">The GUID to be searched in the database.</param>
        /// <returns>The script code id associated with this GUID.</returns>
        public string Translate(Guid guid)
        {
            // Returns the script code id stored for the GUID.
            return BusinessLayerRegistry.Instance.TimeLink.Translate(guid);
        }
    }
}
