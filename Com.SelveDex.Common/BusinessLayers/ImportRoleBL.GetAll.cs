using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed partial class ImportRoleBL
    {
        /// <summary>
        /// All rows, read outside any transaction.
        /// </summary>
        public ImportRoleList GetAll()
        {
            return this.GetAll(null);
        }
    }
}
