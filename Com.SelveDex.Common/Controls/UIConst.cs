namespace Com.SelveDex.Common.Controls
{
    /// <summary>
    /// Markup pieces of the form rows and css classes of the items.
    /// </summary>
    internal static class UIConst
    {
        public const string TdContentNoWidth = "<td class=\"content\">";
        public const string TdContentNoWidthColSpan3 = "<td colspan=\"3\"></td>";
        public const string TdEnd = "</td>";
        public const string DivStartContent = "<div class=\"content\">";
        public const string DivEnd = "</div>";
        public const string AspNetCheckBox = "checkbox";
        public const string AspNetCheckBoxList = "checkboxlist";
    }
}
