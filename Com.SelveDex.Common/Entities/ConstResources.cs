namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Fixed texts and formats used when entities describe themselves as text.
    /// </summary>
    internal static class ConstResources
    {
        public const string And = "AND";
        public const string Or = "OR";
        public const string DateTimeFormat = "dd.MM.yyyy HH:mm:ss";
    }
}
