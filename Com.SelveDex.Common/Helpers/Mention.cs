namespace Com.SelveDex.Common.Helpers
{
    /// <summary>
    /// Separators of the address lists of the e-mails (the recipient field holds several
    /// addresses).
    /// </summary>
    public static class Mention
    {
        /// <summary>
        /// Each character separates two addresses.
        /// </summary>
        public const string MENTION_PARTITION = ";,";
    }
}
