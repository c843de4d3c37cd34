using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.BusinessLayers
{
    public partial class ScriptCallRoleBL
    {
        /// <summary>
        /// All rows, read outside any transaction.
        /// </summary>
        public ScriptCallRoleList GetAll()
        {
            return this.GetAll(null);
        }
    }
}
