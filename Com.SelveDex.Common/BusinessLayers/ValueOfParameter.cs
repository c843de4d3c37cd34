namespace Com.SelveDex.Common.BusinessLayers
{
    /// <summary>
    /// Selectors that rule functions such as ValueOf and User take as a text parameter. RuleBL
    /// lowers the parameter before it compares it, so every value is lower case.
    /// </summary>
    internal static class ValueOfParameter
    {
        public const string Id = "id";
        public const string ShortDescription = "shortdescription";
        public const string Count = "count";
    }
}
