namespace Com.SelveDex
{
    public partial class LocalizeTexts
    {
        /// <summary>
        /// Query-string name of the model whose texts are listed.
        /// </summary>
        private const string ModelAlias = "ModelId";
    }
}
