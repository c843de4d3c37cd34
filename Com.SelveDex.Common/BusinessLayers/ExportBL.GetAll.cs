using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed partial class ExportBL
    {
        /// <summary>
        /// All rows, read outside any transaction.
        /// </summary>
        public ExportList GetAll()
        {
            return this.GetAll(null);
        }
    }
}
