using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed partial class ExportRoleBL
    {
        /// <summary>
        /// All rows, read outside any transaction.
        /// </summary>
        public ExportRoleList GetAll()
        {
            return this.GetAll(null);
        }
    }
}
