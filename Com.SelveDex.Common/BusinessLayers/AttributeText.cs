namespace Com.SelveDex.Common.BusinessLayers
{
    /// <summary>
    /// Texts put into the codes that the business layers generate.
    /// </summary>
    internal static class AttributeText
    {
        /// <summary>
        /// Put between the code of the original and the number of a copy (DataSchemeBL: "Scheme_Copy1").
        /// </summary>
        internal const string ATT_TXT_COPY = "_Copy";
    }
}
