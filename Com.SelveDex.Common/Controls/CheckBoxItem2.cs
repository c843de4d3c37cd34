namespace Com.SelveDex.Common.Controls
{
    /// <summary>
    /// Ids of the check box spans written by the filter and order items.
    /// </summary>
    internal static class CheckBoxItem2
    {
        public const string SPAN_ID_PREFIX = "span_";
    }
}
