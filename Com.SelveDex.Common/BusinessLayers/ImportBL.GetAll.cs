using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed partial class ImportBL
    {
        /// <summary>
        /// All rows, read outside any transaction.
        /// </summary>
        public ImportList GetAll()
        {
            return this.GetAll(null);
        }
    }
}
