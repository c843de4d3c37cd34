using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed partial class ClassDefRoleBL
    {
        /// <summary>
        /// All rows, read outside any transaction.
        /// </summary>
        public ClassDefRoleList GetAll()
        {
            return this.GetAll(null);
        }
    }
}
