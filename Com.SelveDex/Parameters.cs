namespace Com.SelveDex
{
    /// <summary>
    /// Query-string names of the model script and module registration pages.
    /// </summary>
    internal static class Parameters
    {
        /// <summary>
        /// Id of the model (model scripts) or module (module registrations).
        /// </summary>
        public const string Id = "id";
    }
}
