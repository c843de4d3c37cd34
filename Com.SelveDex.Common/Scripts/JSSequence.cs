namespace Com.SelveDex.Common.Scripts
{
    using Com.SelveDex.Common.BusinessLayers;

    /// <summary>
    /// Class for creation of integer sequence in application context.
    /// </summary>
    public sealed class JSSequence
    {
        public JSSequence()
        {
        }//konstruktor

        /// <summary>
        /// Gets next value in sequence.
        /// </summary>
        /// <param name="code">Sequence code.</param>
        /// <returns>Next value in sequence.</returns>
        public int GetNextValue(string code)
        {
            // Passing a null first argument means the number is drawn outside any transaction the
            // calling script may hold, so a later rollback does not return it to the sequence.
            return BusinessLayerRegistry.Instance.Sequence.GetNextValue(null, code);
        }//metoda

        /// <summary>
        /// Gets string representing formatted next value in sequence.
        /// </summary>
        /// <param name="code">Sequence code.</param>
        /// <param name="format">Format that is used to format the sequence output integer.</param>
        /// <returns>String representing formatted next value in sequence.</returns>
        public string GetNextValueWithFormat(string code, string format)
        {
            // The same non-transactional draw as GetNextValue, with the format applied to the
            // integer before it is returned.
            return BusinessLayerRegistry.Instance.Sequence.GetNextValueWithFormat(null, code, format);
        }
    }//class
}//namespace
